// Stand-in for the chain's central "cPOS" web server, the base URL the POS keeps in clsGlobal.CposApi
// (004 clsSyncCPOS, 001 cPOS/clsUpdatePOS). It serves only the paths that code calls, on
// http://127.0.0.1:PORT/, and computes every answer from its data: data.json (stores, distributors,
// medicines, POs, dispatches, stock-outs, update packages) plus all that is posted to it. The whole data
// is kept in memory and written back after each change to a state file (not to data.json), which is
// loaded instead of data.json when it exists.
//   mono stubs/CposServer/bin/CposServer.exe PORT [DATAFILE] [STATEFILE]
// DATAFILE defaults to ../data.json beside the exe, STATEFILE to cpos-state.json in the current folder.
// Package folders named in data.json are relative to DATAFILE's folder; uploaded store files are saved
// under cpos-uploads/ beside the state file.
// Posted rows name their store in a column ending in "Store_Code" (or "StoreCode"); rows without one
// get the batch's store as "StoreCode". PO lines join their header by Pi_PoKey; stock-out lines by
// Stod_StohKey, and a stock-out header names its receiving store in Stoh_To.
// The code sends no API key, so none is read.
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;

namespace CposServer
{
    class Program
    {
        static JObject Db;
        static string StatePath, FilesDir, UploadDir;
        static readonly Dictionary<string, string> Otps = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        static readonly Random Rnd = new Random();
        static readonly Encoding Latin1 = Encoding.GetEncoding(28591);

        static void Main(string[] args)
        {
            int port = int.Parse(args[0]);
            string dataPath = Path.GetFullPath(args.Length > 1 ? args[1] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "data.json"));
            StatePath = Path.GetFullPath(args.Length > 2 ? args[2] : "cpos-state.json");
            FilesDir = Path.GetDirectoryName(dataPath);
            UploadDir = Path.Combine(Path.GetDirectoryName(StatePath), "cpos-uploads");
            Db = JObject.Parse(File.ReadAllText(File.Exists(StatePath) ? StatePath : dataPath));
            var listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            Console.WriteLine("cPOS stand-in on http://127.0.0.1:" + port + "/  data " + dataPath + "  state " + StatePath);
            while (true)
            {
                // One broken request (e.g. a client gone before the answer) must not stop the server.
                try { Handle(listener.GetContext()); }
                catch (Exception ex) { Console.WriteLine("Request failed: " + ex.Message); }
            }
        }

