namespace Pos.Ui
{
    partial class frmCashTransactionReport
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCashTransactionReport));
            this.combtransactiontype = new ERPControls.eComboBox();
            this.lbl_transactiontype = new ERPControls.eLabel();
            this.btnPrint1 = new ERPControls.btnPrint();
            this.dtpDueDate = new ERPControls.eDateTimePicker();
            this.eLabel2 = new ERPControls.eLabel();
            this.dtpInvoicedt = new ERPControls.eDateTimePicker();
            this.eLabel1 = new ERPControls.eLabel();
            this.comboReporttype = new ERPControls.eComboBox();
            this.eLabel3 = new ERPControls.eLabel();
            this.cmbCashAccount = new ERPControls.eComboBox();
            this.eLabel4 = new ERPControls.eLabel();
            this.SuspendLayout();
            // 
            // combtransactiontype
            // 
            this.combtransactiontype.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.combtransactiontype.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.combtransactiontype.BorderColor = System.Drawing.Color.Black;
            this.combtransactiontype.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.combtransactiontype.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.combtransactiontype.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.combtransactiontype.FormattingEnabled = true;
            this.combtransactiontype.Location = new System.Drawing.Point(134, 70);
            this.combtransactiontype.Name = "combtransactiontype";
            this.combtransactiontype.Size = new System.Drawing.Size(114, 23);
            this.combtransactiontype.TabIndex = 2;
            this.combtransactiontype.WatermarkText = null;
            // 
            // lbl_transactiontype
            // 
            this.lbl_transactiontype.AutoSize = true;
            this.lbl_transactiontype.BackColor = System.Drawing.Color.Transparent;
            this.lbl_transactiontype.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_transactiontype.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lbl_transactiontype.Location = new System.Drawing.Point(17, 74);
            this.lbl_transactiontype.Name = "lbl_transactiontype";
            this.lbl_transactiontype.Size = new System.Drawing.Size(114, 13);
            this.lbl_transactiontype.TabIndex = 289;
            this.lbl_transactiontype.Text = "Transaction Type :";
            // 
            // btnPrint1
            // 
            this.btnPrint1.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnPrint1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPrint1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPrint1.Image = ((System.Drawing.Image)(resources.GetObject("btnPrint1.Image")));
            this.btnPrint1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPrint1.Location = new System.Drawing.Point(193, 132);
            this.btnPrint1.Name = "btnPrint1";
            this.btnPrint1.Size = new System.Drawing.Size(116, 23);
            this.btnPrint1.TabIndex = 6;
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
            this.dtpDueDate.Location = new System.Drawing.Point(361, 94);
            this.dtpDueDate.Name = "dtpDueDate";
            this.dtpDueDate.Size = new System.Drawing.Size(116, 21);
            this.dtpDueDate.TabIndex = 5;
            // 
            // eLabel2
            // 
            this.eLabel2.AutoSize = true;
            this.eLabel2.BackColor = System.Drawing.Color.Transparent;
            this.eLabel2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.eLabel2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.eLabel2.Location = new System.Drawing.Point(328, 96);
            this.eLabel2.Name = "eLabel2";
            this.eLabel2.Size = new System.Drawing.Size(30, 13);
            this.eLabel2.TabIndex = 288;
            this.eLabel2.Text = "To :";
            // 
            // dtpInvoicedt
            // 
            this.dtpInvoicedt.CalendarForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.dtpInvoicedt.CustomFormat = "dd/MM/yyyy ";
            this.dtpInvoicedt.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpInvoicedt.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpInvoicedt.Location = new System.Drawing.Point(134, 94);
            this.dtpInvoicedt.Name = "dtpInvoicedt";
            this.dtpInvoicedt.Size = new System.Drawing.Size(114, 21);
            this.dtpInvoicedt.TabIndex = 4;
            // 
            // eLabel1
            // 
            this.eLabel1.AutoSize = true;
            this.eLabel1.BackColor = System.Drawing.Color.Transparent;
            this.eLabel1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.eLabel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.eLabel1.Location = new System.Drawing.Point(86, 97);
            this.eLabel1.Name = "eLabel1";
            this.eLabel1.Size = new System.Drawing.Size(45, 13);
            this.eLabel1.TabIndex = 285;
            this.eLabel1.Text = "From :";
            // 
            // comboReporttype
            // 
            this.comboReporttype.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboReporttype.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboReporttype.BorderColor = System.Drawing.Color.Black;
            this.comboReporttype.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.comboReporttype.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.comboReporttype.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.comboReporttype.FormattingEnabled = true;
            this.comboReporttype.Location = new System.Drawing.Point(361, 70);
            this.comboReporttype.Name = "comboReporttype";
            this.comboReporttype.Size = new System.Drawing.Size(116, 23);
            this.comboReporttype.TabIndex = 3;
            this.comboReporttype.WatermarkText = null;
            // 
            // eLabel3
            // 
            this.eLabel3.AutoSize = true;
            this.eLabel3.BackColor = System.Drawing.Color.Transparent;
            this.eLabel3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.eLabel3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.eLabel3.Location = new System.Drawing.Point(272, 74);
            this.eLabel3.Name = "eLabel3";
            this.eLabel3.Size = new System.Drawing.Size(86, 13);
            this.eLabel3.TabIndex = 291;
            this.eLabel3.Text = "Report Type :";
            // 
            // cmbCashAccount
            // 
            this.cmbCashAccount.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbCashAccount.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbCashAccount.BorderColor = System.Drawing.Color.Black;
            this.cmbCashAccount.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.cmbCashAccount.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.cmbCashAccount.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.cmbCashAccount.FormattingEnabled = true;
            this.cmbCashAccount.Location = new System.Drawing.Point(134, 46);
            this.cmbCashAccount.Name = "cmbCashAccount";
            this.cmbCashAccount.Size = new System.Drawing.Size(343, 23);
            this.cmbCashAccount.TabIndex = 1;
            this.cmbCashAccount.WatermarkText = null;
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
            this.eLabel4.Text = "Cash Account :";
            // 
            // frmCashTransactionReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(502, 173);
            this.Controls.Add(this.cmbCashAccount);
            this.Controls.Add(this.eLabel4);
            this.Controls.Add(this.comboReporttype);
            this.Controls.Add(this.eLabel3);
            this.Controls.Add(this.combtransactiontype);
            this.Controls.Add(this.lbl_transactiontype);
            this.Controls.Add(this.btnPrint1);
            this.Controls.Add(this.dtpDueDate);
            this.Controls.Add(this.eLabel2);
            this.Controls.Add(this.dtpInvoicedt);
            this.Controls.Add(this.eLabel1);
            this.Name = "frmCashTransactionReport";
            this.Text = "frmCashTransactionReport";
            this.Controls.SetChildIndex(this.eLabel1, 0);
            this.Controls.SetChildIndex(this.dtpInvoicedt, 0);
            this.Controls.SetChildIndex(this.eLabel2, 0);
            this.Controls.SetChildIndex(this.dtpDueDate, 0);
            this.Controls.SetChildIndex(this.btnPrint1, 0);
            this.Controls.SetChildIndex(this.lbl_transactiontype, 0);
            this.Controls.SetChildIndex(this.combtransactiontype, 0);
            this.Controls.SetChildIndex(this.eLabel3, 0);
            this.Controls.SetChildIndex(this.comboReporttype, 0);
            this.Controls.SetChildIndex(this.eLabel4, 0);
            this.Controls.SetChildIndex(this.cmbCashAccount, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private ERPControls.eComboBox combtransactiontype;
        private ERPControls.eLabel lbl_transactiontype;
        private ERPControls.btnPrint btnPrint1;
        private ERPControls.eDateTimePicker dtpDueDate;
        private ERPControls.eLabel eLabel2;
        private ERPControls.eDateTimePicker dtpInvoicedt;
        private ERPControls.eLabel eLabel1;
        private ERPControls.eComboBox comboReporttype;
        private ERPControls.eLabel eLabel3;
        private ERPControls.eComboBox cmbCashAccount;
        private ERPControls.eLabel eLabel4;
    }
}
