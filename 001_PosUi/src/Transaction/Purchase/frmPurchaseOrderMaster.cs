/*
 * Edits one purchase order. Load binds the vendor list, reads the saved header and lines back for
 * MODIFY or VIEW, and CalculateTotal fills each line's amount, tax and net plus the two totals.
 * AddLine creates each grid row together with its tax grid, Delete removes both together, and the
 * row's Tag links them for every later calculation. Save validates, recalculates, then writes the
 * header, each line and each line's tax lines through one MySQL transaction. It rolls back on the
 * first failing key or exception, and otherwise commits and closes with OK.
 */
using System;
using System.Data;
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
    /// Purchase order entry, opened by frmPurchaseOrderList (ADD, MODIFY or VIEW with Id = Po_Key). Lines come from
    /// approved indents (FrmIndentHelp) or the item list (FrmItemHelp). Each line keeps its own usrTaxGrid in the
    /// row's Tag, shown below the grid for the current line and saved as the line's tax lines with the order.
    /// Vendors carry no state, so every order is taxed within the state (IsLocal).
    /// </summary>
    public class frmPurchaseOrderMaster : POS.eForm
    {
        #region Controls
        /// <summary>
        /// Po_Key of the order being changed or viewed. It is 0 for a new order and is set to the
        /// saved key after a commit.
        /// </summary>
        public decimal Id = 0;
        /// <summary>
        /// Revision number read from the saved header. It is sent back unchanged with the header
        /// and with each line's tax lines, and it stays 0 for a new order.
        /// </summary>
        int RevNo = 0;
        eComboBox cmbVendor = new eComboBox() { DropDownStyle = ComboBoxStyle.DropDownList };
        eTextBox txtPoNo = new eTextBox() { ReadOnly = true };
        eDateTimePicker dtpPoDate = new eDateTimePicker() { Format = DateTimePickerFormat.Short };
        eDateTimePicker dtpDelDate = new eDateTimePicker() { Format = DateTimePickerFormat.Short };
        eTextBox txtRefNo = new eTextBox();
        eTextBox txtRemark = new eTextBox();
        eTextBox txtBasicVal = new eTextBox() { ReadOnly = true };
        eTextBox txtTotVal = new eTextBox() { ReadOnly = true };
        eTransactionDataGridView dgvPoItemDetails = new eTransactionDataGridView() { AllowUserToAddRows = false, Dock = DockStyle.Fill };
        /// <summary>
        /// Holds one usrTaxGrid per line, all docked Fill on top of each other, so only the grid at
        /// the front is visible.
        /// </summary>
        Panel pnlTax = new Panel() { Dock = DockStyle.Bottom, Height = 150 };
        btnMisc btnIndent = new btnMisc() { Text = "&Indent Items" };
        btnMisc btnItems = new btnMisc() { Text = "&Items (F3)" };
        btnSave btnSave = new btnSave() { Text = "&Save" };
        btnBack btnBack = new btnBack() { Text = "&Back" };
        #endregion

        #region --Default Constructor--
        public frmPurchaseOrderMaster()
        {
            Name = "frmPurchaseOrderMaster";
            Text = "Purchase Order";
            ClientSize = new System.Drawing.Size(900, 560);
            Panel pnlTop = new Panel() { Dock = DockStyle.Top, Height = 100 };
            Panel pnlBottom = new Panel() { Dock = DockStyle.Bottom, Height = 40 };
            Place(pnlTop, "PO No", txtPoNo, 10, 10, 100);
            Place(pnlTop, "Date", dtpPoDate, 200, 10, 110);
            Place(pnlTop, "Vendor", cmbVendor, 400, 10, 300);
            Place(pnlTop, "Ref No", txtRefNo, 10, 40, 100);
            Place(pnlTop, "Delivery", dtpDelDate, 200, 40, 110);
            Place(pnlTop, "Remark", txtRemark, 400, 40, 300);
            btnIndent.SetBounds(10, 70, 110, 26);
            btnItems.SetBounds(130, 70, 110, 26);
            pnlTop.Controls.AddRange(new Control[] { btnIndent, btnItems });
            Place(pnlBottom, "Basic", txtBasicVal, 10, 8, 100);
            Place(pnlBottom, "Total", txtTotVal, 200, 8, 100);
            btnSave.SetBounds(700, 6, 85, 28);
            btnBack.SetBounds(795, 6, 85, 28);
            pnlBottom.Controls.AddRange(new Control[] { btnSave, btnBack });
            // Each entry is Name:Header, and an empty header hides the column. Only Qty and Rate
            // are editable. The columns have no DataPropertyName because AddLine fills them by
            // position, so this order and AddLine's value order must stay the same.
            foreach (string col in ("PI_SR_NO:Sr No|PI_ITEM_ID:|PI_KEY:|PI_INDD_KEY:|PI_IND_KEY:|PI_IND_SR_NO:|PI_IND_NO:Indent No|PI_ITEM_CODE:Code|PI_ITEM_DESC:Drug"
                + "|PI_UOM_ID:|UOM_CODE:UOM|PI_QTY:Qty|PI_RATE:Rate|PI_AMT:Amount|Pi_Tax_Amount:Tax|PI_Net_Amt:Net Amount").Split('|'))
            {
                string[] c = col.Split(':');
                dgvPoItemDetails.Columns.Add(new DataGridViewTextBoxColumn() { Name = c[0], HeaderText = c[1], Visible = c[1] != "", ReadOnly = c[0] != "PI_QTY" && c[0] != "PI_RATE" });
            }
            dgvPoItemDetails.Columns["PI_ITEM_DESC"].Width = 220;
            // The grid is brought to the front so it docks last and fills the space left by the
            // top, tax and bottom panels.
            Controls.AddRange(new Control[] { pnlTop, pnlBottom, pnlTax, dgvPoItemDetails });
            dgvPoItemDetails.BringToFront();
            Load += frmPurchaseOrderMaster_Load;
            btnIndent.Click += btnIndent_Click;
            btnItems.Click += btnItems_Click;
            btnSave.Click += (s, e) => Operation();
            btnBack.Click += (s, e) => Close();
            // Every finished cell edit recomputes all lines and totals, so a changed Qty or Rate
            // flows straight into Amount, Tax, Net and both totals.
            dgvPoItemDetails.CellEndEdit += (s, e) => CalculateTotal();
            dgvPoItemDetails.CurrentCellChanged += dgvPoItemDetails_CurrentCellChanged;
            dgvPoItemDetails.KeyDown += dgvPoItemDetails_KeyDown;
        }
        #endregion

        #region --Private Functions--
        private static void Place(Control parent, string caption, Control c, int x, int y, int width)
        {
            // The label takes the first 70 pixels and sits 3 pixels lower than its 23-pixel
            // control; for example, a control placed at x 400 starts at 470.
            parent.Controls.Add(new eLabel() { Text = caption, Left = x, Top = y + 3, Width = 65 });
            c.SetBounds(x + 70, y, width, 23);
            parent.Controls.Add(c);
        }

        private void Retrive()
        {
            clsPurchaseOrderBAL obj = new clsPurchaseOrderBAL() { SP_STATUS = "RETRIVE_PO", Po_Key = Id };
            // RETRIVE_PO returns the header in table 0 and the lines in table 1.
            DataSet ds = obj.GetDataSet(obj);
            // With no header row, the form keeps its empty new-order state.
            if (ds.Tables[0].Rows.Count == 0) { return; }
            DataRow h = ds.Tables[0].Rows[0];
            txtPoNo.Text = clsConvert.GetType<string>(h["Po_No"]);
            dtpPoDate.Value = clsConvert.GetType<DateTime>(h["Po_Date"]);
            if (h["Po_DelDate"] != DBNull.Value) { dtpDelDate.Value = clsConvert.GetType<DateTime>(h["Po_DelDate"]); }
            // This selection works only because Load binds the vendor list before Retrive runs.
            cmbVendor.SelectedValue = clsConvert.GetType<int>(h["Po_VenId"]);
            txtRefNo.Text = clsConvert.GetType<string>(h["Po_RefNo"]);
            txtRemark.Text = clsConvert.GetType<string>(h["PO_Remarks"]);
            RevNo = clsConvert.GetType<int>(h["Po_RevNo"]);
            foreach (DataRow dr in ds.Tables[1].Rows)
            {
                // Saved lines pass their Pi_Key, so AddLine reads their stored tax lines.
                AddLine(dr["Pi_ItemId"], dr["Mm_Code"], dr["Pi_ItemName"], dr["PI_UOM_ID"], dr["UOM_CODE"], dr["Pi_Qty"], dr["Pi_Rate"],
                    dr["Pi_InddKey"], dr["Pi_IndKey"], dr["Pi_IndSrNo"], dr["Pi_IndNo"], dr["Pi_Key"]);
            }
        }

        /// <summary>A line with its tax grid: the saved tax lines of a saved line, else the item's rates.</summary>
        private void AddLine(object itemId, object code, object name, object uomId, object uom, object qty, object rate,
            object inddKey, object indKey, object indSrNo, object indNo, object piKey)
        {
            // Sixteen values, one per column in declared order. Sr No, Amount, Tax and Net start
            // at 0 and are set by CalculateTotal.
            int i = dgvPoItemDetails.Rows.Add(0, itemId, piKey, inddKey, indKey, indSrNo, indNo, code, name, uomId, uom, qty, rate, 0, 0, 0);
            usrTaxGrid tax = new usrTaxGrid() { Dock = DockStyle.Fill, ItemId = clsConvert.GetType<decimal>(itemId), IsLocal = true };
            // The grid goes into the tax panel now, and CurrentCellChanged brings the current
            // line's grid to the front later.
            pnlTax.Controls.Add(tax);
            // This starting amount is unrounded; for example, 3 x 12.345 gives 37.035 here.
            // CalculateTotal later replaces it with the rounded amount.
            tax.SUB_AMOUNT = clsConvert.GetType<decimal>(qty) * clsConvert.GetType<decimal>(rate);
            if (clsConvert.GetType<decimal>(piKey) > 0) { tax.Retrive(DOCUMENT_TYPE.ORDER, Id, clsConvert.GetType<decimal>(piKey)); }
            // RetriveNew runs whenever CalculateTax returns 0, using this order's Id and a line
            // key of 0. A saved line whose stored tax yields a value skips it.
            if (tax.CalculateTax() == 0) { tax.RetriveNew(DOCUMENT_TYPE.ORDER, Id, 0); }
            // Every row gets its tax grid here. CalculateTotal, Delete and the save all cast Tag
            // to usrTaxGrid, so rows must be added only through AddLine.
            dgvPoItemDetails.Rows[i].Tag = tax;
        }

        /// <summary>Amount, tax and net of every line, and the order's basic and total values.</summary>
        private void CalculateTotal()
        {
            decimal basic = 0, total = 0;
            foreach (DataGridViewRow row in dgvPoItemDetails.Rows)
            {
                // The amount is rounded to clsGlobal.AmountRoundOf places with Math.Round's
                // default banker's rounding. At 2 places, 3 x 12.345 = 37.035 becomes 37.04, while
                // 3 x 12.335 = 37.005 becomes 37.00.
                decimal amt = Math.Round(clsConvert.GetType<decimal>(row.Cells["PI_QTY"].Value) * clsConvert.GetType<decimal>(row.Cells["PI_RATE"].Value), clsGlobal.AmountRoundOf);
                usrTaxGrid tax = (usrTaxGrid)row.Tag;
                tax.SUB_AMOUNT = amt;
                // The tax grid returns the line's net after tax, so the tax column is the
                // difference; for example, amount 100 with net 112 shows tax 12.
                decimal net = tax.CalculateTax();
                // Serial numbers are rewritten on every pass, so they close up after a delete.
                row.Cells["PI_SR_NO"].Value = row.Index + 1;
                row.Cells["PI_AMT"].Value = amt;
                row.Cells["Pi_Tax_Amount"].Value = net - amt;
                row.Cells["PI_Net_Amt"].Value = net;
                basic += amt;
                total += net;
            }
            // Totals are shown to two places, and the save reads these texts back, so the header
            // totals are stored as displayed; for example, a sum of 100.1234 is saved as 100.12.
            txtBasicVal.Text = basic.ToString("0.00");
            txtTotVal.Text = total.ToString("0.00");
        }

        private bool Validation()
        {
            // SelectedValue stays null from Load until a vendor is picked.
            if (cmbVendor.SelectedValue == null)
            {
                clsCommon.ShowErrorMessage("Please select Vendor.");
                return false;
            }
            if (dgvPoItemDetails.Rows.Count == 0)
            {
                clsCommon.ShowErrorMessage("Please Enter Atleast one Drug.");
                return false;
            }
            foreach (DataGridViewRow row in dgvPoItemDetails.Rows)
            {
                // Stops at the first line with a zero or negative quantity and names that drug in
                // the message.
                if (clsConvert.GetType<decimal>(row.Cells["PI_QTY"].Value) <= 0)
                {
                    clsCommon.ShowErrorMessage("Please enter valid Qty of " + row.Cells["PI_ITEM_DESC"].Value + ".");
                    return false;
                }
            }
            return true;
        }

        /// <summary>The header, then each line and its tax lines, in one transaction.</summary>
        private void Operation()
        {
            if (!Validation()) { return; }
            // The save recomputes first, so the stored amounts and totals come from the current
            // Qty and Rate cells.
            CalculateTotal();
            MySqlTransaction tran = clsGenericDal.GetTransaction();
            try
            {
                // ADD inserts the header with a Pending status. Any other mode updates the row
                // keyed by Id and passes a null status.
                clsPurchaseOrderBAL obj = new clsPurchaseOrderBAL()
                {
                    SP_STATUS = TR_MODE == TRANSACTIONMODE.ADD ? "INSERT_PO" : "UPDATE_PO", Po_Key = Id, Po_Date = dtpPoDate.Value,
                    Po_DelDate = dtpDelDate.Value.Date, Po_RefNo = txtRefNo.Text.Trim(), PO_Remarks = txtRemark.Text.Trim(),
                    Po_VenId = clsConvert.GetType<decimal>(cmbVendor.SelectedValue), Po_RevNo = RevNo,
                    Po_BasicVal = clsConvert.GetType<decimal>(txtBasicVal.Text), Po_TotVal = clsConvert.GetType<decimal>(txtTotVal.Text),
                    Po_YearId = clsGlobal.YearId, Po_BmId = clsGlobal.BranchId, USER = clsGlobal.UserId,
                    Po_ApproveStatus = TR_MODE == TRANSACTIONMODE.ADD ? "Pending" : null
                };
                decimal key = obj.DataOperationOut(obj, tran);
                // A key of 0 or less means the header was not written, so everything is rolled
                // back and no line is sent.
                if (key <= 0)
                {
                    tran.Rollback();
                    clsCommon.ShowErrorMessage(TR_MODE);
                    return;
                }
                foreach (DataGridViewRow row in dgvPoItemDetails.Rows)
                {
                    // Every line goes through INSERT_PO_DETAILS whatever the mode, numbered from
                    // its grid position and tied to the header key. The indent fields are null for
                    // lines picked from the item list.
                    clsPurchaseOrderBAL line = new clsPurchaseOrderBAL()
                    {
                        SP_STATUS = "INSERT_PO_DETAILS", Pi_PoKey = key, Pi_SrNo = row.Index + 1,
                        Pi_InddKey = clsConvert.GetType<decimal?>(row.Cells["PI_INDD_KEY"].Value), Pi_IndKey = clsConvert.GetType<decimal?>(row.Cells["PI_IND_KEY"].Value),
                        Pi_IndSrNo = clsConvert.GetType<long?>(row.Cells["PI_IND_SR_NO"].Value), Pi_IndNo = clsConvert.GetType<string>(row.Cells["PI_IND_NO"].Value),
                        Pi_ItemId = clsConvert.GetType<decimal>(row.Cells["PI_ITEM_ID"].Value), Pi_ItemName = clsConvert.GetType<string>(row.Cells["PI_ITEM_DESC"].Value),
                        Pi_Qty = clsConvert.GetType<decimal>(row.Cells["PI_QTY"].Value), Pi_Rate = clsConvert.GetType<decimal>(row.Cells["PI_RATE"].Value),
                        Pi_Uom = clsConvert.GetType<decimal>(row.Cells["PI_UOM_ID"].Value), Pi_Amt = clsConvert.GetType<decimal>(row.Cells["PI_AMT"].Value),
                        Pi_Net_Amt = clsConvert.GetType<decimal>(row.Cells["PI_Net_Amt"].Value), USER = clsGlobal.UserId
                    };
                    decimal piKey = line.DataOperationOut(line, tran);
                    // A failed line rolls back the header and every earlier line and tax write
                    // with it.
                    if (piKey <= 0)
                    {
                        tran.Rollback();
                        clsCommon.ShowErrorMessage(TR_MODE);
                        return;
                    }
                    ((usrTaxGrid)row.Tag).SaveTax(DOCUMENT_TYPE.ORDER, key, piKey, RevNo, line.Pi_ItemId.Value, tran);
                }
                // Reached only after every line has been written and each SaveTax call has
                // returned without throwing.
                tran.Commit();
                Id = key;
                clsCommon.ShowMessage(TR_MODE);
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                // usrTaxGrid has already rolled back on a database error.
                if (tran.Connection != null) { tran.Rollback(); }
                clsCommon.ShowErrorMessage(ex.Message);
            }
        }
        #endregion

        #region --Events--
        private void frmPurchaseOrderMaster_Load(object sender, EventArgs e)
        {
            try
            {
                clsVendorMasterBAL objVendor = new clsVendorMasterBAL() { SP_STATUS = "Fillgrid" };
                clsCommon.BindeCombo(cmbVendor, objVendor.GetDataTable(objVendor), "Vendor_Name", "Vendor_ID");
                // The selection is cleared after binding, so a new order starts with no vendor and
                // Validation asks for one.
                cmbVendor.SelectedIndex = -1;
                if (TR_MODE == TRANSACTIONMODE.MODIFY || TR_MODE == TRANSACTIONMODE.VIEW)
                {
                    Retrive();
                }
                // Runs in every mode, filling amounts, tax and totals for loaded lines and showing
                // 0.00 totals for a new order.
                CalculateTotal();
                if (TR_MODE == TRANSACTIONMODE.VIEW)
                {
                    btnSave.Enabled = btnIndent.Enabled = btnItems.Enabled = false;
                    // In view mode, Save and both pickers are disabled and the grid is read-only;
                    // KeyDown also ignores F3 and Delete.
                    dgvPoItemDetails.ReadOnly = true;
                }
            }
            catch (Exception ex)
            {
                clsCommon.ShowErrorMessage(ex.Message);
            }
        }

        private void btnIndent_Click(object sender, EventArgs e)
        {
            try
            {
                // A vendor is needed first because the help list is opened for that vendor's id.
                if (cmbVendor.SelectedValue == null) { clsCommon.ShowErrorMessage("Please select Vendor."); return; }
                FrmIndentHelp frm = new FrmIndentHelp(clsConvert.GetType<decimal>(cmbVendor.SelectedValue));
                if (frm.ShowDialog() != DialogResult.OK || frm.dtItem == null) { return; }
                foreach (DataRow dr in frm.dtItem.Rows)
                {
                    // Indent lines take the indent's balance quantity and keep its detail key,
                    // key, serial number and indent number. A Pi_Key of 0 marks them as unsaved.
                    AddLine(dr["ItemId"], dr["ItemCode"], dr["ItemName"], dr["PI_UOM_ID"], dr["UOM_CODE"], dr["IndentBalQty"], dr["Rate"],
                        dr["IndentDetKey"], dr["Indentkey"], dr["IndentSrNo"], dr["IndentNo"], 0);
                }
                CalculateTotal();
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
                if (cmbVendor.SelectedValue == null) { clsCommon.ShowErrorMessage("Please select Vendor."); return; }
                FrmItemHelp frm = new FrmItemHelp(clsConvert.GetType<decimal>(cmbVendor.SelectedValue));
                if (frm.ShowDialog() != DialogResult.OK || frm.dtItem == null) { return; }
                foreach (DataRow dr in frm.dtItem.Rows)
                {
                    // Lines picked from the item list have no indent link, so those four fields
                    // are null.
                    AddLine(dr["ItemId"], dr["ItemCode"], dr["ItemName"], dr["PI_UOM_ID"], dr["UOM_CODE"], dr["Qty"], dr["Rate"], null, null, null, null, 0);
                }
                CalculateTotal();
            }
            catch (Exception ex)
            {
                clsCommon.ShowErrorMessage(ex.Message);
            }
        }

        private void dgvPoItemDetails_CurrentCellChanged(object sender, EventArgs e)
        {
            // Brings the current line's tax grid in front of the others in the stacked tax panel.
            if (dgvPoItemDetails.CurrentRow != null && dgvPoItemDetails.CurrentRow.Tag != null)
            {
                ((Control)dgvPoItemDetails.CurrentRow.Tag).BringToFront();
            }
        }

        /// <summary>F3 picks items; Delete removes the current line with its tax grid.</summary>
        private void dgvPoItemDetails_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (TR_MODE == TRANSACTIONMODE.VIEW) { return; }
                if (e.KeyCode == Keys.F3)
                {
                    btnItems.PerformClick();
                }
                else if (e.KeyCode == Keys.Delete && dgvPoItemDetails.CurrentRow != null && !dgvPoItemDetails.IsCurrentCellInEditMode)
                {
                    // Delete acts only outside cell editing, so pressing Delete inside a Qty or
                    // Rate editor still edits the text. The line's tax grid leaves the panel
                    // before the row is removed.
                    pnlTax.Controls.Remove((Control)dgvPoItemDetails.CurrentRow.Tag);
                    dgvPoItemDetails.Rows.Remove(dgvPoItemDetails.CurrentRow);
                    // Recalculating renumbers the remaining lines and lowers the totals.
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
