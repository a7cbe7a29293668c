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
    /// with StoreMaster.CposApi pointed at it and the updater's own wpf.dll (clsAutoConfig's key) in place.
    /// </summary>
    public class UpdaterTests : IDisposable
    {
        static UpdaterTests() { TestEnv.Reset(); }

        static readonly string Root = Path.GetFullPath(Path.Combine(Application.StartupPath, "..", "..", ".."));
        readonly string folder = Path.Combine(Path.GetTempPath(), "pos-upd-" + Guid.NewGuid().ToString("N"));
        readonly Process server;
        readonly object[] saved;

        public UpdaterTests()
        {
            Directory.CreateDirectory(folder);
            var free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            int port = ((IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();
            server = Process.Start(new ProcessStartInfo("mono", string.Format("\"{0}\" {1} \"{2}\" \"{3}\"",
                Path.Combine(Root, "stubs/CposServer/bin/CposServer.exe"), port, Path.Combine(Root, "stubs/CposServer/data.json"),
                Path.Combine(Path.GetTempPath(), "cpos-state-" + Guid.NewGuid().ToString("N") + ".json"))) { UseShellExecute = false, RedirectStandardOutput = true });
            server.StandardOutput.ReadLine(); // "cPOS stand-in on ..." once it listens
            saved = TestEnv.Query("SELECT CposApi, CurrentExeId, Version FROM StoreMaster").Rows[0].ItemArray;
            TestEnv.Exec("UPDATE StoreMaster SET CposApi = @p0", "http://127.0.0.1:" + port + "/");
            File.WriteAllText(Path.Combine(Application.StartupPath, "wpf.dll"), AutoUpdater.clsAutoConfig.EncryptString(string.Format(
                "<wpf><DbInfo><sName>{0}</sName><uName>{1}</uName><uPassword>{2}</uPassword><uDbName>{3}</uDbName><uPCName>{4}</uPCName></DbInfo></wpf>",
                TestEnv.Server, TestEnv.User, TestEnv.Password, TestEnv.Database, Environment.MachineName)));
        }

        public void Dispose()
        {
            server.Kill();
            TestEnv.Exec("UPDATE StoreMaster SET CposApi = @p0, CurrentExeId = @p1, Version = @p2", saved);
            TestEnv.WriteConfig();
            Directory.Delete(folder, true);
        }

        [Fact]
        public void UpdaterInstallsTheServersNewerPosBuildAndRecordsIt()
        {
            TestEnv.Exec("UPDATE StoreMaster SET CurrentExeId = 1");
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
            string log = Path.Combine(Application.StartupPath, "AutoupdaterLog.txt");
            int before = File.Exists(log) ? File.ReadAllText(log).Length : 0;
            Assert.False(AutoUpdater.Program.UpdatePos(folder));
            Assert.Empty(Directory.GetFileSystemEntries(folder));
            Assert.Equal("installed", TestEnv.Scalar("SELECT Version FROM StoreMaster"));
            Assert.Contains("Latest POS Not Found. ExeId=2", File.ReadAllText(log).Substring(before));
        }
    }
}
