/*
 * Builds a report-filter form: the constructor fills the bank account, transaction type and report
 * type combo boxes, and "Show Report" runs Operation. Operation validates the date range, copies
 * the selected dates and ids into a clsReportBAL, fetches either a details or a summary DataTable,
 * and opens a frmReportViewer with the matching .rdlc file and a title naming the transaction
 * type. Errors in loading or reporting are shown as messages rather than thrown.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Pos.Bal;
using Pos.Bal.Master;
using Pos.Model;
using Pos.Model.Master;



namespace Pos.Ui.Report

{
    public partial class frmBankTransactionReport : POS.eForm
    {
        public frmBankTransactionReport()
        {
            // InitializeComponent must run first, because the Bind methods fill combo boxes it
            // creates.
            InitializeComponent();
            BindBankAcocunt();
            BindTransactionType();
            BindReportType();
        }
        /// <summary>
        /// Fills the transaction type combo from a fixed two-row table: "Bank Receipt" with id 8 at
        /// index 0 and "Bank Payment" with id 7 at index 1. The id becomes SelectedValue, which
        /// Operation passes on as TypeId.
        /// </summary>
        private void BindTransactionType()
        {
            DataTable dt = new DataTable();

            dt.Columns.Add("TransactionTypeId", typeof(int));
            dt.Columns.Add("TransactionType", typeof(string));

            DataRow dr1 = dt.NewRow();

            dr1["TransactionTypeId"] = 8;
            dr1["TransactionType"] = "Bank Receipt";

            dt.Rows.InsertAt(dr1, 0);

            DataRow dr2 = dt.NewRow();

            dr2["TransactionTypeId"] = 7;
            dr2["TransactionType"] = "Bank Payment";

            dt.Rows.InsertAt(dr2, 1);
            


            ERPControls.clsCommon.BindeCombo(combtransactiontype, dt, "TransactionType", "TransactionTypeId");
        }
        /// <summary>
        /// Report type 1 is "Details" and 2 is "Summary"; Operation checks SelectedValue against 1,
        /// so any other value gets the summary report.
        /// </summary>
        private void BindReportType()
        {
            DataTable dt = new DataTable();

            dt.Columns.Add("ReportTypeId", typeof(int));
            dt.Columns.Add("ReportType", typeof(string));

            DataRow dr1 = dt.NewRow();

            dr1["ReportTypeId"] = 1;
            dr1["ReportType"] = "Details";

            dt.Rows.InsertAt(dr1, 0);

            DataRow dr2 = dt.NewRow();

            dr2["ReportTypeId"] = 2;
            dr2["ReportType"] = "Summary";

            dt.Rows.InsertAt(dr2, 1);



            ERPControls.clsCommon.BindeCombo(comboReporttype, dt, "ReportType", "ReportTypeId");
        }

        private void btnPrint1_Click(object sender, EventArgs e)
        {

            Operation();

         
        }
        /// <summary>
        /// Asks LedgerBal for the "BindBankAccount" result set and binds Lm_Name as text and Lm_Id
        /// as value. The first account is preselected only when rows came back; on failure the
        /// combo stays unfilled and the message is shown.
        /// </summary>
        public void BindBankAcocunt()
        {
            try
            {
                LedgerBal Bal = new LedgerBal();
                Bal.Result = "BindBankAccount";
                ERPControls.clsCommon.BindeCombo(cmbBankAccount, Bal.GetDataTable(Bal), "Lm_Name", "Lm_Id");
                if (cmbBankAccount.Items.Count > 0) cmbBankAccount.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                ERPControls.clsCommon.ShowErrorMessage(ex.Message);
            }
        }
        /// <summary>
        /// Equal dates pass; only a To date earlier than the From date is rejected, and focus moves
        /// to the To picker.
        /// </summary>
        public bool Validation()
        {
            try
            {
                if (dtpDueDate.Value.Date < dtpInvoicedt.Value.Date)
                {
                    ERPControls.clsCommon.ShowErrorMessage("Please Enter Valid Due Date.");
                    dtpDueDate.Focus();
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                ERPControls.clsCommon.ShowErrorMessage(ex.Message);
                return false;
            }
        }
        private void Operation()
        {
            try
            {
                clsReportBAL Bal = new clsReportBAL();
                if (!Validation())
                {
                    return;
                }

                Bal.FromDate = this.dtpInvoicedt.Value.Date;
                // Pushes the end bound to the last minute of the chosen day, so picking 05/03
                // gives 05/03 23:59 and that day's transactions are included.
                Bal.ToDate = this.dtpDueDate.Value.Date.AddDays(1).AddMinutes(-1);
                Bal.TypeId = Convert.ToInt32(combtransactiontype.SelectedValue);
                Bal.AccountId = clsConvert.GetType<int>(cmbBankAccount.SelectedValue);
                // An account id of 0 stops the report before any data is fetched.
                if (Bal.AccountId == 0)
                {
                    ERPControls.clsCommon.ShowErrorMessage("Please Select Cash Account.");
                    cmbBankAccount.Focus(); return;
                }

                DataTable dt = new DataTable();
                if(Convert.ToInt32(comboReporttype.SelectedValue)==1)
                {
                    dt = Bal.GetCashTransactionDetailsReportDataTable(Bal);
                }
                else
                {
                    dt = Bal.GetCashTransactionSummaryReportDataTable(Bal);
                }
                string reporttype = "";
                // Index 0 is the "Bank Receipt" row, so both branches give the text of the
                // selected row; that text goes into the viewer title and its last argument.
                if (combtransactiontype.SelectedIndex != 0)
                {
                    reporttype = combtransactiontype.GetItemText(this.combtransactiontype.SelectedItem);
                }
                else
                {
                    reporttype = "Bank Receipt";
                }

                if (Convert.ToInt32(comboReporttype.SelectedValue) == 1)
                {
                    frmReportViewer tr = new frmReportViewer(dt, "rptBankTransactionDetailsReport.rdlc", "Bank Transaction Details Report(" + reporttype + ")", Convert.ToDateTime(Bal.FromDate).Date.ToShortDateString(), Convert.ToString(Convert.ToDateTime(Bal.ToDate).Date.ToShortDateString()), reporttype);
                    tr.Show();
                }
                else
                {
                    frmReportViewer tr = new frmReportViewer(dt, "rptCashTransactionSummaryReport.rdlc", "Bank Transaction Summary Report(" + reporttype + ")", Convert.ToDateTime(Bal.FromDate).Date.ToShortDateString(), Convert.ToString(Convert.ToDateTime(Bal.ToDate).Date.ToShortDateString()), reporttype);
                    tr.Show();
                }
            }
            catch (Exception ex)
            {
                ERPControls.clsCommon.ShowErrorMessage(TR_MODE);
            }
        }
    }
}
