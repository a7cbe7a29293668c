/*
 * Reads the drug changes for one store from SP_SYNC_MEDICINE. GetDataTable sends SP_STATUS and
 * Store_Code from the passed instance and returns the table; there is no write path here.
 */
using System.Data;
using MySqlConnector;
using Pos.Model.cPOS;

namespace Pos.Model.cPOS
{
    public class clsSyncMedicineModel
    {
        #region Variables
        public string SP_STATUS { get; set; }
        /// <summary>
        /// The only filter sent besides SP_STATUS; a null Store_Code is passed to GetParameter as
        /// null.
        /// </summary>
        public string Store_Code { get; set; }
        #endregion
    }
}

namespace Pos.Bal.cPOS
{
    /// <summary>The central list of drug changes for a store (SP_SYNC_MEDICINE), read by clsSyncDrugMaster.</summary>
    public class clsSyncMedicineBAL : clsSyncMedicineModel
    {
        #region ParametersByTable
        private MySqlParameter[] GetParameter(clsSyncMedicineBAL Prop)
        {
            return new[]
            {
                clsGenericDal.GetParameter("SP_STATUS", DbType.String, Prop.SP_STATUS),
                clsGenericDal.GetParameter("Store_Code", DbType.String, Prop.Store_Code)
            };
        }

        public DataTable GetDataTable(clsSyncMedicineBAL Prop)
        {
            return clsGenericDal.GetDataTable("SP_SYNC_MEDICINE", GetParameter(Prop));
        }
        #endregion
    }
}
