/*
 * Shows the sales order list for the current year and branch and routes each row action to the
 * matching dialog or data call. On load, user rights are applied to the Add, Edit and Delete
 * buttons, then BindControls fills the grid through the shared clsSalesOrderBAL. Add, Edit and
 * View open frmSalesOrderMaster in the matching TR_MODE, with the row key passed as Id for Edit
 * and View. Delete sets TR_MODE before calling Operation, which confirms and then deletes. The
 * grid reloads after a successful change. Clicking the Resend for Approve button cell moves an
 * "Unapprove" order back to "Pending", and Pick Note opens a report for the selected row.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ERPControls;
using Pos.Bal;
using Pos.Model;
using POS;
using Pos.Ui.Report;
using Pos.Model.Master;
using Pos.Bal.Master;

namespace Pos.Ui
{
    /// <summary>
    /// Form for display sales order list
    /// </summary>
    public partial class frmSalesOrderList : POS.eForm
    {
        #region Declaration
        /// <summary>
        /// Shared by FillGrid and Operation, so each call sets SP_STATUS and the keys it needs
        /// first; values set by one call stay on the object for the next.
        /// </summary>
        clsSalesOrderBAL obj = new clsSalesOrderBAL();
        #endregion

        #region Constructor
        /// <summary>
        /// Constructor call for initialize all landmark of code writable from design or control
        /// </summary>
        public frmSalesOrderList()
        {
            InitializeComponent();
        }
        #endregion
        #region Events
        /// <summary>
        /// Load call before every process
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmPurchaseOrderList_Load(object sender, EventArgs e)
        {
            try
            {
                // Rights are applied before binding and cover only Add, Edit and Delete, keyed by
                // the form's Name; View and Pick Note are not passed.
                clsCommon.SetTransactionUserRights(this.Name, btnAdd, btnEdit, btnDelete);
                BindControls();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
        }
        #endregion

        #region Methods
        /// <summary>
        /// For fill grid
        /// </summary>
        private void BindControls()
        {
            try
            {
                // Single refresh point: Load, a successful delete, an OK from the Add or Edit
                // dialog and a successful resend all reload through here.
                FillGrid();
            }
            catch (Exception ex)
            {
                clsCommon.ShowErrorMessage(ex.Message);
            }
        }
        /// <summary>
        /// For fill grid
        /// </summary>
        private void FillGrid()
        {
            try
            {
                // The returned table's column names must match the grid columns' DataPropertyName
                // values, because the handlers below read hidden bound cells such as Po_Key,
                // Po_ApproveStatus and Po_ApproveStatusRemark.
                obj.SP_STATUS = "FILL_GRID_PURCHASE";
                obj.Po_YearId = clsGlobal.YearId;
                obj.Po_BmId = clsGlobal.BranchId;
                // Binding raises DataBindingComplete, which colours the unapproved rows after each
                // reload.
                clsCommon.BindeDataGridView(dgvPurchaseOrder, (obj.GetDataTable(obj)));
                dgvPurchaseOrder.Refresh();
            }
            catch (Exception ex)
            {
                StackTrace trace = new StackTrace(ex, true);
                clsCommon.ShowErrorMessage(ex.Message);
            }
        }
        /// <summary>
        ///For Operation 
        /// </summary>
        void Operation()
        {
            try
            {
                // Confirmation comes first. After it, only DELETE mode reaches the data layer, and
                // btnDelete_Click sets that mode just before calling here.
                if (clsCommon.ShowDeleteConfirmation() == DialogResult.Yes)
                {
                    if (TR_MODE == POS.TRANSACTIONMODE.DELETE)
                    {
                        obj.SP_STATUS = "Delete";
                        // Key comes from the hidden PO_KEY column of the selected row.
                        obj.Po_Key = clsConvert.GetType<decimal>(this.dgvPurchaseOrder.CurrentRow.Cells["PO_KEY"].Value);
                        int Result = obj.DataOperation(obj, null);

                        // A result above zero counts as success: it shows the mode's message and
                        // reloads. Zero or less shows the mode's error message and leaves the grid
                        // as it is.
                        if (Result > 0)
                        {
                            clsCommon.ShowMessage(TR_MODE);
                            this.BindControls();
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
                StackTrace trace = new StackTrace(ex, true);
                clsCommon.ShowErrorMessage(ex.Message);
            }
        }
        #endregion
        #region Buttons
        /// <summary>
        /// For Add New Record
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                frmSalesOrderMaster frm = new frmSalesOrderMaster();
                frm.TR_MODE = POS.TRANSACTIONMODE.NEW;
                // The grid reloads only when the dialog returns OK, so cancelling leaves the list
                // untouched.
                if (frm.ShowDialog() == DialogResult.OK)
                    BindControls();
            }
            catch (Exception ex)
            {
                StackTrace trace = new StackTrace(ex, true);
                clsCommon.ShowErrorMessage(ex.Message);
            }
        }
        /// <summary>
        /// For Edit Record
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvPurchaseOrder.Rows.Count == 0)
                {
                    clsCommon.ShowErrorMessage("No Row Found For Editting !");
                    return;
                }

                frmSalesOrderMaster frm = new frmSalesOrderMaster();
                frm.TR_MODE = POS.TRANSACTIONMODE.EDIT;

                // The dialog loads the record from this Id, read as a decimal from the hidden
                // PO_KEY cell of the selected row.
                frm.Id = clsConvert.GetType<decimal>(this.dgvPurchaseOrder.CurrentRow.Cells["PO_KEY"].Value);
                if (frm.ShowDialog() == DialogResult.OK)
                    BindControls();
            }
            catch (Exception ex)
            {
                StackTrace trace = new StackTrace(ex, true);
                clsCommon.ShowErrorMessage(ex.Message);
            }
        }
        /// <summary>
        /// For Delete Record
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (dgvPurchaseOrder.Rows.Count == 0)
            {
                clsCommon.ShowErrorMessage("No Row Found For Deleting !");
                return;
            }

            // TR_MODE belongs to the base form; setting it here is what lets Operation pass its
            // mode check.
            TR_MODE = POS.TRANSACTIONMODE.DELETE;
            Operation();

        }
        /// <summary>
        /// For show Record
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnView_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvPurchaseOrder.Rows.Count == 0)
                {
                    clsCommon.ShowErrorMessage("No Row Found For Viewing !");
                    return;
                }
                if (dgvPurchaseOrder.CurrentRow == null) return;

                frmSalesOrderMaster frm = new frmSalesOrderMaster();
                frm.TR_MODE = POS.TRANSACTIONMODE.VIEW;

                frm.Id = clsConvert.GetType<decimal>(this.dgvPurchaseOrder.CurrentRow.Cells["PO_KEY"].Value);
                // View-mode dialog; its result is ignored and the grid is not reloaded.
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                StackTrace trace = new StackTrace(ex, true);
                clsCommon.ShowErrorMessage(ex.Message);
            }
        }
        #endregion
        private void dgvPurchaseOrder_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Double-clicking any cell goes through the Edit button's handler, so it follows the
            // same path as a click on Edit.
            this.btnEdit.PerformClick();
        }
        private void dgvPurchaseOrder_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Runs after each bind. A row turns light green only when its hidden Po_ApproveStatus
            // equals "Unapprove" exactly; every other row keeps the default style.
            foreach (DataGridViewRow Dr in dgvPurchaseOrder.Rows)
            {
                if (clsConvert.GetType<string>(Dr.Cells["Po_ApproveStatus"].Value) == "Unapprove")
                {
                    Dr.DefaultCellStyle.BackColor = Color.LightGreen;
                }
            }
        }
        private void dgvPurchaseOrder_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Header clicks arrive with RowIndex -1 and are ignored.
                if (e.RowIndex < 0)
                    return;
                var row = dgvPurchaseOrder.Rows[e.RowIndex];
                // Resend works only for rows marked "Unapprove". It goes through
                // clsPurchaseOrderBAL with "UpdateApproval" to set the status to "Pending" for
                // this key, then reloads so the grid shows the stored status.
                if (dgvPurchaseOrder.Columns[e.ColumnIndex].Name == "ResendForApprove" && clsConvert.GetType<string>(row.Cells["Po_ApproveStatus"].Value) == "Unapprove")
                {
                    var objPO = new clsPurchaseOrderBAL();
                    objPO.SP_STATUS = "UpdateApproval";
                    objPO.Po_Key = clsConvert.GetType<decimal>(row.Cells["Po_Key"].Value);
                    objPO.Po_ApproveStatus = "Pending";
                    int Result = objPO.DataOperation(objPO, null);
                    if (Result > 0)
                    {
                        BindControls();
                    }
                }
                else if (dgvPurchaseOrder.Columns[e.ColumnIndex].Name == "ResendForApprove")
                {
                    clsCommon.ShowMessage("This Purchase Order Is Already In '" + clsConvert.GetType<string>(row.Cells["Po_ApproveStatus"].Value) + "'.\nYou can't Resent For Approve.");
                    return;
                }
            }
            catch (Exception ex)
            {
                StackTrace trace = new StackTrace(ex, true);
                clsCommon.ShowErrorMessage(ex.Message);
            }
        }
        private void dgvPurchaseOrder_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            try
            {
                // For the Resend button cell, the tooltip is taken from the same row's hidden
                // Po_ApproveStatusRemark value.
                if (e.ColumnIndex == dgvPurchaseOrder.Columns["ResendForApprove"].Index)
                {
                    var cell = dgvPurchaseOrder.Rows[e.RowIndex].Cells[e.ColumnIndex];
                    cell.ToolTipText = clsConvert.GetType<string>(dgvPurchaseOrder.Rows[e.RowIndex].Cells["Po_ApproveStatusRemark"].Value);
                }
            }
            catch (Exception ex)
            {
                clsCommon.ShowErrorMessage(ex.Message);
            }
        }
        /// <summary>
        /// For pick note
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPickNote_Click(object sender, EventArgs e)
        {
            if (dgvPurchaseOrder.Rows.Count == 0)
            {
                clsCommon.ShowErrorMessage("No Row Found For Pick Note !");
                return;
            }
            else if (dgvPurchaseOrder.Rows.Count > 0)
            {
                // The pick note is built from the selected row's key, with FromDate and ToDate
                // both set to today's date.
                decimal Po_Key = clsConvert.GetType<decimal>(this.dgvPurchaseOrder.CurrentRow.Cells["Po_Key"].Value);
                clsReportBAL objRBal = new clsReportBAL();
                DataTable dtblPickNote = new DataTable();
                objRBal.TypeId = Po_Key;
                objRBal.FromDate = DateTime.Now.Date;
                objRBal.ToDate = DateTime.Now.Date;
                dtblPickNote = objRBal.GetPickNote(objRBal);
                // The report data goes to rptPickNote.rdlc. Show opens the viewer without
                // blocking, so the list stays usable while the report is open.
                frmReportViewer frm1 = new frmReportViewer(dtblPickNote, "rptPickNote.rdlc", "Pick Note", "0", "0", "");
                frm1.Show();
            }
        }
    }
}
