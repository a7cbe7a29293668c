/*
 * Drives the drug, drug-pick, stock-pick and patient forms through their real controls against the
 * test database, then checks what each form wrote and which message it raised. The static
 * constructor resets the database once for the whole class, so tests share data. Each test
 * therefore creates drug codes of its own, and fixtures that several theory cases need, the T-DUP
 * drug and the duplicate patient, are inserted only when missing. A form that a click shows
 * modally is driven through WithDialog, which has to be handed that click. Private handlers are
 * reached by reflection through Call.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ERPControls;
using Pos.Ui.Account;
using Pos.Ui.Master;
using Pos.Ui.Master.CommonHelp;
using Pos.Ui.Transaction.Purchase;
using Xunit;

namespace Pos.Tests
{
    /// <summary>The drug list and drug entry, the drug and stock pick lists, and the patient master.</summary>
    public class MedicineTests
    {
        /// <summary>
        /// Reset runs once per test class, not once per test, so rows one test adds stay visible to
        /// the tests after it.
        /// </summary>
        static MedicineTests() { TestEnv.Reset(); }

        /// <summary>
        /// Inserts a drug named code + " Tab" with Mm_MtmId 2, which the edit test expects to load
        /// as type OTHER. It returns the new Mm_ID from LAST_INSERT_ID in the same batch. sysGen
        /// fills Mm_IsSysGen, and the delete theory expects a drug with 1 there to be refused.
        /// </summary>
        static int Drug(string code, int sysGen = 0)
        {
            return Convert.ToInt32(TestEnv.Scalar("INSERT INTO MedicineMaster (Mm_Code, Mm_Name, Mm_MtmId, Mm_StkUom, MM_PurchaseUom, MM_PackSize, Mm_IsSysGen) VALUES (@p0, @p1, 2, 1, 1, '10', @p2); SELECT LAST_INSERT_ID()", code, code + " Tab", sysGen));
        }

        /// <summary>
        /// Adds one stock row of doc type 6 and transaction type 'C' at location 1, with qty in
        /// Stk_SalesQty; the item help later shows that quantity as the drug's stock.
        /// </summary>
        static void Stock(int mmId, string batch, decimal qty)
        {
            TestEnv.Exec("INSERT INTO Stock (Stk_DocType, Stk_Date, Stk_Trans_Type, Stk_MmId, Stk_BatchNo, Stk_LmId, Stk_SalesQty) VALUES (6, NOW(), 'C', @p0, @p1, 1, @p2)", mmId, batch, qty);
        }

        static T Get<T>(object form, string name) { return Ui.Field<T>(form, name); }

        /// <summary>Sets text boxes: name, text, name, text...</summary>
        static void Text(object form, params string[] pairs)
        {
            // Walks the array two at a time, name then text, so an odd count fails on the last
            // name's missing text.
            for (int i = 0; i < pairs.Length; i += 2) { Get<eTextBox>(form, pairs[i]).Text = pairs[i + 1]; }
        }

        /// <summary>Runs open (which shows a T modally) and, once T is up, act on it.</summary>
        static void WithDialog<T>(Action open, Action<T> act) where T : Form
        {
            // The exception is kept instead of thrown inside the tick, so it surfaces from this
            // method once the modal loop has ended.
            Exception error = null;
            // A Windows Forms timer ticks on the UI thread, so it still fires while open() is
            // blocked inside the dialog's modal message loop.
            using (var timer = new Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    // Polls every 50 ms until a visible T exists; earlier ticks just return.
                    T f = Application.OpenForms.OfType<T>().FirstOrDefault(x => x.Visible);
                    if (f == null) { return; }
                    // Stopping first keeps a later tick from acting on the same dialog again while
                    // act is still running.
                    timer.Stop();
                    try { act(f); } catch (Exception ex) { error = ex; }
                    // Closing a dialog that act left open ends ShowDialog so open() can return;
                    // without this the test would hang.
                    if (f.Visible) { f.Close(); }
                };
                // The timer must start before open(), because open does not return until the
                // dialog closes.
                timer.Start();
                open();
            }
            if (error != null) { throw error; }
        }

        static void Call(object form, string method, params object[] args)
        {
            // Finds a private instance method by name and invokes it. The pump afterwards lets
            // whatever the handler queued run before the test asserts.
            form.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, args);
            Ui.Pump();
        }

        static void FillDrug(frmMedicine f, string code, string name)
        {
            // Picks the first row of the type list, which in add mode holds OTHER and not BPPI. It
            // then fills the required text fields with values that pass validation: pack size 10
            // and both ratios 1.
            HelpControl type = Get<HelpControl>(f, "hcType");
            type.SelectRow(((DataTable)type.DataSource).Rows[0]);
            Text(f, "txtCode", code, "txtName", name, "txtPackSize", "10", "txtPurchaseRatio", "1", "txtSalesRatio", "1");
        }

        static T Open<T>(out frmMain main) where T : Form
        {
            main = TestEnv.Login();
            // Opens the form through the main window by its class name and casts it to the
            // expected type.
            return (T)main.OpenForm(typeof(T).Name, "");
        }

        static void Select(eDataGridView grid, string column, object value)
        {
            // Compares as strings so an int id and its text match alike; First throws when no row
            // holds the value, which fails the test early.
            grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells[column].Value) == Convert.ToString(value)).Cells[column];
        }

        [Fact]
        public void AddFromTheListSavesTheDrugWithItsTaxesAndLocation()
        {
            using (var msg = new Messages())
            {
                frmMain main;
                var list = Open<frmMedicineMasterList>(out main);
                int location = 0;
                // btnAdd shows frmMedicine modally, and the whole lambda runs while it is open.
                WithDialog<frmMedicine>(() => Ui.Click(list, "btnAdd"), f =>
                {
                    // Reads the type codes behind hcType to check which types a new drug may take.
                    var types = ((DataTable)Get<HelpControl>(f, "hcType").DataSource).Rows.Cast<DataRow>().Select(r => (string)r["hc_Mtm_TypeCode"]);
                    Assert.Contains("OTHER", types);
                    Assert.DoesNotContain("BPPI", types);
                    FillDrug(f, "T-ADD", "Paracetamol 500");
                    var tree = Get<eTreeView>(f, "trvMain");
                    tree.SelectedNode = tree.Nodes[0];
                    // Remembers the id of the first location node. Return pressed on it through
                    // the private KeyDown handler assigns that location to the drug, which is
                    // later checked in MedicineLocationMaster.
                    location = ((frmMedicine.nTreeNode)tree.Nodes[0]).id;
                    Call(f, "trvMain_KeyDown", tree, new KeyEventArgs(Keys.Return));
                    Ui.Click(f, "btnSave");
                });
                Assert.Equal("Record saved successfully.", msg.Last);
                int id = Convert.ToInt32(TestEnv.Scalar("SELECT Mm_ID FROM MedicineMaster WHERE Mm_Code = 'T-ADD' AND Mm_Name = 'Paracetamol 500' AND Mm_MtmId = 2"));
                // No tax was typed, yet the saved drug is expected to carry three tax rows,
                // ordered by tax id: 2 at 6, 3 at 6 and 4 at 12.
                Assert.Equal("2:6.000,3:6.000,4:12.000", TestEnv.Scalar("SELECT GROUP_CONCAT(Mtm_TaxId, ':', Mtm_TaxValue ORDER BY Mtm_TaxId) FROM MedicineTaxMaster WHERE Mtm_MmId = @p0", id));
                Assert.Equal(location, Convert.ToInt32(TestEnv.Scalar("SELECT Mlm_LmId FROM MedicineLocationMaster WHERE Mlm_MmId = @p0", id)));
                // The list grid is expected to show the new code once the dialog has closed.
                Assert.Contains(Get<eDataGridView>(list, "dgvDetail").Rows.Cast<DataGridViewRow>(), r => Convert.ToString(r.Cells["Mm_Code"].Value) == "T-ADD");
                main.Close();
            }
        }

        [Fact]
        public void EditFromTheListLoadsTheDrugAndUpdatesIt()
        {
            int id = Drug("T-EDIT");
            // Gives the drug one tax row (id 4 at 5) and location 1 directly in the database, so
            // the edit form has something to load and the save has something to keep.
            TestEnv.Exec("INSERT INTO MedicineTaxMaster VALUES (@p0, 4, 5); UPDATE MedicineMaster SET Mm_LmId = 1 WHERE Mm_ID = @p0", id);
            using (var msg = new Messages())
            {
                frmMain main;
                var list = Open<frmMedicineMasterList>(out main);
                Select(Get<eDataGridView>(list, "dgvDetail"), "Mm_Code", "T-EDIT");
                WithDialog<frmMedicine>(() => Ui.Click(list, "btnEdit"), f =>
                {
                    Assert.Equal("T-EDIT Tab", Get<eTextBox>(f, "txtName").Text);
                    Assert.Equal("OTHER", Get<HelpControl>(f, "hcType").Code);
                    // The tax grid lists all three taxes, with zero for the two the drug has no
                    // row for; tax id 4 shows as IGST at 5.
                    Assert.Equal("CGST:0.000 SGST:0.000 IGST:5.000", string.Join(" ", Get<eDataGridView>(f, "dgvTax").Rows.Cast<DataGridViewRow>().Select(r => r.Cells["TAX_NAME"].Value + ":" + r.Cells["Tax_DefVal"].Value)));
                    Text(f, "txtName", "T-EDIT Syrup");
                    Ui.Click(f, "btnSave");
                });
                Assert.Equal("Record updated successfully.", msg.Last);
                Assert.Equal("T-EDIT Syrup|1", TestEnv.Scalar("SELECT CONCAT(Mm_Name, '|', Mm_LmId) FROM MedicineMaster WHERE Mm_ID = @p0", id));
                // Saving the edit keeps the single tax row as it was and adds none for the zero
                // taxes.
                Assert.Equal("4:5.000", TestEnv.Scalar("SELECT GROUP_CONCAT(Mtm_TaxId, ':', Mtm_TaxValue) FROM MedicineTaxMaster WHERE Mtm_MmId = @p0", id));
                main.Close();
            }
        }

        [Fact]
        public void EditWithALocationRemovedKeepsOnlyTheOthers()
        {
            int id = Drug("T-LOC");
            // A second location, so the drug has two rows in MedicineLocationMaster: location 1
            // and the rack.
            int rack = Convert.ToInt32(TestEnv.Scalar("INSERT INTO LocationMaster (Lm_Code, Lm_Name) VALUES ('T-RACK', 'Rack'); SELECT LAST_INSERT_ID()"));
            TestEnv.Exec("INSERT INTO MedicineLocationMaster (Mlm_MmId, Mlm_LmId) VALUES (@p0, 1), (@p0, @p1)", id, rack);
            using (var msg = new Messages())
            {
                frmMain main;
                var list = Open<frmMedicineMasterList>(out main);
                Select(Get<eDataGridView>(list, "dgvDetail"), "Mm_Code", "T-LOC");
                WithDialog<frmMedicine>(() => Ui.Click(list, "btnEdit"), f =>
                {
                    var grid = Get<eTransactionDataGridView>(f, "dgvWarehouse");
                    Select(grid, "Wid", rack);
                    // Delete goes through the warehouse grid's own protected OnKeyDown, which Call
                    // finds on the grid's type. It removes the selected rack row.
                    Call(grid, "OnKeyDown", new KeyEventArgs(Keys.Delete));
                    Ui.Click(f, "btnSave");
                });
                Assert.Equal("Record updated successfully.", msg.Last);
                // Only location 1 survives the save.
                Assert.Equal("1", Convert.ToString(TestEnv.Scalar("SELECT GROUP_CONCAT(Mlm_LmId) FROM MedicineLocationMaster WHERE Mlm_MmId = @p0", id)));
                main.Close();
            }
        }

        [Theory]
        [InlineData(0, false, "Record deleted successfully.")]
        [InlineData(1, false, "You Can't Delete This Record.")]
        [InlineData(0, true, "Record not deleted.")]
        public void DeleteFromTheListRemovesOnlyAnUnusedLocalDrug(int sysGen, bool inStock, string message)
        {
            // For example "T-DEL1False". The case values are part of the code, so the three theory
            // cases never collide in the shared database.
            string code = "T-DEL" + sysGen + inStock;
            int id = Drug(code, sysGen);
            // A stock row puts the drug in use, and that case expects "Record not deleted.".
            if (inStock) { Stock(id, "B1", 5); }
            using (var msg = new Messages(DialogResult.Yes))
            {
                frmMain main;
                var list = Open<frmMedicineMasterList>(out main);
                Select(Get<eDataGridView>(list, "dgvDetail"), "Mm_Code", code);
                Ui.Click(list, "btnDelete");
                Assert.Equal(message, msg.Last);
                // The drug row is gone only when the message reports success; both refusals leave
                // it in place.
                Assert.Equal(message == "Record deleted successfully." ? 0 : 1, Convert.ToInt32(TestEnv.Scalar("SELECT COUNT(*) FROM MedicineMaster WHERE Mm_ID = @p0", id)));
                // The list keeps working after a refused delete.
                WithDialog<frmMedicine>(() => Ui.Click(list, "btnAdd"), f => { FillDrug(f, code + "N", code + " New"); Ui.Click(f, "btnSave"); });
                Assert.Equal("Record saved successfully.", msg.Last);
                main.Close();
            }
        }

        [Theory]
        [InlineData("txtCode", "", "Please Enter Drug Code.")]
        [InlineData("hcType", "", "Please Select Drug Type.")]
        [InlineData("txtName", "", "Please Enter Drug Name.")]
        [InlineData("txtPackSize", "", "Please Enter PackSize.")]
        [InlineData("txtPurchaseRatio", "0", "Please Enter Valid Purchase Ratio.")]
        [InlineData("txtSalesRatio", "", "Please Enter Valid Sales Ratio.")]
        [InlineData("txtCode", "T-DUP", "This record is already exist.")]
        [InlineData("txtName", "T-DUP Tab", "This record is already exist.")]
        [InlineData("IsForDpos", "", "You Cann't Add BPPI Product")]
        public void DrugEntryRefusesMissingFieldsDuplicatesAndBppi(string field, string value, string message)
        {
            // The T-DUP drug is shared by every case, so only the first case to run inserts it.
            if (TestEnv.Scalar("SELECT 1 FROM MedicineMaster WHERE Mm_Code = 'T-DUP'") == null) { Drug("T-DUP"); }
            using (var msg = new Messages())
            try
            {
                var main = TestEnv.Login();
                // A distributor POS's type list holds BPPI alone, which no drug may be added under.
                clsGlobal.IsForDpos = field == "IsForDpos";
                // The entry form is shown directly in add mode instead of from the list, so each
                // case makes exactly one save attempt.
                var f = Ui.Show(new frmMedicine { TR_MODE = POS.TRANSACTIONMODE.ADD });
                FillDrug(f, "T-NEW", "T-NEW Tab");
                // Spoils the field under test. hcType is cleared by setting its Id to 0, and text
                // fields take the case value (empty, or 0 for the purchase ratio). The IsForDpos
                // case changes no field and relies on the flag set above.
                if (field == "hcType") { Get<HelpControl>(f, field).Id = 0; } else if (field.StartsWith("txt")) { Text(f, field, value); }
                Ui.Click(f, "btnSave");
                Assert.Equal(message, msg.Last);
                // No case may save the T-NEW drug, whichever check refused it.
                Assert.Null(TestEnv.Scalar("SELECT 1 FROM MedicineMaster WHERE Mm_Code = 'T-NEW'"));
                main.Close();
            }
            finally
            {
                // The flag is global, so it is reset even when an assertion fails; otherwise later
                // tests would see a type list holding BPPI alone.
                clsGlobal.IsForDpos = false;
            }
        }

        [Fact]
        public void DrugMasterListsTypesGroupsAndCategories()
        {
            // Adds one group and one category so those grids have known rows to show.
            TestEnv.Exec("INSERT INTO MedicineGroupMaster (Mgm_Code, Mgm_Name) VALUES ('G1', 'Analgesics'); INSERT INTO MedicineCategoryMaster (Mcm_Code, Mcm_Name) VALUES ('C1', 'Tablets')");
            var main = TestEnv.Login();
            var f = main.OpenForm("frmMedicineMaster", "");
            Func<string, string, string[]> column = (grid, col) => Get<eDataGridView>(f, grid).Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[col].Value)).ToArray();
            // Only the first two rows of the type grid are checked: BPPI, then OTHER.
            Assert.Equal(new[] { "BPPI", "OTHER" }, column("dgvMedicineType", "Mtm_TypeCode").Take(2));
            Assert.Contains("Analgesics", column("dgvmgmGroupDetail", "Mgm_Name"));
            Assert.Contains("Tablets", column("dgvMcmCategory", "Mcm_Name"));
            main.Close();
        }

        [Fact]
        public void ItemHelpListsActiveDrugsWithStockAndReturnsTheTickedOnes()
        {
            int id = Drug("T-ITEM");
            Stock(id, "B1", 7);
            // Shown without a modal loop for a purchase indent, so the test can drive it directly.
            var f = Ui.Show(new FrmItemHelp(DOCUMENT_TYPE.PURCHASEINDENT));
            var grid = Get<eDataGridView>(f, "dgvItemHelp");
            // Typing the code filters the grid, and the pump lets the filter apply before the rows
            // are counted.
            Text(f, "txtItemSearch", "T-ITEM");
            Ui.Pump();
            Assert.Equal(1, grid.Rows.Count);
            // 7 is the quantity Stock put in Stk_SalesQty.
            Assert.Equal(7, Convert.ToInt32(grid.Rows[0].Cells["ITM_STOCK"].Value));
            // Ticking IND_SEL and pressing OK should set DialogResult to OK and copy the ticked
            // row into dtItem with its code, id and stock.
            grid.Rows[0].Cells["IND_SEL"].Value = true;
            Ui.Click(f, "btnOk1");
            Assert.Equal(DialogResult.OK, f.DialogResult);
            Assert.Equal(new object[] { "T-ITEM", id, 7 }, new[] { f.dtItem.Rows[0]["ItemCode"], f.dtItem.Rows[0]["ItemId"], f.dtItem.Rows[0]["Stock"] });
        }

        [Theory]
        [InlineData(DOCUMENT_TYPE.StockAdjusument)]
        [InlineData(DOCUMENT_TYPE.AUDIT_MASTER)]
        public void StockHelpListsTheBatchesInStockForTheCallersDocument(DOCUMENT_TYPE type)
        {
            // The doc type is part of the code, so the two theory cases create distinct drugs.
            int id = Drug("T-STK" + (int)type);
            Stock(id, "B1", 4);
            Stock(id, "B2", 9);
            var dtStock = new DataTable();
            // Builds the caller's stock table. Columns whose names end in "Id" are ints and the
            // rest are strings, so Stk_SalesQty holds text.
            foreach (string c in "Stk_MmId Mm_Code Mm_Name Stk_BatchNo Mm_FromLocation Stk_SalesQty Mm_FromLocationId Stk_SalesRate Stk_SalesUom Stk_LmId Stk_Mrp Stk_PurchaseQty Stk_PurchaseUom Stk_PurchaseRate Stk_MnfDate Stk_ExpDate Chk".Split(' ')) { dtStock.Columns.Add(c, c.EndsWith("Id") ? typeof(int) : typeof(string)); }
            // Fills only the first seven columns: the drug, batch B1, quantity 4 and
            // Mm_FromLocationId 1. This is a batch the caller already holds.
            dtStock.Rows.Add(id, "", "", "B1", "", 4, 1);
            var f = Ui.Show(new frmStockHelp(dtStock, type));
            Text(f, "txtsearch", "T-STK" + (int)type);
            Ui.Pump();
            var rows = Get<eTransactionDataGridView>(f, "dgvStockAdjust").Rows.Cast<DataGridViewRow>().ToList();
            // B1 comes up ticked because dtStock already holds it, and B2 comes up unticked;
            // quantities show three decimals.
            Assert.Equal(new[] { "B1:4.000:True", "B2:9.000:False" }, rows.Select(r => r.Cells["Stk_BatchNo"].Value + ":" + r.Cells["Stk_SalesQty"].Value + ":" + r.Cells["chk"].Value));
            rows[1].Cells["chk"].Value = true;
            Ui.Click(f, "btnOk1");
            // Ticking B2 and pressing OK appends it after the existing B1 instead of replacing it,
            // and fills its location name: Store for location 1.
            Assert.Equal(new[] { "B1", "B2" }, dtStock.Rows.Cast<DataRow>().Select(r => (string)r["Stk_BatchNo"]));
            Assert.Equal("Store", dtStock.Rows[1]["Mm_FromLocation"]);
        }

        static void FillPatient(frmPatientMaster f, string name, string mobile, string aadhar)
        {
            // Only name, mobile and Aadhar are typed; gender is never set, yet the save test
            // expects Pm_Gender 1.
            Text(f, "txtName", name, "txtmobile", mobile, "txtAadharNo", aadhar);
        }

        static void PickPatient(frmPatientMaster f, string name)
        {
            var grid = Get<eDataGridView>(f, "dgvPatientDetail");
            Select(grid, "Pm_Fullname", name);
            // Goes through the grid's private double-click handler for the selected row, which
            // loads the patient into the form for update or delete.
            Call(f, "dgvPatientDetail_CellDoubleClick", grid, new DataGridViewCellEventArgs(0, grid.CurrentRow.Index));
        }

        [Fact]
        public void PatientSaveUpdateAndDeleteKeepTheLedgerInStep()
        {
            using (var msg = new Messages(DialogResult.Yes))
            {
                frmMain main;
                var f = Open<frmPatientMaster>(out main);
                FillPatient(f, "Meena Iyer", "9800000001", "");
                Ui.Click(f, "btnSave");
                Assert.Equal("Record saved successfully.", msg.Last);
                // Joins the patient to the ledger row that the save created.
                var p = TestEnv.Query("SELECT p.Pm_Id, p.Pm_Gender, l.Lm_Name, l.Lm_GroupId, l.Lm_PVId FROM PatientMaster p JOIN LedgerMaster l ON l.Lm_Id = p.Pm_Ledger_Id WHERE p.Pm_Fullname = 'Meena Iyer'").Rows[0];
                // The ledger row takes the patient's name and group 46, and its Lm_PVId points
                // back to the patient's id.
                Assert.Equal(new object[] { 1, "Meena Iyer", 46, p["Pm_Id"] }, new[] { p["Pm_Gender"], p["Lm_Name"], p["Lm_GroupId"], p["Lm_PVId"] });
                PickPatient(f, "Meena Iyer");
                Assert.Equal("9800000001", Get<eTextBox>(f, "txtmobile").Text);
                Text(f, "txtName", "Meena R. Iyer");
                Ui.Click(f, "btnUpdate");
                Assert.Equal("Record updated successfully.", msg.Last);
                // The update renames the patient and its ledger row together.
                Assert.Equal("Meena R. Iyer|Meena R. Iyer", TestEnv.Scalar("SELECT CONCAT(p.Pm_Fullname, '|', l.Lm_Name) FROM PatientMaster p JOIN LedgerMaster l ON l.Lm_Id = p.Pm_Ledger_Id WHERE p.Pm_Id = @p0", p["Pm_Id"]));
                // The patient is picked again under the new name before the delete.
                PickPatient(f, "Meena R. Iyer");
                Ui.Click(f, "btnDelete");
                Assert.Equal("Record deleted successfully.", msg.Last);
                Assert.Null(TestEnv.Scalar("SELECT 1 FROM PatientMaster WHERE Pm_Id = @p0", p["Pm_Id"]));
                main.Close();
            }
        }

        [Theory]
        [InlineData("", "", "", "Please Enter Name")]
        [InlineData("Ravi", "98000", "", "Please Enter Valid Mobile No.")]
        [InlineData("Dup Patient", "9811111111", "", "Patient Name is already exist.")]
        [InlineData("Other Name", "9811111111", "", "Mobile no. is already exist.")]
        [InlineData("Other Name", "", "123412341234", "Aadhar no. is already exist.")]
        public void PatientSaveRefusesMissingAndDuplicateDetails(string name, string mobile, string aadhar, string message)
        {
            // The duplicate patient is shared by the duplicate cases, so it is inserted only once.
            if (TestEnv.Scalar("SELECT 1 FROM PatientMaster WHERE Pm_Fullname = 'Dup Patient'") == null)
            {
                TestEnv.Exec("INSERT INTO PatientMaster (Pm_Fullname, Pm_Mob, pm_AadharNo) VALUES ('Dup Patient', '9811111111', '123412341234')");
            }
            using (var msg = new Messages())
            {
                frmMain main;
                var f = Open<frmPatientMaster>(out main);
                // Counted after the form opens, so only the save click can change the count.
                int before = Convert.ToInt32(TestEnv.Scalar("SELECT COUNT(*) FROM PatientMaster"));
                FillPatient(f, name, mobile, aadhar);
                Ui.Click(f, "btnSave");
                Assert.Equal(message, msg.Last);
                // Every refusal leaves the patient count unchanged.
                Assert.Equal(before, Convert.ToInt32(TestEnv.Scalar("SELECT COUNT(*) FROM PatientMaster")));
                main.Close();
            }
        }
    }
}
