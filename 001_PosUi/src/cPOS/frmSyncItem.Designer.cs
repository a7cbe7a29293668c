namespace Pos.Ui.cPOS
{
    partial class frmSyncItem
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnSyncronize = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btnSyncronize
            // 
            this.btnSyncronize.BackColor = System.Drawing.Color.LightGray;
            this.btnSyncronize.FlatAppearance.BorderSize = 0;
            this.btnSyncronize.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSyncronize.Location = new System.Drawing.Point(80, 60);
            this.btnSyncronize.Name = "btnSyncronize";
            this.btnSyncronize.Size = new System.Drawing.Size(145, 37);
            this.btnSyncronize.TabIndex = 1;
            this.btnSyncronize.Text = "Syncronize System";
            this.btnSyncronize.UseVisualStyleBackColor = false;
            this.btnSyncronize.Click += new System.EventHandler(this.btnSyncronize_Click);
            // 
            // frmSyncItem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(305, 131);
            this.Controls.Add(this.btnSyncronize);
            this.Name = "frmSyncItem";
            this.Text = "Syncronize System";
            this.Controls.SetChildIndex(this.btnSyncronize, 0);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button btnSyncronize;

    }
}
