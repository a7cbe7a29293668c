/*
 * Lets a user short-close pending item quantities on a purchase indent or a purchase order.
 * Picking a document type reloads the pending-document list in hcNo, and picking a document fills
 * the grid with its pending items. Editing the short-close cell checks the value against the
 * pending quantity and ticks or unticks the row. Save validates the grid, copies the ticked rows
 * into dtItem, then sends one update per row through a single database transaction, which commits
 * only if every row reports at least one affected record. AUTOSHORT_CLOSE_OPERATION runs the same
 * purchase-order update for one line inside a transaction supplied by the caller.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using MySqlConnector;
using Pos.Bal;
using Pos.Model;
using ERPControls;
using POS;
namespace Pos.Ui.Transaction.Purchase
{
    public partial class frmShortClose : POS.eForm
    {
        /// <summary>
        /// Both BAL objects are shared by every query and update in this form, so each caller sets
        /// SP_STATUS and its key properties before calling GetDataTable or DataOperationOut.
        /// </summary>
        Pos.Bal.clsPurchaseOrderBAL objpo = new clsPurchaseOrderBAL();
        Pos.Bal.clsPurchaseIndentBAL objpi = new clsPurchaseIndentBAL();
        /// <summary>
        /// Null until the first save; BindDataToDatatable replaces it on each save with the ticked
        /// rows only.
        /// </summary>
        public DataTable dtItem = null;
        public frmShortClose()
        {
            InitializeComponent();

        }
        /// <summary>
        /// BindDocumentType sets SelectedIndex from -1 to 0, which raises SelectedIndexChanged and
        /// loads the pending indent list into hcNo during load.
        /// </summary>
        private void frmShortClose_Load(object sender, EventArgs e)
        {
            try
            {
                clsCommon.SetMasterUserRights(this.Name, this.btnSave, this.TR_MODE);
                BindDocumentType();
            }
            catch (Exception ex)
            {
                clsCommon.ShowErrorMessage(ex.Message);
            }
        }

        /// <summary>
        /// Empties the grid, resets hcNo to no selection and re-queries the pending-document list
        /// for the current type. It runs after each successful save and on Clear.
        /// </summary>
        private void CLEAR_CONTROLS()
        {
            try
            {
                ClearDataGridView();
                this.hcNo.Id = 0;
                this.hcNo.Description = "";
                this.hcNo.Code = "";
                Bind_POIndent_HelpControl();
            }
            catch (Exception ex)
            {
                clsCommon.ShowErrorMessage(ex.Message);
            }
        }
        private void ClearDataGridView()
        {
            // The DataSource is detached first because Rows.Clear throws on a data-bound grid.
            dgvPendingItemDetail.DataSource = null;
            dgvPendingItemDetail.Rows.Clear();
        }
        private void OPERATION()
        {
            // TR_MODE is passed to the success and failure messages shown below.
            TR_MODE = TRANSACTIONMODE.UPDATE;
            // The transaction is opened before validation, so a failed validation rolls it back
            // with nothing written.
            MySqlTransaction dbTran = clsGenericDal.GetTransaction();
            try
            {
                int count = 0;
                if (VALIDATION() == false)
                {
                    dbTran.Rollback();
                    return;
                }

                // Runs only after VALIDATION passed, so every row in dtItem is ticked and has a
                // short-close quantity above zero.
                BindDataToDatatable();
                if (cmbDocumentType.Text == "Purchase Indent")
                {
                    foreach (DataRow row in dtItem.Rows)
                    {
                        objpi.SP_STATUS = "UPDATE_SHORT_CLOSE_QTY";
                        // PI_PO_KEY holds the grid's KEY field, the document key for either type;
                        // indent serial numbers are read as int here, order serial numbers as long
                        // below.
                        objpi.Indd_IndKey = clsConvert.GetType<decimal>(row["PI_PO_KEY"].ToString());
                        objpi.Indd_SrNo = clsConvert.GetType<int>(row["PI_SR_NO"].ToString());
                        objpi.Indd_ItmId = clsConvert.GetType<decimal>(row["PI_ITEM_ID"].ToString());
                        objpi.Indd_shortCloseQty = clsConvert.GetType<decimal>(row["PI_SHORT_CLOSE_QTY"].ToString());
                        objpi.Indd_shortCloseBy = clsGlobal.UserId;
                        // Only the date part is stored; the time of day is dropped.
                        objpi.Indd_shortCloseDt = DateTime.Now.Date;
                        objpi.USER = clsGlobal.UserId;
                        count = objpi.DataOperationOut(objpi, dbTran);

                        // A count below 1 ends the whole save: rows already updated earlier in
                        // this loop are rolled back too. With three rows, if the second returns 0,
                        // the first row's update is undone.
                        if (count < 1)
                        {
                            dbTran.Rollback();
                            clsCommon.ShowErrorMessage(TR_MODE);
                            return;
                        }
                    }
                }
                else if (cmbDocumentType.Text == "Purchase Order")
                {
                    foreach (DataRow row in dtItem.Rows)
                    {
                        objpo.SP_STATUS = "UPDATE_SHORT_CLOSE_QTY";
                        objpo.Pi_PoKey = clsConvert.GetType<decimal>(row["PI_PO_KEY"].ToString());
                        objpo.Pi_SrNo = clsConvert.GetType<long>(row["PI_SR_NO"].ToString());
                        objpo.Pi_ItemId = clsConvert.GetType<decimal>(row["PI_ITEM_ID"].ToString());
                        objpo.Pi_ShortCloseQty = clsConvert.GetType<decimal>(row["PI_SHORT_CLOSE_QTY"].ToString());
                        objpo.USER = clsGlobal.UserId;
                        count = objpo.DataOperationOut(objpo, dbTran);
                        if (count < 1)
                        {
                            dbTran.Rollback();
                            clsCommon.ShowErrorMessage(TR_MODE);
                            return;
                        }
                    }
                }
                dbTran.Commit();
                clsCommon.ShowMessage(TR_MODE);
                CLEAR_CONTROLS();
            }
            catch (Exception ex)
            {
                // The exception is rethrown after rollback, so btnSave1_Click catches it and shows
                // the message a second time.
                dbTran.Rollback();
                clsCommon.ShowErrorMessage(ex.Message);
                throw ex;
            }
        }
        /// <summary>
        /// Updates one purchase-order line without commit or rollback; the caller owns the
        /// transaction. Returns false and shows a message if the update reports fewer than one
        /// record or throws, true otherwise.
        /// </summary>
        public bool AUTOSHORT_CLOSE_OPERATION(decimal? Pid_PoKey, int? PI_SR_NO, decimal? PI_ITEM_ID, decimal? PI_SHORT_CLOSE_QTY, MySqlTransaction dbTrans = null)
        {
            try
            {
                objpo.SP_STATUS = "UPDATE_SHORT_CLOSE_QTY";
                objpo.Pi_PoKey = clsConvert.GetType<decimal>(Pid_PoKey);
                // The nullable key and serial number go through clsConvert, while item id and
                // quantity are passed to the BAL as nullable values unchanged.
                objpo.Pi_SrNo = clsConvert.GetType<long>(PI_SR_NO);
                objpo.Pi_ItemId = PI_ITEM_ID;
                objpo.Pi_ShortCloseQty = PI_SHORT_CLOSE_QTY;
                objpo.USER = clsGlobal.UserId;
                int count = objpo.DataOperationOut(objpo, dbTrans);
                if (count < 1)
                {
                    clsCommon.ShowErrorMessage(TR_MODE);
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                clsCommon.ShowMessage(ex.Message);
                return false;
            }
        }
        /// <summary>
        /// Walks every grid row. A ticked row with quantity above zero counts; a ticked row with
        /// quantity zero or less, or an unticked row with quantity above zero, stops at once with a
        /// message and selects that row. Unticked zero rows are ignored. For rows (ticked, 5) and
        /// (unticked, 0) the result is 1, so it returns true; adding (unticked, 2) fails at that
        /// row.
        /// </summary>
        public bool VALIDATION()
        {
            try
            {
                int Result = 0;
                foreach (DataGridViewRow row in dgvPendingItemDetail.Rows)
                {
                    if (clsConvert.GetType<bool>(row.Cells["IND_SEL"].Value) == true
                       && clsConvert.GetType<decimal>(row.Cells["SHORTCLOSEQTY"].Value) > 0)
                    {
                        Result = Result + 1;
                    }
                    else if (clsConvert.GetType<bool>(row.Cells["IND_SEL"].Value) == true
                       && clsConvert.GetType<decimal>(row.Cells["SHORTCLOSEQTY"].Value) <= 0)
                    {
                        clsCommon.ShowErrorMessage("Please enter Short Close Qty.");
                        row.Selected = true;
                        return false;
                    }

                    else if (clsConvert.GetType<bool>(row.Cells["IND_SEL"].Value) == false
                       && clsConvert.GetType<decimal>(row.Cells["SHORTCLOSEQTY"].Value) > 0)
                    {
                        clsCommon.ShowErrorMessage("Please Select Short Close Qty Row.");
                        row.Selected = true;
                        return false;
                    }
                }
                // Reached with all rows consistent but none ticked, such as an empty grid.
                if (Result <= 0)
                {
                    clsCommon.ShowErrorMessage("No Rows Selected.");
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                clsCommon.ShowErrorMessage(ex.Message);
                return false;
            }
        }
        /// <summary>
        /// Maps grid columns to update fields: ITM_ID to PI_ITEM_ID, PI_SR_NO, PI_PO_KEY and
        /// SHORTCLOSEQTY to PI_SHORT_CLOSE_QTY.
        /// </summary>
        public void BindDataToDatatable()
        {
            dtItem = new DataTable();
            dtItem.Columns.Add("PI_ITEM_ID", typeof(decimal));
            dtItem.Columns.Add("PI_SR_NO", typeof(decimal));
            dtItem.Columns.Add("PI_PO_KEY", typeof(decimal));
            dtItem.Columns.Add("PI_SHORT_CLOSE_QTY", typeof(decimal));

            foreach (DataGridViewRow row in dgvPendingItemDetail.Rows)
            {
                if (clsConvert.GetType<bool>(row.Cells["IND_SEL"].Value) == true)
                {
                    // Values are added by position, so their order must match the column order
                    // declared above.
                    dtItem.Rows.Add(row.Cells["ITM_ID"].Value, row.Cells["PI_SR_NO"].Value, row.Cells["PI_PO_KEY"].Value, row.Cells["SHORTCLOSEQTY"].Value);
                }
            }
        }
        private void FillVoucherNo()
        {
            try
            {
            }
            catch (Exception ex)
            {
                clsCommon.ShowErrorMessage(ex.Message);
            }
        }

        /// <summary>
        /// Replaces the designer's three items, including "--Select--", with two, so index 0 is
        /// Purchase Indent and no empty choice remains.
        /// </summary>
        private void BindDocumentType()
        {
            cmbDocumentType.Items.Clear();
            cmbDocumentType.Items.Insert(0, "Purchase Indent");
            cmbDocumentType.Items.Insert(1, "Purchase Order");
            cmbDocumentType.SelectedIndex = 0;
        }

        /// <summary>
        /// Compares the typed value with the row's pending quantity before the edit ends. When it
        /// is larger, the editor text is replaced with 0.000 and the limit is shown; e.Cancel is
        /// not set, so the edit is not held open. With pending 10, typing 12 shows the limit of 10.
        /// </summary>
        private void dgvPendingItemDetail_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            try
            {
                if (e.ColumnIndex == SHORTCLOSEQTY.Index)
                {
                    DataGridViewRow row = dgvPendingItemDetail.Rows[e.RowIndex];
                    if (clsConvert.GetType<decimal>(e.FormattedValue) > clsConvert.GetType<decimal>(row.Cells["PENDINGQTY"].Value))
                    {
                        dgvPendingItemDetail.EditingControl.Text = "0.000";
                        MessageBox.Show("Short Close qty can't be more than " + row.Cells["PENDINGQTY"].Value);
                    }
                }
            }
            catch (Exception ex)
            {
                clsCommon.ShowErrorMessage(ex.Message);
            }
        }

        /// <summary>
        /// OPERATION shows its own messages; this catch also receives the exception OPERATION
        /// rethrows.
        /// </summary>
        private void btnSave1_Click(object sender, EventArgs e)
        {
            try
            {
                OPERATION();
            }
            catch (Exception ex)
            {
                clsCommon.ShowErrorMessage(ex.Message);
            }
        }

        private void btnClear1_Click(object sender, EventArgs e)
        {
            try
            {
                CLEAR_CONTROLS();
            }
            catch (Exception ex)
            {
                clsCommon.ShowErrorMessage(ex.Message);
            }
        }
        /// <summary>
        /// Loads pending documents of the selected type into hcNo, with Id as the key and No as the
        /// shown value. Any other combo text leaves hcNo as it was.
        /// </summary>
        private void Bind_POIndent_HelpControl()
        {
            if (cmbDocumentType.Text == "Purchase Indent")
            {
                objpi.SP_STATUS = "GetPendingIndentNo";
                clsCommon.BindHelpControl(hcNo, objpi.GetDataTable(objpi), "Id", "No");
            }
            else if (cmbDocumentType.Text == "Purchase Order")
            {
                objpo.SP_STATUS = "GetPendingPoNo";
                clsCommon.BindHelpControl(hcNo, objpo.GetDataTable(objpo), "Id", "No");
            }
        }
        private void cmbDocumentType_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                Bind_POIndent_HelpControl();

            }
            catch (Exception ex)
            {
                clsCommon.ShowErrorMessage(ex.Message);
            }
        }

        /// <summary>
        /// Keeps the tick in step with the quantity, as VALIDATION expects: typing 4 ticks the row,
        /// changing it to 0 unticks it. A manual tick with no quantity is still caught by
        /// VALIDATION.
        /// </summary>
        private void dgvPendingItemDetail_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex >= 0)
                {
                    DataGridViewRow row = dgvPendingItemDetail.Rows[e.RowIndex];
                    if (e.ColumnIndex == SHORTCLOSEQTY.Index)
                    {
                        if (clsConvert.GetType<decimal>(row.Cells["SHORTCLOSEQTY"].Value) > 0)
                            row.Cells["IND_SEL"].Value = true;
                        else
                            row.Cells["IND_SEL"].Value = false;
                    }
                }
            }
            catch (Exception ex)
            {
                clsCommon.ShowErrorMessage(ex.Message);
            }
        }

        /// <summary>
        /// Copies the chosen record's Id and No into hcNo; Id is read as int. Only an Id above zero
        /// loads that document's pending items into the grid.
        /// </summary>
        private void hcNo_AfterHelpChange(object sender, After_Help_EventArgs e)
        {
            try
            {
                this.hcNo.Id = clsConvert.GetType<int>(e.Fields["Id"]);
                this.hcNo.Code = clsConvert.GetType<string>(e.Fields["No"]);
                if (this.hcNo.Id > 0)
                {
                    if (cmbDocumentType.Text == "Purchase Indent")
                    {
                        objpi.SP_STATUS = "GET_PENDING_PURCHASE_INDENT";
                        objpi.Ind_Key = hcNo.Id;
                        clsCommon.BindDataGridView(dgvPendingItemDetail, objpi.GetDataTable(objpi), false);
                        // Vendor names are hidden for indents and shown for orders, and the panel
                        // caption follows the document type.
                        dgvPendingItemDetail.Columns["VENDOR_NAME"].Visible = false;
                        ePanelOnlyCaption2.Caption = "Indent Drug Detail";
                    }
                    else if (cmbDocumentType.Text == "Purchase Order")
                    {
                        objpo.SP_STATUS = "GET_PENDING_PURCHASE_ORDER";
                        objpo.Po_Key = hcNo.Id;
                        clsCommon.BindDataGridView(dgvPendingItemDetail, objpo.GetDataTable(objpo), false);
                        dgvPendingItemDetail.Columns["VENDOR_NAME"].Visible = true;
                        ePanelOnlyCaption2.Caption = "Purchase Order Drug Detail";
                    }
                }
            }
            catch (Exception ex)
            {
                clsCommon.ShowErrorMessage(ex.Message);
            }
        }
    }
}
