/*
 * Checks a remote API for newer builds of the POS program and of its auto-updater, and compares
 * the ids it returns with those held in the local store-master table (read through
 * clsStoreMasterBAL with SP_STATUS "CURRENT_VERSION"). When the POS id differs, it starts
 * AutoUpdater.exe from the startup folder and ends the current UI thread. When the updater id
 * differs, it downloads a zip into a Temp\Auto folder under the startup folder's parent, extracts
 * it, copies the extracted Auto subfolder over the startup folder, and records the new version. It
 * also verifies a store with a one-time code and asks the server to send that code. Every HTTP
 * call blocks on .Result, and each method of clsUpdatePOS catches its exceptions and logs them
 * through WriteAutoUpdateLog instead of rethrowing.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;


using System.Threading.Tasks;
using System.Windows.Forms;
using Pos.Bal;
using Pos.ViewModel;
using Pos.Model.Master;
using Pos.Ui.cPOS.ViewModel;
using System.Diagnostics;
using System.IO.Compression;
using System.IO;
namespace Pos.Ui.cPOS
{
     /// <summary>
     /// Stateless static helpers; every call builds its own HttpClient on clsGlobal.CposApi and
     /// identifies the store by clsGlobal.StoreCode.
     /// </summary>
     public  class clsUpdatePOS
    {
        /// <summary>
        /// Asks the server which POS build belongs to this store, sending ExeId and DbId as well.
        /// It compares the returned id with CurrentExeId from the first row of the CURRENT_VERSION
        /// table. For example, server id 12 against local 11 starts the updater and exits, while 12
        /// against 12 only logs.
        /// </summary>
        public static void GetApplictionInfo()
        {
            try
            {
                using (HttpClient client = new HttpClient())
                {
                    WriteAutoUpdateLog.WriteLog("Start GetApplictionInfo : GetApplictionInfo()");
                    client.BaseAddress = new Uri(clsGlobal.CposApi);
                    client.DefaultRequestHeaders.Accept.Clear();
                    client.DefaultRequestHeaders.Accept.Add(
                        new MediaTypeWithQualityHeaderValue("application/json"));
                    // .Result blocks the calling thread until the whole response arrives, so a UI
                    // caller stays frozen for the duration of the request.
                    HttpResponseMessage response = client.GetAsync("api/file/getposfiles?storeCode=" + clsGlobal.StoreCode+ "&ExeId="+ clsGlobal.ExeId + "&DbId="+ clsGlobal.DbId).Result;
                    WriteAutoUpdateLog.WriteLog("After Respone " + clsGlobal.CposApi + Environment.NewLine + response + ": GetApplictionInfo()" + Environment.NewLine);
                    if (response.IsSuccessStatusCode)
                    {
                        WriteAutoUpdateLog.WriteLog("Find Latest Version POS : GetApplictionInfo()");
                        var res = response.Content.ReadAsStringAsync().Result;
                        // JsonConvert returns null for an empty body or a JSON null, and that case
                        // is handled by the root check below.
                        var root = JsonConvert.DeserializeObject<clsFileInfo>(res);
                        clsStoreMasterBAL obj = new clsStoreMasterBAL();
                        obj.SP_STATUS = "CURRENT_VERSION";
                        var dt = obj.GetDataTable(obj);
                        if (root != null)
                        {
                            // The row count guard keeps dt.Rows[0] from throwing on an empty
                            // table, and an empty Version string skips the comparison entirely.
                            if (dt.Rows.Count > 0 && root.Version != string.Empty)
                            {
                                // Convert.ToInt32 throws on DBNull or non-numeric text; the outer
                                // catch logs it and no update starts.
                                var CurrentExeId = Convert.ToInt32(dt.Rows[0]["CurrentExeId"]);
                                var Id = Convert.ToInt32(root.id);
                                // Any difference, older or newer, triggers the update, because the
                                // ids are only tested for equality.
                                if (Id != CurrentExeId)
                                {
                                    WriteAutoUpdateLog.WriteLog("Start Get Latest POS : GetApplictionInfo()");   
                                    // ExitThread ends the message loop of the calling thread,
                                    // which closes its forms once this method returns.
                                    System.Diagnostics.Process.Start(System.IO.Path.Combine(Application.StartupPath, "AutoUpdater.exe"));
                                    Application.ExitThread();
                                }
                                else
                                {
                                    WriteAutoUpdateLog.WriteLog("Latest AU Not Found. : GetApplictionInfo()");
                                }
                            }
                            else
                            {
                                WriteAutoUpdateLog.WriteLog("dt.Rows.Count=" + dt.Rows.Count+ "root.version=" + root.Version + ": GetApplictionInfo()" );
                            }
                        }
                        else
                        {
                            WriteAutoUpdateLog.WriteLog("Version Not Found For the Store : GetApplictionInfo()");
                        }
                    }
                    else
                    {
                        WriteAutoUpdateLog.WriteLog("Responce Failed : GetApplictionInfo()");
                    }
                }
            }
            catch (Exception ex)
            {
                WriteAutoUpdateLog.WriteLog(ex);
            }
        }

        /// <summary>
        /// Same pattern as GetApplictionInfo, but for the updater itself: it compares the server's
        /// au_id with CurrentAuId and, on a mismatch, hands au_id and version to
        /// DownloadAutoUpdater.
        /// </summary>
        public static void GetAutoUpdaterInfo()
        {
            try
            {
                WriteAutoUpdateLog.WriteLog("Start GetAutoUpdaterInfo()");
                using (HttpClient client = new HttpClient())
                {
                    client.BaseAddress = new Uri(clsGlobal.CposApi);
                    client.DefaultRequestHeaders.Accept.Clear();
                    client.DefaultRequestHeaders.Accept.Add(
                        new MediaTypeWithQualityHeaderValue("application/json"));
                    HttpResponseMessage response = client.GetAsync("api/file/get-autoupgrade-version?storeCode=" + clsGlobal.StoreCode).Result;
                    WriteAutoUpdateLog.WriteLog("After Respone "+ clsGlobal.CposApi + Environment.NewLine + response + ":GetAutoUpdaterInfo()" + Environment.NewLine);
                    if (response.IsSuccessStatusCode)
                    {
                        WriteAutoUpdateLog.WriteLog("Find Latest Version AU :GetAutoUpdaterInfo()");
                        var res = response.Content.ReadAsStringAsync().Result;
                        var root = JsonConvert.DeserializeObject<clsAutoFileInfo>(res);
                        clsStoreMasterBAL obj = new clsStoreMasterBAL();
                        obj.SP_STATUS = "CURRENT_VERSION";
                        var dt = obj.GetDataTable(obj);
                        if (root != null)
                        {
                            if (dt.Rows.Count > 0 && root.version != string.Empty)
                            {
                                var CurrentAuId = Convert.ToInt32(dt.Rows[0]["CurrentAuId"]);
                                WriteAutoUpdateLog.WriteLog("CurrentAuId=" + CurrentAuId);
                                var au_id = Convert.ToInt32(root.au_id);
                                WriteAutoUpdateLog.WriteLog("au_id=" + au_id);
                                if (au_id != CurrentAuId)
                                {
                                    WriteAutoUpdateLog.WriteLog("Start Get Latest AU :GetAutoUpdaterInfo()");
                                    DownloadAutoUpdater(root.au_id, root.version);
                                }
                                else
                                {
                                    WriteAutoUpdateLog.WriteLog("Latest AU Not Found. :GetAutoUpdaterInfo()");
                                }
                            }
                            else
                            {
                                WriteAutoUpdateLog.WriteLog("dt.Rows.Count=" + dt.Rows.Count + "root.version=" + root.version + ":GetAutoUpdaterInfo()");
                            }
                        }
                        else
                        {
                            WriteAutoUpdateLog.WriteLog("Version Not Found For the Store:GetAutoUpdaterInfo()");
                        }
                    }
                    else
                    {
                        WriteAutoUpdateLog.WriteLog("Responce Failed:GetAutoUpdaterInfo()");
                    }
                }

            }
            catch (Exception ex)
            {
                WriteAutoUpdateLog.WriteLog(ex);
            }


        }
        /// <summary>
        /// Id is only written back to the database; version names the zip file and is stored as the
        /// new updater version. The download URL carries just the store code.
        /// </summary>
        private static void DownloadAutoUpdater(Int64 Id,string version)
        {
            try
            {
                WriteAutoUpdateLog.WriteLog("Start DownloadAutoUpdater()");
                using (HttpClient client = new HttpClient())
                {
                    string path = "";
                    path = clsGlobal.CposApi+ "api/file/autoupgrade/download?storeCode=" + clsGlobal.StoreCode;
                    HttpResponseMessage response = client.GetAsync(path).Result;
                    if (response.IsSuccessStatusCode)
                    {

                        string startupPath = Application.StartupPath;
                        byte[] byteArray = response.Content.ReadAsByteArrayAsync().Result;
                        
                        // With a startup folder of C:\Pos\Bin, files land in C:\Pos\Temp\Auto. A
                        // startup folder at a drive root has no parent, and the resulting
                        // exception is caught and logged.
                        var parentDirectory = Directory.GetParent(startupPath);
                        string FP = Path.Combine(parentDirectory.FullName, "Temp");
                        if (!Directory.Exists(FP))
                        {
                            Directory.CreateDirectory(FP);
                        }
                        // The Auto folder is deleted and recreated on each run, so extraction
                        // never meets files from an earlier download; ExtractToDirectory fails if
                        // a target file already exists.
                        FP = Path.Combine(FP, "Auto");
                        if (!Directory.Exists(FP))
                        {
                            Directory.CreateDirectory(FP);
                        }
                        else
                        {
                            Directory.Delete(FP, true);
                            Directory.CreateDirectory(FP);
                        }
                        
                        // version comes from the server, so the full zip path must stay inside the
                        // Auto folder. A version of "..\x" resolves to C:\Pos\Temp\x.zip, which
                        // fails the prefix test, and the method returns before writing anything.
                        // The trailing separator on baseDir stops a sibling such as Auto2 from
                        // matching the prefix.
                        string zipPath = Path.GetFullPath(Path.Combine(FP, version + ".zip"));
                        string baseDir = Path.GetFullPath(FP).TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
                        if (!zipPath.StartsWith(baseDir, StringComparison.OrdinalIgnoreCase))
                        {
                            WriteAutoUpdateLog.WriteLog("Invalid version name " + version + " : DownloadAutoUpdater()");
                            return;
                        }

                        WriteAutoUpdateLog.WriteLog("Start Download" + zipPath + " : DownloadAutoUpdater()");
                        File.WriteAllBytes(zipPath, byteArray);

                        var ZipFile = zipPath;
                        var ExtractPath = FP;
                        WriteAutoUpdateLog.WriteLog("Start Extract Zip File from=" + ZipFile + "To=" + ExtractPath + " : DownloadAutoUpdater()");
                        // The archive is extracted into FP, and the next lines expect it to hold a
                        // top-level folder named Auto. If that folder is absent, GetFiles inside
                        // CopyAll throws and the error is logged there.
                        System.IO.Compression.ZipFile.ExtractToDirectory(ZipFile, ExtractPath);
                        ExtractPath = Path.Combine(ExtractPath, "Auto");
                        var sourcePath = ExtractPath;
                        WriteAutoUpdateLog.WriteLog("Start Override(Copy) from=" + sourcePath + "To=" + startupPath + " : DownloadAutoUpdater()");
                        // Files in the startup folder are overwritten. Copy and CopyAll log their
                        // own exceptions, so the version update below still runs after a failed
                        // copy.
                        clsUpdatePOS.Copy(sourcePath, startupPath);
                        WriteAutoUpdateLog.WriteLog("Update AU Version=" + version + "For" + Id + " : DownloadAutoUpdater()");
                        // UPDATE_AU_VERSION carries the updater id in Store_AreaId and the version
                        // text in Store_Code. An Int64 id above int.MaxValue makes Convert.ToInt32
                        // throw, and the version is then not recorded.
                        clsStoreMasterBAL obj = new clsStoreMasterBAL();
                        obj.SP_STATUS = "UPDATE_AU_VERSION";
                        obj.Store_AreaId = Convert.ToInt32(Id);
                        obj.Store_Code = version;
                        obj.DataOpration(obj);
                    }
                    else
                    {
                        WriteAutoUpdateLog.WriteLog("IsSuccessStatusCode is False : DownloadAutoUpdater()");
                    }

                }
            }
            catch (Exception ex)
            {
                WriteAutoUpdateLog.WriteLog(ex);
            }
        }
        /// <summary>
        /// Wraps CopyAll with start and end log entries; the paths are not checked here.
        /// </summary>
        public static void Copy(string sourceDirectory, string targetDirectory)
        {
            try
            {
                WriteAutoUpdateLog.WriteLog("Start Copy");
                var diSource = new DirectoryInfo(sourceDirectory);
                var diTarget = new DirectoryInfo(targetDirectory);

                WriteAutoUpdateLog.WriteLog("Start Copy All");
                CopyAll(diSource, diTarget);
                WriteAutoUpdateLog.WriteLog("End Copy All");
            }
            catch (Exception ex)
            {
                WriteAutoUpdateLog.WriteLog(ex);
            }

        }

        /// <summary>
        /// Recursive copy that overwrites files of the same name and creates subfolders as needed.
        /// An exception stops the remaining work at its own level only: it is logged, and the
        /// parent call goes on with its next subfolder.
        /// </summary>
        public static void CopyAll(DirectoryInfo source, DirectoryInfo target)
        {
            try
            {
                // CreateDirectory does nothing if the folder already exists, so the copy can
                // target an existing install folder.
                Directory.CreateDirectory(target.FullName);

                foreach (FileInfo fi in source.GetFiles())
                {
                    fi.CopyTo(Path.Combine(target.FullName, fi.Name), true);
                }

                foreach (DirectoryInfo diSourceSubDir in source.GetDirectories())
                {
                    DirectoryInfo nextTargetSubDir = target.CreateSubdirectory(diSourceSubDir.Name);
                    CopyAll(diSourceSubDir, nextTargetSubDir);
                }
            }
            catch (Exception ex)
            {
                WriteAutoUpdateLog.WriteLog(ex);
            }
           
        }

        /// <summary>
        /// Posts the store number, mobile number and OTP to verifystore. Any success status returns
        /// true, and the returned details are saved through UPDATE_STORE_INFO when the body
        /// deserializes to an object. A failure status returns false, and an exception shows its
        /// message, is logged and returns false.
        /// </summary>
        public static bool ValidateStore(string storecode, string mobileNo, string OTP)
        {
            try
            {
                using (HttpClient client = new HttpClient())
                {

                    client.BaseAddress = new Uri(clsGlobal.CposApi);
                    client.DefaultRequestHeaders.Accept.Clear();
                    client.DefaultRequestHeaders.Accept.Add(
                        new MediaTypeWithQualityHeaderValue("application/json"));



                    HttpResponseMessage response;
                    string jsonString;
                    // The body is built by string concatenation, and each value is wrapped in
                    // single quotes.
                    jsonString = "{\"storeNo\":'" + storecode + "',\"mobileNo\":'" + mobileNo + "',\"otp\":'" + OTP + "'}";
                    StringContent str = new StringContent(jsonString, Encoding.UTF8, "application/json");
                    response = client.PostAsync("api/store/verifystore", str).Result;

                    if (response.IsSuccessStatusCode)
                    {
                        var res = response.Content.ReadAsStringAsync().Result;
                        // A null result leaves the local store record unchanged but still returns
                        // true.
                        var strDetail = JsonConvert.DeserializeObject<Store_Detail>(res);
                        if (strDetail != null)
                        {
                            clsStoreMasterBAL obj = new clsStoreMasterBAL();
                            obj.SP_STATUS = "UPDATE_STORE_INFO";

                            obj.Store_Name = strDetail.Store_Name;
                            obj.Store_Address1 = strDetail.Address;
                            obj.Store_MobNo = strDetail.Mobile_No;
                            obj.Store_Email = strDetail.Email_ID;
                            obj.Store_Code = strDetail.StoreNo;

                            obj.DataOpration(obj);

                        }
                        return true;
                    }



                    return false;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                WriteAutoUpdateLog.WriteLog(ex);
                return false;
            }


        }

        /// <summary>
        /// Requests an OTP for the store and returns the server's string. A failure status, an
        /// empty string or an exception yields the text "Error", so callers must compare against
        /// that value.
        /// </summary>
        public static string SendOTP(string StoreCode)
        {
            try
            {
                using (HttpClient client = new HttpClient())
                {

                    client.BaseAddress = new Uri(clsGlobal.CposApi);
                    client.DefaultRequestHeaders.Accept.Clear();
                    client.DefaultRequestHeaders.Accept.Add(
                        new MediaTypeWithQualityHeaderValue("application/json"));



                    HttpResponseMessage response;

                    response = client.GetAsync("api/store/sendsms?storeCode=" + StoreCode).Result;

                    if (response.IsSuccessStatusCode)
                    {

                        var res = response.Content.ReadAsStringAsync().Result;
                        // The body must be a JSON string literal, for example "1234" in quotes
                        // becomes 1234; a JSON null gives null, which passes the empty check and
                        // is returned as null.
                        var strOTP = JsonConvert.DeserializeObject<string>(res);
                        if (strOTP != string.Empty)
                        {
                            return strOTP;
                        }

                    }

                    return "Error";
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                WriteAutoUpdateLog.WriteLog(ex);
                return "Error";
            }
        }
    }


    public class clsSynccPosWebAPI
    {
        public void SyncData()
        {

        }
        public void GetItem()
        {
            HttpClient client = new HttpClient();
            client.BaseAddress = new Uri("baseUrl");

            // Add an Accept header for JSON format.
            client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));

            HttpResponseMessage response = client.GetAsync("/api/Customer/GetAll").Result;
            string stringData = string.Empty;
            using (HttpContent content = response.Content)
            {
                Task<string> result = content.ReadAsStringAsync();
                stringData = result.Result;
            }

        }


    }

}
