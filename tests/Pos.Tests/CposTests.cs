/*
 * Drives the cPOS sync screens end to end against a CposServer process run under mono on a free
 * loopback port, with its own JSON state file. The constructor picks the port, starts the server,
 * waits for its first output line, saves the StoreMaster columns the tests overwrite, points
 * CposApi at the server and logs in. Dispose undoes all of that in reverse. Each test opens a
 * screen from the main form and triggers a job, either by pressing a button or by calling a public
 * method through reflection. It then checks the status label, the local tables, the server's state
 * file and ModuleExecutionTime.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Pos.Tests
{
    /// <summary>
    /// The cPOS screens against the central-server stand-in (stubs/CposServer) started on a free port with a
    /// fresh state file; StoreMaster points at it and names the builds it offers (so the login's update check
    /// only logs).
    /// </summary>
    public class CposTests : IDisposable
    {
        /// <summary>
        /// Runs once, before the first test of this class, so every test here starts from the
        /// database as TestEnv.Reset leaves it. Later tests in the class see earlier tests' changes
        /// unless those tests clean up.
        /// </summary>
        static CposTests() { TestEnv.Reset(); }

        /// <summary>
        /// Climbs three folders up from the test binaries; the stubs/CposServer paths below are
        /// resolved from here, so the build output must stay three levels below the folder that
        /// holds stubs.
        /// </summary>
        static readonly string Root = Path.GetFullPath(Path.Combine(Application.StartupPath, "..", "..", ".."));
        /// <summary>
        /// xUnit makes a new instance per test, so each test gets its own GUID-named state file and
        /// never sees another test's uploads.
        /// </summary>
        readonly string state = Path.Combine(Path.GetTempPath(), "cpos-state-" + Guid.NewGuid().ToString("N") + ".json");
        /// <summary>
        /// The mono process running the server; its standard output is read once at startup and
        /// again by the OTP test to find the code it printed.
        /// </summary>
        readonly Process server;
        readonly string api;
        readonly object[] saved;
        readonly Pos.Ui.Account.frmMain main;

        public CposTests()
        {
            // Port 0 lets the OS choose a free loopback port. The listener is stopped right after
            // reading it, so the server process can bind that same port.
            var free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            api = "http://127.0.0.1:" + ((IPEndPoint)free.LocalEndpoint).Port + "/";
            free.Stop();
            // Passes the server its port, seed data file and state file path, with the paths
            // quoted so spaces survive. UseShellExecute must be false for RedirectStandardOutput
            // to work.
            server = Process.Start(new ProcessStartInfo("mono", string.Format("\"{0}\" {1} \"{2}\" \"{3}\"",
                Path.Combine(Root, "stubs/CposServer/bin/CposServer.exe"), new Uri(api).Port,
                Path.Combine(Root, "stubs/CposServer/data.json"), state)) { UseShellExecute = false, RedirectStandardOutput = true });
            // Blocks until the server prints its first line, taken as the sign it is listening;
            // the login below talks to it, so this read must come first.
            server.StandardOutput.ReadLine();
            // Rows[0] needs StoreMaster to have at least one row; the UPDATEs in this class have
            // no WHERE and change every row.
            saved = TestEnv.Query("SELECT CposApi, CurrentExeId, CurrentAuId, Store_Code, Store_Name, Store_Address1, Store_MobNo, Store_Email, IsForDpos FROM StoreMaster").Rows[0].ItemArray;
            // Runs before Login so the login already sees the server's address and these build
            // ids.
            TestEnv.Exec("UPDATE StoreMaster SET CposApi = @p0, CurrentExeId = 2, CurrentAuId = 2", api);
            // The logged-in main form; every screen in these tests is opened through its OpenForm.
            main = TestEnv.Login();
        }

        public void Dispose()
        {
            // The main form is closed first, then the server is killed. StoreMaster is restored
            // even for columns a test changed (Store_Code, IsForDpos, CposApi).
            main.Close();
            server.Kill();
            TestEnv.Exec("UPDATE StoreMaster SET CposApi = @p0, CurrentExeId = @p1, CurrentAuId = @p2, Store_Code = @p3, Store_Name = @p4, "
                + "Store_Address1 = @p5, Store_MobNo = @p6, Store_Email = @p7, IsForDpos = @p8", saved);
            // File.Delete does not throw when the file is absent, which matters after the
            // failed-answer test, where the server never writes it.
            File.Delete(state);
        }

        static T Get<T>(object form, string name)
        {
            // The field is looked up on frmSync itself with NonPublic|Instance, so the name must
            // be a field declared on frmSync; a wrong name makes GetField return null and this
            // line throw.
            return (T)typeof(Pos.cPOSSync.frmSync).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        /// <summary>Opens the sync screen from the menu, clicks the button (shown, as some start hidden), returns the status line.</summary>
        string Sync(string button)
        {
            var frm = main.OpenForm("frmcPOSSync", null);
            Assert.IsType<Pos.Ui.cPOS.frmcPOSSync>(frm);
            var btn = Get<Button>(frm, button);
            // PerformClick raises Click only when the button can be selected, which needs it
            // visible.
            btn.Visible = true;
            btn.PerformClick();
            // Lets queued UI work run before the status label is read.
            Ui.Pump();
            string text = Get<Label>(frm, "lblMsg").Text;
            // Closing here makes each Sync call open a fresh form, so two calls in one test each
            // read their own status.
            frm.Close();
            return text;
        }

        /// <summary>
        /// Each row gives: whether to act as the distributor side, the button, a query, its
        /// expected text, and the status message (null skips the message check). For example,
        /// btnDispatchDetail expects the two batches joined in Sid_SrNo order.
        /// </summary>
        [Theory]
        [InlineData(false, "btnMedicineMaster", "SELECT COUNT(*) FROM MedicineMaster m JOIN MedicineGroupMaster g ON g.Mgm_ID = m.Mm_MgmId WHERE g.Mgm_Code = 'G002'", "1", "Medicine Data Sync. Successfull.")]
        [InlineData(false, "btnAllMedicineMaster", "SELECT Mm_Schedule FROM MedicineMaster WHERE Mm_Code = 'MED0002'", "H", "All Medicine Data Sync. Successfull.")]
        [InlineData(false, "btnUom", "SELECT Uom_Name FROM UomMaster WHERE Uom_Code = 'BTL'", "Bottle", "UOM Data Sync. Successfull.")]
        [InlineData(false, "btnMedicineGroup", "SELECT Mgm_Name FROM MedicineGroupMaster WHERE Mgm_Code = 'G003'", "Cough and Cold", null)]
        [InlineData(false, "btnMedicineCategory", "SELECT Mcm_Name FROM MedicineCategoryMaster WHERE Mcm_Code = 'C003'", "Syrup", null)]
        [InlineData(false, "btnDispatchDetail", "SELECT GROUP_CONCAT(Sid_Batch_No ORDER BY Sid_SrNo) FROM DispatchDetail WHERE Sid_Sih_Key = 1", "PCM2402A,AMX2401B", "Dispatch Data Sync. Successfull.")]
        [InlineData(false, "btnGetDistributer", "SELECT CONCAT(v.Vendor_Name, '|', a.VendAdd_GstNo, '|', l.Lm_GroupId) FROM VendorMaster v JOIN VendorAddMaster a ON a.VendAdd_VendorId = v.Vendor_ID JOIN LedgerMaster l ON l.Lm_Id = v.Vendor_Ledger_id WHERE v.Vendor_Code = 'DIST00001'", "Shree Pharma Distributors|27AAFCS9876K1Z2|30", "Distributer Data Sync. Successfull.")]
        [InlineData(false, "btnGetStockOut", "SELECT CONCAT(h.tStoh_cStoh_From, '|', d.tStod_BatchNo, '|', DATE(d.tStod_ExpDate)) FROM StockOutHeader_Temp h JOIN StockOutDetail_Temp d ON d.tStod_tStoh_Key = h.tStoh_Key", "DIST00001|CSY2402C|2026-01-31", "Get StockOut Sync. Successfull.")]
        [InlineData(true, "btnGetStores", "SELECT CONCAT(p.Pm_Fullname, '|', l.Lm_GroupId) FROM PatientMaster p JOIN LedgerMaster l ON l.Lm_Id = p.Pm_Ledger_Id WHERE p.StoreCode = 'PMBJK00001'", "Janaushadhi Kendra Andheri|46", "Stores Data Sync. Successfull.")]
        [InlineData(true, "btnGetStorePO", "SELECT COUNT(*) FROM PurchaseOrderItem i JOIN PurchaseOrderHeader h ON h.Po_Key = i.Pi_PoKey WHERE h.PO_Store_Code = 'PMBJK00001'", "2", "Store PO Data Sync. Successfull.")]
        public void MastersAndServerDocumentsComeDownIntoTheLocalTables(bool dpos, string button, string check, string expected, string message)
        {
            // Distributor-side jobs need this store to carry the distributor's code and IsForDpos;
            // Dispose puts both back.
            if (dpos) { TestEnv.Exec("UPDATE StoreMaster SET Store_Code = 'DIST00001', IsForDpos = 1"); }
            string text = Sync(button);
            if (message != null) { Assert.Equal(message, text); }
            // Convert.ToString lets one string column of expectations cover counts and text alike;
            // a COUNT(*) of 2 becomes "2".
            Assert.Equal(expected, Convert.ToString(TestEnv.Scalar(check)));
        }

        // Local rows not yet sent: each job posts them and marks them sent; the stand-in keeps what it got.
        const string Sale = "INSERT INTO PatientMaster (Pm_Fullname) VALUES ('Asha Rao'); INSERT INTO SalesInvoiceHeader (Sih_No, Sih_Date) VALUES (41, NOW()); "
            + "INSERT INTO SalesInvoiceDetail (Sid_Sih_Key, Sid_Mm_Id) VALUES (LAST_INSERT_ID(), 1)";
        /// <summary>
        /// Sums unsynced invoice headers and unsynced patients, because the Sale script adds one of
        /// each; a successful sales job must bring it to 0.
        /// </summary>
        const string Unsent = "SELECT (SELECT COUNT(*) FROM SalesInvoiceHeader WHERE Sih_SynchStatus = 0) + (SELECT COUNT(*) FROM PatientMaster WHERE Pm_IsSync = 0)";
        /// <summary>
        /// Each script inserts a header, then a detail row tied to it through LAST_INSERT_ID. That
        /// value is per connection, so a script must run as one Exec batch.
        /// </summary>
        const string Po = "INSERT INTO PurchaseOrderHeader (Po_No, Po_Date) VALUES (42, NOW()); INSERT INTO PurchaseOrderItem (Pi_PoKey, Pi_SrNo, Pi_ItemId) VALUES (LAST_INSERT_ID(), 1, 1)";
        const string Pr = "INSERT INTO PurchaseReturnHeader (Prh_No, Prh_Date) VALUES (43, NOW()); INSERT INTO PurchaseReturnDetail (Prd_PrhId, Prd_SrNo, Prd_MmId) VALUES (LAST_INSERT_ID(), 1, 1)";
        const string Sr = "INSERT INTO SalesReturnHeader (Srh_No, Srh_Date, Srh_SihKey) VALUES (44, NOW(), 1); INSERT INTO SalesReturnDetail (Srd_SrhId, Srd_MmId) VALUES (LAST_INSERT_ID(), 1)";
        const string So = "INSERT INTO StockOutHeader (Stoh_Date, Stoh_To) VALUES (NOW(), 'DIST00001'); INSERT INTO StockOutDetail (Stod_StohKey, Stod_MmId) VALUES (LAST_INSERT_ID(), 1)";
        const string Ope = "INSERT INTO OpeningSalesPurchase (Ope_FromDate, Ope_ToDate, Ope_SalesAmt) VALUES ('2020-04-01', '2021-03-31', 4400)";

        /// <summary>
        /// job is a button name or a public frmSync method name; module is the Module_Id the job
        /// stamps in ModuleExecutionTime; kept is a JSON key that must appear in the server's state
        /// file.
        /// </summary>
        [Theory]
        [InlineData("btnSalesDetail", 5, Sale, Unsent, "PosSalesDetails", "Sales Detail Sync. Successfull.")]
        [InlineData("btnPurchaseOrder", 4, Po, "SELECT COUNT(*) FROM PurchaseOrderHeader WHERE Po_SynchStatus = 0", "poDetails", "Purchase Order Sync. Successfull.")]
        [InlineData("PurchaseReturnSynch", 4, Pr, "SELECT COUNT(*) FROM PurchaseReturnHeader WHERE Prh_SynchStatus = 0", "prDetails", "Purchase Return Sync. Successfull.")]
        [InlineData("SalesReturnSynch", 5, Sr, "SELECT COUNT(*) FROM SalesReturnHeader WHERE Srh_SynchStatus = 0", "PosSalesReturnDetails", "Sales Return Sync. Successfull.")]
        [InlineData("btnStockOut", 4, So, "SELECT COUNT(*) FROM StockOutHeader WHERE Stoh_IsSync = 0", "StockOutDetail", "StockOut Sync. Successfull.")]
        [InlineData("btnOpeningSalesPurchase", 6, Ope, "SELECT COUNT(*) FROM OpeningSalesPurchase WHERE Ope_IsSync = 0", "openings", "Opening Sales/Purchase Data Sync. Successfull.")]
        public void LocalDocumentsGoUpAndAreMarkedSent(string job, int module, string rows, string unsent, string kept, string message)
        {
            TestEnv.Exec(rows);
            string text;
            // Names starting with btn go through Sync. The others are methods called directly on a
            // frmSync, because they have no button to click.
            if (job.StartsWith("btn")) { text = Sync(job); }
            else
            {
                var frm = (Pos.cPOSSync.frmSync)main.OpenForm("frmcPOSSync", null);
                // GetMethod without binding flags finds only public methods, and null means no
                // arguments, so these jobs must be public and parameterless.
                typeof(Pos.cPOSSync.frmSync).GetMethod(job).Invoke(frm, null);
                text = Get<Label>(frm, "lblMsg").Text;
            }
            Assert.Equal(message, text);
            // The 0L is long because the COUNT(*) scalar comes back boxed as a long; an int 0
            // would not be equal to it.
            Assert.Equal(0L, TestEnv.Scalar(unsent));
            // Quoting the key matches it as a whole JSON string, not as part of a longer name.
            Assert.Contains("\"" + kept + "\"", File.ReadAllText(state));
            // Exactly one row for this module must carry a time within the last minute of the
            // database clock.
            Assert.Equal(1L, TestEnv.Scalar("SELECT COUNT(*) FROM ModuleExecutionTime WHERE Module_Id = @p0 AND Execution_Time > NOW() - INTERVAL 1 MINUTE", module));
        }

        [Fact]
        public void AnOrderTheStorePostedReadsBackPending()
        {
            // The store's first order takes key 1, the key of the seed's approved order in the stand-in.
            TestEnv.Exec("DELETE FROM PurchaseOrderItem; DELETE FROM PurchaseOrderHeader; ALTER TABLE PurchaseOrderHeader AUTO_INCREMENT = 1; " + Po);
            // The order must be posted first, so the status download has something of this store's
            // to report.
            Assert.Equal("Purchase Order Sync. Successfull.", Sync("btnPurchaseOrder"));
            Assert.Equal("PO Status Data Sync. Successfull.", Sync("btnPoStatus"));
            // Po_No 42 comes from the Po script and is compared as text.
            Assert.Equal("Pending", TestEnv.Scalar("SELECT Poh_ApproveStatus FROM PoStatus WHERE Poh_Po_Key = 1 AND Poh_Po_No = '42'"));
        }

        [Fact]
        public void TheDistributorGetsAnOrderTheStorePostedOnceWithTheStoresCode()
        {
            // Clears orders so the only order numbered 42 is the one this test posts.
            TestEnv.Exec("DELETE FROM PurchaseOrderItem; DELETE FROM PurchaseOrderHeader; " + Po);
            Assert.Equal("Purchase Order Sync. Successfull.", Sync("btnPurchaseOrder"));
            // Turns this same database into the distributor's side after posting, so it now
            // downloads the order it just sent.
            TestEnv.Exec("UPDATE StoreMaster SET Store_Code = 'DIST00001', IsForDpos = 1");
            const string orders = "SELECT GROUP_CONCAT(IFNULL(PO_Store_Code, '-') ORDER BY Po_Key) FROM PurchaseOrderHeader WHERE Po_No = 42";
            Assert.Equal("Store PO Data Sync. Successfull.", Sync("btnGetStorePO"));
            // The local original has no store code and shows as '-', and the downloaded copy
            // carries the store's code; ordering by key puts the original first.
            Assert.Equal("-,PMBJK00001", TestEnv.Scalar(orders));
            // A second download must leave the list unchanged, so a repeated sync does not copy
            // the order again.
            Sync("btnGetStorePO");
            Assert.Equal("-,PMBJK00001", TestEnv.Scalar(orders));
            // Removes the orders so later tests sharing the database do not meet them.
            TestEnv.Exec("DELETE FROM PurchaseOrderItem; DELETE FROM PurchaseOrderHeader");
        }

        [Fact]
        public void StockAndStoreDetailsWithTheirFilesGoUp()
        {
            // INSERT IGNORE keeps the medicine insert from failing if MED0009 is already there.
            // The Stock row, batch B9 with 12 sold, is tied to that medicine's id.
            TestEnv.Exec("INSERT IGNORE INTO MedicineMaster (Mm_Code, Mm_Name) VALUES ('MED0009', 'Test Drug'); INSERT INTO Stock "
                + "(Stk_DocType, Stk_Date, Stk_Trans_Type, Stk_MmId, Stk_BatchNo, Stk_SalesQty) SELECT 1, NOW(), 'C', Mm_ID, 'B9', 12 FROM MedicineMaster WHERE Mm_Code = 'MED0009'");
            Assert.Equal("Medicine Stock Sync. Successfull.", Sync("btnMedicineStock"));
            // Batch B9 in the state file shows the stock row reached the server.
            Assert.Contains("\"B9\"", File.ReadAllText(state));
            // The store document column holds only a file name; the file itself is read from
            // StoreDocument under the application folder.
            string docs = Path.Combine(Application.StartupPath, "StoreDocument");
            Directory.CreateDirectory(docs);
            File.WriteAllText(Path.Combine(docs, "pan.txt"), "PAN of the store");
            TestEnv.Exec("UPDATE StoreMaster SET Store_PanDoc = 'pan.txt'");
            try
            {
                Assert.Equal("Store Info Data Sync. Successfull.", Sync("btnStoreInfo"));
                // The server keeps uploaded files in cpos-uploads, next to the state file, in a
                // folder per store code. Comparing the content proves the file's bytes were sent,
                // not just its name.
                Assert.Equal("PAN of the store", File.ReadAllText(Path.Combine(Path.GetDirectoryName(state), "cpos-uploads", "PMBJK00001", "pan.txt")));
                Assert.Contains("\"storeDetails\"", File.ReadAllText(state));
            }
            finally
            {
                // Runs even when an assertion fails, so the document column, the local folder and
                // the uploaded copy never leak into other tests.
                TestEnv.Exec("UPDATE StoreMaster SET Store_PanDoc = NULL");
                Directory.Delete(docs, true);
                Directory.Delete(Path.Combine(Path.GetDirectoryName(state), "cpos-uploads", "PMBJK00001"), true);
            }
        }

        [Fact]
        public void AFailedServerAnswerLeavesLocalRowsUnsent()
        {
            TestEnv.Exec(Sale);
            // The host stays reachable but the base path changes, so the job gets an answer it
            // treats as failed.
            TestEnv.Exec("UPDATE StoreMaster SET CposApi = @p0", api + "nowhere/");
            object before = TestEnv.Scalar(Unsent);
            Assert.Equal("Sales Detail Sync. Not Successfull.", Sync("btnSalesDetail"));
            Assert.Equal(before, TestEnv.Scalar(Unsent));
            // No state file means the server stored nothing from the failed run.
            Assert.False(File.Exists(state));
        }

        /// <summary>Opens the opening sales/purchase screen, adds the periods ("from,to,sales;...") to its grid and saves.</summary>
        Form SaveOpenings(string periods, Messages msg)
        {
            // A period already sent to cPOS: Mono's grid keeps its new-row line for added rows only when its table was not empty.
            TestEnv.Exec("INSERT INTO OpeningSalesPurchase (Ope_FromDate, Ope_ToDate, Ope_IsSync) VALUES ('2010-04-01', '2011-03-31', 1)");
            // The grid is bound to a DataTable, so periods are added as rows in column order:
            // from, to, sales (DBNull when the third field is blank) and a purchase amount of 300.
            var frm = main.OpenForm("frmOpendinSales", null);
            var dt = (DataTable)Ui.Field<DataGridView>(frm, "dgvPurchaseInvoiceItemDetails").DataSource;
            foreach (string p in periods.Split(';'))
            {
                string[] v = p.Split(',');
                // For "2013-04-01,2014-03-31," the split gives three fields, the last blank, so
                // sales becomes DBNull and the save must refuse the batch.
                dt.Rows.Add(DateTime.Parse(v[0]), DateTime.Parse(v[1]), v[2] == "" ? (object)DBNull.Value : decimal.Parse(v[2]), 300m);
            }
            // Save runs inside the caller's Messages scope, which catches the message boxes it
            // raises.
            Ui.Click(frm, "btnSave");
            return frm;
        }

        [Fact]
        public void OpeningPeriodsAreSavedAndDeleted()
        {
            // Messages answers every box with Yes, which covers the delete confirmation too.
            using (var msg = new Messages(DialogResult.Yes))
            {
                var frm = SaveOpenings("2016-04-01,2017-03-31,1500", msg);
                Assert.Equal("Record Saved Successfully", msg.Last);
                // New periods are stored unsent (Ope_IsSync = 0), ready for the opening
                // sales/purchase upload.
                Assert.Equal(1500m, TestEnv.Scalar("SELECT Ope_SalesAmt FROM OpeningSalesPurchase WHERE Ope_FromDate = '2016-04-01' AND Ope_IsSync = 0"));
                var grid = Ui.Field<DataGridView>(frm, "dgvPurchaseInvoiceItemDetails");
                foreach (DataGridViewRow r in grid.Rows)
                {
                    // Makes the saved 1500 line current so Delete acts on it. The is-decimal check
                    // skips cells that hold DBNull or belong to the new-row line.
                    if (r.Cells["Ope_SalesAmt"].Value is decimal && (decimal)r.Cells["Ope_SalesAmt"].Value == 1500m) { grid.CurrentCell = r.Cells["Ope_SalesAmt"]; }
                }
                Ui.Click(frm, "btnDelete");
                Assert.Equal(0L, TestEnv.Scalar("SELECT COUNT(*) FROM OpeningSalesPurchase WHERE Ope_FromDate = '2016-04-01'"));
            }
        }

        [Fact]
        public void TabFromAnOpeningLinesLastCellGoesToTheNextLine()
        {
            var g = Ui.Field<DataGridView>(main.OpenForm("frmOpendinSales", null), "dgvPurchaseInvoiceItemDetails");
            // NewRowIndex is the grid's blank line for adding, at the bottom.
            int r = g.NewRowIndex;
            using (var msg = new Messages())
            {
                Ui.Type(g, r, "Ope_fromDate", Ui.Text("2026-04-01"));
                Ui.Type(g, r, "Ope_TOdate", Ui.Text("2026-04-30"));
                Ui.Type(g, r, "Ope_SalesAmt", Ui.Text(100));
                Ui.Type(g, r, "Ope_PurchaseAmt", Ui.Text(50));
                // Ope_IsSync is the line's last cell, where the Tab below starts.
                g.CurrentCell = g.Rows[r].Cells["Ope_IsSync"];
                Ui.Press(g, Keys.Tab);
                // The key typed after the Tab must land in the next line without raising any
                // message.
                Ui.Press(g, Keys.A);
                Assert.Empty(msg.Texts);
            }
            // The typed line was committed, so NewRowIndex moved down one, and the Tab left the
            // current cell at column 0 of that new blank line.
            Assert.Equal(new[] { g.NewRowIndex, 0 }, new[] { g.CurrentCell.RowIndex, g.CurrentCell.ColumnIndex });
        }

        [Fact]
        public void ADateTypedAsTextInANewOpeningLineIsRefusedAndEscDropsTheLine()
        {
            var g = Ui.Field<DataGridView>(main.OpenForm("frmOpendinSales", null), "dgvPurchaseInvoiceItemDetails");
            int rows = g.Rows.Count;
            using (var msg = new Messages())
            {
                g.CurrentCell = g.Rows[g.NewRowIndex].Cells["Ope_fromDate"];
                g.BeginEdit(true);
                // Writes straight into the editing control, so the grid's own date validation sees
                // raw text.
                g.EditingControl.Text = "xyz";
                Ui.Press(g, Keys.Tab);
                Assert.Equal("Please Enter Valid Date", msg.Last);
                // After refusing the date, the grid keeps the cell in edit mode for correction.
                Assert.True(g.IsCurrentCellInEditMode);
                // Escape cancels the edit and drops the uncommitted new line; the pump lets that
                // finish before rows are counted.
                Ui.Press(g, Keys.Escape);
                Ui.Pump();
            }
            Assert.Equal(rows, g.Rows.Count);
        }

        /// <summary>
        /// The rows give a to date before the from date, a missing sales amount, and a second
        /// period inside the first within one batch.
        /// </summary>
        [Theory]
        [InlineData("2015-04-01,2014-03-31,100", "From Date must greater then To Date")]
        [InlineData("2013-04-01,2014-03-31,", "Please Fill All Details")]
        [InlineData("2018-04-01,2019-03-31,100;2018-10-01,2018-12-31,50", "Record Already Exist")]
        public void OpeningPeriodsAreCheckedAndABadBatchSavesNothing(string periods, string message)
        {
            const string unsent = "SELECT COUNT(*) FROM OpeningSalesPurchase WHERE Ope_IsSync = 0";
            // Counting only unsent rows ignores the already-sent period SaveOpenings inserts for
            // itself.
            object before = TestEnv.Scalar(unsent);
            using (var msg = new Messages())
            {
                SaveOpenings(periods, msg);
                Assert.Equal(message, msg.Last);
            }
            // An unchanged count means nothing from the batch was saved, not even the valid first
            // period in the overlap case.
            Assert.Equal(before, TestEnv.Scalar(unsent));
        }

        [Theory]
        [InlineData(true, "Janaushadhi Kendra Andheri", "Store registered.")]
        [InlineData(false, "Main Store", "Store not registered.")]
        public void StoreRegistersOnlyWithTheOtpTheServerSent(bool rightOtp, string storeName, string message)
        {
            // A Windows Forms timer ticks on the UI thread, inside the modal dialog's message
            // loop, so it can reach the dialog while OpenForm is still blocked.
            using (var msg = new Messages())
            using (var timer = new Timer { Interval = 100 })
            {
                // The menu opens the screen as a dialog: it is filled in from a timer while it runs.
                timer.Tick += (s, e) =>
                {
                    var frm = Application.OpenForms.OfType<Pos.Ui.Master.frmStoreRegistration>().FirstOrDefault();
                    if (frm == null) { return; }
                    // Stopped before filling, so the dialog is filled only once even though more
                    // ticks could come while the server is awaited.
                    timer.Stop();
                    Ui.Field<Control>(frm, "txtStoreCode").Text = "PMBJK00001";
                    Ui.Click(frm, "btnSendOTP");
                    string line;
                    // Reads the server's output until the line carrying the OTP, holding the UI
                    // thread until the server prints it.
                    while (!(line = server.StandardOutput.ReadLine()).Contains("OTP is ")) { }
                    // The right case takes the last four characters of that line; the other enters
                    // a fixed code.
                    Ui.Field<Control>(frm, "txtOTP").Text = rightOtp ? line.Substring(line.Length - 4) : "0000";
                    Ui.Click(frm, "btnRegister");
                };
                timer.Start();
                // OpenForm returns only after the dialog closes, so the assertion below sees the
                // final message.
                main.OpenForm("frmStoreRegistration", null);
                Assert.Equal(message, msg.Last);
            }
            // The store's name from the server replaces the local one only when registration
            // succeeded.
            Assert.Equal(storeName, TestEnv.Scalar("SELECT Store_Name FROM StoreMaster"));
        }
    }
}
