/*
 * Drives a purchase request (indent) entry form: a header with number, dates, reference and
 * remarks, and a grid of drug lines that is filled by typing a drug code or by picking drugs from
 * the F3 help dialog. Every database call goes through the single shared clsPurchaseIndentBAL
 * object: a method sets SP_STATUS and the parameter properties it needs, then calls GetDataTable,
 * GetDataSet or DataOperationOut. Values set on that object stay set between calls. On load, the
 * form fills the combos and the next indent number, and in Update or Post mode it reloads the
 * saved indent by Id. Save writes the header and then each grid line inside one MySQL transaction,
 * which is committed only if every insert returns a positive result.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Pos.Bal;
using Pos.Model;
using POS;
using Pos.Ui.Master.CommonHelp;
using ERPControls;
using MySqlConnector;
namespace Pos.Ui.Transaction.Purchase
{
    public partial class frmIndentMaster : POS.eForm
    {
        /// <summary>
        /// Key of the indent being edited. Retrive and Retrive_ITEM_SCHEDULE read it, and Operation
        /// overwrites it with the key returned when the header is saved.
        /// </summary>
        public decimal Id = 0M;  //Indent id
        /// <summary>
        /// Shared parameter carrier for every stored-procedure call in the form. Each caller must
        /// set SP_STATUS before its parameters are read, and properties left over from an earlier
        /// call are still sent.
        /// </summary>
        clsPurchaseIndentBAL obj = new clsPurchaseIndentBAL();
        /// <summary>
        /// Filled by Retrive_ITEM_SCHEDULE with the rows returned for the current Id.
        /// </summary>
        DataTable dtSchedule = new DataTable();
        public frmIndentMaster()
        {
            InitializeComponent();
            txtReferenceNo.Focus();
        }

        public decimal UniqueId=0;
        private void frmIndentMaster_Load(object sender, EventArgs e)
        {
            try
            {
                // For this mode the quantity column is switched to unit/case entry before any rows
                // are loaded.
                if(clsGlobal.IsForDpos)
                {
                    INDD_QTY.DataType = ColumnDataType.UnitCase;
                }

                // The attachments tab page is taken out of the tab control at runtime, so only the
                // detail page is shown.
                eTab1.TabPages.Remove(Attachment);
                // Starts with no "RowNotValidated" flag. Retrive sets that flag so the first
                // RowValidating after a reload is skipped.
                this.dgvIntentItemDetails.Tag = string.Empty;
                clsCommon.SetTransactionUserRights(this.Name, btnSave, btnClear, TR_MODE);
                BindControls();
                if (TR_MODE == TRANSACTIONMODE.Update || TR_MODE == TRANSACTIONMODE.Post)
                {
                    Retrive();
                }
               
                txtReferenceNo.Focus();

            }
            catch (Exception ex)
            {
                clsCommon.ShowErrorMessage(ex.Message);
            }
        }

        private void Retrive_ITEM_SCHEDULE()
        {
            try
            {
                obj.SP_STATUS = "Retrive_ITEM_SCHEDULE";
                obj.Ind_Key = Id;
                dtSchedule = obj.GetDataTable(obj);
            }
            catch (Exception ex)
            {
                clsCommon.ShowErrorMessage(ex.Message);
            }
        }

        private void BindControls()
        {
            try
            {
                // Order matters: the combos and the drug-code list must be bound before Retrive
                // assigns SelectedValue and cmbcode values, or those values would not match any
                // item.
                FillRequested();
                FillItem();
                Retrive_ITEM_SCHEDULE();
                AUTO_INDENT_NO();
                // Detaches any data source so rows can be added by hand through Rows.Add, which
                // Retrive and the F3 help rely on.
                dgvIntentItemDetails.DataSource = null;
            }
            catch (Exception ex)
            {
                clsCommon.ShowErrorMessage(ex.Message);
            }
        }
        private void ClearControl()
        {
            try
            {
                // Fetches a fresh number because the one shown before may have been used by a
                // save.
                AUTO_INDENT_NO();
                txtReferenceNo.Text = string.Empty;
                dtpIndent.Value = DateTime.Now;
                dtpRef.Value = DateTime.Now;
                dtpApprove.Value = DateTime.Now;
                dtpAuthority.Value = DateTime.Now;
                // Unchecked pickers mean Operation will not send the reference, approval or
                // authority dates unless the user ticks them again.
                dtpApprove.Checked = false;
                dtpAuthority.Checked = false;
                dtpIndent.Checked = false;
                dtpRef.Checked = false;
                txtReferenceNo.Focus();
                // Reloads the drug-code list so the grid combo reflects current item data.
                FillItem();
                txtReferenceNo.Focus();
                // Clearing the rows fires RowsRemoved, which renumbers whatever rows are left.
                dgvIntentItemDetails.Rows.Clear();
                txtRemark.Text = string.Empty;
            }
            catch (Exception ex)
            {
                clsCommon.ShowErrorMessage(ex.Message);
            }
        }
        private void FillRequested()
        {
            try
            {
                obj.SP_STATUS = "FILL_COMBO_REQUESTBY";

                // The same query runs once per combo so each combo gets its own DataTable. Two
                // combos bound to one table would share a binding position and change selection
                // together.
                clsCommon.BindeCombo(CmbAuthorityBy, obj.GetDataTable(obj), "NAME", "ID");
                clsCommon.BindeCombo(cmbApprovedBy, obj.GetDataTable(obj), "NAME", "ID");


            }
            catch (Exception ex)
            {
                clsCommon.ShowErrorMessage(ex.Message);
            }
        }
        /// <summary>
        /// Looks up one item by its Mm_ID and copies its details into the grid's current row, so
        /// the caller must make sure the edited row is the current row. If nothing is found, the
        /// row is left unchanged.
        /// </summary>
        private void GetItemValues(decimal MedcnId)
        {

            try
            {
                obj.SP_STATUS = "BIND_VIA_ITEMCODE";
                DataTable dt = new DataTable();
                obj.Indd_ItmId = MedcnId;
                dt = obj.GetDataTable(obj);
                if (dt.Rows.Count > 0)
                {

                    dgvIntentItemDetails.CurrentRow.Cells["INDD_ITM_ID"].Value = dt.Rows[0]["INDD_ITM_ID"];
                    dgvIntentItemDetails.CurrentRow.Cells["cmbcode"].Value = dt.Rows[0]["Mm_Code"];
                    dgvIntentItemDetails.CurrentRow.Cells["cmbDesc"].Value = dt.Rows[0]["ITM_NAME"];
                    dgvIntentItemDetails.CurrentRow.Cells["INDD_LEAD_TIME"].Value = dt.Rows[0]["Mm_LeadTime"];
                    dgvIntentItemDetails.CurrentRow.Cells["UOM_Name"].Value = dt.Rows[0]["UOM_Name"];
                    // Column lookups by name ignore case, so "Indd_Uom" finds the column named
                    // INDD_UOM.
                    dgvIntentItemDetails.CurrentRow.Cells["Indd_Uom"].Value = dt.Rows[0]["Indd_Uom"];
                    dgvIntentItemDetails.CurrentRow.Cells["INDD_CUR_STK"].Value = dt.Rows[0]["Stock"];
                    // A newly chosen drug starts at zero quantity. Validation rejects the line
                    // until the user enters at least 1.
                    dgvIntentItemDetails.CurrentRow.Cells["INDD_QTY"].Value = clsGlobal.SetFormatQty(0);
                    dgvIntentItemDetails.CurrentRow.Cells["INDD_MAXLEVEL"].Value = dt.Rows[0]["Mm_MaxLevel"];
                    dgvIntentItemDetails.CurrentRow.Cells["INDD_RATE"].Value = dt.Rows[0]["Mm_PurRate"];
                    dgvIntentItemDetails.CurrentRow.Cells["INDD_MINLEVEL"].Value = dt.Rows[0]["Mm_MinLevel"];
                }
            }
            catch (Exception ex)
            {
                clsCommon.ShowErrorMessage(ex.Message);
            }
        }

        /// <summary>
        /// Asks the database for the next indent number for the current year and shows it in the
        /// read-only number box. If no row comes back, reading Rows[0] throws, and the catch only
        /// shows the message.
        /// </summary>
        private void AUTO_INDENT_NO()
        {
            try
            {
                obj.SP_STATUS = "AUTO_INDENT_NO";
                 DataTable dt = new DataTable();
                 obj.Ind_YearId = clsGlobal.YearId;
                 dt = obj.GetDataTable(obj);
                 txtIndentNo.Text = clsConvert.GetType<string>(dt.Rows[0][0]);
                 txtIndentNo.Refresh();
                 txtIndentNo.SelectAll();
                 txtReferenceNo.Focus();
            }
            catch (Exception ex)
            {
                clsCommon.ShowErrorMessage(ex.Message);
            }
        }

        /// <summary>
        /// Numbers the rows 1, 2, 3 and so on in grid order, including the final blank entry row.
        /// For example, two drug lines plus the entry row get 1, 2, 3. The RowsAdded and
        /// RowsRemoved handlers call it, so serial numbers follow insertions and deletions.
        /// </summary>
        private void AutoSerialNo()
        {
            try
            {
                int R = 1;
                foreach (DataGridViewRow row in dgvIntentItemDetails.Rows)
                {
                    row.Cells["INDD_SR_NO"].Value = R;
                    R = R + 1;
                }
            }
            catch (Exception ex)
            {
                clsCommon.ShowErrorMessage(ex.Message);
            }
        }

        private  void FillItem()
        {
            try
            {
             
                obj.SP_STATUS = "GET_ITEM";
              
                // Display and value member are both Mm_Code, so the cell holds the code itself.
                // CellEndEdit maps that code back to Mm_ID through this same DataTable.
                clsCommon.BindGridCombo(cmbcode, obj.GetDataTable(obj), "Mm_Code", "Mm_Code");
           }
            catch (Exception ex)
            {
                clsCommon.ShowErrorMessage(ex.Message);

            }
        }

        private void Operation()
        {


            // The transaction is opened before validation, so every early exit below has to roll
            // it back.
            MySqlTransaction tran = clsGenericDal.GetTransaction();

            try
            {
                if (Validation() == false)
                {

                    tran.Rollback();
                    return;
                }

                if (TR_MODE == TRANSACTIONMODE.New)
                {
                    obj.SP_STATUS = "INSERT_INDENT";

                    // In New and Update modes the user's answer decides whether the indent is
                    // saved as "Approve" or "Pending". Any other mode leaves the earlier SP_STATUS
                    // and approval status on obj.
                    if (MessageBox.Show("Are you want to approve this record ?", "Approve", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        obj.Ind_ApproveStatus = "Approve";
                    else
                        obj.Ind_ApproveStatus = "Pending";
                }
                else if (TR_MODE == TRANSACTIONMODE.Update)
                {
                    obj.SP_STATUS = "UPDATE_INDENT";
                    if (MessageBox.Show("Are you want to approve this record ?", "Approve", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        obj.Ind_ApproveStatus = "Approve";
                    else
                        obj.Ind_ApproveStatus = "Pending";
                }

                obj.Ind_Key = Id;
                obj.Ind_RefNo = txtReferenceNo.Text.Trim();
                obj.Ind_Date = dtpIndent.Value.Date;
                // The reference, approval and authority dates are sent only when their pickers are
                // ticked. Otherwise the values already on obj are sent.
                if (dtpRef.Checked)
                    obj.Ind_RefDate = dtpRef.Value.Date;
                obj.Ind_Department = clsGlobal.DepartmentId;
                obj.Ind_AppBy = clsConvert.GetType<int>(cmbApprovedBy.SelectedValue);
                if (dtpApprove.Checked)
                    obj.Ind_AppDt = dtpApprove.Value.Date;
                obj.Ind_AuthBy = clsConvert.GetType<int>(CmbAuthorityBy.SelectedValue);
                if (dtpAuthority.Checked)
                    obj.Ind_AuthDt = dtpAuthority.Value.Date;
                obj.Ind_Remarks = clsGlobal.Remark;



                obj.Ind_BmId = clsGlobal.BranchId;
                obj.Ind_YearId = clsGlobal.YearId;

                // This later assignment replaces the global remark set above, so the text in the
                // remark box is what gets saved.
                obj.Ind_Remarks = clsConvert.GetType<string>(txtRemark.Text.Trim());
                obj.USER = clsGlobal.UserId;

                // The header call returns the indent key. Storing it in Id links every detail row
                // to the header, and a later Retrive uses the new key.
                Id = (decimal) obj.DataOperationOut(obj, tran);
                int iR = 0;

                if (Id > 0)
                {
                    // Stops at Count - 1 to skip the blank entry row at the bottom of the grid.
                    for (int i = 0; i < dgvIntentItemDetails.Rows.Count - 1; i++)
                    {
                        obj.SP_STATUS = "INSERT_INDENT_DETAILS";
                        obj.Indd_IndKey = Id;
                        obj.Indd_ItmId = clsConvert.GetType<decimal>(dgvIntentItemDetails.Rows[i].Cells["INDD_ITM_ID"].Value);
                        obj.Indd_SrNo = clsConvert.GetType<int>(dgvIntentItemDetails.Rows[i].Cells["INDD_SR_NO"].Value);
                        obj.Indd_ItmCode = clsConvert.GetType<string>(dgvIntentItemDetails.Rows[i].Cells["cmbcode"].Value);
                        obj.Indd_ItmName = clsConvert.GetType<string>(dgvIntentItemDetails.Rows[i].Cells["cmbDesc"].Value);
                        obj.Indd_CurStk = clsConvert.GetType<decimal>(dgvIntentItemDetails.Rows[i].Cells["INDD_CUR_STK"].Value);
                        obj.Indd_Qty = clsConvert.GetType<decimal>(dgvIntentItemDetails.Rows[i].Cells["INDD_QTY"].Value);
                        // The name lookup is case-insensitive, so this reads the INDD_UOM column.
                        obj.Indd_Uom = clsConvert.GetType<int>(dgvIntentItemDetails.Rows[i].Cells["Indd_Uom"].Value);
                        obj.Indd_LeadTime = clsConvert.GetType<int>(dgvIntentItemDetails.Rows[i].Cells["INDD_LEAD_TIME"].Value);
                        iR = obj.DataOperationOut(obj, tran);
                        // Any line that reports fewer than one affected row rolls back the header
                        // and every earlier line, so a failed save never leaves a partial indent
                        // behind.
                        if (iR < 1)
                        {
                            tran.Rollback();
                            clsCommon.ShowErrorMessage(TR_MODE);
                            return;
                        }
                    }

                    tran.Commit();
                    clsCommon.ShowMessage(TR_MODE);
                }
                else
                {
                    tran.Rollback();
                    clsCommon.ShowErrorMessage(TR_MODE);
                    return;
                }
                // Only a committed save reaches this point and returns OK to the caller. Failures
                // leave the form open.
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception)
            {
                tran.Rollback();
                clsCommon.ShowErrorMessage(TR_MODE);
            }

        }



        /// <summary>
        /// Loads the indent for Id. Table 0 of the DataSet holds the header and table 1 holds its
        /// lines. The form's fields and the grid are rebuilt from those tables.
        /// </summary>
        private void Retrive()
        {

            try {
                obj.SP_STATUS = "Retrive_INDENT";
                obj.Ind_Key = Id;
                DataSet ds = new DataSet();
                ds = obj.GetDataSet(obj);
                if (ds.Tables[0].Rows.Count > 0)
                {

                    txtIndentNo.Text = clsConvert.GetType<string>(ds.Tables[0].Rows[0]["Ind_No"]);
                    txtReferenceNo.Text = clsConvert.GetType<string>(ds.Tables[0].Rows[0]["Ind_RefNo"]);
                    // A DBNull date converts to an empty string, so missing dates leave the picker
                    // as it is instead of throwing on conversion.
                    if (Convert.ToString(ds.Tables[0].Rows[0]["Ind_Date"]) != "")
                        dtpIndent.Value = clsConvert.GetType<DateTime>(ds.Tables[0].Rows[0]["Ind_Date"]).Date;
                    if (Convert.ToString(ds.Tables[0].Rows[0]["Ind_RefDate"]) != "")
                        dtpRef.Value = clsConvert.GetType<DateTime>(ds.Tables[0].Rows[0]["Ind_RefDate"]).Date;
                    cmbApprovedBy.SelectedValue = clsConvert.GetType<int>(ds.Tables[0].Rows[0]["Ind_AppBy"]);
                    if (Convert.ToString(ds.Tables[0].Rows[0]["Ind_AppDt"]) != "")
                        dtpApprove.Value = clsConvert.GetType<DateTime>(ds.Tables[0].Rows[0]["Ind_AppDt"]).Date;
                    CmbAuthorityBy.SelectedValue = clsConvert.GetType<int>(ds.Tables[0].Rows[0]["Ind_AuthBy"]);
                    if (Convert.ToString(ds.Tables[0].Rows[0]["Ind_AuthDt"]) != "")
                        dtpAuthority.Value = clsConvert.GetType<DateTime>(ds.Tables[0].Rows[0]["Ind_AuthDt"]).Date;
                    this.txtRemark.Text = clsConvert.GetType<string>(ds.Tables[0].Rows[0]["Ind_Remarks"]);
                }

                if(ds.Tables[1].Rows.Count>0)
                {
                    // Marks the grid so the next RowValidating returns early once, instead of
                    // rejecting rows that are still being filled in.
                    this.dgvIntentItemDetails.Tag = "RowNotValidated";
                    if (dgvIntentItemDetails.Rows.Count > 0)
                    {
                        dgvIntentItemDetails.Rows.Clear();
                    }
                
                    for (int i = 0; i < ds.Tables[1].Rows.Count; i++)
                    {
                        dgvIntentItemDetails.Rows.Add();
                        // Rows.Add inserts above the blank entry row, so the row just added sits
                        // at Count - 2. For example, on an empty grid (entry row only) the first
                        // Add makes Count 2, and the new row is index 0.
                        DataGridViewRow row = dgvIntentItemDetails.Rows[dgvIntentItemDetails.Rows.Count - 2];
                        row.Cells["INDD_KEY"].Value = ds.Tables[1].Rows[i]["Indd_Key"];
                        row.Cells["INDD_IND_KEY"].Value = ds.Tables[1].Rows[i]["Indd_IndKey"];
                        row.Cells["INDD_ITM_ID"].Value = ds.Tables[1].Rows[i]["Indd_ItmId"];
                        row.Cells["cmbcode"].Value = ds.Tables[1].Rows[i]["Indd_ItmCode"];
                        row.Cells["cmbDesc"].Value = ds.Tables[1].Rows[i]["Indd_ItmName"];
                        row.Cells["INDD_CUR_STK"].Value = ds.Tables[1].Rows[i]["Indd_CurStk"];
                        row.Cells["INDD_QTY"].Value = ds.Tables[1].Rows[i]["Indd_Qty"];
                        row.Cells["INDD_UOM"].Value = ds.Tables[1].Rows[i]["INDD_UOM"];
                        row.Cells["Uom_Name"].Value = ds.Tables[1].Rows[i]["Uom_Name"];
                        row.Cells["INDD_LEAD_TIME"].Value = ds.Tables[1].Rows[i]["Mm_LeadTime"];
                        // Brings back the accepted quantity, which CellEndEdit uses as the floor
                        // when the quantity is edited.
                        row.Cells["INDD_ACCEPTED_QTY"].Value = ds.Tables[1].Rows[i]["Indd_AcceptedQty"];
                        row.Cells["INDD_MAXLEVEL"].Value = ds.Tables[1].Rows[i]["INDD_MAXLEVEL"];
                        row.Cells["INDD_MINLEVEL"].Value = ds.Tables[1].Rows[i]["INDD_MINLEVEL"];
                        row.Cells["INDD_PACKSIZE"].Value = ds.Tables[1].Rows[i]["INDD_PACKSIZE"];
                        row.Cells["INDD_RATE"].Value = ds.Tables[1].Rows[i]["INND_Rate"];
                        
                    }
                }
            
        }
            catch (Exception ex)
	        {
                clsCommon.ShowErrorMessage(ex.Message);
	        }
        }
        /// <summary>
        /// Returns false, after showing a message, when the grid has only its blank entry row or
        /// any line's quantity is below 1. Decimal quantities count, so 0.5 fails while 1.25
        /// passes. Any exception also yields false, which stops Operation.
        /// </summary>
        public bool Validation()
        {
            try
            {
                // RowCount includes the blank entry row, so a count of 1 means no drug has been
                // entered.
                if(dgvIntentItemDetails.RowCount-1==0)
                {
                    clsCommon.ShowErrorMessage("Please Enter Atleast one Drug.");
                    return false;
                }

                if (dgvIntentItemDetails.Rows.Count > 0)
                {
                    string eqty = string.Empty;
                    for (int i = 0; i < dgvIntentItemDetails.Rows.Count - 1; i++)
                    {
                        // The threshold is 1, not 0, so any fractional quantity below one unit is
                        // also refused.
                        if (clsConvert.GetType<decimal>(dgvIntentItemDetails.Rows[i].Cells["INDD_QTY"].Value) < 1)
                        {
                            clsCommon.ShowErrorMessage("There is some drugs have 0 Qty.Please enter valid Qty.Otherwise remove that drugs.");
                            return false;
                        }
                    }
                }
                
                return true;
            }
            catch (Exception ex)
            {
                clsCommon.ShowErrorMessage(ex.Message);
                return false;
            }
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            ClearControl();
        }

        private void btnBack_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            Operation();
        }

        private void dgvIntentItemDetails_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            // The renumbering here and in RowsRemoved keeps INDD_SR_NO matching grid order, and
            // that number is saved as Indd_SrNo.
            AutoSerialNo();
        }

        private void dgvIntentItemDetails_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            AutoSerialNo();
        }


        private void dgvIntentItemDetails_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // Turns the drug-code combo editor into a typeable box with suggest-append completion
            // from its list, so the user can key a code instead of scrolling.
            if (e.Control is DataGridViewComboBoxEditingControl)
            {
                ((ComboBox)e.Control).DropDownStyle = ComboBoxStyle.DropDown;
                ((ComboBox)e.Control).AutoCompleteSource = AutoCompleteSource.ListItems;
                ((ComboBox)e.Control).AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            }


        }

        private void dgvIntentItemDetails_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            try
            {

                if (e.RowIndex < 0)
                    return;
                DataGridViewRow row = dgvIntentItemDetails.Rows[e.RowIndex];

                // After a drug code is committed, the code checks that it is not already in the
                // grid. If it is new, the rest of the row is filled from the item master; if it is
                // a duplicate, the row is removed.
                if (e.ColumnIndex == cmbcode.Index)
                {
                    if (!string.IsNullOrEmpty(clsConvert.GetType<string>(row.Cells[e.ColumnIndex].FormattedValue)))
                    {
                        // The true branch loads the item and the false branch reports "already
                        // exist", so a true result here means the code is not yet in the grid.
                        if (clsCommon.CheckDupItem(dgvIntentItemDetails, e.ColumnIndex, clsConvert.GetType<string>(row.Cells[e.ColumnIndex].FormattedValue)))
                        {
                            // Finds the Mm_ID for the typed code in the combo's DataTable. Single
                            // quotes are doubled for the Select filter, so a code AB'1 becomes
                            // 'AB''1'. A code missing from the table makes [0] throw, and the
                            // catch shows the message.
                            GetItemValues(clsConvert.GetType<int>(((DataTable)cmbcode.DataSource).Select("Mm_Code = '" + clsConvert.GetType<string>(row.Cells[e.ColumnIndex].Value).Replace("'", "''") + "'")[0]["Mm_ID"]));
                        }
                        else
                        {
                            clsCommon.ShowErrorMessage("Item already Exist.");
                            dgvIntentItemDetails.Rows.Remove(row);
                        }
                    }
                }
                else if (e.ColumnIndex == INDD_QTY.Index)
                {
                    // A zero or blank quantity is rewritten as ".00" so the cell never stays
                    // empty.
                    if (clsConvert.GetType<decimal>(row.Cells[e.ColumnIndex].Value) == 0)
                        row.Cells["INDD_QTY"].Value = ".00";
                    else if (clsConvert.GetType<decimal>(row.Cells["INDD_ACCEPTED_QTY"].Value) > clsConvert.GetType<decimal>(row.Cells["INDD_QTY"].Value))
                    {
                        // A quantity cannot drop below what has already been accepted. For
                        // example, with an accepted quantity of 5, typing 3 resets the cell to 5
                        // and shows a warning.
                        row.Cells["INDD_QTY"].Value = row.Cells["INDD_ACCEPTED_QTY"].Value;
                        clsCommon.ShowErrorMessage("Qty can't be less than " + row.Cells["INDD_ACCEPTED_QTY"].Value + " as it is already accepted");
                    }
                    // Records the quantity that ended up in the cell, after any reset above.
                    row.Cells["IND_OLD_QTY"].Value = row.Cells["INDD_QTY"].Value;
                }
                
            }
            catch (Exception ex)
            {
                clsCommon.ShowErrorMessage(ex.Message);
            }




        }
        private void dgvIntentItemDetails_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.F3)
                {
                    // F3 opens the item help for purchase indents. Each picked item whose code is
                    // not already in the grid becomes a new line with zero quantity.
                    FrmItemHelp objItem = new FrmItemHelp(ERPControls.DOCUMENT_TYPE.PURCHASEINDENT);

                    if (objItem.ShowDialog() == DialogResult.OK)
                    {
                        // Captured before any rows are added: iRowCount - 1 is the index of the
                        // old blank entry row, which is where the first new line lands. For
                        // example, with two lines plus the entry row, iRowCount is 3 and focus
                        // goes to row 2's quantity. If nothing was added, index 2 is still the
                        // entry row.
                        int iRowCount = dgvIntentItemDetails.Rows.Count;
                        
                        for (int i = 0; i < objItem.dtItem.Rows.Count; i++)
                        {
                            if (clsCommon.CheckDupItem(dgvIntentItemDetails, dgvIntentItemDetails.Columns["cmbcode"].Index, clsConvert.GetType<string>(objItem.dtItem.Rows[i]["ItemCode"])))
                            {
                               
                                    dgvIntentItemDetails.Rows.Add();
                                    DataGridViewRow row = dgvIntentItemDetails.Rows[dgvIntentItemDetails.Rows.Count - 2];
                                    row.Cells["INDD_ITM_ID"].Value = clsConvert.GetType<decimal>(objItem.dtItem.Rows[i]["ItemId"]);
                                    row.Cells["cmbcode"].Value = clsConvert.GetType<string>(objItem.dtItem.Rows[i]["ItemCode"]);
                                    row.Cells["cmbDesc"].Value = clsConvert.GetType<string>(objItem.dtItem.Rows[i]["ItemName"]);
                                    row.Cells["UOM_Name"].Value = clsConvert.GetType<string>(objItem.dtItem.Rows[i]["UOM_Name"]);
                                    row.Cells["INDD_UOM"].Value = clsConvert.GetType<string>(objItem.dtItem.Rows[i]["INDD_UOM"]);
                                    // A missing lead time is stored as 0 rather than failing the
                                    // conversion.
                                    row.Cells["INDD_LEAD_TIME"].Value = clsConvert.GetType<long>((objItem.dtItem.Rows[i]["LeadTime"]==DBNull.Value?0:objItem.dtItem.Rows[i]["LeadTime"]));
                                    row.Cells["INDD_CUR_STK"].Value = clsConvert.GetType<long>(objItem.dtItem.Rows[i]["Stock"]);
                                    row.Cells["INDD_QTY"].Value = clsGlobal.SetFormatQty(0);
                                    row.Cells["INDD_PACKSIZE"].Value = clsConvert.GetType<string>(objItem.dtItem.Rows[i]["Ps_Code"]);
                                    row.Cells["INDD_RATE"].Value = clsConvert.GetType<string>(objItem.dtItem.Rows[i]["Rate"]);
                                    row.Cells["INDD_MAXLEVEL"].Value = clsConvert.GetType<string>(objItem.dtItem.Rows[i]["ITM_MAX_LEVEL"]);
                                    row.Cells["INDD_MINLEVEL"].Value = clsConvert.GetType<string>(objItem.dtItem.Rows[i]["ITM_MIN_LEVEL"]);

                                    

                            }
                            else
                            {
                                clsCommon.ShowErrorMessage("Item Already Exist");
                            }
                        }
                        dgvIntentItemDetails.CurrentCell = dgvIntentItemDetails.Rows[iRowCount - 1].Cells["INDD_QTY"];
                    }
                }

                else if (e.KeyCode == Keys.Delete)
                {
                    // The grid does not let users delete rows (AllowUserToDeleteRows is false), so
                    // Delete is handled here. The database is asked first whether the line is used
                    // elsewhere.
                    obj.SP_STATUS = "CHECK_DEPENDENCY_EXIST";
                    // The three keys are packed into the item-name parameter as
                    // "indentKey,serialNo,itemId", for example "12,3,45". An unsaved line sends 0
                    // as its indent key.
                    obj.Indd_ItmName = clsConvert.GetType<decimal>(this.dgvIntentItemDetails.CurrentRow.Cells["INDD_IND_KEY"].Value) + ","
                                + clsConvert.GetType<string>(this.dgvIntentItemDetails.CurrentRow.Cells["INDD_SR_NO"].Value)
                                + "," + clsConvert.GetType<string>(this.dgvIntentItemDetails.CurrentRow.Cells["INDD_ITM_ID"].Value);

                    int retN = clsConvert.GetType<int>(obj.GetDataTable(obj).Rows[0]["CountOf"]);
                    if (retN > 0)
                    {
                        clsCommon.ShowErrorMessage("This item is used in other records and can't be removed.");
                        return;
                    }
                    if (clsCommon.ShowConfirmationMessage("Are You Sure Remove Detail?? "))
                    {
                        // The blank entry row cannot be removed, so Delete on it does nothing
                        // after the confirmation.
                        if (!dgvIntentItemDetails.CurrentRow.IsNewRow)
                        {
                            this.dgvIntentItemDetails.Rows.Remove(this.dgvIntentItemDetails.CurrentRow);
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
        /// With this handler attached, the grid does not show its default error dialog, for example
        /// when a combo cell holds a value not in its list.
        /// </summary>
        private void dgvIntentItemDetails_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
           
        }

        private void dgvIntentItemDetails_RowValidating(object sender, DataGridViewCellCancelEventArgs e)
        {
            try
            {
                DataGridViewRow SelectedRow = dgvIntentItemDetails.CurrentRow;
                // The entry row and the one pass flagged by Retrive skip the checks. The flag is
                // cleared at once, so only a single validation is bypassed.
                if (SelectedRow.IsNewRow || (clsConvert.GetType<string>(this.dgvIntentItemDetails.Tag)) == "RowNotValidated")
                {
                    this.dgvIntentItemDetails.Tag = string.Empty;
                    return;
                }
                if (SelectedRow == null)
                    return;
                // A row cannot be left while its drug code or drug name is empty. Cancelling keeps
                // focus on that row and moves the cursor to the missing cell.
                if (Convert.ToString(SelectedRow.Cells["cmbcode"].Value) == "")
                { 
                    clsCommon.ShowErrorMessage("Must be enter drug code.");
                    this.dgvIntentItemDetails.CurrentCell = SelectedRow.Cells["cmbcode"];
                    e.Cancel = true;
                    return;
                }
                else if (Convert.ToString(SelectedRow.Cells["cmbDesc"].Value) == "")
                {
                    clsCommon.ShowErrorMessage("Must be enter drug name.");
                    this.dgvIntentItemDetails.CurrentCell = SelectedRow.Cells["cmbDesc"];
                    e.Cancel = true;
                    return;
                }
                
            }
            catch (Exception ex)
            {
                clsCommon.ShowErrorMessage(ex.Message);
            }
        }

        private void eTab1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Returning to the first tab puts the cursor back in the reference number box.
            if (eTab1.SelectedIndex == 0)
                txtReferenceNo.Focus();
        }

        private void dgvIntentItemDetails_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
        }

        private void eNormalPanel1_Paint(object sender, PaintEventArgs e)
        {

        }
       

        /// <summary>
        /// Wired to CellValidating but empty, so no cell-level check runs. Line checks happen in
        /// CellEndEdit, RowValidating and Validation.
        /// </summary>
        private void dgvIntentItemDetails_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
        }
    }
}
