/*
 * Lists saved audits from clsAuditMasterBal "FillAuditList" and opens frmAudit to add or change
 * one. New opens frmAudit in INSERT mode with Id 0, and a double-click on a data row opens it in
 * EDIT mode with that row's Am_Id. frmAudit is shown modally, and the grid reloads when it closes.
 */
using System;
using System.Windows.Forms;
using ERPControls;
using Pos.Bal;
using POS;

namespace Pos.Ui.Master
{
    /// <summary>
    /// Audit list: the audits saved, one row per item and save time; New opens frmAudit to insert,
    /// a double-click opens the audit to edit (frmAudit needs its caller to set TR_MODE and Id).
    /// </summary>
    public class frmAuditList : POS.eForm
    {
        #region Controls
        eDataGridView dgvAudit = new eDataGridView();
        /// <summary>
        /// The field and its type share the name btnAdd; global:: makes the type name refer to the
        /// class instead of the field.
        /// </summary>
        global::btnAdd btnAdd = new global::btnAdd();
        #endregion

        public frmAuditList()
        {
            Name = "frmAuditList";
            Text = "Audit List";
            Size = new System.Drawing.Size(800, 450);
            dgvAudit.Dock = DockStyle.Fill;
            dgvAudit.ReadOnly = true;
            dgvAudit.AllowUserToAddRows = false;
            dgvAudit.RowHeadersVisible = false;
            dgvAudit.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvAudit.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dgvAudit.CellDoubleClick += dgvAudit_CellDoubleClick;
            btnAdd.Text = "&New";
            btnAdd.Dock = DockStyle.Bottom;
            btnAdd.Click += btnAdd_Click;
            Controls.Add(dgvAudit);
            Controls.Add(btnAdd);
            // The grid is first filled when the form loads.
            Load += (s, e) => FillGrid();
        }

        #region Methods
        private void FillGrid()
        {
            try
            {
                clsAuditMasterBal obj = new clsAuditMasterBal();
                obj.SP_STATUS = "FillAuditList";
                clsCommon.BindDataGridView(dgvAudit, obj.GetDataTable(obj), true);
            }
            catch (Exception ex)
            {
                clsCommon.ShowErrorMessage(ex.Message);
            }
        }

        /// <summary>
        /// Both values are set before ShowDialog, so they are already in place when frmAudit loads.
        /// </summary>
        private void OpenAudit(TRANSACTIONMODE mode, int id)
        {
            frmAudit frm = new frmAudit();
            frm.TR_MODE = mode;
            frm.Id = id;
            frm.ShowDialog();
            // The list reloads whatever the dialog's result, so saved changes appear without any
            // extra step.
            FillGrid();
        }
        #endregion

        #region Events
        private void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                OpenAudit(TRANSACTIONMODE.INSERT, 0);
            }
            catch (Exception ex)
            {
                clsCommon.ShowErrorMessage(ex.Message);
            }
        }

        private void dgvAudit_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Skips header double-clicks (RowIndex -1). Am_Id is converted to int before it is
                // passed as the audit's Id.
                if (e.RowIndex >= 0)
                    OpenAudit(TRANSACTIONMODE.EDIT, clsConvert.GetType<int>(dgvAudit.Rows[e.RowIndex].Cells["Am_Id"].Value));
            }
            catch (Exception ex)
            {
                clsCommon.ShowErrorMessage(ex.Message);
            }
        }
        #endregion
    }
}
