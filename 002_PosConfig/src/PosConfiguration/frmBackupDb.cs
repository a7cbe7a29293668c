/*
 * A Windows Forms dialog lays out two bordered panels, one for backing up a database and one for
 * restoring it. The backup path text box is read-only, so a path can only be entered through the
 * save-file dialog opened by the button beside it. The Backup button opens a connection from
 * clsConfig's connection string and runs a command with the database name and chosen path as
 * parameters. It then reports the result in a message box and opens the folder that holds the
 * chosen file.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Pos.Config.PosConfiguration
{
    public class frmBackupDb : Form
    {
        private System.Windows.Forms.Button btnBackup;
        private eTextBoxConfig txtBackupPath;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnBackupPath;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button btnRestorePath;
        private System.Windows.Forms.Label label4;
        private eTextBoxConfig txtRestorePath;
        private System.Windows.Forms.Button btnRestore;
        private System.ComponentModel.IContainer components = null;

        public frmBackupDb()
        {
            InitializeComponent();
        }

        /// <summary>
        /// A blank or whitespace-only path stops with a message before any connection is made.
        /// Every later step sits in one try block, so if opening the folder fails, an error box
        /// still appears after the success message.
        /// </summary>
        private void btnBackup_Click(object sender, EventArgs e)
        {
            if (txtBackupPath.Text.Trim() == "")
            {
                MessageBox.Show("Please Select File Name", "Backup/Restore", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            try
            {
                MySqlConnector.MySqlConnection CON = new MySqlConnector.MySqlConnection(clsConfig.GetConnectionString());

                string strSaveFile = txtBackupPath.Text;
                string str = "USE master BACKUP DATABASE @DbName TO DISK=@FilePath";

                if (CON.State == System.Data.ConnectionState.Closed)
                {
                    CON.Open();
                }
                MySqlConnector.MySqlCommand CMD = new MySqlConnector.MySqlCommand(str, CON);
                // The database name is read from the opened connection, so it follows whatever
                // database the connection string names.
                CMD.Parameters.AddWithValue("@DbName", CON.Database.ToString());
                CMD.Parameters.AddWithValue("@FilePath", strSaveFile);
                CMD.ExecuteNonQuery();
                MessageBox.Show("Database Backup Sucessfully", "Backup/Restore", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // The folder opened is the path's parent directory, so a path of
                // C:\Backups\pos.bak opens C:\Backups.
                System.IO.FileInfo fileInfo = new System.IO.FileInfo(txtBackupPath.Text);
                System.Diagnostics.Process.Start(fileInfo.DirectoryName);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Backup/Restore", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Cancelling the dialog leaves the previously chosen path in place.
        /// </summary>
        private void btnBackupPath_Click(object sender, EventArgs e)
        {
            SaveFileDialog backupFileDialog = new SaveFileDialog();

            backupFileDialog.Filter = "All|.*";

            if (backupFileDialog.ShowDialog() == DialogResult.OK)
            {
                txtBackupPath.Text = backupFileDialog.FileName;
            }
        }

        private void btnRestore_Click(object sender, EventArgs e)
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Both panels use the same inner coordinates for their controls; only the panels' own
        /// vertical offsets, 3 and 112, separate them.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnBackup = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.btnBackupPath = new System.Windows.Forms.Button();
            this.txtBackupPath = new eTextBoxConfig();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.btnRestorePath = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.txtRestorePath = new eTextBoxConfig();
            this.btnRestore = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnBackup
            // 
            this.btnBackup.BackColor = System.Drawing.Color.LightGray;
            this.btnBackup.FlatAppearance.BorderSize = 0;
            this.btnBackup.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBackup.Image = global::Pos.Config.Properties.Resources.accept;
            this.btnBackup.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBackup.Location = new System.Drawing.Point(75, 64);
            this.btnBackup.Name = "btnBackup";
            this.btnBackup.Size = new System.Drawing.Size(90, 27);
            this.btnBackup.TabIndex = 0;
            this.btnBackup.Text = "&Backup";
            this.btnBackup.UseVisualStyleBackColor = false;
            this.btnBackup.Click += new System.EventHandler(this.btnBackup_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 41);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(66, 15);
            this.label1.TabIndex = 2;
            this.label1.Text = "File Name :";
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.btnBackupPath);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.txtBackupPath);
            this.panel1.Controls.Add(this.btnBackup);
            this.panel1.Location = new System.Drawing.Point(4, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(485, 104);
            this.panel1.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Gainsboro;
            this.label2.Dock = System.Windows.Forms.DockStyle.Top;
            this.label2.Location = new System.Drawing.Point(0, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(483, 24);
            this.label2.TabIndex = 2;
            this.label2.Text = "Backup";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnBackupPath
            // 
            this.btnBackupPath.BackColor = System.Drawing.Color.LightGray;
            this.btnBackupPath.FlatAppearance.BorderSize = 0;
            this.btnBackupPath.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBackupPath.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBackupPath.Location = new System.Drawing.Point(436, 37);
            this.btnBackupPath.Name = "btnBackupPath";
            this.btnBackupPath.Size = new System.Drawing.Size(29, 23);
            this.btnBackupPath.TabIndex = 0;
            this.btnBackupPath.Text = "!!!";
            this.btnBackupPath.UseVisualStyleBackColor = false;
            this.btnBackupPath.Click += new System.EventHandler(this.btnBackupPath_Click);
            // 
            // txtBackupPath
            // 
            this.txtBackupPath.BackColor = System.Drawing.Color.White;
            this.txtBackupPath.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBackupPath.CharacterCasing = eTextBoxConfig.enmCharacterCasing.Normal;
            this.txtBackupPath.DataType = eTextBoxConfig.enmDataType.Alphanumeric;
            this.txtBackupPath.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBackupPath.ForeColor = System.Drawing.Color.FromArgb(50, 50, 50);
            this.txtBackupPath.handleKey = false;
            this.txtBackupPath.IsRequired = false;
            this.txtBackupPath.Location = new System.Drawing.Point(75, 37);
            this.txtBackupPath.Name = "txtBackupPath";
            this.txtBackupPath.ReadOnly = true;
            this.txtBackupPath.RoundOff = false;
            this.txtBackupPath.Size = new System.Drawing.Size(358, 23);
            this.txtBackupPath.TabIndex = 1;
            this.txtBackupPath.WatermarkText = null;
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.label3);
            this.panel2.Controls.Add(this.btnRestorePath);
            this.panel2.Controls.Add(this.label4);
            this.panel2.Controls.Add(this.txtRestorePath);
            this.panel2.Controls.Add(this.btnRestore);
            this.panel2.Location = new System.Drawing.Point(4, 112);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(485, 100);
            this.panel2.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Gainsboro;
            this.label3.Dock = System.Windows.Forms.DockStyle.Top;
            this.label3.Location = new System.Drawing.Point(0, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(483, 24);
            this.label3.TabIndex = 2;
            this.label3.Text = "Restore";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnRestorePath
            // 
            this.btnRestorePath.BackColor = System.Drawing.Color.LightGray;
            this.btnRestorePath.FlatAppearance.BorderSize = 0;
            this.btnRestorePath.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRestorePath.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRestorePath.Location = new System.Drawing.Point(436, 37);
            this.btnRestorePath.Name = "btnRestorePath";
            this.btnRestorePath.Size = new System.Drawing.Size(29, 23);
            this.btnRestorePath.TabIndex = 0;
            this.btnRestorePath.Text = "!!!";
            this.btnRestorePath.UseVisualStyleBackColor = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(3, 41);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(66, 15);
            this.label4.TabIndex = 2;
            this.label4.Text = "File Name :";
            // 
            // txtRestorePath
            // 
            this.txtRestorePath.BackColor = System.Drawing.Color.White;
            this.txtRestorePath.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRestorePath.CharacterCasing = eTextBoxConfig.enmCharacterCasing.Normal;
            this.txtRestorePath.DataType = eTextBoxConfig.enmDataType.Alphanumeric;
            this.txtRestorePath.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRestorePath.ForeColor = System.Drawing.Color.FromArgb(50, 50, 50);
            this.txtRestorePath.handleKey = false;
            this.txtRestorePath.IsRequired = false;
            this.txtRestorePath.Location = new System.Drawing.Point(75, 37);
            this.txtRestorePath.Name = "txtRestorePath";
            this.txtRestorePath.ReadOnly = true;
            this.txtRestorePath.RoundOff = false;
            this.txtRestorePath.Size = new System.Drawing.Size(358, 23);
            this.txtRestorePath.TabIndex = 1;
            this.txtRestorePath.WatermarkText = null;
            // 
            // btnRestore
            // 
            this.btnRestore.BackColor = System.Drawing.Color.LightGray;
            this.btnRestore.FlatAppearance.BorderSize = 0;
            this.btnRestore.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRestore.Image = global::Pos.Config.Properties.Resources.accept;
            this.btnRestore.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRestore.Location = new System.Drawing.Point(75, 64);
            this.btnRestore.Name = "btnRestore";
            this.btnRestore.Size = new System.Drawing.Size(90, 27);
            this.btnRestore.TabIndex = 0;
            this.btnRestore.Text = "&Restore";
            this.btnRestore.UseVisualStyleBackColor = false;
            this.btnRestore.Click += new System.EventHandler(this.btnRestore_Click);
            // 
            // frmBackupDb
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(493, 111);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmBackupDb";
            this.ShowIcon = false;
            this.Text = "Backup/Restore Database";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
