namespace Pos.Ui.Master
{
    partial class frmOpeningStock
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmOpeningStock));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            this.ePanelOnlyCaption1 = new ERPControls.ePanelOnlyCaption();
            this.btnExportExcel = new ERPControls.btnExportExcel();
            this.btnImport = new ERPControls.btnExportExcel();
            this.dtpStockdt = new ERPControls.eDateTimePicker();
            this.eLabel1 = new ERPControls.eLabel();
            this.txtStockNo = new ERPControls.eTextBox();
            this.lblpono = new ERPControls.eLabel();
            this.ePanelOnlyCaption2 = new ERPControls.ePanelOnlyCaption();
            this.dgvOpeningStockDetails = new ERPControls.eTransactionDataGridView();
            this.STK_SR_NO = new ERPControls.eDataGridViewTextBoxColumn();
            this.Sm_MmCode = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.Sm_MmId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Sm_MmName = new ERPControls.eDataGridViewTextBoxColumn();
            this.Sm_UomId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Sm_UomCode = new ERPControls.eDataGridViewTextBoxColumn();
            this.Sm_Manufacture = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Sm_MarketingBy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Sm_Rate = new ERPControls.eDataGridViewTextBoxColumn();
            this.Sm_Sales_Rate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Sm_MRP = new ERPControls.eDataGridViewTextBoxColumn();
            this.Stk_PackId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Stk_LmId = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.Stk_BatchNo = new ERPControls.eDataGridViewTextBoxColumn();
            this.Sm_Qty = new ERPControls.eDataGridViewTextBoxColumn();            
            this.mm_MaintainExpStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Mm_MtmId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.eNormalPanel2 = new ERPControls.eNormalPanel();
            this.btnAdd = new btnAdd();
            this.ePanelOnlyCaption3 = new ERPControls.ePanelOnlyCaption();
            this.dgvMismatchDetail = new ERPControls.eTransactionDataGridView();
            this.STK_SR_NO1 = new ERPControls.eDataGridViewTextBoxColumn();
            this.Sm_MmCode1 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.Sm_MmCodeMissMatch = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Sm_MmId1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Sm_MmName1 = new ERPControls.eDataGridViewTextBoxColumn();
            this.Sm_UomId1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Sm_UomCode1 = new ERPControls.eDataGridViewTextBoxColumn();
            this.Sm_Rate1 = new ERPControls.eDataGridViewTextBoxColumn();
            this.Sm_MRP1 = new ERPControls.eDataGridViewTextBoxColumn();
            this.Stk_MnfDate1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Stk_ExpDate1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Stk_PackId1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Stk_LmId1 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.Stk_BatchNo1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Sm_Qty1 = new ERPControls.eDataGridViewTextBoxColumn();
            this.Sm_Sales_Rate1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Mm_MtmId1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mm_MaintainExpStatus1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnViewOS = new ERPControls.btnView();
            this.txtId = new ERPControls.eTextBox();
            this.eNormalPanel1 = new ERPControls.eNormalPanel();
            this.btnClear = new ERPControls.btnClear();
            this.btnSave = new ERPControls.btnSave();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ePanelOnlyCaption1.SuspendLayout();
            this.ePanelOnlyCaption2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOpeningStockDetails)).BeginInit();
            this.eNormalPanel2.SuspendLayout();
            this.ePanelOnlyCaption3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMismatchDetail)).BeginInit();
            this.eNormalPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ePanelOnlyCaption1
            // 
            this.ePanelOnlyCaption1.BackColor = System.Drawing.Color.White;
            this.ePanelOnlyCaption1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ePanelOnlyCaption1.Caption = "Opening Stock ";
            this.ePanelOnlyCaption1.Controls.Add(this.btnViewOS);
            this.ePanelOnlyCaption1.Controls.Add(this.btnExportExcel);
            this.ePanelOnlyCaption1.Controls.Add(this.btnImport);
            this.ePanelOnlyCaption1.Controls.Add(this.dtpStockdt);
            this.ePanelOnlyCaption1.Controls.Add(this.eLabel1);
            this.ePanelOnlyCaption1.Controls.Add(this.txtStockNo);
            this.ePanelOnlyCaption1.Controls.Add(this.lblpono);
            this.ePanelOnlyCaption1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ePanelOnlyCaption1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ePanelOnlyCaption1.HelpText = null;
            this.ePanelOnlyCaption1.Location = new System.Drawing.Point(3, 30);
            this.ePanelOnlyCaption1.Name = "ePanelOnlyCaption1";
            this.ePanelOnlyCaption1.Size = new System.Drawing.Size(1030, 77);
            this.ePanelOnlyCaption1.TabIndex = 0;
            this.ePanelOnlyCaption1.Paint += new System.Windows.Forms.PaintEventHandler(this.ePanelOnlyCaption1_Paint);
            // 
            // btnViewOS
            // 
            this.btnViewOS.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnViewOS.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnViewOS.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnViewOS.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.btnViewOS.Image = ((System.Drawing.Image)(resources.GetObject("btnViewOS.Image")));
            this.btnViewOS.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnViewOS.Location = new System.Drawing.Point(769, 36);
            this.btnViewOS.Name = "btnViewOS";
            this.btnViewOS.Size = new System.Drawing.Size(160, 28);
            this.btnViewOS.TabIndex = 4;
            this.btnViewOS.Text = "Opening Stock Register";
            this.btnViewOS.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnViewOS.UseVisualStyleBackColor = true;
            this.btnViewOS.Click += new System.EventHandler(this.btnViewOS_Click);
            // 
            // btnExportExcel
            // 
            this.btnExportExcel.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnExportExcel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnExportExcel.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.btnExportExcel.Image = ((System.Drawing.Image)(resources.GetObject("btnExportExcel.Image")));
            this.btnExportExcel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExportExcel.Location = new System.Drawing.Point(494, 35);
            this.btnExportExcel.Name = "btnExportExcel";
            this.btnExportExcel.Size = new System.Drawing.Size(158, 29);
            this.btnExportExcel.TabIndex = 2;
            this.btnExportExcel.Text = "Download Excel Format";
            this.btnExportExcel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnExportExcel.UseVisualStyleBackColor = true;
            this.btnExportExcel.Click += new System.EventHandler(this.btnExportExcel_Click);
            // 
            // btnImport
            // 
            this.btnImport.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnImport.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnImport.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.btnImport.Image = ((System.Drawing.Image)(resources.GetObject("btnImport.Image")));
            this.btnImport.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnImport.Location = new System.Drawing.Point(658, 35);
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new System.Drawing.Size(105, 29);
            this.btnImport.TabIndex = 3;
            this.btnImport.Text = "Import Excel";
            this.btnImport.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnImport.UseVisualStyleBackColor = true;
            this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
            // 
            // dtpStockdt
            // 
            this.dtpStockdt.CalendarForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.dtpStockdt.CustomFormat = "dd/MM/yyyy ";
            this.dtpStockdt.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.dtpStockdt.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpStockdt.Location = new System.Drawing.Point(316, 38);
            this.dtpStockdt.Name = "dtpStockdt";
            this.dtpStockdt.ShowCheckBox = true;
            this.dtpStockdt.Size = new System.Drawing.Size(124, 23);
            this.dtpStockdt.TabIndex = 1;
            // 
            // eLabel1
            // 
            this.eLabel1.AutoSize = true;
            this.eLabel1.BackColor = System.Drawing.Color.Transparent;
            this.eLabel1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.eLabel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.eLabel1.Location = new System.Drawing.Point(274, 42);
            this.eLabel1.Name = "eLabel1";
            this.eLabel1.Size = new System.Drawing.Size(40, 15);
            this.eLabel1.TabIndex = 3;
            this.eLabel1.Text = "Date  :";
            // 
            // txtStockNo
            // 
            this.txtStockNo.BackColor = System.Drawing.Color.White;
            this.txtStockNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtStockNo.CharacterCasing = ERPControls.eTextBox.enmCharacterCasing.Normal;
            this.txtStockNo.DataType = ERPControls.eTextBox.enmDataType.Numeric;
            this.txtStockNo.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtStockNo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.txtStockNo.handleKey = false;
            this.txtStockNo.IsRequired = false;
            this.txtStockNo.Location = new System.Drawing.Point(96, 38);
            this.txtStockNo.Name = "txtStockNo";
            this.txtStockNo.ReadOnly = true;
            this.txtStockNo.RoundOff = false;
            this.txtStockNo.Size = new System.Drawing.Size(143, 23);
            this.txtStockNo.TabIndex = 0;
            this.txtStockNo.WatermarkText = "Stock No";
            // 
            // lblpono
            // 
            this.lblpono.AutoSize = true;
            this.lblpono.BackColor = System.Drawing.Color.Transparent;
            this.lblpono.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblpono.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblpono.Location = new System.Drawing.Point(33, 42);
            this.lblpono.Name = "lblpono";
            this.lblpono.Size = new System.Drawing.Size(61, 15);
            this.lblpono.TabIndex = 1;
            this.lblpono.Text = "Stock No :";
            // 
            // ePanelOnlyCaption2
            // 
            this.ePanelOnlyCaption2.BackColor = System.Drawing.Color.White;
            this.ePanelOnlyCaption2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ePanelOnlyCaption2.Caption = "Opening Stock Detail";
            this.ePanelOnlyCaption2.Controls.Add(this.dgvOpeningStockDetails);
            this.ePanelOnlyCaption2.Controls.Add(this.eNormalPanel2);
            this.ePanelOnlyCaption2.Controls.Add(this.ePanelOnlyCaption3);
            this.ePanelOnlyCaption2.Controls.Add(this.txtId);
            this.ePanelOnlyCaption2.Controls.Add(this.eNormalPanel1);
            this.ePanelOnlyCaption2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ePanelOnlyCaption2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ePanelOnlyCaption2.HelpText = "Press F3 For Stock Details";
            this.ePanelOnlyCaption2.Location = new System.Drawing.Point(3, 107);
            this.ePanelOnlyCaption2.Name = "ePanelOnlyCaption2";
            this.ePanelOnlyCaption2.Size = new System.Drawing.Size(1030, 505);
            this.ePanelOnlyCaption2.TabIndex = 2;
            // 
            // dgvOpeningStockDetails
            // 
            this.dgvOpeningStockDetails.BackgroundColor = System.Drawing.Color.White;
            this.dgvOpeningStockDetails.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvOpeningStockDetails.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvOpeningStockDetails.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvOpeningStockDetails.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.STK_SR_NO,
            this.Sm_MmCode,
            this.Sm_MmId,
            this.Sm_MmName,
            this.Sm_UomId,
            this.Sm_UomCode,
            this.Sm_Manufacture,
            this.Sm_MarketingBy,
            this.Sm_Rate,
            this.Sm_Sales_Rate,
            this.Sm_MRP,
            this.Stk_PackId,
            this.Stk_LmId,
            this.Stk_BatchNo,
            this.Sm_Qty,            
            this.mm_MaintainExpStatus,
            this.Mm_MtmId});
            this.dgvOpeningStockDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvOpeningStockDetails.EnableHeadersVisualStyles = false;
            this.dgvOpeningStockDetails.GridColor = System.Drawing.Color.Black;
            this.dgvOpeningStockDetails.IS_Deleted = true;
            this.dgvOpeningStockDetails.Location = new System.Drawing.Point(0, 20);
            this.dgvOpeningStockDetails.Name = "dgvOpeningStockDetails";
            this.dgvOpeningStockDetails.RowHeadersVisible = false;
            this.dgvOpeningStockDetails.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvOpeningStockDetails.Size = new System.Drawing.Size(1028, 293);
            this.dgvOpeningStockDetails.TabIndex = 0;
            this.dgvOpeningStockDetails.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dgvOpeningStockDetails_CellBeginEdit);
            this.dgvOpeningStockDetails.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvOpeningStockDetails_CellEndEdit);
            this.dgvOpeningStockDetails.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgvOpeningStockDetails_DataError);
            this.dgvOpeningStockDetails.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.dgvOpeningStockDetails_RowsAdded);
            this.dgvOpeningStockDetails.RowsRemoved += new System.Windows.Forms.DataGridViewRowsRemovedEventHandler(this.dgvOpeningStockDetails_RowsRemoved);
            this.dgvOpeningStockDetails.RowValidating += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dgvOpeningStockDetails_RowValidating);
            this.dgvOpeningStockDetails.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvOpeningStockDetails_KeyDown);
            // 
            // STK_SR_NO
            // 
            this.STK_SR_NO.ColumnFor = ERPControls.ColumnFor.Stk;
            this.STK_SR_NO.DataPropertyName = "STK_SR_NO";
            this.STK_SR_NO.DataType = ERPControls.ColumnDataType.Text;
            this.STK_SR_NO.HeaderText = "Sr. No.";
            this.STK_SR_NO.IsFormatApply = ERPControls.IsFormatApply.No;
            this.STK_SR_NO.MinimumWidth = 30;
            this.STK_SR_NO.Name = "STK_SR_NO";
            this.STK_SR_NO.ReadOnly = true;
            this.STK_SR_NO.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.STK_SR_NO.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.STK_SR_NO.Width = 50;
            // 
            // Sm_MmCode
            // 
            this.Sm_MmCode.DataPropertyName = "Sm_MmCode";
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Sm_MmCode.DefaultCellStyle = dataGridViewCellStyle2;
            this.Sm_MmCode.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.ComboBox;
            this.Sm_MmCode.HeaderText = "Drug Code";
            this.Sm_MmCode.Name = "Sm_MmCode";
            this.Sm_MmCode.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Sm_MmCode.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Sm_MmCode.Width = 150;
            // 
            // Sm_MmId
            // 
            this.Sm_MmId.DataPropertyName = "Sm_MmId";
            this.Sm_MmId.HeaderText = "Drug Id";
            this.Sm_MmId.Name = "Sm_MmId";
            this.Sm_MmId.Visible = false;
            // 
            // Sm_MmName
            // 
            this.Sm_MmName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Sm_MmName.ColumnFor = ERPControls.ColumnFor.Stk;
            this.Sm_MmName.DataPropertyName = "Sm_MmName";
            this.Sm_MmName.DataType = ERPControls.ColumnDataType.Text;
            this.Sm_MmName.HeaderText = "Drug Name";
            this.Sm_MmName.IsFormatApply = ERPControls.IsFormatApply.No;
            this.Sm_MmName.MinimumWidth = 100;
            this.Sm_MmName.Name = "Sm_MmName";
            this.Sm_MmName.ReadOnly = true;
            this.Sm_MmName.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Sm_MmName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // Sm_UomId
            // 
            this.Sm_UomId.DataPropertyName = "Sm_UomId";
            this.Sm_UomId.HeaderText = "UOM";
            this.Sm_UomId.Name = "Sm_UomId";
            this.Sm_UomId.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Sm_UomId.Visible = false;
            // 
            // Sm_UomCode
            // 
            this.Sm_UomCode.ColumnFor = ERPControls.ColumnFor.Stk;
            this.Sm_UomCode.DataPropertyName = "Sm_UomCode";
            this.Sm_UomCode.DataType = ERPControls.ColumnDataType.Text;
            this.Sm_UomCode.HeaderText = "UOM";
            this.Sm_UomCode.IsFormatApply = ERPControls.IsFormatApply.No;
            this.Sm_UomCode.Name = "Sm_UomCode";
            this.Sm_UomCode.ReadOnly = true;
            this.Sm_UomCode.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Sm_UomCode.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // Sm_Manufacture
            // 
            this.Sm_Manufacture.DataPropertyName = "Sm_Manufacture";
            this.Sm_Manufacture.HeaderText = "Manufacture By";
            this.Sm_Manufacture.Name = "Sm_Manufacture";
            this.Sm_Manufacture.ReadOnly = true;
            this.Sm_Manufacture.Width = 150;
            // 
            // Sm_MarketingBy
            // 
            this.Sm_MarketingBy.DataPropertyName = "Sm_MarketingBy";
            this.Sm_MarketingBy.HeaderText = "Market By";
            this.Sm_MarketingBy.Name = "Sm_MarketingBy";
            this.Sm_MarketingBy.ReadOnly = true;
            // 
            // Sm_Rate
            // 
            this.Sm_Rate.ColumnFor = ERPControls.ColumnFor.Sm;
            this.Sm_Rate.DataPropertyName = "Sm_Rate";
            this.Sm_Rate.DataType = ERPControls.ColumnDataType.Numeric;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle3.Format = "N3";
            dataGridViewCellStyle3.NullValue = "0.000";
            this.Sm_Rate.DefaultCellStyle = dataGridViewCellStyle3;
            this.Sm_Rate.HeaderText = "RATE";
            this.Sm_Rate.IsFormatApply = ERPControls.IsFormatApply.Yes;
            this.Sm_Rate.Name = "Sm_Rate";
            this.Sm_Rate.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Sm_Rate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Sm_Rate.Width = 80;
            // 
            // Sm_Sales_Rate
            // 
            this.Sm_Sales_Rate.DataPropertyName = "Sm_Sales_Rate";
            this.Sm_Sales_Rate.HeaderText = "Sales Rate";
            this.Sm_Sales_Rate.Name = "Sm_Sales_Rate";
            // 
            // Sm_MRP
            // 
            this.Sm_MRP.ColumnFor = ERPControls.ColumnFor.Sm;
            this.Sm_MRP.DataPropertyName = "Sm_MRP";
            this.Sm_MRP.DataType = ERPControls.ColumnDataType.Numeric;
            dataGridViewCellStyle4.Format = "N3";
            dataGridViewCellStyle4.NullValue = "0.000";
            this.Sm_MRP.DefaultCellStyle = dataGridViewCellStyle4;
            this.Sm_MRP.HeaderText = "MRP";
            this.Sm_MRP.IsFormatApply = ERPControls.IsFormatApply.Yes;
            this.Sm_MRP.Name = "Sm_MRP";
            this.Sm_MRP.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Sm_MRP.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Sm_MRP.Width = 80;
            // 
            // Stk_PackId
            // 
            this.Stk_PackId.DataPropertyName = "Stk_PackId";
            this.Stk_PackId.HeaderText = "Pack Size";
            this.Stk_PackId.Name = "Stk_PackId";
            this.Stk_PackId.ReadOnly = true;
            this.Stk_PackId.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // Stk_LmId
            // 
            this.Stk_LmId.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.ComboBox;
            this.Stk_LmId.HeaderText = "Location";
            this.Stk_LmId.Name = "Stk_LmId";
            // 
            // Stk_BatchNo
            // 
            this.Stk_BatchNo.ColumnFor = ERPControls.ColumnFor.Stk;
            this.Stk_BatchNo.DataPropertyName = "Stk_BatchNo";
            this.Stk_BatchNo.DataType = ERPControls.ColumnDataType.Text;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.Stk_BatchNo.DefaultCellStyle = dataGridViewCellStyle8;
            this.Stk_BatchNo.HeaderText = "Batch No";
            this.Stk_BatchNo.IsFormatApply = ERPControls.IsFormatApply.No;
            this.Stk_BatchNo.Name = "Stk_BatchNo";
            this.Stk_BatchNo.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Stk_BatchNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // Sm_Qty
            // 
            this.Sm_Qty.ColumnFor = ERPControls.ColumnFor.Qty;
            this.Sm_Qty.DataPropertyName = "Sm_Qty";
            this.Sm_Qty.DataType = ERPControls.ColumnDataType.Numeric;
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle9.Format = "N2";
            dataGridViewCellStyle9.NullValue = "0.00";
            this.Sm_Qty.DefaultCellStyle = dataGridViewCellStyle9;
            this.Sm_Qty.HeaderText = "QTY";
            this.Sm_Qty.IsFormatApply = ERPControls.IsFormatApply.Yes;
            this.Sm_Qty.Name = "Sm_Qty";
            this.Sm_Qty.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Sm_Qty.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // mm_MaintainExpStatus
            // 
            this.mm_MaintainExpStatus.DataPropertyName = "mm_MaintainExpStatus";
            this.mm_MaintainExpStatus.HeaderText = "Maintain Exp";
            this.mm_MaintainExpStatus.Name = "mm_MaintainExpStatus";
            // 
            // Mm_MtmId
            // 
            this.Mm_MtmId.DataPropertyName = "Mm_MtmId";
            this.Mm_MtmId.HeaderText = "Mm_MtmId";
            this.Mm_MtmId.Name = "Mm_MtmId";
            this.Mm_MtmId.Visible = false;
            // 
            // eNormalPanel2
            // 
            this.eNormalPanel2.BackColor = System.Drawing.Color.White;
            this.eNormalPanel2.Controls.Add(this.btnAdd);
            this.eNormalPanel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.eNormalPanel2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.eNormalPanel2.Location = new System.Drawing.Point(0, 313);
            this.eNormalPanel2.Name = "eNormalPanel2";
            this.eNormalPanel2.Size = new System.Drawing.Size(1028, 30);
            this.eNormalPanel2.TabIndex = 8;
            // 
            // btnAdd
            // 
            this.btnAdd.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnAdd.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAdd.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.btnAdd.Image = global::Pos.Ui.Properties.Resources.add;
            this.btnAdd.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAdd.Location = new System.Drawing.Point(963, 0);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(65, 30);
            this.btnAdd.TabIndex = 5;
            this.btnAdd.Text = "Add";
            this.btnAdd.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // ePanelOnlyCaption3
            // 
            this.ePanelOnlyCaption3.BackColor = System.Drawing.Color.White;
            this.ePanelOnlyCaption3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ePanelOnlyCaption3.Caption = "MisMatch Detail";
            this.ePanelOnlyCaption3.Controls.Add(this.dgvMismatchDetail);
            this.ePanelOnlyCaption3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ePanelOnlyCaption3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ePanelOnlyCaption3.HelpText = null;
            this.ePanelOnlyCaption3.Location = new System.Drawing.Point(0, 343);
            this.ePanelOnlyCaption3.Name = "ePanelOnlyCaption3";
            this.ePanelOnlyCaption3.Size = new System.Drawing.Size(1028, 113);
            this.ePanelOnlyCaption3.TabIndex = 1;
            // 
            // dgvMismatchDetail
            // 
            this.dgvMismatchDetail.AllowUserToAddRows = false;
            this.dgvMismatchDetail.BackgroundColor = System.Drawing.Color.White;
            this.dgvMismatchDetail.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvMismatchDetail.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle10;
            this.dgvMismatchDetail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvMismatchDetail.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.STK_SR_NO1,
            this.Sm_MmCode1,
            this.Sm_MmCodeMissMatch,
            this.Sm_MmId1,
            this.Sm_MmName1,
            this.Sm_UomId1,
            this.Sm_UomCode1,
            this.Sm_Rate1,
            this.Sm_MRP1,
            this.Stk_MnfDate1,
            this.Stk_ExpDate1,
            this.Stk_PackId1,
            this.Stk_LmId1,
            this.Stk_BatchNo1,
            this.Sm_Qty1,            
            this.Sm_Sales_Rate1,          
            this.Mm_MtmId1,
            this.mm_MaintainExpStatus1});
            this.dgvMismatchDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvMismatchDetail.EnableHeadersVisualStyles = false;
            this.dgvMismatchDetail.GridColor = System.Drawing.Color.Black;
            this.dgvMismatchDetail.IS_Deleted = true;
            this.dgvMismatchDetail.Location = new System.Drawing.Point(0, 20);
            this.dgvMismatchDetail.Name = "dgvMismatchDetail";
            this.dgvMismatchDetail.RowHeadersVisible = false;
            this.dgvMismatchDetail.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvMismatchDetail.Size = new System.Drawing.Size(1026, 91);
            this.dgvMismatchDetail.TabIndex = 0;
            this.dgvMismatchDetail.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dgvMismatchDetail_CellBeginEdit);
            this.dgvMismatchDetail.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvMismatchDetail_CellContentClick);
            this.dgvMismatchDetail.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvMismatchDetail_CellEndEdit);
            this.dgvMismatchDetail.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgvMismatchDetail_DataError);
            // 
            // STK_SR_NO1
            // 
            this.STK_SR_NO1.ColumnFor = ERPControls.ColumnFor.Stk;
            this.STK_SR_NO1.DataPropertyName = "STK_SR_NO";
            this.STK_SR_NO1.DataType = ERPControls.ColumnDataType.Text;
            this.STK_SR_NO1.HeaderText = "Sr. No.";
            this.STK_SR_NO1.IsFormatApply = ERPControls.IsFormatApply.No;
            this.STK_SR_NO1.MinimumWidth = 30;
            this.STK_SR_NO1.Name = "STK_SR_NO1";
            this.STK_SR_NO1.ReadOnly = true;
            this.STK_SR_NO1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.STK_SR_NO1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.STK_SR_NO1.Width = 50;
            // 
            // Sm_MmCode1
            // 
            this.Sm_MmCode1.DataPropertyName = "Sm_MmCode";
            dataGridViewCellStyle11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Sm_MmCode1.DefaultCellStyle = dataGridViewCellStyle11;
            this.Sm_MmCode1.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.ComboBox;
            this.Sm_MmCode1.HeaderText = "Drug Code";
            this.Sm_MmCode1.Name = "Sm_MmCode1";
            this.Sm_MmCode1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Sm_MmCode1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Sm_MmCode1.Width = 150;
            // 
            // Sm_MmCodeMissMatch
            // 
            this.Sm_MmCodeMissMatch.DataPropertyName = "Sm_MmCodeMissMatch";
            this.Sm_MmCodeMissMatch.HeaderText = "MisMatch";
            this.Sm_MmCodeMissMatch.Name = "Sm_MmCodeMissMatch";
            // 
            // Sm_MmId1
            // 
            this.Sm_MmId1.DataPropertyName = "Sm_MmId";
            this.Sm_MmId1.HeaderText = "Drug Id";
            this.Sm_MmId1.Name = "Sm_MmId1";
            this.Sm_MmId1.Visible = false;
            // 
            // Sm_MmName1
            // 
            this.Sm_MmName1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Sm_MmName1.ColumnFor = ERPControls.ColumnFor.Stk;
            this.Sm_MmName1.DataPropertyName = "Sm_MmName";
            this.Sm_MmName1.DataType = ERPControls.ColumnDataType.Text;
            this.Sm_MmName1.HeaderText = "Drug Name";
            this.Sm_MmName1.IsFormatApply = ERPControls.IsFormatApply.No;
            this.Sm_MmName1.MinimumWidth = 100;
            this.Sm_MmName1.Name = "Sm_MmName1";
            this.Sm_MmName1.ReadOnly = true;
            this.Sm_MmName1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Sm_MmName1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // Sm_UomId1
            // 
            this.Sm_UomId1.DataPropertyName = "Sm_UomId";
            this.Sm_UomId1.HeaderText = "UOM";
            this.Sm_UomId1.Name = "Sm_UomId1";
            this.Sm_UomId1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Sm_UomId1.Visible = false;
            // 
            // Sm_UomCode1
            // 
            this.Sm_UomCode1.ColumnFor = ERPControls.ColumnFor.Stk;
            this.Sm_UomCode1.DataPropertyName = "Sm_UomCode";
            this.Sm_UomCode1.DataType = ERPControls.ColumnDataType.Text;
            this.Sm_UomCode1.HeaderText = "UOM";
            this.Sm_UomCode1.IsFormatApply = ERPControls.IsFormatApply.No;
            this.Sm_UomCode1.Name = "Sm_UomCode1";
            this.Sm_UomCode1.ReadOnly = true;
            this.Sm_UomCode1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Sm_UomCode1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // Sm_Rate1
            // 
            this.Sm_Rate1.ColumnFor = ERPControls.ColumnFor.Sm;
            this.Sm_Rate1.DataPropertyName = "Sm_Rate";
            this.Sm_Rate1.DataType = ERPControls.ColumnDataType.Numeric;
            dataGridViewCellStyle18.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.Sm_Rate1.DefaultCellStyle = dataGridViewCellStyle18;
            this.Sm_Rate1.HeaderText = "RATE";
            this.Sm_Rate1.IsFormatApply = ERPControls.IsFormatApply.Yes;
            this.Sm_Rate1.Name = "Sm_Rate1";
            this.Sm_Rate1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Sm_Rate1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Sm_Rate1.Width = 80;
            // 
            // Sm_MRP1
            // 
            this.Sm_MRP1.ColumnFor = ERPControls.ColumnFor.Sm;
            this.Sm_MRP1.DataPropertyName = "Sm_MRP";
            this.Sm_MRP1.DataType = ERPControls.ColumnDataType.Numeric;
            this.Sm_MRP1.HeaderText = "MRP";
            this.Sm_MRP1.IsFormatApply = ERPControls.IsFormatApply.Yes;
            this.Sm_MRP1.Name = "Sm_MRP1";
            this.Sm_MRP1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Sm_MRP1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Sm_MRP1.Width = 80;
            // 
            // Stk_MnfDate1
            // 
            this.Stk_MnfDate1.DataPropertyName = "Stk_MnfDate";
            dataGridViewCellStyle19.Format = "d";
            dataGridViewCellStyle19.NullValue = null;
            this.Stk_MnfDate1.DefaultCellStyle = dataGridViewCellStyle19;
            this.Stk_MnfDate1.HeaderText = "Mnf. Date";
            this.Stk_MnfDate1.Name = "Stk_MnfDate1";
            // 
            // Stk_ExpDate1
            // 
            this.Stk_ExpDate1.DataPropertyName = "Stk_ExpDate";
            dataGridViewCellStyle20.Format = "d";
            dataGridViewCellStyle20.NullValue = null;
            this.Stk_ExpDate1.DefaultCellStyle = dataGridViewCellStyle20;
            this.Stk_ExpDate1.HeaderText = "Exp. Date";
            this.Stk_ExpDate1.Name = "Stk_ExpDate1";
            // 
            // Stk_PackId1
            // 
            this.Stk_PackId1.DataPropertyName = "Stk_PackId";
            this.Stk_PackId1.HeaderText = "Pack Size";
            this.Stk_PackId1.Name = "Stk_PackId1";
            this.Stk_PackId1.ReadOnly = true;
            this.Stk_PackId1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // Stk_LmId1
            // 
            this.Stk_LmId1.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.ComboBox;
            this.Stk_LmId1.HeaderText = "Location";
            this.Stk_LmId1.Name = "Stk_LmId1";
            // 
            // Stk_BatchNo1
            // 
            this.Stk_BatchNo1.DataPropertyName = "Stk_BatchNo1";
            dataGridViewCellStyle21.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.Stk_BatchNo1.DefaultCellStyle = dataGridViewCellStyle21;
            this.Stk_BatchNo1.HeaderText = "Batch No";
            this.Stk_BatchNo1.Name = "Stk_BatchNo1";
            // 
            // Sm_Qty1
            // 
            this.Sm_Qty1.ColumnFor = ERPControls.ColumnFor.Qty;
            this.Sm_Qty1.DataPropertyName = "Sm_Qty1";
            this.Sm_Qty1.DataType = ERPControls.ColumnDataType.Numeric;
            dataGridViewCellStyle22.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle22.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Sm_Qty1.DefaultCellStyle = dataGridViewCellStyle22;
            this.Sm_Qty1.HeaderText = "QTY";
            this.Sm_Qty1.IsFormatApply = ERPControls.IsFormatApply.Yes;
            this.Sm_Qty1.Name = "Sm_Qty1";
            this.Sm_Qty1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Sm_Qty1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // Sm_Sales_Rate1
            // 
            this.Sm_Sales_Rate1.DataPropertyName = "Sm_Sales_Rate1";
            this.Sm_Sales_Rate1.HeaderText = "Sales Rate";
            this.Sm_Sales_Rate1.Name = "Sm_Sales_Rate1";
            // 
            // Mm_MtmId1
            // 
            this.Mm_MtmId1.DataPropertyName = "Mm_MtmId1";
            this.Mm_MtmId1.HeaderText = "Mm_MtmId1";
            this.Mm_MtmId1.Name = "Mm_MtmId1";
            this.Mm_MtmId1.Visible = false;
            // 
            // mm_MaintainExpStatus1
            // 
            this.mm_MaintainExpStatus1.DataPropertyName = "mm_MaintainExpStatus1";
            this.mm_MaintainExpStatus1.HeaderText = "mm_MaintainExpStatus1";
            this.mm_MaintainExpStatus1.Name = "mm_MaintainExpStatus1";
            this.mm_MaintainExpStatus1.Visible = false;
            // 
            // txtId
            // 
            this.txtId.BackColor = System.Drawing.Color.White;
            this.txtId.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtId.CharacterCasing = ERPControls.eTextBox.enmCharacterCasing.Normal;
            this.txtId.DataType = ERPControls.eTextBox.enmDataType.Text;
            this.txtId.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtId.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.txtId.handleKey = false;
            this.txtId.IsRequired = false;
            this.txtId.Location = new System.Drawing.Point(676, 370);
            this.txtId.Name = "txtId";
            this.txtId.RoundOff = false;
            this.txtId.Size = new System.Drawing.Size(21, 23);
            this.txtId.TabIndex = 3;
            this.txtId.Visible = false;
            this.txtId.WatermarkText = null;
            // 
            // eNormalPanel1
            // 
            this.eNormalPanel1.BackColor = System.Drawing.Color.White;
            this.eNormalPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.eNormalPanel1.Controls.Add(this.btnClear);
            this.eNormalPanel1.Controls.Add(this.btnSave);
            this.eNormalPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.eNormalPanel1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.eNormalPanel1.Location = new System.Drawing.Point(0, 456);
            this.eNormalPanel1.Name = "eNormalPanel1";
            this.eNormalPanel1.Size = new System.Drawing.Size(1028, 47);
            this.eNormalPanel1.TabIndex = 3;
            // 
            // btnClear
            // 
            this.btnClear.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnClear.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnClear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClear.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClear.Image = ((System.Drawing.Image)(resources.GetObject("btnClear.Image")));
            this.btnClear.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClear.Location = new System.Drawing.Point(519, 8);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(90, 28);
            this.btnClear.TabIndex = 1;
            this.btnClear.Text = "Clear";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnSave.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSave.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.Location = new System.Drawing.Point(418, 8);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(90, 28);
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "&Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "Sm_MmId";
            this.dataGridViewTextBoxColumn1.HeaderText = "Drug Id";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.Visible = false;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.DataPropertyName = "Stk_BatchNo";
            dataGridViewCellStyle12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.dataGridViewTextBoxColumn2.DefaultCellStyle = dataGridViewCellStyle12;
            this.dataGridViewTextBoxColumn2.HeaderText = "Batch No";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.DataPropertyName = "Stk_MnfDate";
            dataGridViewCellStyle13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.dataGridViewTextBoxColumn3.DefaultCellStyle = dataGridViewCellStyle13;
            this.dataGridViewTextBoxColumn3.HeaderText = "Mnf Date";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.Visible = false;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.DataPropertyName = "Stk_ExpDate";
            dataGridViewCellStyle23.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.dataGridViewTextBoxColumn4.DefaultCellStyle = dataGridViewCellStyle23;
            this.dataGridViewTextBoxColumn4.HeaderText = "Exp Date";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.DataPropertyName = "Sm_UomId";
            this.dataGridViewTextBoxColumn5.HeaderText = "UOM_ID";
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.Visible = false;
            // 
            // frmOpeningStock
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1036, 615);
            this.Controls.Add(this.ePanelOnlyCaption2);
            this.Controls.Add(this.ePanelOnlyCaption1);
            this.Name = "frmOpeningStock";
            this.Padding = new System.Windows.Forms.Padding(3, 30, 3, 3);
            this.Text = "Opening Stock";
            this.Load += new System.EventHandler(this.frmOpeningStock_Load);
            this.Controls.SetChildIndex(this.ePanelOnlyCaption1, 0);
            this.Controls.SetChildIndex(this.ePanelOnlyCaption2, 0);
            this.ePanelOnlyCaption1.ResumeLayout(false);
            this.ePanelOnlyCaption1.PerformLayout();
            this.ePanelOnlyCaption2.ResumeLayout(false);
            this.ePanelOnlyCaption2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOpeningStockDetails)).EndInit();
            this.eNormalPanel2.ResumeLayout(false);
            this.ePanelOnlyCaption3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvMismatchDetail)).EndInit();
            this.eNormalPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

    #endregion
    private ERPControls.ePanelOnlyCaption ePanelOnlyCaption1;
        private ERPControls.ePanelOnlyCaption ePanelOnlyCaption2;
        private ERPControls.eTransactionDataGridView dgvOpeningStockDetails;
        private ERPControls.eNormalPanel eNormalPanel1;
        private ERPControls.btnSave btnSave;
        private ERPControls.eLabel eLabel1;
        private ERPControls.eTextBox txtStockNo;
        private ERPControls.eLabel lblpono;
        private ERPControls.eNormalPanel eNormalPanel2;
        private btnAdd btnAdd;
        private ERPControls.ePanelOnlyCaption ePanelOnlyCaption3;
        private ERPControls.eTransactionDataGridView dgvMismatchDetail;
    private ERPControls.eDateTimePicker dtpStockdt;
    private ERPControls.eTextBox txtId;
    private ERPControls.btnClear btnClear;
        private ERPControls.btnExportExcel btnExportExcel;
        private ERPControls.btnExportExcel btnImport;
        private ERPControls.btnView btnViewOS;
    private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
    private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
    private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
    private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
    private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private ERPControls.eDataGridViewTextBoxColumn STK_SR_NO;
        private System.Windows.Forms.DataGridViewComboBoxColumn Sm_MmCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn Sm_MmId;
        private ERPControls.eDataGridViewTextBoxColumn Sm_MmName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Sm_UomId;
        private ERPControls.eDataGridViewTextBoxColumn Sm_UomCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn Sm_Manufacture;
        private System.Windows.Forms.DataGridViewTextBoxColumn Sm_MarketingBy;
        private ERPControls.eDataGridViewTextBoxColumn Sm_Rate;
        private System.Windows.Forms.DataGridViewTextBoxColumn Sm_Sales_Rate;
        private ERPControls.eDataGridViewTextBoxColumn Sm_MRP;
        private System.Windows.Forms.DataGridViewTextBoxColumn Stk_PackId;
        private System.Windows.Forms.DataGridViewComboBoxColumn Stk_LmId;
        private ERPControls.eDataGridViewTextBoxColumn Stk_BatchNo;
        private ERPControls.eDataGridViewTextBoxColumn Sm_Qty;        
        private System.Windows.Forms.DataGridViewTextBoxColumn mm_MaintainExpStatus;
        private System.Windows.Forms.DataGridViewTextBoxColumn Mm_MtmId;
        private ERPControls.eDataGridViewTextBoxColumn STK_SR_NO1;
        private System.Windows.Forms.DataGridViewComboBoxColumn Sm_MmCode1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Sm_MmCodeMissMatch;
        private System.Windows.Forms.DataGridViewTextBoxColumn Sm_MmId1;
        private ERPControls.eDataGridViewTextBoxColumn Sm_MmName1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Sm_UomId1;
        private ERPControls.eDataGridViewTextBoxColumn Sm_UomCode1;
        private ERPControls.eDataGridViewTextBoxColumn Sm_Rate1;
        private ERPControls.eDataGridViewTextBoxColumn Sm_MRP1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Stk_MnfDate1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Stk_ExpDate1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Stk_PackId1;
        private System.Windows.Forms.DataGridViewComboBoxColumn Stk_LmId1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Stk_BatchNo1;
        private ERPControls.eDataGridViewTextBoxColumn Sm_Qty1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Sm_Sales_Rate1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Mm_MtmId1;
        private System.Windows.Forms.DataGridViewTextBoxColumn mm_MaintainExpStatus1;
    }
}
