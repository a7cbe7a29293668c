/*
 * Shows one ledger's postings in a read-only grid, with the closing balance in a label underneath.
 * On Load it asks clsTradingMasterBAL for the "GetLedgerReport" table of LedgerId, binds it, hides
 * the key column, renames three headers, and reads the closing balance from the Balance column of
 * the last row.
 */
using System;
using System.Windows.Forms;
using ERPControls;
using Pos.Bal;

namespace Pos.Ui.Account
{
    /// <summary>
    /// A ledger's statement (opened from frmLedgerDetail beside it in the main window): the opening
    /// balance, then every posting with the running balance (Dr positive), and the closing balance.
    /// </summary>
    public class frmLedgerReport : POS.eForm
    {
        #region Declaration
        /// <summary>
        /// The caller must set this before the form is shown, because Load reads it only once.
        /// </summary>
        public decimal LedgerId = 0;
        public eDataGridView DgvList = new eDataGridView();
        public eLabel lblBalance = new eLabel();
        #endregion

        #region Constructor
        public frmLedgerReport()
        {
            Name = "frmLedgerReport";
            Size = new System.Drawing.Size(820, 480);
            DgvList.Dock = DockStyle.Fill;
            DgvList.ReadOnly = true;
            DgvList.AllowUserToAddRows = false;
            lblBalance.Dock = DockStyle.Bottom;
            lblBalance.Height = 28;
            lblBalance.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // The grid is added before the label, so the label takes the bottom edge first and the
            // Fill-docked grid gets the rest.
            Controls.Add(DgvList);
            Controls.Add(lblBalance);
            Load += frmLedgerReport_Load;
        }
        #endregion

        #region Events
        private void frmLedgerReport_Load(object sender, EventArgs e)
        {
            try
            {
                clsTradingMasterBAL obj = new clsTradingMasterBAL() { SP_STATUS = "GetLedgerReport", Act_LedgerId = LedgerId };
                System.Data.DataTable dt = obj.GetDataTable(obj);
                clsCommon.BindDataGridView(DgvList, dt, true);
                DgvList.Columns["Act_Key"].Visible = false;
                DgvList.Columns["Act_Date"].HeaderText = "Date";
                DgvList.Columns["Act_VoucherNo"].HeaderText = "Voucher No";
                DgvList.Columns["Act_Remarks"].HeaderText = "Remarks";
                // The last row's running Balance is the closing balance, and an empty table counts
                // as 0. For example, -1500 shows as the formatted 1500 with " Cr", while 0 shows
                // with " Dr".
                decimal balance = dt.Rows.Count == 0 ? 0 : clsConvert.GetType<decimal>(dt.Rows[dt.Rows.Count - 1]["Balance"]);
                lblBalance.Text = "Closing Balance : " + clsGlobal.SetFormatAmount(Math.Abs(balance)) + (balance < 0 ? " Cr" : " Dr");
            }
            catch (Exception ex)
            {
                clsCommon.ShowErrorMessage(ex.Message);
            }
        }
        #endregion
    }
}
