/*
 * Drives the stock screens opened from the main menu against the shared test database, then checks
 * both the grids and the rows written to Stock, StockBalance and AuditMaster. Helpers seed drugs
 * and stock rows directly. Each test then types into grid cells through the statically imported Ui
 * helpers and clicks the form's buttons, and OnHand reads the resulting balance per drug and
 * location. A click or key that opens a dialog modally is answered by OnModal, which has to be
 * armed before that click, because the click does not return until the dialog closes. xUnit builds
 * a new instance for each test, so each test gets its own message scope, and Dispose closes the
 * main window of the last Open.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ERPControls;
using Pos.Ui.Master;
using Pos.Ui.Master.CommonHelp;
using Xunit;
using static Pos.Tests.Ui;
using Excel = Microsoft.Office.Interop.Excel;

namespace Pos.Tests
{
    /// <summary>Opening stock, lists, adjustment, audit, transfer and the batch screens, opened from the main menu.</summary>
    public class StockTests : IDisposable
    {
        /// <summary>
        /// Reset runs once for the class and data is shared, so each test uses drug codes of its
        /// own and Shelf reuses one row.
        /// </summary>
        static StockTests() { TestEnv.Reset(); }

        #region Helpers
        /// <summary>
        /// A new scope comes with each test instance and is disposed with it.
        /// </summary>
        readonly Messages msg = new Messages();
        Pos.Ui.Account.frmMain main;

        public void Dispose()
        {
            // Only the window from the most recent Open is closed here.
            if (main != null) { main.Close(); }
            msg.Dispose();
        }

        Form Open(string name)
        {
            main = TestEnv.Login();
            // Looks for the item named "mnu" + form name among the drop-down items of every
            // top-level menu and clicks it; First throws when no such item exists.
            main.mnuMain.Items.Cast<ToolStripMenuItem>().SelectMany(m => m.DropDownItems.Cast<ToolStripItem>()).First(i => i.Name == "mnu" + name).PerformClick();
            Ui.Pump();
            // The click is expected to open exactly one MDI child with that Name; Single fails
            // otherwise.
            return main.MdiChildren.Single(f => f.Name == name);
        }

        static int Drug(string code)
        {
            // Every drug here gets purchase rate 10 and Mm_MaintainExp 1; the first opening-stock
            // test clears the flag for one drug.
            TestEnv.Exec("INSERT INTO MedicineMaster (Mm_Code, Mm_Name, Mm_PurRate, Mm_MaintainExp) VALUES (@p0, @p1, 10, 1)", code, "Drug " + code);
            // Looked up by code, which each test keeps unique.
            return Convert.ToInt32(TestEnv.Scalar("SELECT Mm_ID FROM MedicineMaster WHERE Mm_Code = @p0", code));
        }

        static int Shelf()
        {
            // Inserts SHELF only when it is absent, so every test that calls Shelf gets the same
            // location id.
            TestEnv.Exec("INSERT INTO LocationMaster (Lm_Code, Lm_Name) SELECT 'SHELF', 'Shelf' FROM DUAL WHERE NOT EXISTS (SELECT 1 FROM LocationMaster WHERE Lm_Code = 'SHELF')");
            return Convert.ToInt32(TestEnv.Scalar("SELECT Lm_Id FROM LocationMaster WHERE Lm_Code = 'SHELF'"));
        }

        static void Receive(int mm, string batch, decimal qty, string exp = "2028-01-31", int lm = 1, int docType = 6, string cd = "C")
        {
            // Books one stock row dated today, with mnf 2026-01-01, purchase rate 8 and MRP 12.
            // The defaults, doc type 6 with 'C', match what the opening-stock screen writes. cd
            // "D" takes quantity away: 8 in and 2 out leaves 6.
            TestEnv.Exec("INSERT INTO Stock (Stk_DocType, Stk_Date, Stk_Trans_Type, Stk_MmId, Stk_BatchNo, Stk_MnfDate, Stk_ExpDate, Stk_LmId, Stk_SalesQty, Stk_PurchaseRate, Stk_Mrp) VALUES (@p5, CURDATE(), @p6, @p0, @p1, '2026-01-01', @p2, @p3, @p4, 8, 12)", mm, batch, exp, lm, qty, docType, cd);
        }

        static decimal OnHand(int mm, int lm = 1)
        {
            // Sums StockBalance for one drug at one location and gives 0 when there are no rows;
            // lm defaults to 1, where Receive books by default.
            return Convert.ToDecimal(TestEnv.Scalar("SELECT IFNULL(SUM(Stk_SalesQty), 0) FROM StockBalance WHERE Stk_MmId = @p0 AND Stk_LmId = @p1", mm, lm));
        }

        static DataGridView Grid(Form f, string name) { return Ui.Field<DataGridView>(f, name); }

        static DataGridViewRow RowOf(DataGridView g, string col, int mm)
        {
            // Gives null when the drug has no row, which the conflict test checks after its save;
            // more than one matching row throws.
            return g.Rows.Cast<DataGridViewRow>().SingleOrDefault(r => Convert.ToInt32(r.Cells[col].Value) == mm);
        }

        static void Handler(Form f, string name, object args)
        {
            // Invokes the first non-public method whose name starts with name and passes the form
            // as sender, so a name prefix is enough.
            f.GetType().GetMethods(BindingFlags.NonPublic | BindingFlags.Instance).First(m => m.Name.StartsWith(name)).Invoke(f, new[] { f, args });
        }

        /// <summary>
        /// Editing actions for Type: Date sets the DateTimePicker that edits the cell, and Tick
        /// sets a check-box cell's edited value to true.
        /// </summary>
        static Action<DataGridView> Date(DateTime date) { return g => ((DateTimePicker)g.EditingControl).Value = date; }
        static readonly Action<DataGridView> Tick = g => ((IDataGridViewEditingCell)g.CurrentCell).EditingCellFormattedValue = true;

        /// <summary>Runs the action on the next modal form of type T (Form: Mono's file dialog) once it shows.</summary>
        static void OnModal<T>(Action<T> act) where T : Form
        {
            // The timer is only stopped, never disposed, and the action runs once on the first
            // visible modal T.
            var t = new Timer { Interval = 50 };
            t.Tick += (s, e) =>
            {
                // Requiring Modal keeps non-modal forms from matching, such as the main window
                // when T is Form.
                var f = Application.OpenForms.OfType<T>().FirstOrDefault(x => x.Visible && x.Modal);
                if (f != null) { t.Stop(); act(f); }
            };
            t.Start();
        }

        static void FileDialog(string path)
        {
            OnModal<Form>(f =>
            {
                // Types the path into the dialog's DropDown-style combo, then presses its Save or
                // Open button.
                f.Controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
                f.Controls.OfType<Button>().First(b => b.Text == "Save" || b.Text == "Open").PerformClick();
            });
        }

        /// <summary>A line typed into the new row: the drug picked from the code combo, then batch, qty and dates.</summary>
        static void OpeningRow(Form f, string code, string batch, decimal qty = 2, DateTime? mnf = null, int expYear = 2028)
        {
            var g = Grid(f, "dgvOpeningStockDetails");
            // The new row's index is read once, and every value below goes into that same row.
            int r = g.NewRowIndex;
            // Picking the code fills the drug's name and its expiry and location columns.
            Type(g, r, "Sm_MmCode", Pick(code));
            Type(g, r, "Stk_BatchNo", Text(batch));
            Type(g, r, "Sm_Qty", Text(qty));
            if (mnf != null) { Type(g, r, "Stk_MnfDate", Date(mnf.Value)); }
            // Expiry always falls on 10 February of expYear; the save moves it to that month's
            // last day.
            Type(g, r, "Stk_ExpDate", Date(new DateTime(expYear, 2, 10)));
        }

        static void PickDrug(Form f, int mm)
        {
            var hc = Ui.Field<HelpControl>(f, "hcMedicine");
            // Selects the row whose hc_MmID matches, which fills the form's grid with the drug's
            // batches.
            hc.SelectRow(((DataTable)hc.DataSource).Rows.Cast<DataRow>().Single(r => Convert.ToInt32(r["hc_MmID"]) == mm));
        }
        #endregion

        #region Opening stock
        [Fact]
        public void OpeningStockSavesEachRowWithMonthBoundDates()
        {
            int mm = Drug("OS1"), plain = Drug("OS7");
            // Without expiry tracking, this drug's line is saved with neither batch nor expiry.
            TestEnv.Exec("UPDATE MedicineMaster SET Mm_MaintainExp = 0 WHERE Mm_ID = @p0", plain);
            var frm = Open("frmOpeningStock");
            OpeningRow(frm, "OS1", "B1", 5, new DateTime(2026, 3, 15));
            Assert.Equal("Drug OS1", Grid(frm, "dgvOpeningStockDetails").Rows[0].Cells["Sm_MmName"].Value);
            // A drug without expiry after it takes no batch or dates from the line before.
            var g = Grid(frm, "dgvOpeningStockDetails");
            int r = g.NewRowIndex;
            Type(g, r, "Sm_MmCode", Pick("OS7"));
            Type(g, r, "Sm_Qty", Text(3));
            Ui.Click(frm, "btnSave");
            Assert.Equal("Record saved successfully.", msg.Last);
            // IFNULL turns the empty batch and the null expiry into "|-".
            Assert.Equal("|-", TestEnv.Scalar("SELECT CONCAT(IFNULL(Stk_BatchNo, ''), '|', IFNULL(Stk_ExpDate, '-')) FROM Stock WHERE Stk_MmId = @p0", plain));
            // After the save the grid is back to its single new row.
            Assert.Equal(1, Grid(frm, "dgvOpeningStockDetails").Rows.Count);
            var s = TestEnv.Query("SELECT * FROM Stock WHERE Stk_MmId = @p0", mm).Rows[0];
            // Dates are bound to the month: mnf 2026-03-15 is saved as 1 March 2026, and expiry
            // 2028-02-10 as 29 Feb 2028, the last day of that leap-year February.
            Assert.Equal(new object[] { 6, "B1", new DateTime(2026, 3, 1), new DateTime(2028, 2, 29), 5m, "C" },
                new[] { s["Stk_DocType"], s["Stk_BatchNo"], s["Stk_MnfDate"], s["Stk_ExpDate"], s["Stk_SalesQty"], s["Stk_Trans_Type"] });
        }

        [Fact]
        public void TheInsertedDateColumnsShowInPlaceAndAnAbandonedNewLineIsNotSaved()
        {
            int mm = Drug("OS6");
            var frm = Open("frmOpeningStock");
            var g = Grid(frm, "dgvOpeningStockDetails");
            // Checked by display order, not by column index: these four columns sit at display
            // positions 7 to 10.
            Assert.Equal(new[] { "Sm_MarketingBy", "Stk_MnfDate", "Stk_ExpDate", "Sm_Rate" }, g.Columns.Cast<DataGridViewColumn>().OrderBy(c => c.DisplayIndex).Skip(7).Take(4).Select(c => c.Name));
            OpeningRow(frm, "OS6", "B5", 2, new DateTime(2026, 3, 15));
            // Starts a second line and cancels it with Esc, then opens an edit in the new row's
            // batch cell and moves to row 0; only the first line may be saved.
            g.CurrentCell = g.Rows[g.NewRowIndex].Cells["Sm_MmCode"];
            g.BeginEdit(true);
            Press(g, Keys.Escape);
            g.CurrentCell = g.Rows[g.NewRowIndex].Cells["Stk_BatchNo"];
            g.BeginEdit(true);
            g.CurrentCell = g.Rows[0].Cells["Sm_Qty"];
            Ui.Pump();
            Ui.Click(frm, "btnSave");
            Assert.Equal("Record saved successfully.", msg.Last);
            // COUNT comes back from Scalar as a long, hence 1L.
            Assert.Equal(1L, TestEnv.Scalar("SELECT COUNT(*) FROM Stock WHERE Stk_MmId = @p0", mm));
        }

        [Fact]
        public void AnOpeningLineWithoutADrugKeepsTheFocusInTheGridWithOneMessage()
        {
            var frm = Open("frmOpeningStock");
            var g = Grid(frm, "dgvOpeningStockDetails");
            // A rate on the new line with no drug chosen.
            Type(g, g.NewRowIndex, "Sm_Rate", Text(10));
            g.Select();
            // Moving the focus out of the grid triggers the check.
            Field<TextBox>(frm, "txtStockNo").Select();
            Ui.Pump();
            // Exactly one message, and the focus stays in the grid on the code cell.
            Assert.Equal(new[] { "Must be enter drug code." }, msg.Texts);
            Assert.Same(g, frm.ActiveControl);
            Assert.Equal("Sm_MmCode", g.CurrentCell.OwningColumn.Name);
        }

        [Fact]
        public void DuplicateItemAndBatchIsRefusedInTheGridAndInTheDatabaseWhereverTheLineStands()
        {
            int mm = Drug("OS2"), mm2 = Drug("OS5");
            Receive(mm, "B1", 4);
            var frm = Open("frmOpeningStock");
            var g = Grid(frm, "dgvOpeningStockDetails");
            // Two identical lines: drug OS2, batch B2.
            OpeningRow(frm, "OS2", "B2", 1, DateTime.Today);
            OpeningRow(frm, "OS2", "B2", 1, DateTime.Today);
            // The second line is refused as it is typed, and its batch cell is emptied.
            Assert.Equal("BatchNo is already exist", msg.Last);
            Assert.Equal("", g.Rows[1].Cells["Stk_BatchNo"].Value);
            Ui.Click(frm, "btnClear");
            // Receive already put B1 of OS2 at location 1, and the line is set to Store, the name
            // the stock help shows for location 1.
            OpeningRow(frm, "OS2", "B1", 3, DateTime.Today);
            Type(g, 0, "Stk_LmId", Pick("Store"));
            // A valid line added after the clashing one.
            OpeningRow(frm, "OS5", "B9", 3, DateTime.Today);
            Ui.Click(frm, "btnSave");
            Assert.Equal("Opening stock of this drug and batch is already entered.", msg.Last);
            // The whole save is refused: OS2 keeps only the 4 received, and OS5 gets nothing even
            // though its line is valid.
            Assert.Equal(new[] { 4m, 0m }, new[] { OnHand(mm), OnHand(mm2) });
        }

        [Theory]
        [InlineData("mnf", "Please Select Mnf Date.")]
        [InlineData("exp", "Expiry Date Must be greater than manufactring date.")]
        [InlineData("mrp", "Please Enter MRP Greater then 0.")]
        [InlineData("qty", "Please Add Qty.")]
        public void AFailedSaveRollsBackTheRowsAlreadyWritten(string fault, string message)
        {
            // The fault is part of the codes, so each case has its own pair of drugs.
            int mm = Drug("OS3" + fault), mm2 = Drug("OS4" + fault);
            var frm = Open("frmOpeningStock");
            OpeningRow(frm, "OS3" + fault, "B1", 2, new DateTime(2026, 2, 10));
            // Only the second line is faulty: no mnf, an expiry in 2026, zero quantity, or MRP 0
            // set below.
            OpeningRow(frm, "OS4" + fault, "B1", fault == "qty" ? 0 : 2, fault == "mnf" ? (DateTime?)null : new DateTime(2026, 2, 10), fault == "exp" ? 2026 : 2028);
            if (fault == "mrp") { Type(Grid(frm, "dgvOpeningStockDetails"), 1, "Sm_MRP", Text(0)); }
            Ui.Click(frm, "btnSave");
            Assert.Equal(message, msg.Last);
            // Both drugs end at zero, so the valid first line was rolled back along with the
            // faulty one.
            Assert.Equal(0m, OnHand(mm) + OnHand(mm2));
        }

        [Fact]
        public void F3PicksItemsIntoTheOpeningGrid()
        {
            int mm = Drug("F31");
            var frm = Open("frmOpeningStock");
            // Armed before F3, because the item help opens modally and F3 returns only once it
            // closes.
            OnModal<FrmItemHelp>(h => { RowOf(Grid(h, "dgvItemHelp"), "ITM_ID", mm).Cells["IND_SEL"].Value = true; Ui.Click(h, "btnOk1"); });
            Press(Grid(frm, "dgvOpeningStockDetails"), Keys.F3);
            var row = Grid(frm, "dgvOpeningStockDetails").Rows[0];
            // The picked drug arrives with its name, maintain-expiry shown as YES, and location 1.
            Assert.Equal(new object[] { "Drug F31", "YES", 1 }, new[] { row.Cells["Sm_MmName"].Value, row.Cells["mm_MaintainExpStatus"].Value, row.Cells["Stk_LmId"].Value });
            Assert.Empty(msg.Texts);
        }

        [Fact]
        public void TheExportedTemplateImportsKnownCodesAndMismatchRowsAreRepaired()
        {
            int mm = Drug("XL1"), mm2 = Drug("XL2");
            // A drug of type 1 takes its sales rate out of the MRP, less the local tax (CGST 6 + SGST 6, not its IGST 12).
            TestEnv.Exec("UPDATE MedicineMaster SET Mm_MtmId = 1 WHERE Mm_ID = @p0", mm);
            // Tax ids 2, 3 and 4 at 6, 6 and 12. With MRP 112 the expected sales rate is 112 /
            // 1.12 = 100.
            TestEnv.Exec("INSERT INTO MedicineTaxMaster (Mtm_MmId, Mtm_TaxId, Mtm_TaxValue) VALUES (@p0, 2, 6), (@p0, 3, 6), (@p0, 4, 12)", mm);
            string path = Path.Combine(Path.GetTempPath(), "stock-" + Guid.NewGuid() + ".xlsx");
            var frm = Open("frmOpeningStock");
            // Armed before the export click, which shows the save dialog.
            FileDialog(path);
            Ui.Click(frm, "btnExportExcel");
            Assert.Equal("Format saved in Excel at location " + path, msg.Last);
            // The exported file holds a sheet named Opening Stock.
            Assert.Equal("Opening Stock", new Excel.Application().Workbooks.Open(path, null, null, null, null, null, null, null, null, null, null, null, null, null, null).Sheets[1].Name);
            var book = new Excel.Application().Workbooks.Add(null);
            Excel.Worksheet sheet = book.Sheets[1];
            double mnf = new DateTime(2026, 2, 10).ToOADate(), exp = new DateTime(2028, 3, 10).ToOADate();
            // A header and two rows. XL1 is a known code and NOPE is not. The dates are written as
            // OLE automation numbers.
            object[,] cells = { { "Code", "Mnf", "Exp", "Batch", "Qty", "Rate", "MRP" }, { "XL1", mnf, exp, "BX", 7, 12, 112 }, { "NOPE", mnf, exp, "BY", 3, 5, 9 } };
            for (int r = 0; r < 3; r++) { for (int c = 0; c < 7; c++) { sheet.Cells[r + 1, c + 1] = cells[r, c]; } }
            // SaveCopyAs overwrites the exported path, so the import reads this sheet.
            book.SaveCopyAs(path);
            FileDialog(path);
            Ui.Click(frm, "btnImport");
            File.Delete(path);
            // The import is expected to report this message and still leave XL1 in the opening
            // grid and NOPE in the mismatch grid.
            Assert.StartsWith("Value must be a Com object.", msg.Last);
            var row = Grid(frm, "dgvOpeningStockDetails").Rows[0];
            var bad = Grid(frm, "dgvMismatchDetail");
            // XL1's line holds quantity 7 and the sales rate 100 worked out from MRP 112.
            Assert.Equal(new object[] { mm, "BX", 7m, 100m }, new[] { row.Cells["Sm_MmId"].Value, row.Cells["Stk_BatchNo"].Value, row.Cells["Sm_Qty"].Value, row.Cells["Sm_Sales_Rate"].Value });
            Assert.Equal("NOPE", bad.Rows[0].Cells["Sm_MmCodeMissMatch"].Value);
            // Mapping the unknown code to XL2 and clicking Add moves the line into the opening
            // grid and empties the mismatch grid.
            Type(bad, 0, "Sm_MmCode1", Pick("XL2"));
            Ui.Click(frm, "btnAdd");
            Assert.Equal(0, bad.Rows.Count);
            Ui.Click(frm, "btnSave");
            Assert.Equal("Record saved successfully.", msg.Last);
            // 7 for XL1 plus 3 for the repaired line under XL2 gives 10.
            Assert.Equal(10m, Convert.ToDecimal(TestEnv.Scalar("SELECT SUM(Stk_SalesQty) FROM Stock WHERE Stk_MmId IN (@p0, @p1)", mm, mm2)));
        }

        [Fact]
        public void TheRegisterListsTheOpeningStockAndPrintsIt()
        {
            int mm = Drug("RG1");
            Receive(mm, "R1", 6);
            var frm = Open("frmOpeningStock");
            // Filled by the dialog handlers, which run during the click below.
            DataGridView shown = null, printed = null;
            OnModal<frmOpeningStockReport>(rep =>
            {
                shown = Grid(rep, "dgvDetail");
                // The viewer handler is armed inside the report handler, before Print opens the
                // viewer. It records the printed grid and closes the viewer.
                OnModal<Pos.Ui.Report.frmReportViewer>(v => { printed = v.Controls.Find("dgvDataSet1", true).OfType<DataGridView>().Single(); v.Close(); });
                Ui.Click(rep, "btnPrint");
                rep.Close();
            });
            Ui.Click(frm, "btnViewOS");
            // 6 is the quantity received.
            Assert.Equal(6m, RowOf(shown, "Stk_MmId", mm).Cells["QTY"].Value);
            // The print carries as many rows as the report shows.
            Assert.Equal(shown.Rows.Count, printed.Rows.Count);
            Assert.Empty(msg.Texts);
        }

        [Fact]
        public void StockListsShowBatchStockAndOpeningOrAdjustmentLines()
        {
            int mm = Drug("LS1");
            Receive(mm, "L1", 8);
            // Doc type 14 with 'D' takes 2 out of the 8 received.
            Receive(mm, "L1", 2, docType: 14, cd: "D");
            var row = RowOf(Grid(Open("frmOpeningStockList"), "dgvDetail"), "Item_Id", mm);
            // Stock is 8 - 2 = 6, and the purchase total is 6 × purchase rate 8 = 48.
            Assert.Equal(new object[] { 6m, 48m }, new[] { row.Cells["Item_Stock"].Value, row.Cells["PURCHASE_Total"].Value });
            var adj = Open("frmAdjustOpeningList");
            // Index 1 of the document-type combo lists the doc-14 line, with the debit shown as
            // -2.
            Ui.Field<ComboBox>(adj, "cmbDocumentType").SelectedIndex = 1;
            Assert.Equal(-2m, RowOf(Grid(adj, "dgvDetail"), "Stk_MmId", mm).Cells["QTY"].Value);
            Assert.Empty(msg.Texts);
        }
        #endregion

        #region Adjustment and audit
        [Theory]
        [InlineData("Dr", 7)]
        [InlineData("Cr", 13)]
        public void StockAdjustmentBooksTheQuantityOutOrIn(string crDr, decimal after)
        {
            // crDr is part of the code, so each case has its own drug.
            int mm = Drug("AD" + crDr);
            Receive(mm, "A1", 10);
            var frm = Open("frmStockAdjustment");
            PickDrug(frm, mm);
            var g = Grid(frm, "dgvStockAdjustment");
            // Values go straight into the cells, without edit mode.
            g.Rows[0].Cells["AdjustQty"].Value = 3m;
            g.Rows[0].Cells["AM_CrDr"].Value = crDr;
            Ui.Click(frm, "btnSave");
            Assert.Equal("Record saved successfully.", msg.Last);
            // Dr takes 3 out of 10 and leaves 7; Cr adds 3 for 13.
            Assert.Equal(after, OnHand(mm));
            // After a save the grid is empty, so saving again gets the details message.
            Ui.Click(frm, "btnSave");
            Assert.Equal("Please Add Details For Adjust Stock.", msg.Last);
        }

        [Fact]
        public void ARefusedStockOutAmongGoodLinesSavesNoLine()
        {
            int mm = Drug("AD4");
            // Three batches of 20 each, 60 in all.
            foreach (string batch in new[] { "A1", "A2", "A3" }) { Receive(mm, batch, 20); }
            var frm = Open("frmStockAdjustment");
            PickDrug(frm, mm);
            var g = Grid(frm, "dgvStockAdjustment");
            // A1 gives out 50 of its 20; A2 and A3 take 3 in.
            for (int r = 0; r < 3; r++)
            {
                Type(g, r, "AdjustQty", Text(r == 0 ? 50 : 3));
                Type(g, r, "AM_CrDr", Pick(r == 0 ? "Dr" : "Cr"));
            }
            Ui.Click(frm, "btnSave");
            Assert.Equal("Record not saved.", msg.Last);
            // All 60 remain, so the two valid Cr lines were not saved either.
            Assert.Equal(60m, OnHand(mm));
        }

        [Fact]
        public void F3StockHelpAddsBatchesToTheAdjustment()
        {
            int mm = Drug("AD3");
            Receive(mm, "H1", 5);
            var frm = Open("frmStockAdjustment");
            // Ticks the drug's batch in the stock help and confirms; armed before F3 opens the
            // help.
            OnModal<frmStockHelp>(h => { RowOf(Grid(h, "dgvStockAdjust"), "Stk_MmId", mm).Cells["Chk"].Value = true; Ui.Click(h, "btnOk1"); });
            Press(Grid(frm, "dgvStockAdjustment"), Keys.F3);
            Assert.Equal("H1", RowOf(Grid(frm, "dgvStockAdjustment"), "Stk_MmId", mm).Cells["Stk_BatchNo"].Value);
            // Backspace in the empty medicine field empties the lines, so the batch can be picked again.
            Press(Ui.Field<TextBox>(Ui.Field<HelpControl>(frm, "hcMedicine"), "txtCode"), Keys.Back);
            Assert.Equal(0, Grid(frm, "dgvStockAdjustment").Rows.Count);
            OnModal<frmStockHelp>(h => { RowOf(Grid(h, "dgvStockAdjust"), "Stk_MmId", mm).Cells["Chk"].Value = true; Ui.Click(h, "btnOk1"); });
            Press(Grid(frm, "dgvStockAdjustment"), Keys.F3);
            // After the lines are cleared, the same batch can be picked a second time.
            Assert.Equal("H1", RowOf(Grid(frm, "dgvStockAdjustment"), "Stk_MmId", mm).Cells["Stk_BatchNo"].Value);
            Assert.Empty(msg.Texts);
        }

        [Fact]
        public void AnAuditIsSavedEditedAndThenAdjusted()
        {
            int mm = Drug("AU1");
            Receive(mm, "U1", 10);
            var list = Open("frmAuditList");
            // btnAdd on the list opens frmAudit modally; the handler fills a Dr line of 4 and
            // saves it.
            OnModal<frmAudit>(a =>
            {
                PickDrug(a, mm);
                var g = Grid(a, "dgvAuditDetail");
                g.Rows[0].Cells["Am_Qty"].Value = 4m;
                g.Rows[0].Cells["Am_CrDr"].Value = "Dr";
                Ui.Click(a, "btnSave");
            });
            Ui.Click(list, "btnAdd");
            Assert.Equal("Record saved successfully.", msg.Last);
            // The new audit is the list's first row.
            int id = Convert.ToInt32(Grid(list, "dgvAudit").Rows[0].Cells["Am_Id"].Value);
            // The double-click below reopens that audit, and this handler lowers the quantity to 3
            // and saves it as an update.
            OnModal<frmAudit>(a => { Grid(a, "dgvAuditDetail").Rows[0].Cells["Am_Qty"].Value = 3m; Ui.Click(a, "btnSave"); });
            Handler(list, "dgvAudit_CellDoubleClick", new DataGridViewCellEventArgs(0, 0));
            Assert.Equal("Record updated successfully.", msg.Last);
            var adj = Open("frmStockAdjustment");
            // Search opens the drug-audit help, and OK brings the audit into the adjustment grid.
            OnModal<frmDrugAuditHelp>(h => Ui.Click(h, "btnOk"));
            Ui.Click(adj, "btnSearch");
            Assert.Equal(3m, RowOf(Grid(adj, "dgvStockAdjustment"), "Stk_MmId", mm).Cells["AdjustQty"].Value);
            Ui.Click(adj, "btnSave");
            // Stock is still 10 before the adjustment, because saving the audit did not move it;
            // the adjustment books 3 out for 7 and marks the audit Adjusted.
            Assert.Equal(new object[] { 7m, "Adjusted" }, new[] { OnHand(mm), TestEnv.Scalar("SELECT Am_Status FROM AuditMaster WHERE Am_Id = @p0", id) });
        }

        [Fact]
        public void F3StockHelpPicksShowAndSaveInTheAudit()
        {
            int mm = Drug("AU2"), shelf = Shelf();
            // The stock sits only at Shelf, not at location 1.
            Receive(mm, "U2", 6, lm: shelf);
            var list = Open("frmAuditList");
            string shown = null;
            OnModal<frmAudit>(a =>
            {
                var g = Grid(a, "dgvAuditDetail");
                // Ticks the drug's row in the help through an edit of Chk, then presses OK.
                OnModal<frmStockHelp>(h => { var hg = Grid(h, "dgvStockAdjust"); Type(hg, RowOf(hg, "Stk_MmId", mm).Index, "Chk", Tick); Ui.Click(h, "btnOk1"); });
                Press(g, Keys.F3);
                // Read inside the handler, while the audit dialog is still open.
                shown = string.Join(" ", new[] { "Am_MmCode", "Am_MmBatchNo", "Am_Location", "Am_Stock" }.Select(c => g.Rows[0].Cells[c].FormattedValue));
                Type(g, 0, "Am_Qty", Text(2));
                Ui.Click(a, "btnSave");
            });
            Ui.Click(list, "btnAdd");
            // The line shows the batch, the location name Shelf, and stock 6.000.
            Assert.Equal("AU2 U2 Shelf 6.000", shown);
            Assert.Equal("Record saved successfully.", msg.Last);
            var saved = TestEnv.Query("SELECT Am_MmBatchNo, Am_LmId, Am_Qty, Am_CrDr FROM AuditMaster WHERE Am_MmId = @p0", mm).Rows[0];
            // Saved at the shelf's id with quantity 2 and Cr, although the test never chose a
            // direction.
            Assert.Equal(new object[] { "U2", shelf, 2m, "Cr" }, new object[] { saved[0], Convert.ToInt32(saved[1]), saved[2], saved[3] });
        }
        #endregion

        #region Transfer
        [Fact]
        public void StockTransferMovesTheQuantityToThePickedLocation()
        {
            int mm = Drug("TR1"), shelf = Shelf();
            // RACK is inserted without a guard; no other test in this class adds it.
            TestEnv.Exec("INSERT INTO LocationMaster (Lm_Code, Lm_Name) VALUES ('RACK', 'Rack')");
            Receive(mm, "T1", 10);
            var frm = Open("frmStockTransfer");
            var g = Grid(frm, "dgvStockTransfer");
            int r = RowOf(g, "Stk_MmId", mm).Index;
            // Before anything is picked, the line's to-location shows Rack.
            Assert.Equal("Rack", g.Rows[r].Cells["Mm_ToLocation"].FormattedValue);
            Type(g, r, "TransferQty", Text(4));
            Type(g, r, "Mm_ToLocation", Pick("Shelf"));
            // The combo is still being edited when Save reloads the grid; then the refreshed grid is clicked.
            g.CurrentCell = g.Rows[r].Cells["Mm_ToLocation"];
            g.BeginEdit(true);
            Ui.Click(frm, "btnSave");
            g.CurrentCell = g.Rows[0].Cells["TransferQty"];
            Assert.Equal("Record saved successfully.", msg.Last);
            // 10 - 4 = 6 stay at location 1, and 4 reach the shelf.
            Assert.Equal(new[] { 6m, 4m }, new[] { OnHand(mm), OnHand(mm, shelf) });
        }

        [Fact]
        public void ARefusedStockOutRollsTheTransferBack()
        {
            int mm = Drug("TR2"), shelf = Shelf();
            Receive(mm, "T2", 3);
            var frm = Open("frmStockTransfer");
            var row = RowOf(Grid(frm, "dgvStockTransfer"), "Stk_MmId", mm);
            // 5 is more than the 3 on hand.
            Type(Grid(frm, "dgvStockTransfer"), row.Index, "TransferQty", Text(5));
            Assert.Equal("Please Enter Valid Qty.", msg.Last);
            // The refused quantity is reset to 0, stored as a double.
            Assert.Equal(0d, row.Cells["TransferQty"].Value);
            // A debit of 2 after the grid loaded leaves 1 in stock, so the 2 typed next passes the
            // grid's check but not the save.
            Receive(mm, "T2", 2, cd: "D");
            Type(Grid(frm, "dgvStockTransfer"), row.Index, "TransferQty", Text(2));
            Ui.Click(frm, "btnSave");
            Assert.Equal("Record not saved.", msg.Last);
            // Rolled back: 1 stays at location 1 and nothing reaches the shelf.
            Assert.Equal(new[] { 1m, 0m }, new[] { OnHand(mm), OnHand(mm, shelf) });
            // Reloading through the Load handler raises no new message.
            Handler(frm, "frmStockTranfer_Load", EventArgs.Empty);
            Assert.Equal("Record not saved.", msg.Last);
        }
        #endregion

        #region Batch screens
        [Fact]
        public void ABatchGetsItsManufacturer()
        {
            int mm = Drug("BM1");
            Receive(mm, "M1", 1);
            var frm = Open("frmAddManufactureToBatch");
            // Typing a manufacturer name into the cell saves it at once, without any Save click.
            Type(Grid(frm, "dgvMain"), RowOf(Grid(frm, "dgvMain"), "MBM_MM_ID", mm).Index, "MBM_MANU_NAME", Text("Acme Pharma"));
            Assert.Equal("Record updated successfully.", msg.Last);
            Assert.Equal("Acme Pharma", TestEnv.Scalar("SELECT MBM_MANU_NAME FROM DrugManufatureDetail WHERE MBM_MM_ID = @p0 AND MBM_BATCH_NO = 'M1'", mm));
            // The name is also added to the form's autocomplete collection.
            Assert.Contains("Acme Pharma", Ui.Field<AutoCompleteStringCollection>(frm, "man_Collection").Cast<string>());
        }

        [Fact]
        public void AConflictingBatchTakesTheTickedDatesAndRefusesAClearedOrMistypedOne()
        {
            int mm = Drug("BC1");
            // The same batch C1 with two expiries at two locations makes it a conflict.
            Receive(mm, "C1", 1, "2027-05-31");
            Receive(mm, "C1", 1, "2028-06-30", Shelf());
            var frm = Open("frmResolveConflictBatch");
            var g = Grid(frm, "dgvMain");
            var rows = g.Rows.Cast<DataGridViewRow>().Where(x => Convert.ToInt32(x.Cells["Stk_MmId"].Value) == mm).ToList();
            Assert.Equal(2, rows.Count);
            // The ticked row is the one whose dates the batch takes.
            Type(g, rows[1].Index, "CHK", Tick);
            Type(g, rows[1].Index, "Stk_ExpDate", Text(""));
            Ui.Click(frm, "btnSave");
            // With its expiry cleared, the save is refused and both expiries remain.
            Assert.Equal("Please Exp. Date", msg.Last);
            Assert.Equal(2L, TestEnv.Scalar("SELECT COUNT(DISTINCT Stk_ExpDate) FROM Stock WHERE Stk_MmId = @p0", mm));
            // A date typed as text: the form's own check answers, and the cell keeps its edit until Esc.
            g.CurrentCell = rows[1].Cells["Stk_MnfDate"];
            g.BeginEdit(true);
            g.EditingControl.Text = "abc";
            Press(g, Keys.Tab);
            Assert.Equal("Please Enter Valid Date", msg.Last);
            Assert.True(g.IsCurrentCellInEditMode && g.CurrentCell.OwningColumn.Name == "Stk_MnfDate");
            Press(g, Keys.Escape);
            Type(g, rows[1].Index, "Stk_ExpDate", Text(new DateTime(2028, 6, 10).ToShortDateString()));
            Ui.Click(frm, "btnSave");
            // 10 June 2028 is saved as 30 June 2028, the last day of the month, leaving one
            // distinct expiry for the drug.
            Assert.Equal(new DateTime(2028, 6, 30), TestEnv.Scalar("SELECT DISTINCT Stk_ExpDate FROM Stock WHERE Stk_MmId = @p0", mm));
            // Once resolved, the batch no longer appears in the grid.
            Assert.Null(RowOf(g, "Stk_MmId", mm));
        }

        [Fact]
        public void AMistypedDateRefusedWhenTheFocusLeavesTheGridIsToldOnce()
        {
            int mm = Drug("BC2");
            Receive(mm, "C2", 1, "2027-05-31");
            Receive(mm, "C2", 1, "2028-06-30", Shelf());
            var frm = Open("frmResolveConflictBatch");
            var g = Grid(frm, "dgvMain");
            // The drug's last row is the Shelf one.
            int r = g.Rows.Cast<DataGridViewRow>().Last(x => Convert.ToInt32(x.Cells["Stk_MmId"].Value) == mm).Index;
            Type(g, r, "CHK", Tick);
            g.CurrentCell = g.Rows[r].Cells["Stk_ExpDate"];
            g.Focus();
            g.BeginEdit(true);
            g.EditingControl.Text = "abc";
            // The focus leaves the grid while the bad text is still in the editor.
            Ui.Field<Button>(frm, "btnSave").Focus();
            Ui.Pump();
            // Only one message is shown, and the editor stays in the expiry cell.
            Assert.Equal(new[] { "Please Enter Valid Date" }, msg.Texts);
            Assert.True(g.IsCurrentCellInEditMode && g.CurrentCell.OwningColumn.Name == "Stk_ExpDate");
        }
        #endregion
    }
}
