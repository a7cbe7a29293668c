namespace Pos.Ui.Transaction.Sales
{
    partial class frmDSalesInvoiceList
    {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDSalesInvoiceList));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.eNormalPanel1 = new ERPControls.eNormalPanel();
            this.btnprofit = new ERPControls.btnPrint();
            this.btnRefresh = new ERPControls.btnMisc();
            this.btnPrintOriginal = new ERPControls.btnPrint();
            this.btnView = new ERPControls.btnView();
            this.btnEdit = new ERPControls.btnEdit();
            this.btnAdd = new btnAdd();
            this.btnDelete = new ERPControls.btnDelete();
            this.ePanelOnlyCaption1 = new ERPControls.ePanelOnlyCaption();
            this.panel2 = new System.Windows.Forms.Panel();
            this.txtSearch = new ERPControls.eTextBox();
            this.lblSearch = new ERPControls.eLabel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnSearch = new ERPControls.btnSearch();
            this.dtpToDate = new ERPControls.eDateTimePicker();
            this.eLabel1 = new ERPControls.eLabel();
            this.dtpFromdt = new ERPControls.eDateTimePicker();
            this.eLabel2 = new ERPControls.eLabel();
            this.dgvSalesInvoice = new ERPControls.eDataGridView();
            this.Sih_Date = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Sih_No = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Sih_CusRefNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Pm_Fullname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Contact_PersonName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Sih_Key = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Dm_Name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Sih_Invtype = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Sih_Account = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Sih_Pm_Id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Sih_Dm_Id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Sih_GstType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Sih_RateType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Sih_SubTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TaxAmount = new ERPControls.eDataGridViewTextBoxColumn();
            this.Sih_Total = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Sih_user = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Sih_CreatedDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Sih_YearId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Sih_IsCreditBill = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Act_PaidAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Sih_SRStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Sih_SynchStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.eNormalPanel1.SuspendLayout();
            this.ePanelOnlyCaption1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSalesInvoice)).BeginInit();
            this.SuspendLayout();
            // 
            // eNormalPanel1
            // 
            this.eNormalPanel1.BackColor = System.Drawing.Color.White;
            this.eNormalPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.eNormalPanel1.Controls.Add(this.btnprofit);
            this.eNormalPanel1.Controls.Add(this.btnRefresh);
            this.eNormalPanel1.Controls.Add(this.btnPrintOriginal);
            this.eNormalPanel1.Controls.Add(this.btnView);
            this.eNormalPanel1.Controls.Add(this.btnEdit);
            this.eNormalPanel1.Controls.Add(this.btnAdd);
            this.eNormalPanel1.Controls.Add(this.btnDelete);
            this.eNormalPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.eNormalPanel1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.eNormalPanel1.Location = new System.Drawing.Point(4, 723);
            this.eNormalPanel1.Name = "eNormalPanel1";
            this.eNormalPanel1.Size = new System.Drawing.Size(1213, 48);
            this.eNormalPanel1.TabIndex = 3;
            // 
            // btnprofit
            // 
            this.btnprofit.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnprofit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnprofit.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.btnprofit.Image = ((System.Drawing.Image)(resources.GetObject("btnprofit.Image")));
            this.btnprofit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnprofit.Location = new System.Drawing.Point(1116, 9);
            this.btnprofit.Name = "btnprofit";
            this.btnprofit.Size = new System.Drawing.Size(92, 28);
            this.btnprofit.TabIndex = 13;
            this.btnprofit.Text = "Profit";
            this.btnprofit.UseVisualStyleBackColor = true;
            this.btnprofit.Visible = false;
            this.btnprofit.Click += new System.EventHandler(this.btnprofit_Click);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnRefresh.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnRefresh.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRefresh.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.btnRefresh.Image = global::Pos.Ui.Properties.Resources._1340992063_arrow_circle_double;
            this.btnRefresh.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRefresh.Location = new System.Drawing.Point(799, 9);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(92, 28);
            this.btnRefresh.TabIndex = 12;
            this.btnRefresh.Text = "&Refresh";
            this.btnRefresh.UseVisualStyleBackColor = true;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // btnPrintOriginal
            // 
            this.btnPrintOriginal.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnPrintOriginal.Enabled = false;
            this.btnPrintOriginal.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnPrintOriginal.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPrintOriginal.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.btnPrintOriginal.Image = ((System.Drawing.Image)(resources.GetObject("btnPrintOriginal.Image")));
            this.btnPrintOriginal.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPrintOriginal.Location = new System.Drawing.Point(703, 9);
            this.btnPrintOriginal.Name = "btnPrintOriginal";
            this.btnPrintOriginal.Size = new System.Drawing.Size(92, 28);
            this.btnPrintOriginal.TabIndex = 10;
            this.btnPrintOriginal.Text = "&Print";
            this.btnPrintOriginal.UseVisualStyleBackColor = true;
            this.btnPrintOriginal.Click += new System.EventHandler(this.btnPrint2_Click);
            // 
            // btnView
            // 
            this.btnView.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnView.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnView.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnView.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnView.Image = ((System.Drawing.Image)(resources.GetObject("btnView.Image")));
            this.btnView.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnView.Location = new System.Drawing.Point(607, 9);
            this.btnView.Name = "btnView";
            this.btnView.Size = new System.Drawing.Size(92, 28);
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
            this.btnEdit.Location = new System.Drawing.Point(415, 9);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(92, 28);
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
            this.btnAdd.Location = new System.Drawing.Point(319, 9);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(92, 28);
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
            this.btnDelete.Location = new System.Drawing.Point(511, 9);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(92, 28);
            this.btnDelete.TabIndex = 2;
            this.btnDelete.Text = "&Delete";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // ePanelOnlyCaption1
            // 
            this.ePanelOnlyCaption1.BackColor = System.Drawing.Color.White;
            this.ePanelOnlyCaption1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ePanelOnlyCaption1.Caption = null;
            this.ePanelOnlyCaption1.Controls.Add(this.panel2);
            this.ePanelOnlyCaption1.Controls.Add(this.panel1);
            this.ePanelOnlyCaption1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ePanelOnlyCaption1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ePanelOnlyCaption1.HelpText = null;
            this.ePanelOnlyCaption1.Location = new System.Drawing.Point(4, 29);
            this.ePanelOnlyCaption1.Name = "ePanelOnlyCaption1";
            this.ePanelOnlyCaption1.Size = new System.Drawing.Size(1213, 53);
            this.ePanelOnlyCaption1.TabIndex = 4;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.txtSearch);
            this.panel2.Controls.Add(this.lblSearch);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel2.Location = new System.Drawing.Point(0, 20);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(440, 31);
            this.panel2.TabIndex = 259;
            // 
            // txtSearch
            // 
            this.txtSearch.BackColor = System.Drawing.Color.White;
            this.txtSearch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSearch.CharacterCasing = ERPControls.eTextBox.enmCharacterCasing.Upper;
            this.txtSearch.DataType = ERPControls.eTextBox.enmDataType.None;
            this.txtSearch.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSearch.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.txtSearch.handleKey = false;
            this.txtSearch.IsRequired = false;
            this.txtSearch.Location = new System.Drawing.Point(66, 4);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.RoundOff = false;
            this.txtSearch.Size = new System.Drawing.Size(368, 23);
            this.txtSearch.TabIndex = 257;
            this.txtSearch.WatermarkText = "Invoice No, Customer";
            this.txtSearch.TextChanged += new System.EventHandler(this.txtSearch_TextChanged);
            // 
            // lblSearch
            // 
            this.lblSearch.AutoSize = true;
            this.lblSearch.BackColor = System.Drawing.Color.Transparent;
            this.lblSearch.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSearch.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblSearch.Location = new System.Drawing.Point(10, 8);
            this.lblSearch.Name = "lblSearch";
            this.lblSearch.Size = new System.Drawing.Size(54, 15);
            this.lblSearch.TabIndex = 256;
            this.lblSearch.Text = "Search : ";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnSearch);
            this.panel1.Controls.Add(this.dtpToDate);
            this.panel1.Controls.Add(this.eLabel1);
            this.panel1.Controls.Add(this.dtpFromdt);
            this.panel1.Controls.Add(this.eLabel2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel1.Location = new System.Drawing.Point(621, 20);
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
            this.btnSearch.Location = new System.Drawing.Point(529, 4);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(30, 23);
            this.btnSearch.TabIndex = 256;
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // dtpToDate
            // 
            this.dtpToDate.CalendarForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.dtpToDate.CustomFormat = "dd/MM/yyyy ";
            this.dtpToDate.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpToDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpToDate.Location = new System.Drawing.Point(413, 5);
            this.dtpToDate.Name = "dtpToDate";
            this.dtpToDate.ShowCheckBox = true;
            this.dtpToDate.Size = new System.Drawing.Size(113, 21);
            this.dtpToDate.TabIndex = 253;
            this.dtpToDate.ValueChanged += new System.EventHandler(this.txtSearch_TextChanged);
            // 
            // eLabel1
            // 
            this.eLabel1.AutoSize = true;
            this.eLabel1.BackColor = System.Drawing.Color.Transparent;
            this.eLabel1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.eLabel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.eLabel1.Location = new System.Drawing.Point(191, 9);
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
            this.dtpFromdt.Location = new System.Drawing.Point(242, 5);
            this.dtpFromdt.Name = "dtpFromdt";
            this.dtpFromdt.ShowCheckBox = true;
            this.dtpFromdt.Size = new System.Drawing.Size(113, 21);
            this.dtpFromdt.TabIndex = 252;
            this.dtpFromdt.ValueChanged += new System.EventHandler(this.txtSearch_TextChanged);
            // 
            // eLabel2
            // 
            this.eLabel2.AutoSize = true;
            this.eLabel2.BackColor = System.Drawing.Color.Transparent;
            this.eLabel2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.eLabel2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.eLabel2.Location = new System.Drawing.Point(378, 9);
            this.eLabel2.Name = "eLabel2";
            this.eLabel2.Size = new System.Drawing.Size(34, 13);
            this.eLabel2.TabIndex = 255;
            this.eLabel2.Text = "To  :";
            // 
            // dgvSalesInvoice
            // 
            this.dgvSalesInvoice.AllowUserToAddRows = false;
            this.dgvSalesInvoice.AllowUserToDeleteRows = false;
            this.dgvSalesInvoice.AllowUserToOrderColumns = true;
            this.dgvSalesInvoice.AllowUserToResizeRows = false;
            this.dgvSalesInvoice.BackgroundColor = System.Drawing.Color.White;
            this.dgvSalesInvoice.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.LightGray;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvSalesInvoice.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvSalesInvoice.ColumnHeadersHeight = 30;
            this.dgvSalesInvoice.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Sih_Date,
            this.Sih_No,
            this.Sih_CusRefNo,
            this.Pm_Fullname,
            this.Contact_PersonName,
            this.Sih_Key,
            this.Dm_Name,
            this.Sih_Invtype,
            this.Sih_Account,
            this.Sih_Pm_Id,
            this.Sih_Dm_Id,
            this.Sih_GstType,
            this.Sih_RateType,
            this.Sih_SubTotal,
            this.TaxAmount,
            this.Sih_Total,
            this.Sih_user,
            this.Sih_CreatedDate,
            this.Sih_YearId,
            this.Sih_IsCreditBill,
            this.Act_PaidAmount,
            this.Sih_SRStatus,
            this.Sih_SynchStatus});
            this.dgvSalesInvoice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvSalesInvoice.EditOnEnter = true;
            this.dgvSalesInvoice.EnableHeadersVisualStyles = false;
            this.dgvSalesInvoice.GridColor = System.Drawing.Color.Black;
            this.dgvSalesInvoice.Location = new System.Drawing.Point(4, 82);
            this.dgvSalesInvoice.MultiSelect = false;
            this.dgvSalesInvoice.Name = "dgvSalesInvoice";
            this.dgvSalesInvoice.ReadOnly = true;
            this.dgvSalesInvoice.RowHeadersVisible = false;
            this.dgvSalesInvoice.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvSalesInvoice.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSalesInvoice.Size = new System.Drawing.Size(1213, 641);
            this.dgvSalesInvoice.StandardTab = true;
            this.dgvSalesInvoice.TabIndex = 2;
            this.dgvSalesInvoice.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPurchaseInvoice_CellDoubleClick);
            // 
            // Sih_Date
            // 
            this.Sih_Date.DataPropertyName = "Sih_Date";
            this.Sih_Date.HeaderText = "Invoice Date";
            this.Sih_Date.Name = "Sih_Date";
            this.Sih_Date.ReadOnly = true;
            this.Sih_Date.Width = 130;
            // 
            // Sih_No
            // 
            this.Sih_No.DataPropertyName = "Sih_No";
            this.Sih_No.HeaderText = "Invoice No";
            this.Sih_No.Name = "Sih_No";
            this.Sih_No.ReadOnly = true;
            // 
            // Sih_CusRefNo
            // 
            this.Sih_CusRefNo.DataPropertyName = "Sih_CusRefNo";
            this.Sih_CusRefNo.HeaderText = "Cus. Ref. No.";
            this.Sih_CusRefNo.Name = "Sih_CusRefNo";
            this.Sih_CusRefNo.ReadOnly = true;
            this.Sih_CusRefNo.Visible = false;
            // 
            // Pm_Fullname
            // 
            this.Pm_Fullname.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Pm_Fullname.DataPropertyName = "Pm_Fullname";
            this.Pm_Fullname.HeaderText = "Customer Name";
            this.Pm_Fullname.MinimumWidth = 150;
            this.Pm_Fullname.Name = "Pm_Fullname";
            this.Pm_Fullname.ReadOnly = true;
            // 
            // Contact_PersonName
            // 
            this.Contact_PersonName.DataPropertyName = "Contact_PersonName";
            this.Contact_PersonName.HeaderText = "Contact PersonName";
            this.Contact_PersonName.MinimumWidth = 150;
            this.Contact_PersonName.Name = "Contact_PersonName";
            this.Contact_PersonName.ReadOnly = true;
            this.Contact_PersonName.Width = 150;
            // 
            // Sih_Key
            // 
            this.Sih_Key.DataPropertyName = "Sih_Key";
            this.Sih_Key.HeaderText = "Sih_Key";
            this.Sih_Key.Name = "Sih_Key";
            this.Sih_Key.ReadOnly = true;
            this.Sih_Key.Visible = false;
            // 
            // Dm_Name
            // 
            this.Dm_Name.DataPropertyName = "Dm_Name";
            this.Dm_Name.HeaderText = "Doctor Ref.";
            this.Dm_Name.MinimumWidth = 120;
            this.Dm_Name.Name = "Dm_Name";
            this.Dm_Name.ReadOnly = true;
            this.Dm_Name.Visible = false;
            this.Dm_Name.Width = 150;
            // 
            // Sih_Invtype
            // 
            this.Sih_Invtype.DataPropertyName = "Sih_Invtype";
            this.Sih_Invtype.HeaderText = "Invoice Type";
            this.Sih_Invtype.Name = "Sih_Invtype";
            this.Sih_Invtype.ReadOnly = true;
            this.Sih_Invtype.Visible = false;
            this.Sih_Invtype.Width = 120;
            // 
            // Sih_Account
            // 
            this.Sih_Account.DataPropertyName = "Sih_Account";
            this.Sih_Account.HeaderText = "Account";
            this.Sih_Account.Name = "Sih_Account";
            this.Sih_Account.ReadOnly = true;
            this.Sih_Account.Visible = false;
            // 
            // Sih_Pm_Id
            // 
            this.Sih_Pm_Id.DataPropertyName = "Sih_Pm_Id";
            this.Sih_Pm_Id.HeaderText = "Sih_Pm_Id";
            this.Sih_Pm_Id.Name = "Sih_Pm_Id";
            this.Sih_Pm_Id.ReadOnly = true;
            this.Sih_Pm_Id.Visible = false;
            // 
            // Sih_Dm_Id
            // 
            this.Sih_Dm_Id.DataPropertyName = "Sih_Dm_Id";
            this.Sih_Dm_Id.HeaderText = "Sih_Dm_Id";
            this.Sih_Dm_Id.Name = "Sih_Dm_Id";
            this.Sih_Dm_Id.ReadOnly = true;
            this.Sih_Dm_Id.Visible = false;
            // 
            // Sih_GstType
            // 
            this.Sih_GstType.DataPropertyName = "Sih_GstType";
            this.Sih_GstType.HeaderText = "GST Type";
            this.Sih_GstType.Name = "Sih_GstType";
            this.Sih_GstType.ReadOnly = true;
            this.Sih_GstType.Visible = false;
            // 
            // Sih_RateType
            // 
            this.Sih_RateType.DataPropertyName = "Sih_RateType";
            this.Sih_RateType.HeaderText = "Rate Type";
            this.Sih_RateType.Name = "Sih_RateType";
            this.Sih_RateType.ReadOnly = true;
            this.Sih_RateType.Visible = false;
            // 
            // Sih_SubTotal
            // 
            this.Sih_SubTotal.DataPropertyName = "Sih_SubTotal";
            this.Sih_SubTotal.HeaderText = "GrossAmount";
            this.Sih_SubTotal.Name = "Sih_SubTotal";
            this.Sih_SubTotal.ReadOnly = true;
            // 
            // TaxAmount
            // 
            this.TaxAmount.ColumnFor = ERPControls.ColumnFor.DataGrid;
            this.TaxAmount.DataPropertyName = "TaxAmount";
            this.TaxAmount.DataType = ERPControls.ColumnDataType.Numeric;
            this.TaxAmount.HeaderText = "Tax Amount";
            this.TaxAmount.IsFormatApply = ERPControls.IsFormatApply.Yes;
            this.TaxAmount.Name = "TaxAmount";
            this.TaxAmount.ReadOnly = true;
            this.TaxAmount.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.TaxAmount.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // Sih_Total
            // 
            this.Sih_Total.DataPropertyName = "Sih_Total";
            this.Sih_Total.HeaderText = "NetAmount";
            this.Sih_Total.Name = "Sih_Total";
            this.Sih_Total.ReadOnly = true;
            // 
            // Sih_user
            // 
            this.Sih_user.DataPropertyName = "Sih_user";
            this.Sih_user.HeaderText = "Created By";
            this.Sih_user.Name = "Sih_user";
            this.Sih_user.ReadOnly = true;
            // 
            // Sih_CreatedDate
            // 
            this.Sih_CreatedDate.DataPropertyName = "Sih_CreatedDate";
            this.Sih_CreatedDate.HeaderText = "Created On";
            this.Sih_CreatedDate.Name = "Sih_CreatedDate";
            this.Sih_CreatedDate.ReadOnly = true;
            this.Sih_CreatedDate.Width = 150;
            // 
            // Sih_YearId
            // 
            this.Sih_YearId.DataPropertyName = "Sih_YearId";
            this.Sih_YearId.HeaderText = "Sih_YearId";
            this.Sih_YearId.Name = "Sih_YearId";
            this.Sih_YearId.ReadOnly = true;
            this.Sih_YearId.Visible = false;
            // 
            // Sih_IsCreditBill
            // 
            this.Sih_IsCreditBill.DataPropertyName = "Sih_IsCreditBill";
            this.Sih_IsCreditBill.HeaderText = "Sih_IsCreditBill";
            this.Sih_IsCreditBill.Name = "Sih_IsCreditBill";
            this.Sih_IsCreditBill.ReadOnly = true;
            this.Sih_IsCreditBill.Visible = false;
            // 
            // Act_PaidAmount
            // 
            this.Act_PaidAmount.DataPropertyName = "Act_PaidAmount";
            this.Act_PaidAmount.HeaderText = "Act_PaidAmount";
            this.Act_PaidAmount.Name = "Act_PaidAmount";
            this.Act_PaidAmount.ReadOnly = true;
            this.Act_PaidAmount.Visible = false;
            // 
            // Sih_SRStatus
            // 
            this.Sih_SRStatus.DataPropertyName = "Sih_SRStatus";
            this.Sih_SRStatus.HeaderText = "Sih_SRStatus";
            this.Sih_SRStatus.Name = "Sih_SRStatus";
            this.Sih_SRStatus.ReadOnly = true;
            this.Sih_SRStatus.Visible = false;
            // 
            // Sih_SynchStatus
            // 
            this.Sih_SynchStatus.DataPropertyName = "Sih_SynchStatus";
            this.Sih_SynchStatus.HeaderText = "Synch Status";
            this.Sih_SynchStatus.Name = "Sih_SynchStatus";
            this.Sih_SynchStatus.ReadOnly = true;
            this.Sih_SynchStatus.Visible = false;
            // 
            // frmDSalesInvoiceList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1221, 775);
            this.Controls.Add(this.dgvSalesInvoice);
            this.Controls.Add(this.ePanelOnlyCaption1);
            this.Controls.Add(this.eNormalPanel1);
            this.Name = "frmDSalesInvoiceList";
            this.Text = "Sales Invoice Details";
            this.Load += new System.EventHandler(this.frmDSalesInvoiceList_Load);
            this.Controls.SetChildIndex(this.eNormalPanel1, 0);
            this.Controls.SetChildIndex(this.ePanelOnlyCaption1, 0);
            this.Controls.SetChildIndex(this.dgvSalesInvoice, 0);
            this.eNormalPanel1.ResumeLayout(false);
            this.ePanelOnlyCaption1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSalesInvoice)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private ERPControls.eNormalPanel eNormalPanel1;
        private ERPControls.btnView btnView;
        private ERPControls.btnEdit btnEdit;
        private btnAdd btnAdd;
        private ERPControls.btnDelete btnDelete;
        private ERPControls.btnPrint btnPrintOriginal;
        private ERPControls.ePanelOnlyCaption ePanelOnlyCaption1;
        Pos.Bal.clsSalesInvoiceBAL obj = new Pos.Bal.clsSalesInvoiceBAL();
        System.Windows.Forms.BindingSource bs = new System.Windows.Forms.BindingSource();
        private ERPControls.eDateTimePicker dtpToDate;
        private ERPControls.eLabel eLabel2;
        private ERPControls.eDateTimePicker dtpFromdt;
        private ERPControls.eLabel eLabel1;
        private ERPControls.eTextBox txtSearch;
        private ERPControls.eLabel lblSearch;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel1;
        private ERPControls.eDataGridView dgvSalesInvoice;
        private ERPControls.btnMisc btnRefresh;
        private ERPControls.btnSearch btnSearch;
        private ERPControls.btnPrint btnprofit;
        private System.Windows.Forms.DataGridViewTextBoxColumn Sih_Date;
        private System.Windows.Forms.DataGridViewTextBoxColumn Sih_No;
        private System.Windows.Forms.DataGridViewTextBoxColumn Sih_CusRefNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn Pm_Fullname;
        private System.Windows.Forms.DataGridViewTextBoxColumn Contact_PersonName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Sih_Key;
        private System.Windows.Forms.DataGridViewTextBoxColumn Dm_Name;
        private System.Windows.Forms.DataGridViewTextBoxColumn Sih_Invtype;
        private System.Windows.Forms.DataGridViewTextBoxColumn Sih_Account;
        private System.Windows.Forms.DataGridViewTextBoxColumn Sih_Pm_Id;
        private System.Windows.Forms.DataGridViewTextBoxColumn Sih_Dm_Id;
        private System.Windows.Forms.DataGridViewTextBoxColumn Sih_GstType;
        private System.Windows.Forms.DataGridViewTextBoxColumn Sih_RateType;
        private System.Windows.Forms.DataGridViewTextBoxColumn Sih_SubTotal;
        private ERPControls.eDataGridViewTextBoxColumn TaxAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn Sih_Total;
        private System.Windows.Forms.DataGridViewTextBoxColumn Sih_user;
        private System.Windows.Forms.DataGridViewTextBoxColumn Sih_CreatedDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn Sih_YearId;
        private System.Windows.Forms.DataGridViewTextBoxColumn Sih_IsCreditBill;
        private System.Windows.Forms.DataGridViewTextBoxColumn Act_PaidAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn Sih_SRStatus;
        private System.Windows.Forms.DataGridViewTextBoxColumn Sih_SynchStatus;




    }
}
