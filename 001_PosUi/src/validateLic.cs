/*
 * Encrypts and decrypts strings with a key derived from a passphrase, and uses that to check
 * licence values kept in one row of a MySQL table. Encrypt and Decrypt share one layout: 32 random
 * salt bytes, then 32 random IV bytes, then the ciphertext, all Base64-encoded, with the key
 * derived by PBKDF2 from the passphrase and the salt. ValidateDate decrypts column BB to an expiry
 * date, and ValidateLicence decrypts column CC and compares it with the MAC, disk serial and
 * processor id read from this machine through WMI and the network interface list. Each outcome is
 * appended to a log file in the startup folder, and a failure ends the calling thread's message
 * loop.
 */
using System;
using System.Configuration;
using System.Data;
using MySqlConnector;
using System.IO;
using System.Linq;
using System.Management;
using System.Net.NetworkInformation;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;

public class validateLic
{
    /// <summary>
    /// Fixed passphrase that both validation methods pass to Decrypt.
    /// </summary>
    static string password = "<license-passphrase>";
    /// <summary>
    /// Serves both as the key length and as the Rijndael block size in bits; Keysize / 8 = 32 bytes
    /// is also the salt and IV length that Decrypt slices off.
    /// </summary>
    private const int Keysize = 256;
    /// <summary>
    /// PBKDF2 iteration count. Encrypt and Decrypt must use the same value, or they derive
    /// different keys.
    /// </summary>
    private const int DerivationIterations = 1000;
    /// <summary>
    /// Returns Base64 of salt + IV + ciphertext. For example, a 5-byte UTF-8 input is padded by
    /// PKCS7 to one 32-byte block, giving 32 + 32 + 32 = 96 bytes, or 128 Base64 characters. A
    /// fresh salt and IV are drawn on each call, so the same input gives different output each
    /// time.
    /// </summary>
    public static string Encrypt(string plainText, string passPhrase)
    {
        var saltStringBytes = Generate256BitsOfRandomEntropy();
        var ivStringBytes = Generate256BitsOfRandomEntropy();
        var plainTextBytes = Encoding.UTF8.GetBytes(plainText);
        using (var password = new Rfc2898DeriveBytes(passPhrase, saltStringBytes, DerivationIterations))
        {
            // Derives a 32-byte key from the passphrase and this call's random salt.
            var keyBytes = password.GetBytes(Keysize / 8);
            using (var symmetricKey = new RijndaelManaged())
            {

                // A 256-bit block is valid for RijndaelManaged but not for standard AES, so the
                // output is readable only with the same Rijndael settings, as Decrypt uses; it
                // also requires the 32-byte IV generated above.
                symmetricKey.BlockSize = Keysize;
                symmetricKey.Mode = CipherMode.CBC;
                symmetricKey.Padding = PaddingMode.PKCS7;
                using (var encryptor = symmetricKey.CreateEncryptor(keyBytes, ivStringBytes))
                using (var memoryStream = new MemoryStream())
                using (var cryptoStream = new CryptoStream(memoryStream, encryptor, CryptoStreamMode.Write))
                {
                    cryptoStream.Write(plainTextBytes, 0, plainTextBytes.Length);
                    // Writes the final padded block into memoryStream before its bytes are read
                    // below; without this the last block would be missing.
                    cryptoStream.FlushFinalBlock();
                    // Prepends the salt and then the IV, so Decrypt can recover both from the same
                    // string.
                    var cipherTextBytes = saltStringBytes;
                    cipherTextBytes = cipherTextBytes.Concat(ivStringBytes).ToArray();
                    cipherTextBytes = cipherTextBytes.Concat(memoryStream.ToArray()).ToArray();
                    memoryStream.Close();
                    cryptoStream.Close();
                    return Convert.ToBase64String(cipherTextBytes);
                }
            }
        }
    }
    /// <summary>
    /// Reverses Encrypt: it Base64-decodes the input, takes bytes 0–31 as the salt and bytes 32–63
    /// as the IV, derives the key again, and decrypts the rest. Both callers treat any exception
    /// thrown here as an invalid licence.
    /// </summary>
    public static string Decrypt(string cipherText, string passPhrase)
    {
        var cipherTextBytesWithSaltAndIv = Convert.FromBase64String(cipherText);
        var saltStringBytes = cipherTextBytesWithSaltAndIv.Take(Keysize / 8).ToArray();
        var ivStringBytes = cipherTextBytesWithSaltAndIv.Skip(Keysize / 8).Take(Keysize / 8).ToArray();
        // Everything after the first 64 bytes is ciphertext; the Take count equals exactly what
        // remains.
        var cipherTextBytes = cipherTextBytesWithSaltAndIv.Skip((Keysize / 8) * 2).Take(cipherTextBytesWithSaltAndIv.Length - ((Keysize / 8) * 2)).ToArray();
        using (var password = new Rfc2898DeriveBytes(passPhrase, saltStringBytes, DerivationIterations))
        {
            var keyBytes = password.GetBytes(Keysize / 8);
            using (var symmetricKey = new RijndaelManaged())
            {
                symmetricKey.BlockSize = Keysize;
                symmetricKey.Mode = CipherMode.CBC;
                symmetricKey.Padding = PaddingMode.PKCS7;
                using (var decryptor = symmetricKey.CreateDecryptor(keyBytes, ivStringBytes))
                using (var memoryStream = new MemoryStream(cipherTextBytes))
                using (var cryptoStream = new CryptoStream(memoryStream, decryptor, CryptoStreamMode.Read))
                {
                    // The plaintext is never longer than the ciphertext, so a buffer of the
                    // ciphertext's length is enough; only the decryptedByteCount bytes actually
                    // read are turned into text.
                    var plainTextBytes = new byte[cipherTextBytes.Length];
                    var decryptedByteCount = cryptoStream.Read(plainTextBytes, 0, plainTextBytes.Length);
                    memoryStream.Close();
                    cryptoStream.Close();
                    return Encoding.UTF8.GetString(plainTextBytes, 0, decryptedByteCount);
                }
            }
        }
    }
    /// <summary>
    /// Fills 32 bytes from the cryptographic random generator; Encrypt uses it for both the salt
    /// and the IV.
    /// </summary>
    private static byte[] Generate256BitsOfRandomEntropy()
    {
        var randomBytes = new byte[32]; // 32 Bytes will give us 256 bits.
        using (var rngCsp = new RNGCryptoServiceProvider())
        {
            rngCsp.GetBytes(randomBytes);
        }
        return randomBytes;
    }
    /// <summary>
    /// Reads StaateMaster through the talsalioDMS connection string and expects exactly one row.
    /// Zero rows or several rows only log that the key was not found and return, without exiting.
    /// Column BB must decrypt to text that Convert.ToDateTime can parse.
    /// </summary>
    public static void ValidateDate()
    {
        string tempFolder = Application.StartupPath;
        tempFolder = tempFolder + @"\TALSALIO_Logged.txt";
        MySqlConnection con = new MySqlConnection(System.Configuration.ConfigurationManager.ConnectionStrings["talsalioDMS"].ConnectionString);
        string query = "SELECT AA,BB,CC FROM StaateMaster";
        MySqlDataAdapter adapter = new MySqlDataAdapter(query, con);
        DataTable table = new DataTable();
        adapter.Fill(table);
        if (table.Rows.Count == 1)
        {
            string strValidDate = System.Convert.ToString(table.Rows[0]["BB"]);
            // An empty value is logged here, but execution still continues into the try block
            // below rather than returning.
            if (strValidDate == "")
            {
                File.AppendAllText(tempFolder, DateTime.Now + " InValidate Licence Date" + Environment.NewLine);
            }
            try
            {
                string strDecryp = Decrypt(strValidDate, password);
                DateTime termdate = System.Convert.ToDateTime(strDecryp).Date;

                // Compares whole dates only: with expiry day D, the check passes all through D and
                // fails from D + 1 onward.
                if (DateTime.Now.Date > termdate)
                {
                    File.AppendAllText(tempFolder, DateTime.Now + " InValidate Licence Date" + Environment.NewLine);
                    ERPControls.clsCommon.ShowErrorMessage("InValidate Licence Date");
                    // ExitThread stops the calling thread's message loop and then returns to this
                    // method.
                    Application.ExitThread();
                }
            }
            catch (Exception ex)
            {
                // Any failure here, whether from Base64 decoding, decryption or date parsing, is
                // logged with its message and treated as an invalid date.
                File.AppendAllText(tempFolder, DateTime.Now + " InValidate Licence Date -->" + ex.Message + Environment.NewLine);
                ERPControls.clsCommon.ShowErrorMessage("InValidate Licence Date");
                Application.ExitThread();
            }
        }
        else
        {
            File.AppendAllText(tempFolder, DateTime.Now + " Licence Date Key Not Found" + Environment.NewLine);
        }
    }

