/*
 * Collects server, database, user and password, and requires all four. It stores them with this
 * machine's name as one XML row, passed through clsConfig.EncryptString, in wpf.dll in the startup
 * folder.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;

namespace Pos.Config
{
    /// <summary>
    /// Connection dialog opened by clsConfig when wpf.dll is missing or was written on another machine.
    /// OK writes StartupPath\wpf.dll the way clsConfig.readConnectionstring reads it.
    /// </summary>
    public class frmDbConfiguration : Form
    {
        #region Controls
        public TextBox txtServer = new TextBox();
        public TextBox txtDatabase = new TextBox();
        public TextBox txtUser = new TextBox();
        public TextBox txtPassword = new TextBox() { UseSystemPasswordChar = true };
        public Button btnOk = new Button() { Text = "OK" };
        /// <summary>
        /// Set as CancelButton with DialogResult Cancel, so it closes the dialog without a handler.
        /// </summary>
        public Button btnCancel = new Button() { Text = "Cancel", DialogResult = DialogResult.Cancel };
        #endregion

        #region Constructor
        public frmDbConfiguration()
        {
            Text = "Database Configuration";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new System.Drawing.Size(330, 175);
            string[] captions = { "Server", "Database", "User", "Password" };
            TextBox[] boxes = { txtServer, txtDatabase, txtUser, txtPassword };
            // Rows are 30 pixels apart: row i sits at top 12 + 30i, so Password (i = 3) is at 102.
            for (int i = 0; i < boxes.Length; i++)
            {
                Controls.Add(new Label() { Text = captions[i], Left = 12, Top = 15 + i * 30, Width = 90 });
                boxes[i].SetBounds(110, 12 + i * 30, 205, 23);
                Controls.Add(boxes[i]);
            }
            btnOk.SetBounds(150, 135, 75, 28);
            btnCancel.SetBounds(240, 135, 75, 28);
            btnOk.Click += btnOk_Click;
            Controls.Add(btnOk);
            Controls.Add(btnCancel);
            AcceptButton = btnOk;
            CancelButton = btnCancel;
        }
        #endregion

        #region Events
        private void btnOk_Click(object sender, EventArgs e)
        {
            try
            {
                foreach (TextBox box in new[] { txtServer, txtDatabase, txtUser, txtPassword })
                {
                    // Whitespace-only input counts as empty, and focus moves to that box. The
                    // password is checked trimmed but saved as typed.
                    if (box.Text.Trim() == "")
                    {
                        clsConfig.ShowErrorMessage("Please enter all the connection details.");
                        box.Focus();
                        return;
                    }
                }
                DataTable dt = new DataTable("DbInfo");
                // Column order must match the value order in Rows.Add below (server, user,
                // password, database, machine), which differs from the on-screen order.
                foreach (string col in new[] { "sName", "uName", "uPassword", "uDbName", "uPCName" })
                {
                    dt.Columns.Add(col);
                }
                dt.Rows.Add(txtServer.Text.Trim(), txtUser.Text.Trim(), txtPassword.Text, txtDatabase.Text.Trim(), Environment.MachineName);
                // The DataSet and table names become the element names in the GetXml output.
                DataSet ds = new DataSet("wpf");
                ds.Tables.Add(dt);
                File.WriteAllText(Application.StartupPath + "\\wpf.dll", clsConfig.EncryptString(ds.GetXml()));
                // OK is set only after the file is written; if writing throws, the dialog stays
                // open with the error.
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                clsConfig.ShowErrorMessage(ex.Message);
            }
        }
        #endregion
    }
}
