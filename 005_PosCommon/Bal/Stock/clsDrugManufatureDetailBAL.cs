/*
 * Sends SP_STATUS and the five MBM_ fields of a clsDrugManufatureDetailBAL to the stored procedure
 * SP_DRUG_MANUFATURE_DETAIL. GetDataTable and DataOpration build the same six parameters from the
 * object passed. Neither takes a transaction, and neither has an output parameter.
 */
using System.Data;
using MySqlConnector;
using Pos.Model.Master;

namespace Pos.Model.Master
{
    public class clsDrugManufatureDetailModel
    {
        #region Variables
        public string SP_STATUS { get; set; }
        /// <summary>
        /// A long sent as DbType.Int64, unlike the decimal item ids in the sales classes.
        /// </summary>
        public long MBM_MM_ID { get; set; }
        public string MBM_BATCH_NO { get; set; }
        public string MBM_MANU_NAME { get; set; }
        public string MBM_MM_CODE { get; set; }
        public int MBM_USER { get; set; }
        #endregion
    }
}

namespace Pos.Bal.Master
{
    /// <summary>The manufacturer of each item batch (SP_DRUG_MANUFATURE_DETAIL).</summary>
    public class clsDrugManufatureDetailBAL : clsDrugManufatureDetailModel
    {
        #region ParametersByTable
        private MySqlParameter[] GetParameter(clsDrugManufatureDetailBAL Prop)
        {
            // Six slots matching the six properties; grow the array with any new parameter.
            MySqlParameter[] param = new MySqlParameter[6];
            int RetInd = 0;
            param[RetInd] = clsGenericDal.GetParameter("SP_STATUS", DbType.String, Prop.SP_STATUS);
            param[++RetInd] = clsGenericDal.GetParameter("MBM_MM_ID", DbType.Int64, Prop.MBM_MM_ID);
            param[++RetInd] = clsGenericDal.GetParameter("MBM_BATCH_NO", DbType.String, Prop.MBM_BATCH_NO);
            param[++RetInd] = clsGenericDal.GetParameter("MBM_MANU_NAME", DbType.String, Prop.MBM_MANU_NAME);
            param[++RetInd] = clsGenericDal.GetParameter("MBM_MM_CODE", DbType.String, Prop.MBM_MM_CODE);
            param[++RetInd] = clsGenericDal.GetParameter("MBM_USER", DbType.Int32, Prop.MBM_USER);
            return param;
        }

        public DataTable GetDataTable(clsDrugManufatureDetailBAL Prop)
        {
            return clsGenericDal.GetDataTable("SP_DRUG_MANUFATURE_DETAIL", GetParameter(Prop));
        }

        /// <summary>
        /// Returns clsGenericDal.DataOperation's int as is, and no transaction is passed.
        /// </summary>
        public int DataOpration(clsDrugManufatureDetailBAL Prop)
        {
            return clsGenericDal.DataOperation("SP_DRUG_MANUFATURE_DETAIL", GetParameter(Prop));
        }
        #endregion
    }
}
