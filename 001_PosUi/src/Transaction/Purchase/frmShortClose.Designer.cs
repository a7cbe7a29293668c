namespace Pos.Ui.Transaction.Purchase
{
    partial class frmShortClose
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmShortClose));
            this.ePanelOnlyCaption1 = new ERPControls.ePanelOnlyCaption();
            this.eLabel2 = new ERPControls.eLabel();
            this.hcNo = new ERPControls.HelpControl();
            this.Id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.No = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Date = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PendingQty1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CreatedDt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CreatedBy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Remark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmbDocumentType = new ERPControls.eComboBox();
            this.eLabel1 = new ERPControls.eLabel();
            this.ePanelOnlyCaption2 = new ERPControls.ePanelOnlyCaption();
            this.dgvPendingItemDetail = new ERPControls.eDataGridView();
            this.IND_SEL = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.PI_SR_NO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PI_DETAIL_KEY = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ITM_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PO_NO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ITM_CODE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ITM_NAME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.VENDOR_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.VENDOR_NAME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ITM_HSN_CODE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PI_PO_KEY = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PI_QTY = new ERPControls.eDataGridViewTextBoxColumn();
            this.UOM_CODE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UOM_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PendingQty = new ERPControls.eDataGridViewTextBoxColumn();
            this.SHORTCLOSEQTY = new ERPControls.eDataGridViewTextBoxColumn();
            this.eNormalPanel1 = new ERPControls.eNormalPanel();
            this.btnClear = new ERPControls.btnClear();
            this.btnSave = new ERPControls.btnSave();
            this.ePanelOnlyCaption1.SuspendLayout();
            this.ePanelOnlyCaption2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPendingItemDetail)).BeginInit();
            this.eNormalPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ePanelOnlyCaption1
            // 
            this.ePanelOnlyCaption1.BackColor = System.Drawing.Color.White;
            this.ePanelOnlyCaption1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ePanelOnlyCaption1.Caption = "Short Close Detail";
            this.ePanelOnlyCaption1.Controls.Add(this.eLabel2);
            this.ePanelOnlyCaption1.Controls.Add(this.hcNo);
            this.ePanelOnlyCaption1.Controls.Add(this.cmbDocumentType);
            this.ePanelOnlyCaption1.Controls.Add(this.eLabel1);
            this.ePanelOnlyCaption1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ePanelOnlyCaption1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ePanelOnlyCaption1.HelpText = null;
            this.ePanelOnlyCaption1.Location = new System.Drawing.Point(8, 32);
            this.ePanelOnlyCaption1.Name = "ePanelOnlyCaption1";
            this.ePanelOnlyCaption1.Size = new System.Drawing.Size(1020, 84);
            this.ePanelOnlyCaption1.TabIndex = 1;
            // 
            // eLabel2
            // 
            this.eLabel2.AutoSize = true;
            this.eLabel2.BackColor = System.Drawing.Color.Transparent;
            this.eLabel2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.eLabel2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.eLabel2.Location = new System.Drawing.Point(439, 42);
            this.eLabel2.Name = "eLabel2";
            this.eLabel2.Size = new System.Drawing.Size(35, 15);
            this.eLabel2.TabIndex = 12;
            this.eLabel2.Text = "No. : ";
            // 
            // hcNo
            // 
            this.hcNo.BackColor = System.Drawing.Color.Transparent;
            this.hcNo.Caption = null;
            this.hcNo.Code = "";
            this.hcNo.Columns = new System.Windows.Forms.DataGridViewTextBoxColumn[] {
        this.Id,
        this.No,
        this.Date,
        this.PendingQty1,
        this.CreatedDt,
        this.CreatedBy,
        this.Remark};
            this.hcNo.DataSource = null;
            this.hcNo.Description = "";
            this.hcNo.FilterKey = "";
            this.hcNo.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.hcNo.HeaderText = null;
            this.hcNo.Id = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.hcNo.Key = null;
            this.hcNo.KeyDetail = null;
            this.hcNo.Location = new System.Drawing.Point(475, 38);
            this.hcNo.longId = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.hcNo.MaxLen = 0;
            this.hcNo.Name = "hcNo";
            this.hcNo.Size = new System.Drawing.Size(336, 23);
            this.hcNo.TabIndex = 1;
            this.hcNo.AfterHelpChange += new ERPControls.After_Help_Event_New_Handler(this.hcNo_AfterHelpChange);
            // 
            // Id
            // 
            this.Id.DataPropertyName = "Id";
            this.Id.Name = "Id";
            this.Id.Visible = false;
            // 
            // No
            // 
            this.No.DataPropertyName = "No";
            this.No.Name = "No";
            // 
            // Date
            // 
            this.Date.DataPropertyName = "Date";
            this.Date.Name = "Date";
            this.Date.Width = 120;
            // 
            // PendingQty1
            // 
            this.PendingQty1.DataPropertyName = "PendingQty";
            this.PendingQty1.HeaderText = "Pending Qty";
            this.PendingQty1.Name = "PendingQty1";
            this.PendingQty1.Visible = false;
            // 
            // CreatedDt
            // 
            this.CreatedDt.DataPropertyName = "CreatedDt";
            dataGridViewCellStyle1.Format = "d";
            dataGridViewCellStyle1.NullValue = null;
            this.CreatedDt.DefaultCellStyle = dataGridViewCellStyle1;
            this.CreatedDt.Name = "CreatedDt";
            // 
            // CreatedBy
            // 
            this.CreatedBy.DataPropertyName = "CreatedBy";
            this.CreatedBy.Name = "CreatedBy";
            // 
            // Remark
            // 
            this.Remark.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Remark.DataPropertyName = "Remark";
            this.Remark.MinimumWidth = 150;
            this.Remark.Name = "Remark";
            // 
            // cmbDocumentType
            // 
            this.cmbDocumentType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbDocumentType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbDocumentType.BorderColor = System.Drawing.Color.Black;
            this.cmbDocumentType.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.cmbDocumentType.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbDocumentType.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.cmbDocumentType.FormattingEnabled = true;
            this.cmbDocumentType.Items.AddRange(new object[] {
            "--Select--",
            "Purchase Indent",
            "Purchase Order"});
            this.cmbDocumentType.Location = new System.Drawing.Point(103, 39);
            this.cmbDocumentType.Name = "cmbDocumentType";
            this.cmbDocumentType.Size = new System.Drawing.Size(193, 21);
            this.cmbDocumentType.TabIndex = 0;
            this.cmbDocumentType.WatermarkText = "";
            this.cmbDocumentType.SelectedIndexChanged += new System.EventHandler(this.cmbDocumentType_SelectedIndexChanged);
            // 
            // eLabel1
            // 
            this.eLabel1.AutoSize = true;
            this.eLabel1.BackColor = System.Drawing.Color.Transparent;
            this.eLabel1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.eLabel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.eLabel1.Location = new System.Drawing.Point(3, 42);
            this.eLabel1.Name = "eLabel1";
            this.eLabel1.Size = new System.Drawing.Size(98, 15);
            this.eLabel1.TabIndex = 3;
            this.eLabel1.Text = "Document Type :";
            // 
            // ePanelOnlyCaption2
            // 
            this.ePanelOnlyCaption2.BackColor = System.Drawing.Color.White;
            this.ePanelOnlyCaption2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ePanelOnlyCaption2.Caption = "Indent Item Detail";
            this.ePanelOnlyCaption2.Controls.Add(this.dgvPendingItemDetail);
            this.ePanelOnlyCaption2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ePanelOnlyCaption2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ePanelOnlyCaption2.HelpText = "";
            this.ePanelOnlyCaption2.Location = new System.Drawing.Point(8, 116);
            this.ePanelOnlyCaption2.Name = "ePanelOnlyCaption2";
            this.ePanelOnlyCaption2.Size = new System.Drawing.Size(1020, 573);
            this.ePanelOnlyCaption2.TabIndex = 2;
            // 
            // dgvPendingItemDetail
            // 
            this.dgvPendingItemDetail.AllowUserToAddRows = false;
            this.dgvPendingItemDetail.AllowUserToDeleteRows = false;
            this.dgvPendingItemDetail.AllowUserToOrderColumns = true;
            this.dgvPendingItemDetail.AllowUserToResizeRows = false;
            this.dgvPendingItemDetail.BackgroundColor = System.Drawing.Color.White;
            this.dgvPendingItemDetail.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.LightGray;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvPendingItemDetail.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvPendingItemDetail.ColumnHeadersHeight = 30;
            this.dgvPendingItemDetail.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.IND_SEL,
            this.PI_SR_NO,
            this.PI_DETAIL_KEY,
            this.ITM_ID,
            this.PO_NO,
            this.ITM_CODE,
            this.ITM_NAME,
            this.VENDOR_ID,
            this.VENDOR_NAME,
            this.ITM_HSN_CODE,
            this.PI_PO_KEY,
            this.PI_QTY,
            this.UOM_CODE,
            this.UOM_ID,
            this.PendingQty,
            this.SHORTCLOSEQTY});
            this.dgvPendingItemDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvPendingItemDetail.EditOnEnter = false;
            this.dgvPendingItemDetail.EnableHeadersVisualStyles = false;
            this.dgvPendingItemDetail.GridColor = System.Drawing.Color.Black;
            this.dgvPendingItemDetail.Location = new System.Drawing.Point(0, 20);
            this.dgvPendingItemDetail.MultiSelect = false;
            this.dgvPendingItemDetail.Name = "dgvPendingItemDetail";
            this.dgvPendingItemDetail.RowHeadersVisible = false;
            this.dgvPendingItemDetail.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvPendingItemDetail.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvPendingItemDetail.Size = new System.Drawing.Size(1018, 551);
            this.dgvPendingItemDetail.StandardTab = true;
            this.dgvPendingItemDetail.TabIndex = 0;
            this.dgvPendingItemDetail.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPendingItemDetail_CellEndEdit);
            this.dgvPendingItemDetail.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dgvPendingItemDetail_CellValidating);
            // 
            // IND_SEL
            // 
            this.IND_SEL.DataPropertyName = "SEL";
            this.IND_SEL.HeaderText = "";
            this.IND_SEL.Name = "IND_SEL";
            this.IND_SEL.Width = 30;
            // 
            // PI_SR_NO
            // 
            this.PI_SR_NO.DataPropertyName = "SR_NO";
            this.PI_SR_NO.HeaderText = "PI_SR_NO";
            this.PI_SR_NO.Name = "PI_SR_NO";
            this.PI_SR_NO.ReadOnly = true;
            this.PI_SR_NO.Visible = false;
            // 
            // PI_DETAIL_KEY
            // 
            this.PI_DETAIL_KEY.DataPropertyName = "MASTER_KEY";
            this.PI_DETAIL_KEY.HeaderText = "PI_DETAIL_KEY";
            this.PI_DETAIL_KEY.Name = "PI_DETAIL_KEY";
            this.PI_DETAIL_KEY.ReadOnly = true;
            this.PI_DETAIL_KEY.Visible = false;
            // 
            // ITM_ID
            // 
            this.ITM_ID.DataPropertyName = "ITEM_ID";
            this.ITM_ID.HeaderText = "ITEM ID";
            this.ITM_ID.Name = "ITM_ID";
            this.ITM_ID.ReadOnly = true;
            this.ITM_ID.Visible = false;
            // 
            // PO_NO
            // 
            this.PO_NO.DataPropertyName = "KEY_NO";
            this.PO_NO.HeaderText = "PO. No.";
            this.PO_NO.Name = "PO_NO";
            this.PO_NO.ReadOnly = true;
            this.PO_NO.Width = 80;
            // 
            // ITM_CODE
            // 
            this.ITM_CODE.DataPropertyName = "ITEM_CODE";
            this.ITM_CODE.HeaderText = "Drug Code";
            this.ITM_CODE.Name = "ITM_CODE";
            this.ITM_CODE.ReadOnly = true;
            this.ITM_CODE.Width = 80;
            // 
            // ITM_NAME
            // 
            this.ITM_NAME.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ITM_NAME.DataPropertyName = "ITEM_NAME";
            this.ITM_NAME.HeaderText = "Drug Name";
            this.ITM_NAME.MinimumWidth = 150;
            this.ITM_NAME.Name = "ITM_NAME";
            this.ITM_NAME.ReadOnly = true;
            // 
            // VENDOR_ID
            // 
            this.VENDOR_ID.DataPropertyName = "VEN_ID";
            this.VENDOR_ID.HeaderText = "VENDOR ID";
            this.VENDOR_ID.Name = "VENDOR_ID";
            this.VENDOR_ID.ReadOnly = true;
            this.VENDOR_ID.Visible = false;
            // 
            // VENDOR_NAME
            // 
            this.VENDOR_NAME.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.VENDOR_NAME.DataPropertyName = "VEN_NAME";
            this.VENDOR_NAME.HeaderText = "Vendor Name";
            this.VENDOR_NAME.Name = "VENDOR_NAME";
            this.VENDOR_NAME.ReadOnly = true;
            // 
            // ITM_HSN_CODE
            // 
            this.ITM_HSN_CODE.DataPropertyName = "HSN_CODE";
            this.ITM_HSN_CODE.HeaderText = "HSN Code";
            this.ITM_HSN_CODE.Name = "ITM_HSN_CODE";
            this.ITM_HSN_CODE.ReadOnly = true;
            // 
            // PI_PO_KEY
            // 
            this.PI_PO_KEY.DataPropertyName = "KEY";
            this.PI_PO_KEY.HeaderText = "Purchase Order key";
            this.PI_PO_KEY.Name = "PI_PO_KEY";
            this.PI_PO_KEY.ReadOnly = true;
            this.PI_PO_KEY.Visible = false;
            this.PI_PO_KEY.Width = 200;
            // 
            // PI_QTY
            // 
            this.PI_QTY.ColumnFor = ERPControls.ColumnFor.Quantity;
            this.PI_QTY.DataPropertyName = "QTY";
            this.PI_QTY.DataType = ERPControls.ColumnDataType.Decimal;
            this.PI_QTY.HeaderText = "Qty.";
            this.PI_QTY.IsFormatApply = ERPControls.IsFormatApply.Yes;
            this.PI_QTY.Name = "PI_QTY";
            this.PI_QTY.ReadOnly = true;
            this.PI_QTY.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.PI_QTY.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.PI_QTY.Width = 70;
            // 
            // UOM_CODE
            // 
            this.UOM_CODE.DataPropertyName = "UOM_CODE";
            this.UOM_CODE.HeaderText = "UOM";
            this.UOM_CODE.Name = "UOM_CODE";
            this.UOM_CODE.ReadOnly = true;
            this.UOM_CODE.Width = 70;
            // 
            // UOM_ID
            // 
            this.UOM_ID.DataPropertyName = "UOM";
            this.UOM_ID.HeaderText = "UOM_ID";
            this.UOM_ID.Name = "UOM_ID";
            this.UOM_ID.ReadOnly = true;
            this.UOM_ID.Visible = false;
            // 
            // PendingQty
            // 
            this.PendingQty.ColumnFor = ERPControls.ColumnFor.Quantity;
            this.PendingQty.DataPropertyName = "PENDING_QTY";
            this.PendingQty.DataType = ERPControls.ColumnDataType.Decimal;
            this.PendingQty.HeaderText = "Pending Qty";
            this.PendingQty.IsFormatApply = ERPControls.IsFormatApply.Yes;
            this.PendingQty.Name = "PendingQty";
            this.PendingQty.ReadOnly = true;
            this.PendingQty.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.PendingQty.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.PendingQty.Width = 80;
            // 
            // SHORTCLOSEQTY
            // 
            this.SHORTCLOSEQTY.ColumnFor = ERPControls.ColumnFor.Quantity;
            this.SHORTCLOSEQTY.DataPropertyName = "SHORT_CLOSE_QTY";
            this.SHORTCLOSEQTY.DataType = ERPControls.ColumnDataType.Decimal;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.Format = "#0.0##";
            this.SHORTCLOSEQTY.DefaultCellStyle = dataGridViewCellStyle3;
            this.SHORTCLOSEQTY.HeaderText = "Short Close Qty";
            this.SHORTCLOSEQTY.IsFormatApply = ERPControls.IsFormatApply.Yes;
            this.SHORTCLOSEQTY.Name = "SHORTCLOSEQTY";
            this.SHORTCLOSEQTY.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.SHORTCLOSEQTY.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.SHORTCLOSEQTY.Width = 80;
            // 
            // eNormalPanel1
            // 
            this.eNormalPanel1.BackColor = System.Drawing.Color.White;
            this.eNormalPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.eNormalPanel1.Controls.Add(this.btnClear);
            this.eNormalPanel1.Controls.Add(this.btnSave);
            this.eNormalPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.eNormalPanel1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.eNormalPanel1.Location = new System.Drawing.Point(8, 689);
            this.eNormalPanel1.Name = "eNormalPanel1";
            this.eNormalPanel1.Size = new System.Drawing.Size(1020, 46);
            this.eNormalPanel1.TabIndex = 3;
            // 
            // btnClear
            // 
            this.btnClear.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnClear.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClear.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnClear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClear.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClear.Image = ((System.Drawing.Image)(resources.GetObject("btnClear.Image")));
            this.btnClear.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClear.Location = new System.Drawing.Point(512, 9);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(75, 27);
            this.btnClear.TabIndex = 1;
            this.btnClear.Text = "&Clear";
            this.btnClear.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear1_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSave.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSave.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.Location = new System.Drawing.Point(432, 9);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 27);
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "&Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave1_Click);
            // 
            // frmShortClose
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1036, 743);
            this.Controls.Add(this.ePanelOnlyCaption2);
            this.Controls.Add(this.ePanelOnlyCaption1);
            this.Controls.Add(this.eNormalPanel1);
            this.Name = "frmShortClose";
            this.Padding = new System.Windows.Forms.Padding(8, 32, 8, 8);
            this.Text = "Short Close";
            this.Load += new System.EventHandler(this.frmShortClose_Load);
            this.Controls.SetChildIndex(this.eNormalPanel1, 0);
            this.Controls.SetChildIndex(this.ePanelOnlyCaption1, 0);
            this.Controls.SetChildIndex(this.ePanelOnlyCaption2, 0);
            this.ePanelOnlyCaption1.ResumeLayout(false);
            this.ePanelOnlyCaption1.PerformLayout();
            this.ePanelOnlyCaption2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvPendingItemDetail)).EndInit();
            this.eNormalPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private ERPControls.ePanelOnlyCaption ePanelOnlyCaption1;
        private ERPControls.eLabel eLabel1;
        private ERPControls.eComboBox cmbDocumentType;
        private ERPControls.ePanelOnlyCaption ePanelOnlyCaption2;
        private ERPControls.eNormalPanel eNormalPanel1;
        private ERPControls.btnClear btnClear;
        private ERPControls.btnSave btnSave;
        private ERPControls.eDataGridView dgvPendingItemDetail;
        private ERPControls.HelpControl hcNo;
        private ERPControls.eLabel eLabel2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Id;
        private System.Windows.Forms.DataGridViewTextBoxColumn No;
        private System.Windows.Forms.DataGridViewTextBoxColumn Date;
        private System.Windows.Forms.DataGridViewTextBoxColumn PendingQty1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Remark;
        private System.Windows.Forms.DataGridViewTextBoxColumn CreatedDt;
        private System.Windows.Forms.DataGridViewTextBoxColumn CreatedBy;
        private System.Windows.Forms.DataGridViewCheckBoxColumn IND_SEL;
        private System.Windows.Forms.DataGridViewTextBoxColumn PI_SR_NO;
        private System.Windows.Forms.DataGridViewTextBoxColumn PI_DETAIL_KEY;
        private System.Windows.Forms.DataGridViewTextBoxColumn ITM_ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn PO_NO;
        private System.Windows.Forms.DataGridViewTextBoxColumn ITM_CODE;
        private System.Windows.Forms.DataGridViewTextBoxColumn ITM_NAME;
        private System.Windows.Forms.DataGridViewTextBoxColumn VENDOR_ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn VENDOR_NAME;
        private System.Windows.Forms.DataGridViewTextBoxColumn ITM_HSN_CODE;
        private System.Windows.Forms.DataGridViewTextBoxColumn PI_PO_KEY;
        private ERPControls.eDataGridViewTextBoxColumn PI_QTY;
        private System.Windows.Forms.DataGridViewTextBoxColumn UOM_CODE;
        private System.Windows.Forms.DataGridViewTextBoxColumn UOM_ID;
        private ERPControls.eDataGridViewTextBoxColumn PendingQty;
        private ERPControls.eDataGridViewTextBoxColumn SHORTCLOSEQTY;
    }
}
