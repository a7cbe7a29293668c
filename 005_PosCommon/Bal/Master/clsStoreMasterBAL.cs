/*
 * Sends calls about the store's own row to SP_STORE_MASTER. GetParameter packs SP_STATUS with the
 * store's area id, code, name, first address line, mobile number and e-mail into seven parameters.
 * GetDataTable, GetDataSet or DataOpration then runs the procedure with them through
 * clsGenericDal, without a transaction.
 */
using System.Data;
using MySqlConnector;
using Pos.Model;

namespace Pos.Model
{
    public class clsStoreMasterModel
    {
        #region Variables
        public string SP_STATUS { get; set; }
        public int Store_AreaId { get; set; }
        public string Store_Code { get; set; }
        public string Store_Name { get; set; }
        public string Store_Address1 { get; set; }
        public string Store_MobNo { get; set; }
        public string Store_Email { get; set; }
        #endregion
    }
}

namespace Pos.Bal
{
    /// <summary>The store's own row (SP_STORE_MASTER): installed versions, registration and its cPOS upload.</summary>
    public class clsStoreMasterBAL : clsStoreMasterModel
    {
        #region ParametersByTable
        private MySqlParameter[] GetParameter(clsStoreMasterBAL Prop)
        {
            // Seven slots, one per model property in declaration order. Unset strings reach
            // GetParameter as null, and an unset Store_AreaId reaches it as 0.
            MySqlParameter[] param = new MySqlParameter[7];
            int RetInd = 0;
            param[RetInd] = clsGenericDal.GetParameter("SP_STATUS", DbType.String, Prop.SP_STATUS);
            param[++RetInd] = clsGenericDal.GetParameter("Store_AreaId", DbType.Int32, Prop.Store_AreaId);
            param[++RetInd] = clsGenericDal.GetParameter("Store_Code", DbType.String, Prop.Store_Code);
            param[++RetInd] = clsGenericDal.GetParameter("Store_Name", DbType.String, Prop.Store_Name);
            param[++RetInd] = clsGenericDal.GetParameter("Store_Address1", DbType.String, Prop.Store_Address1);
            param[++RetInd] = clsGenericDal.GetParameter("Store_MobNo", DbType.String, Prop.Store_MobNo);
            param[++RetInd] = clsGenericDal.GetParameter("Store_Email", DbType.String, Prop.Store_Email);
            return param;
        }

        public DataTable GetDataTable(clsStoreMasterBAL Prop)
        {
            return clsGenericDal.GetDataTable("SP_STORE_MASTER", GetParameter(Prop));
        }

        /// <summary>
        /// Makes the same call as GetDataTable but returns a DataSet, which can hold every table
        /// the procedure returns rather than just one.
        /// </summary>
        public DataSet GetDataSet(clsStoreMasterBAL Prop)
        {
            return clsGenericDal.GetDataSet("SP_STORE_MASTER", GetParameter(Prop));
        }

        /// <summary>
        /// Writes through clsGenericDal.DataOperation and returns its int, with no transaction and
        /// no out parameter in the array.
        /// </summary>
        public int DataOpration(clsStoreMasterBAL Prop)
        {
            return clsGenericDal.DataOperation("SP_STORE_MASTER", GetParameter(Prop));
        }
        #endregion
    }
}
