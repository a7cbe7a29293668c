namespace Pos.Ui.Master.CommonHelp
{
    partial class frmStockHelp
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmStockHelp));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.eNormalPanel1 = new ERPControls.eNormalPanel();
            this.txtsearch = new ERPControls.eTextBox();
            this.eLabel1 = new ERPControls.eLabel();
            this.label1 = new System.Windows.Forms.Label();
            this.eNormalPanel2 = new ERPControls.eNormalPanel();
            this.btnBack1 = new ERPControls.btnBack();
            this.btnOk1 = new ERPControls.btnOk();
            this.dgvStockAdjust = new ERPControls.eTransactionDataGridView();
            this.Stk_MmId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chk = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Mm_Code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Mm_Name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Stk_BatchNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Mm_FromLocation = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Stk_SalesQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Mm_FromLocationId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Stk_SalesRate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Stk_SalesUom = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Stk_LmId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Stk_Mrp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Stk_PurchaseQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Stk_PurchaseUom = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Stk_PurchaseRate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Stk_MnfDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Stk_ExpDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.eNormalPanel1.SuspendLayout();
            this.eNormalPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvStockAdjust)).BeginInit();
            this.SuspendLayout();
            // 
            // eNormalPanel1
            // 
            this.eNormalPanel1.BackColor = System.Drawing.Color.White;
            this.eNormalPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.eNormalPanel1.Controls.Add(this.txtsearch);
            this.eNormalPanel1.Controls.Add(this.eLabel1);
            this.eNormalPanel1.Controls.Add(this.label1);
            this.eNormalPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.eNormalPanel1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.eNormalPanel1.Location = new System.Drawing.Point(3, 31);
            this.eNormalPanel1.Name = "eNormalPanel1";
            this.eNormalPanel1.Size = new System.Drawing.Size(750, 25);
            this.eNormalPanel1.TabIndex = 15;
            // 
            // txtsearch
            // 
            this.txtsearch.BackColor = System.Drawing.Color.White;
            this.txtsearch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtsearch.CharacterCasing = ERPControls.eTextBox.enmCharacterCasing.Normal;
            this.txtsearch.DataType = ERPControls.eTextBox.enmDataType.Normal;
            this.txtsearch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtsearch.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtsearch.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.txtsearch.handleKey = false;
            this.txtsearch.IsRequired = false;
            this.txtsearch.Location = new System.Drawing.Point(54, 0);
            this.txtsearch.Name = "txtsearch";
            this.txtsearch.Size = new System.Drawing.Size(694, 23);
            this.txtsearch.TabIndex = 2;
            this.txtsearch.WatermarkText = null;
            this.txtsearch.TextChanged += new System.EventHandler(this.txtsearch_TextChanged);
            this.txtsearch.Validated += new System.EventHandler(this.txtsearch_Validated);
            // 
            // eLabel1
            // 
            this.eLabel1.AutoSize = true;
            this.eLabel1.BackColor = System.Drawing.Color.Transparent;
            this.eLabel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.eLabel1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.eLabel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.eLabel1.Location = new System.Drawing.Point(0, 0);
            this.eLabel1.Name = "eLabel1";
            this.eLabel1.Size = new System.Drawing.Size(54, 15);
            this.eLabel1.TabIndex = 1;
            this.eLabel1.Text = "Search  :";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(0, 15);
            this.label1.TabIndex = 0;
            // 
            // eNormalPanel2
            // 
            this.eNormalPanel2.BackColor = System.Drawing.Color.White;
            this.eNormalPanel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.eNormalPanel2.Controls.Add(this.btnBack1);
            this.eNormalPanel2.Controls.Add(this.btnOk1);
            this.eNormalPanel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.eNormalPanel2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.eNormalPanel2.Location = new System.Drawing.Point(3, 533);
            this.eNormalPanel2.Name = "eNormalPanel2";
            this.eNormalPanel2.Size = new System.Drawing.Size(750, 39);
            this.eNormalPanel2.TabIndex = 14;
            // 
            // btnBack1
            // 
            this.btnBack1.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnBack1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBack1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBack1.Image = ((System.Drawing.Image)(resources.GetObject("btnBack1.Image")));
            this.btnBack1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBack1.Location = new System.Drawing.Point(378, 6);
            this.btnBack1.Name = "btnBack1";
            this.btnBack1.Size = new System.Drawing.Size(75, 27);
            this.btnBack1.TabIndex = 1;
            this.btnBack1.Text = " Back";
            this.btnBack1.UseVisualStyleBackColor = true;
            // 
            // btnOk1
            // 
            this.btnOk1.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnOk1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOk1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOk1.Image = ((System.Drawing.Image)(resources.GetObject("btnOk1.Image")));
            this.btnOk1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnOk1.Location = new System.Drawing.Point(284, 6);
            this.btnOk1.Name = "btnOk1";
            this.btnOk1.Size = new System.Drawing.Size(75, 27);
            this.btnOk1.TabIndex = 0;
            this.btnOk1.Text = "  Ok";
            this.btnOk1.UseVisualStyleBackColor = true;
            this.btnOk1.Click += new System.EventHandler(this.btnOk1_Click);
            // 
            // dgvStockAdjust
            // 
            this.dgvStockAdjust.AllowUserToAddRows = false;
            this.dgvStockAdjust.BackgroundColor = System.Drawing.Color.White;
            this.dgvStockAdjust.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvStockAdjust.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvStockAdjust.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvStockAdjust.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Stk_MmId,
            this.chk,
            this.Mm_Code,
            this.Mm_Name,
            this.Stk_BatchNo,
            this.Mm_FromLocation,
            this.Stk_SalesQty,
            this.Mm_FromLocationId,
            this.Stk_SalesRate,
            this.Stk_SalesUom,
            this.Stk_LmId,
            this.Stk_Mrp,
            this.Stk_PurchaseQty,
            this.Stk_PurchaseUom,
            this.Stk_PurchaseRate,
            this.Stk_MnfDate,
            this.Stk_ExpDate});
            this.dgvStockAdjust.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvStockAdjust.EnableHeadersVisualStyles = false;
            this.dgvStockAdjust.GridColor = System.Drawing.Color.Black;
            this.dgvStockAdjust.IS_Deleted = true;
            this.dgvStockAdjust.Location = new System.Drawing.Point(3, 56);
            this.dgvStockAdjust.Name = "dgvStockAdjust";
            this.dgvStockAdjust.RowHeadersWidth = 10;
            this.dgvStockAdjust.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvStockAdjust.Size = new System.Drawing.Size(750, 477);
            this.dgvStockAdjust.TabIndex = 16;
            this.dgvStockAdjust.VirtualMode = true;
            // 
            // Stk_MmId
            // 
            this.Stk_MmId.DataPropertyName = "Stk_MmId";
            this.Stk_MmId.HeaderText = "Mm_Id";
            this.Stk_MmId.Name = "Stk_MmId";
            this.Stk_MmId.Visible = false;
            // 
            // chk
            // 
            this.chk.DataPropertyName = "chk";
            this.chk.HeaderText = "chk";
            this.chk.Name = "chk";
            this.chk.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.chk.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.chk.Width = 40;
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
            this.Mm_Name.Name = "Mm_Name";
            this.Mm_Name.ReadOnly = true;
            // 
            // Stk_BatchNo
            // 
            this.Stk_BatchNo.DataPropertyName = "Stk_BatchNo";
            this.Stk_BatchNo.HeaderText = "BatchNo";
            this.Stk_BatchNo.Name = "Stk_BatchNo";
            this.Stk_BatchNo.ReadOnly = true;
            this.Stk_BatchNo.Width = 80;
            // 
            // Mm_FromLocation
            // 
            this.Mm_FromLocation.DataPropertyName = "Mm_FromLocation";
            this.Mm_FromLocation.HeaderText = "Location";
            this.Mm_FromLocation.Name = "Mm_FromLocation";
            this.Mm_FromLocation.ReadOnly = true;
            // 
            // Stk_SalesQty
            // 
            this.Stk_SalesQty.DataPropertyName = "Stk_SalesQty";
            this.Stk_SalesQty.HeaderText = "Stock";
            this.Stk_SalesQty.Name = "Stk_SalesQty";
            this.Stk_SalesQty.ReadOnly = true;
            this.Stk_SalesQty.Width = 80;
            // 
            // Mm_FromLocationId
            // 
            this.Mm_FromLocationId.DataPropertyName = "Mm_FromLocationId";
            this.Mm_FromLocationId.HeaderText = "Mm_FromLocationId";
            this.Mm_FromLocationId.Name = "Mm_FromLocationId";
            this.Mm_FromLocationId.ReadOnly = true;
            this.Mm_FromLocationId.Visible = false;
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
            this.Stk_PurchaseQty.DataPropertyName = "Stk_PurchaseQty";
            this.Stk_PurchaseQty.HeaderText = "Stk_PurchaseQty";
            this.Stk_PurchaseQty.Name = "Stk_PurchaseQty";
            this.Stk_PurchaseQty.ReadOnly = true;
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
            this.Stk_PurchaseRate.DataPropertyName = "Stk_PurchaseRate";
            this.Stk_PurchaseRate.HeaderText = "Stk_PurchaseRate";
            this.Stk_PurchaseRate.Name = "Stk_PurchaseRate";
            this.Stk_PurchaseRate.ReadOnly = true;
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
            // frmStockHelp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(756, 575);
            this.Controls.Add(this.dgvStockAdjust);
            this.Controls.Add(this.eNormalPanel1);
            this.Controls.Add(this.eNormalPanel2);
            this.Name = "frmStockHelp";
            this.Padding = new System.Windows.Forms.Padding(3, 31, 3, 3);
            this.Text = "Stock Help";
            this.Load += new System.EventHandler(this.frmPacketSizeHelp_Load);
            this.Controls.SetChildIndex(this.eNormalPanel2, 0);
            this.Controls.SetChildIndex(this.eNormalPanel1, 0);
            this.Controls.SetChildIndex(this.dgvStockAdjust, 0);
            this.eNormalPanel1.ResumeLayout(false);
            this.eNormalPanel1.PerformLayout();
            this.eNormalPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvStockAdjust)).EndInit();
            this.ResumeLayout(false);

        }

        private ERPControls.eNormalPanel eNormalPanel1;
        private ERPControls.eTextBox txtsearch;
        private ERPControls.eLabel eLabel1;
        private System.Windows.Forms.Label label1;
        private ERPControls.eNormalPanel eNormalPanel2;
        private ERPControls.btnBack btnBack1;
        private ERPControls.btnOk btnOk1;
        private ERPControls.eTransactionDataGridView dgvStockAdjust;
        private System.Windows.Forms.DataGridViewTextBoxColumn Stk_MmId;
        private System.Windows.Forms.DataGridViewCheckBoxColumn chk;
        private System.Windows.Forms.DataGridViewTextBoxColumn Mm_Code;
        private System.Windows.Forms.DataGridViewTextBoxColumn Mm_Name;
        private System.Windows.Forms.DataGridViewTextBoxColumn Stk_BatchNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn Mm_FromLocation;
        private System.Windows.Forms.DataGridViewTextBoxColumn Stk_SalesQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn Mm_FromLocationId;
        private System.Windows.Forms.DataGridViewTextBoxColumn Stk_SalesRate;
        private System.Windows.Forms.DataGridViewTextBoxColumn Stk_SalesUom;
        private System.Windows.Forms.DataGridViewTextBoxColumn Stk_LmId;
        private System.Windows.Forms.DataGridViewTextBoxColumn Stk_Mrp;
        private System.Windows.Forms.DataGridViewTextBoxColumn Stk_PurchaseQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn Stk_PurchaseUom;
        private System.Windows.Forms.DataGridViewTextBoxColumn Stk_PurchaseRate;
        private System.Windows.Forms.DataGridViewTextBoxColumn Stk_MnfDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn Stk_ExpDate;
    }
}
