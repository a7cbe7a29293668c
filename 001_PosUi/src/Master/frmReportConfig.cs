/*
 * Lets the user pick a report format and a direct-print flag, then saves them. On load the combo
 * is filled through the sales-invoice business object with the "Bind_Combo_ReportsConfig" status.
 * Save switches to edit mode, and OPERATION sends the chosen id, the flag and an active flag
 * derived from the id through DataOperation with "Update_ReportConfig". One business object serves
 * both calls, so SP_STATUS must be set before each one.
 */
using System;
using System.Windows.Forms;
using Pos.Bal;
using ERPControls;
using POS;
using Pos.Model;

namespace Pos.Ui.Master
{
    public partial class frmReportConfig : POS.eForm
    {
        /// <summary>
        /// Shared by Fill_Combo and OPERATION; whichever runs last leaves its SP_STATUS and field
        /// values on it.
        /// </summary>
        clsSalesInvoiceBAL obj = new clsSalesInvoiceBAL();

        public frmReportConfig()
        {
            InitializeComponent();
        }

        private void frmReportConfig_Load(object sender, EventArgs e)
        {
            try
            {
                Fill_Combo();
            }
            catch (Exception ex)
            {
                clsCommon.ShowErrorMessage(ex.Message);               
            }
        }
        private void Fill_Combo()
        {
            try
            {
                obj.SP_STATUS = "Bind_Combo_ReportsConfig";
              
                clsCommon.BindeCombo(cmbReportFormat, obj.GetDataTable(obj, null), "NAME", "ID");
            }
            catch (Exception ex)
            {
                clsCommon.ShowErrorMessage(ex.Message);
            }
        }

        public void CLEAR_CONTROL()
        {
            try
            {
                // Index 0 is the first bound row; on an empty combo this throws, and the error is
                // shown instead.
                cmbReportFormat.SelectedIndex = 0;
                chkDirect.Checked = false;
            }
            catch (Exception ex)
            {
                clsCommon.ShowErrorMessage(ex.Message);
            }
        }

        public void OPERATION()
        {
            try
            {
                obj.SP_STATUS = "Update_ReportConfig";
                obj.Reportid = clsConvert.GetType<int>(cmbReportFormat.SelectedValue);
                obj.DirectPrint = chkDirect.Checked;

                // IsActive is false only for id 0; for example, id 3 maps to 1 and so to true.
                obj.IsActive =Convert.ToBoolean(obj.Reportid==0?0:1);

                // A result above zero counts as success, which clears the inputs before the
                // message is shown.
                if (clsConvert.GetType<int>(obj.DataOperation(obj, null)) > 0)
                {
                    this.CLEAR_CONTROL();
                    clsCommon.ShowMessage(this.TR_MODE);
                }
                else
                {
                    clsCommon.ShowErrorMessage(this.TR_MODE);
                }
                // The form closes after both success and failure, but not when an exception
                // reaches the catch.
                this.Close();
            }
            catch (Exception ex)
            {
                clsCommon.ShowErrorMessage(ex.Message);
            }
        }
        private void btnSave_Click(object sender, EventArgs e)
        {
            // The mode is set before OPERATION because its messages are chosen from TR_MODE.
            this.TR_MODE = TRANSACTIONMODE.EDIT;
            OPERATION();
        }
    }
   
}
