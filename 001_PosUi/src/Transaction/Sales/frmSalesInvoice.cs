/*
 * Builds a sales invoice form in code around dtLines, the table bound to the grid, and dtBatch,
 * the batches lines may be sold from. Edits to a line's batch, quantity or rate arrive through
 * dtLines_ColumnChanged, which fills stock, rate and tax from the batch and reruns Calculate for
 * the totals. Changing the GST type re-taxes the lines. Saving commits any pending cell edit and
 * checks lines against batch stock in Validation. Operation then writes the header, lines and
 * ledger entries in one MySQL transaction, first removing an edited invoice's earlier postings.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ERPControls;
using MySqlConnector;
using Pos.Bal;

namespace Pos.Ui.Transaction.Sales
{
    /// <summary>
    /// A sales invoice (frmSalesInvoiceList's Add, Edit and View): a customer or a cash sale, the doctor, the payment
    /// (Cash, Card or Credit) and lines sold from the batches in stock at their MRP, tax included. Saving takes the
    /// lines out of stock and posts the bill (doc 2: party Dr, sales Cr), its round-off (17) and, when a customer with
    /// a ledger pays at once, the cash (10) or card (8) receipt: the doc types the list's delete removes.
    /// </summary>
    public class frmSalesInvoice : POS.eForm
    {
        #region Declaration
        public decimal Id = 0;
        /// <summary>
        /// Shared by the load, Retrive and Save; SP_STATUS and Sih_Key are set before each call.
        /// </summary>
        clsSalesInvoiceBAL obj = new clsSalesInvoiceBAL();
        /// <summary>
        /// dtBatch rows carry BatchKey, Stock, Rate, TaxLocal, TaxInter and the Stk_MmId, Stk_LmId
        /// and Stk_BatchNo that identify the batch.
        /// </summary>
        public DataTable dtBatch = new DataTable(), dtLines = new DataTable();
        public eComboBox cmbCustomer = new eComboBox(), cmbDoctor = new eComboBox(), cmbInvType = new eComboBox(), cmbGstType = new eComboBox();
        public eTextBox txtInvoiceNo = new eTextBox() { ReadOnly = true }, txtRefNo = new eTextBox(), txtRemark = new eTextBox();
        public eTextBox txtSubTotal = new eTextBox() { ReadOnly = true }, txtTax = new eTextBox() { ReadOnly = true };
        public eTextBox txtRoundOff = new eTextBox() { ReadOnly = true }, txtTotal = new eTextBox() { ReadOnly = true };
        public eDateTimePicker dtpDate = new eDateTimePicker();
        public eTransactionDataGridView dgvItems = new eTransactionDataGridView() { IS_Deleted = true, AutoGenerateColumns = false };
        /// <summary>
        /// The batch column lists dtBatch's BatchKey values, which serve as both text and value, so
        /// a line stores only the key and Batch looks the rest up.
        /// </summary>
        DataGridViewComboBoxColumn colBatch = new DataGridViewComboBoxColumn() { Name = "BatchKey", DataPropertyName = "BatchKey", HeaderText = "Item / Batch", Width = 280 };
        public btnSave btnSave = new btnSave() { Text = "&Save" };
        #endregion

        #region Constructor
        public frmSalesInvoice()
        {
            Name = "frmSalesInvoice";
            Text = "Sales Invoice";
            ClientSize = new System.Drawing.Size(780, 500);
            AddField("Invoice No", txtInvoiceNo, 10, 10);
            AddField("Date", dtpDate, 260, 10);
            AddField("Payment", cmbInvType, 510, 10);
            AddField("Customer", cmbCustomer, 10, 45);
            AddField("Doctor", cmbDoctor, 260, 45);
            AddField("GST", cmbGstType, 510, 45);
            AddField("Ref No", txtRefNo, 10, 80);
            AddField("Remark", txtRemark, 260, 80);
            txtRemark.Width = 400;
            dgvItems.SetBounds(10, 115, 760, 290);
            AddField("Sub Total", txtSubTotal, 10, 415);
            AddField("Tax", txtTax, 260, 415);
            AddField("Round Off", txtRoundOff, 510, 415);
            AddField("Total", txtTotal, 510, 450);
            btnSave.SetBounds(10, 450, 90, 32);
            cmbInvType.Items.AddRange(new object[] { "Cash", "Card", "Credit" });
            cmbGstType.Items.AddRange(new object[] { "Local", "Inter" });
            foreach (ComboBox cmb in new[] { cmbCustomer, cmbDoctor, cmbInvType, cmbGstType }) { cmb.DropDownStyle = ComboBoxStyle.DropDownList; }
            // Only BatchKey is text; every other line column is decimal so amounts can be computed
            // from it.
            foreach (string col in new[] { "BatchKey", "Stock", "Qty", "Rate", "TaxPer", "Amount" }) { dtLines.Columns.Add(col, col == "BatchKey" ? typeof(string) : typeof(decimal)); }
            dgvItems.Columns.Add(colBatch);
            foreach (string col in new[] { "Stock", "Qty", "Rate", "TaxPer", "Amount" })
            {
                dgvItems.Columns.Add(new DataGridViewTextBoxColumn() { Name = col, DataPropertyName = col, HeaderText = col == "TaxPer" ? "Tax %" : col, ReadOnly = col != "Qty" && col != "Rate", Width = 85 });
            }
            Controls.AddRange(new Control[] { dgvItems, btnSave });
            btnSave.Click += btnSave_Click;
            dtLines.ColumnChanged += dtLines_ColumnChanged;
            cmbGstType.SelectedIndexChanged += cmbGstType_SelectedIndexChanged;
            // Removing a line, including the blank rows Validation deletes, reworks the totals.
            dtLines.RowDeleted += (s, e) => Calculate();
            Load += frmSalesInvoice_Load;
        }

        /// <summary>
        /// Every field is a 75-pixel caption with its control 80 pixels to the right, 160 wide;
        /// callers widen it afterwards where needed.
        /// </summary>
        private void AddField(string caption, Control ctl, int left, int top)
        {
            Controls.Add(new eLabel() { Text = caption, Left = left, Top = top + 3, Width = 75 });
            ctl.SetBounds(left + 80, top, 160, 23);
            Controls.Add(ctl);
        }
        #endregion

        #region Events
        private void frmSalesInvoice_Load(object sender, EventArgs e)
        {
            try
            {
                obj.SP_STATUS = "FillCustomer";
                clsCommon.BindeCombo(cmbCustomer, obj.GetDataTable(obj), "Pm_Fullname", "Pm_Id");
                obj.SP_STATUS = "FillDoctor";
                clsCommon.BindeCombo(cmbDoctor, obj.GetDataTable(obj), "Dm_Name", "Dm_ID");
                // Each new bill starts as Cash and Local; Retrive overrides both for a saved one.
                cmbInvType.SelectedIndex = 0;
                cmbGstType.SelectedIndex = 0;
                // The batches in stock, counting back what this invoice itself took out.
                obj.SP_STATUS = "GetStockBatch";
                obj.Sih_Key = Id;
                dtBatch = obj.GetDataTable(obj);
                clsCommon.BindGridCombo(colBatch, dtBatch, "BatchKey", "BatchKey");
                // Saved lines are loaded into dtLines before the table is bound to the grid.
                if (Id > 0) { Retrive(); }
                dgvItems.DataSource = dtLines;
                btnSave.Enabled = TR_MODE != POS.TRANSACTIONMODE.VIEW;
                dgvItems.ReadOnly = TR_MODE == POS.TRANSACTIONMODE.VIEW;
            }
            catch (Exception ex)
            {
                clsCommon.ShowErrorMessage(ex.Message);
            }
        }

        /// <summary>A batch brings its stock, MRP and tax (of the bill's GST type); a quantity or rate its amount; then the totals.</summary>
        private void dtLines_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            // TaxPer is set before Rate because setting Rate raises this event again, and that
            // nested run computes Amount and the totals. A batch not found in dtBatch gives 0
            // stock, tax and rate.
            if (e.Column.ColumnName == "BatchKey")
            {
                DataRow batch = Batch(e.Row);
                e.Row["Stock"] = batch == null ? 0 : batch["Stock"];
                e.Row["TaxPer"] = Tax(batch);
                e.Row["Rate"] = batch == null ? 0 : batch["Rate"];
            }
            else if (e.Column.ColumnName == "Qty" || e.Column.ColumnName == "Rate")
            {
                // Example: 3 at 12.50 gives 37.50. Setting Amount raises this event once more but
                // matches neither branch.
                e.Row["Amount"] = Math.Round(clsConvert.GetType<decimal>(e.Row["Qty"]) * clsConvert.GetType<decimal>(e.Row["Rate"]), 2);
                Calculate();
            }
        }

        /// <summary>Another GST type brings the lines its own tax: CGST + SGST on a Local bill, IGST on an Inter one.</summary>
        private void cmbGstType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Tax reads cmbGstType.Text, which already holds the new type here; lines without a
            // batch are left alone.
            foreach (DataRow line in dtLines.Select("BatchKey IS NOT NULL")) { line["TaxPer"] = Tax(Batch(line)); }
            Calculate();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // The line being typed counts too (Mono keeps it in the editor when the grid loses focus).
            dgvItems.EndEdit();
            // Pushes the grid's pending row edit into dtLines so that Validation and Operation see
            // its values.
            BindingContext[dgvItems.DataSource].EndCurrentEdit();
            if (Validation()) { Operation(); }
        }
        #endregion

        #region Functions
        private DataRow Batch(DataRow line)
        {
            // Quotes are doubled so a key holding an apostrophe stays a valid filter literal.
            DataRow[] rows = dtBatch.Select("BatchKey = '" + clsConvert.GetType<string>(line["BatchKey"]).Replace("'", "''") + "'");
            return rows.Length == 0 ? null : rows[0];
        }

        private object Tax(DataRow batch)
        {
            // Inter bills read TaxInter and all other bills read TaxLocal; with no batch the tax
            // is 0.
            return batch == null ? 0 : batch[cmbGstType.Text == "Inter" ? "TaxInter" : "TaxLocal"];
        }

        /// <summary>Line amounts include tax; the bill is rounded to the rupee.</summary>
        private void Calculate()
        {
            decimal sum = 0, tax = 0;
            // Select() returns only rows that are not deleted, whose fields can still be read.
            foreach (DataRow row in dtLines.Select())
            {
                decimal amount = clsConvert.GetType<decimal>(row["Amount"]), per = clsConvert.GetType<decimal>(row["TaxPer"]);
                sum += amount;
                // The tax is taken out of the tax-inclusive amount. Example: 112.00 at 12% gives
                // 112 × 12 / 112 = 12.00 tax on a 100.00 base.
                tax += Math.Round(amount * per / (100 + per), 2);
            }
            // Halves round away from zero. Example: 112.50 gives total 113 and round-off 0.50,
            // while 112.49 gives 112 and -0.49.
            decimal total = Math.Round(sum, 0, MidpointRounding.AwayFromZero);
            txtSubTotal.Text = (sum - tax).ToString("0.00");
            txtTax.Text = tax.ToString("0.00");
            txtRoundOff.Text = (total - sum).ToString("0.00");
            txtTotal.Text = total.ToString("0.00");
        }

        private void Retrive()
        {
            obj.SP_STATUS = "Retrive";
            obj.Sih_Key = Id;
            DataSet ds = obj.GetDataSet(obj);
            // The header is expected as table 0 and the lines as table 1.
            DataRow h = ds.Tables[0].Rows[0];
            txtInvoiceNo.Text = clsConvert.GetType<string>(h["Sih_No"]);
            dtpDate.Value = clsConvert.GetType<DateTime>(h["Sih_Date"]);
            cmbCustomer.SelectedValue = h["Sih_Pm_Id"];
            cmbDoctor.SelectedValue = h["Sih_Dm_Id"];
            cmbInvType.Text = clsConvert.GetType<string>(h["Sih_Invtype"]);
            cmbGstType.Text = clsConvert.GetType<string>(h["Sih_GstType"]);
            txtRefNo.Text = clsConvert.GetType<string>(h["Sih_CusRefNo"]);
            txtRemark.Text = clsConvert.GetType<string>(h["Sih_Remark"]);
            foreach (DataRow d in ds.Tables[1].Rows)
            {
                DataRow line = dtLines.NewRow();
                // A saved line is matched to its batch by item, location and batch number; with no
                // match the line keeps no batch and fails Validation.
                DataRow[] batch = dtBatch.Select("Stk_MmId = " + d["Sid_Mm_Id"] + " AND Stk_LmId = " + d["Sid_LmId"] + " AND Stk_BatchNo = '" + clsConvert.GetType<string>(d["Sid_BatchNo"]).Replace("'", "''") + "'");
                line["BatchKey"] = batch.Length == 0 ? DBNull.Value : batch[0]["BatchKey"];
                line["Qty"] = d["Sid_Qty"];
                line["Rate"] = d["Sid_Rate"];
                dtLines.Rows.Add(line);
            }
            Calculate();
        }

        private bool Validation()
        {
            // Rows with neither batch nor quantity are dropped so an empty trailing row does not
            // block the save.
            foreach (DataRow blank in dtLines.Select("BatchKey IS NULL AND Qty IS NULL")) { blank.Delete(); }
            // A credit bill needs a customer; a customer value of 0 counts as none.
            if (cmbInvType.Text == "Credit" && clsConvert.GetType<int>(cmbCustomer.SelectedValue) == 0)
            {
                clsCommon.ShowMessage("Please select a customer for a credit bill.");
                return false;
            }
            if (dtLines.Select().Length == 0)
            {
                clsCommon.ShowMessage("Please add at least one item.");
                return false;
            }
            foreach (DataRow line in dtLines.Select())
            {
                DataRow batch = Batch(line);
                decimal qty = clsConvert.GetType<decimal>(line["Qty"]);
                if (batch == null || qty <= 0)
                {
                    clsCommon.ShowMessage("Please select the batch and enter the quantity of every line.");
                    return false;
                }
                // Each line's quantity is checked against the stock of its own batch row.
                if (qty > clsConvert.GetType<decimal>(batch["Stock"]))
                {
                    clsCommon.ShowMessage("Quantity of " + batch["BatchKey"] + " is more than its stock (" + clsGlobal.SetFormatQty(batch["Stock"]) + ").");
                    return false;
                }
            }
            return true;
        }

        /// <summary>Header, lines (stock out) and ledger postings in one transaction; an edit first removes its old postings.</summary>
        private void Operation()
        {
            MySqlTransaction tran = clsGenericDal.GetTransaction();
            try
            {
                // Totals are recomputed so the saved amounts match the lines as validated.
                Calculate();
                bool credit = cmbInvType.Text == "Credit";
                decimal total = clsConvert.GetType<decimal>(txtTotal.Text), roundOff = clsConvert.GetType<decimal>(txtRoundOff.Text);
                // Ledger 2 takes card payments and ledger 1 takes cash; credit bills also get 1
                // here, but no receipt is posted for them.
                int payLedger = cmbInvType.Text == "Card" ? 2 : 1;
                int party = clsConvert.GetType<int>(((DataRowView)cmbCustomer.SelectedItem)["Pm_Ledger_Id"]);
                // A customer without a ledger bills to the payment ledger itself. Example: a cash
                // sale to such a customer posts the bill's Dr to ledger 1 and, since party equals
                // payLedger, no receipt.
                if (party == 0) { party = payLedger; }
                clsSalesInvoiceBAL bal = new clsSalesInvoiceBAL()
                {
                    SP_STATUS = Id > 0 ? "Update" : "Insert", Sih_Key = Id, Sih_YearId = clsGlobal.YearId, Sih_BranchId = clsGlobal.BranchId,
                    Sih_Date = dtpDate.Value.Date, Sih_CusRefNo = txtRefNo.Text, Sih_Pm_Id = clsConvert.GetType<decimal>(cmbCustomer.SelectedValue),
                    Sih_Dm_Id = clsConvert.GetType<decimal>(cmbDoctor.SelectedValue), Sih_Invtype = cmbInvType.Text, Sih_Account = party,
                    Sih_GstType = cmbGstType.Text, Sih_RateType = "MRP", Sih_SubTotal = clsConvert.GetType<decimal>(txtSubTotal.Text),
                    Sih_RoundOff = roundOff, Sih_Total = total, Sih_Remark = txtRemark.Text, Sih_IsCreditBill = credit, Sih_User = clsGlobal.UserId
                };
                // A key of 0 or less means the header save failed, and the whole invoice is rolled
                // back.
                decimal key = bal.DataOperationOut(bal, tran);
                if (key <= 0)
                {
                    tran.Rollback();
                    clsCommon.ShowErrorMessage(TR_MODE);
                    return;
                }
                bal.SP_STATUS = "Retrive";
                bal.Sih_Key = key;
                // The bill number is assigned by the save and read back inside the transaction for
                // the postings.
                decimal no = clsConvert.GetType<decimal>(bal.GetDataSet(bal, tran).Tables[0].Rows[0]["Sih_No"]);
                clsTradingMasterBAL trading = new clsTradingMasterBAL();
                if (Id > 0)
                {
                    // On an edit, the old round-off entry and the doc 2, 8 and 10 postings of this
                    // key are removed first, so the re-save does not add to them.
                    trading.DeleteRoundOff("DELETE_TRANSACTIONS_ROUNDOFF", 17, key, 0, 2, tran);
                    foreach (int docType in new[] { 2, 8, 10 }) { trading.SaveTransactionEntryNew("Delete", 0, docType, "", key, no, DateTime.Now, 0, "Cr", 1, 0, "", "", DateTime.Now, "", 0, 0, 0, "", "", tran); }
                }
                int srNo = 0;
                foreach (DataRow line in dtLines.Select())
                {
                    DataRow batch = Batch(line);
                    decimal amount = clsConvert.GetType<decimal>(line["Amount"]), per = clsConvert.GetType<decimal>(line["TaxPer"]);
                    clsSalesInvoiceBAL det = new clsSalesInvoiceBAL()
                    {
                        SP_STATUS = "InsertDetail", Sid_Sih_Key = key, Sid_SrNo = ++srNo, Sid_Mm_Id = clsConvert.GetType<decimal>(batch["Stk_MmId"]),
                        Sid_BatchNo = clsConvert.GetType<string>(batch["Stk_BatchNo"]), Sid_LmId = clsConvert.GetType<int>(batch["Stk_LmId"]),
                        Sid_Qty = clsConvert.GetType<decimal>(line["Qty"]), Sid_Rate = clsConvert.GetType<decimal>(line["Rate"]),
                        Sid_Mrp = clsConvert.GetType<decimal>(batch["Rate"]), Sid_TaxPer = per, Sid_TaxAmt = Math.Round(amount * per / (100 + per), 2), Sid_Amount = amount
                    };
                    det.DataOperationOut(det, tran);
                }
                DateTime date = dtpDate.Value.Date;
                // The bill debits the party with the rounded total. The last two amounts before
                // the trailing zero are total and 0 on a paid bill, and 0 and total on a credit
                // bill.
                trading.SaveTransactionEntryNew("Insert", 0, 2, "", key, no, date, total, "Dr", 1, party, "Sales Invoice", "", date, "", credit ? 0 : total, credit ? total : 0, 0, "", "", tran);
                // Seq 2 credits sales with the unrounded sum. Example: a sum of 112.50 rounds to
                // 113 and the credit is 112.50.
                trading.SaveTransactionEntryNew("Insert", 0, 2, "", key, no, date, total - roundOff, "Cr", 2, 0, "Sales", "", date, "", 0, 0, 0, "", "", tran);
                if (roundOff != 0)
                {
                    clsTradingMasterBAL round = new clsTradingMasterBAL()
                    {
                        SP_STATUS = "INSERT_TRANSACTIONS_ROUNDOFF", Act_DocType = 17, Act_DocKey = key, Act_DocNo = no, Act_RefDocType = 2, Act_Date = date,
                        Act_Amount = Math.Abs(roundOff), Act_DrCr = roundOff > 0 ? "Cr" : "Dr", Act_Seq = 1, Act_Remarks = "Round Off", Act_User = clsGlobal.UserId
                    };
                    round.DataOperationOut(round, tran);
                }
                if (!credit && party != payLedger)
                {
                    // A card receipt is doc 8 and a cash receipt doc 10. It credits the customer's
                    // ledger and debits ledger 2 or 1 with the total. Example: a customer with
                    // ledger 57 paying 113 by card gets Cr 57 and Dr 2.
                    int receipt = payLedger == 2 ? 8 : 10;
                    trading.SaveTransactionEntryNew("Insert", 0, receipt, "", key, no, date, total, "Cr", 1, party, "Receipt", "", date, "", 0, 0, 0, "", "", tran);
                    trading.SaveTransactionEntryNew("Insert", 0, receipt, "", key, no, date, total, "Dr", 2, payLedger, "Receipt", "", date, "", 0, 0, 0, "", "", tran);
                }
                tran.Commit();
                clsCommon.ShowMessage(TR_MODE);
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                // Any failure, including one in a line or posting, undoes the header, lines and
                // postings together.
                tran.Rollback();
                clsCommon.ShowErrorMessage(ex.Message);
            }
        }
        #endregion
    }
}