    /// <summary>
    /// Unlike ValidateDate, this reads its connection string from the Con app setting, and a
    /// missing or duplicate row exits instead of only logging. Column CC must decrypt to the MAC,
    /// disk serial and processor id joined by '*', in that order. All three must equal this
    /// machine's current values.
    /// </summary>
    public static void ValidateLicence()
    {
        string tempFolder = Application.StartupPath;
        string tempFolder2 = Application.StartupPath;
        MySqlConnection con = new MySqlConnection(System.Configuration.ConfigurationManager.AppSettings["Con"]);
        string query = "SELECT AA,BB,CC FROM StaateMaster";
        MySqlDataAdapter adapter = new MySqlDataAdapter(query, con);
        DataTable table = new DataTable();
        adapter.Fill(table);
        if (table.Rows.Count == 1)
        {
            tempFolder = tempFolder + @"\TALSALIO_Logged.txt";
            tempFolder2 = tempFolder2 + @"\TALSALIO_Logged_lic.txt";
            string strLicKey = System.Convert.ToString(table.Rows[0]["CC"]);
            // An empty key is logged and reported, yet execution continues into the try block
            // rather than returning.
            if (strLicKey == "")
            {
                File.AppendAllText(tempFolder, DateTime.Now + " InValidate Licence Key : " + Environment.NewLine);
                ERPControls.clsCommon.ShowErrorMessage("InValidate Licence Key");
            }
            try
            {
                // The current machine values that the decrypted parts are compared against below.
                string strMac = GetMac();
                string strHdd = GetHDD();
                string strBoard = GetMBoard();

                string strMac2 = string.Empty;
                string sstrHdd2 = string.Empty;
                string strBoard2 = string.Empty;

                string strDecryp = Decrypt(strLicKey, password);

                // Example: the decrypted text "A*B*C" gives MAC A, disk B and processor C. With
                // fewer parts, the missing values stay empty; parts after the third are ignored.
                string[] strLic = strDecryp.Split('*');

                if (strLic.Length > 0)
                {
                    strMac2 = strLic[0];
                }
                if (strLic.Length > 1)
                {
                    sstrHdd2 = strLic[1];
                }
                if (strLic.Length > 2)
                {
                    strBoard2 = strLic[2];
                }
                // Each comparison is exact and case-sensitive, so the stored parts must match the
                // strings from GetMac, GetHDD and GetMBoard character for character.
                if (strMac == strMac2 && strHdd == sstrHdd2 && strBoard == strBoard2)
                {
                    File.AppendAllText(tempFolder, DateTime.Now + " Validate Licence : " + Environment.NewLine);
                }
                else
                {
                    File.AppendAllText(tempFolder, DateTime.Now + " Invalid Licence(Hardware Problem)" + Environment.NewLine);
                    ERPControls.clsCommon.ShowErrorMessage("Invalid Licence(Hardware Problem)");
                    Application.ExitThread();
                }

            }
            catch (Exception ex)
            {
                // The log gets the exception message and stack trace, but the user sees only the
                // general hardware message.
                File.AppendAllText(tempFolder, DateTime.Now + " Invalid Licence(Hardware Problem) -->" + ex.Message + " " + ex.StackTrace + Environment.NewLine);
                ERPControls.clsCommon.ShowErrorMessage("Invalid Licence(Hardware Problem)");
                Application.ExitThread();
            }
        }
        else
        {
            // Zero rows and several rows are both treated as a missing key and end the message
            // loop.
            File.AppendAllText(tempFolder, DateTime.Now + "Licence Key Not Found" + Environment.NewLine);
            ERPControls.clsCommon.ShowErrorMessage("Licence Key Not Found");
            Application.ExitThread();
        }
    }
    /// <summary>
    /// Runs a WMI query for every instance of the named class and collects every property of every
    /// instance into one flat list, with each instance's properties following the previous
    /// instance's. Any error is swallowed, and the method returns whatever was collected up to that
    /// point, which may be an empty list.
    /// </summary>
    static System.Collections.ArrayList getInfoList(string queryObject)
    {
        ManagementObjectSearcher searcher;
        int sno = 0;

        System.Collections.ArrayList arrayList = new System.Collections.ArrayList();

        try
        {
            searcher = new ManagementObjectSearcher("SELECT * FROM " + queryObject);

            foreach (ManagementObject wmi_Obj in searcher.Get())
            {
                sno = sno + 1;

                PropertyDataCollection wmi_Properties = wmi_Obj.Properties;

                foreach (PropertyData wmi_Property in wmi_Properties)
                {
                    arrayList.Add(wmi_Property);
                }
            }
        }
        catch (Exception)
        {

        }

        return arrayList;
    }

