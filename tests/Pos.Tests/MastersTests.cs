/*
 * Exercises the master screens through one table of Spec entries. Each entry names the form (and,
 * for the shared place screen, its tab), grid, table, name column and name box, plus a Fill action
 * that types a valid record. Helpers open a freshly logged-in screen, click buttons while Messages
 * captures and answers message boxes, load a record by raising the grid's double-click, and count
 * rows by name. The common theories run save, load and clear, update and delete for every Spec key
 * through Screens. Other tests cover required fields, duplicates, doctor mobiles, vendor ledgers,
 * child locations, report formats and the Masters menu.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ERPControls;
using Xunit;

namespace Pos.Tests
{
    /// <summary>The master screens of the Masters menu: tax, terms, vendor, doctor, location, country/state/city/area, report format.</summary>
    public class MastersTests
    {
        /// <summary>
        /// Resets the database once for the class. Tests then share it, which is why each test
        /// names its records after itself, such as "Save tax".
        /// </summary>
        static MastersTests() { TestEnv.Reset(); }

        /// <summary>A screen (or tab): its form, grid, table and name column, the name box, and how a record is typed in.</summary>
        class Spec
        {
            /// <summary>
            /// Prefix is what the screen puts before the typed name when storing it, such as "Dr. "
            /// for doctors; Count and Row look for Prefix + name.
            /// </summary>
            public string Form, Grid, Table, Col, NameBox, Prefix;
            /// <summary>
            /// -1 means the form has no tab to select.
            /// </summary>
            public int Tab;
            /// <summary>
            /// Types a complete, valid record into the form with the given name.
            /// </summary>
            public Action<Form, string> Fill;
        }

        static Spec S(string form, string grid, string table, string col, string box, Action<Form, string> fill, int tab = -1, string prefix = "")
        {
            return new Spec { Form = form, Grid = grid, Table = table, Col = col, NameBox = box, Fill = fill, Tab = tab, Prefix = prefix };
        }

        /// <summary>
        /// Turns a name into a code by removing spaces and upper-casing: "Rack P" becomes "RACKP".
        /// </summary>
        static string Code(string name) { return name.Replace(" ", "").ToUpper(); }

        /// <summary>
        /// Ask is the duplicate confirmation most screens show.
        /// </summary>
        const string City = "frmCityStateCountry", Ask = "This record is already exist. Do you want to save?";

        /// <summary>
        /// The state, city and area entries choose their parents through Place, whose rows Open
        /// creates before the screen loads its combos.
        /// </summary>
        static readonly Dictionary<string, Spec> Specs = new Dictionary<string, Spec>
        {
            { "tax", S("frmTaxMaster", "dgvTax", "TaxMaster", "Tax_Name", "txtTaxName", (f, n) => Set(f, "txtTaxCode", Code(n), "txtTaxName", n,
                "cmbParent", 1, "txtDefaultVal", "5", "cmbTaxOn", 1, "cmbAddLess", 1, "txtDisplayOrder", "7")) },
            { "term", S("frmTermConditionMaster", "dgvTermConditionMaster", "TermConditionMaster", "Tc_Name", "txtTermName",
                (f, n) => Set(f, "txtTermName", n, "CmbTermGroupName", "1", "CmbBranchName", "1", "txtsaleseqno", "3")) },
            { "vendor", S("frmVendorMaster", "dgvVendorMaster", "VendorMaster", "Vendor_Name", "txtName",
                (f, n) => Set(f, "txtCode", Code(n), "txtName", n, "txtCreditDays", "30", "txtCreditLimit", "5000")) },
            { "doctor", S("frmDoctorMaster", "dgvDetails", "DoctorMaster", "Dm_Name", "txtDoctorName",
                (f, n) => Set(f, "txtDoctorName", n, "txtClinicName", "City Clinic", "txtEmail", "dr@clinic.in", "txtAddress", "Main Road"), -1, "Dr. ") },
            { "location", S("frmLocationMaster", "dgvLocation", "LocationMaster", "Lm_Name", "txtName",
                (f, n) => { Set(f, "txtCode", Code(n), "txtName", n); Pick(f, "STORE"); }) },
            { "country", S(City, "dgvCountry", "CountryMaster", "Country_Name", "txtCountryNm", (f, n) => Set(f, "txtCountryCode", Code(n), "txtCountryNm", n), 0) },
            { "state", S(City, "dgvState", "StateMaster", "State_Name", "txtStateNm",
                (f, n) => Set(f, "cmbCountry", Place("Country"), "txtStateCode", Code(n), "txtStateNm", n), 1) },
            { "city", S(City, "dgvCity", "CityMaster", "City_Name", "txtCityNm",
                (f, n) => Set(f, "cmbCountry1", Place("Country"), "cmbState", Place("State"), "txtCityCode", Code(n), "txtCityNm", n), 2) },
            { "area", S(City, "dgvArea", "AreaMaster", "Area_Name", "txtAreaName", (f, n) => Set(f, "cmbCountry2", Place("Country"), "cmbState1", Place("State"),
                "cmbCity", Place("City"), "txtAreaCode", Code(n), "txtAreaName", n, "txtPincode", "395001"), 3) },
        };

        /// <summary>Types into text boxes and picks combo values, in name/value pairs.</summary>
        static void Set(Form f, params object[] pairs)
        {
            // Arguments alternate control name and value. Combos take SelectedValue as given (int,
            // string or decimal id); other controls take Text, so their values must be strings or
            // the cast throws.
            for (int i = 0; i < pairs.Length; i += 2)
            {
                Control c = Ui.Field<Control>(f, (string)pairs[i]);
                if (c is ComboBox) { ((ComboBox)c).SelectedValue = pairs[i + 1]; }
                else { c.Text = (string)pairs[i + 1]; }
                // Pumping after each field lets the change be handled before the next one; parent
                // combos are always listed before their children.
                Ui.Pump();
            }
        }

        /// <summary>Picks the parent location in the help, as its pick list does.</summary>
        static void Pick(Form f, string code)
        {
            var help = Ui.Field<HelpControl>(f, "hcLocationType");
            // Selects the row whose key column equals the code; First throws when no such location
            // exists.
            help.SelectRow(((DataTable)help.DataSource).Rows.Cast<DataRow>().First(r => r[help.Key].ToString() == code));
        }

        /// <summary>The id of the tests' own country "Bharat", its state "Gujarat" and city "Surat", made once.</summary>
        static decimal Place(string kind)
        {
            // Creates the places only once per database. The inserts chain through LAST_INSERT_ID:
            // the country's id goes to the state, and the city takes the state's country and id.
            if (Convert.ToInt32(TestEnv.Scalar("SELECT COUNT(*) FROM CountryMaster WHERE Country_Name = 'Bharat'")) == 0)
            {
                TestEnv.Exec("INSERT INTO CountryMaster (Country_Code, Country_Name) VALUES ('BH', 'Bharat'); INSERT INTO StateMaster (State_Code, State_Name, State_CountryId) VALUES ('GJ', 'Gujarat', LAST_INSERT_ID());"
                    + "INSERT INTO CityMaster (City_Code, City_Name, City_CountryId, City_StateId) SELECT 'SRT', 'Surat', State_CountryId, State_Id FROM StateMaster WHERE State_Id = LAST_INSERT_ID()");
            }
            // Any kind other than Country or State maps to the city.
            string name = kind == "Country" ? "Bharat" : kind == "State" ? "Gujarat" : "Surat";
            // The table and column names are built from kind, so kind must be Country, State or
            // City.
            return Convert.ToDecimal(TestEnv.Scalar("SELECT " + kind + "_Id FROM " + kind + "Master WHERE " + kind + "_Name = @p0", name));
        }

        static Form Open(Spec s)
        {
            // Makes sure the tests' places exist before the screen fills its combos.
            Place("City");
            var main = TestEnv.Login();
            using (var msg = new Messages())
            {
                Form f = main.OpenForm(s.Form, "");
                Ui.Pump();
                if (s.Tab >= 0) { Ui.Field<TabControl>(f, "eTab1").SelectedIndex = s.Tab; Ui.Pump(); }
                // Opening a screen must raise no message box.
                Assert.Empty(msg.Texts);
                return f;
            }
        }

        /// <summary>Clicks the button, answering each message box; checks the last message (none when null).</summary>
        static void Press(Form f, string button, string message, DialogResult answer = DialogResult.Yes, Action before = null)
        {
            using (var msg = new Messages(answer))
            {
                // Runs inside the Messages scope, so boxes raised while filling are caught and
                // answered too.
                if (before != null) { before(); }
                Ui.Click(f, button);
                // A null message means the click must raise no box at all.
                if (message == null) { Assert.Empty(msg.Texts); } else { Assert.Equal(message, msg.Last); }
            }
        }

        static int Count(Spec s, string name)
        {
            return Convert.ToInt32(TestEnv.Scalar("SELECT COUNT(*) FROM " + s.Table + " WHERE " + s.Col + " = @p0", s.Prefix + name));
        }

        static DataGridViewRow Row(Form f, Spec s, string name)
        {
            // Returns null when the grid lacks the record, and Load then throws.
            return Ui.Field<DataGridView>(f, s.Grid).Rows.Cast<DataGridViewRow>().FirstOrDefault(r => Convert.ToString(r.Cells[s.Col].Value) == s.Prefix + name);
        }

        /// <summary>Double-clicks the grid row of the record, as the user does to load it.</summary>
        static void Load(Form f, Spec s, string name)
        {
            var grid = Ui.Field<DataGridView>(f, s.Grid);
            DataGridViewRow row = Row(f, s, name);
            using (var msg = new Messages())
            {
                grid.CurrentCell = row.Cells[s.Col];
                // OnCellDoubleClick is protected, so it is called through reflection to raise
                // CellDoubleClick on the record's name cell as the user's double-click would.
                typeof(DataGridView).GetMethod("OnCellDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(grid, new object[] { new DataGridViewCellEventArgs(row.Cells[s.Col].ColumnIndex, row.Index) });
                Ui.Pump();
                Assert.Empty(msg.Texts);
            }
        }

        /// <summary>Saves a record through the screen, then opens the screen afresh: its list shows the record.</summary>
        static Form Saved(Spec s, string name)
        {
            Form f = Open(s);
            Press(f, "btnSave", "Record saved successfully.", DialogResult.Yes, () => s.Fill(f, name));
            Assert.Equal(1, Count(s, name));
            // Reopening proves the list is read back from the database, not kept from the save.
            f = Open(s);
            Assert.NotNull(Row(f, s, name));
            return f;
        }

        /// <summary>
        /// One theory case per Specs key.
        /// </summary>
        public static IEnumerable<object[]> Screens { get { return Specs.Keys.Select(k => new object[] { k }); } }

        [Theory, MemberData(nameof(Screens))]
        public void SaveStoresTheRecordAndListsIt(string key)
        {
            Saved(Specs[key], "Save " + key);
        }

        /// <summary>Retrieve: a double-click loads the record for editing; Clear lets it go and returns to adding.</summary>
        [Theory, MemberData(nameof(Screens))]
        public void DoubleClickLoadsTheRecordAndClearEmptiesTheForm(string key)
        {
            Spec s = Specs[key];
            Form f = Saved(s, "Load " + key);
            Load(f, s, "Load " + key);
            Assert.Equal(s.Prefix + "Load " + key, Ui.Field<Control>(f, s.NameBox).Text);
            // txtId shows "0" while adding; after a load it holds the record's id.
            Assert.NotEqual("0", Ui.Field<Control>(f, "txtId").Text);
            Assert.True(Ui.Field<Button>(f, "btnUpdate").Enabled && !Ui.Field<Button>(f, "btnSave").Enabled);
            Press(f, "btnClear", null);
            Assert.Equal("", Ui.Field<Control>(f, s.NameBox).Text);
            Assert.Equal("0", Ui.Field<Control>(f, "txtId").Text);
            Assert.True(Ui.Field<Button>(f, "btnSave").Enabled && !Ui.Field<Button>(f, "btnUpdate").Enabled);
        }

        [Theory, MemberData(nameof(Screens))]
        public void UpdateChangesTheLoadedRecord(string key)
        {
            Spec s = Specs[key];
            Form f = Saved(s, "Old " + key);
            Load(f, s, "Old " + key);
            // The new name keeps the prefix, so Count finds it by the bare "New" name.
            Press(f, "btnUpdate", "Record updated successfully.", DialogResult.Yes, () => Ui.Field<Control>(f, s.NameBox).Text = s.Prefix + "New " + key);
            Assert.Equal(0, Count(s, "Old " + key));
            Assert.Equal(1, Count(s, "New " + key));
        }

        [Theory, MemberData(nameof(Screens))]
        public void DeleteRemovesTheLoadedRecord(string key)
        {
            Spec s = Specs[key];
            Form f = Saved(s, "Gone " + key);
            Load(f, s, "Gone " + key);
            Press(f, "btnDelete", "Record deleted successfully.");
            Assert.Equal(0, Count(s, "Gone " + key));
        }

        [Theory]
        [InlineData("tax", "cmbParent", "Please Select Based On.")]
        [InlineData("term", "CmbTermGroupName", "Please Select Term Group.")]
        [InlineData("vendor", "txtName", "Please Enter Name")]
        [InlineData("doctor", "txtDoctorName", "Please Enter Doctor Name.")]
        [InlineData("location", "txtCode", "Please Enter Location Code")]
        [InlineData("country", "txtCountryNm", "Please Enter CountryName")]
        [InlineData("state", "cmbCountry", "Please Select Country")]
        [InlineData("city", "cmbState", "Please Select State.")]
        [InlineData("area", "cmbCity", "Please Select City.")]
        public void ARequiredFieldLeftEmptyStopsTheSave(string key, string field, string message)
        {
            Spec s = Specs[key];
            Form f = Open(s);
            // Validation shows a plain message, answered with OK.
            Press(f, "btnSave", message, DialogResult.OK, () =>
            {
                s.Fill(f, "Blank " + key);
                Control c = Ui.Field<Control>(f, field);
                // Empties the chosen field after a full fill: index 0 for a combo, empty text for
                // others.
                if (c is ComboBox) { ((ComboBox)c).SelectedIndex = 0; } else { c.Text = ""; }
            });
            Assert.Equal(0, Count(s, "Blank " + key));
        }

        /// <summary>Most screens ask before saving a second record with the same name or code; locations and doctors refuse it.</summary>
        [Theory]
        [InlineData("tax", Ask)]
        [InlineData("term", Ask)]
        [InlineData("vendor", Ask)]
        [InlineData("country", Ask)]
        [InlineData("state", "This record is already exits. Do you want to save?")]
        [InlineData("city", Ask)]
        [InlineData("area", Ask)]
        [InlineData("location", "This record is already exist.")]
        [InlineData("doctor", "This record is already exist.")]
        public void ADuplicateIsNotSavedUnlessTheUserConfirms(string key, string message)
        {
            Spec s = Specs[key];
            Form f = Saved(s, "Twin " + key);
            // Answering No must leave only the first record; location and doctor refuse outright,
            // whatever the answer.
            Press(f, "btnSave", message, DialogResult.No, () => s.Fill(f, "Twin " + key));
            Assert.Equal(1, Count(s, "Twin " + key));
        }

        [Theory]
        [InlineData("98765", "Please Enter Valid Mobile No.")]
        [InlineData("9876500001", "Mobile no. is already exist.")]
        public void ADoctorNeedsATenDigitMobileNoOtherDoctorHas(string mobile, string message)
        {
            // Adds the other doctor only when the mobile number is free, so running the test again
            // adds no second copy.
            TestEnv.Exec("INSERT INTO DoctorMaster (Dm_Name, Dm_MobileNo) SELECT 'Dr. Mobile', '9876500001' FROM DUAL WHERE NOT EXISTS (SELECT 1 FROM DoctorMaster WHERE Dm_MobileNo = '9876500001')");
            Spec s = Specs["doctor"];
            Form f = Open(s);
            // Five digits fails the length check; the ten-digit number already belongs to the
            // other doctor.
            Press(f, "btnSave", message, DialogResult.OK, () => { s.Fill(f, "Phone " + mobile); Set(f, "txtMobileNo", mobile); });
            Assert.Equal(0, Count(s, "Phone " + mobile));
        }

        [Fact]
        public void AVendorGetsALedgerThatFollowsItsName()
        {
            Spec s = Specs["vendor"];
            Saved(s, "Other Vendor");
            Form f = Saved(s, "Ledger Vendor");
            DataRow v = TestEnv.Query("SELECT Vendor_ID, Vendor_Ledger_id FROM VendorMaster WHERE Vendor_Name = 'Ledger Vendor'").Rows[0];
            // The ledger takes the vendor's name, group 30 and the vendor's id in Lm_PVId.
            Assert.Equal("Ledger Vendor", TestEnv.Scalar("SELECT Lm_Name FROM LedgerMaster WHERE Lm_Id = @p0 AND Lm_GroupId = 30 AND Lm_PVId = @p1", v[1], v[0]));
            Load(f, s, "Ledger Vendor");
            // Another row selected after the load does not change whose ledger is renamed.
            Ui.Field<DataGridView>(f, s.Grid).CurrentCell = Row(f, s, "Other Vendor").Cells[s.Col];
            Press(f, "btnUpdate", "Record updated successfully.", DialogResult.Yes, () => Set(f, "txtName", "Renamed Vendor"));
            // The ledger found by the loaded vendor's ledger id got the new name.
            Assert.Equal("Renamed Vendor", TestEnv.Scalar("SELECT Lm_Name FROM LedgerMaster WHERE Lm_Id = @p0", v[1]));
        }

        [Fact]
        public void ALocationWithChildrenKeepsItsStatusButTakesItsNewName()
        {
            Spec s = Specs["location"];
            Form f = Saved(s, "Rack P");
            // A second location is saved under RACKP, the code Code made from "Rack P", so Rack P
            // has a child.
            Press(f, "btnSave", "Record saved successfully.", DialogResult.Yes, () => { Set(f, "txtCode", "SHELFC", "txtName", "Shelf C"); Pick(f, "RACKP"); });
            Load(f, s, "Rack P");
            // The screen warns that parent and status stay. The update still takes the new name
            // but keeps the location active.
            Press(f, "btnUpdate", "But You Can't Change Parent and Status.", DialogResult.Yes,
                () => { Set(f, "txtName", "Rack Q"); Ui.Field<CheckBox>(f, "chkActive").Checked = false; });
            Assert.Equal(1, Convert.ToInt32(TestEnv.Scalar("SELECT Lm_IsActive FROM LocationMaster WHERE Lm_Name = 'Rack Q'")));
        }

        [Fact]
        public void TheChosenReportFormatIsTheOneInvoicesPrintWith()
        {
            try
            {
                Form f = TestEnv.Login().OpenForm("frmReportConfig", "");
                Ui.Pump();
                Press(f, "btnSave", "Record updated successfully.", DialogResult.OK, () => { Set(f, "cmbReportFormat", 2); Ui.Field<CheckBox>(f, "chkDirect").Checked = true; });
                // A successful save closes the form.
                Assert.True(f.IsDisposed);
                // Reads the format through the business layer the way invoice printing does, for
                // document type 2.
                var bal = new Pos.Bal.clsSalesInvoiceBAL { SP_STATUS = "Get_Report_Format", DocType = 2 };
                DataTable dt = bal.GetDataTable(bal);
                Assert.Equal("rptSalesInvoiceA5.rdlc", dt.Rows[0]["ReportName"]);
                Assert.True(Convert.ToBoolean(dt.Rows[0]["DirectPrint"]));
                // Exactly one report configuration is active after the save.
                Assert.Equal(1, Convert.ToInt32(TestEnv.Scalar("SELECT SUM(IsActive) FROM ReportConfig")));
            }
            finally
            {
                // Restores configuration 1 as the only active one, with direct print off;
                // (Reportid = 1) evaluates to 1 or 0 per row.
                TestEnv.Exec("UPDATE ReportConfig SET IsActive = (Reportid = 1), DirectPrint = 0");
            }
        }

        [Fact]
        public void EveryMasterScreenOpensFromTheMastersMenu()
        {
            var main = TestEnv.Login();
            var masters = main.mnuMain.Items.Cast<ToolStripMenuItem>().First(m => m.Text == "Masters");
            using (var msg = new Messages())
            {
                // Distinct collapses the four place tabs into one form. Each menu item is named
                // "mnu" followed by the form name.
                foreach (string form in Specs.Values.Select(s => s.Form).Distinct().Concat(new[] { "frmReportConfig" }))
                {
                    masters.DropDownItems.Cast<ToolStripItem>().First(i => i.Name == "mnu" + form).PerformClick();
                    Ui.Pump();
                    // Each screen must open as an MDI child whose Name equals the form name.
                    Assert.Contains(main.MdiChildren, c => c.Name == form);
                }
                Assert.Empty(msg.Texts);
            }
        }
    }
}
