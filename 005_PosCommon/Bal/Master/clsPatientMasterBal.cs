/*
 * Reads and writes patient or customer-store records through SP_PATIENT_MASTER.
 * clsPatientMasterModel carries contact details, tax and licence numbers with their dates, a state
 * name, a ledger id and an active flag. GetParameter copies these into twenty parameters ending
 * with an integer out parameter. Four runners send that same array through clsGenericDal:
 * GetDataTable and GetDataSet for reads, and DataOpration and DataOperationOut for writes. None of
 * them takes a transaction.
 */
using System;
using System.Data;
using MySqlConnector;
using Pos.Model;

namespace Pos.Model
{
    public class clsPatientMasterModel
    {
        #region Variables
        public string SP_STATUS { get; set; }
        public decimal Pm_Id { get; set; }
        public string Pm_Fullname { get; set; }
        public string StoreCode { get; set; }
        public string Pm_Mob { get; set; }
        public int Pm_Gender { get; set; }
        public DateTime? Pm_Dob { get; set; }
        public string Pm_Address { get; set; }
        public string pm_AadharNo { get; set; }
        public string Pm_EmailId { get; set; }
        public string Contact_PersonName { get; set; }
        public string Gst_no { get; set; }
        public DateTime? Gst_Date { get; set; }
        public string Drug_Lic { get; set; }
        public DateTime? Drug_Lic_Date { get; set; }
        public string State_Name { get; set; }
        public decimal Pm_Ledger_Id { get; set; }
        public bool Pm_IsActive { get; set; }
        public int Pm_User { get; set; }
        #endregion
    }
}

namespace Pos.Bal
{
    /// <summary>Patients, or a distributor POS's customer stores (SP_PATIENT_MASTER), used by frmPatientMaster and the cPOS sync.</summary>
    public class clsPatientMasterBal : clsPatientMasterModel
    {
        #region ParametersByTable
        private MySqlParameter[] GetParameter(clsPatientMasterBal Prop)
        {
            // Twenty slots: nineteen inputs plus @ID. The order here differs from the model's
            // declaration order, since Pm_Ledger_Id comes after Pm_User. A new field needs its own
            // line and a larger array.
            MySqlParameter[] param = new MySqlParameter[20];
            int RetInd = 0;
            param[RetInd] = clsGenericDal.GetParameter("SP_STATUS", DbType.String, Prop.SP_STATUS);
            param[++RetInd] = clsGenericDal.GetParameter("Pm_Id", DbType.Decimal, Prop.Pm_Id);
            param[++RetInd] = clsGenericDal.GetParameter("Pm_Fullname", DbType.String, Prop.Pm_Fullname);
            param[++RetInd] = clsGenericDal.GetParameter("StoreCode", DbType.String, Prop.StoreCode);
            param[++RetInd] = clsGenericDal.GetParameter("Pm_Mob", DbType.String, Prop.Pm_Mob);
            param[++RetInd] = clsGenericDal.GetParameter("Pm_Gender", DbType.Int32, Prop.Pm_Gender);
            // Pm_Dob, Gst_Date and Drug_Lic_Date go out as DbType.Date, not as DbType.DateTime
            // like the dates in the trading and ledger models.
            param[++RetInd] = clsGenericDal.GetParameter("Pm_Dob", DbType.Date, Prop.Pm_Dob);
            param[++RetInd] = clsGenericDal.GetParameter("Pm_Address", DbType.String, Prop.Pm_Address);
            param[++RetInd] = clsGenericDal.GetParameter("pm_AadharNo", DbType.String, Prop.pm_AadharNo);
            param[++RetInd] = clsGenericDal.GetParameter("Pm_EmailId", DbType.String, Prop.Pm_EmailId);
            param[++RetInd] = clsGenericDal.GetParameter("Contact_PersonName", DbType.String, Prop.Contact_PersonName);
            param[++RetInd] = clsGenericDal.GetParameter("Gst_no", DbType.String, Prop.Gst_no);
            param[++RetInd] = clsGenericDal.GetParameter("Gst_Date", DbType.Date, Prop.Gst_Date);
            param[++RetInd] = clsGenericDal.GetParameter("Drug_Lic", DbType.String, Prop.Drug_Lic);
            param[++RetInd] = clsGenericDal.GetParameter("Drug_Lic_Date", DbType.Date, Prop.Drug_Lic_Date);
            param[++RetInd] = clsGenericDal.GetParameter("State_Name", DbType.String, Prop.State_Name);
            // Pm_IsActive is a non-nullable bool, so a record built without setting it is sent as
            // inactive (false).
            param[++RetInd] = clsGenericDal.GetParameter("Pm_IsActive", DbType.Boolean, Prop.Pm_IsActive);
            param[++RetInd] = clsGenericDal.GetParameter("Pm_User", DbType.Int32, Prop.Pm_User);
            param[++RetInd] = clsGenericDal.GetParameter("Pm_Ledger_Id", DbType.Decimal, Prop.Pm_Ledger_Id);
            // @ID is in the array for every call, reads included, so all four runners share one
            // builder.
            param[++RetInd] = clsGenericDal.GetOutParameter("@ID", DbType.Int32);
            return param;
        }

        public DataTable GetDataTable(clsPatientMasterBal Prop)
        {
            return clsGenericDal.GetDataTable("SP_PATIENT_MASTER", GetParameter(Prop));
        }

        /// <summary>
        /// Returns a DataSet instead of a single DataTable, for callers that need every table the
        /// call yields.
        /// </summary>
        public DataSet GetDataSet(clsPatientMasterBal Prop)
        {
            return clsGenericDal.GetDataSet("SP_PATIENT_MASTER", GetParameter(Prop));
        }

        public int DataOpration(clsPatientMasterBal Prop)
        {
            return clsGenericDal.DataOperation("SP_PATIENT_MASTER", GetParameter(Prop));
        }

        public int DataOperationOut(clsPatientMasterBal Prop)
        {
            return clsGenericDal.DataOperationOut("SP_PATIENT_MASTER", GetParameter(Prop));
        }
        #endregion
    }
}
