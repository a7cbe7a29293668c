namespace Pos.Ui.Transaction.Purchase
{
    partial class frmMedicineMasterList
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMedicineMasterList));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.eNormalPanel1 = new ERPControls.eNormalPanel();
            this.txtId = new ERPControls.eTextBox();
            this.btnView = new ERPControls.btnView();
            this.btnEdit = new ERPControls.btnEdit();
            this.btnAdd = new global::btnAdd();
            this.btnDelete = new ERPControls.btnDelete();
            this.dgvDetail = new ERPControls.eDataGridView();
            this.Mm_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Mm_MtmCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Mm_MgmCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Mm_McmCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Mm_HsnCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Mm_Code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Mm_Name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Mm_SearchKey = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Mm_SaltName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Mm_MtmId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Mm_MtmName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Mm_MgmId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Mm_MgmName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Mm_McmId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Mm_McmName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Mm_LmId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Mm_LmCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Mm_LmName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Mm_SaleRate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Mm_PurRate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Mm_MktRate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Mm_MRP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Mm_MaxLevel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Mm_ReorderLevel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Mm_MinLevel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Mm_IsStockable = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Mm_StkUom = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Mm_IsInventory = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Mm_Sales = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Mm_MaintainQc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Mm_FixedAsset = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Mm_MaintainExp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Mm_LeadTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Mm_IsActive = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Mm_IsSysGen = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.eNormalPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDetail)).BeginInit();
            this.SuspendLayout();
            // 
            // eNormalPanel1
            // 
            this.eNormalPanel1.BackColor = System.Drawing.Color.White;
            this.eNormalPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.eNormalPanel1.Controls.Add(this.txtId);
            this.eNormalPanel1.Controls.Add(this.btnView);
            this.eNormalPanel1.Controls.Add(this.btnEdit);
            this.eNormalPanel1.Controls.Add(this.btnAdd);
            this.eNormalPanel1.Controls.Add(this.btnDelete);
            this.eNormalPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.eNormalPanel1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.eNormalPanel1.Location = new System.Drawing.Point(3, 585);
            this.eNormalPanel1.Name = "eNormalPanel1";
            this.eNormalPanel1.Size = new System.Drawing.Size(956, 48);
            this.eNormalPanel1.TabIndex = 2;
            // 
            // txtId
            // 
            this.txtId.BackColor = System.Drawing.Color.White;
            this.txtId.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtId.CharacterCasing = ERPControls.eTextBox.enmCharacterCasing.Normal;
            this.txtId.DataType = ERPControls.eTextBox.enmDataType.Normal;
            this.txtId.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtId.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.txtId.handleKey = false;
            this.txtId.IsRequired = false;
            this.txtId.Location = new System.Drawing.Point(772, 14);
            this.txtId.Name = "txtId";
            this.txtId.RoundOff = false;
            this.txtId.Size = new System.Drawing.Size(21, 23);
            this.txtId.TabIndex = 5;
            this.txtId.Visible = false;
            this.txtId.WatermarkText = null;
            // 
            // btnView
            // 
            this.btnView.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnView.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnView.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnView.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnView.Image = ((System.Drawing.Image)(resources.GetObject("btnView.Image")));
            this.btnView.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnView.Location = new System.Drawing.Point(577, 8);
            this.btnView.Name = "btnView";
            this.btnView.Size = new System.Drawing.Size(85, 31);
            this.btnView.TabIndex = 3;
            this.btnView.Text = "View";
            this.btnView.UseVisualStyleBackColor = true;
            this.btnView.Click += new System.EventHandler(this.btnView_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnEdit.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnEdit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEdit.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnEdit.Image = ((System.Drawing.Image)(resources.GetObject("btnEdit.Image")));
            this.btnEdit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEdit.Location = new System.Drawing.Point(387, 8);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(85, 31);
            this.btnEdit.TabIndex = 1;
            this.btnEdit.Text = "Edit";
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnAdd.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAdd.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAdd.Image = ((System.Drawing.Image)(resources.GetObject("btnAdd.Image")));
            this.btnAdd.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAdd.Location = new System.Drawing.Point(292, 8);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(85, 31);
            this.btnAdd.TabIndex = 0;
            this.btnAdd.Text = "Add";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnDelete.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDelete.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDelete.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete.Image")));
            this.btnDelete.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDelete.Location = new System.Drawing.Point(482, 8);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(85, 31);
            this.btnDelete.TabIndex = 2;
            this.btnDelete.Text = "&Delete";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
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
            this.dgvDetail.ColumnHeadersHeight = 30;
            this.dgvDetail.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Mm_ID,
            this.Mm_MtmCode,
            this.Mm_MgmCode,
            this.Mm_McmCode,
            this.Mm_HsnCode,
            this.Mm_Code,
            this.Mm_Name,
            this.Mm_SearchKey,
            this.Mm_SaltName,
            this.Mm_MtmId,
            this.Mm_MtmName,
            this.Mm_MgmId,
            this.Mm_MgmName,
            this.Mm_McmId,
            this.Mm_McmName,
            this.Mm_LmId,
            this.Mm_LmCode,
            this.Mm_LmName,
            this.Mm_SaleRate,
            this.Mm_PurRate,
            this.Mm_MktRate,
            this.Mm_MRP,
            this.Mm_MaxLevel,
            this.Mm_ReorderLevel,
            this.Mm_MinLevel,
            this.Mm_IsStockable,
            this.Mm_StkUom,
            this.Mm_IsInventory,
            this.Mm_Sales,
            this.Mm_MaintainQc,
            this.Mm_FixedAsset,
            this.Mm_MaintainExp,
            this.Mm_LeadTime,
            this.Mm_IsActive,
            this.Mm_IsSysGen});
            this.dgvDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvDetail.EditOnEnter = true;
            this.dgvDetail.EnableHeadersVisualStyles = false;
            this.dgvDetail.GridColor = System.Drawing.Color.Black;
            this.dgvDetail.Location = new System.Drawing.Point(3, 31);
            this.dgvDetail.MultiSelect = false;
            this.dgvDetail.Name = "dgvDetail";
            this.dgvDetail.ReadOnly = true;
            this.dgvDetail.RowHeadersVisible = false;
            this.dgvDetail.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvDetail.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvDetail.Size = new System.Drawing.Size(956, 554);
            this.dgvDetail.StandardTab = true;
            this.dgvDetail.TabIndex = 1;
            this.dgvDetail.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDetail_CellDoubleClick);
            // 
            // Mm_ID
            // 
            this.Mm_ID.DataPropertyName = "Mm_ID";
            this.Mm_ID.HeaderText = "Mm_ID";
            this.Mm_ID.Name = "Mm_ID";
            this.Mm_ID.ReadOnly = true;
            this.Mm_ID.Visible = false;
            // 
            // Mm_MtmCode
            // 
            this.Mm_MtmCode.DataPropertyName = "Mm_MtmCode";
            this.Mm_MtmCode.HeaderText = "Drug Type";
            this.Mm_MtmCode.Name = "Mm_MtmCode";
            this.Mm_MtmCode.ReadOnly = true;
            // 
            // Mm_MgmCode
            // 
            this.Mm_MgmCode.DataPropertyName = "Mm_MgmName";
            this.Mm_MgmCode.HeaderText = "Drug Group";
            this.Mm_MgmCode.Name = "Mm_MgmCode";
            this.Mm_MgmCode.ReadOnly = true;
            // 
            // Mm_McmCode
            // 
            this.Mm_McmCode.DataPropertyName = "Mm_McmName";
            this.Mm_McmCode.HeaderText = "Drug Category";
            this.Mm_McmCode.Name = "Mm_McmCode";
            this.Mm_McmCode.ReadOnly = true;
            // 
            // Mm_HsnCode
            // 
            this.Mm_HsnCode.DataPropertyName = "Mm_HsnCode";
            this.Mm_HsnCode.HeaderText = "HSN Code";
            this.Mm_HsnCode.Name = "Mm_HsnCode";
            this.Mm_HsnCode.ReadOnly = true;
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
            this.Mm_Name.DataPropertyName = "Mm_Name";
            this.Mm_Name.HeaderText = "Drug Name";
            this.Mm_Name.MinimumWidth = 150;
            this.Mm_Name.Name = "Mm_Name";
            this.Mm_Name.ReadOnly = true;
            this.Mm_Name.Width = 300;
            // 
            // Mm_SearchKey
            // 
            this.Mm_SearchKey.DataPropertyName = "Mm_SearchKey";
            this.Mm_SearchKey.HeaderText = "Search Key";
            this.Mm_SearchKey.Name = "Mm_SearchKey";
            this.Mm_SearchKey.ReadOnly = true;
            // 
            // Mm_SaltName
            // 
            this.Mm_SaltName.DataPropertyName = "Mm_SaltName";
            this.Mm_SaltName.HeaderText = "Salt Name";
            this.Mm_SaltName.Name = "Mm_SaltName";
            this.Mm_SaltName.ReadOnly = true;
            // 
            // Mm_MtmId
            // 
            this.Mm_MtmId.DataPropertyName = "Mm_MtmId";
            this.Mm_MtmId.HeaderText = "Mm_MtmId";
            this.Mm_MtmId.Name = "Mm_MtmId";
            this.Mm_MtmId.ReadOnly = true;
            this.Mm_MtmId.Visible = false;
            // 
            // Mm_MtmName
            // 
            this.Mm_MtmName.DataPropertyName = "Mm_MtmName";
            this.Mm_MtmName.HeaderText = "Mm_MtmName";
            this.Mm_MtmName.Name = "Mm_MtmName";
            this.Mm_MtmName.ReadOnly = true;
            this.Mm_MtmName.Visible = false;
            // 
            // Mm_MgmId
            // 
            this.Mm_MgmId.DataPropertyName = "Mm_MgmId";
            this.Mm_MgmId.HeaderText = "Mm_MgmId";
            this.Mm_MgmId.Name = "Mm_MgmId";
            this.Mm_MgmId.ReadOnly = true;
            this.Mm_MgmId.Visible = false;
            // 
            // Mm_MgmName
            // 
            this.Mm_MgmName.DataPropertyName = "Mm_MgmName";
            this.Mm_MgmName.HeaderText = "Mm_MgmName";
            this.Mm_MgmName.Name = "Mm_MgmName";
            this.Mm_MgmName.ReadOnly = true;
            this.Mm_MgmName.Visible = false;
            // 
            // Mm_McmId
            // 
            this.Mm_McmId.DataPropertyName = "Mm_McmId";
            this.Mm_McmId.HeaderText = "Mm_McmId";
            this.Mm_McmId.Name = "Mm_McmId";
            this.Mm_McmId.ReadOnly = true;
            this.Mm_McmId.Visible = false;
            // 
            // Mm_McmName
            // 
            this.Mm_McmName.DataPropertyName = "Mm_McmName";
            this.Mm_McmName.HeaderText = "Mm_McmName";
            this.Mm_McmName.Name = "Mm_McmName";
            this.Mm_McmName.ReadOnly = true;
            this.Mm_McmName.Visible = false;
            // 
            // Mm_LmId
            // 
            this.Mm_LmId.DataPropertyName = "Mm_LmId";
            this.Mm_LmId.HeaderText = "Mm_LmId";
            this.Mm_LmId.Name = "Mm_LmId";
            this.Mm_LmId.ReadOnly = true;
            this.Mm_LmId.Visible = false;
            // 
            // Mm_LmCode
            // 
            this.Mm_LmCode.DataPropertyName = "Mm_LmCode";
            this.Mm_LmCode.HeaderText = "Location Code";
            this.Mm_LmCode.Name = "Mm_LmCode";
            this.Mm_LmCode.ReadOnly = true;
            this.Mm_LmCode.Visible = false;
            // 
            // Mm_LmName
            // 
            this.Mm_LmName.DataPropertyName = "Mm_LmName";
            this.Mm_LmName.HeaderText = "Mm_LmName";
            this.Mm_LmName.Name = "Mm_LmName";
            this.Mm_LmName.ReadOnly = true;
            this.Mm_LmName.Visible = false;
            // 
            // Mm_SaleRate
            // 
            this.Mm_SaleRate.DataPropertyName = "Mm_SaleRate";
            this.Mm_SaleRate.HeaderText = "Mm_SaleRate";
            this.Mm_SaleRate.Name = "Mm_SaleRate";
            this.Mm_SaleRate.ReadOnly = true;
            this.Mm_SaleRate.Visible = false;
            // 
            // Mm_PurRate
            // 
            this.Mm_PurRate.DataPropertyName = "Mm_PurRate";
            this.Mm_PurRate.HeaderText = "Mm_PurRate";
            this.Mm_PurRate.Name = "Mm_PurRate";
            this.Mm_PurRate.ReadOnly = true;
            this.Mm_PurRate.Visible = false;
            // 
            // Mm_MktRate
            // 
            this.Mm_MktRate.DataPropertyName = "Mm_MktRate";
            this.Mm_MktRate.HeaderText = "Mm_MktRate";
            this.Mm_MktRate.Name = "Mm_MktRate";
            this.Mm_MktRate.ReadOnly = true;
            this.Mm_MktRate.Visible = false;
            // 
            // Mm_MRP
            // 
            this.Mm_MRP.DataPropertyName = "Mm_MRP";
            this.Mm_MRP.HeaderText = "Mm_MRP";
            this.Mm_MRP.Name = "Mm_MRP";
            this.Mm_MRP.ReadOnly = true;
            this.Mm_MRP.Visible = false;
            // 
            // Mm_MaxLevel
            // 
            this.Mm_MaxLevel.DataPropertyName = "Mm_MaxLevel";
            this.Mm_MaxLevel.HeaderText = "Mm_MaxLevel";
            this.Mm_MaxLevel.Name = "Mm_MaxLevel";
            this.Mm_MaxLevel.ReadOnly = true;
            this.Mm_MaxLevel.Visible = false;
            // 
            // Mm_ReorderLevel
            // 
            this.Mm_ReorderLevel.DataPropertyName = "Mm_ReorderLevel";
            this.Mm_ReorderLevel.HeaderText = "Mm_ReorderLevel";
            this.Mm_ReorderLevel.Name = "Mm_ReorderLevel";
            this.Mm_ReorderLevel.ReadOnly = true;
            this.Mm_ReorderLevel.Visible = false;
            // 
            // Mm_MinLevel
            // 
            this.Mm_MinLevel.DataPropertyName = "Mm_MinLevel";
            this.Mm_MinLevel.HeaderText = "Mm_MinLevel";
            this.Mm_MinLevel.Name = "Mm_MinLevel";
            this.Mm_MinLevel.ReadOnly = true;
            this.Mm_MinLevel.Visible = false;
            // 
            // Mm_IsStockable
            // 
            this.Mm_IsStockable.DataPropertyName = "Mm_IsStockable";
            this.Mm_IsStockable.HeaderText = "Mm_IsStockable";
            this.Mm_IsStockable.Name = "Mm_IsStockable";
            this.Mm_IsStockable.ReadOnly = true;
            this.Mm_IsStockable.Visible = false;
            // 
            // Mm_StkUom
            // 
            this.Mm_StkUom.DataPropertyName = "Mm_StkUom";
            this.Mm_StkUom.HeaderText = "Mm_StkUom";
            this.Mm_StkUom.Name = "Mm_StkUom";
            this.Mm_StkUom.ReadOnly = true;
            this.Mm_StkUom.Visible = false;
            // 
            // Mm_IsInventory
            // 
            this.Mm_IsInventory.DataPropertyName = "Mm_IsInventory";
            this.Mm_IsInventory.HeaderText = "Mm_IsInventory";
            this.Mm_IsInventory.Name = "Mm_IsInventory";
            this.Mm_IsInventory.ReadOnly = true;
            this.Mm_IsInventory.Visible = false;
            // 
            // Mm_Sales
            // 
            this.Mm_Sales.DataPropertyName = "Mm_Sales";
            this.Mm_Sales.HeaderText = "Mm_Sales";
            this.Mm_Sales.Name = "Mm_Sales";
            this.Mm_Sales.ReadOnly = true;
            this.Mm_Sales.Visible = false;
            // 
            // Mm_MaintainQc
            // 
            this.Mm_MaintainQc.DataPropertyName = "Mm_MaintainQc";
            this.Mm_MaintainQc.HeaderText = "Mm_MaintainQc";
            this.Mm_MaintainQc.Name = "Mm_MaintainQc";
            this.Mm_MaintainQc.ReadOnly = true;
            this.Mm_MaintainQc.Visible = false;
            // 
            // Mm_FixedAsset
            // 
            this.Mm_FixedAsset.DataPropertyName = "Mm_FixedAsset";
            this.Mm_FixedAsset.HeaderText = "Mm_FixedAsset";
            this.Mm_FixedAsset.Name = "Mm_FixedAsset";
            this.Mm_FixedAsset.ReadOnly = true;
            this.Mm_FixedAsset.Visible = false;
            // 
            // Mm_MaintainExp
            // 
            this.Mm_MaintainExp.DataPropertyName = "Mm_MaintainExp";
            this.Mm_MaintainExp.HeaderText = "Mm_MaintainExp";
            this.Mm_MaintainExp.Name = "Mm_MaintainExp";
            this.Mm_MaintainExp.ReadOnly = true;
            this.Mm_MaintainExp.Visible = false;
            // 
            // Mm_LeadTime
            // 
            this.Mm_LeadTime.DataPropertyName = "Mm_LeadTime";
            this.Mm_LeadTime.HeaderText = "Mm_LeadTime";
            this.Mm_LeadTime.Name = "Mm_LeadTime";
            this.Mm_LeadTime.ReadOnly = true;
            this.Mm_LeadTime.Visible = false;
            // 
            // Mm_IsActive
            // 
            this.Mm_IsActive.DataPropertyName = "Mm_IsActive";
            this.Mm_IsActive.HeaderText = "Is Active";
            this.Mm_IsActive.Name = "Mm_IsActive";
            this.Mm_IsActive.ReadOnly = true;
            // 
            // Mm_IsSysGen
            // 
            this.Mm_IsSysGen.DataPropertyName = "Mm_IsSysGen";
            this.Mm_IsSysGen.HeaderText = "Mm_IsSysGen";
            this.Mm_IsSysGen.Name = "Mm_IsSysGen";
            this.Mm_IsSysGen.ReadOnly = true;
            this.Mm_IsSysGen.Visible = false;
            // 
            // frmMedicineMasterList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(962, 636);
            this.Controls.Add(this.dgvDetail);
            this.Controls.Add(this.eNormalPanel1);
            this.Name = "frmMedicineMasterList";
            this.Padding = new System.Windows.Forms.Padding(3, 31, 3, 3);
            this.Text = "Drug List";
            this.Load += new System.EventHandler(this.frmMedicineMasterList_Load);
            this.Controls.SetChildIndex(this.eNormalPanel1, 0);
            this.Controls.SetChildIndex(this.dgvDetail, 0);
            this.eNormalPanel1.ResumeLayout(false);
            this.eNormalPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDetail)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private ERPControls.eNormalPanel eNormalPanel1;
        private ERPControls.btnView btnView;
        private ERPControls.btnEdit btnEdit;
        private global::btnAdd btnAdd;
        private ERPControls.btnDelete btnDelete;
        private ERPControls.eDataGridView dgvDetail;
        private ERPControls.eTextBox txtId;
        private System.Windows.Forms.DataGridViewTextBoxColumn Mm_ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Mm_MtmCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn Mm_MgmCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn Mm_McmCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn Mm_HsnCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn Mm_Code;
        private System.Windows.Forms.DataGridViewTextBoxColumn Mm_Name;
        private System.Windows.Forms.DataGridViewTextBoxColumn Mm_SearchKey;
        private System.Windows.Forms.DataGridViewTextBoxColumn Mm_SaltName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Mm_MtmId;
        private System.Windows.Forms.DataGridViewTextBoxColumn Mm_MtmName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Mm_MgmId;
        private System.Windows.Forms.DataGridViewTextBoxColumn Mm_MgmName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Mm_McmId;
        private System.Windows.Forms.DataGridViewTextBoxColumn Mm_McmName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Mm_LmId;
        private System.Windows.Forms.DataGridViewTextBoxColumn Mm_LmCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn Mm_LmName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Mm_SaleRate;
        private System.Windows.Forms.DataGridViewTextBoxColumn Mm_PurRate;
        private System.Windows.Forms.DataGridViewTextBoxColumn Mm_MktRate;
        private System.Windows.Forms.DataGridViewTextBoxColumn Mm_MRP;
        private System.Windows.Forms.DataGridViewTextBoxColumn Mm_MaxLevel;
        private System.Windows.Forms.DataGridViewTextBoxColumn Mm_ReorderLevel;
        private System.Windows.Forms.DataGridViewTextBoxColumn Mm_MinLevel;
        private System.Windows.Forms.DataGridViewTextBoxColumn Mm_IsStockable;
        private System.Windows.Forms.DataGridViewTextBoxColumn Mm_StkUom;
        private System.Windows.Forms.DataGridViewTextBoxColumn Mm_IsInventory;
        private System.Windows.Forms.DataGridViewTextBoxColumn Mm_Sales;
        private System.Windows.Forms.DataGridViewTextBoxColumn Mm_MaintainQc;
        private System.Windows.Forms.DataGridViewTextBoxColumn Mm_FixedAsset;
        private System.Windows.Forms.DataGridViewTextBoxColumn Mm_MaintainExp;
        private System.Windows.Forms.DataGridViewTextBoxColumn Mm_LeadTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn Mm_IsActive;
        private System.Windows.Forms.DataGridViewTextBoxColumn Mm_IsSysGen;
    }
}
