/*
 * Builds a purchase return form in code and saves it against one purchase invoice. Loading fills
 * the invoice list. Choosing an invoice loads its items into dtInvoiceItems, which both the item
 * picker and the quantity check read. An edit or view then loads the saved return through Retrive,
 * whose invoice selection refreshes those items. Grid edits, added lines and deleted lines go
 * through CalculateTotal, which drives usrTaxGrid line by line. Operation validates, recalculates
 * and writes the header, lines and ledger changes in one MySQL transaction, using the Old* values
 * kept by Retrive to undo an edited return's earlier settlement.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ERPControls;
using MySqlConnector;
using POS;
using Pos.Bal;
using Pos.Ui.Transaction.CommonHelp;
using Pos.Ui.Transaction.TransactionControl;

namespace Pos.Ui.Transaction.Purchase
{
    /// <summary>
    /// Purchase return against a purchase invoice, opened by frmPurchaseReturnList (ADD, EDIT or VIEW with Id = Prh_Id).
    /// Items are picked through FrmItemHelp and must be on the invoice; no item may go back beyond what the invoice
    /// bought less the invoice's other returns. Each line's tax comes from the item's rates (usrTaxGrid). Saving takes
    /// the stock out (SP_PURCHASE_RETURN), settles the return's total on the invoice's ledger row (document type 4) and
    /// posts the return to the vendor's ledger (document type 5), as the list's delete reverses them.
    /// </summary>
    public class frmPurchaseReturnMaster : POS.eForm
    {
        #region Controls
        /// <summary>
        /// Key of the return, 0 when adding; after a successful commit it is set to the saved key
        /// before the form closes with OK.
        /// </summary>
        public decimal Id = 0;
        /// <summary>
        /// Invoice key, invoice number and total of the return as last saved, read by Retrive. An
        /// edit reverses the settlement made with these before settling against the invoice chosen
        /// now, which may be a different one.
        /// </summary>
        decimal OldPihKey, OldPihNo, OldTotal;
        /// <summary>
        /// Invoices offered for return, from GET_INVOICE_LIST for the branch. Besides the combo's
        /// text and key, the save and the picker read Pih_VenId, Pih_No and Vendor_Ledger_id from
        /// the selected row.
        /// </summary>
        DataTable dtInvoice = new DataTable();
        /// <summary>
        /// Items of the selected invoice with Pid_MmId, Mm_LmId, Pid_Rate, BoughtQty and
        /// ReturnedQty; it is reloaded on every invoice change.
        /// </summary>
        DataTable dtInvoiceItems = new DataTable();
        eComboBox cmbInvoice = new eComboBox() { DropDownStyle = ComboBoxStyle.DropDownList };
        eTextBox txtReturnNo = new eTextBox() { ReadOnly = true };
        eDateTimePicker dtpDate = new eDateTimePicker() { Format = DateTimePickerFormat.Short };
        eTextBox txtRefNo = new eTextBox();
        eTextBox txtRemark = new eTextBox();
        eTextBox txtTotal = new eTextBox() { ReadOnly = true };
        eTransactionDataGridView dgvReturnItems = new eTransactionDataGridView() { AllowUserToAddRows = false, Dock = DockStyle.Fill };
        usrTaxGrid taxGrid = new usrTaxGrid() { Dock = DockStyle.Bottom, Height = 150, IsLocal = true };
        btnMisc btnItems = new btnMisc() { Text = "&Items (F3)" };
        btnSave btnSave = new btnSave() { Text = "&Save" };
        btnBack btnBack = new btnBack() { Text = "&Back" };
        #endregion

        #region --Default Constructor--
        public frmPurchaseReturnMaster()
        {
            Name = "frmPurchaseReturnMaster";
            Text = "Purchase Return";
            ClientSize = new System.Drawing.Size(900, 560);
            Panel pnlTop = new Panel() { Dock = DockStyle.Top, Height = 100 };
            Panel pnlBottom = new Panel() { Dock = DockStyle.Bottom, Height = 40 };
            Place(pnlTop, "Return No", txtReturnNo, 10, 10, 100);
            Place(pnlTop, "Date", dtpDate, 200, 10, 110);
            Place(pnlTop, "Invoice", cmbInvoice, 400, 10, 380);
            Place(pnlTop, "Ref No", txtRefNo, 10, 40, 100);
            Place(pnlTop, "Remark", txtRemark, 200, 40, 300);
            btnItems.SetBounds(10, 70, 110, 26);
            pnlTop.Controls.Add(btnItems);
            Place(pnlBottom, "Total", txtTotal, 10, 8, 100);
            btnSave.SetBounds(700, 6, 85, 28);
            btnBack.SetBounds(795, 6, 85, 28);
            pnlBottom.Controls.AddRange(new Control[] { btnSave, btnBack });
            // Each entry is Name:Header. An empty header hides the column, so the item and
            // location ids travel with the row unseen. Only batch, quantity and rate are editable,
            // and every Rows.Add below passes its values in this column order.
            foreach (string col in "PRD_SR_NO:Sr No|PRD_MM_ID:|PRD_LM_ID:|MM_CODE:Code|MM_NAME:Drug|PRD_BATCH_NO:Batch No|PRD_QTY:Qty|PRD_RATE:Rate|PRD_AMOUNT:Amount|NET_AMT:Net Amount".Split('|'))
            {
                string[] c = col.Split(':');
                dgvReturnItems.Columns.Add(new DataGridViewTextBoxColumn() { Name = c[0], HeaderText = c[1], Visible = c[1] != "", ReadOnly = c[0] != "PRD_BATCH_NO" && c[0] != "PRD_QTY" && c[0] != "PRD_RATE" });
            }
            dgvReturnItems.Columns["MM_NAME"].Width = 220;
            // Docking is laid out from the back of the z-order forward, so bringing the Fill grid
            // to the front makes it take only the space that the two panels and the tax grid
            // leave.
            Controls.AddRange(new Control[] { pnlTop, pnlBottom, taxGrid, dgvReturnItems });
            dgvReturnItems.BringToFront();
            Load += frmPurchaseReturnMaster_Load;
            cmbInvoice.SelectedIndexChanged += cmbInvoice_SelectedIndexChanged;
            btnItems.Click += btnItems_Click;
            btnSave.Click += (s, e) => Operation();
            btnBack.Click += (s, e) => Close();
            // Finishing a cell edit reprices every line and the total, while moving to another row
            // only shows that row's tax.
            dgvReturnItems.CellEndEdit += (s, e) => CalculateTotal();
            dgvReturnItems.CurrentCellChanged += (s, e) => ShowTax(dgvReturnItems.CurrentRow);
            dgvReturnItems.KeyDown += dgvReturnItems_KeyDown;
        }
        #endregion

        #region --Private Functions--
        private static void Place(Control parent, string caption, Control c, int x, int y, int width)
        {
            // The caption sits at x, 3 pixels lower to line up with the 23-pixel control that
            // starts 70 pixels to its right.
            parent.Controls.Add(new eLabel() { Text = caption, Left = x, Top = y + 3, Width = 65 });
            c.SetBounds(x + 70, y, width, 23);
            parent.Controls.Add(c);
        }

        /// <summary>
        /// Table 0 of the result is the return's header and table 1 its lines; with no header row
        /// the form stays empty. Setting cmbInvoice.SelectedValue raises SelectedIndexChanged,
        /// which loads the saved invoice's items and with them the quantity limits.
        /// </summary>
        private void Retrive()
        {
            clsPurchaseReturnBAL obj = new clsPurchaseReturnBAL() { SP_STATUS = "RETRIVE_PR", Prh_Id = Id };
            DataSet ds = obj.GetDataSet(obj);
            if (ds.Tables[0].Rows.Count == 0) { return; }
            DataRow h = ds.Tables[0].Rows[0];
            txtReturnNo.Text = clsConvert.GetType<string>(h["Prh_No"]);
            dtpDate.Value = clsConvert.GetType<DateTime>(h["Prh_Date"]);
            txtRefNo.Text = clsConvert.GetType<string>(h["Prh_RefNo"]);
            txtRemark.Text = clsConvert.GetType<string>(h["Prh_Remarks"]);
            OldPihKey = clsConvert.GetType<decimal>(h["Prh_PihKey"]);
            OldPihNo = clsConvert.GetType<decimal>(h["Pih_No"]);
            OldTotal = clsConvert.GetType<decimal>(h["Prh_TotalAmount"]);
            cmbInvoice.SelectedValue = clsConvert.GetType<int>(h["Prh_PihKey"]);
            foreach (DataRow dr in ds.Tables[1].Rows)
            {
                // Sr No, amount and net amount are left 0 here; the CalculateTotal that the load
                // runs after Retrive fills them.
                dgvReturnItems.Rows.Add(0, dr["Prd_MmId"], dr["Prd_LmId"], dr["Mm_Code"], dr["Mm_Name"], dr["Prd_BatchNo"], dr["Prd_Qty"], dr["Prd_Rate"], 0, 0);
            }
        }

        /// <summary>The line's tax at the item's rates in the tax grid; returns the line's amount after tax.</summary>
        private decimal ShowTax(DataGridViewRow row)
        {
            if (row == null) { return 0; }
            // Example: quantity 4 at rate 12.50 gives 50.00, rounded to clsGlobal.AmountRoundOf
            // decimals. RetriveReturn then loads the item's rates and CalculateTax works the tax
            // on that amount.
            taxGrid.SUB_AMOUNT = Math.Round(clsConvert.GetType<decimal>(row.Cells["PRD_QTY"].Value) * clsConvert.GetType<decimal>(row.Cells["PRD_RATE"].Value), clsGlobal.AmountRoundOf);
            taxGrid.RetriveReturn(clsConvert.GetType<decimal>(row.Cells["PRD_MM_ID"].Value));
            return taxGrid.CalculateTax();
        }

        /// <summary>Amount and amount after tax of every line, and the return's total.</summary>
        private void CalculateTotal()
        {
            decimal total = 0;
            foreach (DataGridViewRow row in dgvReturnItems.Rows)
            {
                // ShowTax leaves the line's pre-tax amount in taxGrid.SUB_AMOUNT, which is copied
                // into the row before the next row overwrites it.
                decimal net = ShowTax(row);
                row.Cells["PRD_SR_NO"].Value = row.Index + 1;
                row.Cells["PRD_AMOUNT"].Value = taxGrid.SUB_AMOUNT;
                row.Cells["NET_AMT"].Value = net;
                total += net;
            }
            // Running the current row again puts the tax grid back on the selected line instead of
            // the last line of the loop.
            ShowTax(dgvReturnItems.CurrentRow);
            txtTotal.Text = total.ToString("0.00");
        }

        /// <summary>
        /// Needs an invoice, at least one line, and a batch number and positive quantity on every
        /// line. The limit check sums all lines of the same item, so spreading one item over
        /// several batches cannot exceed it. Example: bought 10 and returned 3 earlier leaves 7;
        /// lines of 4 and 4 sum to 8 and are refused. An item missing from dtInvoiceItems has 0
        /// left, so any quantity of it is refused.
        /// </summary>
        private bool Validation()
        {
            if (cmbInvoice.SelectedValue == null)
            {
                clsCommon.ShowErrorMessage("Please select Invoice.");
                return false;
            }
            if (dgvReturnItems.Rows.Count == 0)
            {
                clsCommon.ShowErrorMessage("Please Enter Atleast one Drug.");
                return false;
            }
            foreach (DataGridViewRow row in dgvReturnItems.Rows)
            {
                decimal itemId = clsConvert.GetType<decimal>(row.Cells["PRD_MM_ID"].Value);
                if (clsConvert.GetType<decimal>(row.Cells["PRD_QTY"].Value) <= 0 || clsConvert.GetType<string>(row.Cells["PRD_BATCH_NO"].Value).Trim() == "")
                {
                    clsCommon.ShowErrorMessage("Please enter Batch No and Qty of " + row.Cells["MM_NAME"].Value + ".");
                    return false;
                }
                DataRow[] inv = dtInvoiceItems.Select("Pid_MmId = " + itemId);
                decimal left = inv.Length == 0 ? 0 : clsConvert.GetType<decimal>(inv[0]["BoughtQty"]) - clsConvert.GetType<decimal>(inv[0]["ReturnedQty"]);
                decimal qty = dgvReturnItems.Rows.Cast<DataGridViewRow>().Where(r => clsConvert.GetType<decimal>(r.Cells["PRD_MM_ID"].Value) == itemId)
                    .Sum(r => clsConvert.GetType<decimal>(r.Cells["PRD_QTY"].Value));
                if (qty > left)
                {
                    clsCommon.ShowErrorMessage("Return Qty of " + row.Cells["MM_NAME"].Value + " can't be more than " + left.ToString("0.###") + " (bought on the invoice less returned).");
                    return false;
                }
            }
            return true;
        }

        /// <summary>The return and its lines, the invoice's settlement and the ledger row, in one transaction.</summary>
        private void Operation()
        {
            if (!Validation()) { return; }
            // Recalculating makes PRD_AMOUNT and txtTotal match the grid as validated, since both
            // are what gets saved.
            CalculateTotal();
            DataRow inv = dtInvoice.Select("Pih_Key = " + cmbInvoice.SelectedValue)[0];
            decimal total = clsConvert.GetType<decimal>(txtTotal.Text);
            MySqlTransaction tran = clsGenericDal.GetTransaction();
            try
            {
                clsPurchaseReturnBAL obj = new clsPurchaseReturnBAL()
                {
                    SP_STATUS = TR_MODE == TRANSACTIONMODE.ADD ? "INSERT_PR" : "UPDATE_PR", Prh_Id = Id, Prh_Date = dtpDate.Value,
                    Prh_RefNo = txtRefNo.Text.Trim(), Prh_Remarks = txtRemark.Text.Trim(), Prh_VenId = clsConvert.GetType<decimal>(inv["Pih_VenId"]),
                    Prh_PihKey = clsConvert.GetType<decimal>(inv["Pih_Key"]), Prh_TotalAmount = total, Prh_YearId = clsGlobal.YearId,
                    Prh_BranchId = clsGlobal.BranchId, USER = clsGlobal.UserId
                };
                // The header save returns the return's key. A value of 0 or less stops the line
                // loop and rolls back below.
                decimal key = obj.DataOperationOut(obj, tran);
                foreach (DataGridViewRow row in dgvReturnItems.Rows)
                {
                    if (key <= 0) { break; }
                    clsPurchaseReturnBAL line = new clsPurchaseReturnBAL()
                    {
                        SP_STATUS = "INSERT_PR_DETAILS", Prd_PrhId = key, Prd_SrNo = row.Index + 1, Prd_MmId = clsConvert.GetType<decimal>(row.Cells["PRD_MM_ID"].Value),
                        Prd_BatchNo = clsConvert.GetType<string>(row.Cells["PRD_BATCH_NO"].Value).Trim(), Prd_LmId = clsConvert.GetType<int>(row.Cells["PRD_LM_ID"].Value),
                        Prd_Qty = clsConvert.GetType<decimal>(row.Cells["PRD_QTY"].Value), Prd_Rate = clsConvert.GetType<decimal>(row.Cells["PRD_RATE"].Value),
                        Prd_Amount = clsConvert.GetType<decimal>(row.Cells["PRD_AMOUNT"].Value)
                    };
                    // A failed line zeroes key, so the remaining lines are skipped and the whole
                    // return rolls back.
                    if (line.DataOperationOut(line, tran) <= 0) { key = 0; }
                }
                if (key <= 0)
                {
                    tran.Rollback();
                    clsCommon.ShowErrorMessage(TR_MODE);
                    return;
                }
                // The return number is read back inside the transaction because the header save
                // assigns it; the ledger postings carry it as the document number.
                obj.SP_STATUS = "RETRIVE_PR";
                obj.Prh_Id = key;
                decimal no = clsConvert.GetType<decimal>(obj.GetDataTable(obj, tran).Rows[0]["Prh_No"]);
                clsTradingMasterBAL bal = new clsTradingMasterBAL();
                // On an edit, the old total's settlement on the old invoice's doc-type-4 row is
                // undone and the return's doc-type-5 postings are deleted, so the new ones below
                // do not add to them.
                if (TR_MODE != TRANSACTIONMODE.ADD)
                {
                    bal = new clsTradingMasterBAL() { SP_STATUS = "UpdateAccountTransactionReturnTimeDelete", Act_DocType = 4, Act_DocKey = OldPihKey, Act_DocNo = OldPihNo, Act_PaidAmount = OldTotal };
                    bal.DataOpration(bal, tran);
                    bal.SaveTransactionEntryNew("Delete", 0, 5, "", key, no, DateTime.Now, 0, "Cr", 1, 0, "", "", DateTime.Now, "", 0, 0, 0, "", "", tran);
                }
                // Settles this return's total against the chosen invoice's doc-type-4 row.
                bal = new clsTradingMasterBAL() { SP_STATUS = "UpdateAccountTransactionReturnTime", Act_DocType = 4, Act_DocKey = obj.Prh_PihKey, Act_DocNo = clsConvert.GetType<decimal>(inv["Pih_No"]), Act_PaidAmount = total };
                bal.DataOpration(bal, tran);
                // Posts the return's total as a Dr to the vendor's ledger, dated as the return; a
                // result of 0 or less rolls everything back.
                if (bal.SaveTransactionEntryNew("Insert", 0, 5, "", key, no, dtpDate.Value, total, "Dr", 1, clsConvert.GetType<int>(inv["Vendor_Ledger_id"]),
                    obj.Prh_Remarks, "", dtpDate.Value, "", 0, total, 0, obj.Prh_RefNo, "", tran) <= 0)
                {
                    tran.Rollback();
                    clsCommon.ShowErrorMessage(TR_MODE);
                    return;
                }
                tran.Commit();
                Id = key;
                clsCommon.ShowMessage(TR_MODE);
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                // A transaction that is already committed or rolled back has no connection, so it
                // is rolled back only while one remains.
                if (tran.Connection != null) { tran.Rollback(); }
                clsCommon.ShowErrorMessage(ex.Message);
            }
        }
        #endregion

        #region --Events--
        private void frmPurchaseReturnMaster_Load(object sender, EventArgs e)
        {
            try
            {
                clsPurchaseReturnBAL obj = new clsPurchaseReturnBAL() { SP_STATUS = "GET_INVOICE_LIST", Prh_BranchId = clsGlobal.BranchId };
                dtInvoice = obj.GetDataTable(obj);
                clsCommon.BindeCombo(cmbInvoice, dtInvoice, "Pih_Text", "Pih_Key");
                // No invoice is picked until the user chooses one or Retrive sets the saved one.
                cmbInvoice.SelectedIndex = -1;
                if (TR_MODE == TRANSACTIONMODE.EDIT || TR_MODE == TRANSACTIONMODE.VIEW)
                {
                    Retrive();
                }
                // Fills Sr No, amounts and total for any loaded lines; when adding there are none
                // and the total shows 0.00.
                CalculateTotal();
                if (TR_MODE == TRANSACTIONMODE.VIEW)
                {
                    btnSave.Enabled = btnItems.Enabled = cmbInvoice.Enabled = false;
                    dgvReturnItems.ReadOnly = true;
                }
            }
            catch (Exception ex)
            {
                clsCommon.ShowErrorMessage(ex.Message);
            }
        }

        /// <summary>The chosen invoice's items: what may go back, at what rate, from which location.</summary>
        private void cmbInvoice_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Id is sent along with the invoice key; it is 0 while adding.
                clsPurchaseReturnBAL obj = new clsPurchaseReturnBAL() { SP_STATUS = "GET_INVOICE_ITEMS", Prh_PihKey = clsConvert.GetType<decimal>(cmbInvoice.SelectedValue), Prh_Id = Id };
                dtInvoiceItems = obj.GetDataTable(obj);
            }
            catch (Exception ex)
            {
                clsCommon.ShowErrorMessage(ex.Message);
            }
        }

        private void btnItems_Click(object sender, EventArgs e)
        {
            try
            {
                if (cmbInvoice.SelectedValue == null) { clsCommon.ShowErrorMessage("Please select Invoice."); return; }
                // The item picker is opened for the selected invoice's vendor.
                FrmItemHelp frm = new FrmItemHelp(clsConvert.GetType<decimal>(dtInvoice.Select("Pih_Key = " + cmbInvoice.SelectedValue)[0]["Pih_VenId"]));
                if (frm.ShowDialog() != DialogResult.OK || frm.dtItem == null) { return; }
                foreach (DataRow dr in frm.dtItem.Rows)
                {
                    // Items not on the invoice are reported and skipped.
                    DataRow[] inv = dtInvoiceItems.Select("Pid_MmId = " + clsConvert.GetType<decimal>(dr["ItemId"]));
                    if (inv.Length == 0)
                    {
                        clsCommon.ShowErrorMessage(dr["ItemName"] + " is not on this invoice.");
                        continue;
                    }
                    // The line takes the invoice's location and purchase rate and the picker's
                    // quantity, with an empty batch number that Validation makes the user fill in.
                    dgvReturnItems.Rows.Add(0, dr["ItemId"], inv[0]["Mm_LmId"], dr["ItemCode"], dr["ItemName"], "", dr["Qty"], inv[0]["Pid_Rate"], 0, 0);
                }
                CalculateTotal();
            }
            catch (Exception ex)
            {
                clsCommon.ShowErrorMessage(ex.Message);
            }
        }

        private void dgvReturnItems_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (TR_MODE == TRANSACTIONMODE.VIEW) { return; }
                if (e.KeyCode == Keys.F3)
                {
                    btnItems.PerformClick();
                }
                else if (e.KeyCode == Keys.Delete && dgvReturnItems.CurrentRow != null && !dgvReturnItems.IsCurrentCellInEditMode)
                {
                    dgvReturnItems.Rows.Remove(dgvReturnItems.CurrentRow);
                    CalculateTotal();
                }
            }
            catch (Exception ex)
            {
                clsCommon.ShowErrorMessage(ex.Message);
            }
        }
        #endregion
    }
}
