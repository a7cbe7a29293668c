namespace Pos.Ui.Report
{
    partial class frmOutOfStock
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmOutOfStock));
            this.combdrugtype = new ERPControls.eComboBox();
            this.lbl_drugtype = new ERPControls.eLabel();
            this.btnPrint1 = new ERPControls.btnPrint();
            this.SuspendLayout();
            // 
            // combdrugtype
            // 
            this.combdrugtype.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.combdrugtype.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.combdrugtype.BorderColor = System.Drawing.Color.Black;
            this.combdrugtype.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.combdrugtype.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.combdrugtype.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.combdrugtype.FormattingEnabled = true;
            this.combdrugtype.Location = new System.Drawing.Point(124, 52);
            this.combdrugtype.Name = "combdrugtype";
            this.combdrugtype.Size = new System.Drawing.Size(76, 23);
            this.combdrugtype.TabIndex = 1;
            this.combdrugtype.WatermarkText = null;
            // 
            // lbl_drugtype
            // 
            this.lbl_drugtype.AutoSize = true;
            this.lbl_drugtype.BackColor = System.Drawing.Color.Transparent;
            this.lbl_drugtype.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_drugtype.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lbl_drugtype.Location = new System.Drawing.Point(45, 57);
            this.lbl_drugtype.Name = "lbl_drugtype";
            this.lbl_drugtype.Size = new System.Drawing.Size(76, 13);
            this.lbl_drugtype.TabIndex = 281;
            this.lbl_drugtype.Text = "Drug Type :";
            // 
            // btnPrint1
            // 
            this.btnPrint1.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnPrint1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPrint1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPrint1.Image = ((System.Drawing.Image)(resources.GetObject("btnPrint1.Image")));
            this.btnPrint1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPrint1.Location = new System.Drawing.Point(67, 89);
            this.btnPrint1.Name = "btnPrint1";
            this.btnPrint1.Size = new System.Drawing.Size(116, 23);
            this.btnPrint1.TabIndex = 2;
            this.btnPrint1.Text = "Show Report";
            this.btnPrint1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnPrint1.UseVisualStyleBackColor = true;
            this.btnPrint1.Click += new System.EventHandler(this.btnPrint1_Click);
            // 
            // frmOutOfStock
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(250, 158);
            this.Controls.Add(this.combdrugtype);
            this.Controls.Add(this.lbl_drugtype);
            this.Controls.Add(this.btnPrint1);
            this.Name = "frmOutOfStock";
            this.Text = "frmOutOfStock";
            this.Controls.SetChildIndex(this.btnPrint1, 0);
            this.Controls.SetChildIndex(this.lbl_drugtype, 0);
            this.Controls.SetChildIndex(this.combdrugtype, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private ERPControls.eComboBox combdrugtype;
        private ERPControls.eLabel lbl_drugtype;
        private ERPControls.btnPrint btnPrint1;
    }
}
