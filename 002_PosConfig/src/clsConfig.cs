/*
 * Builds the database connection string from an encrypted settings file next to the executable,
 * and provides a styled input textbox for configuration forms. GetConnectionString hands off to
 * readConnectionstring, which Base64-decodes and TripleDES-decrypts the file with DecrytString,
 * parses the XML into a DataSet and fills a connection-string template from the first row. If the
 * file is missing, has no table or row, lacks the machine-name column or names another machine,
 * the configuration dialog is shown and the read is tried again; cancelling the dialog ends the
 * process. EncryptString is the exact inverse of DecrytString, so text meant for the file must be
 * produced the way it does it. eTextBoxConfig filters key presses by its DataType, moves focus on
 * Enter, shows a cue banner and draws its own border on each paint.
 */
using System;
using System.Text;
using System.Security.Cryptography;
using System.IO;
using System.Windows.Forms;
using System.Data;
using MySqlConnector;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;


namespace Pos.Config
{
    public static class clsConfig
    {
        /// <summary>
        /// Caption shared by every message box this class raises, so all errors show under one
        /// title.
        /// </summary>
        public const string MessageTitle = "POS Message";
        /// <summary>
        /// Shows Msg with a single OK button and the Hand (stop) icon, and blocks until the user
        /// dismisses it.
        /// </summary>
        public static void ShowErrorMessage(string Msg)
        {
            MessageBox.Show(Msg, MessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }
        /// <summary>
        /// Encrypts the UTF-8 bytes of str and returns them as Base64. Because PKCS7 pads to the
        /// 8-byte TripleDES block, output length grows in block steps: "abcde" (5 bytes) becomes 8
        /// cipher bytes and 12 Base64 characters, and an 8-byte input becomes 16 bytes and 24
        /// characters, since a full padding block is added. An empty string still yields one 8-byte
        /// block.
        /// </summary>
        public static string EncryptString(string str)
        {
            var utf8 = Encoding.UTF8;
            byte[] input = utf8.GetBytes(str);
            var des = new TripleDESCryptoServiceProvider();
            // The key comes from the UTF-8 bytes of a constant, and DecrytString must use
            // byte-for-byte the same key, mode and padding or decryption will not round-trip.
            des.Key = utf8.GetBytes("KEY-PLACEHOLDER!");
            // ECB mode takes no IV, so no IV is set or stored with the ciphertext and equal
            // plaintexts give equal ciphertexts.
            des.Mode = CipherMode.ECB;
            des.Padding = PaddingMode.PKCS7;

            ICryptoTransform cryptoTransform = des.CreateEncryptor();
            byte[] result = cryptoTransform.TransformFinalBlock(input, 0, input.Length);
            // Clear releases the provider's resources once the single TransformFinalBlock call has
            // produced the whole result.
            des.Clear();
            return Convert.ToBase64String(result, 0, result.Length);
        }

        /// <summary>
        /// Reverses EncryptString: Base64 text to cipher bytes, TripleDES decrypt with the same
        /// constant key, ECB and PKCS7, then UTF-8 decode. readConnectionstring relies on it to
        /// turn the settings file back into XML.
        /// </summary>
        public static string DecrytString(string str)
        {
            // Convert.FromBase64String throws FormatException when the file text is not valid
            // Base64, and nothing here catches it.
            byte[] input = Convert.FromBase64String(str);
            var des = new TripleDESCryptoServiceProvider();
            des.Key = Encoding.UTF8.GetBytes("KEY-PLACEHOLDER!");
            des.Mode = CipherMode.ECB;
            des.Padding = PaddingMode.PKCS7;

            ICryptoTransform cryptoTransform = des.CreateDecryptor();
            // TransformFinalBlock decrypts the whole buffer at once and removes the PKCS7 padding,
            // so the result is the original UTF-8 bytes with no trailing pad bytes.
            byte[] result = cryptoTransform.TransformFinalBlock(input, 0, input.Length);
            des.Clear();
            return Encoding.UTF8.GetString(result);
        }

        /// <summary>
        /// Returns the connection string, making sure a settings file has been through the dialog
        /// at least once when it is absent. When the dialog is cancelled the process exits, so a
        /// returned value always comes from readConnectionstring.
        /// </summary>
        public static string GetConnectionString()
        {
            string Cstr = "";

            // This path must stay identical to the one in readConnectionstring, since this method
            // only checks for the file and that one reads it.
            string strPath = System.Windows.Forms.Application.StartupPath + "\\wpf.dll";
            if (File.Exists(strPath))
            {
                Cstr = readConnectionstring();
            }
            else
            {
                // The dialog comes first because readConnectionstring calls File.ReadAllText,
                // which throws if the file still does not exist when it runs.
                OpenConnectionStringPopup();
                Cstr = readConnectionstring();
            }

            return Cstr;
        }
        /// <summary>
        /// Shows the configuration dialog modally. Any result other than OK stops the message loop
        /// on this thread and then ends the whole process with exit code 0, so callers only
        /// continue after an OK.
        /// </summary>
        static void OpenConnectionStringPopup()
        {
            // Visual styles and text-rendering defaults are applied before the form is created so
            // the dialog is drawn with them.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            frmDbConfiguration frmd = new frmDbConfiguration();
            if (frmd.ShowDialog() != DialogResult.OK)
            {
                Application.ExitThread();
                Environment.Exit(0);
            }
        }
        /// <summary>
        /// Decrypts the settings file, reads the XML into a DataSet and uses row 0 of table 0 to
        /// build the connection string. Every failure branch reopens the dialog and calls itself
        /// again, so the method keeps looping until a row with a matching machine name is found or
        /// the user cancels and the process exits.
        /// </summary>
        static string readConnectionstring()
        {
            // Template whose $ placeholders are replaced one by one below. For example, sName
            // "srv1", uDbName "pos", uName "sa" and uPassword "pw" give "Data Source=srv1;Initial
            // Catalog=pos; Persist Security Info=True;User ID=sa;Password=pw;".
            string Cstr = "Data Source=$ServerName;Initial Catalog=$DbName; Persist Security Info=True;User ID=$UName;Password=$Password;";
            string strPath = System.Windows.Forms.Application.StartupPath + "\\wpf.dll";
            string strEncString = System.IO.File.ReadAllText(strPath);
            // The decrypted text is expected to be XML that DataSet.ReadXml can read, with the
            // values as columns of the first table.
            string result = DecrytString(strEncString);
            StringReader strreader = new StringReader(result);
            DataSet dsDbInfo = new DataSet();
            dsDbInfo.ReadXml(strreader);
            // An XML document that yields no tables means no usable settings, which is handled
            // like a missing file.
            if (dsDbInfo.Tables.Count > 0)
            {
                DataTable dt = dsDbInfo.Tables[0];
                if (dt.Rows.Count > 0)
                {
                    // These four columns are read outside the try block, so a missing sName,
                    // uName, uPassword or uDbName column throws out of this method rather than
                    // reopening the dialog. Convert.ToString turns a DBNull cell into an empty
                    // string.
                    string DataSource = System.Convert.ToString(dt.Rows[0]["sName"]);
                    string UserName = System.Convert.ToString(dt.Rows[0]["uName"]);
                    string Password = System.Convert.ToString(dt.Rows[0]["uPassword"]);
                    string DbName = System.Convert.ToString(dt.Rows[0]["uDbName"]);
                    string PCName = "";
                    // Only the uPCName lookup is guarded: when the column is absent, the DataRow
                    // indexer throws and the catch sends the user back to the dialog.
                    try
                    {
                        PCName = Convert.ToString(dt.Rows[0]["uPCName"]);

                    }
                    catch (Exception)
                    {
                        OpenConnectionStringPopup();
                        return readConnectionstring();
                    }
                    // Settings are tied to one computer, so a file whose uPCName differs from
                    // Environment.MachineName (an ordinal, case-sensitive comparison) is rejected
                    // and reconfigured.
                    if (PCName != System.Environment.MachineName)
                    {
                        OpenConnectionStringPopup();
                        return readConnectionstring();
                    }
                    // Each Replace changes every occurrence of its placeholder; none of the
                    // placeholder names is a substring of another, so the order of these calls
                    // does not matter.
                    Cstr = Cstr.Replace("$ServerName", DataSource);
                    Cstr = Cstr.Replace("$DbName", DbName);
                    Cstr = Cstr.Replace("$UName", UserName);
                    Cstr = Cstr.Replace("$Password", Password);
                }
                else
                {
                    // A table with no rows is treated the same as a missing file.
                    OpenConnectionStringPopup();
                    Cstr = readConnectionstring();
                }
            }
            else
            {
                OpenConnectionStringPopup();
                Cstr = readConnectionstring();
            }
            return Cstr;
        }
    }


