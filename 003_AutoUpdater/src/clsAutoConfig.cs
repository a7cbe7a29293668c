/*
 * Holds the updater's shared helpers: an error message box, symmetric string encryption, and
 * loading of the database connection string. GetConnectionString reads an encrypted XML settings
 * file, wpf.dll in the startup folder, decrypts it with DecrytString and fills a connection-string
 * template from its first row. If the file is missing or empty, has no PC name, or names another
 * machine, the configuration form opens and reading starts again. Cancelling that form ends the
 * process.
 */
using System;
using System.Data;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;

namespace AutoUpdater
{
    public static class clsAutoConfig
    {

        public const string MessageTitle = "POS Message";

        public static void ShowErrorMessage(string Msg)
        {
            MessageBox.Show(Msg, MessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Stop);
        }

        //*******Encrption method****** Start
        public static string EncryptString(string str)
        {
            // Encrypts with TripleDES in ECB mode with PKCS7 padding under a fixed key, then
            // Base64-encodes the result. DecrytString reverses this with the same key and
            // settings, so the two methods must change together.
            byte[] UTF8Bytes = Encoding.UTF8.GetBytes(str);
            TripleDESCryptoServiceProvider oDES = new TripleDESCryptoServiceProvider();
            oDES.Key = Encoding.UTF8.GetBytes("KEY-PLACEHOLDER!");
            oDES.Mode = CipherMode.ECB;
            oDES.Padding = PaddingMode.PKCS7;
            ICryptoTransform des = oDES.CreateEncryptor();
            byte[] encrptedBytes = des.TransformFinalBlock(UTF8Bytes, 0, UTF8Bytes.Length);
            oDES.Clear();
            return Convert.ToBase64String(encrptedBytes, 0, encrptedBytes.Length);
        }

        //********************Decryption menthod******************* Start
        public static string DecrytString(string str)
        {
            // Input must be Base64 text produced by EncryptString. Otherwise FromBase64String or
            // TransformFinalBlock throws, and readConnectionstring lets that exception through.
            byte[] encryptedBytes = Convert.FromBase64String(str);
            TripleDESCryptoServiceProvider objDEs = new TripleDESCryptoServiceProvider();
            objDEs.Key = Encoding.UTF8.GetBytes("KEY-PLACEHOLDER!");
            objDEs.Mode = CipherMode.ECB;
            objDEs.Padding = PaddingMode.PKCS7;
            ICryptoTransform des = objDEs.CreateDecryptor();
            byte[] decrytedBytes = des.TransformFinalBlock(encryptedBytes, 0, encryptedBytes.Length);
            objDEs.Clear();
            return Encoding.UTF8.GetString(decrytedBytes);
        }

        public static string GetConnectionString()
        {
            string str = "";
            // Only existence is checked here, and readConnectionstring still applies its own
            // checks to the content.
            string FileName = Application.StartupPath + "\\wpf.dll";
            if (File.Exists(FileName))
            {
                str = readConnectionstring();
            }
            else
            {
                // readConnectionstring then reads the file without checking that it exists, so the
                // form must have written it, or File.ReadAllText throws.
                OpenConnectionStringPopup();
                str = readConnectionstring();
            }

            return str;
        }

        private static void OpenConnectionStringPopup()
        {
            frmAutoDbConfiguration objfrmAutoDbConfiguration = new frmAutoDbConfiguration();
            // Any result other than OK ends the whole process with exit code 0, so a cancel never
            // returns to the caller.
            if (objfrmAutoDbConfiguration.ShowDialog() != System.Windows.Forms.DialogResult.OK)
            {
                System.Windows.Forms.Application.ExitThread();
                Environment.Exit(0);
            }
        }

        private static string readConnectionstring()
        {
            // Its $ placeholders are replaced by the stored values. For example, sName 'srv1' and
            // uDbName 'pos' give 'Data Source=srv1;Initial Catalog=pos; ...'.
            string str = "Data Source=$ServerName;Initial Catalog=$DbName; Persist Security Info=True;User ID=$UName;Password=$Password;";
            string FileName = Application.StartupPath + "\\wpf.dll";
            string fcontent = File.ReadAllText(FileName);


            string DecryptData = clsAutoConfig.DecrytString(fcontent);
            StringReader objStringReader = new StringReader(DecryptData);
            DataSet dsresult = new DataSet();
            // ReadXml turns the decrypted XML into tables, and only the first row of the first
            // table is used.
            dsresult.ReadXml(objStringReader);
            if (dsresult.Tables.Count > 0)
            {
                DataTable dt = dsresult.Tables[0];
                if (dt.Rows.Count > 0)
                {
                    string ServerName = Convert.ToString(dt.Rows[0]["sName"]);
                    string UName = Convert.ToString(dt.Rows[0]["uName"]);
                    string Password = Convert.ToString(dt.Rows[0]["uPassword"]);
                    string DbName = Convert.ToString(dt.Rows[0]["uDbName"]);
                    string PCNumber = "";

                    // A missing uPCName column makes the indexer throw, which is handled like a
                    // wrong machine: the form opens, then the file is read again.
                    try
                    {
                        PCNumber = Convert.ToString(dt.Rows[0]["uPCName"]);
                    }
                    catch (Exception) { OpenConnectionStringPopup(); return readConnectionstring(); }


                    // The file counts only on the machine named in it, so a copy from another PC
                    // reopens the form. Each retry is a recursive call that repeats until the user
                    // saves a matching file or cancels.
                    if (PCNumber != Environment.MachineName)
                    {
                        OpenConnectionStringPopup();
                        return readConnectionstring();
                    }

                    
                    str = str.Replace("$ServerName", ServerName);
                    str = str.Replace("$DbName", DbName);
                    str = str.Replace("$UName", UName);
                    str = str.Replace("$Password", Password);
                }

                else
                {
                    // An empty table, or no table at all, also reopens the form and retries.
                    OpenConnectionStringPopup();
                    str = readConnectionstring();
                }
            }
            else
            {
                OpenConnectionStringPopup();
                str = readConnectionstring();
            }


            return str;
        }

    }
}
