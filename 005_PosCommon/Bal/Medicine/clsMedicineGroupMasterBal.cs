/*
 * Reads and writes drug groups through SP_MEDICINE_GROUP_MASTER in the same way as the category
 * master. GetParameter maps the passed instance's eight fields, in property order, to parameters,
 * and GetDataTable or DataOpration sends them.
 */
using System;
using System.Data;
using MySqlConnector;
using Pos.Model;

namespace Pos.Model
{
    public class clsMedicineGroupMasterModel
    {
        #region Variables
        public string SP_STATUS { get; set; }
        public int Mgm_ID { get; set; }
        public string Mgm_Code { get; set; }
        public string Mgm_Name { get; set; }
        /// <summary>
        /// Decimal and not nullable, so a group with no parent still sends a number, 0 when the
        /// property is never set. The group's own Mgm_ID is an Int32.
        /// </summary>
        public decimal Mgm_ParentId { get; set; }
        public int Mgm_User { get; set; }
        /// <summary>
        /// This flag and the date below are nullable, and both are passed to GetParameter as null
        /// when unset.
        /// </summary>
        public bool? Mgm_IsActive { get; set; }
        public DateTime? Mgm_SyncDt { get; set; }
        #endregion
    }
}

namespace Pos.Bal
{
    /// <summary>Drug groups, each under an optional parent group (SP_MEDICINE_GROUP_MASTER).</summary>
    public class clsMedicineGroupMasterBal : clsMedicineGroupMasterModel
    {
        #region ParametersByTable
        private MySqlParameter[] GetParameter(clsMedicineGroupMasterBal Prop)
        {
            // Eight entries, one per model property. Adding a property means adding its line here
            // too, or it never reaches the procedure.
            return new[]
            {
                clsGenericDal.GetParameter("SP_STATUS", DbType.String, Prop.SP_STATUS),
                clsGenericDal.GetParameter("Mgm_ID", DbType.Int32, Prop.Mgm_ID),
                clsGenericDal.GetParameter("Mgm_Code", DbType.String, Prop.Mgm_Code),
                clsGenericDal.GetParameter("Mgm_Name", DbType.String, Prop.Mgm_Name),
                clsGenericDal.GetParameter("Mgm_ParentId", DbType.Decimal, Prop.Mgm_ParentId),
                clsGenericDal.GetParameter("Mgm_User", DbType.Int32, Prop.Mgm_User),
                clsGenericDal.GetParameter("Mgm_IsActive", DbType.Boolean, Prop.Mgm_IsActive),
                clsGenericDal.GetParameter("Mgm_SyncDt", DbType.DateTime, Prop.Mgm_SyncDt)
            };
        }

        public DataTable GetDataTable(clsMedicineGroupMasterBal Prop)
        {
            return clsGenericDal.GetDataTable("SP_MEDICINE_GROUP_MASTER", GetParameter(Prop));
        }

        public int DataOpration(clsMedicineGroupMasterBal Prop)
        {
            return clsGenericDal.DataOperation("SP_MEDICINE_GROUP_MASTER", GetParameter(Prop));
        }
        #endregion
    }
}
