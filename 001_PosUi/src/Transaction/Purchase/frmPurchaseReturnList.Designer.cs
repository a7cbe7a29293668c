namespace Pos.Ui.Transaction.Purchase
{
    partial class frmPurchaseReturnList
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPurchaseReturnList));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.eNormalPanel1 = new ERPControls.eNormalPanel();
            this.btnPrintOriginal = new ERPControls.btnPrint();
            this.btnView = new ERPControls.btnView();
            this.btnEdit = new ERPControls.btnEdit();
            this.btnAdd = new global::btnAdd();
            this.btnDelete = new ERPControls.btnDelete();
            this.dgvPurchaseReturn = new ERPControls.eDataGridView();
            this.Prh_Id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Prh_No = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Prh_No_New = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Vendor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Prh_Date = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Prh_RefNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Prh_RefDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Amount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Prh_Remarks = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.User_Name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Prh_CreatedDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Act_PaidAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Pih_No = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Prh_PihKey = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Act_Key = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ePanelOnlyCaption1 = new ERPControls.ePanelOnlyCaption();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnSearch = new ERPControls.btnSearch();
            this.dtpToDate = new ERPControls.eDateTimePicker();
            this.eLabel1 = new ERPControls.eLabel();
            this.dtpFromdt = new ERPControls.eDateTimePicker();
            this.eLabel2 = new ERPControls.eLabel();
            this.eNormalPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPurchaseReturn)).BeginInit();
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
            this.eNormalPanel1.Location = new System.Drawing.Point(4, 351);
            this.eNormalPanel1.Name = "eNormalPanel1";
            this.eNormalPanel1.Size = new System.Drawing.Size(867, 48);
            this.eNormalPanel1.TabIndex = 5;
            this.eNormalPanel1.Paint += new System.Windows.Forms.PaintEventHandler(this.eNormalPanel1_Paint);
            // 
            // btnPrintOriginal
            // 
            this.btnPrintOriginal.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnPrintOriginal.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnPrintOriginal.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPrintOriginal.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.btnPrintOriginal.Image = ((System.Drawing.Image)(resources.GetObject("btnPrintOriginal.Image")));
            this.btnPrintOriginal.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPrintOriginal.Location = new System.Drawing.Point(581, 11);
            this.btnPrintOriginal.Name = "btnPrintOriginal";
            this.btnPrintOriginal.Size = new System.Drawing.Size(79, 25);
            this.btnPrintOriginal.TabIndex = 12;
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
            this.btnView.Location = new System.Drawing.Point(487, 11);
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
            this.btnEdit.Location = new System.Drawing.Point(299, 11);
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
            this.btnAdd.Location = new System.Drawing.Point(205, 11);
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
            this.btnDelete.Location = new System.Drawing.Point(393, 11);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(85, 25);
            this.btnDelete.TabIndex = 2;
            this.btnDelete.Text = "&Delete";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // dgvPurchaseReturn
            // 
            this.dgvPurchaseReturn.AllowUserToAddRows = false;
            this.dgvPurchaseReturn.AllowUserToDeleteRows = false;
            this.dgvPurchaseReturn.AllowUserToOrderColumns = true;
            this.dgvPurchaseReturn.AllowUserToResizeRows = false;
            this.dgvPurchaseReturn.BackgroundColor = System.Drawing.Color.White;
            this.dgvPurchaseReturn.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.LightGray;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvPurchaseReturn.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvPurchaseReturn.ColumnHeadersHeight = 33;
            this.dgvPurchaseReturn.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Prh_Id,
            this.Prh_No,
            this.Prh_No_New,
            this.Vendor,
            this.Prh_Date,
            this.Prh_RefNo,
            this.Prh_RefDate,
            this.Amount,
            this.Prh_Remarks,
            this.User_Name,
            this.Prh_CreatedDate,
            this.Act_PaidAmount,
            this.Pih_No,
            this.Prh_PihKey,
            this.Act_Key});
            this.dgvPurchaseReturn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvPurchaseReturn.EditOnEnter = true;
            this.dgvPurchaseReturn.EnableHeadersVisualStyles = false;
            this.dgvPurchaseReturn.GridColor = System.Drawing.Color.Black;
            this.dgvPurchaseReturn.Location = new System.Drawing.Point(4, 82);
            this.dgvPurchaseReturn.MultiSelect = false;
            this.dgvPurchaseReturn.Name = "dgvPurchaseReturn";
            this.dgvPurchaseReturn.ReadOnly = true;
            this.dgvPurchaseReturn.RowHeadersVisible = false;
            this.dgvPurchaseReturn.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvPurchaseReturn.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.dgvPurchaseReturn.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvPurchaseReturn.Size = new System.Drawing.Size(867, 269);
            this.dgvPurchaseReturn.StandardTab = true;
            this.dgvPurchaseReturn.TabIndex = 6;
            this.dgvPurchaseReturn.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPurchaseReturn_CellDoubleClick);
            // 
            // Prh_Id
            // 
            this.Prh_Id.DataPropertyName = "Prh_Id";
            this.Prh_Id.HeaderText = "Purch_Id";
            this.Prh_Id.Name = "Prh_Id";
            this.Prh_Id.ReadOnly = true;
            this.Prh_Id.Visible = false;
            // 
            // Prh_No
            // 
            this.Prh_No.DataPropertyName = "Prh_No";
            this.Prh_No.HeaderText = "Purchase Return No.";
            this.Prh_No.Name = "Prh_No";
            this.Prh_No.ReadOnly = true;
            this.Prh_No.Visible = false;
            this.Prh_No.Width = 130;
            // 
            // Prh_No_New
            // 
            this.Prh_No_New.DataPropertyName = "Prh_No_New";
            this.Prh_No_New.HeaderText = "Purchase Return No.";
            this.Prh_No_New.Name = "Prh_No_New";
            this.Prh_No_New.ReadOnly = true;
            // 
            // Vendor
            // 
            this.Vendor.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Vendor.DataPropertyName = "Vendor_Name";
            this.Vendor.HeaderText = "Vendor";
            this.Vendor.MinimumWidth = 150;
            this.Vendor.Name = "Vendor";
            this.Vendor.ReadOnly = true;
            // 
            // Prh_Date
            // 
            this.Prh_Date.DataPropertyName = "Prh_Date";
            this.Prh_Date.HeaderText = "Date";
            this.Prh_Date.Name = "Prh_Date";
            this.Prh_Date.ReadOnly = true;
            // 
            // Prh_RefNo
            // 
            this.Prh_RefNo.DataPropertyName = "Prh_RefNo";
            this.Prh_RefNo.HeaderText = "Ref. No.";
            this.Prh_RefNo.Name = "Prh_RefNo";
            this.Prh_RefNo.ReadOnly = true;
            this.Prh_RefNo.Visible = false;
            // 
            // Prh_RefDate
            // 
            this.Prh_RefDate.DataPropertyName = "Prh_RefDate";
            this.Prh_RefDate.HeaderText = "Ref. Date";
            this.Prh_RefDate.Name = "Prh_RefDate";
            this.Prh_RefDate.ReadOnly = true;
            this.Prh_RefDate.Visible = false;
            // 
            // Amount
            // 
            this.Amount.DataPropertyName = "Prh_TotalAmount";
            this.Amount.HeaderText = "Amount";
            this.Amount.Name = "Amount";
            this.Amount.ReadOnly = true;
            // 
            // Prh_Remarks
            // 
            this.Prh_Remarks.DataPropertyName = "Prh_Remarks";
            this.Prh_Remarks.HeaderText = "Remark";
            this.Prh_Remarks.Name = "Prh_Remarks";
            this.Prh_Remarks.ReadOnly = true;
            // 
            // User_Name
            // 
            this.User_Name.DataPropertyName = "User_Name";
            this.User_Name.HeaderText = "Created By";
            this.User_Name.Name = "User_Name";
            this.User_Name.ReadOnly = true;
            // 
            // Prh_CreatedDate
            // 
            this.Prh_CreatedDate.DataPropertyName = "Prh_CreatedDate";
            this.Prh_CreatedDate.HeaderText = "Created On";
            this.Prh_CreatedDate.Name = "Prh_CreatedDate";
            this.Prh_CreatedDate.ReadOnly = true;
            // 
            // Act_PaidAmount
            // 
            this.Act_PaidAmount.DataPropertyName = "Act_PaidAmount";
            this.Act_PaidAmount.HeaderText = "Act_PaidAmount";
            this.Act_PaidAmount.Name = "Act_PaidAmount";
            this.Act_PaidAmount.ReadOnly = true;
            this.Act_PaidAmount.Visible = false;
            // 
            // Pih_No
            // 
            this.Pih_No.DataPropertyName = "Pih_No";
            this.Pih_No.HeaderText = "Pih_No";
            this.Pih_No.Name = "Pih_No";
            this.Pih_No.ReadOnly = true;
            this.Pih_No.Visible = false;
            // 
            // Prh_PihKey
            // 
            this.Prh_PihKey.DataPropertyName = "Prh_PihKey";
            this.Prh_PihKey.HeaderText = "Prh_PihKey";
            this.Prh_PihKey.Name = "Prh_PihKey";
            this.Prh_PihKey.ReadOnly = true;
            this.Prh_PihKey.Visible = false;
            // 
            // Act_Key
            // 
            this.Act_Key.DataPropertyName = "Act_Key";
            this.Act_Key.HeaderText = "Act_Key";
            this.Act_Key.Name = "Act_Key";
            this.Act_Key.ReadOnly = true;
            this.Act_Key.Visible = false;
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
            this.ePanelOnlyCaption1.Size = new System.Drawing.Size(867, 53);
            this.ePanelOnlyCaption1.TabIndex = 8;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnSearch);
            this.panel1.Controls.Add(this.dtpToDate);
            this.panel1.Controls.Add(this.eLabel1);
            this.panel1.Controls.Add(this.dtpFromdt);
            this.panel1.Controls.Add(this.eLabel2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel1.Location = new System.Drawing.Point(275, 20);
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
            this.eLabel2.Size = new System.Drawing.Size(33, 13);
            this.eLabel2.TabIndex = 255;
            this.eLabel2.Text = "To  :";
            // 
            // frmPurchaseReturnList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(875, 403);
            this.Controls.Add(this.dgvPurchaseReturn);
            this.Controls.Add(this.ePanelOnlyCaption1);
            this.Controls.Add(this.eNormalPanel1);
            this.Name = "frmPurchaseReturnList";
            this.Text = "Purchase Return List";
            this.Load += new System.EventHandler(this.frmPurchaseReturnList_Load);
            this.Controls.SetChildIndex(this.eNormalPanel1, 0);
            this.Controls.SetChildIndex(this.ePanelOnlyCaption1, 0);
            this.Controls.SetChildIndex(this.dgvPurchaseReturn, 0);
            this.eNormalPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvPurchaseReturn)).EndInit();
            this.ePanelOnlyCaption1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private ERPControls.eNormalPanel eNormalPanel1;
        private ERPControls.btnView btnView;
        private ERPControls.btnEdit btnEdit;
        private global::btnAdd btnAdd;
        private ERPControls.btnDelete btnDelete;
        private ERPControls.eDataGridView dgvPurchaseReturn;
        private System.Windows.Forms.DataGridViewTextBoxColumn Prh_Id;
        private System.Windows.Forms.DataGridViewTextBoxColumn Prh_No;
        private System.Windows.Forms.DataGridViewTextBoxColumn Prh_No_New;
        private System.Windows.Forms.DataGridViewTextBoxColumn Vendor;
        private System.Windows.Forms.DataGridViewTextBoxColumn Prh_Date;
        private System.Windows.Forms.DataGridViewTextBoxColumn Prh_RefNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn Prh_RefDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn Amount;
        private System.Windows.Forms.DataGridViewTextBoxColumn Prh_Remarks;
        private System.Windows.Forms.DataGridViewTextBoxColumn User_Name;
        private System.Windows.Forms.DataGridViewTextBoxColumn Prh_CreatedDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn Act_PaidAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn Pih_No;
        private System.Windows.Forms.DataGridViewTextBoxColumn Prh_PihKey;
        private System.Windows.Forms.DataGridViewTextBoxColumn Act_Key;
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
