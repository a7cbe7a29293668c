/*
 * Builds a two-row table and opens the report viewer on it directly, without any menu or database.
 * It checks that the rows reach the viewer's grid, that the title and dates reach its label, and
 * that the title becomes the window text.
 */
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Pos.Tests
{
    public class ReportViewerTests
    {
        [Fact]
        public void ReportViewerShowsTheRowsAndTheTitle()
        {
            var dt = new DataTable();
            dt.Columns.Add("Drug");
            dt.Columns.Add("Qty", typeof(decimal));
            dt.Rows.Add("Paracetamol", 10m);
            dt.Rows.Add("Cetirizine", 4m);
            // The arguments are the data, the report file, the title, From and To, and a last
            // filter value; the label asserts show title and From among the parameters passed.
            var frm = Ui.Show(new Pos.Ui.Report.frmReportViewer(dt, "rptStock.rdlc", "Stock Report", "01/04/2026", "13/12/2026", "All"));
            var viewer = Ui.Field<Microsoft.Reporting.WinForms.ReportViewer>(frm, "reportViewer1");
            var grid = viewer.Controls.Find("dgvDataSet1", true).OfType<DataGridView>().Single();
            Assert.Equal(2, grid.Rows.Count);
            Assert.Equal("Cetirizine", grid.Rows[1].Cells["Drug"].Value);
            string text = viewer.Controls.Find("lblReport", true).Single().Text;
            Assert.Contains("Title: Stock Report", text);
            Assert.Contains("FromDate: 01/04/2026", text);
            Assert.Equal("Stock Report", frm.Text);
            frm.Close();
        }
    }
}