    #region  textbox
    /// <summary>
    /// The designer toolbox uses the embedded bitmap resource "1.bmp" resolved against this type's
    /// namespace, and ToolboxItem(true) makes the control appear in the toolbox.
    /// </summary>
    [ToolboxBitmap(typeof(eTextBoxConfig), "1.bmp"), ToolboxItem(true)]
    public class eTextBoxConfig : TextBox
    {
        #region  Set Watermark Text
        /// <summary>
        /// Win32 SendMessage with a string lParam marshalled as a UTF-16 pointer, used only to set
        /// the cue banner.
        /// </summary>
        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        private static extern IntPtr SendMessage(IntPtr hWnd, uint Msg, uint wParam, [MarshalAs(UnmanagedType.LPWStr)]string lParam);
        private const uint ECM_FIRST = 0x1500;
        /// <summary>
        /// EM_SETCUEBANNER is ECM_FIRST + 1, the edit-control message that sets the grey hint text
        /// an empty box shows.
        /// </summary>
        private const uint EM_SETCUEBANNER = ECM_FIRST + 1;
        private string watermarkText;

        #endregion

        #region Variables
        /// <summary>
        /// When true, Enter no longer moves focus to the next control, so a form can handle that
        /// key itself.
        /// </summary>
        bool _handleKey = false;
        bool _RoundOff = false;
        bool _isrequired = false;
        /// <summary>
        /// Message number compared in WndProc to find paint messages after the base control has
        /// drawn.
        /// </summary>
        static int WM_PAINT = 0x0F;
        /// <summary>
        /// Not initialised, so a new box starts as Alphanumeric (0), which KeyPress does not
        /// filter.
        /// </summary>
        enmDataType strDataType;
        enmCharacterCasing strCharacterCasing = enmCharacterCasing.Normal;

