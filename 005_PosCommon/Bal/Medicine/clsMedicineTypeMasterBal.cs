/*
 * Reads and writes drug types through SP_MEDICINE_TYPE_MASTER. GetParameter converts the passed
 * instance's six fields to parameters, and GetDataTable or DataOpration sends them, neither with a
 * transaction.
 */
using System.Data;
using MySqlConnector;
using Pos.Model;

namespace Pos.Model
{
    public class clsMedicineTypeMasterModel
    {
        #region Variables
        public string SP_STATUS { get; set; }
        /// <summary>
        /// An Int32 id sent as Mtm_ID; if unset it goes as 0.
        /// </summary>
        public int Mtm_ID { get; set; }
        public string Mtm_TypeCode { get; set; }
        public string Mtm_TypeName { get; set; }
        public int Mtm_User { get; set; }
        /// <summary>
        /// Not nullable, so unlike the category and group masters an unset flag is sent as false,
        /// not null.
        /// </summary>
        public bool Mtm_IsActive { get; set; }
        #endregion
    }
}

namespace Pos.Bal
{
    /// <summary>Drug types (SP_MEDICINE_TYPE_MASTER); type 1 is BPPI.</summary>
    public class clsMedicineTypeMasterBal : clsMedicineTypeMasterModel
    {
        #region ParametersByTable
        private MySqlParameter[] GetParameter(clsMedicineTypeMasterBal Prop)
        {
            // Six entries in property order; the length follows from the initializer.
            return new[]
            {
                clsGenericDal.GetParameter("SP_STATUS", DbType.String, Prop.SP_STATUS),
                clsGenericDal.GetParameter("Mtm_ID", DbType.Int32, Prop.Mtm_ID),
                clsGenericDal.GetParameter("Mtm_TypeCode", DbType.String, Prop.Mtm_TypeCode),
                clsGenericDal.GetParameter("Mtm_TypeName", DbType.String, Prop.Mtm_TypeName),
                clsGenericDal.GetParameter("Mtm_User", DbType.Int32, Prop.Mtm_User),
                clsGenericDal.GetParameter("Mtm_IsActive", DbType.Boolean, Prop.Mtm_IsActive)
            };
        }

        public DataTable GetDataTable(clsMedicineTypeMasterBal Prop)
        {
            return clsGenericDal.GetDataTable("SP_MEDICINE_TYPE_MASTER", GetParameter(Prop));
        }

        public int DataOpration(clsMedicineTypeMasterBal Prop)
        {
            return clsGenericDal.DataOperation("SP_MEDICINE_TYPE_MASTER", GetParameter(Prop));
        }
        #endregion
    }
}
