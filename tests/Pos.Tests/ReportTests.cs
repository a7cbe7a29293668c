/*
 * Drives each report screen through the main window's Reports menu against one fixed data set,
 * which the static constructor seeds, and checks the report viewer the screen opens. Print opens
 * the screen from its menu item and fills whichever date pickers, drug type combo and party picker
 * the screen has. It reads those controls by reflection through Get, clicks print and hands back
 * the newest open viewer. The theories compare the viewer title and one grid column, or, for
 * refused input, expect no viewer and a given message.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ERPControls;
using Pos.Ui.Report;
using Xunit;

namespace Pos.Tests
{
    /// <summary>
    /// The report screens of the Reports menu, over their own drug type (RPT: drug 1 and 2 sold, 3 in stock and not
    /// sold, 4 never stocked), two customers, two sales and two purchases in March 2001.
    /// </summary>
    public class ReportTests
    {
        /// <summary>
        /// Id of the RPT drug type. Print selects it in the type combo, so the drug-type reports
        /// see only the four RPT drugs.
        /// </summary>
        static readonly object typeId;

        /// <summary>
        /// Runs once for the class: the database is reset first, so the seeded rows are the only
        /// sales, purchases and RPT drugs the reports can find.
        /// </summary>
        static ReportTests()
        {
            TestEnv.Reset();
            TestEnv.Exec(@"
INSERT INTO MedicineTypeMaster (Mtm_TypeCode, Mtm_TypeName) VALUES ('RPT', 'Report Test Type');
INSERT INTO MedicineMaster (Mm_Code, Mm_Name, Mm_HsnCode, Mm_MtmId)
 SELECT CONCAT('RPT-D', x.n), CONCAT('Rpt Drug ', x.n), IF(x.n = 2, '3005', '3004'), t.Mtm_ID
 FROM (SELECT 1 n UNION SELECT 2 UNION SELECT 3 UNION SELECT 4) x JOIN MedicineTypeMaster t ON t.Mtm_TypeCode = 'RPT';
INSERT INTO Stock (Stk_DocType, Stk_Date, Stk_Trans_Type, Stk_MmId, Stk_SalesQty)
 SELECT 1, '2001-01-01', 'C', m.Mm_ID, 100 FROM MedicineMaster m WHERE m.Mm_Code IN ('RPT-D1', 'RPT-D2', 'RPT-D3');
INSERT INTO PatientMaster (Pm_Fullname, StoreCode) VALUES ('Rpt Alpha', 'RPTA'), ('Rpt Beta', 'RPTB');
INSERT INTO SalesInvoiceHeader (Sih_No, Sih_Date, Sih_CusRefNo, Sih_Pm_Id, Sih_GstType, Sih_Total)
 SELECT 1, x.d, x.r, p.Pm_Id, x.g, x.t FROM (SELECT '2001-03-10' d, 'RPT1' r, 'RPTA' c, 'Local' g, 154 t
 UNION SELECT '2001-03-20 15:30', 'RPT2', 'RPTB', 'Inter', 56) x JOIN PatientMaster p ON p.StoreCode = x.c;
INSERT INTO SalesInvoiceDetail (Sid_Sih_Key, Sid_Mm_Id, Sid_Qty, Sid_PurRate, Sid_TaxPer, Sid_TaxAmt, Sid_Amount)
 SELECT h.Sih_Key, m.Mm_ID, x.q, x.c, x.tp, x.ta, x.a FROM (SELECT 'RPT1' r, 'RPT-D1' dr, 10 q, 6 c, 12 tp, 12 ta, 112 a
 UNION ALL SELECT 'RPT1', 'RPT-D2', 2, 20, 5, 2, 42 UNION ALL SELECT 'RPT2', 'RPT-D1', 5, 6, 12, 6, 56) x
 JOIN SalesInvoiceHeader h ON h.Sih_CusRefNo = x.r JOIN MedicineMaster m ON m.Mm_Code = x.dr;
INSERT INTO PurchaseInvoiceHeader (Pih_No, Pih_Date) VALUES (1, '2001-03-05'), (2, '2001-03-06');
INSERT INTO PurchaseInvoiceDetail (Pid_PihKey, Pid_MmId, Pid_Qty, Pid_Amt, Pid_TaxPer, Pid_TaxAmt)
 SELECT h.Pih_Key, m.Mm_ID, x.q, x.a, x.tp, x.ta FROM (SELECT '2001-03-05' d, 'RPT-D1' dr, 50 q, 300 a, 12 tp, 36 ta
 UNION ALL SELECT '2001-03-06', 'RPT-D2', 10, 200, 5, 10) x
 JOIN PurchaseInvoiceHeader h ON h.Pih_Date = x.d JOIN MedicineMaster m ON m.Mm_Code = x.dr;");
            // Read back after the insert because the id is assigned by the database.
            typeId = TestEnv.Scalar("SELECT Mtm_ID FROM MedicineTypeMaster WHERE Mtm_TypeCode = 'RPT'");
        }

        /// <summary>
        /// Looks up a field by name, public or not, and returns null when the form has no such
        /// field. Print relies on that null to skip controls a screen lacks.
        /// </summary>
        static T Get<T>(Form frm, string name) where T : class
        {
            FieldInfo f = frm.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
            return f == null ? null : (T)f.GetValue(frm);
        }

        /// <summary>Opens the screen from the Reports menu, sets dates, the RPT type and the party, and prints.</summary>
        static frmReportViewer Print(string form, DateTime from, DateTime to, string partyName = "Rpt Alpha")
        {
            var main = TestEnv.Login();
            // The menu item is found by the name "mnu" plus the form name, under the top-level
            // Reports menu. Single throws if the item is missing or duplicated.
            var item = main.mnuMain.Items.Cast<ToolStripMenuItem>().Single(m => m.Text == "Reports").DropDownItems.Find("mnu" + form, false).Single();
            item.PerformClick();
            Ui.Pump();
            Form frm = main.MdiChildren.Single(f => f.Name == form);
            // Only dtpInvoicedt is checked: a screen that has it is taken to also have dtpDueDate
            // as the To date.
            if (Get<eDateTimePicker>(frm, "dtpInvoicedt") != null)
            {
                Get<eDateTimePicker>(frm, "dtpInvoicedt").Value = from;
                Get<eDateTimePicker>(frm, "dtpDueDate").Value = to;
            }
            if (Get<eComboBox>(frm, "combdrugtype") != null)
            {
                Get<eComboBox>(frm, "combdrugtype").SelectedValue = typeId;
            }
            // With a null partyName the picker is left empty, which is how
            // PartyWiseSalesWantsAParty provokes its message.
            HelpControl party = Get<HelpControl>(frm, "hcVendor");
            if (party != null && partyName != null)
            {
                // The party is found with a DataTable.Select filter on VEN_NAME. Indexing [0]
                // throws if no row has that name.
                party.SelectRow(((DataTable)party.DataSource).Select("VEN_NAME = '" + partyName + "'")[0]);
            }
            Ui.Click(frm, "btnPrint1");
            // LastOrDefault over every open viewer, so a null result holds only if earlier viewers
            // were closed. That is why the first theory closes its viewer.
            return Application.OpenForms.OfType<frmReportViewer>().LastOrDefault();
        }

        /// <summary>
        /// Worked from the seed: D1 sold 10+5=15 and D2 sold 2, so fast moving lists D1 before D2
        /// and slow moving lists 2 before 15. D3 has stock 100 and no sale, so it alone is
        /// non-moving. D4 never had a stock row, so it alone is out of stock.
        /// </summary>
        [Theory]
        [InlineData("frmFastMovingDrugReport", "Top 10 Fast Moving Items(Drug Type-Report Test Type)", "Mm_Code", "RPT-D1,RPT-D2")]
        [InlineData("frmSlowMovingDrugReport", "Top 10 Slow Moving Items(Drug Type-Report Test Type)", "SoldQty", "2.000,15.000")]
        [InlineData("frmNonMovingDrugReport", "Top 10 Non Moving Items(Drug Type-Report Test Type)", "StockQty", "100.000")]
        [InlineData("frmOutOfStock", "Out Of Stock Report(Drug Type-Report Test Type)", "Mm_Code", "RPT-D4")]
        [InlineData("frmGSTR1", "GSTR-1", "CGST", "1.00,6.00,0.00")]
        [InlineData("frmSIHSN", "Sales HSN wise(Drug Type-Report Test Type)", "TaxableValue", "150.00,40.00")]
        [InlineData("frmPIHSN", "Purchase HSN Wise(Drug Type-Report Test Type)", "TaxableValue", "300.00,200.00")]
        [InlineData("frmPartyWiseProfit", "Party Wise Profit", "Profit", "40.00,20.00")]
        [InlineData("frmPartyWiseSales", "Party Wise Sales - Rpt Alpha", "Sih_Total", "154.00")]
        public void ReportShowsTheRowsOfTheRange(string form, string title, string column, string values)
        {
            using (var msg = new Messages())
            {
                // The To day runs to its last minute: the second sale, at 15:30 on the 20th, is in.
                var viewer = Print(form, new DateTime(2001, 3, 1), new DateTime(2001, 3, 20));
                // No message of any kind may have been shown on the way to the report.
                Assert.Empty(msg.Texts);
                Assert.Equal(title, viewer.Text);
                var grid = viewer.Controls.Find("dgvDataSet1", true).OfType<DataGridView>().Single();
                // GSTR-1 CGST is half of each local line's tax: 2/2=1 and 12/2=6, with 0 for the
                // inter-state bill. Sales HSN taxable is amount less tax: 3004 gives
                // (112-12)+(56-6)=150 and 3005 gives 42-2=40. Party profit is taxable less qty
                // times cost: Alpha 140-(10*6+2*20)=40 and Beta 50-5*6=20.
                Assert.Equal(values, string.Join(",", grid.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[column].Value))));
                viewer.Close();
            }
        }

        [Theory]
        [InlineData("frmFastMovingDrugReport")]
        [InlineData("frmSlowMovingDrugReport")]
        [InlineData("frmNonMovingDrugReport")]
        [InlineData("frmGSTR1")]
        [InlineData("frmSIHSN")]
        [InlineData("frmPIHSN")]
        [InlineData("frmPartyWiseProfit")]
        [InlineData("frmPartyWiseSales")]
        public void ToBeforeFromIsRefused(string form)
        {
            using (var msg = new Messages())
            {
                // A From after To must stop before any viewer opens.
                Assert.Null(Print(form, new DateTime(2001, 3, 20), new DateTime(2001, 3, 1)));
                Assert.Equal("Please Enter Valid Due Date.", msg.Last);
            }
        }

        [Theory]
        [InlineData("frmFastMovingDrugReport")]
        [InlineData("frmSlowMovingDrugReport")]
        public void EmptyRangeIsDataNotFound(string form)
        {
            using (var msg = new Messages())
            {
                // April 2001 has no seeded sale, so these two screens refuse to print.
                Assert.Null(Print(form, new DateTime(2001, 4, 1), new DateTime(2001, 4, 30)));
                Assert.Equal("Data Not Found.", msg.Last);
            }
        }

        [Fact]
        public void PartyWiseSalesWantsAParty()
        {
            using (var msg = new Messages())
            {
                Assert.Null(Print("frmPartyWiseSales", new DateTime(2001, 3, 1), new DateTime(2001, 3, 20), null));
                Assert.Equal("Please Select Party", msg.Last);
            }
        }
    }
}
