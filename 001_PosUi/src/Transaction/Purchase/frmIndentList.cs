/*
 * Loads the indents of the session's year and branch into a read-only grid and opens
 * frmIndentMaster modally for a new, changed or viewed indent. The grid reloads only when that
 * dialog returns OK. Edit and double-click share one path, so the approval-status check guards
 * both, while View skips the check.
 */
using System;
using System.Windows.Forms;
using ERPControls;
using POS;
using Pos.Bal;

namespace Pos.Ui.Transaction.Purchase
{
    /// <summary>
    /// The year's indents, the opener frmIndentMaster expects: Add opens it as New, Edit as Update with Id = Ind_Key
    /// (not once the indent is approved or cancelled, as the purchase order list does), View as Post (loaded, not saved).
    /// </summary>
    public class frmIndentList : POS.eForm
    {
        #region Controls
        eDataGridView dgvIndent = new eDataGridView() { Dock = DockStyle.Fill, AllowUserToAddRows = false, ReadOnly = true, SelectionMode = DataGridViewSelectionMode.FullRowSelect };
        btnAdd btnAdd = new btnAdd() { Text = "&Add" };
        btnEdit btnEdit = new btnEdit() { Text = "&Edit" };
        btnView btnView = new btnView() { Text = "&View" };
        #endregion

        #region --Default Constructor--
        public frmIndentList()
        {
            Name = "frmIndentList";
            Text = "Purchase Indent List";
            ClientSize = new System.Drawing.Size(800, 450);
            Panel pnlBottom = new Panel() { Dock = DockStyle.Bottom, Height = 40 };
            btnAdd.SetBounds(10, 6, 85, 28);
            btnEdit.SetBounds(105, 6, 85, 28);
            btnView.SetBounds(200, 6, 85, 28);
            pnlBottom.Controls.AddRange(new Control[] { btnAdd, btnEdit, btnView });
            // Each entry is Column:Header, and an empty header hides the column. This keeps
            // Ind_Key in every row for opening the indent without showing it. DataPropertyName
            // equals the column name, so the query's result columns must use these names.
            foreach (string col in "Ind_No:Indent No|Ind_Date:Date|Ind_RefNo:Ref No|Ind_ApproveStatus:Status|Ind_ApproveStatusRemark:Status Remark|Ind_Remarks:Remark|User_Name:Created By|Ind_Key:".Split('|'))
            {
                string[] c = col.Split(':');
                dgvIndent.Columns.Add(new DataGridViewTextBoxColumn() { Name = c[0], DataPropertyName = c[0], HeaderText = c[1], Visible = c[1] != "" });
            }
            Controls.AddRange(new Control[] { pnlBottom, dgvIndent });
            // Bringing the grid to the front makes it dock last, so it fills only the space the
            // bottom panel leaves.
            dgvIndent.BringToFront();
            Load += (s, e) => FillGrid();
            btnAdd.Click += (s, e) => Open(TRANSACTIONMODE.New, 0);
            btnEdit.Click += btnEdit_Click;
            btnView.Click += (s, e) => { if (dgvIndent.CurrentRow != null) Open(TRANSACTIONMODE.Post, clsConvert.GetType<decimal>(dgvIndent.CurrentRow.Cells["Ind_Key"].Value)); };
            // Double-click goes through Edit, so approved or cancelled indents cannot be opened
            // for change this way either.
            dgvIndent.CellDoubleClick += (s, e) => btnEdit.PerformClick();
        }
        #endregion

        #region --Private Functions--
        private void FillGrid()
        {
            try
            {
                // Only indents of the session's current year and branch are listed.
                clsPurchaseIndentBAL obj = new clsPurchaseIndentBAL() { SP_STATUS = "FILL_GRID_INDENT", Ind_YearId = clsGlobal.YearId, Ind_BmId = clsGlobal.BranchId };
                clsCommon.BindeDataGridView(dgvIndent, obj.GetDataTable(obj), false);
            }
            catch (Exception ex)
            {
                clsCommon.ShowErrorMessage(ex.Message);
            }
        }

        private void Open(TRANSACTIONMODE mode, decimal id)
        {
            frmIndentMaster frm = new frmIndentMaster() { TR_MODE = mode, Id = id };
            // A dialog closed without OK leaves the grid unchanged.
            if (frm.ShowDialog() == DialogResult.OK)
            {
                FillGrid();
            }
        }
        #endregion

        #region --Events--
        private void btnEdit_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvIndent.CurrentRow == null) { return; }
                string status = clsConvert.GetType<string>(dgvIndent.CurrentRow.Cells["Ind_ApproveStatus"].Value);
                // These are exact, case-sensitive matches: Approve or Cancel blocks the edit, and
                // any other value, blank included, is let through. For Approve the message reads
                // "This indent already Approve."
                if (status == "Approve" || status == "Cancel")
                {
                    clsCommon.ShowMessage("This indent already " + status + ".\nYou can't edit.");
                    return;
                }
                Open(TRANSACTIONMODE.Update, clsConvert.GetType<decimal>(dgvIndent.CurrentRow.Cells["Ind_Key"].Value));
            }
            catch (Exception ex)
            {
                clsCommon.ShowErrorMessage(ex.Message);
            }
        }
        #endregion
    }
}
