/*
 * Calls SP_STOCK_OUT with a status code and a Stoh_Key, either reading its results back or running
 * it as a command.
 */
using System.Data;
using MySqlConnector;
using Pos.Model;

namespace Pos.Model
{
    public class clsStockOutModel
    {
        #region Variables
        public string sp_status { get; set; }
        public long Stoh_Key { get; set; }
        #endregion
    }
}

namespace Pos.Bal
{
    /// <summary>Stock this store sent out, for the cPOS upload (SP_STOCK_OUT).</summary>
    public class clsStockOutBAL : clsStockOutModel
    {
        #region ParametersByTable
        private MySqlParameter[] GetParameter(clsStockOutBAL Prop)
        {
            MySqlParameter[] param = new MySqlParameter[2];
            int RetInd = 0;
            param[RetInd] = clsGenericDal.GetParameter("sp_status", DbType.String, Prop.sp_status);
            param[++RetInd] = clsGenericDal.GetParameter("Stoh_Key", DbType.Int64, Prop.Stoh_Key);
            return param;
        }

        public DataSet GetDataSet(clsStockOutBAL Prop)
        {
            // A DataSet keeps every result set the procedure returns, each as its own table, where
            // a DataTable would hold only the first.
            return clsGenericDal.GetDataSet("SP_STOCK_OUT", GetParameter(Prop));
        }

        public int DataOperation(clsStockOutBAL Prop)
        {
            // Returns the affected-row count from ExecuteNonQuery.
            return clsGenericDal.DataOperation("SP_STOCK_OUT", GetParameter(Prop));
        }
        #endregion
    }
}
