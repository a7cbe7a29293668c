/*
 * Lists order records for the current year and branch in a read-only grid and drives add, edit,
 * view, delete, resend-for-approval and pick-note printing for the selected row. On load, user
 * rights are applied to the Add, Edit and Delete buttons, then FillGrid fetches a DataTable
 * through the shared clsSalesOrderBAL field and binds it. When binding completes, rows whose
 * hidden approve status is "Unapprove" are tinted. Row actions read the record key from the
 * current row's hidden key column. A change that reports success reloads the grid through
 * BindControls.
 */
using Pos.Bal;
using Pos.Bal.Master;
using Pos.Model.Master;
using POS;
using System;
using System.Data;
using System.Diagnostics;
using System.Windows.Forms;
using Pos.Model;
using Pos.Ui.Report;
using ERPControls;
namespace Pos.Ui
{
    public class frmChallanList : POS.eForm
    {
        private ERPControls.eDataGridView dgvPurchaseOrder;
        private ERPControls.eNormalPanel eNormalPanel1;
        private ERPControls.btnView btnView;
        private ERPControls.btnEdit btnEdit;
        private global::btnAdd btnAdd;
        private ERPControls.btnDelete btnDelete;
        private System.Windows.Forms.DataGridViewTextBoxColumn PO_NO;
        private System.Windows.Forms.DataGridViewTextBoxColumn Po_ApproveStatusRemark;
        private System.Windows.Forms.DataGridViewTextBoxColumn PO_KEY;
        private System.Windows.Forms.DataGridViewTextBoxColumn PO_VEN_NAME;
        private System.Windows.Forms.DataGridViewTextBoxColumn PO_DEL_DATE;
        private System.Windows.Forms.DataGridViewTextBoxColumn PO_CUR;
        private System.Windows.Forms.DataGridViewTextBoxColumn PO_EXCH_RATE;
        private System.Windows.Forms.DataGridViewTextBoxColumn PO_BASIC_VAL;
        private System.Windows.Forms.DataGridViewTextBoxColumn PO_TOT_VAL;
        private System.Windows.Forms.DataGridViewTextBoxColumn PO_DATE;
        private System.Windows.Forms.DataGridViewTextBoxColumn PO_REF_NO;
        private System.Windows.Forms.DataGridViewTextBoxColumn PO_REF_DATE;
        private System.Windows.Forms.DataGridViewTextBoxColumn PO_REV_NO;
        private System.Windows.Forms.DataGridViewTextBoxColumn PO_CATE;
        private System.Windows.Forms.DataGridViewTextBoxColumn PO_TYPE1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Po_Type2;
        private System.Windows.Forms.DataGridViewTextBoxColumn PO_ENQ_MODE;
        private System.Windows.Forms.DataGridViewTextBoxColumn PO_QT_NO;
        private System.Windows.Forms.DataGridViewTextBoxColumn Po_ApproveStatus;
        private System.Windows.Forms.DataGridViewTextBoxColumn PO_CREATED_DT;
        private System.Windows.Forms.DataGridViewTextBoxColumn U_NAME;
        private System.Windows.Forms.DataGridViewButtonColumn ResendForApprove;
        private System.Windows.Forms.DataGridViewTextBoxColumn Po_SynchStatus;
        private System.Windows.Forms.DataGridViewTextBoxColumn Poh_ApproveStatus;
        private System.Windows.Forms.DataGridViewTextBoxColumn Poh_Remarks;
        private System.Windows.Forms.DataGridViewTextBoxColumn Poh_SalesOrderNo;
        private ERPControls.btnPrint btnPickNote;
        /// <summary>
        /// Data object shared by FillGrid and Operation. Its SP_STATUS, key and filter properties
        /// stay set between calls, so each caller overwrites the fields it needs before using it.
        /// </summary>
        Pos.Bal.clsSalesOrderBAL obj = new Pos.Bal.clsSalesOrderBAL();
        System.ComponentModel.IContainer components = null;
        public frmChallanList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Applies rights for this form's Name first, then loads the grid. An exception from either
        /// step is shown in a plain MessageBox rather than through clsCommon.
        /// </summary>
        private void frmPurchaseOrderList_Load(object sender, EventArgs e)
        {
            try
            {
                clsCommon.SetTransactionUserRights(this.Name, btnAdd, btnEdit, btnDelete);
                this.BindControls();
            }
            catch (Exception Ex)
            { MessageBox.Show(Ex.Message.ToString()); }
        }

