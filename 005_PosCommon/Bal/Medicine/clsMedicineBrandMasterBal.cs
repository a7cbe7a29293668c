/*
 * Reads and writes the links between a drug and its brands through SP_MEDICINE_BRAND_MASTER. Both
 * methods build parameters from the passed instance. DataOpration also accepts an optional
 * transaction, so a link can be written together with other work, while GetDataTable always runs
 * without one.
 */
using System.Data;
using MySqlConnector;
using Pos.Model;

namespace Pos.Model
{
    public class clsMedicineBrandMasterModel
    {
        #region Variables
        public string SP_STATUS { get; set; }
        /// <summary>
        /// Decimal, like Mm_ID in the medicine master, while MBM_BmId is Int32.
        /// </summary>
        public decimal MBM_MmId { get; set; }
        public int MBM_BmId { get; set; }
        #endregion
    }
}

namespace Pos.Bal
{
    /// <summary>The brands a drug is sold under (SP_MEDICINE_BRAND_MASTER).</summary>
    public class clsMedicineBrandMasterBal : clsMedicineBrandMasterModel
    {
        #region ParametersByTable
        private MySqlParameter[] GetParameter(clsMedicineBrandMasterBal Prop)
        {
            return new[]
            {
                clsGenericDal.GetParameter("SP_STATUS", DbType.String, Prop.SP_STATUS),
                clsGenericDal.GetParameter("MBM_MmId", DbType.Decimal, Prop.MBM_MmId),
                clsGenericDal.GetParameter("MBM_BmId", DbType.Int32, Prop.MBM_BmId)
            };
        }

        public DataTable GetDataTable(clsMedicineBrandMasterBal Prop)
        {
            return clsGenericDal.GetDataTable("SP_MEDICINE_BRAND_MASTER", GetParameter(Prop));
        }

        public int DataOpration(clsMedicineBrandMasterBal Prop, MySqlTransaction Trans = null)
        {
            return clsGenericDal.DataOperation("SP_MEDICINE_BRAND_MASTER", GetParameter(Prop), Trans);
        }
        #endregion
    }
}
