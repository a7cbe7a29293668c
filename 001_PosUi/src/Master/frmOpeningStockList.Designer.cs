namespace Pos.Ui.Master
{
    partial class frmOpeningStockList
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmOpeningStockList));
            this.dgvDetail = new ERPControls.eDataGridView();
            this.Item_Id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Item_Code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Item_Name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Item_Batchno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Item_Stock = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Item_MRP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Item_Rate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Stk_UomId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Item_ExpDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OldStock = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Item_Uom = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PURCHASE_Total = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MRP_Total = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnPrintOriginal = new ERPControls.btnPrint();
            this.lblM = new ERPControls.eLabel();
            this.lblS = new ERPControls.eLabel();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDetail)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvDetail
            // 
            this.dgvDetail.AllowUserToAddRows = false;
            this.dgvDetail.AllowUserToDeleteRows = false;
            this.dgvDetail.AllowUserToOrderColumns = true;
            this.dgvDetail.AllowUserToResizeRows = false;
            this.dgvDetail.BackgroundColor = System.Drawing.Color.White;
            this.dgvDetail.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.LightGray;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvDetail.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvDetail.ColumnHeadersHeight = 25;
            this.dgvDetail.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Item_Id,
            this.Item_Code,
            this.Item_Name,
            this.Item_Batchno,
            this.Item_Stock,
            this.Item_MRP,
            this.Item_Rate,
            this.Stk_UomId,
            this.Item_ExpDate,
            this.OldStock,
            this.Item_Uom,
            this.PURCHASE_Total,
            this.MRP_Total});
            this.dgvDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvDetail.EditOnEnter = false;
            this.dgvDetail.EnableHeadersVisualStyles = false;
            this.dgvDetail.GridColor = System.Drawing.Color.Black;
            this.dgvDetail.Location = new System.Drawing.Point(4, 33);
            this.dgvDetail.MultiSelect = false;
            this.dgvDetail.Name = "dgvDetail";
            this.dgvDetail.ReadOnly = true;
            this.dgvDetail.RowHeadersVisible = false;
            this.dgvDetail.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvDetail.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvDetail.Size = new System.Drawing.Size(1013, 653);
            this.dgvDetail.StandardTab = true;
            this.dgvDetail.TabIndex = 1;
            // 
            // Item_Id
            // 
            this.Item_Id.DataPropertyName = "Stk_MmId";
            this.Item_Id.HeaderText = "Item_Id";
            this.Item_Id.Name = "Item_Id";
            this.Item_Id.ReadOnly = true;
            this.Item_Id.Visible = false;
            // 
            // Item_Code
            // 
            this.Item_Code.DataPropertyName = "Mm_Code";
            this.Item_Code.HeaderText = "Drug Code";
            this.Item_Code.Name = "Item_Code";
            this.Item_Code.ReadOnly = true;
            // 
            // Item_Name
            // 
            this.Item_Name.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Item_Name.DataPropertyName = "Mm_Name";
            this.Item_Name.HeaderText = "Drug Name";
            this.Item_Name.MinimumWidth = 150;
            this.Item_Name.Name = "Item_Name";
            this.Item_Name.ReadOnly = true;
            // 
            // Item_Batchno
            // 
            this.Item_Batchno.DataPropertyName = "Stk_BatchNo";
            this.Item_Batchno.HeaderText = "Batchno";
            this.Item_Batchno.Name = "Item_Batchno";
            this.Item_Batchno.ReadOnly = true;
            // 
            // Item_Stock
            // 
            this.Item_Stock.DataPropertyName = "QTY";
            this.Item_Stock.HeaderText = "Stock";
            this.Item_Stock.Name = "Item_Stock";
            this.Item_Stock.ReadOnly = true;
            // 
            // Item_MRP
            // 
            this.Item_MRP.DataPropertyName = "Stk_Mrp";
            this.Item_MRP.HeaderText = "MRP";
            this.Item_MRP.Name = "Item_MRP";
            this.Item_MRP.ReadOnly = true;
            // 
            // Item_Rate
            // 
            this.Item_Rate.DataPropertyName = "STK_RATE";
            this.Item_Rate.HeaderText = "Rate";
            this.Item_Rate.Name = "Item_Rate";
            this.Item_Rate.ReadOnly = true;
            // 
            // Stk_UomId
            // 
            this.Stk_UomId.DataPropertyName = "Stk_UomId";
            this.Stk_UomId.HeaderText = "Stk_UomId";
            this.Stk_UomId.Name = "Stk_UomId";
            this.Stk_UomId.ReadOnly = true;
            this.Stk_UomId.Visible = false;
            // 
            // Item_ExpDate
            // 
            this.Item_ExpDate.DataPropertyName = "Stk_ExpDate";
            dataGridViewCellStyle2.Format = "MM-yyyy";
            dataGridViewCellStyle2.NullValue = null;
            this.Item_ExpDate.DefaultCellStyle = dataGridViewCellStyle2;
            this.Item_ExpDate.HeaderText = "Exp. Date";
            this.Item_ExpDate.Name = "Item_ExpDate";
            this.Item_ExpDate.ReadOnly = true;
            // 
            // OldStock
            // 
            this.OldStock.DataPropertyName = "OldStock";
            this.OldStock.HeaderText = "OldStock";
            this.OldStock.Name = "OldStock";
            this.OldStock.ReadOnly = true;
            this.OldStock.Visible = false;
            // 
            // Item_Uom
            // 
            this.Item_Uom.DataPropertyName = "Uom_Name";
            this.Item_Uom.HeaderText = "Uom";
            this.Item_Uom.Name = "Item_Uom";
            this.Item_Uom.ReadOnly = true;
            // 
            // PURCHASE_Total
            // 
            this.PURCHASE_Total.DataPropertyName = "PURCHASE_Total";
            this.PURCHASE_Total.HeaderText = "Total Amount";
            this.PURCHASE_Total.Name = "PURCHASE_Total";
            this.PURCHASE_Total.ReadOnly = true;
            // 
            // MRP_Total
            // 
            this.MRP_Total.DataPropertyName = "MRP_Total";
            this.MRP_Total.HeaderText = "Amount(MRP)";
            this.MRP_Total.Name = "MRP_Total";
            this.MRP_Total.ReadOnly = true;
            this.MRP_Total.Visible = false;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnPrintOriginal);
            this.panel1.Controls.Add(this.lblM);
            this.panel1.Controls.Add(this.lblS);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(4, 651);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1013, 35);
            this.panel1.TabIndex = 4;
            // 
            // btnPrintOriginal
            // 
            this.btnPrintOriginal.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnPrintOriginal.Enabled = false;
            this.btnPrintOriginal.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnPrintOriginal.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPrintOriginal.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.btnPrintOriginal.Image = ((System.Drawing.Image)(resources.GetObject("btnPrintOriginal.Image")));
            this.btnPrintOriginal.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPrintOriginal.Location = new System.Drawing.Point(0, 0);
            this.btnPrintOriginal.Name = "btnPrintOriginal";
            this.btnPrintOriginal.Size = new System.Drawing.Size(63, 35);
            this.btnPrintOriginal.TabIndex = 15;
            this.btnPrintOriginal.Text = "Print";
            this.btnPrintOriginal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnPrintOriginal.UseVisualStyleBackColor = true;
            this.btnPrintOriginal.Click += new System.EventHandler(this.btnPrintOriginal_Click);
            // 
            // lblM
            // 
            this.lblM.AutoSize = true;
            this.lblM.BackColor = System.Drawing.Color.Transparent;
            this.lblM.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblM.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblM.Location = new System.Drawing.Point(793, 10);
            this.lblM.Name = "lblM";
            this.lblM.Size = new System.Drawing.Size(102, 15);
            this.lblM.TabIndex = 14;
            this.lblM.Text = "Document Type :";
            // 
            // lblS
            // 
            this.lblS.AutoSize = true;
            this.lblS.BackColor = System.Drawing.Color.Transparent;
            this.lblS.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblS.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblS.Location = new System.Drawing.Point(570, 10);
            this.lblS.Name = "lblS";
            this.lblS.Size = new System.Drawing.Size(102, 15);
            this.lblS.TabIndex = 13;
            this.lblS.Text = "Document Type :";
            // 
            // frmOpeningStockList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1021, 691);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.dgvDetail);
            this.Name = "frmOpeningStockList";
            this.Padding = new System.Windows.Forms.Padding(4, 33, 4, 5);
            this.Text = "Stock Detail";
            this.Load += new System.EventHandler(this.frmOpeningStockList_Load);
            this.Controls.SetChildIndex(this.dgvDetail, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dgvDetail)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private ERPControls.eDataGridView dgvDetail;
        private System.Windows.Forms.DataGridViewTextBoxColumn Item_Id;
        private System.Windows.Forms.DataGridViewTextBoxColumn Item_Code;
        private System.Windows.Forms.DataGridViewTextBoxColumn Item_Name;
        private System.Windows.Forms.DataGridViewTextBoxColumn Item_Batchno;
        private System.Windows.Forms.DataGridViewTextBoxColumn Item_Stock;
        private System.Windows.Forms.DataGridViewTextBoxColumn Item_MRP;
        private System.Windows.Forms.DataGridViewTextBoxColumn Item_Rate;
        private System.Windows.Forms.DataGridViewTextBoxColumn Stk_UomId;
        private System.Windows.Forms.DataGridViewTextBoxColumn Item_ExpDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn OldStock;
        private System.Windows.Forms.DataGridViewTextBoxColumn Item_Uom;
        private System.Windows.Forms.DataGridViewTextBoxColumn PURCHASE_Total;
        private System.Windows.Forms.DataGridViewTextBoxColumn MRP_Total;
        private System.Windows.Forms.Panel panel1;
        private ERPControls.btnPrint btnPrintOriginal;
        private ERPControls.eLabel lblM;
        private ERPControls.eLabel lblS;
    }
}
