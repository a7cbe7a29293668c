/*
 * These tests drive the database configuration dialog and the auto-update business layer against
 * the configuration file named wpf.dll in the application start-up folder. Each test that changes
 * that file puts the test configuration back through TestEnv.WriteConfig in a finally block, so
 * later tests still reach the test database even after a failed assertion.
 */
using System;
using System.IO;
using System.Windows.Forms;
using AutoUpdater.DataAccess;
using Xunit;

namespace Pos.Tests
{
    public class ConfigTests
    {
        [Fact]
        public void DbConfigurationDialogWritesTheConnectionThatClsConfigReads()
        {
            string path = Path.Combine(Application.StartupPath, "wpf.dll");
            try
            {
                var frm = new Pos.Config.frmDbConfiguration();
                frm.Show();
                frm.txtServer.Text = "dbhost";
                frm.txtDatabase.Text = "shopdb";
                frm.txtUser.Text = "clerk";
                frm.txtPassword.Text = "secret";
                // PerformClick runs the OK handler at once, so DialogResult and the written
                // configuration can be checked on the next lines.
                frm.btnOk.PerformClick();
                Assert.Equal(DialogResult.OK, frm.DialogResult);
                // The four typed fields come back in this exact connection-string shape, which
                // proves that clsConfig.GetConnectionString reads what the dialog wrote.
                Assert.Equal("Data Source=dbhost;Initial Catalog=shopdb; Persist Security Info=True;User ID=clerk;Password=secret;",
                    Pos.Config.clsConfig.GetConnectionString());
                frm.Dispose();
            }
            finally
            {
                TestEnv.WriteConfig();
            }
        }

        [Fact]
        public void DbConfigurationDialogRefusesAnEmptyField()
        {
            var frm = new Pos.Config.frmDbConfiguration();
            frm.Show();
            frm.txtServer.Text = "dbhost";
            frm.txtDatabase.Text = "shopdb";
            frm.txtUser.Text = "";
            frm.txtPassword.Text = "secret";
            // Messages collects the texts of the messages shown inside this block, and Last gives
            // the newest one.
            using (var msg = new Messages())
            {
                frm.btnOk.PerformClick();
                Assert.Equal("Please enter all the connection details.", msg.Last);
            }
            // With the user name empty, the dialog must not close with OK.
            Assert.NotEqual(DialogResult.OK, frm.DialogResult);
            frm.Dispose();
        }

        [Fact]
        public void AutoUpdateBalRecordsTheInstalledBuildThroughSpAutoUpdate()
        {
            // The XML names a local server, database, user and this machine, and is stored
            // encrypted through clsAutoConfig.EncryptString.
            File.WriteAllText(Path.Combine(Application.StartupPath, "wpf.dll"), AutoUpdater.clsAutoConfig.EncryptString(
                "<wpf><DbInfo><sName>127.0.0.1</sName><uName>pos</uName><uPassword>pos123</uPassword><uDbName>posdb</uDbName><uPCName>"
                + Environment.MachineName + "</uPCName></DbInfo></wpf>"));
            try
            {
                var bal = new clsAutoUpdateBAL { SP_STATUS = "UPDATE_VERSION", ExeId = 7, DbId = 3, Version = "1.0.7", SyncDate = DateTime.Now };
                // The object is passed as its own argument, and SP_STATUS picks the operation:
                // UPDATE_VERSION here and GET_CONFIG below.
                Assert.True(bal.DataOpration(bal) > 0);
                bal.SP_STATUS = "GET_CONFIG";
                var dt = bal.GetDataTable(bal);
                Assert.Equal(7L, Convert.ToInt64(dt.Rows[0]["CurrentExeId"]));
                Assert.Equal("1.0.7", dt.Rows[0]["Version"]);
                Assert.Equal("PMBJK00001", dt.Rows[0]["Store_Code"]);
            }
            finally
            {
                // Sets the StoreMaster row back to CurrentExeId 2, CurrentDbId 1 and no Version,
                // so another run starts from the same state.
                TestEnv.Exec("UPDATE StoreMaster SET CurrentExeId = 2, CurrentDbId = 1, Version = NULL");
                TestEnv.WriteConfig();
            }
        }
    }
}
