/*
 * Exercises the accounts screens through their forms and checks the results in AccountTransaction,
 * AccountReceipt and LedgerMaster. Each test object empties the voucher tables and keeps only
 * ledgers 1 and 2. It then adds a "Test Party" ledger and logs in. Modal editors are driven by
 * OnDialog, which must be armed before the click that opens them, because ShowDialog blocks that
 * click until the dialog closes. PostVoucher writes ready-made rows straight to the database for
 * the edit, delete and report cases. Rows flattens a query into one string so a whole result can
 * be compared at once.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ERPControls;
using Pos.Ui.Account;
using Pos.Ui.Master;
using Xunit;

namespace Pos.Tests
{
    /// <summary>Accounts: journal vouchers, cash/bank/note vouchers, ledgers and their reports.</summary>
    public class AccountsTests : IDisposable
    {
        /// <summary>
        /// Runs once per class; the per-test cleanup is in the instance constructor.
        /// </summary>
        static AccountsTests() { TestEnv.Reset(); }

        /// <summary>
        /// Ledger ids that survive the constructor's delete, which keeps only Lm_Id 1 and 2.
        /// </summary>
        const int Cash = 1, Bank = 2;
        readonly int party;
        readonly frmMain main;
        readonly List<Form> dialogs = new List<Form>();

        public AccountsTests()
        {
            // Every test starts with no vouchers, no bill links and all opening balances at zero.
            TestEnv.Exec("DELETE FROM AccountReceipt; DELETE FROM AccountTransaction; DELETE FROM LedgerMaster WHERE Lm_Id > 2; UPDATE LedgerMaster SET Lm_OpeningBalance = 0");
            // LAST_INSERT_ID returns the new ledger's id in the same batch; it is used as the
            // party in the tests.
            party = Convert.ToInt32(TestEnv.Scalar("INSERT INTO LedgerMaster (Lm_Name, Lm_GroupId) VALUES ('Test Party', 46); SELECT LAST_INSERT_ID()"));
            main = TestEnv.Login();
        }

        /// <summary>Closed modal forms stay undisposed, and Mono crashes laying them out in a finalizer.</summary>
        public void Dispose()
        {
            // Every dialog OnDialog handled is recorded in this list, so this disposes all of
            // them.
            dialogs.ForEach(f => f.Dispose());
        }

        #region Helpers
        /// <summary>Runs the action on the modal form T once it is open (the list opens it with ShowDialog).</summary>
        void OnDialog<T>(Action<T> act) where T : Form
        {
            // A WinForms timer ticks on the UI thread, which keeps pumping inside ShowDialog, so
            // the action runs within the open dialog. It polls every 50 ms until a form of type T
            // appears.
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                T frm = Application.OpenForms.OfType<T>().FirstOrDefault();
                if (frm == null) { return; }
                // Stopping before the action means the handler runs once, even if the action
                // itself pumps messages.
                timer.Stop();
                dialogs.Add(frm);
                act(frm);
                // If the action did not close the dialog, closing it here ends ShowDialog, and the
                // click that opened it returns.
                if (frm.Visible) { frm.Close(); }
            };
            timer.Start();
        }

        static void Select(object form, string combo, object value)
        {
            Ui.Field<eComboBox>(form, combo).SelectedValue = value;
            // Pumps messages so selection-changed handlers have run, for example refilling other
            // combos, before the next step.
            Ui.Pump();
        }

        static DataGridView Grid(object form)
        {
            return Ui.Field<DataGridView>(form, "DgvList");
        }

        /// <summary>
        /// Add blocks until the dialog closes, so by the time the list closes the voucher has been
        /// saved or refused.
        /// </summary>
        void AddJv(int debit, int credit, string amount)
        {
            var list = main.OpenForm("frmJVList", "");
            OnDialog<frmJV>(jv =>
            {
                Select(jv, "cmbDebitAcc", debit);
                Select(jv, "cmbCreditAcc", credit);
                Ui.Field<eTextBox>(jv, "txtAmount").Text = amount;
                Ui.Click(jv, "btnSave");
            });
            Ui.Click(list, "btnAdd");
            list.Close();
        }

        /// <summary>
        /// Writes seq 1 with the doc key as both key and number, voucher no 1 and today's date, and
        /// returns its Act_Key by MAX, which holds because nothing else writes meanwhile.
        /// PostVoucher(16, Bank, "Cr", Cash, 100m) gives Cr 2 100 and Dr 1 100; a seq2Ledger of 0
        /// leaves a single-sided bill row.
        /// </summary>
        static int PostVoucher(int type, int seq1Ledger, string drCr, int seq2Ledger, decimal amount, int docKey = 0)
        {
            TestEnv.Exec("INSERT INTO AccountTransaction (Act_DocType, Act_DocKey, Act_DocNo, Act_VoucherNo, Act_Date, Act_Amount, Act_DrCr, Act_Seq, Act_LedgerId) VALUES (@p0, @p1, @p1, 1, CURDATE(), @p2, @p3, 1, @p4)",
                type, docKey, amount, drCr, seq1Ledger);
            int key = Convert.ToInt32(TestEnv.Scalar("SELECT MAX(Act_Key) FROM AccountTransaction"));
            if (seq2Ledger > 0)
            {
                TestEnv.Exec("INSERT INTO AccountTransaction (Act_DocType, Act_VoucherNo, Act_Date, Act_Amount, Act_DrCr, Act_Seq, Act_LedgerId) VALUES (@p0, 1, CURDATE(), @p1, @p2, 2, @p3)",
                    type, amount, drCr == "Dr" ? "Cr" : "Dr", seq2Ledger);
            }
            return key;
        }

        static string Rows(string sql)
        {
            // Values are joined by spaces and rows by commas; for example, two rows become "Cr 2
            // 100.00 1,Dr 1 100.00 1".
            return string.Join(",", TestEnv.Query(sql).Rows.Cast<System.Data.DataRow>().Select(r => string.Join(" ", r.ItemArray)));
        }

        static DataGridView ReportGrid()
        {
            // Takes the most recently opened viewer; Single throws unless exactly one dgvDataSet1
            // grid exists.
            var viewer = Application.OpenForms.OfType<Pos.Ui.Report.frmReportViewer>().Last();
            return viewer.Controls.Find("dgvDataSet1", true).OfType<DataGridView>().Single();
        }
        #endregion

        #region Journal vouchers
        [Fact]
        public void JvAddPostsACreditAndADebitRow()
        {
            using (var msg = new Messages())
            {
                AddJv(Cash, Bank, "100");
                Assert.Equal("Record saved successfully.", msg.Last);
            }
            // The credit side is saved as seq 1 and the debit side as seq 2, both under voucher no
            // 1.
            Assert.Equal("Cr 2 100.00 1,Dr 1 100.00 1", Rows("SELECT Act_DrCr, Act_LedgerId, Act_Amount, Act_VoucherNo FROM AccountTransaction WHERE Act_DocType = 16 ORDER BY Act_Seq"));
        }

        [Theory]
        [InlineData("btnEdit")]
        [InlineData("btnView")]
        public void JvEditAndViewLoadTheVoucherAndEditKeepsItsDate(string button)
        {
            PostVoucher(16, Bank, "Cr", Cash, 100m);
            // Back-dating by 3 days lets the DATEDIFF check show whether an edit keeps the
            // original date.
            TestEnv.Exec("UPDATE AccountTransaction SET Act_Date = CURDATE() - INTERVAL 3 DAY");
            var list = main.OpenForm("frmJVList", "");
            string loaded = null;
            using (var msg = new Messages())
            {
                OnDialog<frmJV>(jv =>
                {
                    // Captures what the dialog loaded; Save is expected to be enabled only in edit
                    // mode, so view shows "False".
                    loaded = string.Join(" ", Ui.Field<eTextBox>(jv, "txtAmount").Text, Ui.Field<eComboBox>(jv, "cmbDebitAcc").SelectedValue, Ui.Field<eComboBox>(jv, "cmbCreditAcc").SelectedValue, Ui.Field<Button>(jv, "btnSave").Enabled);
                    if (button != "btnEdit") { return; }
                    Ui.Field<eTextBox>(jv, "txtAmount").Text = "150";
                    Ui.Click(jv, "btnSave");
                });
                Ui.Click(list, button);
            }
            // For btnEdit this reads "100.00 1 2 True": amount, debit Cash, credit Bank, Save
            // enabled.
            Assert.Equal("100.00 1 2 " + (button == "btnEdit"), loaded);
            Assert.Equal(button == "btnEdit" ? "150.00 3,150.00 3" : "100.00 3,100.00 3",
                Rows("SELECT Act_Amount, DATEDIFF(CURDATE(), Act_Date) FROM AccountTransaction WHERE Act_DocType = 16"));
        }

        [Fact]
        public void JvOpenedWithEditClearedAndSavedIsAddedBesideIt()
        {
            PostVoucher(16, Bank, "Cr", Cash, 100m);
            var list = main.OpenForm("frmJVList", "");
            using (var msg = new Messages())
            {
                OnDialog<frmJV>(jv =>
                {
                    // Clear drops the loaded voucher, so the save inserts a new pair and the 100
                    // rows remain.
                    Ui.Click(jv, "btnClear");
                    Select(jv, "cmbDebitAcc", party);
                    Select(jv, "cmbCreditAcc", Cash);
                    Ui.Field<eTextBox>(jv, "txtAmount").Text = "40";
                    Ui.Click(jv, "btnSave");
                });
                Ui.Click(list, "btnEdit");
                Assert.Equal("100.00,100.00,40.00,40.00", Rows("SELECT Act_Amount FROM AccountTransaction WHERE Act_DocType = 16 ORDER BY Act_Key"));
                Assert.Equal("Record saved successfully.", msg.Last);
            }
        }

        [Fact]
        public void JvDeleteRemovesBothEntriesAndKeepsTheOthersListed()
        {
            PostVoucher(16, Bank, "Cr", Cash, 100m);
            // Moves the first voucher to no 2 so the two vouchers are told apart; the next one
            // posted gets no 1.
            TestEnv.Exec("UPDATE AccountTransaction SET Act_VoucherNo = 2");
            PostVoucher(16, party, "Cr", Cash, 40m);
            var list = main.OpenForm("frmJVList", "");
            var grid = Grid(list);
            grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().First(r => Convert.ToDecimal(r.Cells["ActAmount"].Value) == 40m).Cells["ActVoucherNo"];
            // Answers Yes to the delete confirmation.
            using (var msg = new Messages(DialogResult.Yes))
            {
                Ui.Click(list, "btnDelete");
                Assert.Equal("Record cancelled successfully.", msg.Last);
            }
            Assert.Equal("100.00,100.00", Rows("SELECT Act_Amount FROM AccountTransaction"));
            // The list refreshes after the delete and shows only the remaining voucher.
            Assert.Equal(1, grid.Rows.Count);
        }

        [Theory]
        [InlineData(Cash, Cash, "100", "Please Seletct Credit Account")]
        [InlineData(Cash, Bank, "0", "Please Enter Valid Amount.")]
        public void JvWithTheSameAccountOnBothSidesOrNoAmountIsRefused(int debit, int credit, string amount, string message)
        {
            var list = main.OpenForm("frmJVList", "");
            using (var msg = new Messages())
            {
                OnDialog<frmJV>(jv =>
                {
                    // Credit first: picking the debit then refilters the credit list.
                    if (debit == credit) { Select(jv, "cmbCreditAcc", credit); }
                    Select(jv, "cmbDebitAcc", debit);
                    if (debit != credit) { Select(jv, "cmbCreditAcc", credit); }
                    Ui.Field<eTextBox>(jv, "txtAmount").Text = amount;
                    Ui.Click(jv, "btnSave");
                });
                Ui.Click(list, "btnAdd");
                Assert.Equal(message, msg.Last);
            }
            // COUNT(*) comes back from MySQL as a long, hence 0L.
            Assert.Equal(0L, TestEnv.Scalar("SELECT COUNT(*) FROM AccountTransaction"));
        }
        #endregion

        #region Cash, bank and note vouchers
        [Fact]
        public void CashReceiptAddPostsBothSidesAndSettlesTheBill()
        {
            // An open bill of 500 Dr for the party, single-sided, which the receipt below settles.
            int bill = PostVoucher(2, party, "Dr", 0, 500m, docKey: 7);
            var list = main.OpenForm("frmTransactionList", "Cash");
            // The voucher type is set on both the list and the dialog; the dialog does not inherit
            // it from the list.
            Select(list, "cmbVoucherType", 10);
            using (var msg = new Messages())
            {
                OnDialog<frmCashBankMaster>(frm =>
                {
                    Select(frm, "cmbVoucherType", 10);
                    Select(frm, "cmbParty", party);
                    frm.txtAmount.Text = "300";
                    // Row 0 is the only open bill, the one posted above.
                    frm.dgvBills.Rows[0].Cells["Acr_AdjAmount"].Value = 300m;
                    Ui.Click(frm, "btnSave");
                });
                Ui.Click(list, "btnAdd");
                Assert.Equal("Record saved successfully.", msg.Last);
            }
            Assert.Equal("Cr " + party + ",Dr " + Cash, Rows("SELECT Act_DrCr, Act_LedgerId FROM AccountTransaction WHERE Act_DocType = 10 ORDER BY Act_Seq"));
            // 300 of the 500 is marked paid on the bill row.
            Assert.Equal(300m, TestEnv.Scalar("SELECT Act_PaidAmount FROM AccountTransaction WHERE Act_Key = @p0", bill));
            Assert.Equal("Test Party", Grid(list).Rows[0].Cells["Lm_Name"].Value);
        }

        [Theory]
        [InlineData("btnEdit")]
        [InlineData("btnView")]
        public void BankVoucherEditAndViewLoadTheVoucher(string button)
        {
            PostVoucher(7, party, "Dr", Bank, 250m);
            var list = main.OpenForm("frmTransactionList", "Bank");
            string loaded = null;
            using (var msg = new Messages())
            {
                OnDialog<frmCashBankMaster>(frm =>
                {
                    loaded = frm.txtAmount.Text + " " + frm.cmbParty.SelectedValue + " " + frm.cmbAccount.SelectedValue + " " + frm.btnSave.Enabled;
                    if (button != "btnEdit") { return; }
                    frm.txtAmount.Text = "260";
                    Ui.Click(frm, "btnSave");
                });
                Ui.Click(list, button);
            }
            Assert.Equal("250.00 " + party + " " + Bank + " " + (button == "btnEdit"), loaded);
            // Both sides are summed: 250 × 2 = 500 unchanged, or 260 × 2 = 520 after the edit.
            Assert.Equal(button == "btnEdit" ? 520m : 500m, TestEnv.Scalar("SELECT SUM(Act_Amount) FROM AccountTransaction WHERE Act_DocType = 7"));
        }

        [Fact]
        public void CashVoucherOpenedWithEditClearedAndSavedIsAddedBesideIt()
        {
            PostVoucher(9, party, "Dr", Cash, 200m);
            var list = main.OpenForm("frmTransactionList", "Cash");
            using (var msg = new Messages())
            {
                OnDialog<frmCashBankMaster>(frm =>
                {
                    Ui.Click(frm, "btnClear");
                    Select(frm, "cmbParty", party);
                    frm.txtAmount.Text = "40";
                    Ui.Click(frm, "btnSave");
                });
                Ui.Click(list, "btnEdit");
                Assert.Equal("200.00,200.00,40.00,40.00", Rows("SELECT Act_Amount FROM AccountTransaction WHERE Act_DocType = 9 ORDER BY Act_Key"));
                Assert.Equal("Record saved successfully.", msg.Last);
            }
        }

        [Fact]
        public void VoucherDeleteRemovesBothEntriesAndGivesTheBillBack()
        {
            // A bill of 800 Cr with 200 of it settled by a payment voucher through an
            // AccountReceipt link; the delete must undo all of that.
            int bill = PostVoucher(4, party, "Cr", 0, 800m, docKey: 3);
            int key = PostVoucher(9, party, "Dr", Cash, 200m);
            TestEnv.Exec("INSERT INTO AccountReceipt (Acr_ActKey, Acr_BillKey, Acr_BookId, Acr_AdjAmount) VALUES (@p0, @p1, 4, 200)", key, bill);
            TestEnv.Exec("UPDATE AccountTransaction SET Act_PaidAmount = 200 WHERE Act_Key = @p0", bill);
            var list = main.OpenForm("frmTransactionList", "Cash");
            // The list opens on Cash Payment, so the selected row is the type 9 voucher and not
            // the bill.
            Assert.Equal("Cash Payment", Ui.Field<eComboBox>(list, "cmbVoucherType").Text);
            using (var msg = new Messages(DialogResult.Yes))
            {
                Ui.Click(list, "btnDelete");
                Assert.Equal("Record deleted successfully.", msg.Last);
            }
            // Only the bill row remains, with its paid amount back at zero.
            Assert.Equal("4 0.00", Rows("SELECT Act_DocType, Act_PaidAmount FROM AccountTransaction"));
            Assert.Equal(0L, TestEnv.Scalar("SELECT COUNT(*) FROM AccountReceipt"));
            Assert.Equal(0, Grid(list).Rows.Count);
        }

        /// <summary>
        /// Cases: amount 0; adjustment 150 over the voucher's 100; and amount 900 with adjustment
        /// 600 over the bill's 500.
        /// </summary>
        [Theory]
        [InlineData("0", 0, "Please Enter Valid Amount.")]
        [InlineData("100", 150, "Adjusted Amount is more than the Voucher Amount.")]
        [InlineData("900", 600, "Adjusted Amount is more than the Bill's Balance.")]
        public void VoucherWithoutAmountOrOverSettledIsRefused(string amount, decimal adjust, string message)
        {
            PostVoucher(2, party, "Dr", 0, 500m, docKey: 7);
            var list = main.OpenForm("frmTransactionList", "Note");
            Select(list, "cmbVoucherType", 12);
            using (var msg = new Messages())
            {
                OnDialog<frmCashBankMaster>(frm =>
                {
                    Select(frm, "cmbVoucherType", 12);
                    Select(frm, "cmbParty", party);
                    Select(frm, "cmbAccount", Cash);
                    frm.txtAmount.Text = amount;
                    frm.dgvBills.Rows[0].Cells["Acr_AdjAmount"].Value = adjust;
                    Ui.Click(frm, "btnSave");
                });
                Ui.Click(list, "btnAdd");
                Assert.Equal(message, msg.Last);
            }
            Assert.Equal(0L, TestEnv.Scalar("SELECT COUNT(*) FROM AccountTransaction WHERE Act_DocType = 12"));
        }

        [Fact]
        public void NotePrintOpensTheReportViewer()
        {
            PostVoucher(11, party, "Dr", Cash, 75m);
            var list = main.OpenForm("frmTransactionList", "Note");
            Ui.Click(list, "btnPrint");
            Assert.Equal(75m, ReportGrid().Rows[0].Cells["Act_Amount"].Value);
            Assert.Equal("Debit Note", Application.OpenForms.OfType<Pos.Ui.Report.frmReportViewer>().Last().Text);
        }
        #endregion

        #region Ledgers and reports
        [Fact]
        public void LedgerStatementShowsTheBalanceAfterTwoVouchers()
        {
            using (new Messages())
            {
                AddJv(Cash, Bank, "100");
                AddJv(party, Cash, "30");
            }
            var list = main.OpenForm("frmLedgerDetail", "");
            Assert.Same(main, list.MdiParent);
            var grid = Grid(list);
            grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells["Lm_Name"].Value == "Cash").Cells["Lm_Name"];
            // Calls the protected OnCellDoubleClick by reflection, which raises CellDoubleClick
            // the way a real double click would, on column 1 of the Cash row.
            typeof(DataGridView).GetMethod("OnCellDoubleClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .Invoke(grid, new object[] { new DataGridViewCellEventArgs(1, grid.CurrentCell.RowIndex) });
            Ui.Pump();
            var report = main.MdiChildren.OfType<frmLedgerReport>().Single();
            Assert.Equal("Ledger Name : Cash", report.Text);
            Assert.Equal(3, report.DgvList.Rows.Count);
            // Cash is debited 100 by the first voucher and credited 30 by the second, leaving 70
            // Dr.
            Assert.Equal("Closing Balance : 70.00 Dr", report.lblBalance.Text);
        }

        [Fact]
        public void OpeningBalanceReportListsTheGroupsLedgers()
        {
            // Cash gets an opening balance of 500, which the report must show as a debit.
            TestEnv.Exec("UPDATE LedgerMaster SET Lm_OpeningBalance = 500 WHERE Lm_Id = 1");
            var frm = main.OpenForm("frmOpeningBalanceReport", "");
            Select(frm, "cmbAccountHead", 12);
            using (var msg = new Messages())
            {
                Ui.Click(frm, "btnPrint1");
                var row = ReportGrid().Rows[0];
                Assert.Equal("Cash 500.00", row.Cells["Lm_Name"].Value + " " + row.Cells["Dr_Amount"].Value);
            }
        }

        /// <summary>
        /// Each report is run with both report types against one voucher posted to its own account.
        /// </summary>
        [Theory]
        [InlineData("frmCashTransactionReport", 10, Cash, 1)]
        [InlineData("frmCashTransactionReport", 10, Cash, 2)]
        [InlineData("frmBankTransactionReport", 8, Bank, 1)]
        [InlineData("frmBankTransactionReport", 8, Bank, 2)]
        public void CashAndBankReportsShowTheVouchers(string form, int type, int account, int reportType)
        {
            PostVoucher(type, party, "Cr", account, 120m);
            var frm = main.OpenForm(form, "");
            Select(frm, "comboReporttype", reportType);
            using (var msg = new Messages())
            {
                Ui.Click(frm, "btnPrint1");
                var grid = ReportGrid();
                Assert.Equal(1, grid.Rows.Count);
                Assert.Equal(120m, grid.Rows[0].Cells["Act_Amount"].Value);
            }
        }
        #endregion
    }
}
