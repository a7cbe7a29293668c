namespace Pos.Ui.Transaction.Purchase
{
    partial class frmApprovalItemDetail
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            this.PnlPopup = new ERPControls.ePanelOnlyCaption();
            this.dgvPoItemDetails = new ERPControls.eTransactionDataGridView();
            this.Pi_PiQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Pi_ShortCloseQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PI_SR_NO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PI_PO_KEY = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PI_ITEM_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PI_KEY = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PI_INDD_KEY = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PI_ITEM_CODE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PI_IND_SR_NO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PI_IND_KEY = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PI_ITEM_DESC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MM_ManufactureBy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MM_MarketingBy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PI_IND_NO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PI_UOM_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UOM_CODE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PI_QTY = new ERPControls.eDataGridViewTextBoxColumn();
            this.PI_RATE = new ERPControls.eDataGridViewTextBoxColumn();
            this.PI_DISC = new ERPControls.eDataGridViewTextBoxColumn();
            this.PI_DISC_AMT = new ERPControls.eDataGridViewTextBoxColumn();
            this.PI_AMT = new ERPControls.eDataGridViewTextBoxColumn();
            this.Pi_Tax_Amount = new ERPControls.eDataGridViewTextBoxColumn();
            this.PI_Net_Amt = new ERPControls.eDataGridViewTextBoxColumn();
            this.PI_INDD_QTY = new ERPControls.eDataGridViewTextBoxColumn();
            this.PO_OBJ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvIntentItemDetails = new ERPControls.eTransactionDataGridView();
            this.INDD_SR_NO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.INDD_IND_KEY = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.INDD_KEY = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.INDD_ACCEPTED_QTY = new ERPControls.eDataGridViewTextBoxColumn();
            this.INDS_DATE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ITM_LEAD_TIME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.INDD_ITM_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmbcode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmbDesc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UOM_Name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.INDD_UOM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.INDD_CUR_STK = new ERPControls.eDataGridViewTextBoxColumn();
            this.INDD_QTY = new ERPControls.eDataGridViewTextBoxColumn();
            this.INDD_LEAD_TIME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IND_OLD_QTY = new ERPControls.eDataGridViewTextBoxColumn();
            this.PnlPopup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPoItemDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvIntentItemDetails)).BeginInit();
            this.SuspendLayout();
            // 
            // PnlPopup
            // 
            this.PnlPopup.BackColor = System.Drawing.Color.White;
            this.PnlPopup.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PnlPopup.Caption = "Item Detail";
            this.PnlPopup.Controls.Add(this.dgvPoItemDetails);
            this.PnlPopup.Controls.Add(this.dgvIntentItemDetails);
            this.PnlPopup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PnlPopup.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PnlPopup.HelpText = null;
            this.PnlPopup.Location = new System.Drawing.Point(5, 33);
            this.PnlPopup.Name = "PnlPopup";
            this.PnlPopup.Size = new System.Drawing.Size(731, 417);
            this.PnlPopup.TabIndex = 13;
            // 
            // dgvPoItemDetails
            // 
            this.dgvPoItemDetails.BackgroundColor = System.Drawing.Color.White;
            this.dgvPoItemDetails.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvPoItemDetails.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvPoItemDetails.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPoItemDetails.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Pi_PiQty,
            this.Pi_ShortCloseQty,
            this.PI_SR_NO,
            this.PI_PO_KEY,
            this.PI_ITEM_ID,
            this.PI_KEY,
            this.PI_INDD_KEY,
            this.PI_ITEM_CODE,
            this.PI_IND_SR_NO,
            this.PI_IND_KEY,
            this.PI_ITEM_DESC,
            this.MM_ManufactureBy,
            this.MM_MarketingBy,
            this.PI_IND_NO,
            this.PI_UOM_ID,
            this.UOM_CODE,
            this.PI_QTY,
            this.PI_RATE,
            this.PI_DISC,
            this.PI_DISC_AMT,
            this.PI_AMT,
            this.Pi_Tax_Amount,
            this.PI_Net_Amt,
            this.PI_INDD_QTY,
            this.PO_OBJ});
            this.dgvPoItemDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvPoItemDetails.EnableHeadersVisualStyles = false;
            this.dgvPoItemDetails.GridColor = System.Drawing.Color.Black;
            this.dgvPoItemDetails.IS_Deleted = false;
            this.dgvPoItemDetails.Location = new System.Drawing.Point(0, 20);
            this.dgvPoItemDetails.Name = "dgvPoItemDetails";
            this.dgvPoItemDetails.RowHeadersVisible = false;
            this.dgvPoItemDetails.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvPoItemDetails.Size = new System.Drawing.Size(729, 395);
            this.dgvPoItemDetails.TabIndex = 4;
            // 
            // Pi_PiQty
            // 
            this.Pi_PiQty.DataPropertyName = "Pi_PiQty";
            this.Pi_PiQty.HeaderText = "Pi_PiQty";
            this.Pi_PiQty.Name = "Pi_PiQty";
            this.Pi_PiQty.ReadOnly = true;
            this.Pi_PiQty.Visible = false;
            // 
            // Pi_ShortCloseQty
            // 
            this.Pi_ShortCloseQty.DataPropertyName = "Pi_ShortCloseQty";
            this.Pi_ShortCloseQty.HeaderText = "Pi_ShortCloseQty";
            this.Pi_ShortCloseQty.Name = "Pi_ShortCloseQty";
            this.Pi_ShortCloseQty.ReadOnly = true;
            this.Pi_ShortCloseQty.Visible = false;
            // 
            // PI_SR_NO
            // 
            this.PI_SR_NO.DataPropertyName = "PI_SR_NO";
            this.PI_SR_NO.HeaderText = "Sr. No.";
            this.PI_SR_NO.MinimumWidth = 30;
            this.PI_SR_NO.Name = "PI_SR_NO";
            this.PI_SR_NO.ReadOnly = true;
            this.PI_SR_NO.Width = 50;
            // 
            // PI_PO_KEY
            // 
            this.PI_PO_KEY.DataPropertyName = "PI_PO_KEY";
            this.PI_PO_KEY.HeaderText = "PI_PO_KEY";
            this.PI_PO_KEY.Name = "PI_PO_KEY";
            this.PI_PO_KEY.ReadOnly = true;
            this.PI_PO_KEY.Visible = false;
            // 
            // PI_ITEM_ID
            // 
            this.PI_ITEM_ID.DataPropertyName = "PI_ITEM_ID";
            this.PI_ITEM_ID.HeaderText = "PI_ITEM_ID";
            this.PI_ITEM_ID.Name = "PI_ITEM_ID";
            this.PI_ITEM_ID.ReadOnly = true;
            this.PI_ITEM_ID.Visible = false;
            // 
            // PI_KEY
            // 
            this.PI_KEY.DataPropertyName = "PI_KEY";
            this.PI_KEY.HeaderText = "PI_KEY";
            this.PI_KEY.Name = "PI_KEY";
            this.PI_KEY.ReadOnly = true;
            this.PI_KEY.Visible = false;
            // 
            // PI_INDD_KEY
            // 
            this.PI_INDD_KEY.HeaderText = "INDD_KEY";
            this.PI_INDD_KEY.Name = "PI_INDD_KEY";
            this.PI_INDD_KEY.ReadOnly = true;
            this.PI_INDD_KEY.Visible = false;
            // 
            // PI_ITEM_CODE
            // 
            this.PI_ITEM_CODE.DataPropertyName = "ITM_CODE";
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PI_ITEM_CODE.DefaultCellStyle = dataGridViewCellStyle2;
            this.PI_ITEM_CODE.HeaderText = "Drug Code";
            this.PI_ITEM_CODE.Name = "PI_ITEM_CODE";
            this.PI_ITEM_CODE.ReadOnly = true;
            this.PI_ITEM_CODE.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.PI_ITEM_CODE.Width = 150;
            // 
            // PI_IND_SR_NO
            // 
            this.PI_IND_SR_NO.HeaderText = "Indent_SrNo";
            this.PI_IND_SR_NO.Name = "PI_IND_SR_NO";
            this.PI_IND_SR_NO.ReadOnly = true;
            this.PI_IND_SR_NO.Visible = false;
            // 
            // PI_IND_KEY
            // 
            this.PI_IND_KEY.HeaderText = "Indent Key";
            this.PI_IND_KEY.Name = "PI_IND_KEY";
            this.PI_IND_KEY.ReadOnly = true;
            this.PI_IND_KEY.Visible = false;
            // 
            // PI_ITEM_DESC
            // 
            this.PI_ITEM_DESC.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.PI_ITEM_DESC.DataPropertyName = "ITM_NAME";
            this.PI_ITEM_DESC.HeaderText = "Drug Name";
            this.PI_ITEM_DESC.MinimumWidth = 100;
            this.PI_ITEM_DESC.Name = "PI_ITEM_DESC";
            this.PI_ITEM_DESC.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // MM_ManufactureBy
            // 
            this.MM_ManufactureBy.DataPropertyName = "MM_ManufactureBy";
            this.MM_ManufactureBy.HeaderText = "Manufacture";
            this.MM_ManufactureBy.Name = "MM_ManufactureBy";
            this.MM_ManufactureBy.ReadOnly = true;
            this.MM_ManufactureBy.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.MM_ManufactureBy.Width = 150;
            // 
            // MM_MarketingBy
            // 
            this.MM_MarketingBy.DataPropertyName = "MM_MarketingBy";
            this.MM_MarketingBy.HeaderText = "Market By";
            this.MM_MarketingBy.Name = "MM_MarketingBy";
            this.MM_MarketingBy.ReadOnly = true;
            this.MM_MarketingBy.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.MM_MarketingBy.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.MM_MarketingBy.Width = 150;
            // 
            // PI_IND_NO
            // 
            this.PI_IND_NO.HeaderText = "Indent No.";
            this.PI_IND_NO.Name = "PI_IND_NO";
            this.PI_IND_NO.ReadOnly = true;
            // 
            // PI_UOM_ID
            // 
            this.PI_UOM_ID.DataPropertyName = "PI_UOM_ID";
            this.PI_UOM_ID.HeaderText = "UOM";
            this.PI_UOM_ID.Name = "PI_UOM_ID";
            this.PI_UOM_ID.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.PI_UOM_ID.Visible = false;
            // 
            // UOM_CODE
            // 
            this.UOM_CODE.DataPropertyName = "UOM_CODE";
            this.UOM_CODE.HeaderText = "UOM";
            this.UOM_CODE.Name = "UOM_CODE";
            this.UOM_CODE.ReadOnly = true;
            // 
            // PI_QTY
            // 
            this.PI_QTY.ColumnFor = ERPControls.ColumnFor.Quantity;
            this.PI_QTY.DataPropertyName = "PI_QTY";
            this.PI_QTY.DataType = ERPControls.ColumnDataType.Decimal;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.Format = "N2";
            dataGridViewCellStyle3.NullValue = "0.00";
            this.PI_QTY.DefaultCellStyle = dataGridViewCellStyle3;
            this.PI_QTY.HeaderText = "Qty";
            this.PI_QTY.IsFormatApply = ERPControls.IsFormatApply.Yes;
            this.PI_QTY.Name = "PI_QTY";
            this.PI_QTY.ReadOnly = true;
            this.PI_QTY.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.PI_QTY.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // PI_RATE
            // 
            this.PI_RATE.ColumnFor = ERPControls.ColumnFor.Amount;
            this.PI_RATE.DataPropertyName = "PI_RATE";
            this.PI_RATE.DataType = ERPControls.ColumnDataType.Decimal;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.Format = "N3";
            dataGridViewCellStyle4.NullValue = "0.000";
            this.PI_RATE.DefaultCellStyle = dataGridViewCellStyle4;
            this.PI_RATE.HeaderText = "Rate";
            this.PI_RATE.IsFormatApply = ERPControls.IsFormatApply.Yes;
            this.PI_RATE.Name = "PI_RATE";
            this.PI_RATE.ReadOnly = true;
            this.PI_RATE.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.PI_RATE.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // PI_DISC
            // 
            this.PI_DISC.ColumnFor = ERPControls.ColumnFor.Amount;
            this.PI_DISC.DataPropertyName = "PI_DISC";
            this.PI_DISC.DataType = ERPControls.ColumnDataType.Decimal;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.Format = "N3";
            dataGridViewCellStyle5.NullValue = "0.000";
            this.PI_DISC.DefaultCellStyle = dataGridViewCellStyle5;
            this.PI_DISC.HeaderText = "Discount";
            this.PI_DISC.IsFormatApply = ERPControls.IsFormatApply.Yes;
            this.PI_DISC.Name = "PI_DISC";
            this.PI_DISC.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.PI_DISC.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // PI_DISC_AMT
            // 
            this.PI_DISC_AMT.ColumnFor = ERPControls.ColumnFor.Amount;
            this.PI_DISC_AMT.DataType = ERPControls.ColumnDataType.Decimal;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle6.Format = "N3";
            dataGridViewCellStyle6.NullValue = "0.000";
            this.PI_DISC_AMT.DefaultCellStyle = dataGridViewCellStyle6;
            this.PI_DISC_AMT.HeaderText = "Disc. Amt";
            this.PI_DISC_AMT.IsFormatApply = ERPControls.IsFormatApply.Yes;
            this.PI_DISC_AMT.Name = "PI_DISC_AMT";
            this.PI_DISC_AMT.ReadOnly = true;
            this.PI_DISC_AMT.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.PI_DISC_AMT.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // PI_AMT
            // 
            this.PI_AMT.ColumnFor = ERPControls.ColumnFor.Amount;
            this.PI_AMT.DataPropertyName = "PI_AMT";
            this.PI_AMT.DataType = ERPControls.ColumnDataType.Decimal;
            dataGridViewCellStyle7.Format = "N3";
            dataGridViewCellStyle7.NullValue = "0.000";
            this.PI_AMT.DefaultCellStyle = dataGridViewCellStyle7;
            this.PI_AMT.HeaderText = "Sub Amt.";
            this.PI_AMT.IsFormatApply = ERPControls.IsFormatApply.Yes;
            this.PI_AMT.Name = "PI_AMT";
            this.PI_AMT.ReadOnly = true;
            this.PI_AMT.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.PI_AMT.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.PI_AMT.Width = 150;
            // 
            // Pi_Tax_Amount
            // 
            this.Pi_Tax_Amount.ColumnFor = ERPControls.ColumnFor.Amount;
            this.Pi_Tax_Amount.DataPropertyName = "Pi_Tax_Amount";
            this.Pi_Tax_Amount.DataType = ERPControls.ColumnDataType.Decimal;
            dataGridViewCellStyle8.Format = "N3";
            dataGridViewCellStyle8.NullValue = "0.000";
            this.Pi_Tax_Amount.DefaultCellStyle = dataGridViewCellStyle8;
            this.Pi_Tax_Amount.HeaderText = "Tax Amount";
            this.Pi_Tax_Amount.IsFormatApply = ERPControls.IsFormatApply.Yes;
            this.Pi_Tax_Amount.Name = "Pi_Tax_Amount";
            this.Pi_Tax_Amount.ReadOnly = true;
            this.Pi_Tax_Amount.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Pi_Tax_Amount.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // PI_Net_Amt
            // 
            this.PI_Net_Amt.ColumnFor = ERPControls.ColumnFor.Amount;
            this.PI_Net_Amt.DataType = ERPControls.ColumnDataType.Decimal;
            dataGridViewCellStyle9.Format = "N3";
            dataGridViewCellStyle9.NullValue = "0.000";
            this.PI_Net_Amt.DefaultCellStyle = dataGridViewCellStyle9;
            this.PI_Net_Amt.HeaderText = "Net Amt.";
            this.PI_Net_Amt.IsFormatApply = ERPControls.IsFormatApply.Yes;
            this.PI_Net_Amt.Name = "PI_Net_Amt";
            this.PI_Net_Amt.ReadOnly = true;
            this.PI_Net_Amt.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.PI_Net_Amt.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // PI_INDD_QTY
            // 
            this.PI_INDD_QTY.ColumnFor = ERPControls.ColumnFor.Quantity;
            this.PI_INDD_QTY.DataType = ERPControls.ColumnDataType.Decimal;
            dataGridViewCellStyle10.Format = "N2";
            dataGridViewCellStyle10.NullValue = "0.00";
            this.PI_INDD_QTY.DefaultCellStyle = dataGridViewCellStyle10;
            this.PI_INDD_QTY.HeaderText = "Indent Quantity";
            this.PI_INDD_QTY.IsFormatApply = ERPControls.IsFormatApply.Yes;
            this.PI_INDD_QTY.Name = "PI_INDD_QTY";
            this.PI_INDD_QTY.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.PI_INDD_QTY.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.PI_INDD_QTY.Visible = false;
            // 
            // PO_OBJ
            // 
            this.PO_OBJ.HeaderText = "PO_OBJ";
            this.PO_OBJ.Name = "PO_OBJ";
            this.PO_OBJ.Visible = false;
            // 
            // dgvIntentItemDetails
            // 
            this.dgvIntentItemDetails.AllowDrop = true;
            this.dgvIntentItemDetails.AllowUserToDeleteRows = false;
            this.dgvIntentItemDetails.BackgroundColor = System.Drawing.Color.White;
            this.dgvIntentItemDetails.CausesValidation = false;
            this.dgvIntentItemDetails.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle11.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle11.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvIntentItemDetails.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle11;
            this.dgvIntentItemDetails.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvIntentItemDetails.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.INDD_SR_NO,
            this.INDD_IND_KEY,
            this.INDD_KEY,
            this.INDD_ACCEPTED_QTY,
            this.INDS_DATE,
            this.ITM_LEAD_TIME,
            this.INDD_ITM_ID,
            this.cmbcode,
            this.cmbDesc,
            this.UOM_Name,
            this.INDD_UOM,
            this.INDD_CUR_STK,
            this.INDD_QTY,
            this.INDD_LEAD_TIME,
            this.IND_OLD_QTY});
            this.dgvIntentItemDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvIntentItemDetails.EnableHeadersVisualStyles = false;
            this.dgvIntentItemDetails.GridColor = System.Drawing.Color.Black;
            this.dgvIntentItemDetails.IS_Deleted = false;
            this.dgvIntentItemDetails.Location = new System.Drawing.Point(0, 20);
            this.dgvIntentItemDetails.Name = "dgvIntentItemDetails";
            this.dgvIntentItemDetails.RowHeadersVisible = false;
            this.dgvIntentItemDetails.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvIntentItemDetails.ShowCellErrors = false;
            this.dgvIntentItemDetails.Size = new System.Drawing.Size(729, 395);
            this.dgvIntentItemDetails.TabIndex = 3;
            // 
            // INDD_SR_NO
            // 
            this.INDD_SR_NO.DataPropertyName = "INDD_SR_NO";
            this.INDD_SR_NO.HeaderText = "Sr. No.";
            this.INDD_SR_NO.Name = "INDD_SR_NO";
            this.INDD_SR_NO.ReadOnly = true;
            // 
            // INDD_IND_KEY
            // 
            this.INDD_IND_KEY.DataPropertyName = "INDD_IND_KEY";
            this.INDD_IND_KEY.HeaderText = "INDD_IND_KEY";
            this.INDD_IND_KEY.Name = "INDD_IND_KEY";
            this.INDD_IND_KEY.Visible = false;
            // 
            // INDD_KEY
            // 
            this.INDD_KEY.DataPropertyName = "INDD_KEY";
            this.INDD_KEY.HeaderText = "INDD_KEY";
            this.INDD_KEY.Name = "INDD_KEY";
            this.INDD_KEY.Visible = false;
            // 
            // INDD_ACCEPTED_QTY
            // 
            this.INDD_ACCEPTED_QTY.ColumnFor = ERPControls.ColumnFor.Quantity;
            this.INDD_ACCEPTED_QTY.DataPropertyName = "INDD_ACCEPTED_QTY";
            this.INDD_ACCEPTED_QTY.DataType = ERPControls.ColumnDataType.Decimal;
            dataGridViewCellStyle12.Format = "N2";
            dataGridViewCellStyle12.NullValue = "0.00";
            this.INDD_ACCEPTED_QTY.DefaultCellStyle = dataGridViewCellStyle12;
            this.INDD_ACCEPTED_QTY.HeaderText = "Accepted Qty";
            this.INDD_ACCEPTED_QTY.IsFormatApply = ERPControls.IsFormatApply.Yes;
            this.INDD_ACCEPTED_QTY.Name = "INDD_ACCEPTED_QTY";
            this.INDD_ACCEPTED_QTY.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.INDD_ACCEPTED_QTY.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.INDD_ACCEPTED_QTY.Visible = false;
            // 
            // INDS_DATE
            // 
            this.INDS_DATE.DataPropertyName = "INDS_DATE";
            this.INDS_DATE.HeaderText = "INDS_DATE";
            this.INDS_DATE.Name = "INDS_DATE";
            this.INDS_DATE.Visible = false;
            // 
            // ITM_LEAD_TIME
            // 
            this.ITM_LEAD_TIME.DataPropertyName = "ITM_LEAD_TIME";
            this.ITM_LEAD_TIME.HeaderText = "ITM_LEAD_TIME";
            this.ITM_LEAD_TIME.Name = "ITM_LEAD_TIME";
            this.ITM_LEAD_TIME.ReadOnly = true;
            this.ITM_LEAD_TIME.Visible = false;
            // 
            // INDD_ITM_ID
            // 
            this.INDD_ITM_ID.DataPropertyName = "INDD_ITM_ID";
            this.INDD_ITM_ID.HeaderText = "ItemId";
            this.INDD_ITM_ID.Name = "INDD_ITM_ID";
            this.INDD_ITM_ID.ReadOnly = true;
            this.INDD_ITM_ID.Visible = false;
            // 
            // cmbcode
            // 
            this.cmbcode.DataPropertyName = "INDD_ITM_CODE";
            dataGridViewCellStyle13.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbcode.DefaultCellStyle = dataGridViewCellStyle13;
            this.cmbcode.HeaderText = "Drug Code";
            this.cmbcode.Name = "cmbcode";
            this.cmbcode.ReadOnly = true;
            this.cmbcode.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cmbcode.Width = 150;
            // 
            // cmbDesc
            // 
            this.cmbDesc.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.cmbDesc.DataPropertyName = "INDD_ITM_NAME";
            dataGridViewCellStyle14.BackColor = System.Drawing.Color.White;
            this.cmbDesc.DefaultCellStyle = dataGridViewCellStyle14;
            this.cmbDesc.HeaderText = "Drug Name";
            this.cmbDesc.MinimumWidth = 150;
            this.cmbDesc.Name = "cmbDesc";
            this.cmbDesc.ReadOnly = true;
            this.cmbDesc.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // UOM_Name
            // 
            this.UOM_Name.DataPropertyName = "UOM_Name";
            this.UOM_Name.HeaderText = "UOM";
            this.UOM_Name.Name = "UOM_Name";
            this.UOM_Name.ReadOnly = true;
            // 
            // INDD_UOM
            // 
            this.INDD_UOM.DataPropertyName = "Indd_Uom";
            this.INDD_UOM.HeaderText = "UOM ID";
            this.INDD_UOM.Name = "INDD_UOM";
            this.INDD_UOM.ReadOnly = true;
            this.INDD_UOM.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.INDD_UOM.Visible = false;
            // 
            // INDD_CUR_STK
            // 
            this.INDD_CUR_STK.ColumnFor = ERPControls.ColumnFor.Quantity;
            this.INDD_CUR_STK.DataPropertyName = "INDD_CUR_STK";
            this.INDD_CUR_STK.DataType = ERPControls.ColumnDataType.Decimal;
            dataGridViewCellStyle15.Format = "N2";
            dataGridViewCellStyle15.NullValue = "0.00";
            this.INDD_CUR_STK.DefaultCellStyle = dataGridViewCellStyle15;
            this.INDD_CUR_STK.HeaderText = "Stock";
            this.INDD_CUR_STK.IsFormatApply = ERPControls.IsFormatApply.Yes;
            this.INDD_CUR_STK.Name = "INDD_CUR_STK";
            this.INDD_CUR_STK.ReadOnly = true;
            this.INDD_CUR_STK.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.INDD_CUR_STK.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // INDD_QTY
            // 
            this.INDD_QTY.ColumnFor = ERPControls.ColumnFor.Quantity;
            this.INDD_QTY.DataPropertyName = "INDD_QTY";
            this.INDD_QTY.DataType = ERPControls.ColumnDataType.Decimal;
            dataGridViewCellStyle16.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle16.Format = "N2";
            dataGridViewCellStyle16.NullValue = "0.00";
            this.INDD_QTY.DefaultCellStyle = dataGridViewCellStyle16;
            this.INDD_QTY.HeaderText = "Indent Qty";
            this.INDD_QTY.IsFormatApply = ERPControls.IsFormatApply.Yes;
            this.INDD_QTY.Name = "INDD_QTY";
            this.INDD_QTY.ReadOnly = true;
            this.INDD_QTY.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.INDD_QTY.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // INDD_LEAD_TIME
            // 
            this.INDD_LEAD_TIME.DataPropertyName = "INDD_LEAD_TIME";
            this.INDD_LEAD_TIME.HeaderText = "Lead Time";
            this.INDD_LEAD_TIME.Name = "INDD_LEAD_TIME";
            this.INDD_LEAD_TIME.ReadOnly = true;
            this.INDD_LEAD_TIME.Width = 80;
            // 
            // IND_OLD_QTY
            // 
            this.IND_OLD_QTY.ColumnFor = ERPControls.ColumnFor.Quantity;
            this.IND_OLD_QTY.DataType = ERPControls.ColumnDataType.Decimal;
            dataGridViewCellStyle17.Format = "N2";
            dataGridViewCellStyle17.NullValue = "0.00";
            this.IND_OLD_QTY.DefaultCellStyle = dataGridViewCellStyle17;
            this.IND_OLD_QTY.HeaderText = "OLD QTY";
            this.IND_OLD_QTY.IsFormatApply = ERPControls.IsFormatApply.Yes;
            this.IND_OLD_QTY.Name = "IND_OLD_QTY";
            this.IND_OLD_QTY.ReadOnly = true;
            this.IND_OLD_QTY.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.IND_OLD_QTY.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.IND_OLD_QTY.Visible = false;
            // 
            // frmApprovalItemDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(741, 455);
            this.Controls.Add(this.PnlPopup);
            this.Name = "frmApprovalItemDetail";
            this.Padding = new System.Windows.Forms.Padding(5, 33, 5, 5);
            this.Text = "Approval Item Detail";
            this.Load += new System.EventHandler(this.frmApprovalItemDetail_Load);
            this.Controls.SetChildIndex(this.PnlPopup, 0);
            this.PnlPopup.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvPoItemDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvIntentItemDetails)).EndInit();
            this.ResumeLayout(false);

        }

        private ERPControls.ePanelOnlyCaption PnlPopup;
        private ERPControls.eTransactionDataGridView dgvPoItemDetails;
        private System.Windows.Forms.DataGridViewTextBoxColumn Pi_PiQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn Pi_ShortCloseQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn PI_SR_NO;
        private System.Windows.Forms.DataGridViewTextBoxColumn PI_PO_KEY;
        private System.Windows.Forms.DataGridViewTextBoxColumn PI_ITEM_ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn PI_KEY;
        private System.Windows.Forms.DataGridViewTextBoxColumn PI_INDD_KEY;
        private System.Windows.Forms.DataGridViewTextBoxColumn PI_ITEM_CODE;
        private System.Windows.Forms.DataGridViewTextBoxColumn PI_IND_SR_NO;
        private System.Windows.Forms.DataGridViewTextBoxColumn PI_IND_KEY;
        private System.Windows.Forms.DataGridViewTextBoxColumn PI_ITEM_DESC;
        private System.Windows.Forms.DataGridViewTextBoxColumn MM_ManufactureBy;
        private System.Windows.Forms.DataGridViewTextBoxColumn MM_MarketingBy;
        private System.Windows.Forms.DataGridViewTextBoxColumn PI_IND_NO;
        private System.Windows.Forms.DataGridViewTextBoxColumn PI_UOM_ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn UOM_CODE;
        private ERPControls.eDataGridViewTextBoxColumn PI_QTY;
        private ERPControls.eDataGridViewTextBoxColumn PI_RATE;
        private ERPControls.eDataGridViewTextBoxColumn PI_DISC;
        private ERPControls.eDataGridViewTextBoxColumn PI_DISC_AMT;
        private ERPControls.eDataGridViewTextBoxColumn PI_AMT;
        private ERPControls.eDataGridViewTextBoxColumn Pi_Tax_Amount;
        private ERPControls.eDataGridViewTextBoxColumn PI_Net_Amt;
        private ERPControls.eDataGridViewTextBoxColumn PI_INDD_QTY;
        private System.Windows.Forms.DataGridViewTextBoxColumn PO_OBJ;
        private ERPControls.eTransactionDataGridView dgvIntentItemDetails;
        private System.Windows.Forms.DataGridViewTextBoxColumn INDD_SR_NO;
        private System.Windows.Forms.DataGridViewTextBoxColumn INDD_IND_KEY;
        private System.Windows.Forms.DataGridViewTextBoxColumn INDD_KEY;
        private ERPControls.eDataGridViewTextBoxColumn INDD_ACCEPTED_QTY;
        private System.Windows.Forms.DataGridViewTextBoxColumn INDS_DATE;
        private System.Windows.Forms.DataGridViewTextBoxColumn ITM_LEAD_TIME;
        private System.Windows.Forms.DataGridViewTextBoxColumn INDD_ITM_ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn cmbcode;
        private System.Windows.Forms.DataGridViewTextBoxColumn cmbDesc;
        private System.Windows.Forms.DataGridViewTextBoxColumn UOM_Name;
        private System.Windows.Forms.DataGridViewTextBoxColumn INDD_UOM;
        private ERPControls.eDataGridViewTextBoxColumn INDD_CUR_STK;
        private ERPControls.eDataGridViewTextBoxColumn INDD_QTY;
        private System.Windows.Forms.DataGridViewTextBoxColumn INDD_LEAD_TIME;
        private ERPControls.eDataGridViewTextBoxColumn IND_OLD_QTY;
    }
}
