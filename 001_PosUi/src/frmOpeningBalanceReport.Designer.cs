namespace Pos.Ui
{
    partial class frmOpeningBalanceReport
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmOpeningBalanceReport));
            this.btnPrint1 = new ERPControls.btnPrint();
            this.cmbAccountHead = new ERPControls.eComboBox();
            this.eLabel4 = new ERPControls.eLabel();
            this.SuspendLayout();
            // 
            // btnPrint1
            // 
            this.btnPrint1.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnPrint1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPrint1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPrint1.Image = ((System.Drawing.Image)(resources.GetObject("btnPrint1.Image")));
            this.btnPrint1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPrint1.Location = new System.Drawing.Point(193, 84);
            this.btnPrint1.Name = "btnPrint1";
            this.btnPrint1.Size = new System.Drawing.Size(116, 23);
            this.btnPrint1.TabIndex = 6;
            this.btnPrint1.Text = "Show Report";
            this.btnPrint1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnPrint1.UseVisualStyleBackColor = true;
            this.btnPrint1.Click += new System.EventHandler(this.btnPrint1_Click);
            // 
            // cmbAccountHead
            // 
            this.cmbAccountHead.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbAccountHead.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbAccountHead.BorderColor = System.Drawing.Color.Black;
            this.cmbAccountHead.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.cmbAccountHead.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.cmbAccountHead.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.cmbAccountHead.FormattingEnabled = true;
            this.cmbAccountHead.Location = new System.Drawing.Point(134, 46);
            this.cmbAccountHead.Name = "cmbAccountHead";
            this.cmbAccountHead.Size = new System.Drawing.Size(343, 23);
            this.cmbAccountHead.TabIndex = 1;
            this.cmbAccountHead.WatermarkText = null;
            // 
            // eLabel4
            // 
            this.eLabel4.AutoSize = true;
            this.eLabel4.BackColor = System.Drawing.Color.Transparent;
            this.eLabel4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.eLabel4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.eLabel4.Location = new System.Drawing.Point(37, 50);
            this.eLabel4.Name = "eLabel4";
            this.eLabel4.Size = new System.Drawing.Size(94, 13);
            this.eLabel4.TabIndex = 293;
            this.eLabel4.Text = "Account Head :";
            // 
            // frmOpeningBalanceReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(502, 122);
            this.Controls.Add(this.cmbAccountHead);
            this.Controls.Add(this.eLabel4);
            this.Controls.Add(this.btnPrint1);
            this.Name = "frmOpeningBalanceReport";
            this.Text = "Opening Balance Report";
            this.Controls.SetChildIndex(this.btnPrint1, 0);
            this.Controls.SetChildIndex(this.eLabel4, 0);
            this.Controls.SetChildIndex(this.cmbAccountHead, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private ERPControls.btnPrint btnPrint1;
        private ERPControls.eComboBox cmbAccountHead;
        private ERPControls.eLabel eLabel4;
    }
}
