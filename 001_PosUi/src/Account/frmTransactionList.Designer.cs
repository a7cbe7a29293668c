namespace Pos.Ui.Account
{
    partial class frmTransactionList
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTransactionList));
            this.eNormalPanel1 = new ERPControls.eNormalPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.DgvList = new ERPControls.eDataGridView();
            this.Act_DocType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Act_Key = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Btm_ModeName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Act_VoucherNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Date = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Lm_Name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Act_Amount = new ERPControls.eDataGridViewTextBoxColumn();
            this.Act_DrCr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Act_LedgerId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Acr_PayAmount = new ERPControls.eDataGridViewTextBoxColumn();
            this.Acr_AdjAmount = new ERPControls.eDataGridViewTextBoxColumn();
            this.Act_DocKey = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.eNormalPanel3 = new ERPControls.eNormalPanel();
            this.cmbVoucherType = new ERPControls.eComboBox();
            this.eLabel1 = new ERPControls.eLabel();
            this.eNormalPanel2 = new ERPControls.eNormalPanel();
            this.btnPrint = new ERPControls.btnPrint();
            this.btnView = new ERPControls.btnView();
            this.btnEdit = new ERPControls.btnEdit();
            this.btnAdd = new global::btnAdd();
            this.btnDelete = new ERPControls.btnDelete();
            this.eNormalPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DgvList)).BeginInit();
            this.eNormalPanel3.SuspendLayout();
            this.eNormalPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // eNormalPanel1
            // 
            this.eNormalPanel1.BackColor = System.Drawing.Color.White;
            this.eNormalPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.eNormalPanel1.Controls.Add(this.panel1);
            this.eNormalPanel1.Controls.Add(this.eNormalPanel3);
            this.eNormalPanel1.Controls.Add(this.eNormalPanel2);
            this.eNormalPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.eNormalPanel1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.eNormalPanel1.Location = new System.Drawing.Point(4, 29);
            this.eNormalPanel1.Name = "eNormalPanel1";
            this.eNormalPanel1.Size = new System.Drawing.Size(903, 582);
            this.eNormalPanel1.TabIndex = 140;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.DgvList);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 37);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(901, 495);
            this.panel1.TabIndex = 145;
            // 
            // DgvList
            // 
            this.DgvList.AllowUserToAddRows = false;
            this.DgvList.AllowUserToDeleteRows = false;
            this.DgvList.AllowUserToOrderColumns = true;
            this.DgvList.AllowUserToResizeRows = false;
            this.DgvList.BackgroundColor = System.Drawing.Color.White;
            this.DgvList.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.LightGray;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DgvList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.DgvList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DgvList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Act_DocType,
            this.Act_Key,
            this.Btm_ModeName,
            this.Act_VoucherNo,
            this.Date,
            this.Lm_Name,
            this.Act_Amount,
            this.Act_DrCr,
            this.Act_LedgerId,
            this.Acr_PayAmount,
            this.Acr_AdjAmount,
            this.Act_DocKey});
            this.DgvList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DgvList.EditOnEnter = false;
            this.DgvList.EnableHeadersVisualStyles = false;
            this.DgvList.GridColor = System.Drawing.Color.Black;
            this.DgvList.Location = new System.Drawing.Point(0, 0);
            this.DgvList.MultiSelect = false;
            this.DgvList.Name = "DgvList";
            this.DgvList.ReadOnly = true;
            this.DgvList.RowHeadersVisible = false;
            this.DgvList.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DgvList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DgvList.Size = new System.Drawing.Size(901, 495);
            this.DgvList.StandardTab = true;
            this.DgvList.TabIndex = 0;
            this.DgvList.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DgvList_CellContentClick);
            // 
            // Act_DocType
            // 
            this.Act_DocType.DataPropertyName = "Act_DocType";
            this.Act_DocType.HeaderText = "Act_DocType";
            this.Act_DocType.Name = "Act_DocType";
            this.Act_DocType.ReadOnly = true;
            this.Act_DocType.Visible = false;
            // 
            // Act_Key
            // 
            this.Act_Key.DataPropertyName = "Act_Key";
            this.Act_Key.HeaderText = "Act_Key";
            this.Act_Key.Name = "Act_Key";
            this.Act_Key.ReadOnly = true;
            this.Act_Key.Visible = false;
            // 
            // Btm_ModeName
            // 
            this.Btm_ModeName.DataPropertyName = "Btm_ModeName";
            this.Btm_ModeName.HeaderText = "Book Type";
            this.Btm_ModeName.Name = "Btm_ModeName";
            this.Btm_ModeName.ReadOnly = true;
            this.Btm_ModeName.Visible = false;
            // 
            // Act_VoucherNo
            // 
            this.Act_VoucherNo.DataPropertyName = "Act_VoucherNo";
            this.Act_VoucherNo.HeaderText = "Voucher No";
            this.Act_VoucherNo.Name = "Act_VoucherNo";
            this.Act_VoucherNo.ReadOnly = true;
            // 
            // Date
            // 
            this.Date.DataPropertyName = "Date";
            this.Date.HeaderText = "Date";
            this.Date.Name = "Date";
            this.Date.ReadOnly = true;
            // 
            // Lm_Name
            // 
            this.Lm_Name.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Lm_Name.DataPropertyName = "Lm_Name";
            this.Lm_Name.HeaderText = "Ledger ";
            this.Lm_Name.Name = "Lm_Name";
            this.Lm_Name.ReadOnly = true;
            // 
            // Act_Amount
            // 
            this.Act_Amount.ColumnFor = ((ERPControls.ColumnFor)(2));
            this.Act_Amount.DataPropertyName = "Act_Amount";
            this.Act_Amount.DataType = ((ERPControls.ColumnDataType)(1));
            this.Act_Amount.HeaderText = "Amount";
            this.Act_Amount.IsFormatApply = ((ERPControls.IsFormatApply)(1));
            this.Act_Amount.Name = "Act_Amount";
            this.Act_Amount.ReadOnly = true;
            this.Act_Amount.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Act_Amount.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // Act_DrCr
            // 
            this.Act_DrCr.DataPropertyName = "Act_DrCr";
            this.Act_DrCr.HeaderText = "Act_DrCr";
            this.Act_DrCr.Name = "Act_DrCr";
            this.Act_DrCr.ReadOnly = true;
            this.Act_DrCr.Visible = false;
            // 
            // Act_LedgerId
            // 
            this.Act_LedgerId.DataPropertyName = "Act_LedgerId";
            this.Act_LedgerId.HeaderText = "Act_LedgerId";
            this.Act_LedgerId.Name = "Act_LedgerId";
            this.Act_LedgerId.ReadOnly = true;
            this.Act_LedgerId.Visible = false;
            // 
            // Acr_PayAmount
            // 
            this.Acr_PayAmount.ColumnFor = ((ERPControls.ColumnFor)(2));
            this.Acr_PayAmount.DataPropertyName = "Acr_PayAmount";
            this.Acr_PayAmount.DataType = ((ERPControls.ColumnDataType)(1));
            this.Acr_PayAmount.HeaderText = "Pay Amount";
            this.Acr_PayAmount.IsFormatApply = ((ERPControls.IsFormatApply)(1));
            this.Acr_PayAmount.Name = "Acr_PayAmount";
            this.Acr_PayAmount.ReadOnly = true;
            this.Acr_PayAmount.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Acr_PayAmount.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // Acr_AdjAmount
            // 
            this.Acr_AdjAmount.ColumnFor = ((ERPControls.ColumnFor)(2));
            this.Acr_AdjAmount.DataPropertyName = "Acr_AdjAmount";
            this.Acr_AdjAmount.DataType = ((ERPControls.ColumnDataType)(1));
            this.Acr_AdjAmount.HeaderText = "Adj. Amount";
            this.Acr_AdjAmount.IsFormatApply = ((ERPControls.IsFormatApply)(1));
            this.Acr_AdjAmount.Name = "Acr_AdjAmount";
            this.Acr_AdjAmount.ReadOnly = true;
            this.Acr_AdjAmount.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Acr_AdjAmount.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // Act_DocKey
            // 
            this.Act_DocKey.DataPropertyName = "Act_DocKey";
            this.Act_DocKey.HeaderText = "Act_DocKey";
            this.Act_DocKey.Name = "Act_DocKey";
            this.Act_DocKey.ReadOnly = true;
            this.Act_DocKey.Visible = false;
            // 
            // eNormalPanel3
            // 
            this.eNormalPanel3.BackColor = System.Drawing.Color.White;
            this.eNormalPanel3.Controls.Add(this.cmbVoucherType);
            this.eNormalPanel3.Controls.Add(this.eLabel1);
            this.eNormalPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.eNormalPanel3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.eNormalPanel3.Location = new System.Drawing.Point(0, 0);
            this.eNormalPanel3.Name = "eNormalPanel3";
            this.eNormalPanel3.Size = new System.Drawing.Size(901, 37);
            this.eNormalPanel3.TabIndex = 0;
            // 
            // cmbVoucherType
            // 
            this.cmbVoucherType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbVoucherType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbVoucherType.BorderColor = System.Drawing.Color.Black;
            this.cmbVoucherType.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.cmbVoucherType.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.cmbVoucherType.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.cmbVoucherType.FormattingEnabled = true;
            this.cmbVoucherType.Location = new System.Drawing.Point(104, 7);
            this.cmbVoucherType.Name = "cmbVoucherType";
            this.cmbVoucherType.Size = new System.Drawing.Size(167, 23);
            this.cmbVoucherType.TabIndex = 1;
            this.cmbVoucherType.WatermarkText = null;
            this.cmbVoucherType.SelectedIndexChanged += new System.EventHandler(this.cmbVoucherType_SelectedIndexChanged);
            // 
            // eLabel1
            // 
            this.eLabel1.AutoSize = true;
            this.eLabel1.BackColor = System.Drawing.Color.Transparent;
            this.eLabel1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.eLabel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.eLabel1.Location = new System.Drawing.Point(12, 11);
            this.eLabel1.Name = "eLabel1";
            this.eLabel1.Size = new System.Drawing.Size(89, 15);
            this.eLabel1.TabIndex = 0;
            this.eLabel1.Text = "Voucher Type  :";
            // 
            // eNormalPanel2
            // 
            this.eNormalPanel2.BackColor = System.Drawing.Color.White;
            this.eNormalPanel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.eNormalPanel2.Controls.Add(this.btnPrint);
            this.eNormalPanel2.Controls.Add(this.btnView);
            this.eNormalPanel2.Controls.Add(this.btnEdit);
            this.eNormalPanel2.Controls.Add(this.btnAdd);
            this.eNormalPanel2.Controls.Add(this.btnDelete);
            this.eNormalPanel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.eNormalPanel2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.eNormalPanel2.Location = new System.Drawing.Point(0, 532);
            this.eNormalPanel2.Name = "eNormalPanel2";
            this.eNormalPanel2.Size = new System.Drawing.Size(901, 48);
            this.eNormalPanel2.TabIndex = 1;
            // 
            // btnPrint
            // 
            this.btnPrint.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnPrint.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPrint.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.btnPrint.Image = ((System.Drawing.Image)(resources.GetObject("btnPrint.Image")));
            this.btnPrint.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPrint.Location = new System.Drawing.Point(681, 12);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(75, 23);
            this.btnPrint.TabIndex = 5;
            this.btnPrint.Text = "&Print";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Visible = false;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnView
            // 
            this.btnView.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnView.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnView.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnView.Image = ((System.Drawing.Image)(resources.GetObject("btnView.Image")));
            this.btnView.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnView.Location = new System.Drawing.Point(549, 11);
            this.btnView.Name = "btnView";
            this.btnView.Size = new System.Drawing.Size(85, 25);
            this.btnView.TabIndex = 3;
            this.btnView.Text = "&View";
            this.btnView.UseVisualStyleBackColor = true;
            this.btnView.Click += new System.EventHandler(this.btnView_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnEdit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEdit.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnEdit.Image = ((System.Drawing.Image)(resources.GetObject("btnEdit.Image")));
            this.btnEdit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEdit.Location = new System.Drawing.Point(359, 11);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(85, 25);
            this.btnEdit.TabIndex = 1;
            this.btnEdit.Text = "&Edit";
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Click += new System.EventHandler(this.BtnEdit_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAdd.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAdd.Image = ((System.Drawing.Image)(resources.GetObject("btnAdd.Image")));
            this.btnAdd.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAdd.Location = new System.Drawing.Point(264, 11);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(85, 25);
            this.btnAdd.TabIndex = 0;
            this.btnAdd.Text = "&Add";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDelete.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDelete.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete.Image")));
            this.btnDelete.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDelete.Location = new System.Drawing.Point(454, 11);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(85, 25);
            this.btnDelete.TabIndex = 2;
            this.btnDelete.Text = "&Delete";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // frmTransactionList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(911, 615);
            this.Controls.Add(this.eNormalPanel1);
            this.Font = new System.Drawing.Font("Calibri", 12F);
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "frmTransactionList";
            this.Text = "List";
            this.Load += new System.EventHandler(this.VoucherList_Load);
            this.Controls.SetChildIndex(this.eNormalPanel1, 0);
            this.eNormalPanel1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DgvList)).EndInit();
            this.eNormalPanel3.ResumeLayout(false);
            this.eNormalPanel3.PerformLayout();
            this.eNormalPanel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private ERPControls.eNormalPanel eNormalPanel1;
        private ERPControls.eDataGridView DgvList;
        private ERPControls.eNormalPanel eNormalPanel2;
        private ERPControls.btnView btnView;
        private ERPControls.btnEdit btnEdit;
        private global::btnAdd btnAdd;
        private ERPControls.btnDelete btnDelete;
        private System.Windows.Forms.Panel panel1;
        private ERPControls.eNormalPanel eNormalPanel3;
        private ERPControls.eComboBox cmbVoucherType;
        private ERPControls.eLabel eLabel1;
        private ERPControls.btnPrint btnPrint;
        private System.Windows.Forms.DataGridViewTextBoxColumn Act_DocType;
        private System.Windows.Forms.DataGridViewTextBoxColumn Act_Key;
        private System.Windows.Forms.DataGridViewTextBoxColumn Btm_ModeName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Act_VoucherNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn Date;
        private System.Windows.Forms.DataGridViewTextBoxColumn Lm_Name;
        private ERPControls.eDataGridViewTextBoxColumn Act_Amount;
        private System.Windows.Forms.DataGridViewTextBoxColumn Act_DrCr;
        private System.Windows.Forms.DataGridViewTextBoxColumn Act_LedgerId;
        private ERPControls.eDataGridViewTextBoxColumn Acr_PayAmount;
        private ERPControls.eDataGridViewTextBoxColumn Acr_AdjAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn Act_DocKey;
    }
}
