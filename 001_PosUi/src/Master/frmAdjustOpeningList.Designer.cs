namespace Pos.Ui.Master
{
    partial class frmAdjustOpeningList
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgvDetail = new ERPControls.eDataGridView();
            this.Stk_MmId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Mm_Code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Mm_Name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Stk_Date = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Lm_Name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Stk_BatchNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.QTY = new ERPControls.eDataGridViewTextBoxColumn();
            this.Item_Uom = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmbDocumentType = new ERPControls.eComboBox();
            this.eLabel1 = new ERPControls.eLabel();
            this.ePanelOnlyCaption1 = new ERPControls.ePanelOnlyCaption();
            this.eNormalPanel1 = new ERPControls.eNormalPanel();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDetail)).BeginInit();
            this.ePanelOnlyCaption1.SuspendLayout();
            this.eNormalPanel1.SuspendLayout();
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
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.LightGray;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvDetail.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dgvDetail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDetail.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Stk_MmId,
            this.Mm_Code,
            this.Mm_Name,
            this.Stk_Date,
            this.Lm_Name,
            this.Stk_BatchNo,
            this.QTY,
            this.Item_Uom});
            this.dgvDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvDetail.EditOnEnter = false;
            this.dgvDetail.EnableHeadersVisualStyles = false;
            this.dgvDetail.GridColor = System.Drawing.Color.Black;
            this.dgvDetail.Location = new System.Drawing.Point(0, 20);
            this.dgvDetail.MultiSelect = false;
            this.dgvDetail.Name = "dgvDetail";
            this.dgvDetail.ReadOnly = true;
            this.dgvDetail.RowHeadersVisible = false;
            this.dgvDetail.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvDetail.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvDetail.Size = new System.Drawing.Size(985, 499);
            this.dgvDetail.StandardTab = true;
            this.dgvDetail.TabIndex = 1;
            // 
            // Stk_MmId
            // 
            this.Stk_MmId.DataPropertyName = "Stk_MmId";
            this.Stk_MmId.HeaderText = "Item_Id";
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
            // Stk_Date
            // 
            this.Stk_Date.DataPropertyName = "Stk_Date";
            dataGridViewCellStyle7.Format = "d";
            dataGridViewCellStyle7.NullValue = null;
            this.Stk_Date.DefaultCellStyle = dataGridViewCellStyle7;
            this.Stk_Date.HeaderText = "Date";
            this.Stk_Date.Name = "Stk_Date";
            this.Stk_Date.ReadOnly = true;
            // 
            // Lm_Name
            // 
            this.Lm_Name.DataPropertyName = "Lm_Name";
            this.Lm_Name.HeaderText = "Location";
            this.Lm_Name.Name = "Lm_Name";
            this.Lm_Name.ReadOnly = true;
            this.Lm_Name.Width = 170;
            // 
            // Stk_BatchNo
            // 
            this.Stk_BatchNo.DataPropertyName = "Stk_BatchNo";
            this.Stk_BatchNo.HeaderText = "Batchno";
            this.Stk_BatchNo.Name = "Stk_BatchNo";
            this.Stk_BatchNo.ReadOnly = true;
            // 
            // QTY
            // 
            this.QTY.ColumnFor = ERPControls.ColumnFor.eTextBox;
            this.QTY.DataPropertyName = "QTY";
            this.QTY.DataType = ERPControls.ColumnDataType.Number;
            this.QTY.HeaderText = "QTY";
            this.QTY.IsFormatApply = ERPControls.IsFormatApply.Yes;
            this.QTY.Name = "QTY";
            this.QTY.ReadOnly = true;
            this.QTY.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.QTY.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // Item_Uom
            // 
            this.Item_Uom.DataPropertyName = "Uom_Name";
            this.Item_Uom.HeaderText = "Uom";
            this.Item_Uom.Name = "Item_Uom";
            this.Item_Uom.ReadOnly = true;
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
            "Opening Stock List",
            "Adjustment List"});
            this.cmbDocumentType.Location = new System.Drawing.Point(116, 11);
            this.cmbDocumentType.Name = "cmbDocumentType";
            this.cmbDocumentType.Size = new System.Drawing.Size(193, 21);
            this.cmbDocumentType.TabIndex = 12;
            this.cmbDocumentType.WatermarkText = "";
            this.cmbDocumentType.SelectedIndexChanged += new System.EventHandler(this.cmbDocumentType_SelectedIndexChanged);
            // 
            // eLabel1
            // 
            this.eLabel1.AutoSize = true;
            this.eLabel1.BackColor = System.Drawing.Color.Transparent;
            this.eLabel1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.eLabel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.eLabel1.Location = new System.Drawing.Point(13, 14);
            this.eLabel1.Name = "eLabel1";
            this.eLabel1.Size = new System.Drawing.Size(98, 15);
            this.eLabel1.TabIndex = 11;
            this.eLabel1.Text = "Document Type :";
            // 
            // ePanelOnlyCaption1
            // 
            this.ePanelOnlyCaption1.BackColor = System.Drawing.Color.White;
            this.ePanelOnlyCaption1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ePanelOnlyCaption1.Caption = null;
            this.ePanelOnlyCaption1.Controls.Add(this.dgvDetail);
            this.ePanelOnlyCaption1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ePanelOnlyCaption1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ePanelOnlyCaption1.HelpText = null;
            this.ePanelOnlyCaption1.Location = new System.Drawing.Point(4, 79);
            this.ePanelOnlyCaption1.Name = "ePanelOnlyCaption1";
            this.ePanelOnlyCaption1.Size = new System.Drawing.Size(987, 521);
            this.ePanelOnlyCaption1.TabIndex = 13;
            // 
            // eNormalPanel1
            // 
            this.eNormalPanel1.BackColor = System.Drawing.Color.White;
            this.eNormalPanel1.Controls.Add(this.cmbDocumentType);
            this.eNormalPanel1.Controls.Add(this.eLabel1);
            this.eNormalPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.eNormalPanel1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.eNormalPanel1.Location = new System.Drawing.Point(4, 33);
            this.eNormalPanel1.Name = "eNormalPanel1";
            this.eNormalPanel1.Size = new System.Drawing.Size(987, 46);
            this.eNormalPanel1.TabIndex = 14;
            // 
            // frmAdjustOpeningList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(995, 605);
            this.Controls.Add(this.ePanelOnlyCaption1);
            this.Controls.Add(this.eNormalPanel1);
            this.Name = "frmAdjustOpeningList";
            this.Padding = new System.Windows.Forms.Padding(4, 33, 4, 5);
            this.Text = "Opening/Adjustment Stock Detail";
            this.Load += new System.EventHandler(this.frmOpeningStockList_Load);
            this.Controls.SetChildIndex(this.eNormalPanel1, 0);
            this.Controls.SetChildIndex(this.ePanelOnlyCaption1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dgvDetail)).EndInit();
            this.ePanelOnlyCaption1.ResumeLayout(false);
            this.eNormalPanel1.ResumeLayout(false);
            this.eNormalPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private ERPControls.eDataGridView dgvDetail;
        private System.Windows.Forms.DataGridViewTextBoxColumn Stk_MmId;
        private System.Windows.Forms.DataGridViewTextBoxColumn Mm_Code;
        private System.Windows.Forms.DataGridViewTextBoxColumn Mm_Name;
        private System.Windows.Forms.DataGridViewTextBoxColumn Stk_Date;
        private System.Windows.Forms.DataGridViewTextBoxColumn Lm_Name;
        private System.Windows.Forms.DataGridViewTextBoxColumn Stk_BatchNo;
        private ERPControls.eDataGridViewTextBoxColumn QTY;
        private System.Windows.Forms.DataGridViewTextBoxColumn Item_Uom;
        private ERPControls.eComboBox cmbDocumentType;
        private ERPControls.eLabel eLabel1;
        private ERPControls.ePanelOnlyCaption ePanelOnlyCaption1;
        private ERPControls.eNormalPanel eNormalPanel1;
    }
}
