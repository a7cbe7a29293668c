namespace Pos.Ui.Transaction.Purchase
{
    partial class frmPurchaseOrderList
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPurchaseOrderList));
            this.dgvPurchaseOrder = new ERPControls.eDataGridView();
            this.PO_NO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Po_ApproveStatusRemark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PO_KEY = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PO_VEN_NAME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PO_DEL_DATE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PO_CUR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PO_EXCH_RATE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PO_BASIC_VAL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PO_TOT_VAL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PO_DATE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PO_REF_NO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PO_REF_DATE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PO_REV_NO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PO_CATE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PO_TYPE1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Po_Type2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PO_ENQ_MODE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PO_QT_NO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Po_ApproveStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PO_CREATED_DT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.U_NAME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ResendForApprove = new System.Windows.Forms.DataGridViewButtonColumn();
            this.Po_SynchStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Poh_ApproveStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Poh_Remarks = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Poh_SalesOrderNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.eNormalPanel1 = new ERPControls.eNormalPanel();
            this.btnPrintOriginal = new ERPControls.btnPrint();
            this.btnView = new ERPControls.btnView();
            this.btnEdit = new ERPControls.btnEdit();
            this.btnAdd = new global::btnAdd();
            this.btnDelete = new ERPControls.btnDelete();
            this.ePanelOnlyCaption1 = new ERPControls.ePanelOnlyCaption();
            this.cmbApprovalStatus = new ERPControls.eComboBox();
            this.eLabel3 = new ERPControls.eLabel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnSearch = new ERPControls.btnSearch();
            this.dtpToDate = new ERPControls.eDateTimePicker();
            this.eLabel1 = new ERPControls.eLabel();
            this.dtpFromdt = new ERPControls.eDateTimePicker();
            this.eLabel2 = new ERPControls.eLabel();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPurchaseOrder)).BeginInit();
            this.eNormalPanel1.SuspendLayout();
            this.ePanelOnlyCaption1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvPurchaseOrder
            // 
            this.dgvPurchaseOrder.AllowUserToAddRows = false;
            this.dgvPurchaseOrder.AllowUserToDeleteRows = false;
            this.dgvPurchaseOrder.AllowUserToOrderColumns = true;
            this.dgvPurchaseOrder.AllowUserToResizeRows = false;
            this.dgvPurchaseOrder.BackgroundColor = System.Drawing.Color.White;
            this.dgvPurchaseOrder.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvPurchaseOrder.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.LightGray;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvPurchaseOrder.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvPurchaseOrder.ColumnHeadersHeight = 30;
            this.dgvPurchaseOrder.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.PO_NO,
            this.Po_ApproveStatusRemark,
            this.PO_KEY,
            this.PO_VEN_NAME,
            this.PO_DEL_DATE,
            this.PO_CUR,
            this.PO_EXCH_RATE,
            this.PO_BASIC_VAL,
            this.PO_TOT_VAL,
            this.PO_DATE,
            this.PO_REF_NO,
            this.PO_REF_DATE,
            this.PO_REV_NO,
            this.PO_CATE,
            this.PO_TYPE1,
            this.Po_Type2,
            this.PO_ENQ_MODE,
            this.PO_QT_NO,
            this.Po_ApproveStatus,
            this.PO_CREATED_DT,
            this.U_NAME,
            this.ResendForApprove,
            this.Po_SynchStatus,
            this.Poh_ApproveStatus,
            this.Poh_Remarks,
            this.Poh_SalesOrderNo});
            this.dgvPurchaseOrder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvPurchaseOrder.EditOnEnter = true;
            this.dgvPurchaseOrder.EnableHeadersVisualStyles = false;
            this.dgvPurchaseOrder.GridColor = System.Drawing.Color.Black;
            this.dgvPurchaseOrder.Location = new System.Drawing.Point(4, 82);
            this.dgvPurchaseOrder.MultiSelect = false;
            this.dgvPurchaseOrder.Name = "dgvPurchaseOrder";
            this.dgvPurchaseOrder.ReadOnly = true;
            this.dgvPurchaseOrder.RowHeadersVisible = false;
            this.dgvPurchaseOrder.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvPurchaseOrder.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvPurchaseOrder.Size = new System.Drawing.Size(876, 423);
            this.dgvPurchaseOrder.StandardTab = true;
            this.dgvPurchaseOrder.TabIndex = 0;
            this.dgvPurchaseOrder.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPurchaseOrder_CellClick);
            this.dgvPurchaseOrder.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPurchaseOrder_CellDoubleClick);
            this.dgvPurchaseOrder.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvPurchaseOrder_CellFormatting);
            this.dgvPurchaseOrder.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgvPurchaseOrder_DataBindingComplete);
            // 
            // PO_NO
            // 
            this.PO_NO.DataPropertyName = "Po_No";
            this.PO_NO.Frozen = true;
            this.PO_NO.HeaderText = "PO No";
            this.PO_NO.Name = "PO_NO";
            this.PO_NO.ReadOnly = true;
            this.PO_NO.Width = 80;
            // 
            // Po_ApproveStatusRemark
            // 
            this.Po_ApproveStatusRemark.DataPropertyName = "Po_ApproveStatusRemark";
            this.Po_ApproveStatusRemark.HeaderText = "Po_ApproveStatusRemark";
            this.Po_ApproveStatusRemark.Name = "Po_ApproveStatusRemark";
            this.Po_ApproveStatusRemark.ReadOnly = true;
            this.Po_ApproveStatusRemark.Visible = false;
            // 
            // PO_KEY
            // 
            this.PO_KEY.DataPropertyName = "Po_Key";
            this.PO_KEY.HeaderText = "PO KEY";
            this.PO_KEY.Name = "PO_KEY";
            this.PO_KEY.ReadOnly = true;
            this.PO_KEY.Visible = false;
            // 
            // PO_VEN_NAME
            // 
            this.PO_VEN_NAME.DataPropertyName = "Vendor_Name";
            this.PO_VEN_NAME.HeaderText = "Vendor";
            this.PO_VEN_NAME.MinimumWidth = 42;
            this.PO_VEN_NAME.Name = "PO_VEN_NAME";
            this.PO_VEN_NAME.ReadOnly = true;
            this.PO_VEN_NAME.Width = 200;
            // 
            // PO_DEL_DATE
            // 
            this.PO_DEL_DATE.DataPropertyName = "Po_DelDate";
            this.PO_DEL_DATE.HeaderText = "Delivery Date";
            this.PO_DEL_DATE.Name = "PO_DEL_DATE";
            this.PO_DEL_DATE.ReadOnly = true;
            // 
            // PO_CUR
            // 
            this.PO_CUR.DataPropertyName = "Po_Cur";
            this.PO_CUR.HeaderText = "Currency";
            this.PO_CUR.Name = "PO_CUR";
            this.PO_CUR.ReadOnly = true;
            this.PO_CUR.Visible = false;
            // 
            // PO_EXCH_RATE
            // 
            this.PO_EXCH_RATE.DataPropertyName = "Po_ExchRate";
            this.PO_EXCH_RATE.HeaderText = "Exchange Rate";
            this.PO_EXCH_RATE.Name = "PO_EXCH_RATE";
            this.PO_EXCH_RATE.ReadOnly = true;
            this.PO_EXCH_RATE.Visible = false;
            // 
            // PO_BASIC_VAL
            // 
            this.PO_BASIC_VAL.DataPropertyName = "Po_BasicVal";
            this.PO_BASIC_VAL.HeaderText = "Basic Value";
            this.PO_BASIC_VAL.Name = "PO_BASIC_VAL";
            this.PO_BASIC_VAL.ReadOnly = true;
            // 
            // PO_TOT_VAL
            // 
            this.PO_TOT_VAL.DataPropertyName = "Po_TotVal";
            this.PO_TOT_VAL.HeaderText = "Total value";
            this.PO_TOT_VAL.Name = "PO_TOT_VAL";
            this.PO_TOT_VAL.ReadOnly = true;
            // 
            // PO_DATE
            // 
            this.PO_DATE.DataPropertyName = "Po_CreatedDt";
            this.PO_DATE.HeaderText = "PO Date";
            this.PO_DATE.Name = "PO_DATE";
            this.PO_DATE.ReadOnly = true;
            // 
            // PO_REF_NO
            // 
            this.PO_REF_NO.DataPropertyName = "Po_RefNo";
            this.PO_REF_NO.HeaderText = "PO Ref No";
            this.PO_REF_NO.Name = "PO_REF_NO";
            this.PO_REF_NO.ReadOnly = true;
            // 
            // PO_REF_DATE
            // 
            this.PO_REF_DATE.DataPropertyName = "Po_RefDate";
            this.PO_REF_DATE.HeaderText = "Ref. Date";
            this.PO_REF_DATE.Name = "PO_REF_DATE";
            this.PO_REF_DATE.ReadOnly = true;
            // 
            // PO_REV_NO
            // 
            this.PO_REV_NO.DataPropertyName = "Po_RevNo";
            this.PO_REV_NO.HeaderText = "Rev No";
            this.PO_REV_NO.Name = "PO_REV_NO";
            this.PO_REV_NO.ReadOnly = true;
            this.PO_REV_NO.Visible = false;
            // 
            // PO_CATE
            // 
            this.PO_CATE.DataPropertyName = "Po_Cate";
            this.PO_CATE.HeaderText = "Category";
            this.PO_CATE.Name = "PO_CATE";
            this.PO_CATE.ReadOnly = true;
            this.PO_CATE.Visible = false;
            // 
            // PO_TYPE1
            // 
            this.PO_TYPE1.DataPropertyName = "PO_TYPE_1";
            this.PO_TYPE1.HeaderText = "PO Type";
            this.PO_TYPE1.Name = "PO_TYPE1";
            this.PO_TYPE1.ReadOnly = true;
            this.PO_TYPE1.Visible = false;
            // 
            // Po_Type2
            // 
            this.Po_Type2.DataPropertyName = "PO_TYPE_2";
            this.Po_Type2.HeaderText = "PO_TYPE2";
            this.Po_Type2.Name = "Po_Type2";
            this.Po_Type2.ReadOnly = true;
            this.Po_Type2.Visible = false;
            // 
            // PO_ENQ_MODE
            // 
            this.PO_ENQ_MODE.DataPropertyName = "Po_EnqMode";
            this.PO_ENQ_MODE.HeaderText = "Inquiry Mode";
            this.PO_ENQ_MODE.Name = "PO_ENQ_MODE";
            this.PO_ENQ_MODE.ReadOnly = true;
            this.PO_ENQ_MODE.Visible = false;
            // 
            // PO_QT_NO
            // 
            this.PO_QT_NO.DataPropertyName = "Po_QtNo";
            this.PO_QT_NO.HeaderText = "QTNo";
            this.PO_QT_NO.Name = "PO_QT_NO";
            this.PO_QT_NO.ReadOnly = true;
            this.PO_QT_NO.Visible = false;
            // 
            // Po_ApproveStatus
            // 
            this.Po_ApproveStatus.DataPropertyName = "Po_ApproveStatus";
            this.Po_ApproveStatus.HeaderText = "Approve Status";
            this.Po_ApproveStatus.Name = "Po_ApproveStatus";
            this.Po_ApproveStatus.ReadOnly = true;
            this.Po_ApproveStatus.Width = 82;
            // 
            // PO_CREATED_DT
            // 
            this.PO_CREATED_DT.DataPropertyName = "Po_CreatedDt";
            this.PO_CREATED_DT.HeaderText = "Created On";
            this.PO_CREATED_DT.Name = "PO_CREATED_DT";
            this.PO_CREATED_DT.ReadOnly = true;
            // 
            // U_NAME
            // 
            this.U_NAME.DataPropertyName = "User_Name";
            this.U_NAME.HeaderText = "Created By";
            this.U_NAME.Name = "U_NAME";
            this.U_NAME.ReadOnly = true;
            // 
            // ResendForApprove
            // 
            this.ResendForApprove.DataPropertyName = "ResendForApprove";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.NullValue = "Resend for Approve";
            this.ResendForApprove.DefaultCellStyle = dataGridViewCellStyle2;
            this.ResendForApprove.HeaderText = "Resend for Approve";
            this.ResendForApprove.Name = "ResendForApprove";
            this.ResendForApprove.ReadOnly = true;
            this.ResendForApprove.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ResendForApprove.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.ResendForApprove.UseColumnTextForButtonValue = true;
            this.ResendForApprove.Width = 120;
            // 
            // Po_SynchStatus
            // 
            this.Po_SynchStatus.DataPropertyName = "Po_SynchStatus";
            this.Po_SynchStatus.HeaderText = "Synch Status";
            this.Po_SynchStatus.Name = "Po_SynchStatus";
            this.Po_SynchStatus.ReadOnly = true;
            // 
            // Poh_ApproveStatus
            // 
            this.Poh_ApproveStatus.DataPropertyName = "Poh_ApproveStatus";
            this.Poh_ApproveStatus.HeaderText = "cPOS Status";
            this.Poh_ApproveStatus.Name = "Poh_ApproveStatus";
            this.Poh_ApproveStatus.ReadOnly = true;
            // 
            // Poh_Remarks
            // 
            this.Poh_Remarks.DataPropertyName = "Poh_Remarks";
            this.Poh_Remarks.HeaderText = "cPOS Remarks";
            this.Poh_Remarks.Name = "Poh_Remarks";
            this.Poh_Remarks.ReadOnly = true;
            // 
            // Poh_SalesOrderNo
            // 
            this.Poh_SalesOrderNo.DataPropertyName = "Poh_SalesOrderNo";
            this.Poh_SalesOrderNo.HeaderText = "cPOS SoNo";
            this.Poh_SalesOrderNo.Name = "Poh_SalesOrderNo";
            this.Poh_SalesOrderNo.ReadOnly = true;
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
            this.eNormalPanel1.Location = new System.Drawing.Point(4, 505);
            this.eNormalPanel1.Name = "eNormalPanel1";
            this.eNormalPanel1.Size = new System.Drawing.Size(876, 48);
            this.eNormalPanel1.TabIndex = 1;
            // 
            // btnPrintOriginal
            // 
            this.btnPrintOriginal.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnPrintOriginal.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnPrintOriginal.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPrintOriginal.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.btnPrintOriginal.Image = ((System.Drawing.Image)(resources.GetObject("btnPrintOriginal.Image")));
            this.btnPrintOriginal.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPrintOriginal.Location = new System.Drawing.Point(593, 8);
            this.btnPrintOriginal.Name = "btnPrintOriginal";
            this.btnPrintOriginal.Size = new System.Drawing.Size(79, 31);
            this.btnPrintOriginal.TabIndex = 4;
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
            this.btnView.Location = new System.Drawing.Point(495, 8);
            this.btnView.Name = "btnView";
            this.btnView.Size = new System.Drawing.Size(85, 31);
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
            this.btnEdit.Location = new System.Drawing.Point(299, 8);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(85, 31);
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
            this.btnAdd.Location = new System.Drawing.Point(201, 8);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(85, 31);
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
            this.btnDelete.Location = new System.Drawing.Point(397, 8);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(85, 31);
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
            this.ePanelOnlyCaption1.Controls.Add(this.cmbApprovalStatus);
            this.ePanelOnlyCaption1.Controls.Add(this.eLabel3);
            this.ePanelOnlyCaption1.Controls.Add(this.panel1);
            this.ePanelOnlyCaption1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ePanelOnlyCaption1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ePanelOnlyCaption1.HelpText = null;
            this.ePanelOnlyCaption1.Location = new System.Drawing.Point(4, 29);
            this.ePanelOnlyCaption1.Name = "ePanelOnlyCaption1";
            this.ePanelOnlyCaption1.Size = new System.Drawing.Size(876, 53);
            this.ePanelOnlyCaption1.TabIndex = 2;
            // 
            // cmbApprovalStatus
            // 
            this.cmbApprovalStatus.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbApprovalStatus.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbApprovalStatus.BorderColor = System.Drawing.Color.Black;
            this.cmbApprovalStatus.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.cmbApprovalStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbApprovalStatus.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbApprovalStatus.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.cmbApprovalStatus.FormattingEnabled = true;
            this.cmbApprovalStatus.Items.AddRange(new object[] {
            "Pending",
            "Approve",
            "Unapprove",
            "Cancel"});
            this.cmbApprovalStatus.Location = new System.Drawing.Point(103, 25);
            this.cmbApprovalStatus.Name = "cmbApprovalStatus";
            this.cmbApprovalStatus.Size = new System.Drawing.Size(193, 21);
            this.cmbApprovalStatus.TabIndex = 1;
            this.cmbApprovalStatus.WatermarkText = "";
            this.cmbApprovalStatus.SelectedIndexChanged += new System.EventHandler(this.cmbApprovalStatus_SelectedIndexChanged);
            // 
            // eLabel3
            // 
            this.eLabel3.AutoSize = true;
            this.eLabel3.BackColor = System.Drawing.Color.Transparent;
            this.eLabel3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.eLabel3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.eLabel3.Location = new System.Drawing.Point(3, 28);
            this.eLabel3.Name = "eLabel3";
            this.eLabel3.Size = new System.Drawing.Size(93, 15);
            this.eLabel3.TabIndex = 0;
            this.eLabel3.Text = "Approve Status :";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnSearch);
            this.panel1.Controls.Add(this.dtpToDate);
            this.panel1.Controls.Add(this.eLabel1);
            this.panel1.Controls.Add(this.dtpFromdt);
            this.panel1.Controls.Add(this.eLabel2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel1.Location = new System.Drawing.Point(312, 20);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(562, 31);
            this.panel1.TabIndex = 2;
            // 
            // btnSearch
            // 
            this.btnSearch.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSearch.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.btnSearch.Image = ((System.Drawing.Image)(resources.GetObject("btnSearch.Image")));
            this.btnSearch.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSearch.Location = new System.Drawing.Point(527, 4);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(30, 23);
            this.btnSearch.TabIndex = 4;
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // dtpToDate
            // 
            this.dtpToDate.CalendarForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.dtpToDate.CustomFormat = "dd/MM/yyyy ";
            this.dtpToDate.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpToDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpToDate.Location = new System.Drawing.Point(412, 5);
            this.dtpToDate.Name = "dtpToDate";
            this.dtpToDate.Size = new System.Drawing.Size(113, 21);
            this.dtpToDate.TabIndex = 3;
            // 
            // eLabel1
            // 
            this.eLabel1.AutoSize = true;
            this.eLabel1.BackColor = System.Drawing.Color.Transparent;
            this.eLabel1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.eLabel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.eLabel1.Location = new System.Drawing.Point(190, 9);
            this.eLabel1.Name = "eLabel1";
            this.eLabel1.Size = new System.Drawing.Size(49, 13);
            this.eLabel1.TabIndex = 0;
            this.eLabel1.Text = "From  :";
            // 
            // dtpFromdt
            // 
            this.dtpFromdt.CalendarForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.dtpFromdt.CustomFormat = "dd/MM/yyyy ";
            this.dtpFromdt.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpFromdt.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFromdt.Location = new System.Drawing.Point(241, 5);
            this.dtpFromdt.Name = "dtpFromdt";
            this.dtpFromdt.Size = new System.Drawing.Size(113, 21);
            this.dtpFromdt.TabIndex = 1;
            // 
            // eLabel2
            // 
            this.eLabel2.AutoSize = true;
            this.eLabel2.BackColor = System.Drawing.Color.Transparent;
            this.eLabel2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.eLabel2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.eLabel2.Location = new System.Drawing.Point(377, 9);
            this.eLabel2.Name = "eLabel2";
            this.eLabel2.Size = new System.Drawing.Size(34, 13);
            this.eLabel2.TabIndex = 2;
            this.eLabel2.Text = "To  :";
            // 
            // frmPurchaseOrderList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(884, 557);
            this.Controls.Add(this.dgvPurchaseOrder);
            this.Controls.Add(this.ePanelOnlyCaption1);
            this.Controls.Add(this.eNormalPanel1);
            this.Name = "frmPurchaseOrderList";
            this.Text = "Purchase Order Details";
            this.Load += new System.EventHandler(this.frmPurchaseOrderList_Load);
            this.Controls.SetChildIndex(this.eNormalPanel1, 0);
            this.Controls.SetChildIndex(this.ePanelOnlyCaption1, 0);
            this.Controls.SetChildIndex(this.dgvPurchaseOrder, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dgvPurchaseOrder)).EndInit();
            this.eNormalPanel1.ResumeLayout(false);
            this.ePanelOnlyCaption1.ResumeLayout(false);
            this.ePanelOnlyCaption1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private ERPControls.eDataGridView dgvPurchaseOrder;
        private ERPControls.eNormalPanel eNormalPanel1;
        private ERPControls.btnView btnView;
        private ERPControls.btnEdit btnEdit;
        private global::btnAdd btnAdd;
        private ERPControls.btnDelete btnDelete;
        private ERPControls.btnPrint btnPrintOriginal;
        private System.Windows.Forms.DataGridViewTextBoxColumn PO_NO;
        private System.Windows.Forms.DataGridViewTextBoxColumn Po_ApproveStatusRemark;
        private System.Windows.Forms.DataGridViewTextBoxColumn PO_KEY;
        private System.Windows.Forms.DataGridViewTextBoxColumn PO_VEN_NAME;
        private System.Windows.Forms.DataGridViewTextBoxColumn PO_DEL_DATE;
        private System.Windows.Forms.DataGridViewTextBoxColumn PO_CUR;
        private System.Windows.Forms.DataGridViewTextBoxColumn PO_EXCH_RATE;
        private System.Windows.Forms.DataGridViewTextBoxColumn PO_BASIC_VAL;
        private System.Windows.Forms.DataGridViewTextBoxColumn PO_TOT_VAL;
        private System.Windows.Forms.DataGridViewTextBoxColumn PO_DATE;
        private System.Windows.Forms.DataGridViewTextBoxColumn PO_REF_NO;
        private System.Windows.Forms.DataGridViewTextBoxColumn PO_REF_DATE;
        private System.Windows.Forms.DataGridViewTextBoxColumn PO_REV_NO;
        private System.Windows.Forms.DataGridViewTextBoxColumn PO_CATE;
        private System.Windows.Forms.DataGridViewTextBoxColumn PO_TYPE1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Po_Type2;
        private System.Windows.Forms.DataGridViewTextBoxColumn PO_ENQ_MODE;
        private System.Windows.Forms.DataGridViewTextBoxColumn PO_QT_NO;
        private System.Windows.Forms.DataGridViewTextBoxColumn Po_ApproveStatus;
        private System.Windows.Forms.DataGridViewTextBoxColumn PO_CREATED_DT;
        private System.Windows.Forms.DataGridViewTextBoxColumn U_NAME;
        private System.Windows.Forms.DataGridViewButtonColumn ResendForApprove;
        private System.Windows.Forms.DataGridViewTextBoxColumn Po_SynchStatus;
        private System.Windows.Forms.DataGridViewTextBoxColumn Poh_ApproveStatus;
        private System.Windows.Forms.DataGridViewTextBoxColumn Poh_Remarks;
        private System.Windows.Forms.DataGridViewTextBoxColumn Poh_SalesOrderNo;
        private ERPControls.ePanelOnlyCaption ePanelOnlyCaption1;
        private System.Windows.Forms.Panel panel1;
        private ERPControls.btnSearch btnSearch;
        private ERPControls.eDateTimePicker dtpToDate;
        private ERPControls.eLabel eLabel1;
        private ERPControls.eDateTimePicker dtpFromdt;
        private ERPControls.eLabel eLabel2;
        private ERPControls.eComboBox cmbApprovalStatus;
        private ERPControls.eLabel eLabel3;
    }
}
