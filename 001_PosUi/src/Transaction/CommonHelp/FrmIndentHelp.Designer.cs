namespace Pos.Ui.Transaction.CommonHelp
{
    partial class FrmIndentHelp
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmIndentHelp));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.eNormalPanel1 = new ERPControls.eNormalPanel();
            this.txtItemSearch = new ERPControls.eTextBox();
            this.lblSearch = new ERPControls.eLabel();
            this.eNormalPanel2 = new ERPControls.eNormalPanel();
            this.btnBack1 = new ERPControls.btnBack();
            this.btnOk1 = new ERPControls.btnOk();
            this.dgvIndentRecords = new ERPControls.eDataGridView();
            this.IND_SEL = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.INDD_KEY = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IND_NO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.INDD_SR_NO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IND_KEY = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ITM_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.INDD_ITM_CODE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.INDD_ITM_NAME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Indent_Qty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ITM_LEAD_TIME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ITM_STOCK = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Indent_BAL_QTY = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UOM_CODE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PI_UOM_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ItemRate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ITM_MIN_LEVEL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ITM_MAX_LEVEL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MM_MarketingBy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MM_ManufactureBy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.eNormalPanel1.SuspendLayout();
            this.eNormalPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvIndentRecords)).BeginInit();
            this.SuspendLayout();
            // 
            // eNormalPanel1
            // 
            this.eNormalPanel1.BackColor = System.Drawing.Color.White;
            this.eNormalPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.eNormalPanel1.Controls.Add(this.txtItemSearch);
            this.eNormalPanel1.Controls.Add(this.lblSearch);
            this.eNormalPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.eNormalPanel1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.eNormalPanel1.Location = new System.Drawing.Point(3, 31);
            this.eNormalPanel1.Name = "eNormalPanel1";
            this.eNormalPanel1.Size = new System.Drawing.Size(1306, 39);
            this.eNormalPanel1.TabIndex = 0;
            // 
            // txtItemSearch
            // 
            this.txtItemSearch.BackColor = System.Drawing.Color.White;
            this.txtItemSearch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtItemSearch.CharacterCasing = ERPControls.eTextBox.enmCharacterCasing.Normal;
            this.txtItemSearch.DataType = ERPControls.eTextBox.enmDataType.Normal;
            this.txtItemSearch.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtItemSearch.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.txtItemSearch.handleKey = false;
            this.txtItemSearch.IsRequired = false;
            this.txtItemSearch.Location = new System.Drawing.Point(64, 7);
            this.txtItemSearch.Name = "txtItemSearch";
            this.txtItemSearch.RoundOff = false;
            this.txtItemSearch.Size = new System.Drawing.Size(656, 23);
            this.txtItemSearch.TabIndex = 1;
            this.txtItemSearch.WatermarkText = null;
            this.txtItemSearch.TextChanged += new System.EventHandler(this.txtItemSearch_TextChanged);
            // 
            // lblSearch
            // 
            this.lblSearch.AutoSize = true;
            this.lblSearch.BackColor = System.Drawing.Color.Transparent;
            this.lblSearch.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSearch.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblSearch.Location = new System.Drawing.Point(8, 11);
            this.lblSearch.Name = "lblSearch";
            this.lblSearch.Size = new System.Drawing.Size(54, 15);
            this.lblSearch.TabIndex = 0;
            this.lblSearch.Text = "Search : ";
            // 
            // eNormalPanel2
            // 
            this.eNormalPanel2.BackColor = System.Drawing.Color.White;
            this.eNormalPanel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.eNormalPanel2.Controls.Add(this.btnBack1);
            this.eNormalPanel2.Controls.Add(this.btnOk1);
            this.eNormalPanel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.eNormalPanel2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.eNormalPanel2.Location = new System.Drawing.Point(3, 541);
            this.eNormalPanel2.Name = "eNormalPanel2";
            this.eNormalPanel2.Size = new System.Drawing.Size(1306, 39);
            this.eNormalPanel2.TabIndex = 2;
            // 
            // btnBack1
            // 
            this.btnBack1.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnBack1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBack1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBack1.Image = ((System.Drawing.Image)(resources.GetObject("btnBack1.Image")));
            this.btnBack1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBack1.Location = new System.Drawing.Point(591, 5);
            this.btnBack1.Name = "btnBack1";
            this.btnBack1.Size = new System.Drawing.Size(75, 27);
            this.btnBack1.TabIndex = 1;
            this.btnBack1.Text = " &Back";
            this.btnBack1.UseVisualStyleBackColor = true;
            this.btnBack1.Click += new System.EventHandler(this.btnBack1_Click);
            // 
            // btnOk1
            // 
            this.btnOk1.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnOk1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOk1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOk1.Image = ((System.Drawing.Image)(resources.GetObject("btnOk1.Image")));
            this.btnOk1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnOk1.Location = new System.Drawing.Point(509, 5);
            this.btnOk1.Name = "btnOk1";
            this.btnOk1.Size = new System.Drawing.Size(75, 27);
            this.btnOk1.TabIndex = 0;
            this.btnOk1.Text = " &Ok";
            this.btnOk1.UseVisualStyleBackColor = true;
            this.btnOk1.Click += new System.EventHandler(this.btnOk1_Click);
            // 
            // dgvIndentRecords
            // 
            this.dgvIndentRecords.AllowUserToAddRows = false;
            this.dgvIndentRecords.AllowUserToDeleteRows = false;
            this.dgvIndentRecords.AllowUserToOrderColumns = true;
            this.dgvIndentRecords.AllowUserToResizeRows = false;
            this.dgvIndentRecords.BackgroundColor = System.Drawing.Color.White;
            this.dgvIndentRecords.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.LightGray;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvIndentRecords.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvIndentRecords.ColumnHeadersHeight = 30;
            this.dgvIndentRecords.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.IND_SEL,
            this.INDD_KEY,
            this.IND_NO,
            this.INDD_SR_NO,
            this.IND_KEY,
            this.ITM_ID,
            this.INDD_ITM_CODE,
            this.INDD_ITM_NAME,
            this.Indent_Qty,
            this.ITM_LEAD_TIME,
            this.ITM_STOCK,
            this.Indent_BAL_QTY,
            this.UOM_CODE,
            this.PI_UOM_ID,
            this.ItemRate,
            this.ITM_MIN_LEVEL,
            this.ITM_MAX_LEVEL,
            this.MM_MarketingBy,
            this.MM_ManufactureBy});
            this.dgvIndentRecords.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvIndentRecords.EditOnEnter = false;
            this.dgvIndentRecords.EnableHeadersVisualStyles = false;
            this.dgvIndentRecords.GridColor = System.Drawing.Color.Black;
            this.dgvIndentRecords.Location = new System.Drawing.Point(3, 70);
            this.dgvIndentRecords.MultiSelect = false;
            this.dgvIndentRecords.Name = "dgvIndentRecords";
            this.dgvIndentRecords.ReadOnly = true;
            this.dgvIndentRecords.RowHeadersVisible = false;
            this.dgvIndentRecords.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvIndentRecords.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvIndentRecords.Size = new System.Drawing.Size(1306, 471);
            this.dgvIndentRecords.StandardTab = true;
            this.dgvIndentRecords.TabIndex = 1;
            // 
            // IND_SEL
            // 
            this.IND_SEL.DataPropertyName = "IND_SEL";
            this.IND_SEL.HeaderText = "";
            this.IND_SEL.Name = "IND_SEL";
            this.IND_SEL.ReadOnly = true;
            this.IND_SEL.Width = 30;
            // 
            // INDD_KEY
            // 
            this.INDD_KEY.DataPropertyName = "Indd_Key";
            this.INDD_KEY.HeaderText = "Indent Grid Key";
            this.INDD_KEY.Name = "INDD_KEY";
            this.INDD_KEY.ReadOnly = true;
            this.INDD_KEY.Visible = false;
            // 
            // IND_NO
            // 
            this.IND_NO.DataPropertyName = "Ind_No";
            this.IND_NO.HeaderText = "Indent No";
            this.IND_NO.Name = "IND_NO";
            this.IND_NO.ReadOnly = true;
            // 
            // INDD_SR_NO
            // 
            this.INDD_SR_NO.DataPropertyName = "Indd_SrNo";
            this.INDD_SR_NO.HeaderText = "Indent Sr. No.";
            this.INDD_SR_NO.Name = "INDD_SR_NO";
            this.INDD_SR_NO.ReadOnly = true;
            this.INDD_SR_NO.Visible = false;
            // 
            // IND_KEY
            // 
            this.IND_KEY.DataPropertyName = "Ind_Key";
            this.IND_KEY.HeaderText = "Indent Key";
            this.IND_KEY.Name = "IND_KEY";
            this.IND_KEY.ReadOnly = true;
            this.IND_KEY.Visible = false;
            // 
            // ITM_ID
            // 
            this.ITM_ID.DataPropertyName = "Indd_ItmId";
            this.ITM_ID.HeaderText = "Indent Item Id";
            this.ITM_ID.Name = "ITM_ID";
            this.ITM_ID.ReadOnly = true;
            this.ITM_ID.Visible = false;
            // 
            // INDD_ITM_CODE
            // 
            this.INDD_ITM_CODE.DataPropertyName = "Indd_ItmCode";
            this.INDD_ITM_CODE.HeaderText = "Drug Code";
            this.INDD_ITM_CODE.Name = "INDD_ITM_CODE";
            this.INDD_ITM_CODE.ReadOnly = true;
            this.INDD_ITM_CODE.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // INDD_ITM_NAME
            // 
            this.INDD_ITM_NAME.DataPropertyName = "Indd_ItmName";
            this.INDD_ITM_NAME.HeaderText = "Drug Name";
            this.INDD_ITM_NAME.MinimumWidth = 120;
            this.INDD_ITM_NAME.Name = "INDD_ITM_NAME";
            this.INDD_ITM_NAME.ReadOnly = true;
            this.INDD_ITM_NAME.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.INDD_ITM_NAME.Width = 578;
            // 
            // Indent_Qty
            // 
            this.Indent_Qty.DataPropertyName = "Qty";
            this.Indent_Qty.HeaderText = "Indent Qty";
            this.Indent_Qty.Name = "Indent_Qty";
            this.Indent_Qty.ReadOnly = true;
            this.Indent_Qty.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Indent_Qty.Width = 95;
            // 
            // ITM_LEAD_TIME
            // 
            this.ITM_LEAD_TIME.DataPropertyName = "Mm_LeadTime";
            this.ITM_LEAD_TIME.HeaderText = "Lead Time";
            this.ITM_LEAD_TIME.Name = "ITM_LEAD_TIME";
            this.ITM_LEAD_TIME.ReadOnly = true;
            // 
            // ITM_STOCK
            // 
            this.ITM_STOCK.DataPropertyName = "Stock";
            this.ITM_STOCK.HeaderText = "Stock";
            this.ITM_STOCK.Name = "ITM_STOCK";
            this.ITM_STOCK.ReadOnly = true;
            // 
            // Indent_BAL_QTY
            // 
            this.Indent_BAL_QTY.DataPropertyName = "BalQty";
            this.Indent_BAL_QTY.HeaderText = "Bal Qty";
            this.Indent_BAL_QTY.Name = "Indent_BAL_QTY";
            this.Indent_BAL_QTY.ReadOnly = true;
            this.Indent_BAL_QTY.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // UOM_CODE
            // 
            this.UOM_CODE.DataPropertyName = "Uom_Code";
            this.UOM_CODE.HeaderText = "UOM";
            this.UOM_CODE.Name = "UOM_CODE";
            this.UOM_CODE.ReadOnly = true;
            this.UOM_CODE.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.UOM_CODE.Visible = false;
            // 
            // PI_UOM_ID
            // 
            this.PI_UOM_ID.DataPropertyName = "PI_UOM_ID";
            this.PI_UOM_ID.HeaderText = "UOM_ID";
            this.PI_UOM_ID.Name = "PI_UOM_ID";
            this.PI_UOM_ID.ReadOnly = true;
            this.PI_UOM_ID.Visible = false;
            // 
            // ItemRate
            // 
            this.ItemRate.DataPropertyName = "ItemRate";
            this.ItemRate.HeaderText = "Rate";
            this.ItemRate.Name = "ItemRate";
            this.ItemRate.ReadOnly = true;
            this.ItemRate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // ITM_MIN_LEVEL
            // 
            this.ITM_MIN_LEVEL.DataPropertyName = "Mm_MinLevel";
            this.ITM_MIN_LEVEL.HeaderText = "Min Level";
            this.ITM_MIN_LEVEL.Name = "ITM_MIN_LEVEL";
            this.ITM_MIN_LEVEL.ReadOnly = true;
            this.ITM_MIN_LEVEL.Visible = false;
            this.ITM_MIN_LEVEL.Width = 70;
            // 
            // ITM_MAX_LEVEL
            // 
            this.ITM_MAX_LEVEL.DataPropertyName = "Mm_MaxLevel";
            this.ITM_MAX_LEVEL.HeaderText = "Max Level";
            this.ITM_MAX_LEVEL.Name = "ITM_MAX_LEVEL";
            this.ITM_MAX_LEVEL.ReadOnly = true;
            this.ITM_MAX_LEVEL.Visible = false;
            this.ITM_MAX_LEVEL.Width = 70;
            // 
            // MM_MarketingBy
            // 
            this.MM_MarketingBy.DataPropertyName = "MM_MarketingBy";
            this.MM_MarketingBy.HeaderText = "MM_MarketingBy";
            this.MM_MarketingBy.Name = "MM_MarketingBy";
            this.MM_MarketingBy.ReadOnly = true;
            this.MM_MarketingBy.Visible = false;
            // 
            // MM_ManufactureBy
            // 
            this.MM_ManufactureBy.DataPropertyName = "MM_ManufactureBy";
            this.MM_ManufactureBy.HeaderText = "MM_ManufactureBy";
            this.MM_ManufactureBy.Name = "MM_ManufactureBy";
            this.MM_ManufactureBy.ReadOnly = true;
            this.MM_ManufactureBy.Visible = false;
            // 
            // FrmIndentHelp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1312, 583);
            this.Controls.Add(this.dgvIndentRecords);
            this.Controls.Add(this.eNormalPanel2);
            this.Controls.Add(this.eNormalPanel1);
            this.Name = "FrmIndentHelp";
            this.Padding = new System.Windows.Forms.Padding(3, 31, 3, 3);
            this.Text = "Indent Help";
            this.Controls.SetChildIndex(this.eNormalPanel1, 0);
            this.Controls.SetChildIndex(this.eNormalPanel2, 0);
            this.Controls.SetChildIndex(this.dgvIndentRecords, 0);
            this.eNormalPanel1.ResumeLayout(false);
            this.eNormalPanel1.PerformLayout();
            this.eNormalPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvIndentRecords)).EndInit();
            this.ResumeLayout(false);
        }

        private ERPControls.eNormalPanel eNormalPanel1;
        private ERPControls.eNormalPanel eNormalPanel2;
        private ERPControls.eDataGridView dgvIndentRecords;
        private ERPControls.btnBack btnBack1;
        private ERPControls.btnOk btnOk1;
        private ERPControls.eTextBox txtItemSearch;
        private ERPControls.eLabel lblSearch;
        private System.Windows.Forms.DataGridViewCheckBoxColumn IND_SEL;
        private System.Windows.Forms.DataGridViewTextBoxColumn INDD_KEY;
        private System.Windows.Forms.DataGridViewTextBoxColumn IND_NO;
        private System.Windows.Forms.DataGridViewTextBoxColumn INDD_SR_NO;
        private System.Windows.Forms.DataGridViewTextBoxColumn IND_KEY;
        private System.Windows.Forms.DataGridViewTextBoxColumn ITM_ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn INDD_ITM_CODE;
        private System.Windows.Forms.DataGridViewTextBoxColumn INDD_ITM_NAME;
        private System.Windows.Forms.DataGridViewTextBoxColumn Indent_Qty;
        private System.Windows.Forms.DataGridViewTextBoxColumn ITM_LEAD_TIME;
        private System.Windows.Forms.DataGridViewTextBoxColumn ITM_STOCK;
        private System.Windows.Forms.DataGridViewTextBoxColumn Indent_BAL_QTY;
        private System.Windows.Forms.DataGridViewTextBoxColumn UOM_CODE;
        private System.Windows.Forms.DataGridViewTextBoxColumn PI_UOM_ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn ItemRate;
        private System.Windows.Forms.DataGridViewTextBoxColumn ITM_MIN_LEVEL;
        private System.Windows.Forms.DataGridViewTextBoxColumn ITM_MAX_LEVEL;
        private System.Windows.Forms.DataGridViewTextBoxColumn MM_MarketingBy;
        private System.Windows.Forms.DataGridViewTextBoxColumn MM_ManufactureBy;
    }
}
