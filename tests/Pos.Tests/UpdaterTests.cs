using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using Xunit;

namespace Pos.Tests
{
    /// <summary>
    /// AutoUpdater.exe's update routine against the cPOS stand-in (stubs/CposServer) started on a free port,
    /// with StoreMaster.CposApi pointed at it and the wpf.dll that the POS's connection dialog writes.
    /// </summary>
    public class UpdaterTests : IDisposable
    {
        /// <summary>
        /// Reloads the database once for the whole class, so every test here starts from the seed
        /// rows.
        /// </summary>
        static UpdaterTests() { TestEnv.Reset(); }

        static readonly string Root = Path.GetFullPath(Path.Combine(Application.StartupPath, "..", "..", ".."));
        /// <summary>
        /// A fresh Guid per instance keeps each test's download folder and state file apart from
        /// the others.
        /// </summary>
        readonly string folder = Path.Combine(Path.GetTempPath(), "pos-upd-" + Guid.NewGuid().ToString("N"));
        readonly string state = Path.Combine(Path.GetTempPath(), "cpos-state-" + Guid.NewGuid().ToString("N") + ".json");
        // clsUpdatePOS unpacks a new updater into Temp beside the start folder.
        static readonly string Temp = Path.Combine(Path.GetDirectoryName(Application.StartupPath), "Temp");
        Process server;
        readonly object[] saved;

        public UpdaterTests()
        {
            Directory.CreateDirectory(folder);
            // Rows[0] expects the seed to supply a StoreMaster row.
            saved = TestEnv.Query("SELECT CposApi, CurrentExeId, Version, CurrentAuId FROM StoreMaster").Rows[0].ItemArray;
            // The POS's own connection dialog writes the wpf.dll that the updater reads.
            var frm = new Pos.Config.frmDbConfiguration();
            frm.Show();
            frm.txtServer.Text = TestEnv.Server;
            frm.txtDatabase.Text = TestEnv.Database;
            frm.txtUser.Text = TestEnv.User;
            frm.txtPassword.Text = TestEnv.Password;
            frm.btnOk.PerformClick();
            frm.Dispose();
        }

