/*
 * Lists journal vouchers in a read-only grid and opens the frmJV dialog to add, edit or view one,
 * reloading the grid whenever that dialog returns OK. A single clsTradingMasterBAL instance serves
 * both the list query and the delete. Each caller sets SP_STATUS and key fields on it before
 * calling it. On load, user rights are applied to the Add, Edit and Delete buttons and the grid is
 * then filled. Delete sets the form's TR_MODE to CANCELLED before Operation runs. Every handler
 * catches exceptions and shows the message text.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using ERPControls;
using Pos;
using Pos.Bal;
using Pos.Model;

namespace Pos.Ui.Account
{
    public partial class frmJVList : POS.eForm
    {
        /// <summary>
        /// Shared by FillGrid and Operation; values set by one call stay on it until the next
        /// caller overwrites them.
        /// </summary>
        private clsTradingMasterBAL obj = new clsTradingMasterBAL();

        public frmJVList()
        {
            this.InitializeComponent();
        }
        /// <summary>
        /// Opens frmJV in UPDATE mode for the key held in the hidden ActKey column of the current
        /// row.
        /// </summary>
        private void BtnEdit_Click(object sender, EventArgs e)
        {
            try
            {
                if (DgvList.CurrentRow == null) return;

                if (DgvList.SelectedRows.Count > 0)
                {
                    frmJV oBuiForm = new frmJV();
                    oBuiForm.Id = clsConvert.GetType<decimal>(DgvList.CurrentRow.Cells["ActKey"].Value);
                    oBuiForm.TR_MODE = POS.TRANSACTIONMODE.UPDATE;
                    if (oBuiForm.ShowDialog() == DialogResult.OK) this.FillGrid();
                }
            }
            catch (Exception Ex)
            { clsCommon.ShowErrorMessage(Ex.Message); }
        }
        /// <summary>
        /// Reloads the grid with the "FillJvDetail" query; Act_Key is set to 0 so a key left by a
        /// delete in Operation is not sent with the list query.
        /// </summary>
        private void FillGrid()
        {
            try
            {
                this.obj.SP_STATUS = "FillJvDetail";
                this.obj.Act_Key = 0;
                Classes.Common.BindDataGridView(DgvList, this.obj.GetDataTable(this.obj), false);
            }
            catch (Exception ex)
            { clsCommon.ShowErrorMessage(ex.Message); }
        }
        private void BtnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void VoucherList_Load(object sender, EventArgs e)
        {
            try
            {
               // Rights are looked up by this.Name, which the designer sets to "frmJVList".
               clsCommon.SetTransactionUserRights(this.Name, btnAdd, btnEdit, btnDelete);
                this.FillGrid();
            }
            catch (Exception ex)
            { clsCommon.ShowErrorMessage(ex.Message); }
        }
        private void DgvList_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                if (DgvList.CurrentRow == null) return;
                // Operation deletes only when TR_MODE is CANCELLED, so this must be set first; it
                // stays set after the call.
                TR_MODE = POS.TRANSACTIONMODE.CANCELLED;
                this.Operation();

            }
            catch (Exception ex)
            { clsCommon.ShowErrorMessage(ex.Message); }
        }
        /// <summary>
        /// Asks for confirmation first, so a No answer changes nothing. The key comes from
        /// SelectedRows[0]; with full-row selection and MultiSelect off, that is the single
        /// highlighted row. A DataOpration result above zero shows the success message for TR_MODE
        /// and reloads the grid; zero or less shows the error message instead.
        /// </summary>
        private void Operation()
        {
            try
            {
                if (clsCommon.ShowDeleteConfirmation() == DialogResult.Yes)
                {
                    if (this.TR_MODE == POS.TRANSACTIONMODE.CANCELLED)
                    {
                        this.obj.SP_STATUS = "Delete";
                        this.obj.Act_Key = clsConvert.GetType<decimal>(DgvList.SelectedRows[0].Cells["ActKey"].Value);
                        // The fixed document type 16 is sent along with the key for the delete.
                        this.obj.Act_DocType = 16;
                        int iRes = this.obj.DataOpration(this.obj);
                        if (iRes > 0)
                        {
                            clsCommon.ShowMessage(this.TR_MODE);
                            this.FillGrid();
                        }
                        else
                        {
                            clsCommon.ShowErrorMessage(this.TR_MODE);
                        }

                    }
                }
            }
            catch (Exception ex)
            { clsCommon.ShowErrorMessage(ex.Message); }
        }

        /// <summary>
        /// No Id is set, so frmJV opens in ADD mode without a record.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                frmJV oBuiForm = new frmJV();
                oBuiForm.TR_MODE = POS.TRANSACTIONMODE.ADD;
                if (oBuiForm.ShowDialog() == DialogResult.OK) this.FillGrid();
            }
            catch (Exception Ex)
            { clsCommon.ShowErrorMessage(Ex.Message); }
        }

        /// <summary>
        /// Same flow as BtnEdit_Click, but frmJV opens in VIEW mode.
        /// </summary>
        private void btnView_Click(object sender, EventArgs e)
        {
            try
            {
                if (DgvList.CurrentRow == null) return;

                if (DgvList.SelectedRows.Count > 0)
                {
                    frmJV oBuiForm = new frmJV();
                    oBuiForm.Id = clsConvert.GetType<decimal>(DgvList.CurrentRow.Cells["ActKey"].Value);
                    oBuiForm.TR_MODE = POS.TRANSACTIONMODE.VIEW;
                    if (oBuiForm.ShowDialog() == DialogResult.OK) this.FillGrid();
                }
            }
            catch (Exception Ex)
            { clsCommon.ShowErrorMessage(Ex.Message); }
        }
    }
}