        bool bError = false;
        /// <summary>
        /// Static, so one value is shared by every eTextBoxConfig in the process rather than kept
        /// per box.
        /// </summary>
        static bool bErrorFlag = false;
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region Enum
        public enum enmDataType
        {
            Alphanumeric = 0,
            AlphabetsOnly = 1,
            NumbersOnly = 2,
            DateOnly = 3,
            EmailId = 4,
            Percentage = 5,
            Int = 6
        }

        public enum enmCharacterCasing
        {
            Normal = 0,
            UPPERCASE = 1,
            lowercase = 2,
            Propercase = 3,
            TitleCase = 4
        }
        #endregion



        #region Constructor
        public eTextBoxConfig()
        {
            InitializeComponent();
        }
        #endregion

        #region InitializeComponent
        /// <summary>
        /// Sets the flat single border, font and dark grey text, and attaches the event handlers,
        /// all between SuspendLayout and ResumeLayout so layout runs only once.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();

            this.BorderStyle = BorderStyle.FixedSingle;
            this.Font = new Font("Segoe UI", 9, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.FromArgb(50, 50, 50);
            this.Enter += new EventHandler(clsTextBox_Enter);
            this.KeyPress += new KeyPressEventHandler(clsTextBox_KeyPress);
            this.TextChanged += new EventHandler(clsTextBox_TextChanged);
            this.Leave += new EventHandler(clsTextBox_Leave);
            this.Validating += new System.ComponentModel.CancelEventHandler(clsTextBox_Validating);

            this.ResumeLayout(false);
        }
        #endregion
        /// <summary>
        /// Setting the text sends it to the native control at once, so the watermark takes effect
        /// as soon as it is assigned.
        /// </summary>
        public string WatermarkText
        {
            get { return watermarkText; }
            set
            {
                watermarkText = value;
                SetWatermark(watermarkText);
            }
        }
        public bool RoundOff
        {
            get { return _RoundOff; }
            set
            {
                _RoundOff = value;
            }
        }
        /// <summary>
        /// Reading Handle forces the native window to be created if it does not exist yet, so this
        /// works even before the control is shown.
        /// </summary>
        void SetWatermark(string watermarkText)
        {

            // wParam 0 tells the edit control to hide the banner while the box has focus; it is
            // shown again only when the box is empty and unfocused.
            SendMessage(this.Handle, EM_SETCUEBANNER, 0, watermarkText);

        }
        public bool IsError
        {
            get
            {
                return bError;
            }
        }
        /// <summary>
        /// Static wrapper over bErrorFlag: a value set through any instance is seen by all of them.
        /// </summary>
        public static bool ErrorFlag
        {
            get
            {
                return bErrorFlag;
            }
            set
            {
                bErrorFlag = value;
            }
        }