        /// <summary>Starts the stand-in on its data, its updater package under the version given.</summary>
        void Serve(string updaterVersion = "1.0.2")
        {
            // The replace needs the exact text "version": "1.0.2" in data.json. With the default
            // it changes nothing, while "../1.0.3" renames the updater package's version. The copy
            // goes to the state file, so data.json itself stays unchanged.
            File.WriteAllText(state, File.ReadAllText(Path.Combine(Root, "stubs/CposServer/data.json"))
                .Replace("\"version\": \"1.0.2\"", "\"version\": \"" + updaterVersion + "\""));
            // Binding to port 0 makes the OS pick a free port. The listener is stopped at once so
            // the server process can bind to that port.
            var free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            int port = ((IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();
            server = Process.Start(new ProcessStartInfo("mono", string.Format("\"{0}\" {1} \"{2}\" \"{3}\"",
                Path.Combine(Root, "stubs/CposServer/bin/CposServer.exe"), port, Path.Combine(Root, "stubs/CposServer/data.json"), state))
                { UseShellExecute = false, RedirectStandardOutput = true });
            server.StandardOutput.ReadLine(); // "cPOS stand-in on ..." once it listens
            // The address ends in a slash, so the update code can append request paths to it.
            TestEnv.Exec("UPDATE StoreMaster SET CposApi = @p0", "http://127.0.0.1:" + port + "/");
        }

        public void Dispose()
        {
            // Every test calls Serve, so server is set by the time Dispose runs.
            server.Kill();
            TestEnv.Exec("UPDATE StoreMaster SET CposApi = @p0, CurrentExeId = @p1, Version = @p2, CurrentAuId = @p3", saved);
            // Rewrites the connection file that TestEnv writes, because the configuration dialog
            // in the constructor overwrote it.
            TestEnv.WriteConfig();
            Directory.Delete(folder, true);
            File.Delete(state);
            // The login test downloads the updater's ReadMe into the start folder, so it is
            // removed here.
            File.Delete(Path.Combine(Application.StartupPath, "AutoUpdater.ReadMe.txt"));
            if (Directory.Exists(Temp)) { Directory.Delete(Temp, true); }
        }

        [Fact]
        public void UpdaterInstallsTheServersNewerPosBuildAndRecordsIt()
        {
            // ExeId 1 sits below the server's newer build, which is recorded as 2 in the assertion
            // below.
            TestEnv.Exec("UPDATE StoreMaster SET CurrentExeId = 1");
            Serve();
            Assert.True(AutoUpdater.Program.UpdatePos(folder));
            Assert.Equal(File.ReadAllText(Path.Combine(Root, "stubs/CposServer/files/pos/Pos.ReadMe.txt")),
                File.ReadAllText(Path.Combine(folder, "Pos.ReadMe.txt")));
            Assert.Equal(2L, Convert.ToInt64(TestEnv.Scalar("SELECT CurrentExeId FROM StoreMaster")));
            Assert.Equal("1.0.2", TestEnv.Scalar("SELECT Version FROM StoreMaster"));
        }

        [Fact]
        public void UpdaterOnlyLogsWhenTheServerHasNoNewerBuild()
        {
            TestEnv.Exec("UPDATE StoreMaster SET CurrentExeId = 2, Version = 'installed'");
            Serve();
            string log = Path.Combine(Application.StartupPath, "AutoupdaterLog.txt");
            // Only the text appended after this length is searched, so earlier runs' log lines
            // cannot satisfy the assertion.
            int before = File.Exists(log) ? File.ReadAllText(log).Length : 0;
            Assert.False(AutoUpdater.Program.UpdatePos(folder));
            // An empty folder shows that nothing was downloaded.
            Assert.Empty(Directory.GetFileSystemEntries(folder));
            Assert.Equal("installed", TestEnv.Scalar("SELECT Version FROM StoreMaster"));
            Assert.Contains("Latest POS Not Found. ExeId=2", File.ReadAllText(log).Substring(before));
        }

        [Fact]
        public void LoginDownloadsTheServersNewerUpdaterAndRecordsIt()
        {
            // AuId 1 is older than the server's updater, so the login's update check should fetch
            // it and record 2.
            TestEnv.Exec("UPDATE StoreMaster SET CurrentExeId = 2, CurrentAuId = 1");
            Serve();
            Assert.NotNull(TestEnv.Login());
            Assert.Equal(File.ReadAllText(Path.Combine(Root, "stubs/CposServer/files/autoupgrade/AutoUpdater.ReadMe.txt")),
                File.ReadAllText(Path.Combine(Application.StartupPath, "AutoUpdater.ReadMe.txt")));
            Assert.Equal("2|1.0.2", TestEnv.Scalar("SELECT CONCAT(CurrentAuId, '|', AuVersion) FROM StoreMaster"));
        }

        [Fact]
        public void AnUpdaterVersionNameLeavingItsFolderIsRefused()
        {
            TestEnv.Exec("UPDATE StoreMaster SET CurrentExeId = 2, CurrentAuId = 1");
            Serve("../1.0.3");
            string log = Path.Combine(Application.StartupPath, "AutoupdaterLog.txt");
            int before = File.Exists(log) ? File.ReadAllText(log).Length : 0;
            Assert.NotNull(TestEnv.Login());
            // The log must name the rejected version, and the checks that follow confirm that
            // neither the recorded AuId nor Temp changed.
            Assert.Contains("Invalid version name ../1.0.3", File.ReadAllText(log).Substring(before));
            Assert.Equal(1L, Convert.ToInt64(TestEnv.Scalar("SELECT CurrentAuId FROM StoreMaster")));
            Assert.False(File.Exists(Path.Combine(Temp, "1.0.3.zip")));
        }
    }
}
