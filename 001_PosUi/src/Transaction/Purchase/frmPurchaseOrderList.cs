/*
 * Lists purchase orders for the current year and branch, filtered by approval status and a date
 * range, and drives the other purchase-order actions from that grid. Add, edit and view open
 * frmPurchaseOrderMaster as a modal dialog; edit and delete are refused for orders already
 * approved or cancelled. Whenever data changes, BindControls reloads the grid. Delete works
 * through the shared obj instance and the TR_MODE flag, so TR_MODE must be set before Operation
 * runs. Unapproved orders can be sent back to Pending from the button column, and the print button
 * opens a report for the selected order.
 */
using ERPControls;
using Pos.Ui.Report;
using System;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using POS;
using Pos.Bal;
using Pos.Bal.Master;

namespace Pos.Ui.Transaction.Purchase
{
    public partial class frmPurchaseOrderList : eForm
    {
        #region Variable & Constructor

        /// <summary>
        /// Shared by FillGrid and Operation; each call overwrites SP_STATUS and its own fields, but
        /// values set by an earlier call, such as Po_Key, stay on the object.
        /// </summary>
        clsPurchaseOrderBAL obj = new clsPurchaseOrderBAL();

        public frmPurchaseOrderList()
        {
            InitializeComponent();
        }
        #endregion

        #region OWN Function's

