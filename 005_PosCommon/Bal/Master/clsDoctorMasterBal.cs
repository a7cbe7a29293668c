/*
 * Reads and writes doctor records through SP_DOCTOR_MASTER. The BAL's methods take the base model
 * type clsDoctorMaster rather than the BAL itself, so a form can fill a plain model and hand it to
 * any clsDoctorMasterBal instance. GetParameter turns that model into nine parameters, which
 * GetDataTable or DataOpration passes to clsGenericDal without a transaction.
 */
using System.Data;
using MySqlConnector;
using Pos.Model;

namespace Pos.Model
{
    /// <summary>frmDoctorMaster passes this model type to the BAL's methods.</summary>
    public class clsDoctorMaster
    {
        #region Variables
        public string SP_STATUS { get; set; }
        public decimal Dm_ID { get; set; }
        public string Dm_Name { get; set; }
        public string Dm_ClinicName { get; set; }
        public string Dm_Address { get; set; }
        public string Dm_MobileNo { get; set; }
        public string Dm_EmailId { get; set; }
        public bool Dm_IsActive { get; set; }
        public int Dm_User { get; set; }
        #endregion
    }
}

namespace Pos.Bal
{
    /// <summary>Doctors (SP_DOCTOR_MASTER), used by frmDoctorMaster.</summary>
    public class clsDoctorMasterBal : clsDoctorMaster
    {
        #region ParametersByTable
        /// <summary>
        /// Reads only from Prop, never from this instance's own properties, so the BAL object
        /// itself can stay empty. The nine slots match the nine entries, from SP_STATUS to Dm_User.
        /// </summary>
        private MySqlParameter[] GetParameter(clsDoctorMaster Prop)
        {
            MySqlParameter[] param = new MySqlParameter[9];
            int RetInd = 0;
            param[RetInd] = clsGenericDal.GetParameter("SP_STATUS", DbType.String, Prop.SP_STATUS);
            param[++RetInd] = clsGenericDal.GetParameter("Dm_ID", DbType.Decimal, Prop.Dm_ID);
            param[++RetInd] = clsGenericDal.GetParameter("Dm_Name", DbType.String, Prop.Dm_Name);
            param[++RetInd] = clsGenericDal.GetParameter("Dm_ClinicName", DbType.String, Prop.Dm_ClinicName);
            param[++RetInd] = clsGenericDal.GetParameter("Dm_Address", DbType.String, Prop.Dm_Address);
            param[++RetInd] = clsGenericDal.GetParameter("Dm_MobileNo", DbType.String, Prop.Dm_MobileNo);
            param[++RetInd] = clsGenericDal.GetParameter("Dm_EmailId", DbType.String, Prop.Dm_EmailId);
            // Dm_IsActive is a non-nullable bool, so a model that never sets it sends false.
            param[++RetInd] = clsGenericDal.GetParameter("Dm_IsActive", DbType.Boolean, Prop.Dm_IsActive);
            param[++RetInd] = clsGenericDal.GetParameter("Dm_User", DbType.Int32, Prop.Dm_User);
            return param;
        }

        public DataTable GetDataTable(clsDoctorMaster Prop)
        {
            return clsGenericDal.GetDataTable("SP_DOCTOR_MASTER", GetParameter(Prop));
        }

        public int DataOpration(clsDoctorMaster Prop)
        {
            return clsGenericDal.DataOperation("SP_DOCTOR_MASTER", GetParameter(Prop));
        }
        #endregion
    }
}
