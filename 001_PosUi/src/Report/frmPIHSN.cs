/*
 * Shows a dialog that takes a drug type and a From/To date range and opens a purchase HSN-wise
 * report. The constructor fills the drug-type combo, with an "All List" entry first. The Show
 * Report button runs Operation, which checks the range, sets the filter fields on the shared
 * purchase invoice object, loads a DataTable with the "Purchase_HSN" status and passes it to
 * frmReportViewer with the HSN_New.rdlc layout.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Pos.Bal;
using ERPControls;
using Pos.Model;

namespace Pos.Ui.Report
{
    public partial class frmPIHSN : POS.eForm
    {
        clsPurchaseInvoiceBAL obj = new clsPurchaseInvoiceBAL();
        clsCommon objclsCommon = new clsCommon();
        public frmPIHSN()
        {
            InitializeComponent();
            // Must follow InitializeComponent, because binding needs combdrugtype to exist.
            BindDrugType();
        }
        void BindDrugType()
        {
            clsMedicineTypeMasterBal BalMasterMasterType = new clsMedicineTypeMasterBal();

            if (clsGlobal.IsForDpos == true)
            {
                BalMasterMasterType.SP_STATUS = "FillHelp_Dpos";

            }
            else
            {
                BalMasterMasterType.SP_STATUS = "FillHelp";

            }
            

            DataTable dtddltype = new DataTable();
            dtddltype = BalMasterMasterType.GetDataTable(BalMasterMasterType);
            // Adds an "All List" row with ID 0 at index 0; Operation reads index 0 as "all",
            // sending ID 0 and using that label.
            DataRow dr = dtddltype.NewRow();
            dr["hc_Mtm_ID"] = 0;
            dr["hc_Mtm_TypeCode"] = "0";
            dr["hc_Mtm_TypeName"] = "All List";
            dtddltype.Rows.InsertAt(dr, 0);
            clsCommon.BindeCombo(combdrugtype, dtddltype, "hc_Mtm_TypeName", "hc_Mtm_ID");
        }
        private void frmPIHSN_Load(object sender, EventArgs e)
        {

        }
        public bool Validation()
        {
            try
            {
                // Compares dates only, so a From date equal to the To date is accepted.
                if (dtpDueDate.Value.Date < dtpInvoicedt.Value.Date)
                {
                    clsCommon.ShowErrorMessage("Please Enter Valid Due Date.");
                    dtpDueDate.Focus();
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                clsCommon.ShowErrorMessage(ex.Message);
                return false;
            }


        }
        void Operation()
        {
            try
            {

                // On a failed check, obj keeps its earlier filter values and no report opens.
                if (!Validation())
                {
                    return;
                }

                obj.Pih_Date = Convert.ToDateTime(dtpInvoicedt.Value.Date);
                // Moves the end bound to the last minute of the To day, so a To date at 00:00
                // becomes 23:59 that day and invoices timed later that day are included.
                obj.Pih_Duedate = Convert.ToDateTime(dtpDueDate.Value.Date.AddDays(1).AddMinutes(-1));
                obj.Pid_MmId = Convert.ToInt32(combdrugtype.SelectedValue);
                obj.SP_STATUS = "Purchase_HSN";
                DataTable dt = new DataTable();
                dt = obj.GetDataTable(obj, null);
                string StDrug = "";
                if (combdrugtype.SelectedIndex != 0)
                {
                    StDrug = combdrugtype.GetItemText(combdrugtype.SelectedItem);
                }
                else
                {
                    StDrug = "All List";
                }
                
                // The header dates use .Date, so the 23:59 end bound shows as a plain date.
                frmReportViewer objfrmReportViewer = new frmReportViewer(dt,"HSN_New.rdlc","Purchase HSN Wise(Drug Type-"+StDrug+")", Convert.ToDateTime(obj.Pih_Date).Date.ToShortDateString(), Convert.ToString(Convert.ToDateTime(obj.Pih_Duedate).Date.ToShortDateString()), StDrug);
                objfrmReportViewer.Show();
            }
            catch (Exception)
            {
                clsCommon.ShowErrorMessage(TR_MODE);
            }
        }

        private void btnPrint1_Click(object sender, EventArgs e)
        {
            Operation();
        }


    }
}
