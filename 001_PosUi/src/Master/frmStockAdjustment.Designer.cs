namespace Pos.Ui.Master
{
    partial class frmStockAdjustment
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmStockAdjustment));
            this.ePanelOnlyCaption3 = new ERPControls.ePanelOnlyCaption();
            this.dgvStockAdjustment = new ERPControls.eDataGridView();
            this.Chk = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Stk_MmId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Mm_Code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Mm_Name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Stk_BatchNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Mm_FromLocation = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Stk_SalesQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Mm_FromLocationId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Stk_SalesRate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AM_CrDr = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.Stk_SalesUom = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Stk_LmId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Stk_Mrp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Stk_PurchaseQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Stk_PurchaseUom = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Stk_PurchaseRate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AdjustQty = new ERPControls.eDataGridViewTextBoxColumn();
            this.Stk_MnfDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Stk_ExpDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Am_Id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.eNormalPanel2 = new ERPControls.eNormalPanel();
            this.btnClear = new ERPControls.btnClear();
            this.txtId = new ERPControls.eTextBox();
            this.btnSave = new ERPControls.btnSave();
            this.eNormalPanel1 = new ERPControls.eNormalPanel();
            this.btnSearch = new ERPControls.btnSearch();
            this.hcMedicine = new ERPControls.HelpControl();
            this.hc_MmID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.hc_MmCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.hc_MmName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.eLabel1 = new ERPControls.eLabel();
            this.ePanelOnlyCaption3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvStockAdjustment)).BeginInit();
            this.eNormalPanel2.SuspendLayout();
            this.eNormalPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ePanelOnlyCaption3
            // 
            this.ePanelOnlyCaption3.BackColor = System.Drawing.Color.White;
            this.ePanelOnlyCaption3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ePanelOnlyCaption3.Caption = "";
            this.ePanelOnlyCaption3.Controls.Add(this.dgvStockAdjustment);
            this.ePanelOnlyCaption3.Controls.Add(this.eNormalPanel2);
            this.ePanelOnlyCaption3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ePanelOnlyCaption3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ePanelOnlyCaption3.HelpText = "F3 For Stock Help";
            this.ePanelOnlyCaption3.Location = new System.Drawing.Point(4, 74);
            this.ePanelOnlyCaption3.Name = "ePanelOnlyCaption3";
            this.ePanelOnlyCaption3.Size = new System.Drawing.Size(882, 599);
            this.ePanelOnlyCaption3.TabIndex = 2;
            // 
            // dgvStockAdjustment
            // 
            this.dgvStockAdjustment.AllowUserToAddRows = false;
            this.dgvStockAdjustment.AllowUserToDeleteRows = false;
            this.dgvStockAdjustment.AllowUserToOrderColumns = true;
            this.dgvStockAdjustment.AllowUserToResizeRows = false;
            this.dgvStockAdjustment.BackgroundColor = System.Drawing.Color.White;
            this.dgvStockAdjustment.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.LightGray;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvStockAdjustment.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvStockAdjustment.ColumnHeadersHeight = 30;
            this.dgvStockAdjustment.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Chk,
            this.Stk_MmId,
            this.Mm_Code,
            this.Mm_Name,
            this.Stk_BatchNo,
            this.Mm_FromLocation,
            this.Stk_SalesQty,
            this.Mm_FromLocationId,
            this.Stk_SalesRate,
            this.AM_CrDr,
            this.Stk_SalesUom,
            this.Stk_LmId,
            this.Stk_Mrp,
            this.Stk_PurchaseQty,
            this.Stk_PurchaseUom,
            this.Stk_PurchaseRate,
            this.AdjustQty,
            this.Stk_MnfDate,
            this.Stk_ExpDate,
            this.Am_Id});
            this.dgvStockAdjustment.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvStockAdjustment.EditOnEnter = false;
            this.dgvStockAdjustment.EnableHeadersVisualStyles = false;
            this.dgvStockAdjustment.GridColor = System.Drawing.Color.Black;
            this.dgvStockAdjustment.Location = new System.Drawing.Point(0, 20);
            this.dgvStockAdjustment.MultiSelect = false;
            this.dgvStockAdjustment.Name = "dgvStockAdjustment";
            this.dgvStockAdjustment.RowHeadersVisible = false;
            this.dgvStockAdjustment.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvStockAdjustment.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvStockAdjustment.Size = new System.Drawing.Size(880, 531);
            this.dgvStockAdjustment.StandardTab = true;
            this.dgvStockAdjustment.TabIndex = 0;
            this.dgvStockAdjustment.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvStockAdjustment_KeyDown);
            // 
            // Chk
            // 
            this.Chk.DataPropertyName = "Chk";
            this.Chk.HeaderText = "Chk";
            this.Chk.Name = "Chk";
            this.Chk.ReadOnly = true;
            this.Chk.Visible = false;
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
            this.Mm_Code.HeaderText = "Code";
            this.Mm_Code.Name = "Mm_Code";
            // 
            // Mm_Name
            // 
            this.Mm_Name.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Mm_Name.DataPropertyName = "Mm_Name";
            this.Mm_Name.HeaderText = "Name";
            this.Mm_Name.MinimumWidth = 150;
            this.Mm_Name.Name = "Mm_Name";
            // 
            // Stk_BatchNo
            // 
            this.Stk_BatchNo.DataPropertyName = "Stk_BatchNo";
            this.Stk_BatchNo.HeaderText = "Batch No";
            this.Stk_BatchNo.Name = "Stk_BatchNo";
            // 
            // Mm_FromLocation
            // 
            this.Mm_FromLocation.DataPropertyName = "Mm_FromLocation";
            this.Mm_FromLocation.HeaderText = "Location";
            this.Mm_FromLocation.Name = "Mm_FromLocation";
            // 
            // Stk_SalesQty
            // 
            this.Stk_SalesQty.DataPropertyName = "Stk_SalesQty";
            this.Stk_SalesQty.HeaderText = "Qty";
            this.Stk_SalesQty.Name = "Stk_SalesQty";
            this.Stk_SalesQty.Width = 70;
            // 
            // Mm_FromLocationId
            // 
            this.Mm_FromLocationId.DataPropertyName = "Mm_FromLocationId";
            this.Mm_FromLocationId.HeaderText = "Mm_FromLocationId";
            this.Mm_FromLocationId.Name = "Mm_FromLocationId";
            this.Mm_FromLocationId.Visible = false;
            // 
            // Stk_SalesRate
            // 
            this.Stk_SalesRate.DataPropertyName = "Stk_SalesRate";
            this.Stk_SalesRate.HeaderText = "Sales Rate";
            this.Stk_SalesRate.Name = "Stk_SalesRate";
            this.Stk_SalesRate.Width = 70;
            // 
            // AM_CrDr
            // 
            this.AM_CrDr.DataPropertyName = "AM_CrDr";
            this.AM_CrDr.HeaderText = "Cr/Dr";
            this.AM_CrDr.Items.AddRange(new object[] {
            "Cr",
            "Dr"});
            this.AM_CrDr.Name = "AM_CrDr";
            this.AM_CrDr.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.AM_CrDr.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // Stk_SalesUom
            // 
            this.Stk_SalesUom.DataPropertyName = "Stk_SalesUom";
            this.Stk_SalesUom.HeaderText = "Uom";
            this.Stk_SalesUom.Name = "Stk_SalesUom";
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
            // AdjustQty
            // 
            this.AdjustQty.ColumnFor = default(ERPControls.ColumnFor);
            this.AdjustQty.DataPropertyName = "AdjustQty";
            this.AdjustQty.DataType = default(ERPControls.ColumnDataType);
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.AdjustQty.DefaultCellStyle = dataGridViewCellStyle2;
            this.AdjustQty.HeaderText = "Adjust Qty";
            this.AdjustQty.IsFormatApply = default(ERPControls.IsFormatApply);
            this.AdjustQty.Name = "AdjustQty";
            this.AdjustQty.Width = 80;
            // 
            // Stk_MnfDate
            // 
            this.Stk_MnfDate.DataPropertyName = "Stk_MnfDate";
            this.Stk_MnfDate.HeaderText = "Stk_MnfDate";
            this.Stk_MnfDate.Name = "Stk_MnfDate";
            this.Stk_MnfDate.Visible = false;
            // 
            // Stk_ExpDate
            // 
            this.Stk_ExpDate.DataPropertyName = "Stk_ExpDate";
            this.Stk_ExpDate.HeaderText = "Stk_ExpDate";
            this.Stk_ExpDate.Name = "Stk_ExpDate";
            this.Stk_ExpDate.Visible = false;
            // 
            // Am_Id
            // 
            this.Am_Id.DataPropertyName = "Am_Id";
            this.Am_Id.HeaderText = "Am_Id";
            this.Am_Id.Name = "Am_Id";
            this.Am_Id.Visible = false;
            // 
            // eNormalPanel2
            // 
            this.eNormalPanel2.BackColor = System.Drawing.Color.White;
            this.eNormalPanel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.eNormalPanel2.Controls.Add(this.btnClear);
            this.eNormalPanel2.Controls.Add(this.txtId);
            this.eNormalPanel2.Controls.Add(this.btnSave);
            this.eNormalPanel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.eNormalPanel2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.eNormalPanel2.Location = new System.Drawing.Point(0, 551);
            this.eNormalPanel2.Name = "eNormalPanel2";
            this.eNormalPanel2.Size = new System.Drawing.Size(880, 46);
            this.eNormalPanel2.TabIndex = 1;
            // 
            // btnClear
            // 
            this.btnClear.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnClear.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnClear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClear.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClear.Image = ((System.Drawing.Image)(resources.GetObject("btnClear.Image")));
            this.btnClear.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClear.Location = new System.Drawing.Point(443, 9);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(94, 27);
            this.btnClear.TabIndex = 1;
            this.btnClear.Text = "&Clear";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // txtId
            // 
            this.txtId.BackColor = System.Drawing.Color.White;
            this.txtId.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtId.CharacterCasing = default(ERPControls.eTextBox.enmCharacterCasing);
            this.txtId.DataType = default(ERPControls.eTextBox.enmDataType);
            this.txtId.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            // btnSave
            // 
            this.btnSave.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnSave.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSave.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.Location = new System.Drawing.Point(342, 9);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(94, 27);
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "&Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // eNormalPanel1
            // 
            this.eNormalPanel1.BackColor = System.Drawing.Color.White;
            this.eNormalPanel1.Controls.Add(this.btnSearch);
            this.eNormalPanel1.Controls.Add(this.hcMedicine);
            this.eNormalPanel1.Controls.Add(this.eLabel1);
            this.eNormalPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.eNormalPanel1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.eNormalPanel1.Location = new System.Drawing.Point(4, 33);
            this.eNormalPanel1.Name = "eNormalPanel1";
            this.eNormalPanel1.Size = new System.Drawing.Size(882, 41);
            this.eNormalPanel1.TabIndex = 1;
            // 
            // btnSearch
            // 
            this.btnSearch.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSearch.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.btnSearch.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSearch.Location = new System.Drawing.Point(475, 7);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(64, 23);
            this.btnSearch.TabIndex = 1;
            this.btnSearch.Text = "Search";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // hcMedicine
            // 
            this.hcMedicine.BackColor = System.Drawing.Color.Transparent;
            this.hcMedicine.Caption = null;
            this.hcMedicine.Code = "";
            this.hcMedicine.Columns = new System.Windows.Forms.DataGridViewTextBoxColumn[] {
            this.hc_MmID,
            this.hc_MmCode,
            this.hc_MmName};
            this.hcMedicine.DataSource = null;
            this.hcMedicine.Description = "";
            this.hcMedicine.FilterKey = "";
            this.hcMedicine.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.hcMedicine.HeaderText = null;
            this.hcMedicine.Id = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.hcMedicine.Key = null;
            this.hcMedicine.KeyDetail = null;
            this.hcMedicine.Location = new System.Drawing.Point(85, 8);
            this.hcMedicine.MaxLen = 0;
            this.hcMedicine.Name = "hcMedicine";
            this.hcMedicine.Size = new System.Drawing.Size(289, 23);
            this.hcMedicine.TabIndex = 0;
            this.hcMedicine.AfterHelpChange += new ERPControls.After_Help_Event_New_Handler(this.hcMedicine_AfterHelpChange);
            this.hcMedicine.KeyDown += new System.Windows.Forms.KeyEventHandler(this.hcMedicine_KeyDown);
            // 
            // hc_MmID
            // 
            this.hc_MmID.DataPropertyName = "hc_MmID";
            this.hc_MmID.Name = "hc_MmID";
            this.hc_MmID.Visible = false;
            // 
            // hc_MmCode
            // 
            this.hc_MmCode.DataPropertyName = "hc_MmCode";
            this.hc_MmCode.HeaderText = "Drug Code";
            this.hc_MmCode.Name = "hc_MmCode";
            // 
            // hc_MmName
            // 
            this.hc_MmName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.hc_MmName.DataPropertyName = "hc_MmName";
            this.hc_MmName.HeaderText = "Drug Name";
            this.hc_MmName.MinimumWidth = 100;
            this.hc_MmName.Name = "hc_MmName";
            // 
            // eLabel1
            // 
            this.eLabel1.AutoSize = true;
            this.eLabel1.BackColor = System.Drawing.Color.Transparent;
            this.eLabel1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.eLabel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.eLabel1.Location = new System.Drawing.Point(19, 12);
            this.eLabel1.Name = "eLabel1";
            this.eLabel1.Size = new System.Drawing.Size(62, 15);
            this.eLabel1.TabIndex = 0;
            this.eLabel1.Text = "Medicine :";
            // 
            // frmStockAdjustment
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(890, 678);
            this.Controls.Add(this.ePanelOnlyCaption3);
            this.Controls.Add(this.eNormalPanel1);
            this.Name = "frmStockAdjustment";
            this.Padding = new System.Windows.Forms.Padding(4, 33, 4, 5);
            this.Text = "Stock Adjustment";
            this.Load += new System.EventHandler(this.frmStockAdjustment_Load);
            this.Controls.SetChildIndex(this.eNormalPanel1, 0);
            this.Controls.SetChildIndex(this.ePanelOnlyCaption3, 0);
            this.ePanelOnlyCaption3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvStockAdjustment)).EndInit();
            this.eNormalPanel2.ResumeLayout(false);
            this.eNormalPanel2.PerformLayout();
            this.eNormalPanel1.ResumeLayout(false);
            this.eNormalPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        private ERPControls.ePanelOnlyCaption ePanelOnlyCaption3;
        private ERPControls.eDataGridView dgvStockAdjustment;
        private ERPControls.eNormalPanel eNormalPanel2;
        private ERPControls.btnClear btnClear;
        private ERPControls.eTextBox txtId;
        private ERPControls.btnSave btnSave;
        private ERPControls.eNormalPanel eNormalPanel1;
        private ERPControls.HelpControl hcMedicine;
        private ERPControls.eLabel eLabel1;
        private System.Windows.Forms.DataGridViewTextBoxColumn hc_MmID;
        private System.Windows.Forms.DataGridViewTextBoxColumn hc_MmCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn hc_MmName;
        private ERPControls.btnSearch btnSearch;
        private System.Windows.Forms.DataGridViewTextBoxColumn Chk;
        private System.Windows.Forms.DataGridViewTextBoxColumn Stk_MmId;
        private System.Windows.Forms.DataGridViewTextBoxColumn Mm_Code;
        private System.Windows.Forms.DataGridViewTextBoxColumn Mm_Name;
        private System.Windows.Forms.DataGridViewTextBoxColumn Stk_BatchNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn Mm_FromLocation;
        private System.Windows.Forms.DataGridViewTextBoxColumn Stk_SalesQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn Mm_FromLocationId;
        private System.Windows.Forms.DataGridViewTextBoxColumn Stk_SalesRate;
        private System.Windows.Forms.DataGridViewComboBoxColumn AM_CrDr;
        private System.Windows.Forms.DataGridViewTextBoxColumn Stk_SalesUom;
        private System.Windows.Forms.DataGridViewTextBoxColumn Stk_LmId;
        private System.Windows.Forms.DataGridViewTextBoxColumn Stk_Mrp;
        private System.Windows.Forms.DataGridViewTextBoxColumn Stk_PurchaseQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn Stk_PurchaseUom;
        private System.Windows.Forms.DataGridViewTextBoxColumn Stk_PurchaseRate;
        private ERPControls.eDataGridViewTextBoxColumn AdjustQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn Stk_MnfDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn Stk_ExpDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn Am_Id;
    }
}
