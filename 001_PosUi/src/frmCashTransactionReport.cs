/*
 * Builds a filter form for cash transaction reports: pick a cash account, a transaction type
 * (receipt or payment), a Details or Summary layout, and a date range. The constructor fills the
 * three combos. The Show Report click runs Operation. Operation checks the dates with Validation,
 * loads the clsReportBAL filter fields, fetches the matching DataTable, and opens it in a
 * frmReportViewer with the matching .rdlc file. Each click builds a new data object and viewer, so
 * no report state is kept between runs.
 */
using System;
using System.Data;
using Pos.Bal;
using System.Data.SqlClient;
using Pos.Bal.Master;
using Pos.Model.Master;
using Pos.Ui.Report;
using System.Windows.Forms;
using ERPControls;
namespace Pos.Ui
{
    public partial class frmCashTransactionReport : POS.eForm
    {
        #region Constructor

        public frmCashTransactionReport()
        {
            // InitializeComponent must run first because the Bind methods fill combo boxes that it
            // creates.
            InitializeComponent();
            BindCashAcocunt();
            BindTransactionType();
            BindReportType();
        }

        #endregion Constructor

        #region Custom Method

        /// <summary>
        /// Builds an in-memory two-row list. Row 0 is "Cash Receipt" with value 10 and row 1 is
        /// "Cash Payment" with value 9. The selected value is later sent as bal.TypeId.
        /// </summary>
        private void BindTransactionType()
        {
            System.Data.DataTable Actable = new System.Data.DataTable();
            Actable.Columns.Add("TransactionTypeId", typeof(int));
            Actable.Columns.Add("TransactionType", typeof(string));

            System.Data.DataRow rowdr = Actable.NewRow();
            rowdr["TransactionTypeId"] = 10;
            rowdr["TransactionType"] = "Cash Receipt";
            Actable.Rows.InsertAt(rowdr, 0);

            System.Data.DataRow rowdrcl = Actable.NewRow();
            rowdrcl["TransactionTypeId"] = 9;
            rowdrcl["TransactionType"] = "Cash Payment";
            Actable.Rows.InsertAt(rowdrcl, 1);

            ERPControls.clsCommon.BindeCombo(combtransactiontype, Actable, "TransactionType", "TransactionTypeId");
        }

        /// <summary>
        /// The Result string tells LedgerBal.GetDataTable which query to run. Rows show Lm_Name and
        /// carry Lm_Id as the value, which Operation sends as AccountId.
        /// </summary>
        public void BindCashAcocunt()
        {
            try
            {
                LedgerBal ObjBal = new LedgerBal();
                ObjBal.Result = "BindCashAccount";
                ERPControls.clsCommon.BindeCombo(cmbCashAccount, ObjBal.GetDataTable(ObjBal), "Lm_Name", "Lm_Id");

                // Selects the first account only when the query returned rows, so an empty list
                // leaves nothing selected.
                if (cmbCashAccount.Items.Count > 0)
                    cmbCashAccount.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                // A load failure only shows a message, so the form still opens with an empty
                // account list.
                ERPControls.clsCommon.ShowErrorMessage(ex.Message);
            }
        }

        /// <summary>
        /// Value 1 means Details and 2 means Summary. Operation treats any value other than 1 as
        /// Summary.
        /// </summary>
        private void BindReportType()
        {
            System.Data.DataTable Actable = new System.Data.DataTable();
            Actable.Columns.Add("ReportTypeId", typeof(int));
            Actable.Columns.Add("ReportType", typeof(string));

            System.Data.DataRow rowdr = Actable.NewRow();
            rowdr["ReportTypeId"] = 1;
            rowdr["ReportType"] = "Details";
            Actable.Rows.InsertAt(rowdr, 0);

            System.Data.DataRow rowdrcl = Actable.NewRow();
            rowdrcl["ReportTypeId"] = 2;
            rowdrcl["ReportType"] = "Summary";
            Actable.Rows.InsertAt(rowdrcl, 1);

            ERPControls.clsCommon.BindeCombo(comboReporttype, Actable, "ReportType", "ReportTypeId");
        }

        /// <summary>
        /// Rejects a To date earlier than the From date and moves focus to the To picker. Equal
        /// dates pass, so a single-day report is allowed. Only the date parts are compared.
        /// </summary>
        public Boolean Validation()
        {
            try
            {
                if (dtpDueDate.Value.Date < dtpInvoicedt.Value.Date)
                {
                    ERPControls.clsCommon.ShowErrorMessage("Please Enter Valid Due Date.");
                    dtpDueDate.Focus(); return false;
                }
                else { return true; }

            }
            catch (Exception ex)
            {
                ERPControls.clsCommon.ShowErrorMessage(ex.Message);
                return false;
            }
        }

        #endregion Custom Method

        #region Operation

        private void Operation()
        {
            try
            {
                clsReportBAL bal = new clsReportBAL();
                if (!Validation())
                { return; }
                bal.FromDate = dtpInvoicedt.Value.Date;
                // Stretches the To date to the end of that day. For example, To = 15/03 gives
                // 15/03 00:00 + 1 day − 1 minute = 15/03 23:59, so entries timed during the last
                // day are included.
                bal.ToDate = dtpDueDate.Value.Date.AddDays(1).AddMinutes(-1);
                bal.TypeId = Convert.ToInt32(combtransactiontype.SelectedValue);
                bal.AccountId = Convert.ToInt32(cmbCashAccount.SelectedValue);
                DataTable dt = new DataTable();     
                // The same value-1 test is repeated below, so the fetched data and the chosen
                // .rdlc layout stay paired.
                if (Convert.ToInt32(comboReporttype.SelectedValue) == 1)
                {
                     dt = bal.GetCashTransactionDetailsReportDataTable(bal, null);
                }
                else
                {
                     dt = bal.GetCashTransactionSummaryReportDataTable(bal, null);
                }

                string Typename = "";
                // Index 0 holds the "Cash Receipt" row, so the fixed text matches what that row
                // shows.
                if (combtransactiontype.SelectedIndex != 0)
                {
                    Typename = combtransactiontype.GetItemText(combtransactiontype.SelectedItem);
                }
                else
                    Typename = "Cash Receipt";
                if (Convert.ToInt32(comboReporttype.SelectedValue) == 1)
                {
                    // Only the date part is passed, so the report header shows plain dates without
                    // the 23:59 time added to ToDate.
                    Report.frmReportViewer frm = new Report.frmReportViewer(dt, "CashTransactionDetailsReport.rdlc", "Cash Transaction Details Report(" + Typename + ")", Convert.ToDateTime(bal.FromDate).Date.ToShortDateString(), Convert.ToString(Convert.ToDateTime(bal.ToDate).Date.ToShortDateString()), Typename);

                    frm.Show();
                }
                else
                {
                    Report.frmReportViewer frm = new Report.frmReportViewer(dt, "rptCashTransactionSummaryReport.rdlc", "Cash Transaction Summary Report(" + Typename + ")", Convert.ToDateTime(bal.FromDate).Date.ToShortDateString(), Convert.ToString(Convert.ToDateTime(bal.ToDate).Date.ToShortDateString()), Typename);

                    frm.Show();
                }
            }
            catch (Exception)
            {
                // Any failure while fetching or showing the report ends here, and the exception
                // itself is not shown.
                ERPControls.clsCommon.ShowErrorMessage(TR_MODE);
            }
        }
        #endregion Operation

        #region Control Event

        private void btnPrint1_Click(object sender, EventArgs e)
        {
                Operation();
        }

        #endregion Control Event
    }
}
