namespace Pos.Ui.Report
{
    partial class frmSlowMovingDrugReport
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSlowMovingDrugReport));
            this.combtoprecord = new ERPControls.eComboBox();
            this.eLabel3 = new ERPControls.eLabel();
            this.combdrugtype = new ERPControls.eComboBox();
            this.lbl_drugtype = new ERPControls.eLabel();
            this.btnPrint1 = new ERPControls.btnPrint();
            this.dtpDueDate = new ERPControls.eDateTimePicker();
            this.eLabel2 = new ERPControls.eLabel();
            this.dtpInvoicedt = new ERPControls.eDateTimePicker();
            this.eLabel1 = new ERPControls.eLabel();
            this.SuspendLayout();
            // 
            // combtoprecord
            // 
            this.combtoprecord.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.combtoprecord.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.combtoprecord.BorderColor = System.Drawing.Color.Black;
            this.combtoprecord.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.combtoprecord.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.combtoprecord.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.combtoprecord.FormattingEnabled = true;
            this.combtoprecord.Location = new System.Drawing.Point(316, 52);
            this.combtoprecord.Name = "combtoprecord";
            this.combtoprecord.Size = new System.Drawing.Size(108, 23);
            this.combtoprecord.TabIndex = 3;
            this.combtoprecord.WatermarkText = null;
            // 
            // eLabel3
            // 
            this.eLabel3.AutoSize = true;
            this.eLabel3.BackColor = System.Drawing.Color.Transparent;
            this.eLabel3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.eLabel3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.eLabel3.Location = new System.Drawing.Point(232, 57);
            this.eLabel3.Name = "eLabel3";
            this.eLabel3.Size = new System.Drawing.Size(81, 13);
            this.eLabel3.TabIndex = 298;
            this.eLabel3.Text = "Top Record :";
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
            this.combdrugtype.Location = new System.Drawing.Point(105, 52);
            this.combdrugtype.Name = "combdrugtype";
            this.combdrugtype.Size = new System.Drawing.Size(108, 23);
            this.combdrugtype.TabIndex = 1;
            this.combdrugtype.WatermarkText = null;
            // 
            // lbl_drugtype
            // 
            this.lbl_drugtype.AutoSize = true;
            this.lbl_drugtype.BackColor = System.Drawing.Color.Transparent;
            this.lbl_drugtype.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_drugtype.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lbl_drugtype.Location = new System.Drawing.Point(26, 56);
            this.lbl_drugtype.Name = "lbl_drugtype";
            this.lbl_drugtype.Size = new System.Drawing.Size(76, 13);
            this.lbl_drugtype.TabIndex = 296;
            this.lbl_drugtype.Text = "Drug Type :";
            // 
            // btnPrint1
            // 
            this.btnPrint1.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnPrint1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPrint1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPrint1.Image = ((System.Drawing.Image)(resources.GetObject("btnPrint1.Image")));
            this.btnPrint1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPrint1.Location = new System.Drawing.Point(173, 121);
            this.btnPrint1.Name = "btnPrint1";
            this.btnPrint1.Size = new System.Drawing.Size(116, 23);
            this.btnPrint1.TabIndex = 5;
            this.btnPrint1.Text = "Show Report";
            this.btnPrint1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnPrint1.UseVisualStyleBackColor = true;
            this.btnPrint1.Click += new System.EventHandler(this.btnPrint1_Click);
            // 
            // dtpDueDate
            // 
            this.dtpDueDate.CalendarForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.dtpDueDate.CustomFormat = "dd/MM/yyyy ";
            this.dtpDueDate.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpDueDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDueDate.Location = new System.Drawing.Point(316, 76);
            this.dtpDueDate.Name = "dtpDueDate";
            this.dtpDueDate.Size = new System.Drawing.Size(108, 21);
            this.dtpDueDate.TabIndex = 4;
            // 
            // eLabel2
            // 
            this.eLabel2.AutoSize = true;
            this.eLabel2.BackColor = System.Drawing.Color.Transparent;
            this.eLabel2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.eLabel2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.eLabel2.Location = new System.Drawing.Point(283, 80);
            this.eLabel2.Name = "eLabel2";
            this.eLabel2.Size = new System.Drawing.Size(30, 13);
            this.eLabel2.TabIndex = 295;
            this.eLabel2.Text = "To :";
            // 
            // dtpInvoicedt
            // 
            this.dtpInvoicedt.CalendarForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.dtpInvoicedt.CustomFormat = "dd/MM/yyyy ";
            this.dtpInvoicedt.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpInvoicedt.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpInvoicedt.Location = new System.Drawing.Point(105, 76);
            this.dtpInvoicedt.Name = "dtpInvoicedt";
            this.dtpInvoicedt.Size = new System.Drawing.Size(108, 21);
            this.dtpInvoicedt.TabIndex = 2;
            // 
            // eLabel1
            // 
            this.eLabel1.AutoSize = true;
            this.eLabel1.BackColor = System.Drawing.Color.Transparent;
            this.eLabel1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.eLabel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.eLabel1.Location = new System.Drawing.Point(57, 80);
            this.eLabel1.Name = "eLabel1";
            this.eLabel1.Size = new System.Drawing.Size(45, 13);
            this.eLabel1.TabIndex = 292;
            this.eLabel1.Text = "From :";
            // 
            // frmSlowMovingDrugReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(462, 166);
            this.Controls.Add(this.combtoprecord);
            this.Controls.Add(this.eLabel3);
            this.Controls.Add(this.combdrugtype);
            this.Controls.Add(this.lbl_drugtype);
            this.Controls.Add(this.btnPrint1);
            this.Controls.Add(this.dtpDueDate);
            this.Controls.Add(this.eLabel2);
            this.Controls.Add(this.dtpInvoicedt);
            this.Controls.Add(this.eLabel1);
            this.Name = "frmSlowMovingDrugReport";
            this.Padding = new System.Windows.Forms.Padding(5, 33, 5, 5);
            this.Text = "frmSlowMovingDrugReport";
            this.Controls.SetChildIndex(this.eLabel1, 0);
            this.Controls.SetChildIndex(this.dtpInvoicedt, 0);
            this.Controls.SetChildIndex(this.eLabel2, 0);
            this.Controls.SetChildIndex(this.dtpDueDate, 0);
            this.Controls.SetChildIndex(this.btnPrint1, 0);
            this.Controls.SetChildIndex(this.lbl_drugtype, 0);
            this.Controls.SetChildIndex(this.combdrugtype, 0);
            this.Controls.SetChildIndex(this.eLabel3, 0);
            this.Controls.SetChildIndex(this.combtoprecord, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private ERPControls.eComboBox combtoprecord;
        private ERPControls.eLabel eLabel3;
        private ERPControls.eComboBox combdrugtype;
        private ERPControls.eLabel lbl_drugtype;
        private ERPControls.btnPrint btnPrint1;
        private ERPControls.eDateTimePicker dtpDueDate;
        private ERPControls.eLabel eLabel2;
        private ERPControls.eDateTimePicker dtpInvoicedt;
        private ERPControls.eLabel eLabel1;
    }
}
