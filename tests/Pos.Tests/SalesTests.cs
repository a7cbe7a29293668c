/*
 * Exercises the sales screens end to end through the logged-in main window: invoices, returns,
 * sales orders and challans, with stock, account postings and printed reports checked straight in
 * the database. Each test seeds its own drug and customer with unique codes, so queries by drug
 * find only that test's rows. Modal screens opened by a button are driven by WhenShown, which must
 * be armed before the click because the click does not return until the dialog closes. Those
 * dialogs are kept and disposed in Dispose, which also turns distributor mode back off.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Pos.Ui;
using Pos.Ui.Transaction.Sales;
using Xunit;

namespace Pos.Tests
{
    public class SalesTests : IDisposable
    {
        /// <summary>
        /// The database is reset once for the class; tests then add uniquely named rows rather than
        /// clearing it.
        /// </summary>
        static SalesTests() { TestEnv.Reset(); }

        #region Helpers
        // Modal dialogs the code never disposes: Mono's finalizer trips on them.
        static readonly List<Form> dialogs = new List<Form>();

        /// <summary>
        /// xUnit disposes the test class instance after each test, so distributor mode set by one
        /// invoice case cannot leak into the next test.
        /// </summary>
        public void Dispose()
        {
            dialogs.ForEach(f => f.Dispose());
            dialogs.Clear();
            TestEnv.Exec("UPDATE StoreMaster SET IsForDpos = 0");
        }

        // A drug with CGST 6, SGST 6 and IGST 12 (as Drug Entry writes them), qty in batch B1 at location 1, MRP 105;
        // a store customer (code = name) with a ledger.
        static int Drug(decimal qty)
        {
            // Eight hex characters of a new Guid keep codes unique across tests. The code doubles
            // as the name, which the batch display text is built from.
            string code = "S" + Guid.NewGuid().ToString("N").Substring(0, 8);
            TestEnv.Exec("INSERT INTO MedicineMaster (Mm_Code, Mm_Name, Mm_MRP) VALUES (@p0, @p0, 105)", code);
            int id = Convert.ToInt32(TestEnv.Scalar("SELECT Mm_ID FROM MedicineMaster WHERE Mm_Code = @p0", code));
            TestEnv.Exec("INSERT INTO MedicineTaxMaster (Mtm_MmId, Mtm_TaxId, Mtm_TaxValue) VALUES (@p0, 2, 6), (@p0, 3, 6), (@p0, 4, 12)", id);
            TestEnv.Exec("INSERT INTO Stock (Stk_DocType, Stk_Date, Stk_Trans_Type, Stk_MmId, Stk_BatchNo, Stk_LmId, Stk_SalesQty, Stk_Mrp) VALUES (6, NOW(), 'C', @p0, 'B1', 1, @p1, 105)", id, qty);
            return id;
        }

        /// <summary>
        /// The patient row takes MAX(Lm_Id) as its ledger, which is the ledger inserted just above
        /// as long as nothing else inserts between the two statements.
        /// </summary>
        static int Customer()
        {
            string name = "C" + Guid.NewGuid().ToString("N").Substring(0, 8);
            TestEnv.Exec("INSERT INTO LedgerMaster (Lm_Name, Lm_GroupId) VALUES (@p0, 46)", name);
            TestEnv.Exec("INSERT INTO PatientMaster (Pm_Fullname, StoreCode, Contact_PersonName, Pm_Ledger_Id) SELECT @p0, @p0, 'Ravi', MAX(Lm_Id) FROM LedgerMaster", name);
            return Convert.ToInt32(TestEnv.Scalar("SELECT Pm_Id FROM PatientMaster WHERE Pm_Fullname = @p0", name));
        }

        /// <summary>
        /// IFNULL turns the empty sum of a drug with no balance rows into 0.
        /// </summary>
        static decimal Stock(int drug) =>
            Convert.ToDecimal(TestEnv.Scalar("SELECT IFNULL(SUM(Stk_SalesQty), 0) FROM StockBalance WHERE Stk_MmId = @p0", drug));

        /// <summary>
        /// The drug is unique to the test, so the join finds that test's one invoice; the tests
        /// expect null once it is deleted.
        /// </summary>
        static object Invoice(int drug, string column) =>
            TestEnv.Scalar("SELECT h." + column + " FROM SalesInvoiceHeader h JOIN SalesInvoiceDetail d ON d.Sid_Sih_Key = h.Sih_Key WHERE d.Sid_Mm_Id = @p0", drug);

        static object Paid(object invoice) =>
            TestEnv.Scalar("SELECT Act_PaidAmount FROM AccountTransaction WHERE Act_DocType = 2 AND Act_DocKey = @p0 AND Act_Seq = 1", invoice);

        /// <summary>
        /// Each posting is rendered as type, side and amount, e.g. 2Dr368.00, in Act_Key order.
        /// FIND_IN_SET filters on a comma-separated list of types.
        /// </summary>
        static string Postings(object key, string types) =>
            string.Join(",", TestEnv.Query("SELECT CONCAT(Act_DocType, Act_DrCr, Act_Amount) FROM AccountTransaction WHERE Act_DocKey = @p0 AND FIND_IN_SET(Act_DocType, @p1) ORDER BY Act_Key", key, types).Rows.Cast<DataRow>().Select(r => r[0]));

        static void WhenShown<T>(Action<T> act) where T : Form
        {
            // Polls every 50 ms because a modal dialog blocks the click that opens it; the timer
            // still ticks inside the dialog's message loop.
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                T f = Application.OpenForms.OfType<T>().FirstOrDefault(x => x.Visible);
                if (f == null) { return; }
                // Stopped before the action runs, so the action runs only once even if it pumps
                // messages itself.
                timer.Stop();
                dialogs.Add(f);
                act(f);
            };
            timer.Start();
        }

        static string Save(Form frm, DataTable lines, string keyColumn, object key, string qtyColumn, decimal qty)
        {
            using (var msg = new Messages())
            {
                // The grid keeps one line only: any earlier lines are dropped, and the key and qty
                // go straight into the bound table.
                lines.Rows.Clear();
                DataRow row = lines.Rows.Add();
                row[keyColumn] = key;
                row[qtyColumn] = qty;
                Ui.Click(frm, "btnSave");
                return msg.Last;
            }
        }

        static string SaveInvoice(frmSalesInvoice frm, int customer, string payment, int drug, decimal qty)
        {
            frm.cmbCustomer.SelectedValue = customer;
            frm.cmbInvType.Text = payment;
            // The batch key is the combo's display text, name (code) / B1 / Store, matching the
            // batch and location Drug stocked.
            return Save(frm, frm.dtLines, "BatchKey", TestEnv.Scalar("SELECT CONCAT(Mm_Name, ' (', Mm_Code, ') / B1 / Store') FROM MedicineMaster WHERE Mm_ID = @p0", drug), "Qty", qty);
        }

        static frmSalesInvoice Added(Form list)
        {
            Ui.Click(list, "btnAdd");
            // Single requires that every earlier invoice form is closed.
            return Application.OpenForms.OfType<frmSalesInvoice>().Single();
        }

        static string Return(Form list, string button, object invoice, decimal qty)
        {
            string saved = null;
            // Armed before the click, since Ui.Click returns only after the dialog closes; saved
            // then holds the dialog's last message.
            WhenShown<frmSalesReturnMaster>(f =>
            {
                using (var msg = new Messages())
                {
                    f.cmbInvoice.SelectedValue = invoice;
                    ((DataTable)f.dgvItems.DataSource).Rows[0]["ReturnQty"] = qty;
                    Ui.Click(f, "btnSave");
                    saved = msg.Last;
                    f.Close();
                }
            });
            Ui.Click(list, button);
            return saved;
        }

        /// <summary>
        /// Takes the first non-public DataGridView field of the list form, so each list is assumed
        /// to hold one grid.
        /// </summary>
        static DataGridView Grid(Form list) =>
            (DataGridView)list.GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Instance).First(f => typeof(DataGridView).IsAssignableFrom(f.FieldType)).GetValue(list);

        static void Select(Form list, string column, object value)
        {
            DataGridView grid = Grid(list);
            // First throws if no row shows the value, and setting CurrentCell makes that row the
            // one Edit, View, Print and Delete act on.
            grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells[column].Value) == Convert.ToString(value)).Cells[column];
        }

        static DataTable Report(string rdlc)
        {
            var viewer = Ui.Field<Microsoft.Reporting.WinForms.ReportViewer>(Application.OpenForms.OfType<Pos.Ui.Report.frmReportViewer>().Last(), "reportViewer1");
            // Checks the viewer opened the expected report file before its first data source is
            // read as a table.
            Assert.EndsWith(rdlc, viewer.LocalReport.ReportEmbeddedResource);
            return (DataTable)viewer.LocalReport.DataSources[0].Value;
        }
        #endregion

        #region Invoices
        [Theory]
        [InlineData("frmSalesInvoiceList")]
        [InlineData("frmDSalesInvoiceList")]
        public void AnInvoiceSellsFromStockAndPostsTheBillAndTheDistributorListIsADistributorPosMenu(string listName)
        {
            // IsForDpos is switched on only for the distributor list, and the menu is checked
            // against it: the plain list is always there, the distributor list only in distributor
            // mode.
            TestEnv.Exec("UPDATE StoreMaster SET IsForDpos = @p0", listName == "frmDSalesInvoiceList");
            int drug = Drug(10), customer = Customer();
            var main = TestEnv.Login();
            var menu = main.mnuMain.Items.Cast<ToolStripMenuItem>().Single(m => m.Text == "Sales").DropDownItems.Cast<ToolStripItem>().Select(i => i.Name).ToList();
            Assert.Contains("mnufrmSalesInvoiceList", menu);
            Assert.Equal(listName == "frmDSalesInvoiceList", menu.Contains("mnufrmDSalesInvoiceList"));
            Form list = main.OpenForm(listName, "");
            frmSalesInvoice frm = Added(list);
            // 3.5 at MRP 105 is 367.50, so stock drops from 10 to 6.5. The bill posts 368.00 Dr
            // against 367.50 plus 0.50 Cr.
            Assert.Equal("Record saved successfully.", SaveInvoice(frm, customer, "Credit", drug, 3.5m));
            Assert.Equal(6.5m, Stock(drug));
            object key = Invoice(drug, "Sih_Key");
            Assert.Equal("2Dr368.00,2Cr367.50,17Cr0.50", Postings(key, "2,8,10,17"));
            Ui.Click(list, "btnRefresh");
            Select(list, "Sih_Key", key);
            Assert.Equal(368m, Grid(list).CurrentRow.Cells["Sih_Total"].Value);
            // Searching by the customer's name leaves only this test's one invoice.
            Ui.Field<Control>(list, "txtSearch").Text = (string)TestEnv.Scalar("SELECT Pm_Fullname FROM PatientMaster WHERE Pm_Id = @p0", customer);
            Assert.Equal(1, Grid(list).Rows.Count);
            if (frm is frmDSalesInvoice)
            {
                Assert.Equal("Contact: Ravi", ((frmDSalesInvoice)frm).lblContact.Text);
                Assert.Equal("Ravi", Grid(list).CurrentRow.Cells["Contact_PersonName"].Value);
                // Print selection index 1 must reach the report as its PrintType.
                WhenShown<frmPrintSelection>(f => { f.cmbPrint.SelectedIndex = 1; f.btnOk.PerformClick(); });
                Ui.Click(list, "btnPrintOriginal");
                Assert.Equal("Duplicate for Transporter", Report("rptSalesInvoiceA4.rdlc").Rows[0]["PrintType"]);
            }
            main.Close();
        }

        [Fact]
        public void AnInvoiceIsEditedViewedPrintedAndDeletedWithItsStockAndPostings()
        {
            int drug = Drug(10), customer = Customer();
            var main = TestEnv.Login();
            Form list = main.OpenForm("frmSalesInvoiceList", "");
            SaveInvoice(Added(list), customer, "Cash", drug, 1.5m);
            object key = Invoice(drug, "Sih_Key");
            // 1.5 at 105 is 157.50 and the total 158.00. As a Cash bill it also carries a type-10
            // pair of 158.00.
            Assert.Equal("2Dr158.00,2Cr157.50,17Cr0.50,10Cr158.00,10Dr158.00", Postings(key, "2,8,10,17"));
            Ui.Click(list, "btnRefresh");
            Select(list, "Sih_Key", key);
            string saved = null, view = null;
            // The edit screen must open with the saved 1.5 before it is resaved as Card with 4.
            WhenShown<frmSalesInvoice>(f => { Assert.Equal(1.5m, f.dtLines.Rows[0]["Qty"]); saved = SaveInvoice(f, customer, "Card", drug, 4); });
            Ui.Click(list, "btnEdit");
            Assert.Equal("Record updated successfully.", saved);
            // The old 1.5 is given back and 4 taken, leaving 10-4=6. The Card bill of 4*105=420
            // needs no rounding line and carries a type-8 pair in place of the type-10 one.
            Assert.Equal(6m, Stock(drug));
            Assert.Equal("2Dr420.00,2Cr420.00,8Cr420.00,8Dr420.00", Postings(key, "2,8,10,17"));
            WhenShown<frmSalesInvoice>(f => { view = f.btnSave.Enabled + " " + f.txtTotal.Text; f.Close(); });
            Ui.Click(list, "btnView");
            Assert.Equal("False 420.00", view);
            using (var msg = new Messages(DialogResult.Yes))
            {
                Ui.Click(list, "btnPrintOriginal");
                Assert.Equal(4m, Report("rptSalesInvoiceA4.rdlc").Rows[0]["Sid_Qty"]);
                // Printing the original marks the invoice as printed.
                Assert.Equal(true, Invoice(drug, "Sih_IsOriginal"));
                Ui.Click(list, "btnDelete");
                Assert.Equal("Record deleted successfully.", msg.Last);
            }
            // Deleting returns all stock and removes every posting of the invoice.
            Assert.Equal(10m, Stock(drug));
            Assert.Equal("", Postings(key, "2,8,10,17"));
            Assert.Null(Invoice(drug, "Sih_Key"));
            main.Close();
        }

        [Theory]
        [InlineData("Local")]
        [InlineData("Inter")]
        public void AnInvoiceCarriesTheTaxOfItsGstTypeOnly(string gst)
        {
            int drug = Drug(10);
            var main = TestEnv.Login();
            frmSalesInvoice frm = Added(main.OpenForm("frmSalesInvoiceList", ""));
            frm.cmbGstType.Text = gst;
            Assert.Equal("Record saved successfully.", SaveInvoice(frm, 0, "Cash", drug, 1));
            // MRP 105 includes tax: 105/1.12=93.75 is taxable and 105-93.75=11.25 is tax. Local
            // (6+6) and inter-state (12) both come to 12%.
            Assert.Equal("11.25", frm.txtTax.Text);
            Assert.Equal("12.00 11.25", TestEnv.Scalar("SELECT CONCAT(Sid_TaxPer, ' ', Sid_TaxAmt) FROM SalesInvoiceDetail WHERE Sid_Mm_Id = @p0", drug));
            main.Close();
        }

        [Theory]
        [InlineData(11, "Cash", true, "is more than its stock (10).")]
        [InlineData(1, "Credit", false, "Please select a customer for a credit bill.")]
        [InlineData(0, "Cash", true, "Please select the batch and enter the quantity of every line.")]
        public void AnInvoiceThatBreaksARuleIsNotSaved(decimal qty, string payment, bool withCustomer, string message)
        {
            int drug = Drug(10), customer = withCustomer ? Customer() : 0;
            var main = TestEnv.Login();
            // Cases: 11 is more than the 10 stocked, a credit bill with customer 0, and a line of
            // qty 0. Each is refused with nothing saved and stock left at 10.
            Assert.EndsWith(message, SaveInvoice(Added(main.OpenForm("frmSalesInvoiceList", "")), customer, payment, drug, qty));
            Assert.Null(Invoice(drug, "Sih_Key"));
            Assert.Equal(10m, Stock(drug));
            main.Close();
        }

        // A new invoice whose grid takes a line of 2 and a line of 1 of a drug with 10 in stock, typed as the block does it;
        // the invoice saves and 7 are left.
        static void TypedInvoice(Action<frmSalesInvoice, string> lines)
        {
            int drug = Drug(10);
            var main = TestEnv.Login();
            frmSalesInvoice frm = Added(main.OpenForm("frmSalesInvoiceList", ""));
            // The batch display text is handed to the lines action so it can pick that entry in
            // the grid's combo.
            lines(frm, (string)TestEnv.Scalar("SELECT CONCAT(Mm_Name, ' (', Mm_Code, ') / B1 / Store') FROM MedicineMaster WHERE Mm_ID = @p0", drug));
            using (var msg = new Messages())
            {
                Ui.Click(frm, "btnSave");
                Assert.Equal("Record saved successfully.", msg.Last);
            }
            Assert.Equal(7m, Stock(drug));
            main.Close();
        }

        [Fact]
        public void InvoiceLinesAreTypedIntoTheGridInAnyOrderOfClicks()
        {
            TypedInvoice((frm, batch) =>
            {
                var g = frm.dgvItems;
                // A new line's batch is picked and another cell clicked while its combo is still being edited.
                g.CurrentCell = g.Rows[g.NewRowIndex].Cells["BatchKey"];
                g.BeginEdit(true);
                Ui.Pick(batch)(g);
                Ui.Type(g, 0, "Qty", Ui.Text(2));
                // The next line starts with its quantity, then takes its batch.
                Ui.Type(g, g.NewRowIndex, "Qty", Ui.Text(1));
                Ui.Type(g, 1, "BatchKey", Ui.Pick(batch));
                // Two lines of 2 and 1 at 105 give 3*105=315.
                Assert.Equal("315.00", frm.txtTotal.Text);
            });
        }

        [Fact]
        public void ALineBegunInTheNewRowAfterADroppedOneIsTypedAndSaved()
        {
            TypedInvoice((frm, batch) =>
            {
                var g = frm.dgvItems;
                Ui.Type(g, g.NewRowIndex, "BatchKey", Ui.Pick(batch));
                Ui.Type(g, 0, "Qty", Ui.Text(2));
                // Enter goes to the new line's Qty; F2 opens a line there and Esc drops it again.
                foreach (Keys key in new[] { Keys.Enter, Keys.F2, Keys.Escape }) { Ui.Press(g, key); }
                Ui.Pump();
                // The F2 line dropped by Esc leaves only the first line in the table.
                Assert.Equal(1, frm.dtLines.Rows.Count);
                // A click into the new line begins a line of its own that takes the typing.
                Ui.Click(g, g.NewRowIndex, "Qty");
                Assert.True(g.IsCurrentCellInEditMode && !g.CurrentRow.IsNewRow);
                g.EditingControl.Text = "1";
                Ui.Press(g, Keys.Tab);
                Ui.Type(g, 1, "BatchKey", Ui.Pick(batch));
            });
        }
        #endregion

        #region Returns
        [Fact]
        public void AReturnTakesStockBackLowersWhatIsLeftToReturnAndIsChangedViewedPrintedAndDeleted()
        {
            int drug = Drug(10), customer = Customer();
            var main = TestEnv.Login();
            SaveInvoice(Added(main.OpenForm("frmSalesInvoiceList", "")), customer, "Credit", drug, 3);
            object invoice = Invoice(drug, "Sih_Key");
            Form list = main.OpenForm("frmSalesReturnList", "");
            Assert.Equal("Record saved successfully.", Return(list, "btnAdd", invoice, 2));
            Assert.Equal(9m, Stock(drug));
            Assert.Equal(false, Invoice(drug, "Sih_SRStatus"));
            // Paid on the invoice rises by the returned 2*105=210.
            Assert.Equal(210m, Paid(invoice));
            object ret = TestEnv.Scalar("SELECT Srh_Id FROM SalesReturnHeader WHERE Srh_SihKey = @p0", invoice);
            Assert.Equal("3Cr210.00,3Dr210.00", Postings(ret, "3"));
            // The invoice had 3 and 2 are already returned, so only 1 is left and a second return
            // of 2 is refused.
            Assert.EndsWith("is more than its balance (1).", Return(list, "btnAdd", invoice, 2));
            Assert.Equal(1L, TestEnv.Scalar("SELECT COUNT(*) FROM SalesReturnHeader WHERE Srh_SihKey = @p0", invoice));
            Form invoices = main.MdiChildren.OfType<frmSalesInvoiceList>().Single();
            Ui.Click(invoices, "btnRefresh");
            Select(invoices, "Sih_Key", invoice);
            using (var msg = new Messages())
            {
                Ui.Click(invoices, "btnEdit");
                // Once a return exists the invoice can no longer be edited.
                Assert.Equal("You can't edit invoice\n", msg.Last);
            }
            Select(list, "Srh_Id", ret);
            // Lowering the return to 1 puts one unit back on sale, so stock is 8 and paid is 105.
            Assert.Equal("Record updated successfully.", Return(list, "btnEdit", invoice, 1));
            Assert.Equal(8m, Stock(drug));
            Assert.Equal(105m, Paid(invoice));
            Assert.Equal("3Cr105.00,3Dr105.00", Postings(ret, "3"));
            Select(list, "Srh_Id", ret);
            Ui.Click(list, "btnView");
            var view = Application.OpenForms.OfType<frmSalesReturnMaster>().Single();
            Assert.False(view.btnSave.Enabled);
            view.Close();
            using (var msg = new Messages(DialogResult.Yes))
            {
                Ui.Click(list, "btnPrintOriginal");
                Assert.Equal(1m, Report("A4_SalesReturn_POS.rdlc").Rows[0]["Srd_Qty"]);
                Select(list, "Srh_Id", ret);
                Ui.Click(list, "btnDelete");
                Assert.Equal("Record deleted successfully.", msg.Last);
            }
            // Deleting the return leaves stock at 10-3=7, paid at 0, and the return flag back at
            // true.
            Assert.Equal(7m, Stock(drug));
            Assert.Equal("", Postings(ret, "3"));
            Assert.Equal(0m, Paid(invoice));
            Assert.Equal(true, Invoice(drug, "Sih_SRStatus"));
            main.Close();
        }

        [Fact]
        public void AReturnTypedIntoSavesItsLinesOwnInvoiceLineKeys()
        {
            int drug = Drug(10), customer = Customer();
            var main = TestEnv.Login();
            SaveInvoice(Added(main.OpenForm("frmSalesInvoiceList", "")), customer, "Credit", drug, 3);
            object invoice = Invoice(drug, "Sih_Key");
            string saved = null;
            WhenShown<frmSalesReturnMaster>(f =>
            {
                using (var msg = new Messages())
                {
                    f.cmbInvoice.SelectedValue = invoice;
                    var g = f.dgvItems;
                    // A user's keys go to the editor the screen shows, before the line's Return Qty is typed.
                    if (g.IsCurrentCellInEditMode) { g.EditingControl.Text = "9"; }
                    Ui.Type(g, 0, "ReturnQty", Ui.Text(1));
                    Ui.Click(f, "btnSave");
                    saved = msg.Last;
                    f.Close();
                }
            });
            Ui.Click(main.OpenForm("frmSalesReturnList", ""), "btnAdd");
            Assert.Equal("Record saved successfully.", saved);
            // The return line must point at the invoice line's own Sid_Key and carry the typed 1.
            Assert.Equal(TestEnv.Scalar("SELECT CONCAT(Sid_Key, '/1.000') FROM SalesInvoiceDetail WHERE Sid_Mm_Id = @p0", drug),
                TestEnv.Scalar("SELECT CONCAT(Srd_SidKey, '/', Srd_Qty) FROM SalesReturnDetail WHERE Srd_MmId = @p0", drug));
            main.Close();
        }
        #endregion

        #region Sales orders
        [Theory]
        [InlineData("frmSalesOrderList")]
        [InlineData("frmChallanList")]
        public void OrdersAreEnteredChangedViewedResentPickedAndDeleted(string listName)
        {
            // A second customer acts as the store that sent the seeded order.
            int drug = Drug(10), customer = Customer(), store = Customer();
            // An order a store sent, kept as SYNC_STORE_PO_HEADER / _ITEMS keep it, which the distributor did not approve.
            TestEnv.Exec("INSERT INTO PurchaseOrderHeader (Po_No, Po_Date, Po_YearId, Po_BmId, Po_ApproveStatus, PO_Store_Code, Po_StoreKey) SELECT 9, NOW(), 1, 1, 'Unapprove', StoreCode, 77 FROM PatientMaster WHERE Pm_Id = @p0", store);
            object key = TestEnv.Scalar("SELECT MAX(Po_Key) FROM PurchaseOrderHeader");
            TestEnv.Exec("INSERT INTO PurchaseOrderItem (Pi_PoKey, Pi_SrNo, Pi_ItemId, Pi_Qty) VALUES (@p0, 1, @p1, 6)", key, drug);
            var main = TestEnv.Login();
            Form list = main.OpenForm(listName, "");
            DataGridView grid = Grid(list);
            // Add with 4, then Edit with 5. Po_TotVal is qty*105, first 420 then 525, and each
            // save leaves the order Pending.
            foreach (var step in new[] { Tuple.Create("btnAdd", 4m, "Record saved successfully."), Tuple.Create("btnEdit", 5m, "Record updated successfully.") })
            {
                string saved = null;
                WhenShown<frmSalesOrderMaster>(f => { f.cmbCustomer.SelectedValue = customer; saved = Save(f, f.dtLines, "Mm_Name", TestEnv.Scalar("SELECT CONCAT(Mm_Code, ' - ', Mm_Name) FROM MedicineMaster WHERE Mm_ID = @p0", drug), "Pi_Qty", step.Item2); });
                Ui.Click(list, step.Item1);
                Assert.Equal(step.Item3, saved);
                DataRow order = TestEnv.Query("SELECT h.* FROM PurchaseOrderHeader h JOIN PatientMaster p ON p.StoreCode = h.PO_Store_Code WHERE p.Pm_Id = @p0", customer).Rows[0];
                Assert.Equal(step.Item2 * 105, order["Po_TotVal"]);
                Assert.Equal("Pending", order["Po_ApproveStatus"]);
                // Selecting the saved order lets the next Edit, and the View after the loop, act
                // on it.
                Select(list, "PO_KEY", order["Po_Key"]);
            }
            bool? canSave = null;
            WhenShown<frmSalesOrderMaster>(f => { canSave = f.btnSave.Enabled; f.Close(); });
            Ui.Click(list, "btnView");
            Assert.False(canSave);
            Action resend = () =>
            {
                Select(list, "PO_KEY", key);
                var click = new DataGridViewCellEventArgs(grid.Columns["ResendForApprove"].Index, grid.CurrentRow.Index);
                // OnCellClick is protected, so the ResendForApprove cell click is raised by
                // reflection on the seeded order's row.
                typeof(DataGridView).GetMethod("OnCellClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new object[] { click });
            };
            resend();
            // The first resend moves the seeded Unapprove order to Pending; the second is refused
            // as already pending.
            Assert.Equal("Pending", TestEnv.Scalar("SELECT Po_ApproveStatus FROM PurchaseOrderHeader WHERE Po_Key = @p0", key));
            using (var msg = new Messages(DialogResult.Yes))
            {
                resend();
                Assert.StartsWith("This Purchase Order Is Already In 'Pending'.", msg.Last);
                // The pick note and delete act on the seeded order, still the current row after
                // resend.
                Ui.Click(list, "btnPickNote");
                DataRow pick = Report("rptPickNote.rdlc").Rows[0];
                Assert.Equal("B1", pick["Stk_BatchNo"]);
                Assert.Equal(grid.CurrentRow.Cells["PO_VEN_NAME"].Value, pick["Vendor_Name"]);
                Ui.Click(list, "btnDelete");
                Assert.Equal("Record deleted successfully.", msg.Last);
            }
            // Deleting the order also removes its item rows.
            Assert.Equal(0L, TestEnv.Scalar("SELECT COUNT(*) FROM PurchaseOrderItem WHERE Pi_PoKey = @p0", key));
            main.Close();
        }
        #endregion
    }
}
