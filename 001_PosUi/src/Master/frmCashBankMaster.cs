/*
 * Enters, edits or shows one voucher as two ledger rows plus settlements against bills. Load works
 * out the voucher group (Prefix) from DocType when one is given, fills the voucher-type, party and
 * account lists for that group, then either loads the voucher by Id or fetches the next number,
 * and lists the party's pending bills. After that, changing the voucher type refreshes the number
 * and the bills, and changing the party refreshes the bills. Save checks the party, account,
 * amount and each adjustment, then writes the party row, the account row and one adjustment row
 * per non-zero bill in one MySQL transaction, committing only if every write reports a positive
 * result.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ERPControls;
using MySqlConnector;
using Pos.Bal;

namespace Pos.Ui.Master
{
    /// <summary>
    /// A bank, cash or note voucher (frmTransactionList's Add, Edit and View): the party row (seq 1) against the
    /// cash or bank account, or any ledger for a note (seq 2), and the party's open bills it settles.
    /// Payments and debit notes debit the party and settle purchase invoices and sales returns (types 4,3);
    /// receipts and credit notes credit it and settle sales invoices and purchase returns (2,5).
    /// </summary>
    public class frmCashBankMaster : POS.eForm
    {
        #region Declaration
        /// <summary>
        /// 0 means a new voucher; a positive value loads that voucher for edit or view. It is also
        /// sent as Act_Key to GetPendingBills.
        /// </summary>
        public decimal Id = 0;
        /// <summary>
        /// 0 keeps the Prefix the menu supplied; a positive value decides the Prefix in Load.
        /// </summary>
        public int DocType = 0;
        /// <summary>
        /// One BAL object is shared by every query here. Each call sets SP_STATUS and its own
        /// fields first, and any field a call does not set keeps its last value.
        /// </summary>
        clsTradingMasterBAL obj = new clsTradingMasterBAL();
        public eComboBox cmbVoucherType = new eComboBox(), cmbParty = new eComboBox(), cmbAccount = new eComboBox();
        public eTextBox txtVoucherNo = new eTextBox() { ReadOnly = true }, txtAmount = new eTextBox() { DataType = eTextBox.enmDataType.Amount };
        public eTextBox txtRemarks = new eTextBox(), txtChequeNo = new eTextBox(), txtBankName = new eTextBox();
        public eDateTimePicker dtpDate = new eDateTimePicker(), dtpChequeDate = new eDateTimePicker();
        public eDataGridView dgvBills = new eDataGridView() { AllowUserToAddRows = false };
        public btnSave btnSave = new btnSave() { Text = "&Save" };
        public btnClear btnClear = new btnClear() { Text = "&Clear" };
        #endregion

        #region Constructor
        public frmCashBankMaster()
        {
            Name = "frmCashBankMaster";
            Text = "Voucher";
            ClientSize = new System.Drawing.Size(760, 470);
            AddField("Voucher Type", cmbVoucherType, 10, 10);
            AddField("Voucher No", txtVoucherNo, 260, 10);
            AddField("Date", dtpDate, 510, 10);
            AddField("Party", cmbParty, 10, 45);
            AddField("Account", cmbAccount, 260, 45);
            AddField("Amount", txtAmount, 510, 45);
            AddField("Cheque No", txtChequeNo, 10, 80);
            AddField("Cheque Date", dtpChequeDate, 260, 80);
            AddField("Bank Name", txtBankName, 510, 80);
            AddField("Remarks", txtRemarks, 10, 115);
            txtRemarks.Width = 650;
            dgvBills.SetBounds(10, 150, 740, 265);
            btnSave.SetBounds(560, 425, 90, 32);
            btnClear.SetBounds(660, 425, 90, 32);
            // DropDownList limits each box to its bound items, so SelectedValue always comes from
            // the list.
            foreach (ComboBox cmb in new[] { cmbVoucherType, cmbParty, cmbAccount }) { cmb.DropDownStyle = ComboBoxStyle.DropDownList; }
            Controls.AddRange(new Control[] { dgvBills, btnSave, btnClear });
            btnSave.Click += btnSave_Click;
            btnClear.Click += btnClear_Click;
            Load += frmCashBankMaster_Load;
        }

        /// <summary>The list's grid and row; the voucher itself is loaded by Id and DocType.</summary>
        public frmCashBankMaster(DataGridView dgv, int rowIndex) : this()
        {
        }

        /// <summary>
        /// Places a label 3 pixels lower than its control, with the control 90 pixels to the right
        /// at a fixed 150 by 23.
        /// </summary>
        private void AddField(string caption, Control ctl, int left, int top)
        {
            Controls.Add(new eLabel() { Text = caption, Left = left, Top = top + 3, Width = 85 });
            ctl.SetBounds(left + 90, top, 150, 23);
            Controls.Add(ctl);
        }
        #endregion

        #region Functions
        private void frmCashBankMaster_Load(object sender, EventArgs e)
        {
            try
            {
                // Edit and View get the voucher's type but no Prefix: its group follows from the type.
                if (DocType > 0) { Prefix = DocType <= 8 ? "Bank" : DocType <= 10 ? "Cash" : "Note"; }
                // The type ranges decide the group: DocType 7 gives Bank, 9 gives Cash and 11
                // gives Note. With 9, the title reads "Cash Voucher" and the types come from
                // FillBookTypeCash.
                Text = Prefix + " Voucher";
                obj.SP_STATUS = Prefix == "Cash" ? "FillBookTypeCash" : Prefix == "Note" ? "FillBookTypeCreditDebit" : "FillBookTypeBank";
                clsCommon.BindeCombo(cmbVoucherType, obj.GetDataTable(obj), "Btm_ModeName", "Btm_Id");
                obj.SP_STATUS = "GetCreditDebitAcc";
                // Cleared so this query does not carry a ledger id left over from an earlier call
                // on the shared object.
                obj.Act_LedgerId = 0;
                clsCommon.BindeCombo(cmbParty, obj.GetDataTable(obj), "Lm_Name", "Lm_Id");
                if (Prefix == "Note")
                {
                    // A note fills the account list with the same GetCreditDebitAcc result as the
                    // party list, so any such ledger can be the other side.
                    clsCommon.BindeCombo(cmbAccount, obj.GetDataTable(obj), "Lm_Name", "Lm_Id");
                }
                else
                {
                    LedgerBal ledger = new LedgerBal() { Result = Prefix == "Cash" ? "BindCashAccount" : "BindBankAccount" };
                    clsCommon.BindeCombo(cmbAccount, ledger.GetDataTable(ledger), "Lm_Name", "Lm_Id");
                }
                // Cheque number, cheque date and bank name are enabled only for Bank vouchers.
                txtChequeNo.Enabled = dtpChequeDate.Enabled = txtBankName.Enabled = Prefix == "Bank";
                if (Id > 0)
                {
                    // Runs before FillBills, so cmbParty already holds the saved voucher's party
                    // when its bills are fetched.
                    Retrive();
                }
                else
                {
                    GetMaxNo();
                }
                FillBills();
                btnSave.Enabled = btnClear.Enabled = TR_MODE != POS.TRANSACTIONMODE.VIEW;
                // A saved voucher's type cannot be changed.
                cmbVoucherType.Enabled = Id == 0;
                // These handlers are attached only after loading. Otherwise the selections made by
                // binding and Retrive would fire them, and in edit mode GetMaxNo would overwrite
                // the saved voucher number.
                cmbVoucherType.SelectedIndexChanged += (s, a) => { GetMaxNo(); FillBills(); };
                cmbParty.SelectedIndexChanged += (s, a) => FillBills();
            }
            catch (Exception ex)
            {
                clsCommon.ShowErrorMessage(ex.Message);
            }
        }

        private int VoucherType()
        {
            return clsConvert.GetType<int>(cmbVoucherType.SelectedValue);
        }

        /// <summary>Payments and debit notes debit the party; receipts and credit notes credit it.</summary>
        private bool IsPayment()
        {
            // Types 7, 9 and 11 fall in the Bank, Cash and Note ranges respectively. Every other
            // type, for example 8 or 10, takes the receipt or credit side.
            return VoucherType() == 7 || VoucherType() == 9 || VoucherType() == 11;
        }

        private void GetMaxNo()
        {
            try
            {
                obj.SP_STATUS = "GetMaxKey";
                obj.Act_DocType = VoucherType();
                // The next number is the first cell of the first row. An empty result throws here
                // and is shown by the catch.
                txtVoucherNo.Text = clsConvert.GetType<string>(obj.GetDataTable(obj).Rows[0][0]);
            }
            catch (Exception ex)
            {
                clsCommon.ShowErrorMessage(ex.Message);
            }
        }

        /// <summary>The party's open bills of the types this voucher settles, with what this voucher set against them.</summary>
        private void FillBills()
        {
            try
            {
                obj.SP_STATUS = "GetPendingBills";
                // For a new voucher Id is 0.
                obj.Act_Key = Id;
                obj.Act_LedgerId = clsConvert.GetType<decimal>(cmbParty.SelectedValue);
                // Here Act_Remarks carries the list of bill types, not a remark.
                obj.Act_Remarks = IsPayment() ? "4,3" : "2,5";
                clsCommon.BindDataGridView(dgvBills, obj.GetDataTable(obj), true);
                // Captions are applied by column position, so the query must return these nine
                // columns in this order. A tenth column would index past the array and throw.
                string[] captions = { "", "", "Bill Type", "Bill No", "Bill Date", "Amount", "Paid", "Balance", "Adjust" };
                foreach (DataGridViewColumn col in dgvBills.Columns)
                {
                    // Only the adjustment column can be edited.
                    col.ReadOnly = col.Name != "Acr_AdjAmount";
                    col.HeaderText = captions[col.Index];
                }
                dgvBills.Columns["Act_Key"].Visible = dgvBills.Columns["Act_DocType"].Visible = false;
            }
            catch (Exception ex)
            {
                clsCommon.ShowErrorMessage(ex.Message);
            }
        }

        private void Retrive()
        {
            obj.SP_STATUS = "GetVoucher";
            obj.Act_Key = Id;
            foreach (DataRow dr in obj.GetDataTable(obj).Rows)
            {
                // Rows other than sequence 1 supply only the account. The sequence-1 row supplies
                // the type, number, date, party, amount and cheque details, whatever the order of
                // the rows.
                if (clsConvert.GetType<int>(dr["Act_Seq"]) != 1)
                {
                    cmbAccount.SelectedValue = clsConvert.GetType<int>(dr["Act_LedgerId"]);
                    continue;
                }
                cmbVoucherType.SelectedValue = clsConvert.GetType<int>(dr["Act_DocType"]);
                txtVoucherNo.Text = clsConvert.GetType<string>(dr["Act_VoucherNo"]);
                dtpDate.Value = clsConvert.GetType<DateTime>(dr["Act_Date"]);
                cmbParty.SelectedValue = clsConvert.GetType<int>(dr["Act_LedgerId"]);
                txtAmount.Text = clsGlobal.SetFormatAmount(dr["Act_Amount"]);
                txtRemarks.Text = clsConvert.GetType<string>(dr["Act_Remarks"]);
                txtChequeNo.Text = clsConvert.GetType<string>(dr["Act_ChequeNo"]);
                txtBankName.Text = clsConvert.GetType<string>(dr["Act_BankName"]);
                // A null cheque date leaves the picker at its current value.
                if (dr["Act_ChequeDate"] != DBNull.Value) { dtpChequeDate.Value = clsConvert.GetType<DateTime>(dr["Act_ChequeDate"]); }
            }
        }

        public void Clear()
        {
            // Id is reset before GetMaxNo and FillBills run, so the bills load without this
            // voucher's settlements.
            Id = 0;
            TR_MODE = POS.TRANSACTIONMODE.ADD;
            cmbVoucherType.Enabled = true;
            // Throws if the party list is empty. If the index changes, the party handler also
            // calls FillBills before the explicit call below.
            cmbParty.SelectedIndex = 0;
            txtAmount.Text = txtRemarks.Text = txtChequeNo.Text = txtBankName.Text = "";
            dtpDate.Value = dtpChequeDate.Value = DateTime.Now.Date;
            GetMaxNo();
            FillBills();
        }
        #endregion

        #region Events
        private void btnSave_Click(object sender, EventArgs e)
        {
            // All checks run before the transaction is opened, so rejected input never starts one.
            decimal party = clsConvert.GetType<decimal>(cmbParty.SelectedValue);
            decimal account = clsConvert.GetType<decimal>(cmbAccount.SelectedValue);
            decimal amount = clsConvert.GetType<decimal>(txtAmount.Text.Trim());
            decimal adjusted = 0;
            if (party == 0) { clsCommon.ShowErrorMessage("Please Select Party."); cmbParty.Focus(); return; }
            // The account must differ from the party, since both rows would otherwise post to the
            // same ledger.
            if (account == 0 || account == party) { clsCommon.ShowErrorMessage("Please Select an Account other than the Party."); cmbAccount.Focus(); return; }
            if (amount <= 0) { clsCommon.ShowErrorMessage("Please Enter Valid Amount."); txtAmount.Focus(); return; }
            foreach (DataGridViewRow row in dgvBills.Rows)
            {
                decimal adj = clsConvert.GetType<decimal>(row.Cells["Acr_AdjAmount"].Value);
                // Each row's adjustment must lie between 0 and that bill's balance. For example, a
                // balance of 500 with an adjustment of 600 is rejected.
                if (adj < 0 || adj > clsConvert.GetType<decimal>(row.Cells["Act_BalanceAmount"].Value))
                {
                    clsCommon.ShowErrorMessage("Adjusted Amount is more than the Bill's Balance."); return;
                }
                adjusted += adj;
            }
            // Adjustments may total less than the voucher but not more. For an amount of 1000,
            // adjustments of 400 and 500 (900) pass, while 400 and 700 (1100) are rejected.
            if (adjusted > amount) { clsCommon.ShowErrorMessage("Adjusted Amount is more than the Voucher Amount."); return; }

            // An edit removes the old voucher and its settlements, then saves it anew, all in one transaction.
            MySqlTransaction tran = clsGenericDal.GetTransaction();
            try
            {
                clsTradingMasterBAL tmp = new clsTradingMasterBAL() { SP_STATUS = "DeleteUpdateTime", Act_Key = Id };
                // The old voucher is removed only for an edit, and inside the same transaction, so
                // a later failure restores it.
                if (Id > 0) { tmp.DataOpration(tmp, tran); }
                string drCr = IsPayment() ? "Dr" : "Cr";
                // Sequence 1 posts the party on the payment or receipt side, and sequence 2 posts
                // the account on the opposite side for the same amount. A payment of 1000 gives
                // party Dr 1000 and account Cr 1000.
                int key = tmp.SaveTransactionEntryNew("Insert", 0, VoucherType(), Prefix, 0, 0, dtpDate.Value.Date, amount, drCr, 1, (int)party,
                    txtRemarks.Text, txtChequeNo.Text, dtpChequeDate.Value.Date, txtBankName.Text, 0, 0, 0, "", "", tran);
                int other = tmp.SaveTransactionEntryNew("Insert", 0, VoucherType(), Prefix, 0, 0, dtpDate.Value.Date, amount, drCr == "Dr" ? "Cr" : "Dr", 2, (int)account,
                    txtRemarks.Text, txtChequeNo.Text, dtpChequeDate.Value.Date, txtBankName.Text, 0, 0, 0, "", "", tran);
                // The party row's key is the voucher key that the bill adjustments below refer to.
                bool saved = key > 0 && other > 0;
                foreach (DataGridViewRow row in dgvBills.Rows)
                {
                    decimal adj = clsConvert.GetType<decimal>(row.Cells["Acr_AdjAmount"].Value);
                    if (adj == 0) { continue; }
                    clsTradingMasterBAL bill = new clsTradingMasterBAL() { SP_STATUS = "InsertBillAdjust", Act_Key = key, Acr_BillKey = clsConvert.GetType<decimal>(row.Cells["Act_Key"].Value), Act_AdjAmount = adj };
                    // Because && short-circuits, once any write fails the remaining adjustment
                    // writes are skipped and the transaction is rolled back.
                    saved = saved && bill.DataOperationOut(bill, tran) > 0;
                }
                if (saved)
                {
                    tran.Commit();
                    clsCommon.ShowMessage(TR_MODE);
                    DialogResult = DialogResult.OK;
                }
                else
                {
                    tran.Rollback();
                    clsCommon.ShowErrorMessage(TR_MODE);
                }
            }
            catch (Exception ex)
            {
                // Any exception rolls back every write, including the removal of the old voucher
                // during an edit.
                tran.Rollback();
                clsCommon.ShowErrorMessage(ex.Message);
            }
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            try
            {
                Clear();
            }
            catch (Exception ex)
            {
                clsCommon.ShowErrorMessage(ex.Message);
            }
        }
        #endregion
    }
}