        #region Request dispatch
        static void Handle(HttpListenerContext ctx)
        {
            var req = ctx.Request;
            var q = req.QueryString;
            // The upload URL is built with backslashes and may carry a doubled slash; routes are case-insensitive.
            string path = Regex.Replace(req.Url.AbsolutePath.Replace('\\', '/'), "/+", "/").Trim('/').ToLowerInvariant();
            int status = 200;
            object answer = null;
            byte[] file = null;
            string fileName = null;
            try
            {
                byte[] raw;
                using (var ms = new MemoryStream()) { req.InputStream.CopyTo(ms); raw = ms.ToArray(); }
                string body = Encoding.UTF8.GetString(raw);
                switch (req.HttpMethod + " " + path)
                {
                    case "GET api/medicine/update/itemlist": answer = ChangedMedicines(); break;
                    case "GET api/medicine/update/allitemlist": answer = Medicines(null); break;
                    case "GET api/medicine/update/itemcategorylist": answer = Rows("categories"); break;
                    case "GET api/medicine/update/itemgrouplist": answer = Rows("groups"); break;
                    case "GET api/medicine/update/uom": answer = Rows("uoms"); break;
                    case "GET api/sales/update/invoiceheaderlist": answer = Dispatches(q["storeCode"]); break;
                    case "GET api/purchase/postatus": answer = PoStatus(q["storeCode"]); break;
                    case "GET api/purchase/getdistributer": answer = Distributors(q["storeCode"]); break;
                    case "GET api/purchase/getstore": answer = new JArray(Rows("stores").Where(s => Same(Get(s, "Dist_Code"), q["storeCode"]))); break;
                    case "GET api/purchase/distributorpo": answer = StorePos(q["distCode"]); break;
                    case "GET api/purchase/get/stockout": answer = StockOuts(q["storeCode"]); break;
                    case "POST api/purchase/insert/po": answer = PostPo(JObject.Parse(body)); break;
                    case "POST api/purchase/insert/pr": answer = PostTables(JObject.Parse(body), "prHeaders", "Prh_Id", "prDetails"); break;
                    case "POST api/sales/insert/possales": answer = PostTables(JObject.Parse(body), "PosSalesHeaders", "Sih_Key", "PosSalesDetails"); break;
                    case "POST api/sales/insert/possalesreturn": answer = PostTables(JObject.Parse(body), "PosSalesReturnHeaders", "Srh_Id", "PosSalesReturnDetails"); break;
                    case "POST api/purchase/insert/stockout": answer = PostTables(JObject.Parse(body), "StockOutHeader", "Stoh_Key", "StockOutDetail"); break;
                    case "POST api/sales/insert/patientmaster": answer = PostRows(JArray.Parse(body), "patients", "Pm_Id"); break;
                    case "POST api/medicine/insert/posstock": answer = PostStock(JArray.Parse(body)); break;
                    case "POST api/purchase/openingsalepurchase": answer = PostRows(JArray.Parse(body), "openings", "Ope_ID"); break;
                    case "POST api/store/getposstoredetails": answer = PostRows(JArray.Parse(body), "storeDetails", "Store_Code"); break;
                    case "POST api/store/uploadstorefiles": answer = Upload(raw, req.ContentType, q["storeCode"], q["fileName"]); break;
                    case "GET api/file/getposfiles": answer = PosFile(q["storeCode"]); break;
                    case "GET api/file/get-autoupgrade-version": answer = AutoUpgradeVersion(q["storeCode"]); break;
                    case "GET api/file/autoupgrade/download":
                        var au = Newest("autoUpgrades", "au_id", q["storeCode"]);
                        if (au != null) { file = Zip((string)au["Folder"], "Auto/"); fileName = au["version"] + ".zip"; }
                        break;
                    case "GET api/file/download":
                        var pf = Rows("posFiles").FirstOrDefault(f => Same(f["id"], q["id"]));
                        if (pf != null) { file = Zip((string)pf["Folder"], ""); fileName = (string)pf["Filename"]; }
                        break;
                    case "GET api/store/sendsms": answer = SendSms(q["storeCode"]); break;
                    case "POST api/store/verifystore": answer = VerifyStore(JObject.Parse(body)); break;
                    default: status = 404; answer = Message("No such path: " + req.HttpMethod + " /" + path); break;
                }
                if (path.EndsWith("download") && file == null) { status = 404; answer = Message("No package for this store"); }
            }
            catch (HttpError ex) { status = ex.Status; answer = Message(ex.Message); }
            catch (JsonReaderException ex) { status = 400; answer = Message(ex.Message); }
            catch (Exception ex) { status = 500; answer = Message(ex.Message); }
            var res = ctx.Response;
            if (file != null)
            {
                res.ContentType = "application/zip";
                res.AddHeader("Content-Disposition", "attachment; filename=" + fileName);
            }
            else
            {
                file = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(answer));
                res.ContentType = "application/json; charset=utf-8";
            }
            res.StatusCode = status;
            res.ContentLength64 = file.Length;
            res.OutputStream.Write(file, 0, file.Length);
            res.Close();
            Console.WriteLine(DateTime.Now.ToString("HH:mm:ss") + " " + req.HttpMethod + " " + req.RawUrl + " -> " + status);
        }

        class HttpError : Exception
        {
            public int Status;
            public HttpError(int status, string message) : base(message) { Status = status; }
        }
        #endregion

        #region Data helpers
        static JArray Rows(string table)
        {
            var rows = Db[table] as JArray;
            if (rows == null) { rows = new JArray(); Db[table] = rows; }
            return rows;
        }

        static JToken Get(JToken row, string name)
        {
            return ((JObject)row).GetValue(name, StringComparison.OrdinalIgnoreCase);
        }

        // Sets a field under the spelling the row already has (PO_Store_Code), so that it does not stand twice.
        static void Put(JObject row, string name, JToken value)
        {
            var old = Get(row, name);
            if (old != null) old.Replace(value); else row[name] = value;
        }

        // Keys and codes match by number when both are numbers (1 = 1.0), else as text ignoring case.
        static bool Same(object a, object b)
        {
            string x = Text(a), y = Text(b);
            if (x == null || y == null) return false;
            decimal m, n;
            if (decimal.TryParse(x, out m) && decimal.TryParse(y, out n)) return m == n;
            return string.Equals(x.Trim(), y.Trim(), StringComparison.OrdinalIgnoreCase);
        }

        static string Text(object o)
        {
            var v = o as JValue;
            if (v != null) return v.Value == null ? null : v.ToString();
            return o == null ? null : o.ToString();
        }

        static string StoreOf(JToken row)
        {
            var p = ((JObject)row).Properties().FirstOrDefault(x => x.Name.EndsWith("store_code", StringComparison.OrdinalIgnoreCase)
                || x.Name.Equals("StoreCode", StringComparison.OrdinalIgnoreCase));
            return p == null || p.Value.Type == JTokenType.Null ? null : p.Value.ToString();
        }

        static JObject FindStore(string code)
        {
            return (JObject)(Rows("stores").FirstOrDefault(s => Same(s["StoreNo"], code)) ?? Rows("distributors").FirstOrDefault(s => Same(s["StoreNo"], code)));
        }

        static JObject Message(string text)
        {
            return new JObject(new JProperty("message", text));
        }

        static void Save()
        {
            File.WriteAllText(StatePath, Db.ToString());
        }

        // Adds posted rows to a table: a row whose store and key match a kept row replaces it whole, an
        // identical row is skipped, any other row is added.
        static int Keep(string table, JArray rows, string key, string store)
        {
            var kept = Rows(table);
            foreach (JObject row in rows)
            {
                if (StoreOf(row) == null && store != null) row["StoreCode"] = store;
                var old = key == null || Text(Get(row, key)) == null ? null
                    : kept.FirstOrDefault(k => Same(Get(k, key), Get(row, key)) && StoreOf(k) == StoreOf(row));
                if (old != null) old.Replace(row);
                else if (!kept.Any(k => JToken.DeepEquals(k, row))) kept.Add(row);
            }
            return rows.Count;
        }
        #endregion

        #region Masters (GET)
        static JArray Medicines(DateTime? since)
        {
            var list = new JArray();
            foreach (JObject m in Rows("medicines"))
            {
                if (since != null && !((DateTime?)m["Mm_LastUpdatedDate"] > since)) continue;
                var x = (JObject)m.DeepClone();
                var c = Rows("categories").FirstOrDefault(r => Same(r["Mcm_ID"], m["Mm_McmId"]));
                var g = Rows("groups").FirstOrDefault(r => Same(r["Id"], m["Mm_MgmId"]));
                var pu = Rows("uoms").FirstOrDefault(r => Same(r["Uom_ID"], m["Mm_PurUomId"]));
                var su = Rows("uoms").FirstOrDefault(r => Same(r["Uom_ID"], m["Mm_SalesUomId"]));
                x["MedCategory"] = c == null ? null : c["Mcm_Name"];
                x["MedCategoryCode"] = c == null ? null : c["Mcm_Code"];
                x["MedGroup"] = g == null ? null : g["Mgm_Name"];
                x["MedGroupCode"] = g == null ? null : g["Mgm_Code"];
                x["MedPurchaseUOM"] = pu == null ? null : pu["Uom_Name"];
                x["MedSalesUOM"] = su == null ? null : su["Uom_Name"];
                list.Add(x);
            }
            return list;
        }

        // "Changed" items: those updated since the list was last served (all of them the first time).
        static JArray ChangedMedicines()
        {
            var list = Medicines((DateTime?)Db["itemlistServedAt"]);
            Db["itemlistServedAt"] = DateTime.Now;
            Save();
            return list;
        }

        static JArray Distributors(string storeCode)
        {
            var store = Rows("stores").FirstOrDefault(s => Same(s["StoreNo"], storeCode));
            return new JArray(Rows("distributors").Where(d => store != null && Same(d["StoreNo"], store["Dist_Code"])));
        }
        #endregion

        #region Purchase orders, dispatches, stock-outs (GET)
        static JArray Dispatches(string storeCode)
        {
            return new JArray(Rows("dispatchHeaders").Where(h => Same(Get(h, "Sih_Store_Code"), storeCode)).Select(h => new JObject(
                new JProperty("poHeader", h),
                new JProperty("poDetails", new JArray(Rows("dispatchDetails").Where(d => Same(d["Sid_Sih_Key"], h["Sih_Key"])))))));
        }

        static readonly string[] StatusNames = { "Pending", "Approved", "Rejected" };

        static JArray PoStatus(string storeCode)
        {
            return new JArray(Rows("poHeaders").Where(h => Same(StoreOf(h), storeCode)).Select(h =>
            {
                int mark = (int?)Get(h, "StatusMarkAs") ?? 0;
                return new JObject(
                    new JProperty("po_No", (string)Get(h, "Po_No")),
                    new JProperty("po_Key", (string)Get(h, "Po_Key")),
                    new JProperty("po_Sales_Order_No", (string)Get(h, "Po_Sales_Order_No")),
                    new JProperty("statusMarkAs", mark >= 0 && mark < StatusNames.Length ? StatusNames[mark] : mark.ToString()),
                    new JProperty("remark", (string)Get(h, "Remark")));
            }));
        }

        static JArray StorePos(string distCode)
        {
            return new JArray(Rows("poHeaders").Where(h => Same(Get(h, "Po_Ven_Code"), distCode)).Select(h => new JObject(
                new JProperty("poheader", h),
                new JProperty("poDetails", new JArray(Rows("poDetails").Where(d => Same(Get(d, "Pi_PoKey"), Get(h, "Po_Key")) && StoreOf(d) == StoreOf(h)))))));
        }

        // Stock-outs sent to this store, in the cStoh_/cStod_ names the POS reads; cStoh_From is the sender.
        static JArray StockOuts(string storeCode)
        {
            return new JArray(Rows("StockOutHeader").Where(h => Same(Get(h, "Stoh_To"), storeCode)).Select(h =>
            {
                var head = Rename(h, "Stoh_", "cStoh_");
                head["cStoh_From"] = StoreOf(h);
                return new JObject(
                    new JProperty("soHeader", head),
                    new JProperty("soDetails", new JArray(Rows("StockOutDetail")
                        .Where(d => Same(Get(d, "Stod_StohKey"), Get(h, "Stoh_Key")) && StoreOf(d) == StoreOf(h))
                        .Select(d => Rename(d, "Stod_", "cStod_")))));
            }));
        }

        static JObject Rename(JToken row, string from, string to)
        {
            return new JObject(((JObject)row).Properties().Select(p => new JProperty(
                p.Name.StartsWith(from, StringComparison.OrdinalIgnoreCase) ? to + p.Name.Substring(from.Length) : p.Name, p.Value)));
        }
        #endregion

        #region Uploads from the store (POST)
        // {"poHeaders":[..],"poDetails":[..]}: kept as the store's POs, addressed to the store's distributor
        // unless the header names one, so they show in postatus and in the distributor's distributorpo. A posted
        // order replaces the one kept under its store and key, lines and all.
        static JObject PostPo(JObject body)
        {
            var heads = (JArray)body["poHeaders"] ?? new JArray();
            string store = heads.Count > 0 ? StoreOf(heads[0]) : null;
            var shop = FindStore(store);
            foreach (JObject h in heads)
            {
                if (Text(Get(h, "Po_Store_Code")) == null) Put(h, "Po_Store_Code", store);
                if (Text(Get(h, "Po_Ven_Code")) == null && shop != null) Put(h, "Po_Ven_Code", shop["Dist_Code"]);
                foreach (var line in Rows("poDetails").Where(d => Same(Get(d, "Pi_PoKey"), Get(h, "Po_Key")) && StoreOf(d) == StoreOf(h)).ToList()) line.Remove();
            }
            return PostTables(body, "poHeaders", "Po_Key", "poDetails", "Pi_Key");
        }

        static JObject PostTables(JObject body, string headers, string headerKey, string details, string detailKey = null)
        {
            var heads = (JArray)body[headers] ?? new JArray();
            string store = heads.Count > 0 ? StoreOf(heads[0]) : null;
            int h = Keep(headers, heads, headerKey, store);
            int d = Keep(details, (JArray)body[details] ?? new JArray(), detailKey, store);
            Save();
            return new JObject(new JProperty("storeCode", store), new JProperty(headers, h), new JProperty(details, d));
        }

        static JObject PostRows(JArray rows, string table, string key)
        {
            string store = rows.Count > 0 ? StoreOf(rows[0]) : null;
            int n = Keep(table, rows, key, store);
            Save();
            return new JObject(new JProperty("storeCode", store), new JProperty(table, n));
        }

        // The stock list is a full snapshot: it replaces what the same store sent before.
        static JObject PostStock(JArray rows)
        {
            string store = rows.Count > 0 ? StoreOf(rows[0]) : null;
            foreach (var old in Rows("stock").Where(r => StoreOf(r) == store).ToList()) old.Remove();
            foreach (JObject row in rows) if (StoreOf(row) == null && store != null) row["StoreCode"] = store;
            foreach (var row in rows) Rows("stock").Add(row);
            Save();
            return new JObject(new JProperty("storeCode", store), new JProperty("stock", rows.Count));
        }

        // Multipart form: saves every part that carries a file name under cpos-uploads/STORE/.
        static JObject Upload(byte[] raw, string contentType, string storeCode, string fileName)
        {
            var m = Regex.Match(contentType ?? "", "boundary=\"?([^\";]+)\"?");
            if (!m.Success) throw new HttpError(400, "Not a multipart form");
            string text = Latin1.GetString(raw);
            var saved = new JArray();
            foreach (var part in text.Split(new[] { "--" + m.Groups[1].Value }, StringSplitOptions.None))
            {
                int head = part.IndexOf("\r\n\r\n", StringComparison.Ordinal);
                if (head < 0 || part.IndexOf("filename=", 0, head, StringComparison.Ordinal) < 0) continue;
                var fm = Regex.Match(part.Substring(0, head), "filename=\"?([^\";\r\n]+)\"?");
                string name = Path.GetFileName(fileName ?? fm.Groups[1].Value);
                string dir = Path.Combine(UploadDir, Path.GetFileName(storeCode ?? "unknown"));
                Directory.CreateDirectory(dir);
                byte[] data = Latin1.GetBytes(part.Substring(head + 4, part.Length - head - 6));
                File.WriteAllBytes(Path.Combine(dir, name), data);
                saved.Add(new JObject(new JProperty("StoreCode", storeCode), new JProperty("FileName", name),
                    new JProperty("Length", data.Length), new JProperty("SavedTo", Path.Combine(dir, name)), new JProperty("UploadedOn", DateTime.Now)));
            }
            if (saved.Count == 0) throw new HttpError(400, "No file in the form");
            Keep("uploads", saved, "FileName", storeCode);
            Save();
            return new JObject(new JProperty("uploaded", saved));
        }
        #endregion

        #region Update packages
        static JToken Newest(string table, string id, string storeCode)
        {
            return Rows(table).Where(e => (bool?)e["IsActive"] != false && Same(Get(e, "StoreCode"), storeCode))
                .OrderByDescending(e => (long)e[id]).FirstOrDefault();
        }

        // The newest POS package for the store; Filepath is where it downloads (relative to CposApi).
        static JToken PosFile(string storeCode)
        {
            var f = Newest("posFiles", "id", storeCode);
            if (f == null) return null;
            var x = (JObject)f.DeepClone();
            x["Filepath"] = "api/file/download?id=" + f["id"];
            return x;
        }

        static JToken AutoUpgradeVersion(string storeCode)
        {
            var a = Newest("autoUpgrades", "au_id", storeCode);
            return a == null ? null : new JObject(new JProperty("au_id", a["au_id"]), new JProperty("version", a["version"]));
        }

        // Builds the zip from the package folder; the auto-upgrade one puts everything under "Auto/".
        static byte[] Zip(string folder, string prefix)
        {
            string dir = Path.Combine(FilesDir, folder);
            using (var ms = new MemoryStream())
            {
                using (var zip = new ZipArchive(ms, ZipArchiveMode.Create, true))
                {
                    foreach (var f in Directory.GetFiles(dir, "*", SearchOption.AllDirectories))
                    {
                        var entry = zip.CreateEntry(prefix + f.Substring(dir.Length).TrimStart('/', '\\').Replace('\\', '/'));
                        using (var s = entry.Open())
                        {
                            var b = File.ReadAllBytes(f);
                            s.Write(b, 0, b.Length);
                        }
                    }
                }
                return ms.ToArray();
            }
        }
        #endregion

        #region Store registration
        // Makes a one-time code and "texts" it to the store's mobile number (this console); answers the number.
        static string SendSms(string storeCode)
        {
            var store = FindStore(storeCode);
            if (store == null) throw new HttpError(404, "Store not found");
            string otp = Rnd.Next(1000, 10000).ToString();
            Otps[(string)store["StoreNo"]] = otp;
            Console.WriteLine("SMS to " + store["Mobile_No"] + ": Your cPOS store registration OTP is " + otp);
            return (string)store["Mobile_No"];
        }

        // {"storeNo":'..',"mobileNo":'..',"otp":'..'}: only the last code sent for that store and number passes.
        static JObject VerifyStore(JObject body)
        {
            var store = FindStore((string)body["storeNo"]);
            string otp;
            if (store == null || !Same(store["Mobile_No"], (string)body["mobileNo"])
                || !Otps.TryGetValue((string)store["StoreNo"], out otp) || otp != ((string)body["otp"] ?? "").Trim())
                throw new HttpError(400, "Invalid store code, mobile number or OTP");
            Otps.Remove((string)store["StoreNo"]);
            store["RegisteredOn"] = DateTime.Now;
            Save();
            return store;
        }
        #endregion
    }
}
