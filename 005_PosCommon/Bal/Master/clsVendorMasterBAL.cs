/*
 * Reads and writes vendor records through SP_VENDOR_MASTER. GetParameter turns the Prop instance
 * into eleven parameters: ten inputs plus an output named @ID. GetDataTable, DataOpration and
 * DataOperationOut all send that same layout, so the procedure sees the output slot whichever
 * method is used. DataOperationOut differs from DataOpration only in which data-layer method it
 * calls.
 */
using System.Data;
using MySqlConnector;
using Pos.Model;

namespace Pos.Model
{
    public class clsVendorMasterModel
    {
        #region Variables
        public string SP_STATUS { get; set; }
        public decimal Vendor_ID { get; set; }
        public string Vendor_Code { get; set; }
        public string Vendor_Name { get; set; }
        public int Vendor_CreditDays { get; set; }
        public decimal Vendor_CreditLimit { get; set; }
        public int Vendor_Vt_Id { get; set; }
        /// <summary>
        /// Decimal like Vendor_ID, while Vendor_Vt_Id and Vendor_User are Int32.
        /// </summary>
        public decimal Vendor_Ledger_id { get; set; }
        public bool Vendor_IsActive { get; set; }
        public int Vendor_User { get; set; }
        #endregion
    }
}

namespace Pos.Bal
{
    /// <summary>Vendors and cPOS distributors (SP_VENDOR_MASTER), used by frmVendorMaster and the cPOS sync.</summary>
    public class clsVendorMasterBAL : clsVendorMasterModel
    {
        #region ParametersByTable
        private MySqlParameter[] GetParameter(clsVendorMasterBAL Prop)
        {
            // Ten input slots plus the output parameter at index 10. The size must grow with any
            // new field, or the last assignment overruns the array.
            MySqlParameter[] param = new MySqlParameter[11];
            int RetInd = 0;
            param[RetInd] = clsGenericDal.GetParameter("SP_STATUS", DbType.String, Prop.SP_STATUS);
            param[++RetInd] = clsGenericDal.GetParameter("Vendor_ID", DbType.Decimal, Prop.Vendor_ID);
            param[++RetInd] = clsGenericDal.GetParameter("Vendor_Code", DbType.String, Prop.Vendor_Code);
            param[++RetInd] = clsGenericDal.GetParameter("Vendor_Name", DbType.String, Prop.Vendor_Name);
            param[++RetInd] = clsGenericDal.GetParameter("Vendor_CreditDays", DbType.Int32, Prop.Vendor_CreditDays);
            param[++RetInd] = clsGenericDal.GetParameter("Vendor_CreditLimit", DbType.Decimal, Prop.Vendor_CreditLimit);
            param[++RetInd] = clsGenericDal.GetParameter("Vendor_Vt_Id", DbType.Int32, Prop.Vendor_Vt_Id);
            param[++RetInd] = clsGenericDal.GetParameter("Vendor_Ledger_id", DbType.Decimal, Prop.Vendor_Ledger_id);
            param[++RetInd] = clsGenericDal.GetParameter("Vendor_IsActive", DbType.Boolean, Prop.Vendor_IsActive);
            param[++RetInd] = clsGenericDal.GetParameter("Vendor_User", DbType.Int32, Prop.Vendor_User);
            // The only output parameter in this file. Its name carries an '@' prefix that the
            // input names lack, and it takes no value from Prop.
            param[++RetInd] = clsGenericDal.GetOutParameter("@ID", DbType.Int32);
            return param;
        }

        public DataTable GetDataTable(clsVendorMasterBAL Prop)
        {
            return clsGenericDal.GetDataTable("SP_VENDOR_MASTER", GetParameter(Prop));
        }

        public int DataOpration(clsVendorMasterBAL Prop)
        {
            return clsGenericDal.DataOperation("SP_VENDOR_MASTER", GetParameter(Prop));
        }

        public int DataOperationOut(clsVendorMasterBAL Prop)
        {
            return clsGenericDal.DataOperationOut("SP_VENDOR_MASTER", GetParameter(Prop));
        }
        #endregion
    }
}
