/*
 * These tests drive the purchase indent, order, approval, short-close and return forms through
 * their own handlers against the test database, then check the tables with SQL. The static
 * constructor seeds one vendor and two items; helpers then insert documents straight into the
 * tables, so each test starts from a known state. Modal dialogs are run from OnDialog, which arms
 * a timer that acts on the dialog once it is visible. Click then opens that dialog and answers
 * every message box, and an exception raised inside the dialog is thrown again after the dialog
 * closes.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ERPControls;
using Pos.Ui.Transaction.Purchase;
using ItemHelp = Pos.Ui.Transaction.CommonHelp.FrmItemHelp;
using Xunit;

namespace Pos.Tests
{
    public class PurchaseTests
    {
        #region Helpers
        /// <summary>
        /// The ids of the seeded vendor PV1 and items PUR-A and PUR-B are shared by every test in
        /// the class.
        /// </summary>
        static readonly int Vendor, ItemA, ItemB;
        /// <summary>
        /// Set by an OnDialog timer when its action throws, and read by Click. Only one driven
        /// dialog at a time can report an error through it.
        /// </summary>
        static Exception dialogError;

        /// <summary>
        /// Runs once before the class is first used, so the reset and seeding happen ahead of every
        /// test here.
        /// </summary>
        static PurchaseTests()
        {
            TestEnv.Reset();
            // The vendor is inserted only when it is missing, so a database that has already been
            // seeded gets no duplicate PV1.
            if (Q("SELECT 1 FROM VendorMaster WHERE Vendor_Code = 'PV1'") == null) Exec("INSERT INTO VendorMaster (Vendor_Code, Vendor_Name) VALUES ('PV1', 'Pharma Distributors')");
            Vendor = (int)Q("SELECT Vendor_ID FROM VendorMaster WHERE Vendor_Code = 'PV1'");
            ItemA = Item("PUR-A", "Purchase Drug A");
            ItemB = Item("PUR-B", "Purchase Drug B");
        }

        static int Item(string code, string name)
        {
            // New items get purchase rate 50, which the order totals below are built on.
            if (Q("SELECT 1 FROM MedicineMaster WHERE Mm_Code = @p0", code) == null) Exec("INSERT INTO MedicineMaster (Mm_Code, Mm_Name, MM_PurchaseUom, Mm_StkUom, Mm_PurRate, Mm_LmId) VALUES (@p0, @p1, 1, 1, 50, 1)", code, name);
            int id = (int)Q("SELECT Mm_ID FROM MedicineMaster WHERE Mm_Code = @p0", code);
            // Gives each item two MedicineTaxMaster rows. IGNORE makes MySQL skip rows that would
            // repeat a unique key, so running this again does not fail.
            Exec("INSERT IGNORE INTO MedicineTaxMaster VALUES (@p0, 2, 6), (@p0, 3, 6)", id);
            return id;
        }

        static object Q(string sql, params object[] args) { return TestEnv.Scalar(sql, args); }
        static decimal N(string sql, params object[] args) { return Convert.ToDecimal(TestEnv.Scalar(sql, args)); }
        static void Exec(string sql, params object[] args) { TestEnv.Exec(sql, args); }

        /// <summary>Documents a test starts from, written to the tables: one line of the item (invoice: rate 40, batch B1 in stock).</summary>
        static decimal Indent(string status, int item, decimal qty)
        {
            Exec("INSERT INTO PurchaseIndentHeader (Ind_No, Ind_Date, Ind_ApproveStatus, Ind_YearId, Ind_BmId) VALUES (1, CURDATE(), @p0, 1, 1)", status);
            // The header just inserted is found as the one with the largest key.
            decimal key = N("SELECT MAX(Ind_Key) FROM PurchaseIndentHeader");
            Exec("INSERT INTO PurchaseIndentDetail (Indd_IndKey, Indd_SrNo, Indd_ItmId, Indd_ItmCode, Indd_Qty) VALUES (@p0, 1, @p1, 'PUR', @p2)", key, item, qty);
            return key;
        }

        static decimal Order(string status, int item, decimal qty)
        {
            Exec("INSERT INTO PurchaseOrderHeader (Po_No, Po_Date, Po_VenId, Po_YearId, Po_BmId, Po_ApproveStatus) VALUES (1, NOW(), @p0, 1, 1, @p1)", Vendor, status);
            decimal key = N("SELECT MAX(Po_Key) FROM PurchaseOrderHeader");
            Exec("INSERT INTO PurchaseOrderItem (Pi_PoKey, Pi_SrNo, Pi_ItemId, Pi_Qty, Pi_Rate) VALUES (@p0, 1, @p1, @p2, 50)", key, item, qty);
            return key;
        }

        static decimal Invoice(int item, decimal qty)
        {
            Exec("INSERT INTO PurchaseInvoiceHeader (Pih_No, Pih_Date, Pih_VenId, Pih_BmId) VALUES (1, NOW(), @p0, 1)", Vendor);
            decimal key = N("SELECT MAX(Pih_Key) FROM PurchaseInvoiceHeader");
            Exec("INSERT INTO PurchaseInvoiceDetail (Pid_PihKey, Pid_MmId, Pid_Qty, Pid_Rate) VALUES (@p0, @p1, @p2, 40)", key, item, qty);
            // A stock row for batch B1 with the invoiced quantity is what lets a return of PUR-A
            // batch B1 be made against this invoice.
            Exec("INSERT INTO Stock (Stk_DocType, Stk_DocKey, Stk_Date, Stk_Trans_Type, Stk_MmId, Stk_BatchNo, Stk_LmId, Stk_SalesQty) VALUES (4, @p0, NOW(), 'C', @p1, 'B1', 1, @p2)", key, item, qty);
            return key;
        }

        /// <summary>Runs act on the next T to open (a modal dialog) from a timer, in the dialog's loop.</summary>
        static void OnDialog<T>(Action<T> act) where T : Form
        {
            // The timer ticks on the UI thread. ShowDialog runs its own message loop, so the ticks
            // keep firing while the caller's click is blocked on the dialog.
            var t = new Timer { Interval = 50 };
            t.Tick += (s, e) =>
            {
                // Only a visible form counts, so a form of the same type that is hidden or not yet
                // shown is skipped until a later tick.
                T f = Application.OpenForms.OfType<T>().FirstOrDefault(x => x.Visible);
                if (f == null) return;
                // The timer is disposed before the action runs, so the action runs once. An
                // OnDialog call made inside the action arms a new timer for a nested dialog.
                t.Dispose();
                try { Ui.Pump(); act(f); }
                catch (Exception ex) { dialogError = ex; f.Close(); }
            };
            t.Start();
        }

        /// <summary>Clicks the button (its dialog driven by OnDialog), answering every message.</summary>
        static Messages Click(Form owner, string button, DialogResult answer = DialogResult.Yes)
        {
            // Cleared first, so an error left from an earlier dialog is not thrown again here.
            dialogError = null;
            using (var msg = new Messages(answer))
            {
                Ui.Click(owner, button);
                // Ui.Click returns only after the modal dialog has closed, so an error caught in
                // the dialog is known by this point.
                if (dialogError != null) throw new Exception("In the dialog", dialogError);
                return msg;
            }
        }

        static void Call(object frm, string handler, params object[] args)
        {
            // Private handlers are looked up by name and invoked directly. The pump after the call
            // lets the messages the handler queued, such as a dialog opening, be processed.
            frm.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(frm, args);
            Ui.Pump();
        }

        /// <summary>Ticks the help list's rows whose column holds the value, then OK.</summary>
        static void Pick(Form help, string grid, string col, object value)
        {
            foreach (DataGridViewRow r in Ui.Field<DataGridView>(help, grid).Rows)
                if (Convert.ToString(r.Cells[col].Value) == Convert.ToString(value)) r.Cells["IND_SEL"].Value = true;
            Ui.Click(help, "btnOk1");
        }

        /// <summary>The form's grid, with the row whose column holds key made current.</summary>
        static DataGridView Grid(Form frm, string name, object key = null, string col = null)
        {
            var g = Ui.Field<DataGridView>(frm, name);
            // The first row whose column equals the key as a decimal becomes current, and a
            // missing row makes First throw. The cell set is the first visible one, because
            // WinForms will not make a hidden cell current.
            if (key != null) g.CurrentCell = g.Rows.Cast<DataGridViewRow>().First(r => Convert.ToDecimal(r.Cells[col].Value) == Convert.ToDecimal(key)).Cells.Cast<DataGridViewCell>().First(c => c.Visible);
            return g;
        }

        static void IndentLine(frmIndentMaster frm, string code)
        {
            // The handler is armed before F3 is sent, because the key handler opens the item help
            // as a modal dialog.
            OnDialog<Pos.Ui.Master.CommonHelp.FrmItemHelp>(h => Pick(h, "dgvItemHelp", "ITM_CODE", code));
            Call(frm, "dgvIntentItemDetails_KeyDown", Grid(frm, "dgvIntentItemDetails"), new KeyEventArgs(Keys.F3));
        }

        /// <summary>
        /// A new indent added from the list: its first line typed into the grid (PUR-A, 5), then the rest, then Save.
        /// The messages shown, and the saved indent's lines as "code qty,...".
        /// </summary>
        static string NewIndent(Action<DataGridView> rest, out Messages msg)
        {
            var main = TestEnv.Login();
            OnDialog<frmIndentMaster>(frm =>
            {
                var g = Grid(frm, "dgvIntentItemDetails");
                Ui.Type(g, g.NewRowIndex, "cmbcode", Ui.Pick("PUR-A"));
                Ui.Type(g, 0, "INDD_QTY", Ui.Text(5));
                rest(g);
                Ui.Click(frm, "btnSave");
                // A save that is refused leaves the form open, so it is closed here to end
                // ShowDialog.
                if (frm.Visible) { frm.Close(); }
            });
            // Answering No makes the list open the master for a new indent without being asked
            // anything more.
            msg = Click(main.OpenForm("frmIndentList", ""), "btnAdd", DialogResult.No);
            main.Close();
            // GROUP_CONCAT joins the lines in serial order with commas, for example "PUR-A
            // 5.000,PUR-B 3.000".
            return Convert.ToString(Q("SELECT GROUP_CONCAT(Indd_ItmCode, ' ', Indd_Qty ORDER BY Indd_SrNo) FROM PurchaseIndentDetail WHERE Indd_IndKey = (SELECT MAX(Ind_Key) FROM PurchaseIndentHeader)"));
        }

        static void OrderLine(Form frm, string code)
        {
            // The seeded vendor is chosen first; then btnItems opens the item help, where the item
            // is picked by code.
            Ui.Field<ComboBox>(frm, "cmbVendor").SelectedValue = Vendor;
            OnDialog<ItemHelp>(h => Pick(h, "dgvItemHelp", "ITM_CODE", code));
            Ui.Click(frm, "btnItems");
        }

        static void ReturnLine(Form frm, decimal invoice, string code, decimal qty)
        {
            Ui.Field<ComboBox>(frm, "cmbInvoice").SelectedValue = (int)invoice;
            OnDialog<ItemHelp>(h => Pick(h, "dgvItemHelp", "ITM_CODE", code));
            Ui.Click(frm, "btnItems");
            // Every return line gets batch B1, the batch that Invoice put in stock, and the given
            // quantity.
            foreach (DataGridViewRow row in Grid(frm, "dgvReturnItems").Rows) { row.Cells["PRD_BATCH_NO"].Value = "B1"; row.Cells["PRD_QTY"].Value = qty; }
            Ui.Click(frm, "btnSave");
        }

        static int ReportRows()
        {
            // The newest report viewer is used. The grid name is "dgv" plus the data source name,
            // as the stub ReportViewer names it, and Single makes sure there is exactly one such
            // grid.
            var report = Application.OpenForms.OfType<Pos.Ui.Report.frmReportViewer>().Last();
            int rows = report.Controls.Find("dgvDataSet1", true).OfType<DataGridView>().Single().Rows.Count;
            report.Close();
            return rows;
        }
        #endregion

        [Fact]
        public void IndentIsSavedPendingThenRetrievedAndApprovedOnSave()
        {
            var main = TestEnv.Login();
            var list = main.OpenForm("frmIndentList", "");
            OnDialog<frmIndentMaster>(frm =>
            {
                IndentLine(frm, "PUR-B");
                var grid = Grid(frm, "dgvIntentItemDetails");
                // The line added as PUR-B through F3 is changed to PUR-A through the editing combo
                // box. The single saved line with PUR-A's name then shows that the line was
                // replaced, not added.
                grid.CurrentCell = grid.Rows[0].Cells["cmbcode"];
                grid.BeginEdit(true);
                ((ComboBox)grid.EditingControl).SelectedIndex = ((ComboBox)grid.EditingControl).FindStringExact("PUR-A");
                grid.EndEdit();
                grid.Rows[0].Cells["INDD_QTY"].Value = 10m;
                Ui.Click(frm, "btnSave");
            });
            Assert.Equal("Record saved successfully.", Click(list, "btnAdd", DialogResult.No).Last);
            decimal key = N("SELECT MAX(Ind_Key) FROM PurchaseIndentHeader");
            Assert.Equal("Pending", Q("SELECT Ind_ApproveStatus FROM PurchaseIndentHeader WHERE Ind_Key = @p0", key));
            // Makes the new indent the list's current row, so btnEdit and btnView below act on it.
            Grid(list, "dgvIndent", key, "Ind_Key");
            OnDialog<frmIndentMaster>(frm =>
            {
                var row = Grid(frm, "dgvIntentItemDetails").Rows[0];
                Assert.Equal("PUR-A/10.000", row.Cells["cmbcode"].FormattedValue + "/" + row.Cells["INDD_QTY"].Value);
                row.Cells["INDD_QTY"].Value = 12m;
                Ui.Click(frm, "btnSave");
            });
            Assert.Equal("Record updated successfully.", Click(list, "btnEdit").Last);
            // The MAX values over a single joined line check the quantity, code, name and header
            // status together. Status Approve shows that saving an edit approves the indent.
            Assert.Equal("12.000/PUR-A/Purchase Drug A/Approve/1", Q("SELECT CONCAT(MAX(d.Indd_Qty), '/', MAX(d.Indd_ItmCode), '/', MAX(d.Indd_ItmName), '/', MAX(h.Ind_ApproveStatus), '/', COUNT(*)) FROM PurchaseIndentDetail d JOIN PurchaseIndentHeader h ON h.Ind_Key = d.Indd_IndKey WHERE h.Ind_Key = @p0", key));
            // No dialog is armed, because an approved indent refuses the edit with this message.
            Assert.Equal("This indent already Approve.\nYou can't edit.", Click(list, "btnEdit").Last);
            OnDialog<frmIndentMaster>(frm =>
            {
                var row = Grid(frm, "dgvIntentItemDetails").Rows[0];
                Assert.Equal("PUR-A/12.000", row.Cells["cmbcode"].FormattedValue + "/" + row.Cells["INDD_QTY"].Value);
                Assert.False(Ui.Field<Button>(frm, "btnSave").Enabled);
                frm.Close();
            });
            Click(list, "btnView");
            main.Close();
        }

        [Fact]
        public void AnIndentsNewLineOpenedAndLeftByAClickIsNotSaved()
        {
            Messages msg;
            // The edit opened on the new row's quantity is left by moving to row 0 without typing,
            // and only the PUR-A line is saved.
            Assert.Equal("PUR-A 5.000", NewIndent(g =>
            {
                g.CurrentCell = g.Rows[g.NewRowIndex].Cells["INDD_QTY"];
                g.BeginEdit(true);
                g.CurrentCell = g.Rows[0].Cells["cmbDesc"];
                Ui.Pump();
            }, out msg));
            Assert.Equal("Record saved successfully.", msg.Last);
        }

        [Fact]
        public void AnIndentLineWithAQuantityAndNoDrugKeepsTheUserOnItsCode()
        {
            Messages msg;
            Assert.Equal("PUR-A 5.000,PUR-B 3.000", NewIndent(g =>
            {
                // A quantity typed on a line with no drug moves the current cell back to that
                // line's code, with the message "Must be enter drug code.". The line is then
                // completed as PUR-B 3.
                Ui.Type(g, g.NewRowIndex, "INDD_QTY", Ui.Text(3));
                g.CurrentCell = g.Rows[0].Cells["INDD_QTY"];
                Ui.Pump();
                Assert.Equal("cmbcode 1", g.CurrentCell.OwningColumn.Name + " " + g.CurrentCell.RowIndex);
                Ui.Type(g, 1, "cmbcode", Ui.Pick("PUR-B"));
                Ui.Type(g, 1, "INDD_QTY", Ui.Text(3));
            }, out msg));
            Assert.Equal("Must be enter drug code./Record saved successfully.", msg.Texts[0] + "/" + msg.Last);
        }

        [Theory]
        [InlineData(null, "Please Enter Atleast one Drug.")]
        [InlineData("PUR-B", "There is some drugs have 0 Qty.Please enter valid Qty.Otherwise remove that drugs.")]
        public void IndentWithoutAQuantityIsNotSaved(string code, string message)
        {
            var main = TestEnv.Login();
            var list = main.OpenForm("frmIndentList", "");
            decimal before = N("SELECT COUNT(*) FROM PurchaseIndentHeader");
            // With no code the indent has no lines. With PUR-B it has one line with no quantity.
            // The refused save leaves the form open, so it is closed here.
            OnDialog<frmIndentMaster>(frm => { if (code != null) IndentLine(frm, code); Ui.Click(frm, "btnSave"); frm.Close(); });
            Assert.Equal(message, Click(list, "btnAdd").Last);
            Assert.Equal(before, N("SELECT COUNT(*) FROM PurchaseIndentHeader"));
            main.Close();
        }

        [Theory]
        [InlineData("IND", "PurchaseIndentHeader", "Ind", "dgvIntentItemDetails")]
        [InlineData("PO", "PurchaseOrderHeader", "Po", "dgvPoItemDetails")]
        public void ApprovalNeedsARemarkToUnapproveAndDropsDecidedDocuments(string prefix, string table, string p, string detail)
        {
            decimal first = prefix == "IND" ? Indent("Pending", ItemA, 5) : Order("Pending", ItemA, 5);
            decimal second = prefix == "IND" ? Indent("Pending", ItemB, 5) : Order("Pending", ItemB, 5);
            // Builds SQL from the column prefix, Ind or Po, and returns status and remark as
            // "Approve/" or "Unapprove/Wrong quantity".
            Func<decimal, object> status = k => Q("SELECT CONCAT(" + p + "_ApproveStatus, '/', IFNULL(" + p + "_ApproveStatusRemark, '')) FROM " + table + " WHERE " + p + "_Key = @p0", k);
            var main = TestEnv.Login();
            var frm = main.OpenForm("frmApprovalSetting", prefix);
            Ui.Pump();
            // Makes the document's row current and calls the cell-click handler on the named
            // column, Approve or Unapprove, as a click on that column would.
            Func<decimal, string, DataGridView> pick = (k, col) => { var g = Grid(frm, "dgvApprovalSettingItemDetail", k, p + "_Key"); Call(frm, "dgvApprovalSettingItemDetail_CellClick", g, new DataGridViewCellEventArgs(g.Columns[col].Index, g.CurrentCell.RowIndex)); return g; };
            int lines = 0;
            // Rows.Count - 1 leaves out the grid's blank new row, so a one-line document gives 1.
            OnDialog<frmApprovalItemDetail>(f => { lines = Grid(f, detail).Rows.Count - 1; f.Close(); });
            Call(frm, "dgvApprovalSettingItemDetail_CellDoubleClick", Grid(frm, "dgvApprovalSettingItemDetail", first, p + "_Key"), new DataGridViewCellEventArgs(0, 0));
            Assert.Equal(1, lines);
            // The remark dialog is confirmed with the remark left empty, so the unapprove is
            // refused and the status stays Pending with no remark.
            OnDialog<frmApprovalStatusRemark>(f => Ui.Click(f, "btnOk"));
            using (var msg = new Messages(DialogResult.Yes)) { pick(first, "Unapprove"); Assert.Equal("Please Enter Remark!", msg.Last); }
            Assert.Equal("Pending/", status(first));
            OnDialog<frmApprovalStatusRemark>(f => { f.txtRemark.Text = "Wrong quantity"; Ui.Click(f, "btnOk"); });
            DataGridView grid;
            using (var msg = new Messages(DialogResult.Yes)) { pick(first, "Unapprove"); grid = pick(second, "Approve"); Assert.Equal("Approve Successful", msg.Last); }
            Assert.Equal("Unapprove/Wrong quantity", status(first));
            Assert.Equal("Approve/", status(second));
            // Documents that have been approved or unapproved are dropped from the approval grid.
            Assert.DoesNotContain(grid.Rows.Cast<DataGridViewRow>(), r => new[] { first, second }.Contains(Convert.ToDecimal(r.Cells[p + "_Key"].Value)));
            main.Close();
        }

        [Fact]
        public void UnapprovedOrderIsResentForApprovalFromTheList()
        {
            decimal key = Order("Unapprove", ItemA, 5);
            var main = TestEnv.Login();
            var list = main.OpenForm("frmPurchaseOrderList", "");
            Ui.Pump();
            // Filters the list to unapproved orders, so the seeded order has a row to click.
            Ui.Field<ComboBox>(list, "cmbApprovalStatus").Text = "Unapprove";
            // The ResendForApprove column's click turns Unapprove back into Pending. A second
            // resend of a Pending order is refused.
            Action resend = () => { var g = Grid(list, "dgvPurchaseOrder", key, "PO_KEY"); Call(list, "dgvPurchaseOrder_CellClick", g, new DataGridViewCellEventArgs(g.Columns["ResendForApprove"].Index, g.CurrentCell.RowIndex)); };
            resend();
            Assert.Equal("Pending", Q("SELECT Po_ApproveStatus FROM PurchaseOrderHeader WHERE Po_Key = @p0", key));
            using (var msg = new Messages()) { resend(); Assert.Equal("This Purchase Order Is Already In 'Pending'.\nYou can't Resent For Approve.", msg.Last); }
            main.Close();
        }

        [Fact]
        public void OrderAddedFromAnIndentAndTheItemListIsTaxedAndListed()
        {
            decimal indent = Indent("Approve", ItemA, 10);
            var main = TestEnv.Login();
            var list = main.OpenForm("frmPurchaseOrderList", "");
            Ui.Pump();
            OnDialog<frmPurchaseOrderMaster>(frm =>
            {
                OrderLine(frm, "PUR-B");
                // Armed inside the order dialog before btnIndent opens the indent help, where the
                // approved indent is ticked by key.
                OnDialog<Pos.Ui.Transaction.CommonHelp.FrmIndentHelp>(h => Pick(h, "dgvIndentRecords", "IND_KEY", indent));
                Ui.Click(frm, "btnIndent");
                // The PUR-A line comes from the indent as 10 units at rate 50, which is 500, and
                // the PUR-B line adds 50, so the basic value is 550. The asserted total 616 is 550
                // × 1.12.
                Assert.Equal("616.00", Ui.Field<TextBox>(frm, "txtTotVal").Text);
                Ui.Click(frm, "btnSave");
            });
            Assert.Equal("Record saved successfully.", Click(list, "btnAdd").Last);
            decimal key = N("SELECT MAX(Po_Key) FROM PurchaseOrderHeader");
            Assert.Equal("550.00/616.00/Pending", Q("SELECT CONCAT(Po_BasicVal, '/', Po_TotVal, '/', Po_ApproveStatus) FROM PurchaseOrderHeader WHERE Po_Key = @p0", key));
            // Pi_IndKey links the order's PUR-A line back to the indent it was taken from.
            Assert.Equal(indent, N("SELECT Pi_IndKey FROM PurchaseOrderItem WHERE Pi_PoKey = @p0 AND Pi_ItemId = @p1", key, ItemA));
            Assert.Equal("6/616.00", Q("SELECT CONCAT(COUNT(*), '/', SUM(Tr_TxTot)) FROM TaxTransaction WHERE Tr_DocTyp = 3 AND Tr_DocKey = @p0", key));
            // Grid throws when no list row holds the key, so this line checks that the order is
            // listed.
            Grid(list, "dgvPurchaseOrder", key, "PO_KEY");
            main.Close();
        }

        [Fact]
        public void OrderIsModifiedViewedPrintedAndDeletedWithItsTaxLines()
        {
            var main = TestEnv.Login();
            var list = main.OpenForm("frmPurchaseOrderList", "");
            Ui.Pump();
            OnDialog<frmPurchaseOrderMaster>(frm => { OrderLine(frm, "PUR-A"); Ui.Click(frm, "btnSave"); });
            Click(list, "btnAdd");
            decimal key = N("SELECT MAX(Po_Key) FROM PurchaseOrderHeader");
            Grid(list, "dgvPurchaseOrder", key, "PO_KEY");
            OnDialog<frmPurchaseOrderMaster>(frm => { Grid(frm, "dgvPoItemDetails").Rows.Cast<DataGridViewRow>().Single().Cells["PI_QTY"].Value = 3m; Ui.Click(frm, "btnSave"); });
            Assert.Equal("Record updated successfully.", Click(list, "btnEdit").Last);
            // Three units at 50 give a basic value of 150, and the total is 150 × 1.12 = 168. The
            // edit leaves three tax rows on the order.
            Assert.Equal("150.00/168.00/3", Q("SELECT CONCAT(Po_BasicVal, '/', Po_TotVal, '/', (SELECT COUNT(*) FROM TaxTransaction WHERE Tr_DocTyp = 3 AND Tr_DocKey = Po_Key)) FROM PurchaseOrderHeader WHERE Po_Key = @p0", key));
            OnDialog<frmPurchaseOrderMaster>(frm => { Assert.False(Ui.Field<Button>(frm, "btnSave").Enabled); Assert.Equal("168.00", Ui.Field<TextBox>(frm, "txtTotVal").Text); frm.Close(); });
            Click(list, "btnView");
            // Printing shows no message, so Ui.Click is used instead of Click. ReportRows then
            // checks the order's one line in the report and closes the viewer.
            Ui.Click(list, "btnPrintOriginal");
            Assert.Equal(1, ReportRows());
            Assert.Equal("Record deleted successfully.", Click(list, "btnDelete").Last);
            // Deleting the order removes the header, the items and the tax rows, so the three
            // counts add up to 0.
            Assert.Equal(0m, N("SELECT (SELECT COUNT(*) FROM PurchaseOrderHeader WHERE Po_Key = @p0) + (SELECT COUNT(*) FROM PurchaseOrderItem WHERE Pi_PoKey = @p0) + (SELECT COUNT(*) FROM TaxTransaction WHERE Tr_DocTyp = 3 AND Tr_DocKey = @p0)", key));
            main.Close();
        }

        [Theory]
        [InlineData("Purchase Indent", "SELECT Indd_shortCloseQty FROM PurchaseIndentDetail WHERE Indd_IndKey = @p0")]
        [InlineData("Purchase Order", "SELECT Pi_ShortCloseQty FROM PurchaseOrderItem WHERE Pi_PoKey = @p0")]
        public void ShortCloseTakesNoMoreThanThePendingQuantity(string type, string closed)
        {
            bool order = type == "Purchase Order";
            decimal key = order ? Order("Approve", ItemA, 10) : Indent("Approve", ItemA, 10);
            var main = TestEnv.Login();
            var frm = main.OpenForm("frmShortClose", "");
            Ui.Pump();
            Ui.Field<ComboBox>(frm, "cmbDocumentType").Text = type;
            var hc = Ui.Field<HelpControl>(frm, "hcNo");
            // The help control's data table has an Id column, and selecting the row with the
            // document's key loads its pending lines.
            hc.SelectRow(((DataTable)hc.DataSource).Select("Id = " + key)[0]);
            Ui.Pump();
            var grid = Grid(frm, "dgvPendingItemDetail");
            // Types into the editing control, then ends the edit, so the cell validation runs
            // before the pump.
            Action<string> type_in = q => { grid.CurrentCell = grid.Rows[0].Cells["SHORTCLOSEQTY"]; grid.BeginEdit(true); grid.EditingControl.Text = q; grid.EndEdit(); Ui.Pump(); };
            using (var msg = new Messages())
            {
                type_in("12");
                Assert.Equal("Short Close qty can't be more than 10.000", msg.Last);
                // The refused 12 resets the cell to 0 and leaves the row unticked, so the save
                // after it has no rows.
                Assert.Equal("0/False", Convert.ToDecimal(grid.Rows[0].Cells["SHORTCLOSEQTY"].Value).ToString("0") + "/" + grid.Rows[0].Cells["IND_SEL"].Value);
                Ui.Click(frm, "btnSave");
                Assert.Equal("No Rows Selected.", msg.Last);
                type_in("4");
                Ui.Click(frm, "btnSave");
                Assert.Equal("Record updated successfully.", msg.Last);
            }
            Assert.Equal(4m, N(closed, key));
            if (order)
            {
                // Closing 1 more brings the stored 4 to 5, so the automatic short close adds to
                // the earlier closed quantity rather than replacing it.
                Assert.True(((frmShortClose)frm).AUTOSHORT_CLOSE_OPERATION(key, 1, ItemA, 1m));
                Assert.Equal(5m, N(closed, key));
            }
            main.Close();
        }

        [Fact]
        public void ReturnTakesStockOutPostsItsLedgerAndIsEditedPrintedAndDeleted()
        {
            decimal invoice = Invoice(ItemA, 10);
            var main = TestEnv.Login();
            var list = main.OpenForm("frmPurchaseReturnList", "");
            Ui.Pump();
            OnDialog<frmPurchaseReturnMaster>(frm => ReturnLine(frm, invoice, "PUR-A", 4));
            Assert.Equal("Record saved successfully.", Click(list, "btnAdd").Last);
            decimal key = N("SELECT MAX(Prh_Id) FROM PurchaseReturnHeader");
            Func<object> state = () => Q("SELECT CONCAT(Prh_TotalAmount, (SELECT GROUP_CONCAT('/', Stk_Trans_Type, Stk_BatchNo, ' ', Stk_SalesQty) FROM Stock WHERE Stk_DocType = 5 AND Stk_DocKey = @p0), (SELECT GROUP_CONCAT('/', Act_Amount) FROM AccountTransaction WHERE Act_DocType = 5 AND Act_DocKey = @p0)) FROM PurchaseReturnHeader WHERE Prh_Id = @p0", key);
            // Four units at invoice rate 40 give 160, and 160 × 1.12 = 179.20. One D stock row
            // takes 4 of batch B1 out, and the ledger posts the same amount.
            Assert.Equal("179.20/DB1 4.000/179.20", state());
            Grid(list, "dgvPurchaseReturn", key, "Prh_Id");
            OnDialog<frmPurchaseReturnMaster>(frm => { Grid(frm, "dgvReturnItems").Rows[0].Cells["PRD_QTY"].Value = 10m; Ui.Click(frm, "btnSave"); });
            Assert.Equal("Record updated successfully.", Click(list, "btnEdit").Last);
            // After the edit to 10 units: 400 × 1.12 = 448.00. The stock and ledger rows are
            // updated, not added, because each is still listed once.
            Assert.Equal("448.00/DB1 10.000/448.00", state());
            Ui.Click(list, "btnPrintOriginal");
            Assert.Equal(1, ReportRows());
            Grid(list, "dgvPurchaseReturn", key, "Prh_Id");
            Assert.Equal("Record deleted successfully.", Click(list, "btnDelete").Last);
            // Deleting the return removes its stock rows, its ledger rows and the header.
            Assert.Equal(0m, N("SELECT (SELECT COUNT(*) FROM Stock WHERE Stk_DocType = 5 AND Stk_DocKey = @p0) + (SELECT COUNT(*) FROM AccountTransaction WHERE Act_DocType = 5 AND Act_DocKey = @p0) + (SELECT COUNT(*) FROM PurchaseReturnHeader WHERE Prh_Id = @p0)", key));
            main.Close();
        }

        [Theory]
        [InlineData("PUR-A", 4, "Return Qty of Purchase Drug A can't be more than 3 (bought on the invoice less returned).")]
        [InlineData("PUR-B", 1, "Purchase Drug B is not on this invoice.")]
        public void ReturnBeyondWhatTheInvoiceBoughtIsRefused(string code, decimal qty, string message)
        {
            decimal invoice = Invoice(ItemA, 10);
            var main = TestEnv.Login();
            var list = main.OpenForm("frmPurchaseReturnList", "");
            Ui.Pump();
            // A first return of 7 leaves 3 of the invoice's 10 that can still be returned, which
            // the refused 4 is checked against.
            OnDialog<frmPurchaseReturnMaster>(frm => ReturnLine(frm, invoice, "PUR-A", 7));
            Click(list, "btnAdd");
            decimal before = N("SELECT COUNT(*) FROM PurchaseReturnHeader");
            // The refused save leaves the form open, so it is closed here. Texts.First() reads the
            // first message shown.
            OnDialog<frmPurchaseReturnMaster>(frm => { ReturnLine(frm, invoice, code, qty); frm.Close(); });
            Assert.Equal(message, Click(list, "btnAdd").Texts.First());
            Assert.Equal(before, N("SELECT COUNT(*) FROM PurchaseReturnHeader"));
            main.Close();
        }
    }
}
