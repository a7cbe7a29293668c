using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MySqlConnector;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Pos.Tests
{
    /// <summary>The database loaded by db/setup.sh, and the wpf.dll pointing at it.</summary>
    public static class TestEnv
    {
        public const string Server = "127.0.0.1", User = "pos", Password = "pos123";
        /// <summary>db/setup.sh's DB_NAME, so that two checkouts can run their tests side by side.</summary>
        public static readonly string Database = Environment.GetEnvironmentVariable("DB_NAME") ?? "posdb";

        static TestEnv()
        {
            WriteConfig();
        }

        /// <summary>Writes StartupPath\wpf.dll as frmDbConfiguration does, through the project's own EncryptString.</summary>
        public static void WriteConfig()
        {
            DataTable dt = new DataTable("DbInfo");
            foreach (string col in new[] { "sName", "uName", "uPassword", "uDbName", "uPCName" }) { dt.Columns.Add(col); }
            dt.Rows.Add(Server, User, Password, Database, Environment.MachineName);
            DataSet ds = new DataSet("wpf");
            ds.Tables.Add(dt);
            File.WriteAllText(Path.Combine(Application.StartupPath, "wpf.dll"), Pos.Config.clsConfig.EncryptString(ds.GetXml()));
        }

        /// <summary>Signs in through the program's own login form and returns the main menu it opens.</summary>
        public static Pos.Ui.Account.frmMain Login(string user = "admin", string password = "admin123")
        {
            foreach (Form open in new List<Form>(Application.OpenForms.Cast<Form>())) { open.Close(); open.Dispose(); }
            var login = Ui.Show(new Pos.Ui.Account.frmLoginNew());
            login.txtUserName.Text = user;
            login.txtPassword.Text = password;
            login.btnLogin.PerformClick();
            Ui.Pump();
            return Application.OpenForms.OfType<Pos.Ui.Account.frmMain>().FirstOrDefault();
        }

        /// <summary>
        /// Reloads the database (db/setup.sh) so that each test class starts from the seed rows alone;
        /// the open connections go, since their database was dropped.
        /// </summary>
        public static void Reset()
        {
            if (Pos.clsGenericDal.Con != null) { Pos.clsGenericDal.Con.Close(); Pos.clsGenericDal.Con = null; }
            if (AutoUpdater.DataAccess.clsGenericDalAutoUpdate.Con != null) { AutoUpdater.DataAccess.clsGenericDalAutoUpdate.Con.Close(); AutoUpdater.DataAccess.clsGenericDalAutoUpdate.Con = null; }
            string setup = Path.GetFullPath(Path.Combine(Application.StartupPath, "..", "..", "..", "db", "setup.sh"));
            var run = System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("bash", setup) { UseShellExecute = false, RedirectStandardOutput = true });
            run.StandardOutput.ReadToEnd();
            run.WaitForExit();
            Assert.Equal(0, run.ExitCode);
        }

        public static DataTable Query(string sql, params object[] args)
        {
            using (var con = new MySqlConnection("Server=" + Server + ";Database=" + Database + ";User ID=" + User + ";Password=" + Password))
            {
                con.Open();
                var cmd = new MySqlCommand(sql, con);
                for (int i = 0; i < args.Length; i++) { cmd.Parameters.AddWithValue("@p" + i, args[i]); }
                var dt = new DataTable();
                new MySqlDataAdapter(cmd).Fill(dt);
                return dt;
            }
        }

        public static object Scalar(string sql, params object[] args)
        {
            DataTable dt = Query(sql, args);
            return dt.Rows.Count == 0 ? null : dt.Rows[0][0];
        }

        public static void Exec(string sql, params object[] args)
        {
            Query(sql, args);
        }
    }

    /// <summary>
    /// Answers the message boxes a form shows while the block runs, recording their text
    /// (Mono's MessageBox runs a MessageBoxForm whose private msgbox_text holds the message).
    /// </summary>
    public sealed class Messages : IDisposable
    {
        public readonly List<string> Texts = new List<string>();
        private readonly Timer timer = new Timer { Interval = 50 };
        public DialogResult Answer;

        public Messages(DialogResult answer = DialogResult.OK)
        {
            Answer = answer;
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms)
                {
                    if (f.GetType().Name != "MessageBoxForm") { continue; }
                    FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    Texts.Add(Convert.ToString(text.GetValue(f)));
                    f.DialogResult = Answer;
                    f.Close();
                    break;
                }
            };
            timer.Start();
        }

        public string Last { get { return Texts.Count == 0 ? null : Texts[Texts.Count - 1]; } }

        public void Dispose()
        {
            timer.Stop();
            timer.Dispose();
        }
    }

    public static class Ui
    {
        /// <summary>Shows the form and lets its Load and first paint run.</summary>
        public static T Show<T>(T form) where T : Form
        {
            form.Show();
            Pump();
            return form;
        }

        public static void Pump()
        {
            for (int i = 0; i < 5; i++) { Application.DoEvents(); }
        }

        public static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(owner);
        }

        public static void Click(object owner, string button)
        {
            Field<Button>(owner, button).PerformClick();
            Pump();
        }

        /// <summary>A cell edited as a user does: it becomes current, its editor takes the entry, the edit ends.</summary>
        public static void Type(DataGridView g, int row, string col, Action<DataGridView> entry)
        {
            g.CurrentCell = g.Rows[row].Cells[col];
            g.BeginEdit(true);
            entry(g);
            g.EndEdit();
        }

        /// <summary>A key pressed on the control raises its KeyDown through its own OnKeyDown (Xvfb has no window manager to route keys).</summary>
        public static void Press(Control c, Keys key)
        {
            typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, new object[] { new KeyEventArgs(key) });
        }

        /// <summary>A click on the cell as the mouse makes it: down and up over its middle.</summary>
        public static void Click(DataGridView g, int row, string col)
        {
            System.Drawing.Rectangle r = g.GetCellDisplayRectangle(g.Columns[col].Index, row, false);
            var e = new MouseEventArgs(MouseButtons.Left, 1, r.X + r.Width / 2, r.Y + r.Height / 2, 0);
            foreach (string handler in new[] { "OnMouseDown", "OnMouseUp" })
            {
                typeof(Control).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(g, new object[] { e });
            }
            Pump();
        }

        public static Action<DataGridView> Text(object value) { return g => g.EditingControl.Text = Convert.ToString(value); }

        public static Action<DataGridView> Pick(string item) { return g => { var c = (ComboBox)g.EditingControl; c.SelectedIndex = c.FindStringExact(item); }; }
    }
}
