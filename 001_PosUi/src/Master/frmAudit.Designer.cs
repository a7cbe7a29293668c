namespace Pos.Ui.Master
{
    partial class frmAudit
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAudit));
            dgvAuditDetail = new ERPControls.eDataGridView();
            Am_MmId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Am_Id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Am_MmCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Am_MmName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Am_MmBatchNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Am_Location = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Am_Stock = new ERPControls.eDataGridViewTextBoxColumn();
            Am_Qty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Am_LmId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Am_CrDr = new System.Windows.Forms.DataGridViewComboBoxColumn();
            Am_Remarks = new System.Windows.Forms.DataGridViewTextBoxColumn();
            eNormalPanel1 = new ERPControls.eNormalPanel();
            hcMedicine = new ERPControls.HelpControl();
            hc_MmID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            hc_MmCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            hc_MmName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            eLabel1 = new ERPControls.eLabel();
            eNormalPanel2 = new ERPControls.eNormalPanel();
            btnClear = new ERPControls.btnClear();
            btnSave = new ERPControls.btnSave();
            ((System.ComponentModel.ISupportInitialize)dgvAuditDetail).BeginInit();
            eNormalPanel1.SuspendLayout();
            eNormalPanel2.SuspendLayout();
            SuspendLayout();
            // 
            // dgvAuditDetail
            // 
            dgvAuditDetail.AllowUserToAddRows = false;
            dgvAuditDetail.AllowUserToDeleteRows = false;
            dgvAuditDetail.AllowUserToOrderColumns = true;
            dgvAuditDetail.AllowUserToResizeRows = false;
            dgvAuditDetail.BackgroundColor = System.Drawing.Color.White;
            dgvAuditDetail.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.LightGray;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            dgvAuditDetail.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            dgvAuditDetail.ColumnHeadersHeight = 30;
            dgvAuditDetail.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { Am_MmId, Am_Id, Am_MmCode, Am_MmName, Am_MmBatchNo, Am_Location, Am_Stock, Am_Qty, Am_LmId, Am_CrDr, Am_Remarks });
            dgvAuditDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            dgvAuditDetail.EditOnEnter = false;
            dgvAuditDetail.EnableHeadersVisualStyles = false;
            dgvAuditDetail.GridColor = System.Drawing.Color.Black;
            dgvAuditDetail.Location = new System.Drawing.Point(4, 74);
            dgvAuditDetail.MultiSelect = false;
            dgvAuditDetail.Name = "dgvAuditDetail";
            dgvAuditDetail.RowHeadersVisible = false;
            dgvAuditDetail.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dgvAuditDetail.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            dgvAuditDetail.Size = new System.Drawing.Size(909, 492);
            dgvAuditDetail.StandardTab = true;
            dgvAuditDetail.TabIndex = 193;
            dgvAuditDetail.KeyDown += dgvStockAdjustment_KeyDown;
            // 
            // Am_MmId
            // 
            Am_MmId.DataPropertyName = "Am_MmId";
            Am_MmId.HeaderText = "Am_MmId";
            Am_MmId.Name = "Am_MmId";
            Am_MmId.Visible = false;
            // 
            // Am_Id
            // 
            Am_Id.DataPropertyName = "Am_Id";
            Am_Id.HeaderText = "Am_Id";
            Am_Id.Name = "Am_Id";
            Am_Id.Visible = false;
            // 
            // Am_MmCode
            // 
            Am_MmCode.DataPropertyName = "Am_MmCode";
            Am_MmCode.HeaderText = "Drug Code";
            Am_MmCode.Name = "Am_MmCode";
            Am_MmCode.ReadOnly = true;
            // 
            // Am_MmName
            // 
            Am_MmName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            Am_MmName.DataPropertyName = "Am_MmName";
            Am_MmName.HeaderText = "Drug Name";
            Am_MmName.MinimumWidth = 150;
            Am_MmName.Name = "Am_MmName";
            Am_MmName.ReadOnly = true;
            // 
            // Am_MmBatchNo
            // 
            Am_MmBatchNo.DataPropertyName = "Am_MmBatchNo";
            Am_MmBatchNo.HeaderText = "BatchNo";
            Am_MmBatchNo.Name = "Am_MmBatchNo";
            Am_MmBatchNo.ReadOnly = true;
            // 
            // Am_Location
            // 
            Am_Location.DataPropertyName = "Am_Location";
            Am_Location.HeaderText = "Location";
            Am_Location.Name = "Am_Location";
            Am_Location.ReadOnly = true;
            // 
            // Am_Stock
            // 
            Am_Stock.ColumnFor = ERPControls.ColumnFor.Number;
            Am_Stock.DataPropertyName = "Am_Stock";
            Am_Stock.DataType = ERPControls.ColumnDataType.Decimal;
            Am_Stock.HeaderText = "Stock";
            Am_Stock.IsFormatApply = ERPControls.IsFormatApply.Yes;
            Am_Stock.Name = "Am_Stock";
            Am_Stock.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            Am_Stock.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // Am_Qty
            // 
            Am_Qty.DataPropertyName = "Am_Qty";
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(255, 192, 192);
            Am_Qty.DefaultCellStyle = dataGridViewCellStyle2;
            Am_Qty.HeaderText = "Audit Qty";
            Am_Qty.Name = "Am_Qty";
            // 
            // Am_LmId
            // 
            Am_LmId.DataPropertyName = "Am_LmId";
            Am_LmId.HeaderText = "Am_LmId";
            Am_LmId.Name = "Am_LmId";
            Am_LmId.Visible = false;
            // 
            // Am_CrDr
            // 
            Am_CrDr.DataPropertyName = "Am_CrDr";
            dataGridViewCellStyle3.NullValue = "Cr";
            Am_CrDr.DefaultCellStyle = dataGridViewCellStyle3;
            Am_CrDr.HeaderText = "Cr/Dr";
            Am_CrDr.Items.AddRange(new object[] { "Cr", "Dr" });
            Am_CrDr.Name = "Am_CrDr";
            Am_CrDr.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            Am_CrDr.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            Am_CrDr.Width = 80;
            // 
            // Am_Remarks
            // 
            Am_Remarks.DataPropertyName = "Am_Remarks";
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(255, 192, 192);
            Am_Remarks.DefaultCellStyle = dataGridViewCellStyle4;
            Am_Remarks.HeaderText = "Remarks";
            Am_Remarks.Name = "Am_Remarks";
            Am_Remarks.Width = 160;
            // 
            // eNormalPanel1
            // 
            eNormalPanel1.BackColor = System.Drawing.Color.White;
            eNormalPanel1.Controls.Add(hcMedicine);
            eNormalPanel1.Controls.Add(eLabel1);
            eNormalPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            eNormalPanel1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            eNormalPanel1.Location = new System.Drawing.Point(4, 33);
            eNormalPanel1.Name = "eNormalPanel1";
            eNormalPanel1.Size = new System.Drawing.Size(909, 41);
            eNormalPanel1.TabIndex = 196;
            // 
            // hcMedicine
            // 
            hcMedicine.BackColor = System.Drawing.Color.Transparent;
            hcMedicine.Caption = null;
            hcMedicine.Code = "";
            hcMedicine.Columns = new System.Windows.Forms.DataGridViewTextBoxColumn[] { hc_MmID, hc_MmCode, hc_MmName };
            hcMedicine.DataSource = null;
            hcMedicine.Description = "";
            hcMedicine.FilterKey = "";
            hcMedicine.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            hcMedicine.HeaderText = null;
            hcMedicine.Id = 0M;
            hcMedicine.Key = null;
            hcMedicine.KeyDetail = null;
            hcMedicine.Location = new System.Drawing.Point(85, 8);
            hcMedicine.MaxLen = 0;
            hcMedicine.Name = "hcMedicine";
            hcMedicine.Size = new System.Drawing.Size(538, 23);
            hcMedicine.TabIndex = 1;
            hcMedicine.AfterHelpChange += hcMedicine_AfterHelpChange;
            hcMedicine.KeyDown += hcMedicine_KeyDown;
            // 
            // hc_MmID
            // 
            hc_MmID.DataPropertyName = "hc_MmID";
            hc_MmID.Name = "hc_MmID";
            hc_MmID.Visible = false;
            // 
            // hc_MmCode
            // 
            hc_MmCode.DataPropertyName = "hc_MmCode";
            hc_MmCode.HeaderText = "Drug Code";
            hc_MmCode.Name = "hc_MmCode";
            // 
            // hc_MmName
            // 
            hc_MmName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            hc_MmName.DataPropertyName = "hc_MmName";
            hc_MmName.HeaderText = "Drug Name";
            hc_MmName.MinimumWidth = 100;
            hc_MmName.Name = "hc_MmName";
            // 
            // eLabel1
            // 
            eLabel1.AutoSize = true;
            eLabel1.BackColor = System.Drawing.Color.Transparent;
            eLabel1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            eLabel1.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            eLabel1.Location = new System.Drawing.Point(19, 12);
            eLabel1.Name = "eLabel1";
            eLabel1.Size = new System.Drawing.Size(62, 15);
            eLabel1.TabIndex = 0;
            eLabel1.Text = "Medicine :";
            // 
            // eNormalPanel2
            // 
            eNormalPanel2.BackColor = System.Drawing.Color.White;
            eNormalPanel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            eNormalPanel2.Controls.Add(btnClear);
            eNormalPanel2.Controls.Add(btnSave);
            eNormalPanel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            eNormalPanel2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            eNormalPanel2.Location = new System.Drawing.Point(4, 566);
            eNormalPanel2.Name = "eNormalPanel2";
            eNormalPanel2.Size = new System.Drawing.Size(909, 46);
            eNormalPanel2.TabIndex = 197;
            eNormalPanel2.Paint += eNormalPanel2_Paint;
            // 
            // btnClear
            // 
            btnClear.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            btnClear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnClear.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            btnClear.Image = (System.Drawing.Image)resources.GetObject("btnClear.Image");
            btnClear.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnClear.Location = new System.Drawing.Point(456, 8);
            btnClear.Name = "btnClear";
            btnClear.Size = new System.Drawing.Size(95, 28);
            btnClear.TabIndex = 1;
            btnClear.Text = "&Clear";
            btnClear.UseVisualStyleBackColor = true;
            btnClear.Click += btnClear_Click;
            // 
            // btnSave
            // 
            btnSave.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            btnSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnSave.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            btnSave.Image = (System.Drawing.Image)resources.GetObject("btnSave.Image");
            btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnSave.Location = new System.Drawing.Point(355, 8);
            btnSave.Name = "btnSave";
            btnSave.Size = new System.Drawing.Size(95, 28);
            btnSave.TabIndex = 0;
            btnSave.Text = "&Save";
            btnSave.UseVisualStyleBackColor = true;
            btnSave.Click += btnSave_Click;
            // 
            // frmAudit
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(917, 617);
            Controls.Add(dgvAuditDetail);
            Controls.Add(eNormalPanel2);
            Controls.Add(eNormalPanel1);
            Name = "frmAudit";
            Padding = new System.Windows.Forms.Padding(4, 33, 4, 5);
            Text = "Audit";
            Load += frmStockAdjustment_Load;
            Controls.SetChildIndex(eNormalPanel1, 0);
            Controls.SetChildIndex(eNormalPanel2, 0);
            Controls.SetChildIndex(dgvAuditDetail, 0);
            ((System.ComponentModel.ISupportInitialize)dgvAuditDetail).EndInit();
            eNormalPanel1.ResumeLayout(false);
            eNormalPanel1.PerformLayout();
            eNormalPanel2.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion
        private ERPControls.eDataGridView dgvAuditDetail;
        private ERPControls.eNormalPanel eNormalPanel1;
        private ERPControls.HelpControl hcMedicine;
        private ERPControls.eLabel eLabel1;
        private System.Windows.Forms.DataGridViewTextBoxColumn hc_MmID;
        private System.Windows.Forms.DataGridViewTextBoxColumn hc_MmCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn hc_MmName;
        private ERPControls.eNormalPanel eNormalPanel2;
        private ERPControls.btnClear btnClear;
        private ERPControls.btnSave btnSave;
        private System.Windows.Forms.DataGridViewTextBoxColumn Am_MmId;
        private System.Windows.Forms.DataGridViewTextBoxColumn Am_Id;
        private System.Windows.Forms.DataGridViewTextBoxColumn Am_MmCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn Am_MmName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Am_MmBatchNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn Am_Location;
        private ERPControls.eDataGridViewTextBoxColumn Am_Stock;
        private System.Windows.Forms.DataGridViewTextBoxColumn Am_Qty;
        private System.Windows.Forms.DataGridViewTextBoxColumn Am_LmId;
        private System.Windows.Forms.DataGridViewComboBoxColumn Am_CrDr;
        private System.Windows.Forms.DataGridViewTextBoxColumn Am_Remarks;
    }
}