        /// <summary>
        /// Resets the status filter to the first list item and reloads. Changing the index raises
        /// SelectedIndexChanged, which already calls FillGrid. The explicit call below covers the
        /// case where the index was already 0, so a reload can query the data twice.
        /// </summary>
        private void BindControls()
        {
            try
            {
                cmbApprovalStatus.SelectedIndex = 0;
                FillGrid();
            }
            catch (Exception ex)
            {
                clsCommon.ShowErrorMessage(ex.Message);
            }
        }
        /// <summary>
        /// Builds the query from the filter controls and binds the result. Both dates are cut to
        /// midnight with .Date before they are sent. Binding raises DataBindingComplete, which
        /// recolours the rows.
        /// </summary>
        private void FillGrid()
        {
            try
            {
                obj.SP_STATUS = "FILL_GRID_PURCHASE";
                obj.Po_YearId = clsGlobal.YearId;
                obj.Po_ApproveStatus = cmbApprovalStatus.Text;
                obj.Po_BmId = Convert.ToInt64(clsGlobal.BranchId);
                obj.Po_StartDate = dtpFromdt.Value.Date;
                obj.Po_EndDate = dtpToDate.Value.Date;
                clsCommon.BindeDataGridView(dgvPurchaseOrder, obj.GetDataTable(obj), false);
                dgvPurchaseOrder.Refresh();
            }
            catch (Exception ex)
            {
                var st = new StackTrace(ex, true);
                clsCommon.ShowErrorMessage(ex.Message);
            }
        }
        /// <summary>
        /// Acts only when the user confirms and TR_MODE is DELETE; any other mode does nothing,
        /// even after a Yes.
        /// </summary>
        private void Operation()
        {
            try
            {
                if ((clsCommon.ShowDeleteConfirmation() == DialogResult.Yes))
                {
                    if (TR_MODE == TRANSACTIONMODE.DELETE)
                    {
                        obj.SP_STATUS = "Delete";
                        // Reads the key from the hidden PO_KEY column. CurrentRow is assumed
                        // non-null here, which btnDelete_Click checks before calling.
                        obj.Po_Key = clsConvert.GetType<decimal>(dgvPurchaseOrder.CurrentRow.Cells["PO_KEY"].Value);
                        int result = obj.DataOperation(obj, null);
                        // A result above zero counts as success, and the reload then also resets
                        // the status filter to its first item.
                        if (result > 0)
                        {
                            clsCommon.ShowMessage(TR_MODE);
                            BindControls();
                        }
                        else
                        {
                            clsCommon.ShowErrorMessage(TR_MODE);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                var st = new StackTrace(ex, true);
                clsCommon.ShowErrorMessage(ex.Message);
            }
        }

        #endregion OWN Function's

        #region Event

        private void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                frmPurchaseOrderMaster frm = new frmPurchaseOrderMaster();
                frm.TR_MODE = TRANSACTIONMODE.ADD;
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    BindControls();
                }
            }
            catch (Exception ex)
            {
                var st = new StackTrace(ex, true);
                clsCommon.ShowErrorMessage(ex.Message);
            }

        }
        /// <summary>
        /// Does nothing on an empty grid or with no current row. The grid reloads only when the
        /// dialog closes with OK, so a cancelled edit leaves the list unchanged.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvPurchaseOrder.Rows.Count > 0)
                {
                    if (dgvPurchaseOrder.CurrentRow == null) return;
                    // The status string is compared exactly, so any other value, including empty
                    // or null, allows editing.
                    if (clsConvert.GetType<string>(dgvPurchaseOrder.CurrentRow.Cells["Po_ApproveStatus"].Value) == "Approve" ||
                            clsConvert.GetType<string>(dgvPurchaseOrder.CurrentRow.Cells["Po_ApproveStatus"].Value) == "Cancel")
                    {
                        clsCommon.ShowMessage("This purchase order already " + clsConvert.GetType<string>(dgvPurchaseOrder.CurrentRow.Cells["Po_ApproveStatus"].Value) + ".\nYou can't edit.");
                        return;
                    }
                    else
                    {
                        frmPurchaseOrderMaster frm = new frmPurchaseOrderMaster();
                        frm.TR_MODE = TRANSACTIONMODE.MODIFY; //set form controle mode
                        frm.Id = clsConvert.GetType<decimal>(dgvPurchaseOrder.CurrentRow.Cells["PO_KEY"].Value);
                        if (frm.ShowDialog() == DialogResult.OK)
                        {
                            BindControls();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                var st = new StackTrace(ex, true);
                clsCommon.ShowErrorMessage(ex.Message);
            }
        }
        /// <summary>
        /// Uses the same Approve/Cancel guard as editing. This handler has no try block of its own;
        /// Operation catches its own errors.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (dgvPurchaseOrder.CurrentRow == null) return;
            if (clsConvert.GetType<string>(dgvPurchaseOrder.CurrentRow.Cells["Po_ApproveStatus"].Value) == "Approve" ||
                    clsConvert.GetType<string>(dgvPurchaseOrder.CurrentRow.Cells["Po_ApproveStatus"].Value) == "Cancel")
            {
                clsCommon.ShowMessage("This purchase order already " + clsConvert.GetType<string>(dgvPurchaseOrder.CurrentRow.Cells["Po_ApproveStatus"].Value) + ".\nYou can't delete.");
                return;
            }
            else
            {
                // Operation checks this flag, so it must be set before the call.
                TR_MODE = TRANSACTIONMODE.DELETE; //set form controle mode
                Operation();
            }

        }
        /// <summary>
        /// Opens any order regardless of status and does not reload afterwards, since view mode is
        /// not expected to change data.
        /// </summary>
        private void btnView_Click(object sender, EventArgs e)
        {
            try
            {
                    if (dgvPurchaseOrder.CurrentRow==null) return;
                    frmPurchaseOrderMaster frm = new frmPurchaseOrderMaster();
                    frm.TR_MODE = TRANSACTIONMODE.VIEW;
                    frm.Id = clsConvert.GetType<decimal>(dgvPurchaseOrder.CurrentRow.Cells["PO_KEY"].Value);
                    frm.ShowDialog();
            }
            catch (Exception ex)
            {
                var st = new StackTrace(ex, true);
                clsCommon.ShowErrorMessage(ex.Message);
            }
        }

        /// <summary>
        /// Goes through the Edit button so its status guard applies. PerformClick has no effect
        /// when the button is disabled, for example by user rights.
        /// </summary>
        private void dgvPurchaseOrder_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            btnEdit.PerformClick();
        }

