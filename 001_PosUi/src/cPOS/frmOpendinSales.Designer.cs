namespace Pos.Ui.cPOS
{
    partial class frmOpendinSales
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmOpendinSales));
            this.eNormalPanel1 = new ERPControls.eNormalPanel();
            this.btnSave = new ERPControls.btnSave();
            this.dgvPurchaseInvoiceItemDetails = new ERPControls.eTransactionDataGridView();
            this.Ope_fromDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Ope_TOdate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Ope_SalesAmt = new ERPControls.eDataGridViewTextBoxColumn();
            this.Ope_PurchaseAmt = new ERPControls.eDataGridViewTextBoxColumn();
            this.Ope_IsSync = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Ope_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnDelete = new ERPControls.btnDelete();
            this.eNormalPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPurchaseInvoiceItemDetails)).BeginInit();
            this.SuspendLayout();
            // 
            // eNormalPanel1
            // 
            this.eNormalPanel1.BackColor = System.Drawing.Color.White;
            this.eNormalPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.eNormalPanel1.Controls.Add(this.btnDelete);
            this.eNormalPanel1.Controls.Add(this.btnSave);
            this.eNormalPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.eNormalPanel1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.eNormalPanel1.Location = new System.Drawing.Point(4, 254);
            this.eNormalPanel1.Name = "eNormalPanel1";
            this.eNormalPanel1.Size = new System.Drawing.Size(503, 39);
            this.eNormalPanel1.TabIndex = 4;
            // 
            // btnSave
            // 
            this.btnSave.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSave.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.Location = new System.Drawing.Point(157, 4);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(88, 28);
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "&Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // dgvPurchaseInvoiceItemDetails
            // 
            this.dgvPurchaseInvoiceItemDetails.AllowUserToDeleteRows = false;
            this.dgvPurchaseInvoiceItemDetails.BackgroundColor = System.Drawing.Color.White;
            this.dgvPurchaseInvoiceItemDetails.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvPurchaseInvoiceItemDetails.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvPurchaseInvoiceItemDetails.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPurchaseInvoiceItemDetails.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Ope_fromDate,
            this.Ope_TOdate,
            this.Ope_SalesAmt,
            this.Ope_PurchaseAmt,
            this.Ope_IsSync,
            this.Ope_ID});
            this.dgvPurchaseInvoiceItemDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvPurchaseInvoiceItemDetails.EnableHeadersVisualStyles = false;
            this.dgvPurchaseInvoiceItemDetails.GridColor = System.Drawing.Color.Black;
            this.dgvPurchaseInvoiceItemDetails.IS_Deleted = false;
            this.dgvPurchaseInvoiceItemDetails.Location = new System.Drawing.Point(4, 29);
            this.dgvPurchaseInvoiceItemDetails.Name = "dgvPurchaseInvoiceItemDetails";
            this.dgvPurchaseInvoiceItemDetails.RowHeadersVisible = false;
            this.dgvPurchaseInvoiceItemDetails.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvPurchaseInvoiceItemDetails.Size = new System.Drawing.Size(503, 225);
            this.dgvPurchaseInvoiceItemDetails.TabIndex = 5;
            this.dgvPurchaseInvoiceItemDetails.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dgvPurchaseInvoiceItemDetails_CellBeginEdit);
            this.dgvPurchaseInvoiceItemDetails.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dgvPurchaseInvoiceItemDetails_CellValidating);
            this.dgvPurchaseInvoiceItemDetails.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvPurchaseInvoiceItemDetails_KeyDown);
            // 
            // Ope_fromDate
            // 
            this.Ope_fromDate.DataPropertyName = "Ope_fromDate";
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle2.Format = "d";
            this.Ope_fromDate.DefaultCellStyle = dataGridViewCellStyle2;
            this.Ope_fromDate.HeaderText = "From Date";
            this.Ope_fromDate.Name = "Ope_fromDate";
            this.Ope_fromDate.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // Ope_TOdate
            // 
            this.Ope_TOdate.DataPropertyName = "Ope_TOdate";
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle3.Format = "d";
            this.Ope_TOdate.DefaultCellStyle = dataGridViewCellStyle3;
            this.Ope_TOdate.HeaderText = "To Date";
            this.Ope_TOdate.Name = "Ope_TOdate";
            this.Ope_TOdate.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // Ope_SalesAmt
            // 
            this.Ope_SalesAmt.ColumnFor = ERPControls.ColumnFor.TranColumns;
            this.Ope_SalesAmt.DataPropertyName = "Ope_SalesAmt";
            this.Ope_SalesAmt.DataType = ERPControls.ColumnDataType.DecimalType;
            dataGridViewCellStyle4.Format = "N3";
            dataGridViewCellStyle4.NullValue = "0.000";
            this.Ope_SalesAmt.DefaultCellStyle = dataGridViewCellStyle4;
            this.Ope_SalesAmt.HeaderText = "Sales Amount";
            this.Ope_SalesAmt.IsFormatApply = ERPControls.IsFormatApply.YES;
            this.Ope_SalesAmt.Name = "Ope_SalesAmt";
            this.Ope_SalesAmt.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Ope_SalesAmt.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // Ope_PurchaseAmt
            // 
            this.Ope_PurchaseAmt.ColumnFor = ERPControls.ColumnFor.TranColumns;
            this.Ope_PurchaseAmt.DataPropertyName = "Ope_PurchaseAmt";
            this.Ope_PurchaseAmt.DataType = ERPControls.ColumnDataType.DecimalType;
            dataGridViewCellStyle5.Format = "N3";
            dataGridViewCellStyle5.NullValue = "0.000";
            this.Ope_PurchaseAmt.DefaultCellStyle = dataGridViewCellStyle5;
            this.Ope_PurchaseAmt.HeaderText = "Purchase Amount";
            this.Ope_PurchaseAmt.IsFormatApply = ERPControls.IsFormatApply.YES;
            this.Ope_PurchaseAmt.Name = "Ope_PurchaseAmt";
            // 
            // Ope_IsSync
            // 
            this.Ope_IsSync.DataPropertyName = "Ope_IsSync";
            dataGridViewCellStyle6.NullValue = "False";
            this.Ope_IsSync.DefaultCellStyle = dataGridViewCellStyle6;
            this.Ope_IsSync.HeaderText = "Synced";
            this.Ope_IsSync.Name = "Ope_IsSync";
            this.Ope_IsSync.ReadOnly = true;
            // 
            // Ope_ID
            // 
            this.Ope_ID.DataPropertyName = "Ope_ID";
            this.Ope_ID.HeaderText = "Ope_ID";
            this.Ope_ID.Name = "Ope_ID";
            this.Ope_ID.Visible = false;
            // 
            // btnDelete
            // 
            this.btnDelete.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDelete.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.btnDelete.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete.Image")));
            this.btnDelete.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDelete.Location = new System.Drawing.Point(251, 4);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(93, 28);
            this.btnDelete.TabIndex = 1;
            this.btnDelete.Text = "&Delete";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // frmOpendinSales
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(511, 297);
            this.Controls.Add(this.dgvPurchaseInvoiceItemDetails);
            this.Controls.Add(this.eNormalPanel1);
            this.Name = "frmOpendinSales";
            this.Text = "Sales/Purchase Opening";
            this.Load += new System.EventHandler(this.frmOpendinSales_Load);
            this.Controls.SetChildIndex(this.eNormalPanel1, 0);
            this.Controls.SetChildIndex(this.dgvPurchaseInvoiceItemDetails, 0);
            this.eNormalPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvPurchaseInvoiceItemDetails)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private ERPControls.eNormalPanel eNormalPanel1;
        private ERPControls.btnSave btnSave;
        private ERPControls.eTransactionDataGridView dgvPurchaseInvoiceItemDetails;
        private System.Windows.Forms.DataGridViewTextBoxColumn Ope_fromDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn Ope_TOdate;
        private ERPControls.eDataGridViewTextBoxColumn Ope_SalesAmt;
        private ERPControls.eDataGridViewTextBoxColumn Ope_PurchaseAmt;
        private System.Windows.Forms.DataGridViewTextBoxColumn Ope_IsSync;
        private System.Windows.Forms.DataGridViewTextBoxColumn Ope_ID;
        private ERPControls.btnDelete btnDelete;

    }
}
