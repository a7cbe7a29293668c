/*
 * Records a sales return against one chosen invoice and saves it in a single database transaction.
 * Load fills the invoice list for the current year. For an existing return (Id above zero),
 * Retrive first reads the header, the earlier adjustment into oldAdj and the earlier lines into
 * dtOld, so FillItems can prefill each grid line with what this return took before. Editing a
 * ReturnQty cell recomputes the total. Save ends the pending edit, checks every quantity against
 * its balance, then Operation reverses any old postings, writes header and lines, and posts the
 * settlement and both entries before committing.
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
    /// A sales return against one invoice (frmSalesReturnList's Add, Update and View): up to each line's balance
    /// (sold less other returns) comes back into stock. Saving posts the return (doc 3: party Cr, sales Dr) and settles
    /// the invoice's open amount by what the return takes off it (Srh_AdjAmount, account adjustment on doc type 2):
    /// what the list's delete reverses.
    /// </summary>
    public class frmSalesReturnMaster : POS.eForm
    {
        #region Declaration
        /// <summary>
        /// Zero means a new return: Operation inserts instead of updating, Load skips Retrive, and
        /// the invoice combo stays enabled.
        /// </summary>
        public decimal Id = 0;
        /// <summary>
        /// Shared by Load, Retrive and FillItems. Each call sets SP_STATUS and the keys it needs,
        /// because earlier calls leave their values on it.
        /// </summary>
        clsSalesReturnBAL obj = new clsSalesReturnBAL();
        /// <summary>
        /// The adjustment the saved return took off the invoice, or zero for a new one. Operation
        /// adds it back to the invoice balance when capping the new adjustment, and hands it to the
        /// reversal call.
        /// </summary>
        decimal oldAdj = 0;
        /// <summary>
        /// Second table from Retrive. FillItems matches its rows by Srd_SidKey to show this
        /// return's earlier quantities.
        /// </summary>
        DataTable dtOld = new DataTable();
        public eComboBox cmbInvoice = new eComboBox() { DropDownStyle = ComboBoxStyle.DropDownList };
        public eTextBox txtReturnNo = new eTextBox() { ReadOnly = true }, txtRefNo = new eTextBox(), txtRemarks = new eTextBox();
        public eTextBox txtTotal = new eTextBox() { ReadOnly = true };
        public eDateTimePicker dtpDate = new eDateTimePicker();
        public eDataGridView dgvItems = new eDataGridView() { AllowUserToAddRows = false, EditOnEnter = true };
        public btnSave btnSave = new btnSave() { Text = "&Save" };
        #endregion

        #region Constructor
        public frmSalesReturnMaster()
        {
            Name = "frmSalesReturnMaster";
            Text = "Sales Return";
            ClientSize = new System.Drawing.Size(780, 440);
            AddField("Return No", txtReturnNo, 10, 10);
            AddField("Date", dtpDate, 260, 10);
            AddField("Invoice", cmbInvoice, 510, 10);
            AddField("Ref No", txtRefNo, 10, 45);
            AddField("Remarks", txtRemarks, 260, 45);
            txtRemarks.Width = 400;
            dgvItems.SetBounds(10, 80, 760, 300);
            AddField("Total", txtTotal, 510, 390);
            btnSave.SetBounds(10, 390, 90, 32);
            Controls.AddRange(new Control[] { dgvItems, btnSave });
            btnSave.Click += btnSave_Click;
            Load += frmSalesReturnMaster_Load;
        }

        private void AddField(string caption, Control ctl, int left, int top)
        {
            Controls.Add(new eLabel() { Text = caption, Left = left, Top = top + 3, Width = 75 });
            ctl.SetBounds(left + 80, top, 160, 23);
            Controls.Add(ctl);
        }
        #endregion

        #region Events
        private void frmSalesReturnMaster_Load(object sender, EventArgs e)
        {
            try
            {
                obj.SP_STATUS = "FillInvoice";
                obj.Srh_YearId = clsGlobal.YearId;
                clsCommon.BindeCombo(cmbInvoice, obj.GetDataTable(obj), "Sih_Name", "Sih_Key");
                // Retrive must run before FillItems so the saved invoice is selected and dtOld is
                // filled; the invoice can only be changed on a new return.
                if (Id > 0) { Retrive(); }
                cmbInvoice.Enabled = Id == 0;
                btnSave.Enabled = TR_MODE != POS.TRANSACTIONMODE.View;
                dgvItems.ReadOnly = TR_MODE == POS.TRANSACTIONMODE.View;
                FillItems();
                // These handlers are attached after the first FillItems, so setting SelectedValue
                // in Retrive and binding the grid do not trigger extra reloads or totals.
                cmbInvoice.SelectedIndexChanged += (s, a) => FillItems();
                dgvItems.CellEndEdit += (s, a) => Calculate();
            }
            catch (Exception ex)
            {
                clsCommon.ShowErrorMessage(ex.Message);
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // The line being typed counts too (Mono keeps it in the editor when the grid loses focus).
            dgvItems.EndEdit();
            BindingContext[dgvItems.DataSource].EndCurrentEdit();
            // Nothing is written unless every line passes Validation.
            if (Validation()) { Operation(); }
        }
        #endregion

        #region Functions
        private void Retrive()
        {
            obj.SP_STATUS = "Retrive";
            obj.Srh_Id = Id;
            DataSet ds = obj.GetDataSet(obj);
            // Rows[0] throws when no header comes back; Load's catch then shows the message.
            DataRow h = ds.Tables[0].Rows[0];
            cmbInvoice.SelectedValue = h["Srh_SihKey"];
            txtReturnNo.Text = clsConvert.GetType<string>(h["Srh_No"]);
            dtpDate.Value = clsConvert.GetType<DateTime>(h["Srh_Date"]);
            txtRefNo.Text = clsConvert.GetType<string>(h["Srh_RefNo"]);
            txtRemarks.Text = clsConvert.GetType<string>(h["Srh_Remarks"]);
            oldAdj = clsConvert.GetType<decimal>(h["Srh_AdjAmount"]);
            dtOld = ds.Tables[1];
        }

        /// <summary>The invoice's lines with what other returns took back; ReturnQty is what this return takes.</summary>
        private void FillItems()
        {
            try
            {
                obj.SP_STATUS = "GetInvoiceItems";
                obj.Srh_Id = Id;
                obj.Srh_SihKey = clsConvert.GetType<decimal>(cmbInvoice.SelectedValue);
                DataTable dt = obj.GetDataTable(obj);
                // ReturnQty exists only in this client table and is the one column left editable
                // below.
                dt.Columns.Add("ReturnQty", typeof(decimal));
                foreach (DataRow row in dt.Rows)
                {
                    // A new return has no earlier lines. Otherwise, for example, invoice line
                    // Sid_Key 15 with a saved Srd_Qty of 2 starts at ReturnQty 2, and lines not in
                    // dtOld start at 0.
                    DataRow[] old = Id == 0 ? new DataRow[0] : dtOld.Select("Srd_SidKey = " + row["Sid_Key"]);
                    row["ReturnQty"] = old.Length == 0 ? 0 : old[0]["Srd_Qty"];
                }
                clsCommon.BindDataGridView(dgvItems, dt, true);
                foreach (DataGridViewColumn col in dgvItems.Columns) { col.ReadOnly = col.Name != "ReturnQty"; }
                // These columns stay in the table after being hidden, because Operation and Share
                // still read them.
                foreach (string col in new[] { "Sid_Key", "Sid_Mm_Id", "Sid_LmId", "Sid_TaxAmt" }) { dgvItems.Columns[col].Visible = false; }
                Calculate();
            }
            catch (Exception ex)
            {
                clsCommon.ShowErrorMessage(ex.Message);
            }
        }

        private DataTable Items()
        {
            return dgvItems.DataSource as DataTable ?? new DataTable();
        }

        /// <summary>A returned quantity's share of the invoice line's amount and tax.</summary>
        private decimal Share(DataRow row, string column)
        {
            // Prorates by quantity and rounds to two places: ReturnQty 2 of Sid_Qty 6 with
            // Sid_Amount 300 gives 2 × 300 / 6 = 100.00.
            return Math.Round(clsConvert.GetType<decimal>(row["ReturnQty"]) * clsConvert.GetType<decimal>(row[column]) / clsConvert.GetType<decimal>(row["Sid_Qty"]), 2);
        }

        private void Calculate()
        {
            decimal total = 0;
            // The total is the sum of already-rounded shares, so it matches the Srd_Amount values
            // Operation saves; lines at 0 add nothing.
            foreach (DataRow row in Items().Rows) { total += Share(row, "Sid_Amount"); }
            txtTotal.Text = total.ToString("0.00");
        }

        private bool Validation()
        {
            bool any = false;
            foreach (DataRow row in Items().Rows)
            {
                decimal qty = clsConvert.GetType<decimal>(row["ReturnQty"]);
                // Stops at the first bad line. With BalanceQty 4, a ReturnQty of 5 or of -1 is
                // rejected.
                if (qty < 0 || qty > clsConvert.GetType<decimal>(row["BalanceQty"]))
                {
                    clsCommon.ShowMessage("Return quantity of " + row["Mm_Name"] + " is more than its balance (" + clsGlobal.SetFormatQty(row["BalanceQty"]) + ").");
                    return false;
                }
                any = any || qty > 0;
            }
            // At least one line must return a positive quantity.
            if (!any)
            {
                clsCommon.ShowMessage("Please enter the quantity to return.");
            }
            return any;
        }

        /// <summary>Header, lines (stock back) and postings in one transaction; an update first reverses its old postings.</summary>
        private void Operation()
        {
            // Every write below passes this transaction, so one Commit or Rollback covers the
            // reversal, header, lines and postings together.
            MySqlTransaction tran = clsGenericDal.GetTransaction();
            try
            {
                // Recomputed so txtTotal reflects the edit just ended in btnSave_Click.
                Calculate();
                DataRowView invoice = (DataRowView)cmbInvoice.SelectedItem;
                decimal sihKey = clsConvert.GetType<decimal>(invoice["Sih_Key"]), sihNo = clsConvert.GetType<decimal>(invoice["Sih_No"]);
                decimal total = clsConvert.GetType<decimal>(txtTotal.Text);
                // Clamped between zero and the invoice balance plus this return's old adjustment,
                // which is reversed below. For example, total 500, balance 300, oldAdj 100 gives
                // min(500, 400) = 400; a new return with total 200 and balance 350 gives 200.
                decimal adj = Math.Max(0, Math.Min(total, clsConvert.GetType<decimal>(invoice["Balance"]) + oldAdj));
                int party = clsConvert.GetType<int>(invoice["Act_LedgerId"]);
                // A zero ledger id is replaced by 1.
                if (party == 0) { party = 1; }
                clsTradingMasterBAL trading = new clsTradingMasterBAL();
                // On update, the old invoice settlement and the old doc-3 entries are removed
                // before the new ones are written, so they are not counted twice.
                if (Id > 0)
                {
                    clsTradingMasterBAL back = new clsTradingMasterBAL() { SP_STATUS = "UpdateAccountTransactionReturnTimeDelete", Act_DocType = 2, Act_DocKey = sihKey, Act_DocNo = sihNo, Act_PaidAmount = oldAdj };
                    back.DataOperationOut(back, tran);
                    trading.SaveTransactionEntryNew("Delete", 0, 3, "", Id, 0, DateTime.Now, 0, "Cr", 1, 0, "", "", DateTime.Now, "", 0, 0, 0, "", "", tran);
                }
                clsSalesReturnBAL bal = new clsSalesReturnBAL()
                {
                    SP_STATUS = Id > 0 ? "Update" : "Insert", Srh_Id = Id, Srh_YearId = clsGlobal.YearId, Srh_BranchId = clsGlobal.BranchId,
                    Srh_Date = dtpDate.Value.Date, Srh_SihKey = sihKey, Srh_PmId = clsConvert.GetType<decimal>(invoice["Sih_Pm_Id"]), Srh_RefNo = txtRefNo.Text,
                    Srh_Remarks = txtRemarks.Text, Srh_Total = total, Srh_AdjAmount = adj, Srh_User = clsGlobal.UserId
                };
                decimal key = bal.DataOperationOut(bal, tran);
                // A non-positive key is treated as failure: everything is rolled back and the
                // mode's error message is shown.
                if (key <= 0)
                {
                    tran.Rollback();
                    clsCommon.ShowErrorMessage(TR_MODE);
                    return;
                }
                // Numbers only the saved lines: ReturnQty values 0, 3, 1 produce serials 1 and 2.
                int srNo = 0;
                foreach (DataRow row in Items().Rows)
                {
                    if (clsConvert.GetType<decimal>(row["ReturnQty"]) <= 0) { continue; }
                    clsSalesReturnBAL det = new clsSalesReturnBAL()
                    {
                        SP_STATUS = "InsertDetail", Srd_SrhId = key, Srd_SrNo = ++srNo, Srd_SidKey = clsConvert.GetType<decimal>(row["Sid_Key"]),
                        Srd_MmId = clsConvert.GetType<decimal>(row["Sid_Mm_Id"]), Srd_BatchNo = clsConvert.GetType<string>(row["Sid_BatchNo"]),
                        Srd_LmId = clsConvert.GetType<int>(row["Sid_LmId"]), Srd_Qty = clsConvert.GetType<decimal>(row["ReturnQty"]),
                        Srd_Rate = clsConvert.GetType<decimal>(row["Sid_Rate"]), Srd_TaxPer = clsConvert.GetType<decimal>(row["Sid_TaxPer"]),
                        Srd_TaxAmt = Share(row, "Sid_TaxAmt"), Srd_Amount = Share(row, "Sid_Amount")
                    };
                    det.DataOperationOut(det, tran);
                }
                // Re-reads the header inside the same transaction to get the Srh_No assigned on
                // save; bal is reused for this query.
                bal.SP_STATUS = "Retrive";
                bal.Srh_Id = key;
                decimal no = clsConvert.GetType<decimal>(bal.GetDataSet(bal, tran).Tables[0].Rows[0]["Srh_No"]);
                DateTime date = dtpDate.Value.Date;
                // The invoice is settled by the capped adj, not the full total.
                clsTradingMasterBAL settle = new clsTradingMasterBAL() { SP_STATUS = "UpdateAccountTransactionReturnTime", Act_DocType = 2, Act_DocKey = sihKey, Act_DocNo = sihNo, Act_PaidAmount = adj };
                settle.DataOperationOut(settle, tran);
                // Party Cr entry for the full total, also carrying total - adj, the part not set
                // against the invoice (500 - 400 = 100 in the example above).
                trading.SaveTransactionEntryNew("Insert", 0, 3, "", key, no, date, total, "Cr", 1, party, "Sales Return", "", date, "", 0, total - adj, 0, "", "", tran);
                // The matching Dr entry for the same total keeps the two sides equal.
                trading.SaveTransactionEntryNew("Insert", 0, 3, "", key, no, date, total, "Dr", 2, 0, "Sales Return", "", date, "", 0, 0, 0, "", "", tran);
                tran.Commit();
                clsCommon.ShowMessage(TR_MODE);
                // The caller gets OK only after the commit succeeds.
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                // Undoes every write, including the reversal of old postings on an update.
                tran.Rollback();
                clsCommon.ShowErrorMessage(ex.Message);
            }
        }
        #endregion
    }
}
