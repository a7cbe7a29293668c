/*
 * Lists purchase indents or purchase orders returned by an approval-setting query for the current
 * year and branch, and lets the user approve, unapprove or cancel them row by row. On load, the
 * document-type combo is cut down to one entry chosen by Prefix and then locked. Selecting that
 * entry fires the handler that fills the main grid through the indent or order business object and
 * sets which columns fit that type. Clicking a button column sends that column's name as the new
 * status for the row's key, then reloads the grid. Double-clicking a row opens a separate detail
 * dialog for that row's key.
 */
using ERPControls;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Pos.Model;
using Pos.Bal;
using Pos.Ui.Classes;

namespace Pos.Ui.Transaction.Purchase
{
    /// <summary>
    /// Screen form built on POS.eForm; all of its behaviour hangs off the Load event, the combo's
    /// SelectedIndexChanged and the main grid's click and double-click events, which are wired in
    /// InitializeComponent.
    /// </summary>
    public class frmApprovalSetting : POS.eForm
    {
        private ERPControls.ePanelOnlyCaption ePanelOnlyCaption1;
        private ERPControls.eComboBox cmbDocumentType;
        private ERPControls.eLabel eLabel1;
        private ERPControls.ePanelOnlyCaption ePanelOnlyCaption2;
        /// <summary>
        /// Main grid. Its column Name values ("Approve", "Unapprove", "Cancel", "Ind_Key",
        /// "Po_Key", and the columns whose visibility is toggled) are looked up by string in the
        /// handlers, so renaming a column in the designer breaks those lookups at run time.
        /// </summary>
        private ERPControls.eDataGridView dgvApprovalSettingItemDetail;
        /// <summary>
        /// Caption panel holding the two item grids and an Ok button; it is hidden on load, on
        /// every document-type change and when Ok is pressed.
        /// </summary>
        private ERPControls.ePanelOnlyCaption PnlPopup;
        private ERPControls.eTransactionDataGridView dgvPoItemDetails;
        private System.Windows.Forms.DataGridViewTextBoxColumn Pi_PiQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn Pi_ShortCloseQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn PI_SR_NO;
        private System.Windows.Forms.DataGridViewTextBoxColumn PI_PO_KEY;
        private System.Windows.Forms.DataGridViewTextBoxColumn PI_ITEM_ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn PI_KEY;
        private System.Windows.Forms.DataGridViewTextBoxColumn PI_INDD_KEY;
        private System.Windows.Forms.DataGridViewTextBoxColumn PI_ITEM_CODE;
        private System.Windows.Forms.DataGridViewTextBoxColumn PI_IND_SR_NO;
        private System.Windows.Forms.DataGridViewTextBoxColumn PI_IND_KEY;
        private System.Windows.Forms.DataGridViewTextBoxColumn PI_ITEM_DESC;
        private System.Windows.Forms.DataGridViewTextBoxColumn MM_ManufactureBy;
        private System.Windows.Forms.DataGridViewTextBoxColumn MM_MarketingBy;
        private System.Windows.Forms.DataGridViewTextBoxColumn PI_IND_NO;
        private System.Windows.Forms.DataGridViewTextBoxColumn PI_UOM_ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn UOM_CODE;
        private ERPControls.eDataGridViewTextBoxColumn PI_QTY;
        private ERPControls.eDataGridViewTextBoxColumn PI_RATE;
        private ERPControls.eDataGridViewTextBoxColumn PI_DISC;
        private ERPControls.eDataGridViewTextBoxColumn PI_DISC_AMT;
        private ERPControls.eDataGridViewTextBoxColumn PI_AMT;
        private ERPControls.eDataGridViewTextBoxColumn Pi_Tax_Amount;
        private ERPControls.eDataGridViewTextBoxColumn PI_Net_Amt;
        private ERPControls.eDataGridViewTextBoxColumn PI_INDD_QTY;
        private System.Windows.Forms.DataGridViewTextBoxColumn PO_OBJ;
        private ERPControls.eTransactionDataGridView dgvIntentItemDetails;
        private System.Windows.Forms.DataGridViewTextBoxColumn INDD_SR_NO;
        private System.Windows.Forms.DataGridViewTextBoxColumn INDD_IND_KEY;
        private System.Windows.Forms.DataGridViewTextBoxColumn INDD_KEY;
        private ERPControls.eDataGridViewTextBoxColumn INDD_ACCEPTED_QTY;
        private System.Windows.Forms.DataGridViewTextBoxColumn INDS_DATE;
        private System.Windows.Forms.DataGridViewTextBoxColumn ITM_LEAD_TIME;
        private System.Windows.Forms.DataGridViewTextBoxColumn INDD_ITM_ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn cmbcode;
        private System.Windows.Forms.DataGridViewTextBoxColumn cmbDesc;
        private System.Windows.Forms.DataGridViewTextBoxColumn UOM_Name;
        private System.Windows.Forms.DataGridViewTextBoxColumn INDD_UOM;
        private ERPControls.eDataGridViewTextBoxColumn INDD_CUR_STK;
        private ERPControls.eDataGridViewTextBoxColumn INDD_QTY;
        private System.Windows.Forms.DataGridViewTextBoxColumn INDD_LEAD_TIME;
        private ERPControls.eDataGridViewTextBoxColumn IND_OLD_QTY;
        private ERPControls.eNormalPanel NormalPanelForItem;
        private ERPControls.btnOk btnOk1;
        /// <summary>
        /// The Approve, Unapprove and Cancel button columns show their caption through NullValue,
        /// and each column's Name is the exact status string sent to the business layer.
        /// </summary>
        private System.Windows.Forms.DataGridViewButtonColumn Approve;
        private System.Windows.Forms.DataGridViewButtonColumn Unapprove;
        private System.Windows.Forms.DataGridViewButtonColumn Cancel;
        private System.Windows.Forms.DataGridViewTextBoxColumn Ind_No;
        private System.Windows.Forms.DataGridViewTextBoxColumn Po_No;
        private System.Windows.Forms.DataGridViewTextBoxColumn ApprovalDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn Ind_RefNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn Ind_RefDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn Vendor_Name;
        private System.Windows.Forms.DataGridViewTextBoxColumn VendAdd_Addr1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Po_BasicVal;
        private System.Windows.Forms.DataGridViewTextBoxColumn Po_TotVal;
        private System.Windows.Forms.DataGridViewTextBoxColumn Ind_Remarks;
        private System.Windows.Forms.DataGridViewTextBoxColumn User_Name;
        private System.Windows.Forms.DataGridViewTextBoxColumn Ind_Key;
        private System.Windows.Forms.DataGridViewTextBoxColumn Po_Key;
        /// <summary>
        /// Shared business objects that carry the grid-fill parameters (SP_STATUS, year, branch);
        /// both the combo handler and the post-update reload set all three fields before each
        /// query.
        /// </summary>
        clsPurchaseIndentBAL objclsPurchaseIndentBAL = new clsPurchaseIndentBAL();
        clsPurchaseOrderBAL objclsPurchaseOrderBAL = new clsPurchaseOrderBAL();
        private System.ComponentModel.IContainer components = null;
        public frmApprovalSetting()
        {
            InitializeComponent();
        }
        /// <summary>
        /// The order matters: BindDocumentType triggers the first grid fill, and only after that is
        /// the item popup hidden.
        /// </summary>
        private void frmApprovalSetting_Load(object sender, EventArgs e)
        {
            BindDocumentType();
            PnlPopup.Visible = false;
        }
        /// <summary>
        /// Replaces the designer's three combo items with a single item, so index 0 is the only
        /// valid selection. Clearing the items resets the selection to -1, so setting SelectedIndex
        /// to 0 raises SelectedIndexChanged and loads the grid. The combo is then disabled, so the
        /// document type is fixed by Prefix for the life of the form.
        /// </summary>
        private void BindDocumentType()
        {
            try
            {
                cmbDocumentType.Items.Clear();
                if (Prefix == "IND")
                {
                    cmbDocumentType.Items.Insert(0, "Purchase Indent");
                }
                else
                {
                    cmbDocumentType.Items.Insert(0, "Purchase Order");
                }
                cmbDocumentType.SelectedIndex = 0;
                cmbDocumentType.Enabled = false;
            }
            catch
            {
            }
        }
        private void CLEAR_CONTROL()
        {
            try
            {
                clear();
            }
            catch (System.Exception ex)
            {
                clsCommon.ShowErrorMessage(ex.Message);
            }
        }
        /// <summary>
        /// Drops the binding before calling Rows.Clear, because a DataGridView does not allow its
        /// Rows collection to be cleared while it is data-bound. The selection is then set back to
        /// the only combo entry.
        /// </summary>
        private void clear()
        {
            try
            {
                dgvApprovalSettingItemDetail.DataSource = null;
                dgvApprovalSettingItemDetail.Rows.Clear();
                cmbDocumentType.SelectedIndex = 0;
            }
            catch (System.Exception ex)
            {
                clsCommon.ShowErrorMessage(ex.Message);
            }
        }
        /// <summary>
        /// Chooses the query by the combo's text. "Purchase Indent" uses the indent
        /// stored-procedure status and hides the vendor, amount and PO-number columns. "Purchase
        /// Order" shows those columns and hides the indent number and remarks. The item grid that
        /// does not match the type is unbound, cleared and hidden, and the matching one is docked
        /// to fill the popup. Any other text only updates the caption.
        /// </summary>
        private void cmbDocumentType_SelectedIndexChanged(object sender, EventArgs e)
        {
            PnlPopup.Visible = false;
            try
            {
                if (cmbDocumentType.Text == "Purchase Indent")
                {
                    objclsPurchaseIndentBAL.SP_STATUS = "FILL_GRID_INDENT_APPROVAL_SETTING";
                    objclsPurchaseIndentBAL.Ind_YearId = clsGlobal.YearId;
                    objclsPurchaseIndentBAL.Ind_BmId = clsGlobal.BranchId;
                    // The third argument passed to BindeDataGridView is false here and in every
                    // reload in this form.
                    clsCommon.BindeDataGridView(dgvApprovalSettingItemDetail, objclsPurchaseIndentBAL.GetDataTable(objclsPurchaseIndentBAL), false);
                    dgvApprovalSettingItemDetail.Refresh();
                    dgvApprovalSettingItemDetail.Columns["VendAdd_Addr1"].Visible = false;
                    dgvApprovalSettingItemDetail.Columns["Po_BasicVal"].Visible = false;
                    dgvApprovalSettingItemDetail.Columns["Po_TotVal"].Visible = false;
                    dgvApprovalSettingItemDetail.Columns["Vendor_Name"].Visible = false;
                    dgvApprovalSettingItemDetail.Columns["Po_No"].Visible = false;
                    dgvApprovalSettingItemDetail.Columns["Ind_No"].Visible = true;

                    dgvPoItemDetails.DataSource = null;
                    dgvPoItemDetails.Rows.Clear();
                    dgvPoItemDetails.Visible = false;
                    dgvIntentItemDetails.Visible = true;
                    dgvIntentItemDetails.Dock = DockStyle.Fill;
                }
                else if (cmbDocumentType.Text == "Purchase Order")
                {
                    objclsPurchaseOrderBAL.SP_STATUS = "FILL_GRID_PURCHASE_APPROVAL_SETTING";
                    objclsPurchaseOrderBAL.Po_YearId = clsGlobal.YearId;
                    objclsPurchaseOrderBAL.Po_BmId = clsGlobal.BranchId;
                    clsCommon.BindeDataGridView(dgvApprovalSettingItemDetail, objclsPurchaseOrderBAL.GetDataTable(objclsPurchaseOrderBAL), false);
                    dgvApprovalSettingItemDetail.Refresh();
                    dgvApprovalSettingItemDetail.Columns["VendAdd_Addr1"].Visible = true;
                    dgvApprovalSettingItemDetail.Columns["Po_BasicVal"].Visible = true;
                    dgvApprovalSettingItemDetail.Columns["Po_TotVal"].Visible = true;
                    dgvApprovalSettingItemDetail.Columns["Vendor_Name"].Visible = true;
                    dgvApprovalSettingItemDetail.Columns["Po_No"].Visible = true;
                    dgvApprovalSettingItemDetail.Columns["Ind_No"].Visible = false;
                    dgvApprovalSettingItemDetail.Columns["Ind_Remarks"].Visible = false;

                    dgvIntentItemDetails.DataSource = null;
                    dgvIntentItemDetails.Rows.Clear();
                    dgvIntentItemDetails.Visible = false;
                    dgvPoItemDetails.Visible = true;
                    dgvPoItemDetails.Dock = DockStyle.Fill;
                }
                // For example, "Purchase Order" becomes the caption "Purchase Order Detail".
                ePanelOnlyCaption2.Caption = cmbDocumentType.Text + " Detail";
            }
            catch (System.Exception ex)
            {
                clsCommon.ShowErrorMessage(ex.Message);
            }
        }
        private void btnClear_Click(object sender, EventArgs e)
        {
            CLEAR_CONTROL();
        }
        private void btnSave_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Header clicks (RowIndex -1) are ignored. The row is captured before any dialog opens, so
        /// the key that is sent belongs to the row that was clicked. Only the three button columns
        /// act, and only after the user confirms. Unapprove also needs the remark dialog to return
        /// OK with a non-empty remark; otherwise nothing is saved. A result above zero counts as
        /// success and triggers a reload; any other result gives no message at all.
        /// </summary>
        private void dgvApprovalSettingItemDetail_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex < 0) { return; }
                DataGridViewRow row = dgvApprovalSettingItemDetail.Rows[e.RowIndex];
                if (cmbDocumentType.Text == "Purchase Indent" && (dgvApprovalSettingItemDetail.Columns[e.ColumnIndex].Name == "Approve" || dgvApprovalSettingItemDetail.Columns[e.ColumnIndex].Name == "Unapprove" || (dgvApprovalSettingItemDetail.Columns[e.ColumnIndex].Name == "Cancel")))
                {
                    if (Common.ShowConfirmationMessage("Are you sure " + dgvApprovalSettingItemDetail.Columns[e.ColumnIndex].Name + " Purchase Indent?"))
                    {
                        // This local shadows the field of the same name. The update runs on a
                        // fresh object, and the reload below reaches the field through this.
                        clsPurchaseIndentBAL objclsPurchaseIndentBAL = new clsPurchaseIndentBAL();
                        if (dgvApprovalSettingItemDetail.Columns[e.ColumnIndex].Name == "Unapprove")
                        {
                            frmApprovalStatusRemark frmApprovalStatusRemark = new frmApprovalStatusRemark();
                            if (frmApprovalStatusRemark.ShowDialog() == DialogResult.OK)
                                objclsPurchaseIndentBAL.Ind_ApproveStatusRemark = frmApprovalStatusRemark.Remark;
                            else
                                return;

                            if (string.IsNullOrEmpty(frmApprovalStatusRemark.Remark))
                            {
                                clsCommon.ShowMessage("Please Enter Remark!");
                                return;
                            }
                        }
                        objclsPurchaseIndentBAL.SP_STATUS = "UpdateApproval";
                        // The column name itself is the status value, e.g. a click in the "Cancel"
                        // column sends "Cancel".
                        objclsPurchaseIndentBAL.Ind_ApproveStatus = dgvApprovalSettingItemDetail.Columns[e.ColumnIndex].Name;
                        objclsPurchaseIndentBAL.Ind_Key = clsConvert.GetType<decimal>(row.Cells["Ind_Key"].Value);
                        int result = objclsPurchaseIndentBAL.DataOperation(objclsPurchaseIndentBAL);

                        if (result > 0)
                        {
                            this.objclsPurchaseIndentBAL.SP_STATUS = "FILL_GRID_INDENT_APPROVAL_SETTING";
                            this.objclsPurchaseIndentBAL.Ind_YearId = clsGlobal.YearId;
                            this.objclsPurchaseIndentBAL.Ind_BmId = clsGlobal.BranchId;
                            clsCommon.BindeDataGridView(dgvApprovalSettingItemDetail, this.objclsPurchaseIndentBAL.GetDataTable(this.objclsPurchaseIndentBAL), false);
                            clsCommon.ShowMessage(dgvApprovalSettingItemDetail.Columns[e.ColumnIndex].Name + " Successful");
                        }
                    }
                }
                else if (cmbDocumentType.Text == "Purchase Order" && (dgvApprovalSettingItemDetail.Columns[e.ColumnIndex].Name == "Approve" || dgvApprovalSettingItemDetail.Columns[e.ColumnIndex].Name == "Unapprove" || (dgvApprovalSettingItemDetail.Columns[e.ColumnIndex].Name == "Cancel")))
                {
                    if (Common.ShowConfirmationMessage("Are you sure " + dgvApprovalSettingItemDetail.Columns[e.ColumnIndex].Name + " Order?"))
                    {
                        // A separate instance carries the order update, so the order field used
                        // for reloading keeps its fill parameters.
                        clsPurchaseOrderBAL objclsPOBAL = new clsPurchaseOrderBAL();
                        if (dgvApprovalSettingItemDetail.Columns[e.ColumnIndex].Name == "Unapprove")
                        {
                            frmApprovalStatusRemark frmApprovalStatusRemark = new frmApprovalStatusRemark();
                            if (frmApprovalStatusRemark.ShowDialog() == DialogResult.OK)
                                objclsPOBAL.Po_ApproveStatusRemark = frmApprovalStatusRemark.Remark;
                            else
                                return;

                            if (string.IsNullOrEmpty(frmApprovalStatusRemark.Remark))
                            {
                                clsCommon.ShowMessage("Please Enter Remark!");
                                return;
                            }
                        }
                        objclsPOBAL.SP_STATUS = "UpdateApproval";
                        // Po_Key is a hidden column bound to "Po_Key"; clsConvert.GetType<decimal>
                        // turns the cell value into the decimal key the business object expects.
                        objclsPOBAL.Po_Key = clsConvert.GetType<decimal>(row.Cells["Po_Key"].Value);
                        objclsPOBAL.Po_ApproveStatus = dgvApprovalSettingItemDetail.Columns[e.ColumnIndex].Name;
                        int result = objclsPOBAL.DataOperation(objclsPOBAL);

                        if (result > 0)
                        {
                            objclsPurchaseOrderBAL.SP_STATUS = "FILL_GRID_PURCHASE_APPROVAL_SETTING";
                            objclsPurchaseOrderBAL.Po_YearId = clsGlobal.YearId;
                            objclsPurchaseOrderBAL.Po_BmId = clsGlobal.BranchId;
                            clsCommon.BindeDataGridView(dgvApprovalSettingItemDetail, objclsPurchaseOrderBAL.GetDataTable(objclsPurchaseOrderBAL), false);
                            clsCommon.ShowMessage(dgvApprovalSettingItemDetail.Columns[e.ColumnIndex].Name + " Successful");
                        }

                    }
                }
            }
            catch (Exception ex)
            {
                clsCommon.ShowErrorMessage(ex.Message);
            }
        }
        /// <summary>
        /// Reads the key from CurrentRow rather than from e.RowIndex. The dialog receives the
        /// trimmed document-type text in its constructor and the indent or order key as ItemId, and
        /// the key column is chosen by the same text test used elsewhere. The dialog is modal, so
        /// this form waits until it closes.
        /// </summary>
        private void dgvApprovalSettingItemDetail_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                frmApprovalItemDetail frmApprovalItemDetail = new frmApprovalItemDetail(cmbDocumentType.Text.Trim());
                if (cmbDocumentType.Text == "Purchase Indent")
                {
                    frmApprovalItemDetail.ItemId = clsConvert.GetType<decimal>(dgvApprovalSettingItemDetail.CurrentRow.Cells["Ind_Key"].Value);
                }
                else
                {
                    frmApprovalItemDetail.ItemId = clsConvert.GetType<decimal>(dgvApprovalSettingItemDetail.CurrentRow.Cells["Po_Key"].Value);
                }
                frmApprovalItemDetail.ShowDialog();
            }
            catch (System.Exception ex)
            {
                clsCommon.ShowErrorMessage(ex.Message);
            }
        }
        private void btnOk1_Click(object sender, EventArgs e)
        {
            PnlPopup.Visible = false;
        }
        /// <summary>
        /// Disables only the direct children of con, skipping PnlPopup. Controls nested deeper keep
        /// their own Enabled value, although a disabled parent still blocks their input.
        /// </summary>
        private void DisableControls(Control con)
        {
            foreach (Control c in con.Controls)
            {
                if (c != PnlPopup && c.Controls != PnlPopup.Controls)
                    c.Enabled = false;
            }
        }
        /// <summary>
        /// Re-enables every direct child of con with no exceptions; a null container is ignored.
        /// </summary>
        private void EnableControls(Control con)
        {
            if (con != null)
            {
                foreach (Control c in con.Controls)
                {
                    c.Enabled = true;
                }
            }
        }
        /// <summary>
        /// Standard designer disposal: the components container is released only when disposing is
        /// true, then the base form cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Designer-generated layout. DataPropertyName maps each grid column to a result-set
        /// column, and several differ from the column Name: Ind_RefNo binds "RefNo", Ind_Remarks
        /// binds "Remark", and PI_ITEM_CODE binds "ITM_CODE". Handlers look up columns by Name,
        /// while binding uses DataPropertyName. The form's top padding of 33 and the docking order
        /// set by SetChildIndex place the caption panel above the grid panel.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmApprovalSetting));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            this.ePanelOnlyCaption1 = new ERPControls.ePanelOnlyCaption();
            this.cmbDocumentType = new ERPControls.eComboBox();
            this.eLabel1 = new ERPControls.eLabel();
            this.ePanelOnlyCaption2 = new ERPControls.ePanelOnlyCaption();
            this.PnlPopup = new ERPControls.ePanelOnlyCaption();
            this.dgvPoItemDetails = new ERPControls.eTransactionDataGridView();
            this.Pi_PiQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Pi_ShortCloseQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PI_SR_NO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PI_PO_KEY = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PI_ITEM_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PI_KEY = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PI_INDD_KEY = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PI_ITEM_CODE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PI_IND_SR_NO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PI_IND_KEY = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PI_ITEM_DESC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MM_ManufactureBy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MM_MarketingBy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PI_IND_NO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PI_UOM_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UOM_CODE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PI_QTY = new ERPControls.eDataGridViewTextBoxColumn();
            this.PI_RATE = new ERPControls.eDataGridViewTextBoxColumn();
            this.PI_DISC = new ERPControls.eDataGridViewTextBoxColumn();
            this.PI_DISC_AMT = new ERPControls.eDataGridViewTextBoxColumn();
            this.PI_AMT = new ERPControls.eDataGridViewTextBoxColumn();
            this.Pi_Tax_Amount = new ERPControls.eDataGridViewTextBoxColumn();
            this.PI_Net_Amt = new ERPControls.eDataGridViewTextBoxColumn();
            this.PI_INDD_QTY = new ERPControls.eDataGridViewTextBoxColumn();
            this.PO_OBJ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvIntentItemDetails = new ERPControls.eTransactionDataGridView();
            this.INDD_SR_NO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.INDD_IND_KEY = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.INDD_KEY = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.INDD_ACCEPTED_QTY = new ERPControls.eDataGridViewTextBoxColumn();
            this.INDS_DATE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ITM_LEAD_TIME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.INDD_ITM_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmbcode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmbDesc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UOM_Name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.INDD_UOM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.INDD_CUR_STK = new ERPControls.eDataGridViewTextBoxColumn();
            this.INDD_QTY = new ERPControls.eDataGridViewTextBoxColumn();
            this.INDD_LEAD_TIME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IND_OLD_QTY = new ERPControls.eDataGridViewTextBoxColumn();
            this.NormalPanelForItem = new ERPControls.eNormalPanel();
            this.btnOk1 = new ERPControls.btnOk();
            this.dgvApprovalSettingItemDetail = new ERPControls.eDataGridView();
            this.Approve = new System.Windows.Forms.DataGridViewButtonColumn();
            this.Unapprove = new System.Windows.Forms.DataGridViewButtonColumn();
            this.Cancel = new System.Windows.Forms.DataGridViewButtonColumn();
            this.Ind_No = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Po_No = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ApprovalDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Ind_RefNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Ind_RefDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Vendor_Name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.VendAdd_Addr1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Po_BasicVal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Po_TotVal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Ind_Remarks = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.User_Name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Ind_Key = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Po_Key = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ePanelOnlyCaption1.SuspendLayout();
            this.ePanelOnlyCaption2.SuspendLayout();
            this.PnlPopup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPoItemDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvIntentItemDetails)).BeginInit();
            this.NormalPanelForItem.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvApprovalSettingItemDetail)).BeginInit();
            this.SuspendLayout();
            // 
            // ePanelOnlyCaption1
            // 
            this.ePanelOnlyCaption1.BackColor = System.Drawing.Color.White;
            this.ePanelOnlyCaption1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ePanelOnlyCaption1.Caption = "Approval Setting";
            this.ePanelOnlyCaption1.Controls.Add(this.cmbDocumentType);
            this.ePanelOnlyCaption1.Controls.Add(this.eLabel1);
            this.ePanelOnlyCaption1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ePanelOnlyCaption1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ePanelOnlyCaption1.HelpText = null;
            this.ePanelOnlyCaption1.Location = new System.Drawing.Point(5, 33);
            this.ePanelOnlyCaption1.Name = "ePanelOnlyCaption1";
            this.ePanelOnlyCaption1.Size = new System.Drawing.Size(917, 61);
            this.ePanelOnlyCaption1.TabIndex = 2;
            // 
            // cmbDocumentType
            // 
            this.cmbDocumentType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbDocumentType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbDocumentType.BorderColor = System.Drawing.Color.Black;
            this.cmbDocumentType.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.cmbDocumentType.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbDocumentType.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.cmbDocumentType.FormattingEnabled = true;
            this.cmbDocumentType.Items.AddRange(new object[] {
            "--Select--",
            "Purchase Indent",
            "Purchase Order"});
            this.cmbDocumentType.Location = new System.Drawing.Point(103, 27);
            this.cmbDocumentType.Name = "cmbDocumentType";
            this.cmbDocumentType.Size = new System.Drawing.Size(193, 21);
            this.cmbDocumentType.TabIndex = 10;
            this.cmbDocumentType.WatermarkText = "";
            this.cmbDocumentType.SelectedIndexChanged += new System.EventHandler(this.cmbDocumentType_SelectedIndexChanged);
            // 
            // eLabel1
            // 
            this.eLabel1.AutoSize = true;
            this.eLabel1.BackColor = System.Drawing.Color.Transparent;
            this.eLabel1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.eLabel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.eLabel1.Location = new System.Drawing.Point(3, 30);
            this.eLabel1.Name = "eLabel1";
            this.eLabel1.Size = new System.Drawing.Size(98, 15);
            this.eLabel1.TabIndex = 3;
            this.eLabel1.Text = "Document Type :";
            // 
            // ePanelOnlyCaption2
            // 
            this.ePanelOnlyCaption2.BackColor = System.Drawing.Color.White;
            this.ePanelOnlyCaption2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ePanelOnlyCaption2.Caption = "";
            this.ePanelOnlyCaption2.Controls.Add(this.PnlPopup);
            this.ePanelOnlyCaption2.Controls.Add(this.dgvApprovalSettingItemDetail);
            this.ePanelOnlyCaption2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ePanelOnlyCaption2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ePanelOnlyCaption2.HelpText = "";
            this.ePanelOnlyCaption2.Location = new System.Drawing.Point(5, 94);
            this.ePanelOnlyCaption2.Name = "ePanelOnlyCaption2";
            this.ePanelOnlyCaption2.Size = new System.Drawing.Size(917, 459);
            this.ePanelOnlyCaption2.TabIndex = 3;
            // 
            // PnlPopup
            // 
            this.PnlPopup.BackColor = System.Drawing.Color.White;
            this.PnlPopup.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PnlPopup.Caption = "Item Detail";
            this.PnlPopup.Controls.Add(this.dgvPoItemDetails);
            this.PnlPopup.Controls.Add(this.dgvIntentItemDetails);
            this.PnlPopup.Controls.Add(this.NormalPanelForItem);
            this.PnlPopup.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PnlPopup.HelpText = null;
            this.PnlPopup.Location = new System.Drawing.Point(30, 178);
            this.PnlPopup.Name = "PnlPopup";
            this.PnlPopup.Size = new System.Drawing.Size(845, 169);
            this.PnlPopup.TabIndex = 12;
            this.PnlPopup.Visible = false;
            // 
            // dgvPoItemDetails
            // 
            this.dgvPoItemDetails.BackgroundColor = System.Drawing.Color.White;
            this.dgvPoItemDetails.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvPoItemDetails.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvPoItemDetails.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPoItemDetails.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Pi_PiQty,
            this.Pi_ShortCloseQty,
            this.PI_SR_NO,
            this.PI_PO_KEY,
            this.PI_ITEM_ID,
            this.PI_KEY,
            this.PI_INDD_KEY,
            this.PI_ITEM_CODE,
            this.PI_IND_SR_NO,
            this.PI_IND_KEY,
            this.PI_ITEM_DESC,
            this.MM_ManufactureBy,
            this.MM_MarketingBy,
            this.PI_IND_NO,
            this.PI_UOM_ID,
            this.UOM_CODE,
            this.PI_QTY,
            this.PI_RATE,
            this.PI_DISC,
            this.PI_DISC_AMT,
            this.PI_AMT,
            this.Pi_Tax_Amount,
            this.PI_Net_Amt,
            this.PI_INDD_QTY,
            this.PO_OBJ});
            this.dgvPoItemDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvPoItemDetails.EnableHeadersVisualStyles = false;
            this.dgvPoItemDetails.GridColor = System.Drawing.Color.Black;
            this.dgvPoItemDetails.IS_Deleted = false;
            this.dgvPoItemDetails.Location = new System.Drawing.Point(0, 20);
            this.dgvPoItemDetails.Name = "dgvPoItemDetails";
            this.dgvPoItemDetails.RowHeadersVisible = false;
            this.dgvPoItemDetails.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvPoItemDetails.Size = new System.Drawing.Size(843, 115);
            this.dgvPoItemDetails.TabIndex = 4;
            // 
            // Pi_PiQty
            // 
            this.Pi_PiQty.DataPropertyName = "Pi_PiQty";
            this.Pi_PiQty.HeaderText = "Pi_PiQty";
            this.Pi_PiQty.Name = "Pi_PiQty";
            this.Pi_PiQty.ReadOnly = true;
            this.Pi_PiQty.Visible = false;
            // 
            // Pi_ShortCloseQty
            // 
            this.Pi_ShortCloseQty.DataPropertyName = "Pi_ShortCloseQty";
            this.Pi_ShortCloseQty.HeaderText = "Pi_ShortCloseQty";
            this.Pi_ShortCloseQty.Name = "Pi_ShortCloseQty";
            this.Pi_ShortCloseQty.ReadOnly = true;
            this.Pi_ShortCloseQty.Visible = false;
            // 
            // PI_SR_NO
            // 
            this.PI_SR_NO.DataPropertyName = "PI_SR_NO";
            this.PI_SR_NO.HeaderText = "Sr. No.";
            this.PI_SR_NO.MinimumWidth = 30;
            this.PI_SR_NO.Name = "PI_SR_NO";
            this.PI_SR_NO.ReadOnly = true;
            this.PI_SR_NO.Width = 50;
            // 
            // PI_PO_KEY
            // 
            this.PI_PO_KEY.DataPropertyName = "PI_PO_KEY";
            this.PI_PO_KEY.HeaderText = "PI_PO_KEY";
            this.PI_PO_KEY.Name = "PI_PO_KEY";
            this.PI_PO_KEY.ReadOnly = true;
            this.PI_PO_KEY.Visible = false;
            // 
            // PI_ITEM_ID
            // 
            this.PI_ITEM_ID.DataPropertyName = "PI_ITEM_ID";
            this.PI_ITEM_ID.HeaderText = "PI_ITEM_ID";
            this.PI_ITEM_ID.Name = "PI_ITEM_ID";
            this.PI_ITEM_ID.ReadOnly = true;
            this.PI_ITEM_ID.Visible = false;
            // 
            // PI_KEY
            // 
            this.PI_KEY.DataPropertyName = "PI_KEY";
            this.PI_KEY.HeaderText = "PI_KEY";
            this.PI_KEY.Name = "PI_KEY";
            this.PI_KEY.ReadOnly = true;
            this.PI_KEY.Visible = false;
            // 
            // PI_INDD_KEY
            // 
            this.PI_INDD_KEY.HeaderText = "INDD_KEY";
            this.PI_INDD_KEY.Name = "PI_INDD_KEY";
            this.PI_INDD_KEY.ReadOnly = true;
            this.PI_INDD_KEY.Visible = false;
            // 
            // PI_ITEM_CODE
            // 
            this.PI_ITEM_CODE.DataPropertyName = "ITM_CODE";
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PI_ITEM_CODE.DefaultCellStyle = dataGridViewCellStyle2;
            this.PI_ITEM_CODE.HeaderText = "Drug Code";
            this.PI_ITEM_CODE.Name = "PI_ITEM_CODE";
            this.PI_ITEM_CODE.ReadOnly = true;
            this.PI_ITEM_CODE.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.PI_ITEM_CODE.Width = 150;
            // 
            // PI_IND_SR_NO
            // 
            this.PI_IND_SR_NO.HeaderText = "Indent_SrNo";
            this.PI_IND_SR_NO.Name = "PI_IND_SR_NO";
            this.PI_IND_SR_NO.ReadOnly = true;
            this.PI_IND_SR_NO.Visible = false;
            // 
            // PI_IND_KEY
            // 
            this.PI_IND_KEY.HeaderText = "Indent Key";
            this.PI_IND_KEY.Name = "PI_IND_KEY";
            this.PI_IND_KEY.ReadOnly = true;
            this.PI_IND_KEY.Visible = false;
            // 
            // PI_ITEM_DESC
            // 
            this.PI_ITEM_DESC.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.PI_ITEM_DESC.DataPropertyName = "PI_ITEM_ID";
            this.PI_ITEM_DESC.HeaderText = "Drug Name";
            this.PI_ITEM_DESC.MinimumWidth = 100;
            this.PI_ITEM_DESC.Name = "PI_ITEM_DESC";
            this.PI_ITEM_DESC.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // MM_ManufactureBy
            // 
            this.MM_ManufactureBy.DataPropertyName = "MM_ManufactureBy";
            this.MM_ManufactureBy.HeaderText = "Manufacture";
            this.MM_ManufactureBy.Name = "MM_ManufactureBy";
            this.MM_ManufactureBy.ReadOnly = true;
            this.MM_ManufactureBy.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.MM_ManufactureBy.Width = 150;
            // 
            // MM_MarketingBy
            // 
            this.MM_MarketingBy.DataPropertyName = "MM_MarketingBy";
            this.MM_MarketingBy.HeaderText = "Market By";
            this.MM_MarketingBy.Name = "MM_MarketingBy";
            this.MM_MarketingBy.ReadOnly = true;
            this.MM_MarketingBy.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.MM_MarketingBy.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.MM_MarketingBy.Width = 150;
            // 
            // PI_IND_NO
            // 
            this.PI_IND_NO.HeaderText = "Indent No.";
            this.PI_IND_NO.Name = "PI_IND_NO";
            this.PI_IND_NO.ReadOnly = true;
            // 
            // PI_UOM_ID
            // 
            this.PI_UOM_ID.DataPropertyName = "PI_UOM_ID";
            this.PI_UOM_ID.HeaderText = "UOM";
            this.PI_UOM_ID.Name = "PI_UOM_ID";
            this.PI_UOM_ID.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.PI_UOM_ID.Visible = false;
            // 
            // UOM_CODE
            // 
            this.UOM_CODE.DataPropertyName = "UOM_CODE";
            this.UOM_CODE.HeaderText = "UOM";
            this.UOM_CODE.Name = "UOM_CODE";
            this.UOM_CODE.ReadOnly = true;
            // 
            // PI_QTY
            // 
            this.PI_QTY.ColumnFor = ERPControls.ColumnFor.Quantity;
            this.PI_QTY.DataPropertyName = "PI_QTY";
            this.PI_QTY.DataType = ERPControls.ColumnDataType.Decimal;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.Format = "N2";
            dataGridViewCellStyle3.NullValue = "0.00";
            this.PI_QTY.DefaultCellStyle = dataGridViewCellStyle3;
            this.PI_QTY.HeaderText = "Qty";
            this.PI_QTY.IsFormatApply = ERPControls.IsFormatApply.Yes;
            this.PI_QTY.Name = "PI_QTY";
            this.PI_QTY.ReadOnly = true;
            this.PI_QTY.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.PI_QTY.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // PI_RATE
            // 
            this.PI_RATE.ColumnFor = ERPControls.ColumnFor.Amount;
            this.PI_RATE.DataPropertyName = "PI_RATE";
            this.PI_RATE.DataType = ERPControls.ColumnDataType.Decimal;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.Format = "N3";
            dataGridViewCellStyle4.NullValue = "0.000";
            this.PI_RATE.DefaultCellStyle = dataGridViewCellStyle4;
            this.PI_RATE.HeaderText = "Rate";
            this.PI_RATE.IsFormatApply = ERPControls.IsFormatApply.Yes;
            this.PI_RATE.Name = "PI_RATE";
            this.PI_RATE.ReadOnly = true;
            this.PI_RATE.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.PI_RATE.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // PI_DISC
            // 
            this.PI_DISC.ColumnFor = ERPControls.ColumnFor.Amount;
            this.PI_DISC.DataPropertyName = "PI_DISC";
            this.PI_DISC.DataType = ERPControls.ColumnDataType.Decimal;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.Format = "N3";
            dataGridViewCellStyle5.NullValue = "0.000";
            this.PI_DISC.DefaultCellStyle = dataGridViewCellStyle5;
            this.PI_DISC.HeaderText = "Discount";
            this.PI_DISC.IsFormatApply = ERPControls.IsFormatApply.Yes;
            this.PI_DISC.Name = "PI_DISC";
            this.PI_DISC.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.PI_DISC.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // PI_DISC_AMT
            // 
            this.PI_DISC_AMT.ColumnFor = ERPControls.ColumnFor.Amount;
            this.PI_DISC_AMT.DataType = ERPControls.ColumnDataType.Decimal;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle6.Format = "N3";
            dataGridViewCellStyle6.NullValue = "0.000";
            this.PI_DISC_AMT.DefaultCellStyle = dataGridViewCellStyle6;
            this.PI_DISC_AMT.HeaderText = "Disc. Amt";
            this.PI_DISC_AMT.IsFormatApply = ERPControls.IsFormatApply.Yes;
            this.PI_DISC_AMT.Name = "PI_DISC_AMT";
            this.PI_DISC_AMT.ReadOnly = true;
            this.PI_DISC_AMT.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.PI_DISC_AMT.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // PI_AMT
            // 
            this.PI_AMT.ColumnFor = ERPControls.ColumnFor.Amount;
            this.PI_AMT.DataPropertyName = "PI_AMT";
            this.PI_AMT.DataType = ERPControls.ColumnDataType.Decimal;
            dataGridViewCellStyle7.Format = "N3";
            dataGridViewCellStyle7.NullValue = "0.000";
            this.PI_AMT.DefaultCellStyle = dataGridViewCellStyle7;
            this.PI_AMT.HeaderText = "Sub Amt.";
            this.PI_AMT.IsFormatApply = ERPControls.IsFormatApply.Yes;
            this.PI_AMT.Name = "PI_AMT";
            this.PI_AMT.ReadOnly = true;
            this.PI_AMT.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.PI_AMT.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.PI_AMT.Width = 150;
            // 
            // Pi_Tax_Amount
            // 
            this.Pi_Tax_Amount.ColumnFor = ERPControls.ColumnFor.Amount;
            this.Pi_Tax_Amount.DataPropertyName = "Pi_Tax_Amount";
            this.Pi_Tax_Amount.DataType = ERPControls.ColumnDataType.Decimal;
            dataGridViewCellStyle8.Format = "N3";
            dataGridViewCellStyle8.NullValue = "0.000";
            this.Pi_Tax_Amount.DefaultCellStyle = dataGridViewCellStyle8;
            this.Pi_Tax_Amount.HeaderText = "Tax Amount";
            this.Pi_Tax_Amount.IsFormatApply = ERPControls.IsFormatApply.Yes;
            this.Pi_Tax_Amount.Name = "Pi_Tax_Amount";
            this.Pi_Tax_Amount.ReadOnly = true;
            this.Pi_Tax_Amount.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Pi_Tax_Amount.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // PI_Net_Amt
            // 
            this.PI_Net_Amt.ColumnFor = ERPControls.ColumnFor.Amount;
            this.PI_Net_Amt.DataType = ERPControls.ColumnDataType.Decimal;
            dataGridViewCellStyle9.Format = "N3";
            dataGridViewCellStyle9.NullValue = "0.000";
            this.PI_Net_Amt.DefaultCellStyle = dataGridViewCellStyle9;
            this.PI_Net_Amt.HeaderText = "Net Amt.";
            this.PI_Net_Amt.IsFormatApply = ERPControls.IsFormatApply.Yes;
            this.PI_Net_Amt.Name = "PI_Net_Amt";
            this.PI_Net_Amt.ReadOnly = true;
            this.PI_Net_Amt.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.PI_Net_Amt.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // PI_INDD_QTY
            // 
            this.PI_INDD_QTY.ColumnFor = ERPControls.ColumnFor.Quantity;
            this.PI_INDD_QTY.DataType = ERPControls.ColumnDataType.Decimal;
            dataGridViewCellStyle10.Format = "N2";
            dataGridViewCellStyle10.NullValue = "0.00";
            this.PI_INDD_QTY.DefaultCellStyle = dataGridViewCellStyle10;
            this.PI_INDD_QTY.HeaderText = "Indent Quantity";
            this.PI_INDD_QTY.IsFormatApply = ERPControls.IsFormatApply.Yes;
            this.PI_INDD_QTY.Name = "PI_INDD_QTY";
            this.PI_INDD_QTY.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.PI_INDD_QTY.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.PI_INDD_QTY.Visible = false;
            // 
            // PO_OBJ
            // 
            this.PO_OBJ.HeaderText = "PO_OBJ";
            this.PO_OBJ.Name = "PO_OBJ";
            this.PO_OBJ.Visible = false;
            // 
            // dgvIntentItemDetails
            // 
            this.dgvIntentItemDetails.AllowDrop = true;
            this.dgvIntentItemDetails.AllowUserToDeleteRows = false;
            this.dgvIntentItemDetails.BackgroundColor = System.Drawing.Color.White;
            this.dgvIntentItemDetails.CausesValidation = false;
            this.dgvIntentItemDetails.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle11.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle11.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvIntentItemDetails.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle11;
            this.dgvIntentItemDetails.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvIntentItemDetails.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.INDD_SR_NO,
            this.INDD_IND_KEY,
            this.INDD_KEY,
            this.INDD_ACCEPTED_QTY,
            this.INDS_DATE,
            this.ITM_LEAD_TIME,
            this.INDD_ITM_ID,
            this.cmbcode,
            this.cmbDesc,
            this.UOM_Name,
            this.INDD_UOM,
            this.INDD_CUR_STK,
            this.INDD_QTY,
            this.INDD_LEAD_TIME,
            this.IND_OLD_QTY});
            this.dgvIntentItemDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvIntentItemDetails.EnableHeadersVisualStyles = false;
            this.dgvIntentItemDetails.GridColor = System.Drawing.Color.Black;
            this.dgvIntentItemDetails.IS_Deleted = false;
            this.dgvIntentItemDetails.Location = new System.Drawing.Point(0, 20);
            this.dgvIntentItemDetails.Name = "dgvIntentItemDetails";
            this.dgvIntentItemDetails.RowHeadersVisible = false;
            this.dgvIntentItemDetails.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvIntentItemDetails.ShowCellErrors = false;
            this.dgvIntentItemDetails.Size = new System.Drawing.Size(843, 115);
            this.dgvIntentItemDetails.TabIndex = 3;
            // 
            // INDD_SR_NO
            // 
            this.INDD_SR_NO.DataPropertyName = "INDD_SR_NO";
            this.INDD_SR_NO.HeaderText = "Sr. No.";
            this.INDD_SR_NO.Name = "INDD_SR_NO";
            this.INDD_SR_NO.ReadOnly = true;
            // 
            // INDD_IND_KEY
            // 
            this.INDD_IND_KEY.DataPropertyName = "INDD_IND_KEY";
            this.INDD_IND_KEY.HeaderText = "INDD_IND_KEY";
            this.INDD_IND_KEY.Name = "INDD_IND_KEY";
            this.INDD_IND_KEY.Visible = false;
            // 
            // INDD_KEY
            // 
            this.INDD_KEY.DataPropertyName = "INDD_KEY";
            this.INDD_KEY.HeaderText = "INDD_KEY";
            this.INDD_KEY.Name = "INDD_KEY";
            this.INDD_KEY.Visible = false;
            // 
            // INDD_ACCEPTED_QTY
            // 
            this.INDD_ACCEPTED_QTY.ColumnFor = ERPControls.ColumnFor.Quantity;
            this.INDD_ACCEPTED_QTY.DataPropertyName = "INDD_ACCEPTED_QTY";
            this.INDD_ACCEPTED_QTY.DataType = ERPControls.ColumnDataType.Decimal;
            dataGridViewCellStyle12.Format = "N2";
            dataGridViewCellStyle12.NullValue = "0.00";
            this.INDD_ACCEPTED_QTY.DefaultCellStyle = dataGridViewCellStyle12;
            this.INDD_ACCEPTED_QTY.HeaderText = "Accepted Qty";
            this.INDD_ACCEPTED_QTY.IsFormatApply = ERPControls.IsFormatApply.Yes;
            this.INDD_ACCEPTED_QTY.Name = "INDD_ACCEPTED_QTY";
            this.INDD_ACCEPTED_QTY.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.INDD_ACCEPTED_QTY.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.INDD_ACCEPTED_QTY.Visible = false;
            // 
            // INDS_DATE
            // 
            this.INDS_DATE.DataPropertyName = "INDS_DATE";
            this.INDS_DATE.HeaderText = "INDS_DATE";
            this.INDS_DATE.Name = "INDS_DATE";
            this.INDS_DATE.Visible = false;
            // 
            // ITM_LEAD_TIME
            // 
            this.ITM_LEAD_TIME.DataPropertyName = "ITM_LEAD_TIME";
            this.ITM_LEAD_TIME.HeaderText = "ITM_LEAD_TIME";
            this.ITM_LEAD_TIME.Name = "ITM_LEAD_TIME";
            this.ITM_LEAD_TIME.ReadOnly = true;
            this.ITM_LEAD_TIME.Visible = false;
            // 
            // INDD_ITM_ID
            // 
            this.INDD_ITM_ID.DataPropertyName = "INDD_ITM_ID";
            this.INDD_ITM_ID.HeaderText = "ItemId";
            this.INDD_ITM_ID.Name = "INDD_ITM_ID";
            this.INDD_ITM_ID.ReadOnly = true;
            this.INDD_ITM_ID.Visible = false;
            // 
            // cmbcode
            // 
            this.cmbcode.DataPropertyName = "INDD_ITM_CODE";
            dataGridViewCellStyle13.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbcode.DefaultCellStyle = dataGridViewCellStyle13;
            this.cmbcode.HeaderText = "Drug Code";
            this.cmbcode.Name = "cmbcode";
            this.cmbcode.ReadOnly = true;
            this.cmbcode.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cmbcode.Width = 150;
            // 
            // cmbDesc
            // 
            this.cmbDesc.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.cmbDesc.DataPropertyName = "INDD_ITM_NAME";
            dataGridViewCellStyle14.BackColor = System.Drawing.Color.White;
            this.cmbDesc.DefaultCellStyle = dataGridViewCellStyle14;
            this.cmbDesc.HeaderText = "Drug Name";
            this.cmbDesc.MinimumWidth = 150;
            this.cmbDesc.Name = "cmbDesc";
            this.cmbDesc.ReadOnly = true;
            this.cmbDesc.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // UOM_Name
            // 
            this.UOM_Name.DataPropertyName = "UOM_Name";
            this.UOM_Name.HeaderText = "UOM";
            this.UOM_Name.Name = "UOM_Name";
            this.UOM_Name.ReadOnly = true;
            // 
            // INDD_UOM
            // 
            this.INDD_UOM.DataPropertyName = "Indd_Uom";
            this.INDD_UOM.HeaderText = "UOM ID";
            this.INDD_UOM.Name = "INDD_UOM";
            this.INDD_UOM.ReadOnly = true;
            this.INDD_UOM.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.INDD_UOM.Visible = false;
            // 
            // INDD_CUR_STK
            // 
            this.INDD_CUR_STK.ColumnFor = ERPControls.ColumnFor.Quantity;
            this.INDD_CUR_STK.DataPropertyName = "INDD_CUR_STK";
            this.INDD_CUR_STK.DataType = ERPControls.ColumnDataType.Decimal;
            dataGridViewCellStyle15.Format = "N2";
            dataGridViewCellStyle15.NullValue = "0.00";
            this.INDD_CUR_STK.DefaultCellStyle = dataGridViewCellStyle15;
            this.INDD_CUR_STK.HeaderText = "Stock";
            this.INDD_CUR_STK.IsFormatApply = ERPControls.IsFormatApply.Yes;
            this.INDD_CUR_STK.Name = "INDD_CUR_STK";
            this.INDD_CUR_STK.ReadOnly = true;
            this.INDD_CUR_STK.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.INDD_CUR_STK.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // INDD_QTY
            // 
            this.INDD_QTY.ColumnFor = ERPControls.ColumnFor.Quantity;
            this.INDD_QTY.DataPropertyName = "INDD_QTY";
            this.INDD_QTY.DataType = ERPControls.ColumnDataType.Decimal;
            dataGridViewCellStyle16.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle16.Format = "N2";
            dataGridViewCellStyle16.NullValue = "0.00";
            this.INDD_QTY.DefaultCellStyle = dataGridViewCellStyle16;
            this.INDD_QTY.HeaderText = "Indent Qty";
            this.INDD_QTY.IsFormatApply = ERPControls.IsFormatApply.Yes;
            this.INDD_QTY.Name = "INDD_QTY";
            this.INDD_QTY.ReadOnly = true;
            this.INDD_QTY.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.INDD_QTY.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // INDD_LEAD_TIME
            // 
            this.INDD_LEAD_TIME.DataPropertyName = "INDD_LEAD_TIME";
            this.INDD_LEAD_TIME.HeaderText = "Lead Time";
            this.INDD_LEAD_TIME.Name = "INDD_LEAD_TIME";
            this.INDD_LEAD_TIME.ReadOnly = true;
            this.INDD_LEAD_TIME.Width = 80;
            // 
            // IND_OLD_QTY
            // 
            this.IND_OLD_QTY.ColumnFor = ERPControls.ColumnFor.Quantity;
            this.IND_OLD_QTY.DataType = ERPControls.ColumnDataType.Decimal;
            dataGridViewCellStyle17.Format = "N2";
            dataGridViewCellStyle17.NullValue = "0.00";
            this.IND_OLD_QTY.DefaultCellStyle = dataGridViewCellStyle17;
            this.IND_OLD_QTY.HeaderText = "OLD QTY";
            this.IND_OLD_QTY.IsFormatApply = ERPControls.IsFormatApply.Yes;
            this.IND_OLD_QTY.Name = "IND_OLD_QTY";
            this.IND_OLD_QTY.ReadOnly = true;
            this.IND_OLD_QTY.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.IND_OLD_QTY.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.IND_OLD_QTY.Visible = false;
            // 
            // NormalPanelForItem
            // 
            this.NormalPanelForItem.BackColor = System.Drawing.Color.White;
            this.NormalPanelForItem.Controls.Add(this.btnOk1);
            this.NormalPanelForItem.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.NormalPanelForItem.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NormalPanelForItem.Location = new System.Drawing.Point(0, 135);
            this.NormalPanelForItem.Name = "NormalPanelForItem";
            this.NormalPanelForItem.Size = new System.Drawing.Size(843, 32);
            this.NormalPanelForItem.TabIndex = 11;
            // 
            // btnOk1
            // 
            this.btnOk1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnOk1.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnOk1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOk1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.btnOk1.Image = ((System.Drawing.Image)(resources.GetObject("btnOk1.Image")));
            this.btnOk1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnOk1.Location = new System.Drawing.Point(398, 5);
            this.btnOk1.Name = "btnOk1";
            this.btnOk1.Size = new System.Drawing.Size(75, 23);
            this.btnOk1.TabIndex = 0;
            this.btnOk1.Text = "&Ok";
            this.btnOk1.UseVisualStyleBackColor = true;
            this.btnOk1.Click += new System.EventHandler(this.btnOk1_Click);
            // 
            // dgvApprovalSettingItemDetail
            // 
            this.dgvApprovalSettingItemDetail.AllowUserToAddRows = false;
            this.dgvApprovalSettingItemDetail.AllowUserToDeleteRows = false;
            this.dgvApprovalSettingItemDetail.AllowUserToOrderColumns = true;
            this.dgvApprovalSettingItemDetail.AllowUserToResizeRows = false;
            this.dgvApprovalSettingItemDetail.BackgroundColor = System.Drawing.Color.White;
            this.dgvApprovalSettingItemDetail.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle18.BackColor = System.Drawing.Color.LightGray;
            dataGridViewCellStyle18.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle18.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle18.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle18.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle18.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvApprovalSettingItemDetail.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle18;
            this.dgvApprovalSettingItemDetail.ColumnHeadersHeight = 30;
            this.dgvApprovalSettingItemDetail.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Approve,
            this.Unapprove,
            this.Cancel,
            this.Ind_No,
            this.Po_No,
            this.ApprovalDate,
            this.Ind_RefNo,
            this.Ind_RefDate,
            this.Vendor_Name,
            this.VendAdd_Addr1,
            this.Po_BasicVal,
            this.Po_TotVal,
            this.Ind_Remarks,
            this.User_Name,
            this.Ind_Key,
            this.Po_Key});
            this.dgvApprovalSettingItemDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvApprovalSettingItemDetail.EditOnEnter = false;
            this.dgvApprovalSettingItemDetail.EnableHeadersVisualStyles = false;
            this.dgvApprovalSettingItemDetail.GridColor = System.Drawing.Color.Black;
            this.dgvApprovalSettingItemDetail.Location = new System.Drawing.Point(0, 20);
            this.dgvApprovalSettingItemDetail.MultiSelect = false;
            this.dgvApprovalSettingItemDetail.Name = "dgvApprovalSettingItemDetail";
            this.dgvApprovalSettingItemDetail.RowHeadersVisible = false;
            this.dgvApprovalSettingItemDetail.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvApprovalSettingItemDetail.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvApprovalSettingItemDetail.Size = new System.Drawing.Size(915, 437);
            this.dgvApprovalSettingItemDetail.StandardTab = true;
            this.dgvApprovalSettingItemDetail.TabIndex = 9;
            this.dgvApprovalSettingItemDetail.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvApprovalSettingItemDetail_CellClick);
            this.dgvApprovalSettingItemDetail.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvApprovalSettingItemDetail_CellDoubleClick);
            // 
            // Approve
            // 
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle19.NullValue = "Approve";
            this.Approve.DefaultCellStyle = dataGridViewCellStyle19;
            this.Approve.HeaderText = "Approve";
            this.Approve.Name = "Approve";
            // 
            // Unapprove
            // 
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle20.NullValue = "Unapprove";
            this.Unapprove.DefaultCellStyle = dataGridViewCellStyle20;
            this.Unapprove.HeaderText = "Unapprove";
            this.Unapprove.Name = "Unapprove";
            // 
            // Cancel
            // 
            this.Cancel.DataPropertyName = "Cancel";
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle21.NullValue = "Cancel";
            this.Cancel.DefaultCellStyle = dataGridViewCellStyle21;
            this.Cancel.HeaderText = "Cancel";
            this.Cancel.Name = "Cancel";
            this.Cancel.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Cancel.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // Ind_No
            // 
            this.Ind_No.DataPropertyName = "Ind_No";
            this.Ind_No.HeaderText = "Indent No.";
            this.Ind_No.Name = "Ind_No";
            this.Ind_No.ReadOnly = true;
            // 
            // Po_No
            // 
            this.Po_No.DataPropertyName = "Po_No";
            this.Po_No.HeaderText = "Po. No.";
            this.Po_No.Name = "Po_No";
            // 
            // ApprovalDate
            // 
            this.ApprovalDate.DataPropertyName = "ApprovalDate";
            this.ApprovalDate.HeaderText = "Date";
            this.ApprovalDate.Name = "ApprovalDate";
            this.ApprovalDate.ReadOnly = true;
            // 
            // Ind_RefNo
            // 
            this.Ind_RefNo.DataPropertyName = "RefNo";
            this.Ind_RefNo.HeaderText = "Ref. No.";
            this.Ind_RefNo.Name = "Ind_RefNo";
            this.Ind_RefNo.ReadOnly = true;
            // 
            // Ind_RefDate
            // 
            this.Ind_RefDate.DataPropertyName = "RefDate";
            this.Ind_RefDate.HeaderText = "Ref. Date";
            this.Ind_RefDate.Name = "Ind_RefDate";
            this.Ind_RefDate.ReadOnly = true;
            // 
            // Vendor_Name
            // 
            this.Vendor_Name.DataPropertyName = "Vendor_Name";
            this.Vendor_Name.HeaderText = "Vendor Name";
            this.Vendor_Name.Name = "Vendor_Name";
            this.Vendor_Name.ReadOnly = true;
            // 
            // VendAdd_Addr1
            // 
            this.VendAdd_Addr1.DataPropertyName = "VendAdd_Addr1";
            this.VendAdd_Addr1.HeaderText = "Vender Address";
            this.VendAdd_Addr1.Name = "VendAdd_Addr1";
            this.VendAdd_Addr1.ReadOnly = true;
            // 
            // Po_BasicVal
            // 
            this.Po_BasicVal.DataPropertyName = "Po_BasicVal";
            this.Po_BasicVal.HeaderText = "Basic Amount";
            this.Po_BasicVal.Name = "Po_BasicVal";
            this.Po_BasicVal.ReadOnly = true;
            // 
            // Po_TotVal
            // 
            this.Po_TotVal.DataPropertyName = "Po_TotVal";
            this.Po_TotVal.HeaderText = "Total Amount";
            this.Po_TotVal.Name = "Po_TotVal";
            this.Po_TotVal.ReadOnly = true;
            // 
            // Ind_Remarks
            // 
            this.Ind_Remarks.DataPropertyName = "Remark";
            this.Ind_Remarks.HeaderText = "Remarks";
            this.Ind_Remarks.Name = "Ind_Remarks";
            this.Ind_Remarks.ReadOnly = true;
            // 
            // User_Name
            // 
            this.User_Name.DataPropertyName = "User_Name";
            this.User_Name.HeaderText = "Created By";
            this.User_Name.Name = "User_Name";
            this.User_Name.ReadOnly = true;
            // 
            // Ind_Key
            // 
            this.Ind_Key.DataPropertyName = "Ind_Key";
            this.Ind_Key.HeaderText = "Ind_Key";
            this.Ind_Key.Name = "Ind_Key";
            this.Ind_Key.ReadOnly = true;
            this.Ind_Key.Visible = false;
            // 
            // Po_Key
            // 
            this.Po_Key.DataPropertyName = "Po_Key";
            this.Po_Key.HeaderText = "Po_Key";
            this.Po_Key.Name = "Po_Key";
            this.Po_Key.Visible = false;
            // 
            // frmApprovalSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(927, 558);
            this.Controls.Add(this.ePanelOnlyCaption2);
            this.Controls.Add(this.ePanelOnlyCaption1);
            this.Name = "frmApprovalSetting";
            this.Padding = new System.Windows.Forms.Padding(5, 33, 5, 5);
            this.Text = "Approval Setting";
            this.Load += new System.EventHandler(this.frmApprovalSetting_Load);
            this.Controls.SetChildIndex(this.ePanelOnlyCaption1, 0);
            this.Controls.SetChildIndex(this.ePanelOnlyCaption2, 0);
            this.ePanelOnlyCaption1.ResumeLayout(false);
            this.ePanelOnlyCaption1.PerformLayout();
            this.ePanelOnlyCaption2.ResumeLayout(false);
            this.PnlPopup.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvPoItemDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvIntentItemDetails)).EndInit();
            this.NormalPanelForItem.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvApprovalSettingItemDetail)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