        /// <summary>
        /// Runs after every bind, so the colouring is re-applied on each reload. Only rows whose
        /// status is exactly "Unapprove" are painted.
        /// </summary>
        private void dgvPurchaseOrder_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            foreach (DataGridViewRow dr in dgvPurchaseOrder.Rows)
            {
                if (clsConvert.GetType<string>(dr.Cells["Po_ApproveStatus"].Value) == "Unapprove")
                {
                    dr.DefaultCellStyle.BackColor = Color.LightGreen;
                }
            }
        }

        /// <summary>
        /// Header clicks (row index -1) are ignored, and only the ResendForApprove column reacts.
        /// </summary>
        private void dgvPurchaseOrder_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex < 0) return;
                var Row = dgvPurchaseOrder.Rows[e.RowIndex];
                if (dgvPurchaseOrder.Columns[e.ColumnIndex].Name == "ResendForApprove" && clsConvert.GetType<string>(Row.Cells["Po_ApproveStatus"].Value) == "Unapprove")
                {
                    // Uses a fresh BAL instance, so the shared obj keeps its filter values.
                    clsPurchaseOrderBAL BAL = new clsPurchaseOrderBAL();
                    BAL.SP_STATUS = "UpdateApproval";
                    BAL.Po_Key = clsConvert.GetType<decimal>(Row.Cells["Po_Key"].Value);
                    BAL.Po_ApproveStatus = "Pending";
                    int result = BAL.DataOperation(BAL, null);
                    // If the update returns zero or less, nothing is shown and the grid is not
                    // reloaded.
                    if (result > 0)
                    {
                        BindControls();
                    }
                }
                else if (dgvPurchaseOrder.Columns[e.ColumnIndex].Name == "ResendForApprove")
                {
                    clsCommon.ShowMessage("This Purchase Order Is Already In '" + clsConvert.GetType<string>(Row.Cells["Po_ApproveStatus"].Value) + "'.\nYou can't Resent For Approve.");
                    return;
                }
            }
            catch (Exception ex)
            {
                var st = new System.Diagnostics.StackTrace(ex, true);
                clsCommon.ShowErrorMessage(ex.Message);

            }
        }

        /// <summary>
        /// Sets the resend button's tooltip from the hidden Po_ApproveStatusRemark column of the
        /// same row.
        /// </summary>
        private void dgvPurchaseOrder_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            try
            {
                if (e.ColumnIndex == dgvPurchaseOrder.Columns["ResendForApprove"].Index)
                {
                    DataGridViewCell cell = dgvPurchaseOrder.Rows[e.RowIndex].Cells[e.ColumnIndex];
                    cell.ToolTipText = clsConvert.GetType<string>(dgvPurchaseOrder.Rows[e.RowIndex].Cells["Po_ApproveStatusRemark"].Value);;
                }
            }
            catch (Exception ex)
            {
                clsCommon.ShowErrorMessage(ex.Message);
            }
        }

        #endregion Event

        #region from Load

        /// <summary>
        /// Applies the user's rights to Add, Edit and Delete, keyed by the form's Name, before the
        /// first load.
        /// </summary>
        private void frmPurchaseOrderList_Load(object sender, EventArgs e)
        {
            try
            {
                clsCommon.SetTransactionUserRights(this.Name, btnAdd, btnEdit, btnDelete);
                BindControls();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
        }
        #endregion

        /// <summary>
        /// Prints the current row's order; the date range is fixed to today. The viewer is shown
        /// modeless, so several reports can be open at once.
        /// </summary>
        private void btnPrintOriginal_Click(object sender, EventArgs e)
        {
            if (dgvPurchaseOrder.Rows.Count > 0)
            {

                decimal Key = clsConvert.GetType<decimal>(dgvPurchaseOrder.CurrentRow.Cells["Po_Key"].Value);
                clsReportBAL BAL = new clsReportBAL();
                DataTable dt = new DataTable();
                BAL.TypeId = Key;
                BAL.FromDate = DateTime.Now.Date;
                BAL.ToDate = DateTime.Now.Date;
                dt = BAL.GetPurchaseOrderBillDataTable(BAL, null);
                frmReportViewer frmReportViewer = new frmReportViewer(dt, "rptPurchaseOrderReport.rdlc", "Purchase Order", "", "", "");
                frmReportViewer.Show();
            }
        }

        /// <summary>
        /// Date changes take effect only through this button, while a status change in the combo
        /// requeries at once.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            FillGrid();
        }

        private void cmbApprovalStatus_SelectedIndexChanged(object sender, EventArgs e)
        {
            FillGrid();
        }
    }
}
