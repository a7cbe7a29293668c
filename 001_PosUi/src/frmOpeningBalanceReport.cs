/*
 * Lists ledger heads in a combo box. On Show Report, it fetches opening balances for the selected
 * head and opens them in rptOpeningBalance.rdlc. The Result string on LedgerBal chooses the query
 * each time: "BindLedgerHead" fills the list and "GetOpeningBalance" fetches the report rows.
 */
using System;
using System.Data;
using Pos.Bal;
namespace Pos.Ui
{
    public partial class frmOpeningBalanceReport : POS.eForm
    {
        #region Constructor

        public frmOpeningBalanceReport()
        {
            InitializeComponent();

            FillAccountHead();
        }

        #endregion Constructor

        #region Custom Method

        /// <summary>
        /// Rows show Lgm_Name and carry Lgm_Id, and that id is later sent as Lm_GroupId. The first
        /// head is selected only when rows exist.
        /// </summary>
        public void FillAccountHead()
        {
            try
            {
                LedgerBal ObjBal = new LedgerBal();
                ObjBal.Result = "BindLedgerHead";
                ERPControls.clsCommon.BindeCombo(cmbAccountHead, ObjBal.GetDataTable(ObjBal), "Lgm_Name", "Lgm_Id");

                if (cmbAccountHead.Items.Count > 0)
                    cmbAccountHead.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                ERPControls.clsCommon.ShowErrorMessage(ex.Message);
            }
        }

        #endregion Custom Method

        #region Operation

        private void Operation()
        {
            try
            {
                LedgerBal ObjBal = new LedgerBal();
                ObjBal.Result = "GetOpeningBalance";
                ObjBal.Lm_GroupId = clsConvert.GetType<int>(cmbAccountHead.SelectedValue);
                DataTable dt = ObjBal.GetDataTable(ObjBal);
                // Passes "0" for both date-string arguments, which the cash report fills with its
                // From and To dates.
                Report.frmReportViewer frm = new Report.frmReportViewer(dt, "rptOpeningBalance.rdlc", "Opening Balance Report", "0", "0", "");

                frm.Show();
            }
            catch (Exception)
            {
                ERPControls.clsCommon.ShowErrorMessage(TR_MODE);
            }
        }

        #endregion Operation

        #region Control Event

        private void btnPrint1_Click(object sender, EventArgs e)
        {
            Operation();
        }
        #endregion
    }
}
