namespace Pos.Ui.Master
{
    partial class frmStockTransfer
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmStockTransfer));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.txtItemSearch = new ERPControls.eTextBox();
            this.eNormalPanel1 = new ERPControls.eNormalPanel();
            this.eNormalPanel2 = new ERPControls.eNormalPanel();
            this.btnClear = new ERPControls.btnClear();
            this.txtId = new ERPControls.eTextBox();
            this.btnBack = new ERPControls.btnBack();
            this.btnSave = new ERPControls.btnSave();
            this.panel1 = new System.Windows.Forms.Panel();
            this.dgvStockTransfer = new ERPControls.eTransactionDataGridView();
            this.SrNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Stk_MmId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Mm_Code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Mm_Name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Stk_BatchNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Mm_FromLocation = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Stk_SalesQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TransferQty = new ERPControls.eDataGridViewTextBoxColumn();
            this.Mm_FromLocationId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Mm_ToLocation = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.Stk_SalesRate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Stk_SalesUom = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Stk_LmId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Stk_Mrp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Stk_PurchaseQty = new ERPControls.eDataGridViewTextBoxColumn();
            this.Stk_PurchaseUom = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Stk_PurchaseRate = new ERPControls.eDataGridViewTextBoxColumn();
            this.Stk_MnfDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Stk_ExpDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.eNormalPanel1.SuspendLayout();
            this.eNormalPanel2.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvStockTransfer)).BeginInit();
            this.SuspendLayout();
            // 
            // txtItemSearch
            // 
            this.txtItemSearch.BackColor = System.Drawing.Color.White;
            this.txtItemSearch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtItemSearch.CharacterCasing = ERPControls.eTextBox.enmCharacterCasing.Normal;
            this.txtItemSearch.DataType = ERPControls.eTextBox.enmDataType.AlphaNumeric;
            this.txtItemSearch.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.txtItemSearch.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.txtItemSearch.handleKey = false;
            this.txtItemSearch.IsRequired = false;
            this.txtItemSearch.Location = new System.Drawing.Point(21, 3);
            this.txtItemSearch.Name = "txtItemSearch";
            this.txtItemSearch.RoundOff = false;
            this.txtItemSearch.Size = new System.Drawing.Size(801, 23);
            this.txtItemSearch.TabIndex = 0;
            this.txtItemSearch.Visible = false;
            this.txtItemSearch.WatermarkText = null;
            this.txtItemSearch.TextChanged += new System.EventHandler(this.txtItemSearch_TextChanged);
            // 
            // eNormalPanel1
            // 
            this.eNormalPanel1.BackColor = System.Drawing.Color.White;
            this.eNormalPanel1.Controls.Add(this.txtItemSearch);
            this.eNormalPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.eNormalPanel1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.eNormalPanel1.Location = new System.Drawing.Point(4, 33);
            this.eNormalPanel1.Name = "eNormalPanel1";
            this.eNormalPanel1.Size = new System.Drawing.Size(1028, 28);
            this.eNormalPanel1.TabIndex = 4;
            this.eNormalPanel1.Visible = false;
            // 
            // eNormalPanel2
            // 
            this.eNormalPanel2.BackColor = System.Drawing.Color.White;
            this.eNormalPanel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.eNormalPanel2.Controls.Add(this.btnClear);
            this.eNormalPanel2.Controls.Add(this.txtId);
            this.eNormalPanel2.Controls.Add(this.btnBack);
            this.eNormalPanel2.Controls.Add(this.btnSave);
            this.eNormalPanel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.eNormalPanel2.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.eNormalPanel2.Location = new System.Drawing.Point(4, 561);
            this.eNormalPanel2.Name = "eNormalPanel2";
            this.eNormalPanel2.Size = new System.Drawing.Size(1028, 46);
            this.eNormalPanel2.TabIndex = 1;
            // 
            // btnClear
            // 
            this.btnClear.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnClear.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnClear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClear.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.btnClear.Image = ((System.Drawing.Image)(resources.GetObject("btnClear.Image")));
            this.btnClear.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClear.Location = new System.Drawing.Point(567, 9);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(94, 27);
            this.btnClear.TabIndex = 3;
            this.btnClear.Text = "&Clear";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Visible = false;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // txtId
            // 
            this.txtId.BackColor = System.Drawing.Color.White;
            this.txtId.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtId.CharacterCasing = ERPControls.eTextBox.enmCharacterCasing.Normal;
            this.txtId.DataType = ERPControls.eTextBox.enmDataType.AlphaNumeric;
            this.txtId.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.txtId.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.txtId.handleKey = false;
            this.txtId.IsRequired = false;
            this.txtId.Location = new System.Drawing.Point(7, 17);
            this.txtId.Name = "txtId";
            this.txtId.RoundOff = false;
            this.txtId.Size = new System.Drawing.Size(21, 21);
            this.txtId.TabIndex = 3;
            this.txtId.Visible = false;
            this.txtId.WatermarkText = null;
            // 
            // btnBack
            // 
            this.btnBack.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnBack.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnBack.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBack.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.btnBack.Image = ((System.Drawing.Image)(resources.GetObject("btnBack.Image")));
            this.btnBack.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBack.Location = new System.Drawing.Point(466, 9);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new System.Drawing.Size(94, 27);
            this.btnBack.TabIndex = 1;
            this.btnBack.Text = "&Back";
            this.btnBack.UseVisualStyleBackColor = true;
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnSave.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSave.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.Location = new System.Drawing.Point(365, 9);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(94, 27);
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "&Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.dgvStockTransfer);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(4, 61);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1028, 500);
            this.panel1.TabIndex = 6;
            // 
            // dgvStockTransfer
            // 
            this.dgvStockTransfer.AllowUserToAddRows = false;
            this.dgvStockTransfer.BackgroundColor = System.Drawing.Color.White;
            this.dgvStockTransfer.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 9F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvStockTransfer.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvStockTransfer.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvStockTransfer.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.SrNo,
            this.Stk_MmId,
            this.Mm_Code,
            this.Mm_Name,
            this.Stk_BatchNo,
            this.Mm_FromLocation,
            this.Stk_SalesQty,
            this.TransferQty,
            this.Mm_FromLocationId,
            this.Mm_ToLocation,
            this.Stk_SalesRate,
            this.Stk_SalesUom,
            this.Stk_LmId,
            this.Stk_Mrp,
            this.Stk_PurchaseQty,
            this.Stk_PurchaseUom,
            this.Stk_PurchaseRate,
            this.Stk_MnfDate,
            this.Stk_ExpDate});
            this.dgvStockTransfer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvStockTransfer.EnableHeadersVisualStyles = false;
            this.dgvStockTransfer.GridColor = System.Drawing.Color.Black;
            this.dgvStockTransfer.IS_Deleted = true;
            this.dgvStockTransfer.Location = new System.Drawing.Point(0, 0);
            this.dgvStockTransfer.Name = "dgvStockTransfer";
            this.dgvStockTransfer.Size = new System.Drawing.Size(1028, 500);
            this.dgvStockTransfer.TabIndex = 0;
            this.dgvStockTransfer.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvStockTransfer_CellEndEdit_1);
            this.dgvStockTransfer.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgvStockTransfer_DataError);
            this.dgvStockTransfer.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.dgvStockTransfer_RowsAdded);
            // 
            // SrNo
            // 
            this.SrNo.DataPropertyName = "SrNo";
            this.SrNo.HeaderText = "SrNo";
            this.SrNo.Name = "SrNo";
            this.SrNo.ReadOnly = true;
            this.SrNo.Width = 60;
            // 
            // Stk_MmId
            // 
            this.Stk_MmId.DataPropertyName = "Stk_MmId";
            this.Stk_MmId.HeaderText = "Stk_MmId";
            this.Stk_MmId.Name = "Stk_MmId";
            this.Stk_MmId.ReadOnly = true;
            this.Stk_MmId.Visible = false;
            // 
            // Mm_Code
            // 
            this.Mm_Code.DataPropertyName = "Mm_Code";
            this.Mm_Code.HeaderText = "Drug Code";
            this.Mm_Code.Name = "Mm_Code";
            this.Mm_Code.ReadOnly = true;
            // 
            // Mm_Name
            // 
            this.Mm_Name.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Mm_Name.DataPropertyName = "Mm_Name";
            this.Mm_Name.HeaderText = "Drug Name";
            this.Mm_Name.MinimumWidth = 150;
            this.Mm_Name.Name = "Mm_Name";
            this.Mm_Name.ReadOnly = true;
            // 
            // Stk_BatchNo
            // 
            this.Stk_BatchNo.DataPropertyName = "Stk_BatchNo";
            this.Stk_BatchNo.HeaderText = "BatchNo";
            this.Stk_BatchNo.Name = "Stk_BatchNo";
            this.Stk_BatchNo.ReadOnly = true;
            // 
            // Mm_FromLocation
            // 
            this.Mm_FromLocation.DataPropertyName = "Mm_FromLocation";
            this.Mm_FromLocation.HeaderText = "From Loc.";
            this.Mm_FromLocation.Name = "Mm_FromLocation";
            this.Mm_FromLocation.ReadOnly = true;
            this.Mm_FromLocation.Width = 150;
            // 
            // Stk_SalesQty
            // 
            this.Stk_SalesQty.DataPropertyName = "Stk_SalesQty";
            this.Stk_SalesQty.HeaderText = "Available Qty";
            this.Stk_SalesQty.Name = "Stk_SalesQty";
            this.Stk_SalesQty.ReadOnly = true;
            // 
            // TransferQty
            // 
            this.TransferQty.ColumnFor = ERPControls.ColumnFor.None;
            this.TransferQty.DataPropertyName = "TransferQty";
            this.TransferQty.DataType = ERPControls.ColumnDataType.Integer;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.TransferQty.DefaultCellStyle = dataGridViewCellStyle2;
            this.TransferQty.HeaderText = "TransferQty";
            this.TransferQty.IsFormatApply = ERPControls.IsFormatApply.No;
            this.TransferQty.Name = "TransferQty";
            this.TransferQty.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.TransferQty.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // Mm_FromLocationId
            // 
            this.Mm_FromLocationId.DataPropertyName = "Mm_FromLocationId";
            this.Mm_FromLocationId.HeaderText = "Mm_FromLocationId";
            this.Mm_FromLocationId.Name = "Mm_FromLocationId";
            this.Mm_FromLocationId.ReadOnly = true;
            this.Mm_FromLocationId.Visible = false;
            // 
            // Mm_ToLocation
            // 
            this.Mm_ToLocation.DataPropertyName = "Mm_ToLocation";
            this.Mm_ToLocation.HeaderText = "To Location";
            this.Mm_ToLocation.Name = "Mm_ToLocation";
            this.Mm_ToLocation.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Mm_ToLocation.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Mm_ToLocation.Width = 150;
            // 
            // Stk_SalesRate
            // 
            this.Stk_SalesRate.DataPropertyName = "Stk_SalesRate";
            this.Stk_SalesRate.HeaderText = "Stk_SalesRate";
            this.Stk_SalesRate.Name = "Stk_SalesRate";
            this.Stk_SalesRate.ReadOnly = true;
            this.Stk_SalesRate.Visible = false;
            // 
            // Stk_SalesUom
            // 
            this.Stk_SalesUom.DataPropertyName = "Stk_SalesUom";
            this.Stk_SalesUom.HeaderText = "Stk_SalesUom";
            this.Stk_SalesUom.Name = "Stk_SalesUom";
            this.Stk_SalesUom.ReadOnly = true;
            this.Stk_SalesUom.Visible = false;
            // 
            // Stk_LmId
            // 
            this.Stk_LmId.DataPropertyName = "Stk_LmId";
            this.Stk_LmId.HeaderText = "Stk_LmId";
            this.Stk_LmId.Name = "Stk_LmId";
            this.Stk_LmId.ReadOnly = true;
            this.Stk_LmId.Visible = false;
            // 
            // Stk_Mrp
            // 
            this.Stk_Mrp.DataPropertyName = "Stk_Mrp";
            this.Stk_Mrp.HeaderText = "Stk_Mrp";
            this.Stk_Mrp.Name = "Stk_Mrp";
            this.Stk_Mrp.ReadOnly = true;
            this.Stk_Mrp.Visible = false;
            // 
            // Stk_PurchaseQty
            // 
            this.Stk_PurchaseQty.ColumnFor = ERPControls.ColumnFor.Qty;
            this.Stk_PurchaseQty.DataPropertyName = "Stk_PurchaseQty";
            this.Stk_PurchaseQty.DataType = ERPControls.ColumnDataType.Decimal;
            this.Stk_PurchaseQty.HeaderText = "Stk_PurchaseQty";
            this.Stk_PurchaseQty.IsFormatApply = ERPControls.IsFormatApply.Yes;
            this.Stk_PurchaseQty.Name = "Stk_PurchaseQty";
            this.Stk_PurchaseQty.ReadOnly = true;
            this.Stk_PurchaseQty.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Stk_PurchaseQty.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Stk_PurchaseQty.Visible = false;
            // 
            // Stk_PurchaseUom
            // 
            this.Stk_PurchaseUom.DataPropertyName = "Stk_PurchaseUom";
            this.Stk_PurchaseUom.HeaderText = "Stk_PurchaseUom";
            this.Stk_PurchaseUom.Name = "Stk_PurchaseUom";
            this.Stk_PurchaseUom.ReadOnly = true;
            this.Stk_PurchaseUom.Visible = false;
            // 
            // Stk_PurchaseRate
            // 
            this.Stk_PurchaseRate.ColumnFor = ERPControls.ColumnFor.Rate;
            this.Stk_PurchaseRate.DataPropertyName = "Stk_PurchaseRate";
            this.Stk_PurchaseRate.DataType = ERPControls.ColumnDataType.Decimal;
            this.Stk_PurchaseRate.HeaderText = "Stk_PurchaseRate";
            this.Stk_PurchaseRate.IsFormatApply = ERPControls.IsFormatApply.Yes;
            this.Stk_PurchaseRate.Name = "Stk_PurchaseRate";
            this.Stk_PurchaseRate.ReadOnly = true;
            this.Stk_PurchaseRate.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Stk_PurchaseRate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Stk_PurchaseRate.Visible = false;
            // 
            // Stk_MnfDate
            // 
            this.Stk_MnfDate.DataPropertyName = "Stk_MnfDate";
            this.Stk_MnfDate.HeaderText = "Stk_MnfDate";
            this.Stk_MnfDate.Name = "Stk_MnfDate";
            this.Stk_MnfDate.ReadOnly = true;
            this.Stk_MnfDate.Visible = false;
            // 
            // Stk_ExpDate
            // 
            this.Stk_ExpDate.DataPropertyName = "Stk_ExpDate";
            this.Stk_ExpDate.HeaderText = "Stk_ExpDate";
            this.Stk_ExpDate.Name = "Stk_ExpDate";
            this.Stk_ExpDate.ReadOnly = true;
            this.Stk_ExpDate.Visible = false;
            // 
            // frmStockTransfer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1036, 612);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.eNormalPanel2);
            this.Controls.Add(this.eNormalPanel1);
            this.Name = "frmStockTransfer";
            this.Padding = new System.Windows.Forms.Padding(4, 33, 4, 5);
            this.Text = "Stock Transfer";
            this.Load += new System.EventHandler(this.frmStockTranfer_Load);
            this.Controls.SetChildIndex(this.eNormalPanel1, 0);
            this.Controls.SetChildIndex(this.eNormalPanel2, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.eNormalPanel1.ResumeLayout(false);
            this.eNormalPanel1.PerformLayout();
            this.eNormalPanel2.ResumeLayout(false);
            this.eNormalPanel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvStockTransfer)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private ERPControls.eTextBox txtItemSearch;
        private ERPControls.eNormalPanel eNormalPanel1;
        private ERPControls.eNormalPanel eNormalPanel2;
        private ERPControls.btnClear btnClear;
        private ERPControls.eTextBox txtId;
        private ERPControls.btnBack btnBack;
        private ERPControls.btnSave btnSave;
        private System.Windows.Forms.Panel panel1;
        private ERPControls.eTransactionDataGridView dgvStockTransfer;
        private System.Windows.Forms.DataGridViewTextBoxColumn SrNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn Stk_MmId;
        private System.Windows.Forms.DataGridViewTextBoxColumn Mm_Code;
        private System.Windows.Forms.DataGridViewTextBoxColumn Mm_Name;
        private System.Windows.Forms.DataGridViewTextBoxColumn Stk_BatchNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn Mm_FromLocation;
        private System.Windows.Forms.DataGridViewTextBoxColumn Stk_SalesQty;
        private ERPControls.eDataGridViewTextBoxColumn TransferQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn Mm_FromLocationId;
        private System.Windows.Forms.DataGridViewComboBoxColumn Mm_ToLocation;
        private System.Windows.Forms.DataGridViewTextBoxColumn Stk_SalesRate;
        private System.Windows.Forms.DataGridViewTextBoxColumn Stk_SalesUom;
        private System.Windows.Forms.DataGridViewTextBoxColumn Stk_LmId;
        private System.Windows.Forms.DataGridViewTextBoxColumn Stk_Mrp;
        private ERPControls.eDataGridViewTextBoxColumn Stk_PurchaseQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn Stk_PurchaseUom;
        private ERPControls.eDataGridViewTextBoxColumn Stk_PurchaseRate;
        private System.Windows.Forms.DataGridViewTextBoxColumn Stk_MnfDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn Stk_ExpDate;
    }
}