        /// <summary>
        /// Common reload path, called on load and after each successful add, edit, delete or
        /// resend.
        /// </summary>
        private void BindControls()
        {
            try
            {
                this.FillGrid();
            }
            catch (Exception Ex)
            { clsCommon.ShowErrorMessage(Ex.Message); }
        }

        /// <summary>
        /// Queries by the year and branch held in clsGlobal and binds the returned DataTable to the
        /// grid.
        /// </summary>
        private void FillGrid()
        {
            try
            {
                // Must be reset on every load, because Operation leaves "Delete" in the shared
                // object.
                obj.SP_STATUS = "FILL_GRID_PURCHASE";
                obj.Po_YearId = clsGlobal.YearId;
                obj.Po_BmId = clsGlobal.BranchId;
                DataTable dt = obj.GetDataTable(obj);
                clsCommon.BindeDataGridView(dgvPurchaseOrder, dt, false);
                dgvPurchaseOrder.Refresh();
            }
            catch (Exception Ex)
            {
                StackTrace st = new StackTrace(Ex, true);
                clsCommon.ShowErrorMessage(Ex.Message);
            }
        }

        /// <summary>
        /// Asks for confirmation before checking the mode. A database write happens only on Yes
        /// while TR_MODE is DELETE. A positive count from DataOperation counts as success and
        /// triggers a reload. Zero or less shows the mode's error message.
        /// </summary>
        private void Operation()
        {
            try
            {
                if (clsCommon.ShowDeleteConfirmation() == System.Windows.Forms.DialogResult.Yes)
                {
                    if (this.TR_MODE == POS.TRANSACTIONMODE.DELETE)
                    {
                        obj.SP_STATUS = "Delete";
                        obj.Po_Key = clsConvert.GetType<Decimal>(dgvPurchaseOrder.CurrentRow.Cells["PO_KEY"].Value);
                        int val = obj.DataOperation(obj, null);
                        if (val > 0)
                        {
                            clsCommon.ShowMessage(this.TR_MODE);
                            this.BindControls();
                        }
                        else { clsCommon.ShowErrorMessage(this.TR_MODE); }
                    }
                }
            }
            catch (Exception Ex)
            {
                StackTrace st = new StackTrace(Ex, true);
                clsCommon.ShowErrorMessage(Ex.Message);
            }
        }

        #region Events

