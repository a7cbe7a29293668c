namespace Pos.Ui.Account
{
    partial class frmJV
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmJV));
            this.dtpVoucherDate = new ERPControls.eDateTimePicker();
            this.txtVoucherNo = new ERPControls.eTextBox();
            this.eLabel4 = new ERPControls.eLabel();
            this.cmbDebitAcc = new ERPControls.eComboBox();
            this.eLabel2 = new ERPControls.eLabel();
            this.cmbCreditAcc = new ERPControls.eComboBox();
            this.eLabel1 = new ERPControls.eLabel();
            this.txtDebitRemarks = new ERPControls.eTextBox();
            this.eLabel3 = new ERPControls.eLabel();
            this.txtCreditRemarks = new ERPControls.eTextBox();
            this.eLabel5 = new ERPControls.eLabel();
            this.txtAmount = new ERPControls.eTextBox();
            this.eLabel6 = new ERPControls.eLabel();
            this.eNormalPanel1 = new ERPControls.eNormalPanel();
            this.btnClear = new ERPControls.btnClear();
            this.btnSave = new ERPControls.btnSave();
            this.eNormalPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dtpVoucherDate
            // 
            this.dtpVoucherDate.CalendarForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.dtpVoucherDate.CustomFormat = "dd/MM/yyyy ";
            this.dtpVoucherDate.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.dtpVoucherDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpVoucherDate.Location = new System.Drawing.Point(219, 52);
            this.dtpVoucherDate.Name = "dtpVoucherDate";
            this.dtpVoucherDate.Size = new System.Drawing.Size(100, 23);
            this.dtpVoucherDate.TabIndex = 2;
            // 
            // txtVoucherNo
            // 
            this.txtVoucherNo.BackColor = System.Drawing.Color.White;
            this.txtVoucherNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtVoucherNo.CharacterCasing = ERPControls.eTextBox.enmCharacterCasing.Normal;
            this.txtVoucherNo.DataType = ERPControls.eTextBox.enmDataType.Normal;
            this.txtVoucherNo.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtVoucherNo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.txtVoucherNo.handleKey = false;
            this.txtVoucherNo.IsRequired = false;
            this.txtVoucherNo.Location = new System.Drawing.Point(96, 52);
            this.txtVoucherNo.Name = "txtVoucherNo";
            this.txtVoucherNo.ReadOnly = true;
            this.txtVoucherNo.RoundOff = false;
            this.txtVoucherNo.Size = new System.Drawing.Size(121, 23);
            this.txtVoucherNo.TabIndex = 1;
            this.txtVoucherNo.WatermarkText = null;
            // 
            // eLabel4
            // 
            this.eLabel4.AutoSize = true;
            this.eLabel4.BackColor = System.Drawing.Color.Transparent;
            this.eLabel4.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.eLabel4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.eLabel4.Location = new System.Drawing.Point(18, 56);
            this.eLabel4.Name = "eLabel4";
            this.eLabel4.Size = new System.Drawing.Size(76, 15);
            this.eLabel4.TabIndex = 12;
            this.eLabel4.Text = "Voucher No :";
            // 
            // cmbDebitAcc
            // 
            this.cmbDebitAcc.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbDebitAcc.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbDebitAcc.BorderColor = System.Drawing.Color.Black;
            this.cmbDebitAcc.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.cmbDebitAcc.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.cmbDebitAcc.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.cmbDebitAcc.FormattingEnabled = true;
            this.cmbDebitAcc.Location = new System.Drawing.Point(96, 77);
            this.cmbDebitAcc.Name = "cmbDebitAcc";
            this.cmbDebitAcc.Size = new System.Drawing.Size(223, 23);
            this.cmbDebitAcc.TabIndex = 3;
            this.cmbDebitAcc.WatermarkText = null;
            this.cmbDebitAcc.SelectedIndexChanged += new System.EventHandler(this.cmbDebitAcc_SelectedIndexChanged);
            // 
            // eLabel2
            // 
            this.eLabel2.AutoSize = true;
            this.eLabel2.BackColor = System.Drawing.Color.Transparent;
            this.eLabel2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.eLabel2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.eLabel2.Location = new System.Drawing.Point(31, 81);
            this.eLabel2.Name = "eLabel2";
            this.eLabel2.Size = new System.Drawing.Size(63, 15);
            this.eLabel2.TabIndex = 15;
            this.eLabel2.Text = "Debit A/c :";
            // 
            // cmbCreditAcc
            // 
            this.cmbCreditAcc.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbCreditAcc.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbCreditAcc.BorderColor = System.Drawing.Color.Black;
            this.cmbCreditAcc.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.cmbCreditAcc.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.cmbCreditAcc.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.cmbCreditAcc.FormattingEnabled = true;
            this.cmbCreditAcc.Location = new System.Drawing.Point(420, 77);
            this.cmbCreditAcc.Name = "cmbCreditAcc";
            this.cmbCreditAcc.Size = new System.Drawing.Size(223, 23);
            this.cmbCreditAcc.TabIndex = 5;
            this.cmbCreditAcc.WatermarkText = null;
            // 
            // eLabel1
            // 
            this.eLabel1.AutoSize = true;
            this.eLabel1.BackColor = System.Drawing.Color.Transparent;
            this.eLabel1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.eLabel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.eLabel1.Location = new System.Drawing.Point(352, 81);
            this.eLabel1.Name = "eLabel1";
            this.eLabel1.Size = new System.Drawing.Size(67, 15);
            this.eLabel1.TabIndex = 17;
            this.eLabel1.Text = "Credit A/c :";
            // 
            // txtDebitRemarks
            // 
            this.txtDebitRemarks.BackColor = System.Drawing.Color.White;
            this.txtDebitRemarks.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDebitRemarks.CharacterCasing = ERPControls.eTextBox.enmCharacterCasing.Normal;
            this.txtDebitRemarks.DataType = ERPControls.eTextBox.enmDataType.Normal;
            this.txtDebitRemarks.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDebitRemarks.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.txtDebitRemarks.handleKey = false;
            this.txtDebitRemarks.IsRequired = false;
            this.txtDebitRemarks.Location = new System.Drawing.Point(96, 102);
            this.txtDebitRemarks.Name = "txtDebitRemarks";
            this.txtDebitRemarks.RoundOff = false;
            this.txtDebitRemarks.Size = new System.Drawing.Size(223, 23);
            this.txtDebitRemarks.TabIndex = 4;
            this.txtDebitRemarks.WatermarkText = null;
            // 
            // eLabel3
            // 
            this.eLabel3.AutoSize = true;
            this.eLabel3.BackColor = System.Drawing.Color.Transparent;
            this.eLabel3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.eLabel3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.eLabel3.Location = new System.Drawing.Point(5, 106);
            this.eLabel3.Name = "eLabel3";
            this.eLabel3.Size = new System.Drawing.Size(89, 15);
            this.eLabel3.TabIndex = 19;
            this.eLabel3.Text = "Debit Remarks :";
            // 
            // txtCreditRemarks
            // 
            this.txtCreditRemarks.BackColor = System.Drawing.Color.White;
            this.txtCreditRemarks.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCreditRemarks.CharacterCasing = ERPControls.eTextBox.enmCharacterCasing.Normal;
            this.txtCreditRemarks.DataType = ERPControls.eTextBox.enmDataType.Normal;
            this.txtCreditRemarks.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCreditRemarks.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.txtCreditRemarks.handleKey = false;
            this.txtCreditRemarks.IsRequired = false;
            this.txtCreditRemarks.Location = new System.Drawing.Point(420, 102);
            this.txtCreditRemarks.Name = "txtCreditRemarks";
            this.txtCreditRemarks.RoundOff = false;
            this.txtCreditRemarks.Size = new System.Drawing.Size(223, 23);
            this.txtCreditRemarks.TabIndex = 6;
            this.txtCreditRemarks.WatermarkText = null;
            // 
            // eLabel5
            // 
            this.eLabel5.AutoSize = true;
            this.eLabel5.BackColor = System.Drawing.Color.Transparent;
            this.eLabel5.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.eLabel5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.eLabel5.Location = new System.Drawing.Point(326, 106);
            this.eLabel5.Name = "eLabel5";
            this.eLabel5.Size = new System.Drawing.Size(93, 15);
            this.eLabel5.TabIndex = 21;
            this.eLabel5.Text = "Credit Remarks :";
            // 
            // txtAmount
            // 
            this.txtAmount.BackColor = System.Drawing.Color.White;
            this.txtAmount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAmount.CharacterCasing = ERPControls.eTextBox.enmCharacterCasing.Normal;
            this.txtAmount.DataType = ERPControls.eTextBox.enmDataType.Amount;
            this.txtAmount.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAmount.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.txtAmount.handleKey = false;
            this.txtAmount.IsRequired = false;
            this.txtAmount.Location = new System.Drawing.Point(96, 127);
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.RoundOff = false;
            this.txtAmount.Size = new System.Drawing.Size(121, 23);
            this.txtAmount.TabIndex = 7;
            this.txtAmount.WatermarkText = null;
            // 
            // eLabel6
            // 
            this.eLabel6.AutoSize = true;
            this.eLabel6.BackColor = System.Drawing.Color.Transparent;
            this.eLabel6.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.eLabel6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.eLabel6.Location = new System.Drawing.Point(37, 131);
            this.eLabel6.Name = "eLabel6";
            this.eLabel6.Size = new System.Drawing.Size(57, 15);
            this.eLabel6.TabIndex = 23;
            this.eLabel6.Text = "Amount :";
            // 
            // eNormalPanel1
            // 
            this.eNormalPanel1.BackColor = System.Drawing.Color.White;
            this.eNormalPanel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.eNormalPanel1.Controls.Add(this.btnClear);
            this.eNormalPanel1.Controls.Add(this.btnSave);
            this.eNormalPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.eNormalPanel1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.eNormalPanel1.Location = new System.Drawing.Point(5, 186);
            this.eNormalPanel1.Name = "eNormalPanel1";
            this.eNormalPanel1.Size = new System.Drawing.Size(641, 49);
            this.eNormalPanel1.TabIndex = 8;
            // 
            // btnClear
            // 
            this.btnClear.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnClear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClear.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClear.Image = ((System.Drawing.Image)(resources.GetObject("btnClear.Image")));
            this.btnClear.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClear.Location = new System.Drawing.Point(321, 9);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(97, 27);
            this.btnClear.TabIndex = 1;
            this.btnClear.Text = "&Clear";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnSave
            // 
            this.btnSave.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSave.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.Location = new System.Drawing.Point(218, 9);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(97, 27);
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "&Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // frmJV
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(651, 240);
            this.Controls.Add(this.eNormalPanel1);
            this.Controls.Add(this.txtAmount);
            this.Controls.Add(this.eLabel6);
            this.Controls.Add(this.txtCreditRemarks);
            this.Controls.Add(this.eLabel5);
            this.Controls.Add(this.txtDebitRemarks);
            this.Controls.Add(this.eLabel3);
            this.Controls.Add(this.cmbCreditAcc);
            this.Controls.Add(this.eLabel1);
            this.Controls.Add(this.cmbDebitAcc);
            this.Controls.Add(this.eLabel2);
            this.Controls.Add(this.dtpVoucherDate);
            this.Controls.Add(this.txtVoucherNo);
            this.Controls.Add(this.eLabel4);
            this.Name = "frmJV";
            this.Padding = new System.Windows.Forms.Padding(5, 33, 5, 5);
            this.Text = "Journal Voucher";
            this.Load += new System.EventHandler(this.frmJV_Load);
            this.Controls.SetChildIndex(this.eLabel4, 0);
            this.Controls.SetChildIndex(this.txtVoucherNo, 0);
            this.Controls.SetChildIndex(this.dtpVoucherDate, 0);
            this.Controls.SetChildIndex(this.eLabel2, 0);
            this.Controls.SetChildIndex(this.cmbDebitAcc, 0);
            this.Controls.SetChildIndex(this.eLabel1, 0);
            this.Controls.SetChildIndex(this.cmbCreditAcc, 0);
            this.Controls.SetChildIndex(this.eLabel3, 0);
            this.Controls.SetChildIndex(this.txtDebitRemarks, 0);
            this.Controls.SetChildIndex(this.eLabel5, 0);
            this.Controls.SetChildIndex(this.txtCreditRemarks, 0);
            this.Controls.SetChildIndex(this.eLabel6, 0);
            this.Controls.SetChildIndex(this.txtAmount, 0);
            this.Controls.SetChildIndex(this.eNormalPanel1, 0);
            this.eNormalPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private ERPControls.eDateTimePicker dtpVoucherDate;
        private ERPControls.eTextBox txtVoucherNo;
        private ERPControls.eLabel eLabel4;
        private ERPControls.eComboBox cmbDebitAcc;
        private ERPControls.eLabel eLabel2;
        private ERPControls.eComboBox cmbCreditAcc;
        private ERPControls.eLabel eLabel1;
        private ERPControls.eTextBox txtDebitRemarks;
        private ERPControls.eLabel eLabel3;
        private ERPControls.eTextBox txtCreditRemarks;
        private ERPControls.eLabel eLabel5;
        private ERPControls.eTextBox txtAmount;
        private ERPControls.eLabel eLabel6;
        private ERPControls.eNormalPanel eNormalPanel1;
        private ERPControls.btnClear btnClear;
        private ERPControls.btnSave btnSave;
    }
}