    /// <summary>
    /// Method to get the OS caption
    /// </summary>
    /// <returns>OS caption</returns>
    public static string GetOS()
    {
        string result = string.Empty;

        System.Collections.ArrayList osInformation = getInfoList("Win32_OperatingSystem");

        // Takes the Caption of the first instance that has one; the result stays empty if WMI
        // returned nothing.
        foreach (PropertyData infoProperty in osInformation)
        {
            if (infoProperty.Name == "Caption")
            {
                result = clsConvert.GetType<string>(infoProperty.Value);

                break;
            }
        }

        return result;
    }

    /// <summary>
    /// Method to get the HDD serial number
    /// </summary>
    /// <returns>HDD serial number</returns>
    public static string GetHDD()
    {
        string result = string.Empty;

        System.Collections.ArrayList hddInformation = getInfoList("Win32_PhysicalMedia");

        // With several physical disks, the flat list holds each disk's properties in turn, so the
        // first SerialNumber met belongs to the first disk that WMI returns.
        foreach (PropertyData infoProperty in hddInformation)
        {
            if (infoProperty.Name == "SerialNumber")
            {
                result = clsConvert.GetType<string>(infoProperty.Value);

                break;
            }
        }

        return result;
    }

    /// <summary>
    /// Method to get the processor id
    /// </summary>
    /// <returns>Processor id</returns>
    public static string GetMBoard()
    {
        string result = string.Empty;

        System.Collections.ArrayList processorInformation = getInfoList("Win32_Processor");

        // On a machine with several processors, only the ProcessorId of the first one listed is
        // used.
        foreach (PropertyData infoProperty in processorInformation)
        {
            if (infoProperty.Name == "ProcessorId")
            {
                result = clsConvert.GetType<string>(infoProperty.Value);

                break;
            }
        }

        return result;
    }

    /// <summary>
    /// Method to get Mac Address
    /// </summary>
    /// <returns>Mac Address of the first network interface</returns>
    public static string GetMac()
    {
        string result = string.Empty;

        // Get the list of network interfaces of the local system.
        NetworkInterface[] interfaces = NetworkInterface.GetAllNetworkInterfaces();

        // Takes whichever interface the system lists first, with no filter on its type or state;
        // with no interfaces the result stays empty. The order of this list therefore decides the
        // MAC value that ValidateLicence compares.
        if (interfaces.Length > 0)
        {
            result = clsConvert.GetType<string>(interfaces[0].GetPhysicalAddress());
        }

        return result;
    }
}