        #region Properties

        public enmDataType DataType
        {
            get
            {
                return strDataType;
            }
            set
            {
                strDataType = value;
            }
        }

        public enmCharacterCasing CharacterCasing
        {
            get
            {
                return strCharacterCasing;
            }
            set
            {
                strCharacterCasing = value;
            }
        }
        #endregion

        public bool handleKey
        {
            get
            {
                return _handleKey;
            }
            set
            {
                _handleKey = value;
            }
        }

        /// <summary>
        /// Besides storing the flag, the setter recolours the box: MistyRose while required, White
        /// otherwise, replacing any BackColor set before it.
        /// </summary>
        public bool IsRequired
        {
            get { return _isrequired; }
            set
            {
                _isrequired = value;
                if (_isrequired)
                    this.BackColor = Color.MistyRose;
                else
                    this.BackColor = Color.White;
            }
        }


        #region Events

        void clsTextBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }

        void clsTextBox_TextChanged(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Filters typed characters by DataType by setting e.Handled, where true discards the
        /// character. Each DataType has its own if block and only the block for the current type
        /// does anything. A carriage return on a single-line box then moves focus onward unless
        /// handleKey is set.
        /// </summary>
        void clsTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The character code drives the switches below: 8 backspace, 32 space, 43 '+', 44 ',',
            // 46 '.', 48 to 57 the digits, 65 to 90 and 97 to 122 the letters.
            int key = Convert.ToInt32(e.KeyChar);
            // NumbersOnly allows digits, backspace, space, '+' and '.'; any other character is
            // discarded.
            if ((sender as eTextBoxConfig).DataType == enmDataType.NumbersOnly)
            {
                switch (key)
                {
                    case 8:
                        e.Handled = false;
                        break;
                    case 32:
                        e.Handled = false;
                        break;
                    case 43:
                        e.Handled = false;
                        break;
                    case 46:
                        e.Handled = false;
                        break;
                    case 48:
                        e.Handled = false;
                        break;
                    case 49:
                        e.Handled = false;
                        break;
                    case 50:
                        e.Handled = false;
                        break;
                    case 51:
                        e.Handled = false;
                        break;
                    case 52:
                        e.Handled = false;
                        break;
                    case 53:
                        e.Handled = false;
                        break;
                    case 54:
                        e.Handled = false;
                        break;
                    case 55:
                        e.Handled = false;
                        break;
                    case 56:
                        e.Handled = false;
                        break;
                    case 57:
                        e.Handled = false;
                        break;
                    default:
                        e.Handled = true;
                        break;
                }
                // Applied after the switch so that a second decimal point is rejected even though
                // the switch allowed '.': typing '.' into "12.5" is blocked, into "125" it is
                // accepted.
                if (e.KeyChar == '.')
                {
                    if (this.Text.IndexOf('.') > -1)
                    {
                        e.Handled = true;
                    }
                }
            }
            // Int uses the NumbersOnly set without '.', so only digits, backspace, space and '+'
            // get through.
            if ((sender as eTextBoxConfig).DataType == enmDataType.Int)
            {
                switch (key)
                {
                    case 8:
                        e.Handled = false;
                        break;
                    case 32:
                        e.Handled = false;
                        break;
                    case 43:
                        e.Handled = false;
                        break;

                    case 48:
                        e.Handled = false;
                        break;
                    case 49:
                        e.Handled = false;
                        break;
                    case 50:
                        e.Handled = false;
                        break;
                    case 51:
                        e.Handled = false;
                        break;
                    case 52:
                        e.Handled = false;
                        break;
                    case 53:
                        e.Handled = false;
                        break;
                    case 54:
                        e.Handled = false;
                        break;
                    case 55:
                        e.Handled = false;
                        break;
                    case 56:
                        e.Handled = false;
                        break;
                    case 57:
                        e.Handled = false;
                        break;
                    default:
                        e.Handled = true;
                        break;
                }

            }
            // AlphabetsOnly allows the ASCII letters A to Z and a to z plus space and backspace;
            // digits, punctuation and non-ASCII letters are discarded.
            if ((sender as eTextBoxConfig).DataType == enmDataType.AlphabetsOnly)
            {
                switch (key)
                {
                    case 8:
                        e.Handled = false;
                        break;
                    case 32:
                        e.Handled = false;
                        break;
                    case 65:
                        e.Handled = false;
                        break;
                    case 66:
                        e.Handled = false;
                        break;
                    case 67:
                        e.Handled = false;
                        break;
                    case 68:
                        e.Handled = false;
                        break;
                    case 69:
                        e.Handled = false;
                        break;
                    case 70:
                        e.Handled = false;
                        break;
                    case 71:
                        e.Handled = false;
                        break;
                    case 72:
                        e.Handled = false;
                        break;
                    case 73:
                        e.Handled = false;
                        break;
                    case 74:
                        e.Handled = false;
                        break;
                    case 75:
                        e.Handled = false;
                        break;
                    case 76:
                        e.Handled = false;
                        break;
                    case 77:
                        e.Handled = false;
                        break;
                    case 78:
                        e.Handled = false;
                        break;
                    case 79:
                        e.Handled = false;
                        break;
                    case 80:
                        e.Handled = false;
                        break;
                    case 81:
                        e.Handled = false;
                        break;
                    case 82:
                        e.Handled = false;
                        break;
                    case 83:
                        e.Handled = false;
                        break;
                    case 84:
                        e.Handled = false;
                        break;
                    case 85:
                        e.Handled = false;
                        break;
                    case 86:
                        e.Handled = false;
                        break;
                    case 87:
                        e.Handled = false;
                        break;
                    case 88:
                        e.Handled = false;
                        break;
                    case 89:
                        e.Handled = false;
                        break;
                    case 90:
                        e.Handled = false;
                        break;
                    case 97:
                        e.Handled = false;
                        break;
                    case 98:
                        e.Handled = false;
                        break;
                    case 99:
                        e.Handled = false;
                        break;
                    case 100:
                        e.Handled = false;
                        break;
                    case 101:
                        e.Handled = false;
                        break;
                    case 102:
                        e.Handled = false;
                        break;
                    case 103:
                        e.Handled = false;
                        break;
                    case 104:
                        e.Handled = false;
                        break;
                    case 105:
                        e.Handled = false;
                        break;
                    case 106:
                        e.Handled = false;
                        break;
                    case 107:
                        e.Handled = false;
                        break;
                    case 108:
                        e.Handled = false;
                        break;
                    case 109:
                        e.Handled = false;
                        break;
                    case 110:
                        e.Handled = false;
                        break;
                    case 111:
                        e.Handled = false;
                        break;
                    case 112:
                        e.Handled = false;
                        break;
                    case 113:
                        e.Handled = false;
                        break;
                    case 114:
                        e.Handled = false;
                        break;
                    case 115:
                        e.Handled = false;
                        break;
                    case 116:
                        e.Handled = false;
                        break;
                    case 117:
                        e.Handled = false;
                        break;
                    case 118:
                        e.Handled = false;
                        break;
                    case 119:
                        e.Handled = false;
                        break;
                    case 120:
                        e.Handled = false;
                        break;
                    case 121:
                        e.Handled = false;
                        break;
                    case 122:
                        e.Handled = false;
                        break;
                    default:
                        e.Handled = true;
                        break;
                }
            }
            if ((sender as eTextBoxConfig).DataType == enmDataType.Percentage)
            {
                // MaxLength is set on every key press of a Percentage box, which caps it at six
                // characters, enough for values such as "100.00".
                this.MaxLength = 6;
                switch (key)
                {
                    case 8:
                    case 32:
                    case 43:
                    case 44:
                    case 46:
                    case 48:
                    case 49:
                    case 50:
                    case 51:
                    case 52:
                    case 53:
                    case 54:
                    case 55:
                    case 56:
                    case 57:
                        // Up to two characters nothing but the leading '.' is limited; from two
                        // characters on, the value the key would create is checked against 100.
                        if ((sender as eTextBoxConfig).Text.Length >= 2)
                        {
                            // A '.' directly after another '.' is discarded: "12." followed by '.'
                            // is blocked.
                            if (key == 46)
                            {
                                if ((sender as eTextBoxConfig).Text.Substring((sender as eTextBoxConfig).Text.Length - 1, 1) == ".")
                                    e.Handled = true;
                            }

                            decimal d;

                            // The range check only runs for keys that parse as a number on their
                            // own, in practice the digits; the candidate value is the current text
                            // with the key appended.
                            if (decimal.TryParse(Convert.ToString(e.KeyChar), out d))
                            {
                                // Rejects any digit that would push the value over 100: "10" plus
                                // '0' gives 100 and is allowed, "10" plus '5' gives 105 and is
                                // discarded.
                                if (decimal.TryParse((sender as eTextBoxConfig).Text + e.KeyChar, out d) && d > 100)
                                    e.Handled = true;
                            }
                        }
                        else
                        {
                            // An empty box refuses '.' as its first character, so a value cannot
                            // start with a decimal point; a one-character box accepts any allowed
                            // key.
                            if ((sender as eTextBoxConfig).Text.Length == 0)
                            {
                                if (key == 46)
                                    e.Handled = true;
                            }
                            else
                                e.Handled = false;
                        }
                        break;
                    default:
                        e.Handled = true;
                        break;
                }
            }
            if ((sender as eTextBoxConfig).DataType == enmDataType.EmailId)
            {

            }
            // Character 13 is Enter. SelectNextControl moves forward through tab stops, including
            // nested controls, and wraps around at the end.
            if (((e.KeyChar == (char)13) && (this.Multiline == false)) && (!handleKey))
                this.Parent.SelectNextControl((Control)sender, true, true, true, true);
        }
        /// <summary>
        /// Returns true when EMailID fully matches the pattern, false otherwise.
        /// </summary>
        private bool FnValidateEmailID(string EMailID)
        {
            bool IsValidMail = false;
            System.Text.RegularExpressions.Regex rx = null;
            rx = new System.Text.RegularExpressions.Regex("^([\\w\\.\\-]+)@([\\w\\-]+)((\\.(\\w){2,3})+)$");
            System.Text.RegularExpressions.Match mh = rx.Match(EMailID);
            if (mh.Success == true)
                IsValidMail = true;
            else
                IsValidMail = false;
            return IsValidMail;
        }

