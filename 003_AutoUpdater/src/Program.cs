/*
 * Checks the central server for a newer POS package for this store, installs it into the start
 * folder and then restarts the POS. Main runs UpdatePos first and only afterwards starts
 * Pos.Ui.exe, so the POS always restarts on the installed files. UpdatePos reads the store
 * settings from the local database into clsAutoUpdateGlobal before any HTTP call, because the
 * request is built from those values. It unzips the package only after both HTTP calls succeed,
 * and it records the new ids only after every entry has been extracted.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Windows.Forms;
using AutoUpdater.DataAccess;
using AutoUpdater.ViewModel;
using Newtonsoft.Json;

namespace AutoUpdater
{
    /// <summary>
    /// AutoUpdater.exe: 001 clsUpdatePOS.GetApplictionInfo starts it and exits when the central server names
    /// a newer POS build. It installs that build into the start folder, records it through SP_AUTO_UPDATE
    /// and starts Pos.Ui.exe again (not when started with an argument such as --no-restart).
    /// </summary>
    public static class Program
    {
        #region Main
        /// <summary>
        /// WinForms expects a single-threaded apartment on the UI thread; Main uses Application for
        /// the start path and visual styles.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            // The bool result is ignored, so a failed or skipped update still ends with the POS
            // being restarted below.
            UpdatePos(Application.StartupPath);
            // Any argument at all suppresses the restart, not just a particular flag.
            if (args.Length == 0)
            {
                try
                {
                    // A failure to start the POS is only logged; the updater still exits normally.
                    Process.Start(Path.Combine(Application.StartupPath, "Pos.Ui.exe"));
                }
                catch (Exception ex)
                {
                    WriteAutoUpdaterLog.WriteLog(ex);
                }
            }
        }
        #endregion

        #region Update
        /// <summary>
        /// Reads the store's settings (GET_CONFIG), asks the central server for the store's POS package and,
        /// when its id differs from the current ExeId, unpacks it into startupPath and records it
        /// (UPDATE_VERSION). Returns true when a package was installed.
        /// </summary>
        public static bool UpdatePos(string startupPath)
        {
            try
            {
                WriteAutoUpdaterLog.WriteLog("Start UpdatePos()");
                // Opened first so that a connection failure reaches the log.
                clsGenericDalAutoUpdate.GetConnection();
                clsAutoUpdateBAL obj = new clsAutoUpdateBAL();
                obj.SP_STATUS = "GET_CONFIG";
                DataTable dt = obj.GetDataTable(obj);
                if (dt == null || dt.Rows.Count == 0)
                {
                    WriteAutoUpdaterLog.WriteLog("Config Not Found : UpdatePos()");
                    return false;
                }
                // Convert.ToString turns a DBNull column into an empty string, but Convert.ToInt32
                // on a DBNull id throws, and the outer catch then returns false.
                clsAutoUpdateGlobal.CposApi = Convert.ToString(dt.Rows[0]["CposApi"]);
                clsAutoUpdateGlobal.CposApiKey = Convert.ToString(dt.Rows[0]["CposApiKey"]);
                clsAutoUpdateGlobal.StoreCode = Convert.ToString(dt.Rows[0]["Store_Code"]);
                clsAutoUpdateGlobal.ExeId = Convert.ToInt32(dt.Rows[0]["CurrentExeId"]);
                clsAutoUpdateGlobal.DbId = Convert.ToInt32(dt.Rows[0]["CurrentDbId"]);
                clsAutoUpdateGlobal.CurrentVersion = Convert.ToString(dt.Rows[0]["Version"]);

                using (HttpClient client = new HttpClient())
                {
                    // An empty or relative CposApi makes the Uri constructor throw, which ends in
                    // the catch below.
                    client.BaseAddress = new Uri(clsAutoUpdateGlobal.CposApi);
                    client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
                    // The current exe and db ids are sent so the server can choose the package;
                    // .Result blocks this thread until the reply arrives.
                    HttpResponseMessage response = client.GetAsync("api/file/getposfiles?storeCode=" + clsAutoUpdateGlobal.StoreCode
                        + "&ExeId=" + clsAutoUpdateGlobal.ExeId + "&DbId=" + clsAutoUpdateGlobal.DbId).Result;
                    WriteAutoUpdaterLog.WriteLog("After Respone " + clsAutoUpdateGlobal.CposApi + " " + (int)response.StatusCode + " : UpdatePos()");
                    if (!response.IsSuccessStatusCode)
                    {
                        return false;
                    }
                    clsFileInfo root = JsonConvert.DeserializeObject<clsFileInfo>(response.Content.ReadAsStringAsync().Result);
                    // Only equality counts as up to date, so any other id is installed, including
                    // a lower one.
                    if (root == null || root.id == clsAutoUpdateGlobal.ExeId)
                    {
                        WriteAutoUpdaterLog.WriteLog("Latest POS Not Found. ExeId=" + clsAutoUpdateGlobal.ExeId + " : UpdatePos()");
                        return false;
                    }

                    WriteAutoUpdaterLog.WriteLog("Download " + root.Filepath + " Version=" + root.Version + " : UpdatePos()");
                    // A relative Filepath is resolved against BaseAddress; an absolute URL is used
                    // as it stands.
                    response = client.GetAsync(root.Filepath).Result;
                    if (!response.IsSuccessStatusCode)
                    {
                        WriteAutoUpdaterLog.WriteLog("Download Failed " + (int)response.StatusCode + " : UpdatePos()");
                        return false;
                    }
                    // The trailing separator makes the prefix test exact: with folder "C:\Pos\", a
                    // target "C:\Pos2\a.dll" does not match, whereas a bare "C:\Pos" would.
                    string folder = Path.GetFullPath(startupPath).TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
                    // The whole package is held in memory before any entry is read.
                    using (ZipArchive zip = new ZipArchive(new MemoryStream(response.Content.ReadAsByteArrayAsync().Result)))
                    {
                        foreach (ZipArchiveEntry entry in zip.Entries)
                        {
                            // GetFullPath resolves ".." segments, so an entry named "..\x.dll"
                            // resolves outside folder and fails the check below.
                            string target = Path.GetFullPath(Path.Combine(folder, entry.FullName));
                            // An entry may not leave the start folder; folder entries have no name.
                            if (!target.StartsWith(folder) || entry.Name == "")
                            {
                                continue;
                            }
                            // Entries can sit in subfolders that do not exist yet.
                            Directory.CreateDirectory(Path.GetDirectoryName(target));
                            // Existing files are overwritten. An exception part way through leaves
                            // some files replaced but the version not recorded, so the next run
                            // downloads the package again.
                            entry.ExtractToFile(target, true);
                        }
                    }

                    // The same BAL object is reused, now carrying the installed ids to the
                    // UPDATE_VERSION call; DbId is passed back unchanged.
                    obj.SP_STATUS = "UPDATE_VERSION";
                    obj.ExeId = root.id;
                    obj.DbId = clsAutoUpdateGlobal.DbId;
                    obj.Version = root.Version;
                    obj.SyncDate = DateTime.Now;
                    obj.DataOpration(obj);
                    // The in-memory globals follow the database only after that write has
                    // succeeded.
                    clsAutoUpdateGlobal.ExeId = Convert.ToInt32(root.id);
                    clsAutoUpdateGlobal.CurrentVersion = root.Version;
                    WriteAutoUpdaterLog.WriteLog("Updated POS to ExeId=" + root.id + " Version=" + root.Version + " : UpdatePos()");
                    return true;
                }
            }
            catch (Exception ex)
            {
                // Every failure, including database, HTTP, JSON and zip errors, ends here with a
                // log entry and false.
                WriteAutoUpdaterLog.WriteLog(ex);
                return false;
            }
        }
        #endregion
    }
}
