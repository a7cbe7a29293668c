namespace Pos.Ui.Transaction.Sales
{
    partial class frmSalesReturnList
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSalesReturnList));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.eNormalPanel1 = new ERPControls.eNormalPanel();
            this.btnPrintOriginal = new ERPControls.btnPrint();
            this.btnView = new ERPControls.btnView();
            this.btnEdit = new ERPControls.btnEdit();
            this.btnAdd = new global::btnAdd();
            this.btnDelete = new ERPControls.btnDelete();
            this.Act_Key = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Sih_No = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Act_PaidAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Srh_CreatedBy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Srh_Total = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Srh_SihKey = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Created_On = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Created_By = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Remark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Amount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Ref_Date = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Ref_No = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Date = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Srh_Customer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Srh_No = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Srh_Id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvSalesReturn = new ERPControls.eDataGridView();
            this.ePanelOnlyCaption1 = new ERPControls.ePanelOnlyCaption();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnSearch = new ERPControls.btnSearch();
            this.dtpToDate = new ERPControls.eDateTimePicker();
            this.eLabel1 = new ERPControls.eLabel();
            this.dtpFromdt = new ERPControls.eDateTimePicker();
            this.eLabel2 = new ERPControls.eLabel();
            this.eNormalPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSalesReturn)).BeginInit();
            this.ePanelOnlyCaption1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // eNormalPanel1
            // 
            this.eNormalPanel1.BackColor = System.Drawing.Color.White;
            this.eNormalPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.eNormalPanel1.Controls.Add(this.btnPrintOriginal);
            this.eNormalPanel1.Controls.Add(this.btnView);
            this.eNormalPanel1.Controls.Add(this.btnEdit);
            this.eNormalPanel1.Controls.Add(this.btnAdd);
            this.eNormalPanel1.Controls.Add(this.btnDelete);
            this.eNormalPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.eNormalPanel1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.eNormalPanel1.Location = new System.Drawing.Point(4, 622);
            this.eNormalPanel1.Name = "eNormalPanel1";
            this.eNormalPanel1.Size = new System.Drawing.Size(966, 48);
            this.eNormalPanel1.TabIndex = 5;
            // 
            // btnPrintOriginal
            // 
            this.btnPrintOriginal.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnPrintOriginal.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnPrintOriginal.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPrintOriginal.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.btnPrintOriginal.Image = ((System.Drawing.Image)(resources.GetObject("btnPrintOriginal.Image")));
            this.btnPrintOriginal.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPrintOriginal.Location = new System.Drawing.Point(626, 12);
            this.btnPrintOriginal.Name = "btnPrintOriginal";
            this.btnPrintOriginal.Size = new System.Drawing.Size(81, 25);
            this.btnPrintOriginal.TabIndex = 266;
            this.btnPrintOriginal.Text = "&Print";
            this.btnPrintOriginal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnPrintOriginal.UseVisualStyleBackColor = true;
            this.btnPrintOriginal.Click += new System.EventHandler(this.btnPrintOriginal_Click);
            // 
            // btnView
            // 
            this.btnView.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnView.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnView.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnView.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnView.Image = ((System.Drawing.Image)(resources.GetObject("btnView.Image")));
            this.btnView.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnView.Location = new System.Drawing.Point(535, 12);
            this.btnView.Name = "btnView";
            this.btnView.Size = new System.Drawing.Size(85, 25);
            this.btnView.TabIndex = 3;
            this.btnView.Text = "&View";
            this.btnView.UseVisualStyleBackColor = true;
            this.btnView.Click += new System.EventHandler(this.btnView_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnEdit.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnEdit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEdit.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnEdit.Image = ((System.Drawing.Image)(resources.GetObject("btnEdit.Image")));
            this.btnEdit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEdit.Location = new System.Drawing.Point(345, 12);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(85, 25);
            this.btnEdit.TabIndex = 1;
            this.btnEdit.Text = "&Edit";
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnAdd.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAdd.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAdd.Image = ((System.Drawing.Image)(resources.GetObject("btnAdd.Image")));
            this.btnAdd.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAdd.Location = new System.Drawing.Point(250, 12);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(85, 25);
            this.btnAdd.TabIndex = 0;
            this.btnAdd.Text = "&Add";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnDelete.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDelete.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDelete.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete.Image")));
            this.btnDelete.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDelete.Location = new System.Drawing.Point(440, 12);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(85, 25);
            this.btnDelete.TabIndex = 2;
            this.btnDelete.Text = "&Delete";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // Act_Key
            // 
            this.Act_Key.DataPropertyName = "Act_Key";
            this.Act_Key.HeaderText = "Act_Key";
            this.Act_Key.Name = "Act_Key";
            this.Act_Key.ReadOnly = true;
            this.Act_Key.Visible = false;
            // 
            // Sih_No
            // 
            this.Sih_No.DataPropertyName = "Sih_No";
            this.Sih_No.HeaderText = "Sih_No";
            this.Sih_No.Name = "Sih_No";
            this.Sih_No.ReadOnly = true;
            this.Sih_No.Visible = false;
            // 
            // Act_PaidAmount
            // 
            this.Act_PaidAmount.DataPropertyName = "Act_PaidAmount";
            this.Act_PaidAmount.HeaderText = "Act_PaidAmount";
            this.Act_PaidAmount.Name = "Act_PaidAmount";
            this.Act_PaidAmount.ReadOnly = true;
            this.Act_PaidAmount.Visible = false;
            // 
            // Srh_CreatedBy
            // 
            this.Srh_CreatedBy.DataPropertyName = "Srh_CreatedBy";
            this.Srh_CreatedBy.HeaderText = "Srh_CreatedBy";
            this.Srh_CreatedBy.Name = "Srh_CreatedBy";
            this.Srh_CreatedBy.ReadOnly = true;
            this.Srh_CreatedBy.Visible = false;
            // 
            // Srh_Total
            // 
            this.Srh_Total.DataPropertyName = "Srh_Total";
            this.Srh_Total.HeaderText = "Srh_Total";
            this.Srh_Total.Name = "Srh_Total";
            this.Srh_Total.ReadOnly = true;
            this.Srh_Total.Visible = false;
            // 
            // Srh_SihKey
            // 
            this.Srh_SihKey.DataPropertyName = "Srh_SihKey";
            this.Srh_SihKey.HeaderText = "Srh_SihKey";
            this.Srh_SihKey.Name = "Srh_SihKey";
            this.Srh_SihKey.ReadOnly = true;
            this.Srh_SihKey.Visible = false;
            // 
            // Created_On
            // 
            this.Created_On.DataPropertyName = "Srh_CreatedDate";
            this.Created_On.HeaderText = "Created On";
            this.Created_On.Name = "Created_On";
            this.Created_On.ReadOnly = true;
            // 
            // Created_By
            // 
            this.Created_By.DataPropertyName = "Srh_User";
            this.Created_By.HeaderText = "Created By";
            this.Created_By.Name = "Created_By";
            this.Created_By.ReadOnly = true;
            // 
            // Remark
            // 
            this.Remark.DataPropertyName = "Srh_Remarks";
            this.Remark.HeaderText = "Remark";
            this.Remark.Name = "Remark";
            this.Remark.ReadOnly = true;
            // 
            // Amount
            // 
            this.Amount.DataPropertyName = "Amount";
            this.Amount.HeaderText = "Amount";
            this.Amount.Name = "Amount";
            this.Amount.ReadOnly = true;
            // 
            // Ref_Date
            // 
            this.Ref_Date.DataPropertyName = "Srh_RefDate";
            this.Ref_Date.HeaderText = "Ref. Date";
            this.Ref_Date.Name = "Ref_Date";
            this.Ref_Date.ReadOnly = true;
            this.Ref_Date.Visible = false;
            // 
            // Ref_No
            // 
            this.Ref_No.DataPropertyName = "Srh_RefNo";
            this.Ref_No.HeaderText = "Ref. No.";
            this.Ref_No.Name = "Ref_No";
            this.Ref_No.ReadOnly = true;
            this.Ref_No.Visible = false;
            // 
            // Date
            // 
            this.Date.DataPropertyName = "Srh_Date";
            this.Date.HeaderText = "Date";
            this.Date.Name = "Date";
            this.Date.ReadOnly = true;
            // 
            // Srh_Customer
            // 
            this.Srh_Customer.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Srh_Customer.DataPropertyName = "Pm_Fullname";
            this.Srh_Customer.HeaderText = "Patient";
            this.Srh_Customer.MinimumWidth = 150;
            this.Srh_Customer.Name = "Srh_Customer";
            this.Srh_Customer.ReadOnly = true;
            // 
            // Srh_No
            // 
            this.Srh_No.DataPropertyName = "Srh_No";
            this.Srh_No.HeaderText = "Sales Return No";
            this.Srh_No.Name = "Srh_No";
            this.Srh_No.ReadOnly = true;
            // 
            // Srh_Id
            // 
            this.Srh_Id.DataPropertyName = "Srh_Id";
            this.Srh_Id.HeaderText = "Srh_Id";
            this.Srh_Id.Name = "Srh_Id";
            this.Srh_Id.ReadOnly = true;
            this.Srh_Id.Visible = false;
            // 
            // dgvSalesReturn
            // 
            this.dgvSalesReturn.AllowUserToAddRows = false;
            this.dgvSalesReturn.AllowUserToDeleteRows = false;
            this.dgvSalesReturn.AllowUserToOrderColumns = true;
            this.dgvSalesReturn.AllowUserToResizeRows = false;
            this.dgvSalesReturn.BackgroundColor = System.Drawing.Color.White;
            this.dgvSalesReturn.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.LightGray;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvSalesReturn.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvSalesReturn.ColumnHeadersHeight = 30;
            this.dgvSalesReturn.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Srh_Id,
            this.Srh_No,
            this.Srh_Customer,
            this.Date,
            this.Ref_No,
            this.Ref_Date,
            this.Amount,
            this.Remark,
            this.Created_By,
            this.Created_On,
            this.Srh_SihKey,
            this.Srh_Total,
            this.Srh_CreatedBy,
            this.Act_PaidAmount,
            this.Sih_No,
            this.Act_Key});
            this.dgvSalesReturn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvSalesReturn.EditOnEnter = true;
            this.dgvSalesReturn.EnableHeadersVisualStyles = false;
            this.dgvSalesReturn.GridColor = System.Drawing.Color.Black;
            this.dgvSalesReturn.Location = new System.Drawing.Point(4, 82);
            this.dgvSalesReturn.MultiSelect = false;
            this.dgvSalesReturn.Name = "dgvSalesReturn";
            this.dgvSalesReturn.ReadOnly = true;
            this.dgvSalesReturn.RowHeadersVisible = false;
            this.dgvSalesReturn.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvSalesReturn.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSalesReturn.Size = new System.Drawing.Size(966, 540);
            this.dgvSalesReturn.StandardTab = true;
            this.dgvSalesReturn.TabIndex = 4;
            this.dgvSalesReturn.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSalesReturn_CellDoubleClick);
            // 
            // ePanelOnlyCaption1
            // 
            this.ePanelOnlyCaption1.BackColor = System.Drawing.Color.White;
            this.ePanelOnlyCaption1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ePanelOnlyCaption1.Caption = null;
            this.ePanelOnlyCaption1.Controls.Add(this.panel1);
            this.ePanelOnlyCaption1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ePanelOnlyCaption1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ePanelOnlyCaption1.HelpText = null;
            this.ePanelOnlyCaption1.Location = new System.Drawing.Point(4, 29);
            this.ePanelOnlyCaption1.Name = "ePanelOnlyCaption1";
            this.ePanelOnlyCaption1.Size = new System.Drawing.Size(966, 53);
            this.ePanelOnlyCaption1.TabIndex = 6;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnSearch);
            this.panel1.Controls.Add(this.dtpToDate);
            this.panel1.Controls.Add(this.eLabel1);
            this.panel1.Controls.Add(this.dtpFromdt);
            this.panel1.Controls.Add(this.eLabel2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel1.Location = new System.Drawing.Point(374, 20);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(590, 31);
            this.panel1.TabIndex = 258;
            // 
            // btnSearch
            // 
            this.btnSearch.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSearch.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.btnSearch.Image = ((System.Drawing.Image)(resources.GetObject("btnSearch.Image")));
            this.btnSearch.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSearch.Location = new System.Drawing.Point(557, 4);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(30, 23);
            this.btnSearch.TabIndex = 5;
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // dtpToDate
            // 
            this.dtpToDate.CalendarForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.dtpToDate.CustomFormat = "dd/MM/yyyy ";
            this.dtpToDate.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpToDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpToDate.Location = new System.Drawing.Point(442, 5);
            this.dtpToDate.Name = "dtpToDate";
            this.dtpToDate.Size = new System.Drawing.Size(113, 21);
            this.dtpToDate.TabIndex = 253;
            // 
            // eLabel1
            // 
            this.eLabel1.AutoSize = true;
            this.eLabel1.BackColor = System.Drawing.Color.Transparent;
            this.eLabel1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.eLabel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.eLabel1.Location = new System.Drawing.Point(220, 9);
            this.eLabel1.Name = "eLabel1";
            this.eLabel1.Size = new System.Drawing.Size(49, 13);
            this.eLabel1.TabIndex = 254;
            this.eLabel1.Text = "From  :";
            // 
            // dtpFromdt
            // 
            this.dtpFromdt.CalendarForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.dtpFromdt.CustomFormat = "dd/MM/yyyy ";
            this.dtpFromdt.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpFromdt.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFromdt.Location = new System.Drawing.Point(271, 5);
            this.dtpFromdt.Name = "dtpFromdt";
            this.dtpFromdt.Size = new System.Drawing.Size(113, 21);
            this.dtpFromdt.TabIndex = 252;
            // 
            // eLabel2
            // 
            this.eLabel2.AutoSize = true;
            this.eLabel2.BackColor = System.Drawing.Color.Transparent;
            this.eLabel2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.eLabel2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.eLabel2.Location = new System.Drawing.Point(407, 9);
            this.eLabel2.Name = "eLabel2";
            this.eLabel2.Size = new System.Drawing.Size(34, 13);
            this.eLabel2.TabIndex = 255;
            this.eLabel2.Text = "To  :";
            // 
            // frmSalesReturnList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(974, 674);
            this.Controls.Add(this.dgvSalesReturn);
            this.Controls.Add(this.ePanelOnlyCaption1);
            this.Controls.Add(this.eNormalPanel1);
            this.Name = "frmSalesReturnList";
            this.Text = "Sales Return List";
            this.Load += new System.EventHandler(this.frmSalesReturnList_Load);
            this.Controls.SetChildIndex(this.eNormalPanel1, 0);
            this.Controls.SetChildIndex(this.ePanelOnlyCaption1, 0);
            this.Controls.SetChildIndex(this.dgvSalesReturn, 0);
            this.eNormalPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSalesReturn)).EndInit();
            this.ePanelOnlyCaption1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        private ERPControls.eNormalPanel eNormalPanel1;
        private ERPControls.btnView btnView;
        private ERPControls.btnEdit btnEdit;
        private global::btnAdd btnAdd;
        private ERPControls.btnDelete btnDelete;
        private System.Windows.Forms.DataGridViewTextBoxColumn Act_Key;
        private System.Windows.Forms.DataGridViewTextBoxColumn Sih_No;
        private System.Windows.Forms.DataGridViewTextBoxColumn Act_PaidAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn Srh_CreatedBy;
        private System.Windows.Forms.DataGridViewTextBoxColumn Srh_Total;
        private System.Windows.Forms.DataGridViewTextBoxColumn Srh_SihKey;
        private System.Windows.Forms.DataGridViewTextBoxColumn Created_On;
        private System.Windows.Forms.DataGridViewTextBoxColumn Created_By;
        private System.Windows.Forms.DataGridViewTextBoxColumn Remark;
        private System.Windows.Forms.DataGridViewTextBoxColumn Amount;
        private System.Windows.Forms.DataGridViewTextBoxColumn Ref_Date;
        private System.Windows.Forms.DataGridViewTextBoxColumn Ref_No;
        private System.Windows.Forms.DataGridViewTextBoxColumn Date;
        private System.Windows.Forms.DataGridViewTextBoxColumn Srh_Customer;
        private System.Windows.Forms.DataGridViewTextBoxColumn Srh_No;
        private System.Windows.Forms.DataGridViewTextBoxColumn Srh_Id;
        private ERPControls.eDataGridView dgvSalesReturn;
        private ERPControls.ePanelOnlyCaption ePanelOnlyCaption1;
        private System.Windows.Forms.Panel panel1;
        private ERPControls.btnSearch btnSearch;
        private ERPControls.eDateTimePicker dtpToDate;
        private ERPControls.eLabel eLabel1;
        private ERPControls.eDateTimePicker dtpFromdt;
        private ERPControls.eLabel eLabel2;
        private ERPControls.btnPrint btnPrintOriginal;
    }
}
