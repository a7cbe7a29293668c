/*
 * Shows a read-only grid of ledgers when the form loads and opens a ledger report window for the
 * current row on double-click. The rows come from a "GetLedger" request on the shared
 * business-layer object. The clsGlobal.IsForDpos flag hides the store code, contact and mobile
 * columns when false, and also decides how detailed the report's caption is.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using Pos.Bal;

namespace Pos.Ui.Account
{
    public partial class frmLedgerDetail : POS.eForm
    {
        /// <summary>
        /// SP_STATUS is set on this instance before each GetDataTable call.
        /// </summary>
        clsTradingMasterBAL obj = new clsTradingMasterBAL();

        public frmLedgerDetail()
        {
            InitializeComponent();
        }

        private void FillGrid()
        {
            try
            {
                obj.SP_STATUS = "GetLedger";
                var dt = obj.GetDataTable(obj, null);
                if (clsGlobal.IsForDpos == false)
                {
                    // Columns are found by their Name, so these strings must match the Name values
                    // given in the designer.
                    DgvList.Columns["StoreCode"].Visible = false;
                    DgvList.Columns["Contact_PersonName"].Visible = false;
                    DgvList.Columns["Pm_Mob"].Visible = false;
                }
                // With auto-generation off, only the designer's columns are shown, matched through
                // DataPropertyName; extra columns in the table stay hidden.
                DgvList.AutoGenerateColumns = false;
                DgvList.DataSource = dt;
            }
            catch (Exception ex)
            {
                ERPControls.clsCommon.ShowErrorMessage(ex.Message);
            }
        }

        private void BtnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void VoucherList_Load(object sender, EventArgs e)
        {
            try
            {
                FillGrid();
            }
            catch (Exception ex)
            {
                ERPControls.clsCommon.ShowErrorMessage(ex.Message);
            }
        }

        private void DgvList_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // If the grid has no rows, CurrentRow is null and LoadReport's own catch shows the
                // error.
                LoadReport();
            }
            catch (Exception ex)
            {
                ERPControls.clsCommon.ShowErrorMessage(ex.Message);
            }
        }

        public void LoadReport()
        {
            try
            {
                frmLedgerReport obj = new frmLedgerReport();
                if (clsGlobal.IsForDpos == true)
                {
                    // Group "46" with Lm_Id 15 gives a caption with name, store code, contact and
                    // mobile; Lm_Id 14 or another group gives the name only.
                    if (clsConvert.GetType<string>(DgvList.CurrentRow.Cells["Lm_GroupId"].Value) == "46" && clsConvert.GetType<decimal>(DgvList.CurrentRow.Cells["Lm_Id"].Value) > 14)
                        obj.Text = "Ledger Name : " + clsConvert.GetType<string>(DgvList.CurrentRow.Cells["Lm_Name"].Value) +
                            ",Store Code : " + clsConvert.GetType<string>(DgvList.CurrentRow.Cells["StoreCode"].Value) +
                            ",Contact Person : " + clsConvert.GetType<string>(DgvList.CurrentRow.Cells["Contact_PersonName"].Value) +
                            ",Mob No : " + clsConvert.GetType<string>(DgvList.CurrentRow.Cells["Pm_Mob"].Value);
                    else
                        obj.Text = "Ledger Name : " + clsConvert.GetType<string>(DgvList.CurrentRow.Cells["Lm_Name"].Value);
                }
                else
                {
                    obj.Text = "Ledger Name : " + clsConvert.GetType<string>(DgvList.CurrentRow.Cells["Lm_Name"].Value);
                }

                obj.LedgerId = clsConvert.GetType<decimal>(DgvList.CurrentRow.Cells["Lm_Id"].Value);
                obj.MdiParent = this.ParentForm;
                // Show is non-modal, so this method returns while the report stays open.
                obj.Show();
            }
            catch (Exception ex)
            {
                ERPControls.clsCommon.ShowErrorMessage(ex.Message);
            }
        }
    }
}