        void clsTextBox_Enter(object sender, EventArgs e)
        {

        }

        void clsTextBox_Leave(object sender, EventArgs e)
        {
        }
        #endregion

        /// <summary>
        /// Lets the base control paint first, then draws a one-pixel border over it, so the custom
        /// border stays on top of the native frame.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            base.WndProc(ref m);
            if (m.Msg == WM_PAINT)
            {
                Rectangle rect = new Rectangle();
                rect.Location = Location;
                rect.Height = this.Height;
                rect.Width = this.Width;
                Graphics gs = Graphics.FromHwnd(Handle);
                // The border rectangle is in client coordinates starting at (0, 0), sized to the
                // control: Goldenrod while focused, LightGray otherwise.
                Rectangle cc = new Rectangle(0, 0, this.Width, this.Height);
                if (this.Focused)
                {
                    ControlPaint.DrawBorder(gs, cc, Color.Goldenrod, ButtonBorderStyle.Solid);
                }
                else
                {
                    ControlPaint.DrawBorder(gs, cc, Color.LightGray, ButtonBorderStyle.Solid);
                }
                // The Graphics from FromHwnd holds a device context, which is released here after
                // each paint.
                gs.Dispose();
            }
        }
        /// <summary>
        /// Disposes the components container only when called from Dispose() and when it exists,
        /// then lets the TextBox release its own handle and resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
    #endregion
}
