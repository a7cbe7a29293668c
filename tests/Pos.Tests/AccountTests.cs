/*
 * Drives the login form and the user-rights screen against the test database. A good login fills
 * clsGlobal and opens the main menu. Bad credentials return no main form and show a message. A
 * right cleared and saved on frmUserRights disables Save at the next login.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using ERPControls;
using Xunit;

namespace Pos.Tests
{
    public class LoginTests
    {
        /// <summary>
        /// The static constructor resets the test environment once, before the first test in the
        /// class runs.
        /// </summary>
        static LoginTests() { TestEnv.Reset(); }

        [Fact]
        public void GoodLoginFillsTheSessionAndOpensTheMainMenu()
        {
            var main = TestEnv.Login();
            Assert.NotNull(main);
            Assert.Equal(1, clsGlobal.UserId);
            Assert.Equal("PMBJK00001", clsGlobal.StoreCode);
            Assert.Equal("http://127.0.0.1:5080/", clsGlobal.CposApi);
            // Searches the drop-down items of every top-level menu; First throws when no item has
            // that name.
            var item = main.mnuMain.Items.Cast<ToolStripMenuItem>().SelectMany(m => m.DropDownItems.Cast<ToolStripItem>()).First(i => i.Name == "mnufrmUserRights");
            item.PerformClick();
            // Processes pending window messages so the click handler's MDI child is actually
            // created.
            Ui.Pump();
            Assert.Contains(main.MdiChildren, f => f.Name == "frmUserRights");
            Assert.IsType<Pos.Config.PosConfiguration.frmBackupDb>(main.OpenForm("frmBackupDb", ""));
            main.Close();
        }

        [Theory]
        [InlineData("admin", "wrong", "Invalid User Name or Password.")]
        [InlineData("", "", "Please enter User Name and Password.")]
        public void BadLoginIsRefusedWithAMessage(string user, string password, string message)
        {
            // Captures message boxes for the duration; Last holds the most recent text.
            using (var msg = new Messages())
            {
                Assert.Null(TestEnv.Login(user, password));
                Assert.Equal(message, msg.Last);
            }
        }

        [Fact]
        public void ARightRemovedInUserRightsDisablesSaveAtTheNextLogin()
        {
            // The finally block restores the rights even when an assertion fails, so later tests
            // still find UserRights_Add = 1.
            using (var msg = new Messages())
            try
            {
                var main = TestEnv.Login();
                var frm = (Pos.Ui.Master.frmUserRights)main.OpenForm("frmUserRights", "");
                Assert.Empty(msg.Texts);
                Ui.Pump();
                var user = Ui.Field<eComboBox>(frm, "cmbUser");
                var modules = Ui.Field<eDataGridView>(frm, "dgvURDept");
                // Choosing the Admin module fills the pages grid with that module's pages.
                modules.CurrentCell = modules.Rows.Cast<DataGridViewRow>().First(r => r.Cells["UR_Department"].Value.ToString() == "Admin").Cells["UR_Department"];
                user.SelectedValue = 1;
                Ui.Pump();
                var pages = Ui.Field<eDataGridView>(frm, "dgvPage");
                // The saved right shows ticked; the user unticks it through the grid's own edit path.
                var add = pages.Rows.Cast<DataGridViewRow>().First(r => r.Cells["URD_Page"].Value.ToString() == "User Rights").Cells["URD_Add"];
                Assert.Equal(true, add.Value);
                pages.CurrentCell = add;
                // Begin edit, set the formatted value, mark the cell dirty, then end edit: the
                // grid commits the unticked value the same way a click would.
                pages.BeginEdit(true);
                ((IDataGridViewEditingCell)add).EditingCellFormattedValue = false;
                pages.NotifyCurrentCellDirty(true);
                pages.EndEdit();
                // The module row moved by keyboard keeps its rights: the save belongs to the pages shown.
                modules.CurrentCell = modules.Rows.Cast<DataGridViewRow>().First(r => r.Cells["UR_Department"].Value.ToString() != "Admin").Cells["UR_Department"];
                const string other = "SELECT COUNT(*) FROM UserRights r JOIN MenuMaster m ON m.M_ID = r.UserRights_MenuId WHERE r.UserRights_UserId = 1 AND m.M_PARENT_ID = @p0";
                // Counts the other module's saved rights before the save, so the later assertion
                // shows the save left them alone.
                object otherId = modules.CurrentRow.Cells["UR_DepartmentId"].Value, otherCount = TestEnv.Scalar(other, otherId);
                Ui.Click(frm, "btnSave");
                Assert.Equal("Record updated successfully.", msg.Last);
                Assert.Equal(otherCount, TestEnv.Scalar(other, otherId));
                main.Close();
                // Rights are read at login, so a fresh login is needed to see the change.
                main = TestEnv.Login();
                frm = (Pos.Ui.Master.frmUserRights)main.OpenForm("frmUserRights", "");
                Ui.Pump();
                Assert.False(Ui.Field<btnSave>(frm, "btnSave").Enabled);
                // Reads the saved Add flag for frmUserRights directly from the database,
                // independent of the form's display.
                Assert.Equal(0, Convert.ToInt32(TestEnv.Scalar("SELECT r.UserRights_Add FROM UserRights r JOIN MenuMaster m ON m.M_ID = r.UserRights_MenuId WHERE m.M_FORM = 'frmUserRights'")));
                main.Close();
            }
            finally
            {
                // Sets Add back on for every row, not only the one this test changed.
                TestEnv.Exec("UPDATE UserRights SET UserRights_Add = 1");
            }
        }
    }
}
