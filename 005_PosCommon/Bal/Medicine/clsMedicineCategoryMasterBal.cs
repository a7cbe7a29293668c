/*
 * Reads and writes drug categories through SP_MEDICINE_CATEGORY_MASTER. GetParameter turns the
 * passed instance's seven fields into seven parameters. GetDataTable returns the procedure's rows
 * and DataOpration returns the data layer's int result, and each builds the array anew.
 */
using System;
using System.Data;
using MySqlConnector;
using Pos.Model;

namespace Pos.Model
{
    public class clsMedicineCategoryMasterModel
    {
        #region Variables
        public string SP_STATUS { get; set; }
        public int Mcm_ID { get; set; }
        public string Mcm_Code { get; set; }
        public string Mcm_Name { get; set; }
        public int Mcm_User { get; set; }
        /// <summary>
        /// Nullable, so a caller can leave the active flag unset; the null is handed to
        /// GetParameter unchanged instead of becoming false.
        /// </summary>
        public bool? Mcm_IsActive { get; set; }
        /// <summary>
        /// Nullable for the same reason; an unset sync date reaches GetParameter as null.
        /// </summary>
        public DateTime? Mcm_SyncDt { get; set; }
        #endregion
    }
}

namespace Pos.Bal
{
    /// <summary>Drug categories (SP_MEDICINE_CATEGORY_MASTER).</summary>
    public class clsMedicineCategoryMasterBal : clsMedicineCategoryMasterModel
    {
        #region ParametersByTable
        private MySqlParameter[] GetParameter(clsMedicineCategoryMasterBal Prop)
        {
            // The array order mirrors the model's property order, with SP_STATUS first.
            return new[]
            {
                clsGenericDal.GetParameter("SP_STATUS", DbType.String, Prop.SP_STATUS),
                clsGenericDal.GetParameter("Mcm_ID", DbType.Int32, Prop.Mcm_ID),
                clsGenericDal.GetParameter("Mcm_Code", DbType.String, Prop.Mcm_Code),
                clsGenericDal.GetParameter("Mcm_Name", DbType.String, Prop.Mcm_Name),
                clsGenericDal.GetParameter("Mcm_User", DbType.Int32, Prop.Mcm_User),
                clsGenericDal.GetParameter("Mcm_IsActive", DbType.Boolean, Prop.Mcm_IsActive),
                clsGenericDal.GetParameter("Mcm_SyncDt", DbType.DateTime, Prop.Mcm_SyncDt)
            };
        }

        public DataTable GetDataTable(clsMedicineCategoryMasterBal Prop)
        {
            return clsGenericDal.GetDataTable("SP_MEDICINE_CATEGORY_MASTER", GetParameter(Prop));
        }

        public int DataOpration(clsMedicineCategoryMasterBal Prop)
        {
            return clsGenericDal.DataOperation("SP_MEDICINE_CATEGORY_MASTER", GetParameter(Prop));
        }
        #endregion
    }
}
