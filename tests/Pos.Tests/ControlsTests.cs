/*
 * These tests check three ERPControls pieces by calling them directly, without showing a form:
 * eTextBox key filtering by data type, HelpControl picking a row, and the delete confirmation that
 * clsCommon shows.
 */
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using ERPControls;
using Xunit;

namespace Pos.Tests
{
    public class ControlsTests
    {
        [Theory]
        [InlineData(eTextBox.enmDataType.Numeric, 'a', true)]
        [InlineData(eTextBox.enmDataType.Numeric, '7', false)]
        [InlineData(eTextBox.enmDataType.Integer, '.', true)]
        [InlineData(eTextBox.enmDataType.Alphabet, '5', true)]
        [InlineData(eTextBox.enmDataType.Normal, 'a', false)]
        public void TextBoxFiltersKeysByItsDataType(eTextBox.enmDataType type, char key, bool refused)
        {
            var box = new eTextBox { DataType = type };
            var e = new KeyPressEventArgs(key);
            // OnKeyPress is protected, so it is called through reflection on TextBox, and virtual
            // dispatch runs the eTextBox override. Handled set to true means the key was refused;
            // for example, Integer refuses '.' and Numeric lets '7' through.
            typeof(TextBox).GetMethod("OnKeyPress", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(box, new object[] { e });
            Assert.Equal(refused, e.Handled);
        }

        [Fact]
        public void HelpControlFillsIdAndCodeFromThePickedRowAndRaisesAfterHelpChange()
        {
            var dt = new DataTable();
            dt.Columns.Add("hc_LmId", typeof(int));
            dt.Columns.Add("hc_LmCode");
            dt.Columns.Add("hc_LmName");
            dt.Rows.Add(4, "RACK-A", "Rack A");
            var help = new HelpControl { Columns = new[] {
                new DataGridViewTextBoxColumn { DataPropertyName = "hc_LmId" },
                new DataGridViewTextBoxColumn { DataPropertyName = "hc_LmCode" },
                new DataGridViewTextBoxColumn { DataPropertyName = "hc_LmName" } } };
            // After binding, Id comes from the hc_LmId column and Code from the hc_LmCode column,
            // so the picked row gives Id 4 (read as the decimal 4m) and Code RACK-A.
            clsCommon.BindHelpControl(help, dt, "hc_LmCode", "hc_LmName");
            object picked = null;
            // The event's Fields are indexed by column name, so the handler can read any bound
            // column of the picked row.
            help.AfterHelpChange += (s, e) => picked = e.Fields["hc_LmName"];
            help.SelectRow(dt.Rows[0]);
            Assert.Equal(4m, help.Id);
            Assert.Equal("RACK-A", help.Code);
            Assert.Equal("Rack A", picked);
        }

        [Fact]
        public void DeleteConfirmationAnswerReachesTheCaller()
        {
            // The No answer given to Messages is what ShowDeleteConfirmation must return to its
            // caller.
            using (var msg = new Messages(DialogResult.No))
            {
                Assert.Equal(DialogResult.No, clsCommon.ShowDeleteConfirmation());
                Assert.Equal("Are you sure you want to delete this record?", msg.Last);
            }
        }
    }
}
