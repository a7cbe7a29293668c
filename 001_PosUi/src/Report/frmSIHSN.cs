/*
 * Lets a user pick a drug type and a date range, then loads HSN-wise sales rows and opens them in
 * a report viewer. The constructor fills the drug-type combo and puts an extra "All List" row with
 * ID 0 at the top. Clicking Show Report runs Operation, which checks the dates, sets the filters
 * on the shared sales object obj, fetches a DataTable and passes it to frmReportViewer with the
 * header text.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Pos.Bal;

namespace Pos.Ui.Report
{
    public partial class frmSIHSN : POS.eForm
    {
        clsSalesInvoiceBAL obj = new clsSalesInvoiceBAL();
        ERPControls.clsCommon objclsCommon = new ERPControls.clsCommon();
        public frmSIHSN()
        {
            InitializeComponent();
            BindDrugType();

        }

        private void BindDrugType()
        {
          
            clsMedicineTypeMasterBal objDrugType = new clsMedicineTypeMasterBal();
            // The stored-procedure mode for the drug-type list depends on the clsGlobal.IsForDpos
            // flag.
            if (clsGlobal.IsForDpos == true)
            {
                objDrugType.SP_STATUS = "FillHelp_Dpos";
            }
            else
            {
                objDrugType.SP_STATUS = "FillHelp";
            }
           DataTable dt = new DataTable();
            dt = objDrugType.GetDataTable(objDrugType);

            // The row is inserted at index 0, so Operation can treat index 0 as "All List", and
            // selecting it sends ID 0 as the filter.
            DataRow dr = dt.NewRow();
            dr["hc_Mtm_ID"] = 0;
            dr["hc_Mtm_TypeCode"] = "0";
            dr["hc_Mtm_TypeName"] = "All List";
            dt.Rows.InsertAt(dr, 0);

            ERPControls.clsCommon.BindeCombo(combdrugtype, dt, "hc_Mtm_TypeName", "hc_Mtm_ID");
        }

        private void frmSIHSN_Load(object sender, EventArgs e)
        {
            try
            {
               
            }
            catch (Exception ex)
            {
                ERPControls.clsCommon.ShowErrorMessage(ex.Message);
            }
        }
        public bool Validation()
        {
            try
            {
               
                // Only the date parts are compared, so equal From and To dates pass.
                if (dtpDueDate.Value.Date < dtpInvoicedt.Value.Date)
                {
                    ERPControls.clsCommon.ShowErrorMessage("Please Enter Valid Due Date.");
                    dtpDueDate.Focus();
                    return false;
                }
                return true;
            }
            catch (Exception oExp)
            {
                ERPControls.clsCommon.ShowErrorMessage(oExp.Message);
                return false;
            }
        }

        private void Operation()
        {
            try
            {
                if (Validation() == false)
                {
                    return;
                }
                obj.Sih_Date = dtpInvoicedt.Value.Date;
                // Moves the end bound to the last minute of the chosen day. For example, a To date
                // of 10/03 becomes 10/03 23:59, so that day's sales fall in range.
                obj.Sih_DueDate = dtpDueDate.Value.Date.AddDays(1).AddMinutes(-1);
                obj.Sid_Mm_Id = Convert.ToInt32(combdrugtype.SelectedValue);
                obj.SP_STATUS ="Sales_HSN";
                DataTable dtHSNSale = new DataTable();
                dtHSNSale = obj.GetDataTable(obj);
                string drugtypenm="";
                // Index 0 is the inserted row, so the title uses the fixed text "All List" for it.
                if (combdrugtype.SelectedIndex != 0)
                {
                    drugtypenm = this.combdrugtype.GetItemText(this.combdrugtype.SelectedItem);
                }
                else
                {
                    drugtypenm = "All List";
                }
                // Both dates go to the viewer as short-date strings in the current culture.
                frmReportViewer myForm = new Report.frmReportViewer(dtHSNSale, "HSN_New.rdlc", "Sales HSN wise(Drug Type-" + drugtypenm + ")", Convert.ToDateTime(obj.Sih_Date).Date.ToShortDateString(), Convert.ToString(Convert.ToDateTime(obj.Sih_DueDate).Date.ToShortDateString()), drugtypenm);
                myForm.Show();
            }
            catch (Exception)
            {
                ERPControls.clsCommon.ShowErrorMessage(TR_MODE);
            }
        }
        private void btnPrint1_Click(object sender, EventArgs e)
        {
            Operation();
        }
    }
}