        /// <summary>
        /// Opens the master form modally in ADD mode. The grid is reloaded only when the dialog
        /// returns OK, so cancelling leaves it unchanged.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                frmSalesOrderMaster frm = new frmSalesOrderMaster();
                frm.TR_MODE = POS.TRANSACTIONMODE.ADD;
                if (frm.ShowDialog() == DialogResult.OK)
                { this.BindControls(); }
            }
            catch (Exception Ex)
            {
                StackTrace st = new StackTrace(Ex, true);
                clsCommon.ShowErrorMessage(Ex.Message);
            }
        }

        /// <summary>
        /// Works like Add but in EDIT mode, with Id set to the current row's key.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            try
            {
                frmSalesOrderMaster frm = new frmSalesOrderMaster();
                frm.TR_MODE = POS.TRANSACTIONMODE.EDIT;
                frm.Id = clsConvert.GetType<Decimal>(dgvPurchaseOrder.CurrentRow.Cells["PO_KEY"].Value);
                if (frm.ShowDialog() == DialogResult.OK)
                { this.BindControls(); }
            }
            catch (Exception Ex)
            {
                StackTrace st = new StackTrace(Ex, true);
                clsCommon.ShowErrorMessage(Ex.Message);
            }
        }

        /// <summary>
        /// The mode must be set before Operation runs, since Operation only writes in DELETE mode.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            this.TR_MODE = POS.TRANSACTIONMODE.DELETE;
            Operation();
        }

        /// <summary>
        /// Returns early when there is no current row. The record opens in NORMAL mode, and nothing
        /// is reloaded after the dialog closes.
        /// </summary>
        private void btnView_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvPurchaseOrder.CurrentRow == null)
                    return;

                frmSalesOrderMaster frm = new frmSalesOrderMaster();
                frm.TR_MODE = POS.TRANSACTIONMODE.NORMAL;
                frm.Id = clsConvert.GetType<Decimal>(dgvPurchaseOrder.CurrentRow.Cells["PO_KEY"].Value);
                frm.ShowDialog();
            }
            catch (Exception Ex)
            {
                StackTrace st = new StackTrace(Ex, true);
                clsCommon.ShowErrorMessage(Ex.Message);
            }
        }

        /// <summary>
        /// Routing through PerformClick makes a double-click follow the Edit button's state,
        /// because a button that cannot be selected does not raise Click.
        /// </summary>
        private void dgvPurchaseOrder_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            btnEdit.PerformClick();
        }

        /// <summary>
        /// Runs after each bind. A row turns light green only when its status string equals
        /// "Unapprove" exactly. The comparison is an ordinal, case-sensitive string match. All
        /// other rows keep the default style.
        /// </summary>
        private void dgvPurchaseOrder_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            foreach (DataGridViewRow dgvr in dgvPurchaseOrder.Rows)
            {
                if (clsConvert.GetType<string>(dgvr.Cells["Po_ApproveStatus"].Value) == "Unapprove")
                {
                    dgvr.DefaultCellStyle.BackColor = System.Drawing.Color.LightGreen;
                }
            }
        }

        /// <summary>
        /// Acts only on the resend button column and ignores header clicks (row index -1). For an
        /// "Unapprove" row it writes status "Pending" for that key through a purchase-order data
        /// object local to this handler, and reloads on a positive result. For any other status it
        /// shows a message naming the current one. Clicks in other columns do nothing.
        /// </summary>
        private void dgvPurchaseOrder_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex < 0)
                    return;

                DataGridViewRow dgvr = dgvPurchaseOrder.Rows[e.RowIndex];
                if (dgvPurchaseOrder.Columns[e.ColumnIndex].Name == "ResendForApprove" && clsConvert.GetType<string>(dgvr.Cells["Po_ApproveStatus"].Value) == "Unapprove")
                {
                    Pos.Bal.clsPurchaseOrderBAL obj = new Pos.Bal.clsPurchaseOrderBAL();
                    obj.SP_STATUS = "UpdateApproval";
                    obj.Po_Key = clsConvert.GetType<decimal>(dgvr.Cells["Po_Key"].Value);
                    obj.Po_ApproveStatus = "Pending";

                    int val = obj.DataOperation(obj, null);
                    if (val > 0)
                    {
                        BindControls();
                    }
                }
                else if (dgvPurchaseOrder.Columns[e.ColumnIndex].Name == "ResendForApprove")
                {
                    clsCommon.ShowMessage("This Purchase Order Is Already In '" + clsConvert.GetType<string>(dgvr.Cells["Po_ApproveStatus"].Value) + "'.\nYou can't Resent For Approve.");
                    return;
                }
            }
            catch (Exception Ex)
            {
                StackTrace st = new StackTrace(Ex, true);
                clsCommon.ShowErrorMessage(Ex.Message);
            }
        }

        /// <summary>
        /// Raised for every formatted cell, but only the resend column is handled. Its tooltip
        /// shows the row's hidden approval remark, so hovering the button explains the last
        /// approval outcome.
        /// </summary>
        private void dgvPurchaseOrder_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            try
            {
                if (e.ColumnIndex == dgvPurchaseOrder.Columns["ResendForApprove"].Index)
                {
                    DataGridViewCell dc = dgvPurchaseOrder.Rows[e.RowIndex].Cells[e.ColumnIndex];
                    dc.ToolTipText = clsConvert.GetType<string>(dgvPurchaseOrder.Rows[e.RowIndex].Cells["Po_ApproveStatusRemark"].Value);
                }
            }
            catch (Exception Ex)
            {
                clsCommon.ShowErrorMessage(Ex.Message);
            }
        }

        private void btnPrintOriginal_Click(object sender, EventArgs e)
        {
            if (dgvPurchaseOrder.Rows.Count > 0)
            {
                long intBillNo = clsConvert.GetType<long>(dgvPurchaseOrder.CurrentRow.Cells["Po_Key"].Value);
                clsReportBAL repBAL = new clsReportBAL();
                DataTable dt = new DataTable();

                repBAL.TypeId = intBillNo;
                repBAL.FromDate = DateTime.Now.Date;
                repBAL.ToDate = DateTime.Now.Date;
                dt = repBAL.GetPurchaseOrderBillDataTable(repBAL, null);

                Pos.Ui.Report.frmReportViewer frm1 = new Pos.Ui.Report.frmReportViewer(dt, "rptPurchaseOrderReport.rdlc", "Purchase Order", "", "", "");
                frm1.Show();
            }
        }

        /// <summary>
        /// Does nothing when the grid has no rows. Otherwise it passes the current row's key as
        /// TypeId and today's date as both date bounds. The DataTable from GetPickNote is shown
        /// non-modally in the report viewer with rptPickNote.rdlc.
        /// </summary>
        private void btnPickNote_Click(object sender, EventArgs e)
        {
            if (dgvPurchaseOrder.Rows.Count > 0)
            {
                decimal intBillNo = clsConvert.GetType<decimal>(dgvPurchaseOrder.CurrentRow.Cells["Po_Key"].Value);
                clsReportBAL repBAL = new clsReportBAL();
                DataTable dt = new DataTable();

                repBAL.TypeId = intBillNo;
                repBAL.FromDate = DateTime.Now.Date;
                repBAL.ToDate = DateTime.Now.Date;
                dt = repBAL.GetPickNote(repBAL, null);

                Pos.Ui.Report.frmReportViewer frm1 = new Pos.Ui.Report.frmReportViewer(dt, "rptPickNote.rdlc", "Pick Note", "0", "0", "");
                frm1.Show();
            }
        }

        #endregion

        /// <summary>
        /// Disposes the designer container when disposing, then lets the base form release its own
        /// resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the grid and button panel. Key, approve status and approval remark columns are
        /// hidden but still bound, because the handlers read them. The resend column uses
        /// UseColumnTextForButtonValue, so every row shows the same "Resend for Approve" caption
        /// regardless of data. The grid is read-only, single-select and cell-select, so CurrentRow
        /// is the row of the clicked cell. Child indexes are set so the Fill-docked grid sits above
        /// the Bottom-docked panel.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmChallanList));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgvPurchaseOrder = new ERPControls.eDataGridView();
            this.PO_NO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Po_ApproveStatusRemark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PO_KEY = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PO_VEN_NAME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PO_DEL_DATE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PO_CUR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PO_EXCH_RATE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PO_BASIC_VAL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PO_TOT_VAL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PO_DATE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PO_REF_NO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PO_REF_DATE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PO_REV_NO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PO_CATE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PO_TYPE1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Po_Type2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PO_ENQ_MODE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PO_QT_NO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Po_ApproveStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PO_CREATED_DT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.U_NAME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ResendForApprove = new System.Windows.Forms.DataGridViewButtonColumn();
            this.Po_SynchStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Poh_ApproveStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Poh_Remarks = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Poh_SalesOrderNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.eNormalPanel1 = new ERPControls.eNormalPanel();
            this.btnPickNote = new ERPControls.btnPrint();
            this.btnView = new ERPControls.btnView();
            this.btnEdit = new ERPControls.btnEdit();
            this.btnAdd = new btnAdd();
            this.btnDelete = new ERPControls.btnDelete();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPurchaseOrder)).BeginInit();
            this.eNormalPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvPurchaseOrder
            // 
            this.dgvPurchaseOrder.AllowUserToAddRows = false;
            this.dgvPurchaseOrder.AllowUserToDeleteRows = false;
            this.dgvPurchaseOrder.AllowUserToOrderColumns = true;
            this.dgvPurchaseOrder.AllowUserToResizeRows = false;
            this.dgvPurchaseOrder.BackgroundColor = System.Drawing.Color.White;
            this.dgvPurchaseOrder.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvPurchaseOrder.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.LightGray;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvPurchaseOrder.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvPurchaseOrder.ColumnHeadersHeight = 30;
            this.dgvPurchaseOrder.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.PO_NO,
            this.Po_ApproveStatusRemark,
            this.PO_KEY,
            this.PO_VEN_NAME,
            this.PO_DEL_DATE,
            this.PO_CUR,
            this.PO_EXCH_RATE,
            this.PO_BASIC_VAL,
            this.PO_TOT_VAL,
            this.PO_DATE,
            this.PO_REF_NO,
            this.PO_REF_DATE,
            this.PO_REV_NO,
            this.PO_CATE,
            this.PO_TYPE1,
            this.Po_Type2,
            this.PO_ENQ_MODE,
            this.PO_QT_NO,
            this.Po_ApproveStatus,
            this.PO_CREATED_DT,
            this.U_NAME,
            this.ResendForApprove,
            this.Po_SynchStatus,
            this.Poh_ApproveStatus,
            this.Poh_Remarks,
            this.Poh_SalesOrderNo});
            this.dgvPurchaseOrder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvPurchaseOrder.EditOnEnter = true;
            this.dgvPurchaseOrder.EnableHeadersVisualStyles = false;
            this.dgvPurchaseOrder.GridColor = System.Drawing.Color.Black;
            this.dgvPurchaseOrder.Location = new System.Drawing.Point(4, 29);
            this.dgvPurchaseOrder.MultiSelect = false;
            this.dgvPurchaseOrder.Name = "dgvPurchaseOrder";
            this.dgvPurchaseOrder.ReadOnly = true;
            this.dgvPurchaseOrder.RowHeadersVisible = false;
            this.dgvPurchaseOrder.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvPurchaseOrder.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.dgvPurchaseOrder.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvPurchaseOrder.Size = new System.Drawing.Size(963, 560);
            this.dgvPurchaseOrder.StandardTab = true;
            this.dgvPurchaseOrder.TabIndex = 1;
            this.dgvPurchaseOrder.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPurchaseOrder_CellClick);
            this.dgvPurchaseOrder.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPurchaseOrder_CellDoubleClick);
            this.dgvPurchaseOrder.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvPurchaseOrder_CellFormatting);
            this.dgvPurchaseOrder.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgvPurchaseOrder_DataBindingComplete);
            // 
            // PO_NO
            // 
            this.PO_NO.DataPropertyName = "Po_No";
            this.PO_NO.Frozen = true;
            this.PO_NO.HeaderText = "SO No";
            this.PO_NO.Name = "PO_NO";
            this.PO_NO.ReadOnly = true;
            this.PO_NO.Width = 80;
            // 
            // Po_ApproveStatusRemark
            // 
            this.Po_ApproveStatusRemark.DataPropertyName = "Po_ApproveStatusRemark";
            this.Po_ApproveStatusRemark.HeaderText = "Po_ApproveStatusRemark";
            this.Po_ApproveStatusRemark.Name = "Po_ApproveStatusRemark";
            this.Po_ApproveStatusRemark.ReadOnly = true;
            this.Po_ApproveStatusRemark.Visible = false;
            // 
            // PO_KEY
            // 
            this.PO_KEY.DataPropertyName = "Po_Key";
            this.PO_KEY.HeaderText = "PO KEY";
            this.PO_KEY.Name = "PO_KEY";
            this.PO_KEY.ReadOnly = true;
            this.PO_KEY.Visible = false;
            // 
            // PO_VEN_NAME
            // 
            this.PO_VEN_NAME.DataPropertyName = "Vendor_Name";
            this.PO_VEN_NAME.HeaderText = "Customer";
            this.PO_VEN_NAME.MinimumWidth = 42;
            this.PO_VEN_NAME.Name = "PO_VEN_NAME";
            this.PO_VEN_NAME.ReadOnly = true;
            this.PO_VEN_NAME.Width = 200;
            // 
            // PO_DEL_DATE
            // 
            this.PO_DEL_DATE.DataPropertyName = "Po_DelDate";
            this.PO_DEL_DATE.HeaderText = "Delivery Date";
            this.PO_DEL_DATE.Name = "PO_DEL_DATE";
            this.PO_DEL_DATE.ReadOnly = true;
            // 
            // PO_CUR
            // 
            this.PO_CUR.DataPropertyName = "Po_Cur";
            this.PO_CUR.HeaderText = "Currency";
            this.PO_CUR.Name = "PO_CUR";
            this.PO_CUR.ReadOnly = true;
            this.PO_CUR.Visible = false;
            // 
            // PO_EXCH_RATE
            // 
            this.PO_EXCH_RATE.DataPropertyName = "Po_ExchRate";
            this.PO_EXCH_RATE.HeaderText = "Exchange Rate";
            this.PO_EXCH_RATE.Name = "PO_EXCH_RATE";
            this.PO_EXCH_RATE.ReadOnly = true;
            this.PO_EXCH_RATE.Visible = false;
            // 
            // PO_BASIC_VAL
            // 
            this.PO_BASIC_VAL.DataPropertyName = "Po_BasicVal";
            this.PO_BASIC_VAL.HeaderText = "Basic Value";
            this.PO_BASIC_VAL.Name = "PO_BASIC_VAL";
            this.PO_BASIC_VAL.ReadOnly = true;
            // 
            // PO_TOT_VAL
            // 
            this.PO_TOT_VAL.DataPropertyName = "Po_TotVal";
            this.PO_TOT_VAL.HeaderText = "Total value";
            this.PO_TOT_VAL.Name = "PO_TOT_VAL";
            this.PO_TOT_VAL.ReadOnly = true;
            // 
            // PO_DATE
            // 
            this.PO_DATE.DataPropertyName = "Po_CreatedDt";
            this.PO_DATE.HeaderText = "SO Date";
            this.PO_DATE.Name = "PO_DATE";
            this.PO_DATE.ReadOnly = true;
            // 
            // PO_REF_NO
            // 
            this.PO_REF_NO.DataPropertyName = "Po_RefNo";
            this.PO_REF_NO.HeaderText = "SO Ref No";
            this.PO_REF_NO.Name = "PO_REF_NO";
            this.PO_REF_NO.ReadOnly = true;
            // 
            // PO_REF_DATE
            // 
            this.PO_REF_DATE.DataPropertyName = "Po_RefDate";
            this.PO_REF_DATE.HeaderText = "Ref. Date";
            this.PO_REF_DATE.Name = "PO_REF_DATE";
            this.PO_REF_DATE.ReadOnly = true;
            // 
            // PO_REV_NO
            // 
            this.PO_REV_NO.DataPropertyName = "Po_RevNo";
            this.PO_REV_NO.HeaderText = "Rev No";
            this.PO_REV_NO.Name = "PO_REV_NO";
            this.PO_REV_NO.ReadOnly = true;
            this.PO_REV_NO.Visible = false;
            // 
            // PO_CATE
            // 
            this.PO_CATE.DataPropertyName = "Po_Cate";
            this.PO_CATE.HeaderText = "Category";
            this.PO_CATE.Name = "PO_CATE";
            this.PO_CATE.ReadOnly = true;
            this.PO_CATE.Visible = false;
            // 
            // PO_TYPE1
            // 
            this.PO_TYPE1.DataPropertyName = "PO_TYPE_1";
            this.PO_TYPE1.HeaderText = "SO Type";
            this.PO_TYPE1.Name = "PO_TYPE1";
            this.PO_TYPE1.ReadOnly = true;
            this.PO_TYPE1.Visible = false;
            // 
            // Po_Type2
            // 
            this.Po_Type2.DataPropertyName = "PO_TYPE_2";
            this.Po_Type2.HeaderText = "SO_TYPE2";
            this.Po_Type2.Name = "Po_Type2";
            this.Po_Type2.ReadOnly = true;
            this.Po_Type2.Visible = false;
            // 
            // PO_ENQ_MODE
            // 
            this.PO_ENQ_MODE.DataPropertyName = "Po_EnqMode";
            this.PO_ENQ_MODE.HeaderText = "Inquiry Mode";
            this.PO_ENQ_MODE.Name = "PO_ENQ_MODE";
            this.PO_ENQ_MODE.ReadOnly = true;
            this.PO_ENQ_MODE.Visible = false;
            // 
            // PO_QT_NO
            // 
            this.PO_QT_NO.DataPropertyName = "Po_QtNo";
            this.PO_QT_NO.HeaderText = "QTNo";
            this.PO_QT_NO.Name = "PO_QT_NO";
            this.PO_QT_NO.ReadOnly = true;
            this.PO_QT_NO.Visible = false;
            // 
            // Po_ApproveStatus
            // 
            this.Po_ApproveStatus.DataPropertyName = "Po_ApproveStatus";
            this.Po_ApproveStatus.HeaderText = "Approve Status";
            this.Po_ApproveStatus.Name = "Po_ApproveStatus";
            this.Po_ApproveStatus.ReadOnly = true;
            this.Po_ApproveStatus.Visible = false;
            this.Po_ApproveStatus.Width = 82;
            // 
            // PO_CREATED_DT
            // 
            this.PO_CREATED_DT.DataPropertyName = "Po_CreatedDt";
            this.PO_CREATED_DT.HeaderText = "Created On";
            this.PO_CREATED_DT.Name = "PO_CREATED_DT";
            this.PO_CREATED_DT.ReadOnly = true;
            // 
            // U_NAME
            // 
            this.U_NAME.DataPropertyName = "User_Name";
            this.U_NAME.HeaderText = "Created By";
            this.U_NAME.Name = "U_NAME";
            this.U_NAME.ReadOnly = true;
            // 
            // ResendForApprove
            // 
            this.ResendForApprove.DataPropertyName = "ResendForApprove";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.NullValue = "Resend for Approve";
            this.ResendForApprove.DefaultCellStyle = dataGridViewCellStyle2;
            this.ResendForApprove.HeaderText = "Resend for Approve";
            this.ResendForApprove.Name = "ResendForApprove";
            this.ResendForApprove.ReadOnly = true;
            this.ResendForApprove.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ResendForApprove.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.ResendForApprove.UseColumnTextForButtonValue = true;
            this.ResendForApprove.Width = 120;
            // 
            // Po_SynchStatus
            // 
            this.Po_SynchStatus.DataPropertyName = "Po_SynchStatus";
            this.Po_SynchStatus.HeaderText = "Synch Status";
            this.Po_SynchStatus.Name = "Po_SynchStatus";
            this.Po_SynchStatus.ReadOnly = true;
            this.Po_SynchStatus.Visible = false;
            // 
            // Poh_ApproveStatus
            // 
            this.Poh_ApproveStatus.DataPropertyName = "Poh_ApproveStatus";
            this.Poh_ApproveStatus.HeaderText = "cPOS Status";
            this.Poh_ApproveStatus.Name = "Poh_ApproveStatus";
            this.Poh_ApproveStatus.ReadOnly = true;
            this.Poh_ApproveStatus.Visible = false;
            // 
            // Poh_Remarks
            // 
            this.Poh_Remarks.DataPropertyName = "Poh_Remarks";
            this.Poh_Remarks.HeaderText = "cPOS Remarks";
            this.Poh_Remarks.Name = "Poh_Remarks";
            this.Poh_Remarks.ReadOnly = true;
            this.Poh_Remarks.Visible = false;
            // 
            // Poh_SalesOrderNo
            // 
            this.Poh_SalesOrderNo.DataPropertyName = "Poh_SalesOrderNo";
            this.Poh_SalesOrderNo.HeaderText = "cPOS SoNo";
            this.Poh_SalesOrderNo.Name = "Poh_SalesOrderNo";
            this.Poh_SalesOrderNo.ReadOnly = true;
            // 
            // eNormalPanel1
            // 
            this.eNormalPanel1.BackColor = System.Drawing.Color.White;
            this.eNormalPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.eNormalPanel1.Controls.Add(this.btnPickNote);
            this.eNormalPanel1.Controls.Add(this.btnView);
            this.eNormalPanel1.Controls.Add(this.btnEdit);
            this.eNormalPanel1.Controls.Add(this.btnAdd);
            this.eNormalPanel1.Controls.Add(this.btnDelete);
            this.eNormalPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.eNormalPanel1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.eNormalPanel1.Location = new System.Drawing.Point(4, 589);
            this.eNormalPanel1.Name = "eNormalPanel1";
            this.eNormalPanel1.Size = new System.Drawing.Size(963, 48);
            this.eNormalPanel1.TabIndex = 2;
            // 
            // btnPickNote
            // 
            this.btnPickNote.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnPickNote.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnPickNote.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPickNote.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.btnPickNote.Image = ((System.Drawing.Image)(resources.GetObject("btnPickNote.Image")));
            this.btnPickNote.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPickNote.Location = new System.Drawing.Point(628, 8);
            this.btnPickNote.Name = "btnPickNote";
            this.btnPickNote.Size = new System.Drawing.Size(97, 31);
            this.btnPickNote.TabIndex = 12;
            this.btnPickNote.Text = "&Pick Note";
            this.btnPickNote.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnPickNote.UseVisualStyleBackColor = true;
            this.btnPickNote.Click += new System.EventHandler(this.btnPickNote_Click);
            // 
            // btnView
            // 
            this.btnView.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnView.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnView.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnView.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnView.Image = ((System.Drawing.Image)(resources.GetObject("btnView.Image")));
            this.btnView.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnView.Location = new System.Drawing.Point(532, 8);
            this.btnView.Name = "btnView";
            this.btnView.Size = new System.Drawing.Size(85, 31);
            this.btnView.TabIndex = 3;
            this.btnView.Text = "&View";
            this.btnView.UseVisualStyleBackColor = true;
            this.btnView.Click += new System.EventHandler(this.btnView_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnEdit.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnEdit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEdit.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnEdit.Image = ((System.Drawing.Image)(resources.GetObject("btnEdit.Image")));
            this.btnEdit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEdit.Location = new System.Drawing.Point(340, 8);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(85, 31);
            this.btnEdit.TabIndex = 1;
            this.btnEdit.Text = "&Edit";
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnAdd.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAdd.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAdd.Image = ((System.Drawing.Image)(resources.GetObject("btnAdd.Image")));
            this.btnAdd.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAdd.Location = new System.Drawing.Point(244, 8);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(85, 31);
            this.btnAdd.TabIndex = 0;
            this.btnAdd.Text = "&Add";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnDelete.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDelete.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDelete.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete.Image")));
            this.btnDelete.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDelete.Location = new System.Drawing.Point(436, 8);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(85, 31);
            this.btnDelete.TabIndex = 2;
            this.btnDelete.Text = "&Delete";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // frmChallanList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(971, 641);
            this.Controls.Add(this.dgvPurchaseOrder);
            this.Controls.Add(this.eNormalPanel1);
            this.Name = "frmChallanList";
            this.Text = "Purchase Order Details";
            this.Load += new System.EventHandler(this.frmPurchaseOrderList_Load);
            this.Controls.SetChildIndex(this.eNormalPanel1, 0);
            this.Controls.SetChildIndex(this.dgvPurchaseOrder, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dgvPurchaseOrder)).EndInit();
            this.eNormalPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
