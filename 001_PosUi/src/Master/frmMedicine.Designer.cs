namespace Pos.Ui.Master
{
    partial class frmMedicine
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMedicine));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.eNormalPanel1 = new ERPControls.eNormalPanel();
            this.btnBack = new ERPControls.btnBack();
            this.txtId = new ERPControls.eTextBox();
            this.btnUpdate = new ERPControls.btnUpdate();
            this.btnClear = new ERPControls.btnClear();
            this.btnSave = new ERPControls.btnSave();
            this.btnDelete = new ERPControls.btnDelete();
            this.hc_Lm_Id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.hc_Lm_Code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.hc_Lm_Name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.hc_Mtm_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.hc_Mtm_TypeCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.hc_Mtm_TypeName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.hc_Mcm_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.hc_Mcm_Code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.hc_Mcm_Name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.hc_Mgm_Code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.hc_Mgm_Name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.eTab1 = new ERPControls.eTab();
            this.tabMedicine = new System.Windows.Forms.TabPage();
            this.ePanelOnlyCaption1 = new ERPControls.ePanelOnlyCaption();
            this.eLabel32 = new ERPControls.eLabel();
            this.txtMarketingBy = new ERPControls.eTextBox();
            this.eLabel31 = new ERPControls.eLabel();
            this.txtManufactureBy = new ERPControls.eTextBox();
            this.eLabel29 = new ERPControls.eLabel();
            this.eLabel26 = new ERPControls.eLabel();
            this.txtSapCode = new ERPControls.eTextBox();
            this.eLabel3 = new ERPControls.eLabel();
            this.txtPackSize = new ERPControls.eTextBox();
            this.eLabel21 = new ERPControls.eLabel();
            this.eLabel28 = new ERPControls.eLabel();
            this.txtLeadTime = new ERPControls.eTextBox();
            this.chkIsMaintainExp = new ERPControls.eCheckBox();
            this.chkIsFixedAsset = new ERPControls.eCheckBox();
            this.chkIsMaintainQc = new ERPControls.eCheckBox();
            this.chkIsSales = new ERPControls.eCheckBox();
            this.chkIsInventory = new ERPControls.eCheckBox();
            this.chkIsStockable = new ERPControls.eCheckBox();
            this.eLabel20 = new ERPControls.eLabel();
            this.txtMinLevel = new ERPControls.eTextBox();
            this.eLabel18 = new ERPControls.eLabel();
            this.txtReorderLevel = new ERPControls.eTextBox();
            this.eLabel19 = new ERPControls.eLabel();
            this.txtMaxLevel = new ERPControls.eTextBox();
            this.eLabel16 = new ERPControls.eLabel();
            this.txtMRP = new ERPControls.eTextBox();
            this.eLabel17 = new ERPControls.eLabel();
            this.txtMktRate = new ERPControls.eTextBox();
            this.eLabel13 = new ERPControls.eLabel();
            this.hcLocation = new ERPControls.HelpControl();
            this.eLabel12 = new ERPControls.eLabel();
            this.hcType = new ERPControls.HelpControl();
            this.eLabel11 = new ERPControls.eLabel();
            this.hcCategory = new ERPControls.HelpControl();
            this.eLabel10 = new ERPControls.eLabel();
            this.hcGroup = new ERPControls.HelpControl();
            this.hc_Mgm_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txtHsnCode = new ERPControls.eTextBox();
            this.eLabel8 = new ERPControls.eLabel();
            this.txtSearchKey = new ERPControls.eTextBox();
            this.eLabel7 = new ERPControls.eLabel();
            this.txtSaltName = new ERPControls.eTextBox();
            this.eLabel4 = new ERPControls.eLabel();
            this.eLabel6 = new ERPControls.eLabel();
            this.eLabel5 = new ERPControls.eLabel();
            this.txtName = new ERPControls.eTextBox();
            this.eLabel2 = new ERPControls.eLabel();
            this.txtCode = new ERPControls.eTextBox();
            this.eLabel9 = new ERPControls.eLabel();
            this.eLabel1 = new ERPControls.eLabel();
            this.chkIsActive = new ERPControls.eCheckBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.txtSaleRate = new ERPControls.eTextBox();
            this.eLabel25 = new ERPControls.eLabel();
            this.eLabel22 = new ERPControls.eLabel();
            this.eLabel14 = new ERPControls.eLabel();
            this.txtSalesRatio = new ERPControls.eTextBox();
            this.cmbSalesUom = new ERPControls.eComboBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.eLabel15 = new ERPControls.eLabel();
            this.cmbPurchaseUom = new ERPControls.eComboBox();
            this.txtPurRate = new ERPControls.eTextBox();
            this.eLabel24 = new ERPControls.eLabel();
            this.txtPurchaseRatio = new ERPControls.eTextBox();
            this.eLabel23 = new ERPControls.eLabel();
            this.tabBrand = new System.Windows.Forms.TabPage();
            this.ePanelOnlyCaption3 = new ERPControls.ePanelOnlyCaption();
            this.dgvBrandDetail = new ERPControls.eDataGridView();
            this.MBM_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MBM_MmId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MBM_BmId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MBM_BmCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MBM_BmName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.dgvWarehouse = new ERPControls.eTransactionDataGridView();
            this.IWL_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Wid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.WAREHOUSE_NAME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.trvMain = new ERPControls.eTreeView();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.aDDToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tabTax = new System.Windows.Forms.TabPage();
            this.dgvTax = new ERPControls.eDataGridView();
            this.TAX_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TAX_NAME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Tax_BaseOn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Tax_DefVal = new ERPControls.eDataGridViewTextBoxColumn();
            this.hc_Ps_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.hc_Ps_Name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.eNormalPanel1.SuspendLayout();
            this.eTab1.SuspendLayout();
            this.tabMedicine.SuspendLayout();
            this.ePanelOnlyCaption1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tabBrand.SuspendLayout();
            this.ePanelOnlyCaption3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBrandDetail)).BeginInit();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvWarehouse)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.tabTax.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTax)).BeginInit();
            this.SuspendLayout();
            // 
            // eNormalPanel1
            // 
            this.eNormalPanel1.BackColor = System.Drawing.Color.White;
            this.eNormalPanel1.Controls.Add(this.btnBack);
            this.eNormalPanel1.Controls.Add(this.txtId);
            this.eNormalPanel1.Controls.Add(this.btnUpdate);
            this.eNormalPanel1.Controls.Add(this.btnClear);
            this.eNormalPanel1.Controls.Add(this.btnSave);
            this.eNormalPanel1.Controls.Add(this.btnDelete);
            this.eNormalPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.eNormalPanel1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.eNormalPanel1.Location = new System.Drawing.Point(3, 420);
            this.eNormalPanel1.Name = "eNormalPanel1";
            this.eNormalPanel1.Size = new System.Drawing.Size(946, 48);
            this.eNormalPanel1.TabIndex = 1;
            // 
            // btnBack
            // 
            this.btnBack.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnBack.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnBack.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBack.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBack.Image = ((System.Drawing.Image)(resources.GetObject("btnBack.Image")));
            this.btnBack.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBack.Location = new System.Drawing.Point(514, 11);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new System.Drawing.Size(92, 26);
            this.btnBack.TabIndex = 5;
            this.btnBack.Text = "Back";
            this.btnBack.UseVisualStyleBackColor = true;
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // txtId
            // 
            this.txtId.BackColor = System.Drawing.Color.White;
            this.txtId.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtId.CharacterCasing = ERPControls.eTextBox.enmCharacterCasing.Normal;
            this.txtId.DataType = ERPControls.eTextBox.enmDataType.AlphaNumeric;
            this.txtId.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtId.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.txtId.handleKey = false;
            this.txtId.IsRequired = false;
            this.txtId.Location = new System.Drawing.Point(893, 15);
            this.txtId.Name = "txtId";
            this.txtId.RoundOff = false;
            this.txtId.Size = new System.Drawing.Size(21, 23);
            this.txtId.TabIndex = 4;
            this.txtId.Visible = false;
            this.txtId.WatermarkText = null;
            // 
            // btnUpdate
            // 
            this.btnUpdate.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnUpdate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUpdate.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.btnUpdate.Image = ((System.Drawing.Image)(resources.GetObject("btnUpdate.Image")));
            this.btnUpdate.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnUpdate.Location = new System.Drawing.Point(43, 11);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(81, 27);
            this.btnUpdate.TabIndex = 0;
            this.btnUpdate.Text = "&Update";
            this.btnUpdate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnUpdate.UseVisualStyleBackColor = true;
            this.btnUpdate.Visible = false;
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // btnClear
            // 
            this.btnClear.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnClear.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnClear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClear.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.btnClear.Image = ((System.Drawing.Image)(resources.GetObject("btnClear.Image")));
            this.btnClear.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClear.Location = new System.Drawing.Point(427, 11);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(81, 27);
            this.btnClear.TabIndex = 3;
            this.btnClear.Text = "&Clear";
            this.btnClear.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnSave.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSave.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.Location = new System.Drawing.Point(340, 11);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(81, 27);
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "&Save";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDelete.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.btnDelete.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete.Image")));
            this.btnDelete.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDelete.Location = new System.Drawing.Point(133, 11);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(81, 27);
            this.btnDelete.TabIndex = 2;
            this.btnDelete.Text = "&Delete";
            this.btnDelete.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Visible = false;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // hc_Lm_Id
            // 
            this.hc_Lm_Id.DataPropertyName = "hc_Lm_Id";
            this.hc_Lm_Id.Name = "hc_Lm_Id";
            this.hc_Lm_Id.Visible = false;
            // 
            // hc_Lm_Code
            // 
            this.hc_Lm_Code.DataPropertyName = "hc_Lm_Code";
            this.hc_Lm_Code.HeaderText = "Location Code";
            this.hc_Lm_Code.Name = "hc_Lm_Code";
            // 
            // hc_Lm_Name
            // 
            this.hc_Lm_Name.DataPropertyName = "hc_Lm_Name";
            this.hc_Lm_Name.HeaderText = "Location Name";
            this.hc_Lm_Name.Name = "hc_Lm_Name";
            this.hc_Lm_Name.Width = 300;
            // 
            // hc_Mtm_ID
            // 
            this.hc_Mtm_ID.DataPropertyName = "hc_Mtm_ID";
            this.hc_Mtm_ID.Name = "hc_Mtm_ID";
            this.hc_Mtm_ID.Visible = false;
            // 
            // hc_Mtm_TypeCode
            // 
            this.hc_Mtm_TypeCode.DataPropertyName = "hc_Mtm_TypeCode";
            this.hc_Mtm_TypeCode.HeaderText = "Type Code";
            this.hc_Mtm_TypeCode.Name = "hc_Mtm_TypeCode";
            // 
            // hc_Mtm_TypeName
            // 
            this.hc_Mtm_TypeName.DataPropertyName = "hc_Mtm_TypeName";
            this.hc_Mtm_TypeName.HeaderText = "Type Name";
            this.hc_Mtm_TypeName.Name = "hc_Mtm_TypeName";
            this.hc_Mtm_TypeName.Width = 300;
            // 
            // hc_Mcm_ID
            // 
            this.hc_Mcm_ID.DataPropertyName = "hc_Mcm_ID";
            this.hc_Mcm_ID.Name = "hc_Mcm_ID";
            this.hc_Mcm_ID.Visible = false;
            // 
            // hc_Mcm_Code
            // 
            this.hc_Mcm_Code.DataPropertyName = "hc_Mcm_Code";
            this.hc_Mcm_Code.HeaderText = "Category Code";
            this.hc_Mcm_Code.Name = "hc_Mcm_Code";
            // 
            // hc_Mcm_Name
            // 
            this.hc_Mcm_Name.DataPropertyName = "hc_Mcm_Name";
            this.hc_Mcm_Name.HeaderText = "Category Name";
            this.hc_Mcm_Name.Name = "hc_Mcm_Name";
            this.hc_Mcm_Name.Width = 300;
            // 
            // hc_Mgm_Code
            // 
            this.hc_Mgm_Code.DataPropertyName = "hc_Mgm_Code";
            this.hc_Mgm_Code.HeaderText = "Group Code";
            this.hc_Mgm_Code.Name = "hc_Mgm_Code";
            // 
            // hc_Mgm_Name
            // 
            this.hc_Mgm_Name.DataPropertyName = "hc_Mgm_Name";
            this.hc_Mgm_Name.HeaderText = "Group Name";
            this.hc_Mgm_Name.Name = "hc_Mgm_Name";
            this.hc_Mgm_Name.Width = 300;
            // 
            // eTab1
            // 
            this.eTab1.Controls.Add(this.tabMedicine);
            this.eTab1.Controls.Add(this.tabBrand);
            this.eTab1.Controls.Add(this.tabPage1);
            this.eTab1.Controls.Add(this.tabTax);
            this.eTab1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.eTab1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.eTab1.Location = new System.Drawing.Point(3, 31);
            this.eTab1.Name = "eTab1";
            this.eTab1.SelectedIndex = 0;
            this.eTab1.Size = new System.Drawing.Size(946, 389);
            this.eTab1.TabIndex = 0;
            this.eTab1.TabStop = false;
            this.eTab1.SelectedIndexChanged += new System.EventHandler(this.eTab1_SelectedIndexChanged);
            // 
            // tabMedicine
            // 
            this.tabMedicine.Controls.Add(this.ePanelOnlyCaption1);
            this.tabMedicine.Location = new System.Drawing.Point(4, 24);
            this.tabMedicine.Name = "tabMedicine";
            this.tabMedicine.Padding = new System.Windows.Forms.Padding(3);
            this.tabMedicine.Size = new System.Drawing.Size(938, 361);
            this.tabMedicine.TabIndex = 0;
            this.tabMedicine.Text = "Drug";
            this.tabMedicine.UseVisualStyleBackColor = true;
            // 
            // ePanelOnlyCaption1
            // 
            this.ePanelOnlyCaption1.BackColor = System.Drawing.Color.White;
            this.ePanelOnlyCaption1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ePanelOnlyCaption1.Caption = "Drug Header";
            this.ePanelOnlyCaption1.Controls.Add(this.eLabel32);
            this.ePanelOnlyCaption1.Controls.Add(this.txtMarketingBy);
            this.ePanelOnlyCaption1.Controls.Add(this.eLabel31);
            this.ePanelOnlyCaption1.Controls.Add(this.txtManufactureBy);
            this.ePanelOnlyCaption1.Controls.Add(this.eLabel29);
            this.ePanelOnlyCaption1.Controls.Add(this.eLabel26);
            this.ePanelOnlyCaption1.Controls.Add(this.txtSapCode);
            this.ePanelOnlyCaption1.Controls.Add(this.eLabel3);
            this.ePanelOnlyCaption1.Controls.Add(this.txtPackSize);
            this.ePanelOnlyCaption1.Controls.Add(this.eLabel21);
            this.ePanelOnlyCaption1.Controls.Add(this.eLabel28);
            this.ePanelOnlyCaption1.Controls.Add(this.txtLeadTime);
            this.ePanelOnlyCaption1.Controls.Add(this.chkIsMaintainExp);
            this.ePanelOnlyCaption1.Controls.Add(this.chkIsFixedAsset);
            this.ePanelOnlyCaption1.Controls.Add(this.chkIsMaintainQc);
            this.ePanelOnlyCaption1.Controls.Add(this.chkIsSales);
            this.ePanelOnlyCaption1.Controls.Add(this.chkIsInventory);
            this.ePanelOnlyCaption1.Controls.Add(this.chkIsStockable);
            this.ePanelOnlyCaption1.Controls.Add(this.eLabel20);
            this.ePanelOnlyCaption1.Controls.Add(this.txtMinLevel);
            this.ePanelOnlyCaption1.Controls.Add(this.eLabel18);
            this.ePanelOnlyCaption1.Controls.Add(this.txtReorderLevel);
            this.ePanelOnlyCaption1.Controls.Add(this.eLabel19);
            this.ePanelOnlyCaption1.Controls.Add(this.txtMaxLevel);
            this.ePanelOnlyCaption1.Controls.Add(this.eLabel16);
            this.ePanelOnlyCaption1.Controls.Add(this.txtMRP);
            this.ePanelOnlyCaption1.Controls.Add(this.eLabel17);
            this.ePanelOnlyCaption1.Controls.Add(this.txtMktRate);
            this.ePanelOnlyCaption1.Controls.Add(this.eLabel13);
            this.ePanelOnlyCaption1.Controls.Add(this.hcLocation);
            this.ePanelOnlyCaption1.Controls.Add(this.eLabel12);
            this.ePanelOnlyCaption1.Controls.Add(this.hcType);
            this.ePanelOnlyCaption1.Controls.Add(this.eLabel11);
            this.ePanelOnlyCaption1.Controls.Add(this.hcCategory);
            this.ePanelOnlyCaption1.Controls.Add(this.eLabel10);
            this.ePanelOnlyCaption1.Controls.Add(this.hcGroup);
            this.ePanelOnlyCaption1.Controls.Add(this.txtHsnCode);
            this.ePanelOnlyCaption1.Controls.Add(this.eLabel8);
            this.ePanelOnlyCaption1.Controls.Add(this.txtSearchKey);
            this.ePanelOnlyCaption1.Controls.Add(this.eLabel7);
            this.ePanelOnlyCaption1.Controls.Add(this.txtSaltName);
            this.ePanelOnlyCaption1.Controls.Add(this.eLabel4);
            this.ePanelOnlyCaption1.Controls.Add(this.eLabel6);
            this.ePanelOnlyCaption1.Controls.Add(this.eLabel5);
            this.ePanelOnlyCaption1.Controls.Add(this.txtName);
            this.ePanelOnlyCaption1.Controls.Add(this.eLabel2);
            this.ePanelOnlyCaption1.Controls.Add(this.txtCode);
            this.ePanelOnlyCaption1.Controls.Add(this.eLabel9);
            this.ePanelOnlyCaption1.Controls.Add(this.eLabel1);
            this.ePanelOnlyCaption1.Controls.Add(this.chkIsActive);
            this.ePanelOnlyCaption1.Controls.Add(this.groupBox2);
            this.ePanelOnlyCaption1.Controls.Add(this.groupBox1);
            this.ePanelOnlyCaption1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ePanelOnlyCaption1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ePanelOnlyCaption1.HelpText = null;
            this.ePanelOnlyCaption1.Location = new System.Drawing.Point(3, 3);
            this.ePanelOnlyCaption1.Name = "ePanelOnlyCaption1";
            this.ePanelOnlyCaption1.Size = new System.Drawing.Size(932, 355);
            this.ePanelOnlyCaption1.TabIndex = 0;
            // 
            // eLabel32
            // 
            this.eLabel32.AutoSize = true;
            this.eLabel32.BackColor = System.Drawing.Color.Transparent;
            this.eLabel32.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.eLabel32.ForeColor = System.Drawing.Color.Red;
            this.eLabel32.Location = new System.Drawing.Point(907, 29);
            this.eLabel32.Name = "eLabel32";
            this.eLabel32.Size = new System.Drawing.Size(12, 15);
            this.eLabel32.TabIndex = 158;
            this.eLabel32.Text = "*";
            // 
            // txtMarketingBy
            // 
            this.txtMarketingBy.BackColor = System.Drawing.Color.White;
            this.txtMarketingBy.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMarketingBy.CharacterCasing = ERPControls.eTextBox.enmCharacterCasing.Normal;
            this.txtMarketingBy.DataType = ERPControls.eTextBox.enmDataType.AlphaNumeric;
            this.txtMarketingBy.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMarketingBy.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.txtMarketingBy.handleKey = false;
            this.txtMarketingBy.IsRequired = false;
            this.txtMarketingBy.Location = new System.Drawing.Point(107, 121);
            this.txtMarketingBy.Name = "txtMarketingBy";
            this.txtMarketingBy.RoundOff = false;
            this.txtMarketingBy.Size = new System.Drawing.Size(322, 23);
            this.txtMarketingBy.TabIndex = 4;
            this.txtMarketingBy.WatermarkText = "";
            // 
            // eLabel31
            // 
            this.eLabel31.AutoSize = true;
            this.eLabel31.BackColor = System.Drawing.Color.Transparent;
            this.eLabel31.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.eLabel31.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.eLabel31.Location = new System.Drawing.Point(22, 125);
            this.eLabel31.Name = "eLabel31";
            this.eLabel31.Size = new System.Drawing.Size(83, 15);
            this.eLabel31.TabIndex = 156;
            this.eLabel31.Text = "Marketing By :";
            // 
            // txtManufactureBy
            // 
            this.txtManufactureBy.BackColor = System.Drawing.Color.White;
            this.txtManufactureBy.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtManufactureBy.CharacterCasing = ERPControls.eTextBox.enmCharacterCasing.Normal;
            this.txtManufactureBy.DataType = ERPControls.eTextBox.enmDataType.AlphaNumeric;
            this.txtManufactureBy.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtManufactureBy.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.txtManufactureBy.handleKey = false;
            this.txtManufactureBy.IsRequired = false;
            this.txtManufactureBy.Location = new System.Drawing.Point(107, 97);
            this.txtManufactureBy.Name = "txtManufactureBy";
            this.txtManufactureBy.RoundOff = false;
            this.txtManufactureBy.Size = new System.Drawing.Size(322, 23);
            this.txtManufactureBy.TabIndex = 3;
            this.txtManufactureBy.WatermarkText = "";
            // 
            // eLabel29
            // 
            this.eLabel29.AutoSize = true;
            this.eLabel29.BackColor = System.Drawing.Color.Transparent;
            this.eLabel29.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.eLabel29.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.eLabel29.Location = new System.Drawing.Point(8, 101);
            this.eLabel29.Name = "eLabel29";
            this.eLabel29.Size = new System.Drawing.Size(97, 15);
            this.eLabel29.TabIndex = 153;
            this.eLabel29.Text = "Manufacture By :";
            // 
            // eLabel26
            // 
            this.eLabel26.AutoSize = true;
            this.eLabel26.BackColor = System.Drawing.Color.Transparent;
            this.eLabel26.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.eLabel26.ForeColor = System.Drawing.Color.Red;
            this.eLabel26.Location = new System.Drawing.Point(666, 208);
            this.eLabel26.Name = "eLabel26";
            this.eLabel26.Size = new System.Drawing.Size(12, 15);
            this.eLabel26.TabIndex = 149;
            this.eLabel26.Text = "*";
            // 
            // txtSapCode
            // 
            this.txtSapCode.BackColor = System.Drawing.Color.White;
            this.txtSapCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSapCode.CharacterCasing = ERPControls.eTextBox.enmCharacterCasing.Normal;
            this.txtSapCode.DataType = ERPControls.eTextBox.enmDataType.AlphaNumeric;
            this.txtSapCode.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSapCode.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.txtSapCode.handleKey = false;
            this.txtSapCode.IsRequired = false;
            this.txtSapCode.Location = new System.Drawing.Point(307, 25);
            this.txtSapCode.Name = "txtSapCode";
            this.txtSapCode.RoundOff = false;
            this.txtSapCode.Size = new System.Drawing.Size(122, 23);
            this.txtSapCode.TabIndex = 1;
            this.txtSapCode.WatermarkText = "Code";
            // 
            // eLabel3
            // 
            this.eLabel3.AutoSize = true;
            this.eLabel3.BackColor = System.Drawing.Color.Transparent;
            this.eLabel3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.eLabel3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.eLabel3.Location = new System.Drawing.Point(236, 29);
            this.eLabel3.Name = "eLabel3";
            this.eLabel3.Size = new System.Drawing.Size(65, 15);
            this.eLabel3.TabIndex = 138;
            this.eLabel3.Text = "SAP Code :";
            // 
            // txtPackSize
            // 
            this.txtPackSize.BackColor = System.Drawing.Color.White;
            this.txtPackSize.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPackSize.CharacterCasing = ERPControls.eTextBox.enmCharacterCasing.Normal;
            this.txtPackSize.DataType = ERPControls.eTextBox.enmDataType.AlphaNumeric;
            this.txtPackSize.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPackSize.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.txtPackSize.handleKey = false;
            this.txtPackSize.IsRequired = false;
            this.txtPackSize.Location = new System.Drawing.Point(547, 204);
            this.txtPackSize.Name = "txtPackSize";
            this.txtPackSize.RoundOff = false;
            this.txtPackSize.Size = new System.Drawing.Size(112, 23);
            this.txtPackSize.TabIndex = 16;
            this.txtPackSize.WatermarkText = "";
            // 
            // eLabel21
            // 
            this.eLabel21.AutoSize = true;
            this.eLabel21.BackColor = System.Drawing.Color.Transparent;
            this.eLabel21.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.eLabel21.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.eLabel21.Location = new System.Drawing.Point(484, 208);
            this.eLabel21.Name = "eLabel21";
            this.eLabel21.Size = new System.Drawing.Size(61, 15);
            this.eLabel21.TabIndex = 140;
            this.eLabel21.Text = "Pack Size :";
            // 
            // eLabel28
            // 
            this.eLabel28.AutoSize = true;
            this.eLabel28.BackColor = System.Drawing.Color.Transparent;
            this.eLabel28.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.eLabel28.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.eLabel28.Location = new System.Drawing.Point(706, 184);
            this.eLabel28.Name = "eLabel28";
            this.eLabel28.Size = new System.Drawing.Size(68, 15);
            this.eLabel28.TabIndex = 136;
            this.eLabel28.Text = "Lead Time :";
            // 
            // txtLeadTime
            // 
            this.txtLeadTime.BackColor = System.Drawing.Color.White;
            this.txtLeadTime.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLeadTime.CharacterCasing = ERPControls.eTextBox.enmCharacterCasing.Normal;
            this.txtLeadTime.DataType = ERPControls.eTextBox.enmDataType.Integer;
            this.txtLeadTime.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLeadTime.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.txtLeadTime.handleKey = false;
            this.txtLeadTime.IsRequired = false;
            this.txtLeadTime.Location = new System.Drawing.Point(776, 180);
            this.txtLeadTime.Name = "txtLeadTime";
            this.txtLeadTime.RoundOff = false;
            this.txtLeadTime.Size = new System.Drawing.Size(127, 23);
            this.txtLeadTime.TabIndex = 19;
            this.txtLeadTime.WatermarkText = "";
            // 
            // chkIsMaintainExp
            // 
            this.chkIsMaintainExp.AutoSize = true;
            this.chkIsMaintainExp.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.chkIsMaintainExp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkIsMaintainExp.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.chkIsMaintainExp.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.chkIsMaintainExp.Location = new System.Drawing.Point(107, 273);
            this.chkIsMaintainExp.Name = "chkIsMaintainExp";
            this.chkIsMaintainExp.Size = new System.Drawing.Size(102, 19);
            this.chkIsMaintainExp.TabIndex = 22;
            this.chkIsMaintainExp.Text = "Is Maintain Exp";
            this.chkIsMaintainExp.UseVisualStyleBackColor = true;
            // 
            // chkIsFixedAsset
            // 
            this.chkIsFixedAsset.AutoSize = true;
            this.chkIsFixedAsset.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.chkIsFixedAsset.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkIsFixedAsset.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.chkIsFixedAsset.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.chkIsFixedAsset.Location = new System.Drawing.Point(229, 310);
            this.chkIsFixedAsset.Name = "chkIsFixedAsset";
            this.chkIsFixedAsset.Size = new System.Drawing.Size(92, 19);
            this.chkIsFixedAsset.TabIndex = 21;
            this.chkIsFixedAsset.Text = "Is Fixed Asset";
            this.chkIsFixedAsset.UseVisualStyleBackColor = true;
            this.chkIsFixedAsset.Visible = false;
            // 
            // chkIsMaintainQc
            // 
            this.chkIsMaintainQc.AutoSize = true;
            this.chkIsMaintainQc.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.chkIsMaintainQc.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkIsMaintainQc.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.chkIsMaintainQc.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.chkIsMaintainQc.Location = new System.Drawing.Point(67, 310);
            this.chkIsMaintainQc.Name = "chkIsMaintainQc";
            this.chkIsMaintainQc.Size = new System.Drawing.Size(101, 19);
            this.chkIsMaintainQc.TabIndex = 20;
            this.chkIsMaintainQc.Text = "Is Maintain QC";
            this.chkIsMaintainQc.UseVisualStyleBackColor = true;
            this.chkIsMaintainQc.Visible = false;
            // 
            // chkIsSales
            // 
            this.chkIsSales.AutoSize = true;
            this.chkIsSales.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.chkIsSales.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkIsSales.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.chkIsSales.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.chkIsSales.Location = new System.Drawing.Point(389, 310);
            this.chkIsSales.Name = "chkIsSales";
            this.chkIsSales.Size = new System.Drawing.Size(55, 19);
            this.chkIsSales.TabIndex = 23;
            this.chkIsSales.Text = "Is Sale";
            this.chkIsSales.UseVisualStyleBackColor = true;
            this.chkIsSales.Visible = false;
            // 
            // chkIsInventory
            // 
            this.chkIsInventory.AutoSize = true;
            this.chkIsInventory.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.chkIsInventory.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkIsInventory.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.chkIsInventory.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.chkIsInventory.Location = new System.Drawing.Point(622, 310);
            this.chkIsInventory.Name = "chkIsInventory";
            this.chkIsInventory.Size = new System.Drawing.Size(84, 19);
            this.chkIsInventory.TabIndex = 25;
            this.chkIsInventory.Text = "Is Inventory";
            this.chkIsInventory.UseVisualStyleBackColor = true;
            this.chkIsInventory.Visible = false;
            // 
            // chkIsStockable
            // 
            this.chkIsStockable.AutoSize = true;
            this.chkIsStockable.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.chkIsStockable.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkIsStockable.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.chkIsStockable.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.chkIsStockable.Location = new System.Drawing.Point(487, 310);
            this.chkIsStockable.Name = "chkIsStockable";
            this.chkIsStockable.Size = new System.Drawing.Size(85, 19);
            this.chkIsStockable.TabIndex = 24;
            this.chkIsStockable.Text = "Is Stockable";
            this.chkIsStockable.UseVisualStyleBackColor = true;
            this.chkIsStockable.Visible = false;
            // 
            // eLabel20
            // 
            this.eLabel20.AutoSize = true;
            this.eLabel20.BackColor = System.Drawing.Color.Transparent;
            this.eLabel20.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.eLabel20.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.eLabel20.Location = new System.Drawing.Point(448, 160);
            this.eLabel20.Name = "eLabel20";
            this.eLabel20.Size = new System.Drawing.Size(97, 15);
            this.eLabel20.TabIndex = 120;
            this.eLabel20.Text = "Min Order Level :";
            // 
            // txtMinLevel
            // 
            this.txtMinLevel.BackColor = System.Drawing.Color.White;
            this.txtMinLevel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMinLevel.CharacterCasing = ERPControls.eTextBox.enmCharacterCasing.Normal;
            this.txtMinLevel.DataType = ERPControls.eTextBox.enmDataType.Numeric;
            this.txtMinLevel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMinLevel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.txtMinLevel.handleKey = false;
            this.txtMinLevel.IsRequired = false;
            this.txtMinLevel.Location = new System.Drawing.Point(547, 156);
            this.txtMinLevel.Name = "txtMinLevel";
            this.txtMinLevel.RoundOff = true;
            this.txtMinLevel.Size = new System.Drawing.Size(112, 23);
            this.txtMinLevel.TabIndex = 14;
            this.txtMinLevel.Text = "0.000";
            this.txtMinLevel.WatermarkText = "";
            // 
            // eLabel18
            // 
            this.eLabel18.AutoSize = true;
            this.eLabel18.BackColor = System.Drawing.Color.Transparent;
            this.eLabel18.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.eLabel18.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.eLabel18.Location = new System.Drawing.Point(456, 184);
            this.eLabel18.Name = "eLabel18";
            this.eLabel18.Size = new System.Drawing.Size(89, 15);
            this.eLabel18.TabIndex = 118;
            this.eLabel18.Text = "Re Order Level :";
            // 
            // txtReorderLevel
            // 
            this.txtReorderLevel.BackColor = System.Drawing.Color.White;
            this.txtReorderLevel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtReorderLevel.CharacterCasing = ERPControls.eTextBox.enmCharacterCasing.Normal;
            this.txtReorderLevel.DataType = ERPControls.eTextBox.enmDataType.Numeric;
            this.txtReorderLevel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtReorderLevel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.txtReorderLevel.handleKey = false;
            this.txtReorderLevel.IsRequired = false;
            this.txtReorderLevel.Location = new System.Drawing.Point(547, 180);
            this.txtReorderLevel.Name = "txtReorderLevel";
            this.txtReorderLevel.RoundOff = true;
            this.txtReorderLevel.Size = new System.Drawing.Size(112, 23);
            this.txtReorderLevel.TabIndex = 15;
            this.txtReorderLevel.Text = "0.000";
            this.txtReorderLevel.WatermarkText = "";
            // 
            // eLabel19
            // 
            this.eLabel19.AutoSize = true;
            this.eLabel19.BackColor = System.Drawing.Color.Transparent;
            this.eLabel19.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.eLabel19.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.eLabel19.Location = new System.Drawing.Point(480, 136);
            this.eLabel19.Name = "eLabel19";
            this.eLabel19.Size = new System.Drawing.Size(65, 15);
            this.eLabel19.TabIndex = 116;
            this.eLabel19.Text = "Max Level :";
            // 
            // txtMaxLevel
            // 
            this.txtMaxLevel.BackColor = System.Drawing.Color.White;
            this.txtMaxLevel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMaxLevel.CharacterCasing = ERPControls.eTextBox.enmCharacterCasing.Normal;
            this.txtMaxLevel.DataType = ERPControls.eTextBox.enmDataType.Numeric;
            this.txtMaxLevel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMaxLevel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.txtMaxLevel.handleKey = false;
            this.txtMaxLevel.IsRequired = false;
            this.txtMaxLevel.Location = new System.Drawing.Point(547, 132);
            this.txtMaxLevel.Name = "txtMaxLevel";
            this.txtMaxLevel.RoundOff = true;
            this.txtMaxLevel.Size = new System.Drawing.Size(112, 23);
            this.txtMaxLevel.TabIndex = 13;
            this.txtMaxLevel.Text = "0.000";
            this.txtMaxLevel.WatermarkText = "";
            // 
            // eLabel16
            // 
            this.eLabel16.AutoSize = true;
            this.eLabel16.BackColor = System.Drawing.Color.Transparent;
            this.eLabel16.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.eLabel16.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.eLabel16.Location = new System.Drawing.Point(736, 160);
            this.eLabel16.Name = "eLabel16";
            this.eLabel16.Size = new System.Drawing.Size(38, 15);
            this.eLabel16.TabIndex = 114;
            this.eLabel16.Text = "MRP :";
            // 
            // txtMRP
            // 
            this.txtMRP.BackColor = System.Drawing.Color.White;
            this.txtMRP.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMRP.CharacterCasing = ERPControls.eTextBox.enmCharacterCasing.Normal;
            this.txtMRP.DataType = ERPControls.eTextBox.enmDataType.Numeric;
            this.txtMRP.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMRP.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.txtMRP.handleKey = false;
            this.txtMRP.IsRequired = false;
            this.txtMRP.Location = new System.Drawing.Point(776, 156);
            this.txtMRP.Name = "txtMRP";
            this.txtMRP.RoundOff = true;
            this.txtMRP.Size = new System.Drawing.Size(127, 23);
            this.txtMRP.TabIndex = 18;
            this.txtMRP.Text = "0.000";
            this.txtMRP.WatermarkText = "";
            // 
            // eLabel17
            // 
            this.eLabel17.AutoSize = true;
            this.eLabel17.BackColor = System.Drawing.Color.Transparent;
            this.eLabel17.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.eLabel17.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.eLabel17.Location = new System.Drawing.Point(698, 136);
            this.eLabel17.Name = "eLabel17";
            this.eLabel17.Size = new System.Drawing.Size(76, 15);
            this.eLabel17.TabIndex = 112;
            this.eLabel17.Text = "Market Rate :";
            // 
            // txtMktRate
            // 
            this.txtMktRate.BackColor = System.Drawing.Color.White;
            this.txtMktRate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMktRate.CharacterCasing = ERPControls.eTextBox.enmCharacterCasing.Normal;
            this.txtMktRate.DataType = ERPControls.eTextBox.enmDataType.Numeric;
            this.txtMktRate.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMktRate.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.txtMktRate.handleKey = false;
            this.txtMktRate.IsRequired = false;
            this.txtMktRate.Location = new System.Drawing.Point(776, 132);
            this.txtMktRate.Name = "txtMktRate";
            this.txtMktRate.RoundOff = true;
            this.txtMktRate.Size = new System.Drawing.Size(127, 23);
            this.txtMktRate.TabIndex = 17;
            this.txtMktRate.Text = "0.000";
            this.txtMktRate.WatermarkText = "";
            // 
            // eLabel13
            // 
            this.eLabel13.AutoSize = true;
            this.eLabel13.BackColor = System.Drawing.Color.Transparent;
            this.eLabel13.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.eLabel13.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.eLabel13.Location = new System.Drawing.Point(486, 101);
            this.eLabel13.Name = "eLabel13";
            this.eLabel13.Size = new System.Drawing.Size(59, 15);
            this.eLabel13.TabIndex = 106;
            this.eLabel13.Text = "Location :";
            this.eLabel13.Visible = false;
            // 
            // hcLocation
            // 
            this.hcLocation.BackColor = System.Drawing.Color.Transparent;
            this.hcLocation.Caption = null;
            this.hcLocation.Code = "";
            this.hcLocation.Columns = new System.Windows.Forms.DataGridViewTextBoxColumn[] {
        this.hc_Lm_Id,
        this.hc_Lm_Code,
        this.hc_Lm_Name};
            this.hcLocation.DataSource = null;
            this.hcLocation.Description = "";
            this.hcLocation.FilterKey = "";
            this.hcLocation.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.hcLocation.HeaderText = "Location List";
            this.hcLocation.Id = 0;
            this.hcLocation.Key = null;
            this.hcLocation.KeyDetail = null;
            this.hcLocation.Location = new System.Drawing.Point(547, 97);
            this.hcLocation.MaxLen = 0;
            this.hcLocation.Name = "hcLocation";
            this.hcLocation.Size = new System.Drawing.Size(357, 23);
            this.hcLocation.TabIndex = 10;
            this.hcLocation.Visible = false;
            this.hcLocation.AfterHelpChange += new ERPControls.After_Help_Event_New_Handler(this.hcLocation_AfterHelpChange);
            // 
            // eLabel12
            // 
            this.eLabel12.AutoSize = true;
            this.eLabel12.BackColor = System.Drawing.Color.Transparent;
            this.eLabel12.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.eLabel12.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.eLabel12.Location = new System.Drawing.Point(477, 29);
            this.eLabel12.Name = "eLabel12";
            this.eLabel12.Size = new System.Drawing.Size(68, 15);
            this.eLabel12.TabIndex = 104;
            this.eLabel12.Text = "Drug Type :";
            // 
            // hcType
            // 
            this.hcType.BackColor = System.Drawing.Color.Transparent;
            this.hcType.Caption = null;
            this.hcType.Code = "";
            this.hcType.Columns = new System.Windows.Forms.DataGridViewTextBoxColumn[] {
        this.hc_Mtm_ID,
        this.hc_Mtm_TypeCode,
        this.hc_Mtm_TypeName};
            this.hcType.DataSource = null;
            this.hcType.Description = "";
            this.hcType.FilterKey = "";
            this.hcType.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.hcType.HeaderText = "Drug Type List";
            this.hcType.Id = 0;
            this.hcType.Key = null;
            this.hcType.KeyDetail = null;
            this.hcType.Location = new System.Drawing.Point(547, 25);
            this.hcType.MaxLen = 0;
            this.hcType.Name = "hcType";
            this.hcType.Size = new System.Drawing.Size(357, 23);
            this.hcType.TabIndex = 7;
            this.hcType.AfterHelpChange += new ERPControls.After_Help_Event_New_Handler(this.hcType_AfterHelpChange);
            // 
            // eLabel11
            // 
            this.eLabel11.AutoSize = true;
            this.eLabel11.BackColor = System.Drawing.Color.Transparent;
            this.eLabel11.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.eLabel11.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.eLabel11.Location = new System.Drawing.Point(484, 77);
            this.eLabel11.Name = "eLabel11";
            this.eLabel11.Size = new System.Drawing.Size(61, 15);
            this.eLabel11.TabIndex = 102;
            this.eLabel11.Text = "Category :";
            // 
            // hcCategory
            // 
            this.hcCategory.BackColor = System.Drawing.Color.Transparent;
            this.hcCategory.Caption = null;
            this.hcCategory.Code = "";
            this.hcCategory.Columns = new System.Windows.Forms.DataGridViewTextBoxColumn[] {
        this.hc_Mcm_ID,
        this.hc_Mcm_Code,
        this.hc_Mcm_Name};
            this.hcCategory.DataSource = null;
            this.hcCategory.Description = "";
            this.hcCategory.FilterKey = "";
            this.hcCategory.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.hcCategory.HeaderText = "Category List";
            this.hcCategory.Id = 0;
            this.hcCategory.Key = null;
            this.hcCategory.KeyDetail = null;
            this.hcCategory.Location = new System.Drawing.Point(547, 73);
            this.hcCategory.MaxLen = 0;
            this.hcCategory.Name = "hcCategory";
            this.hcCategory.Size = new System.Drawing.Size(357, 23);
            this.hcCategory.TabIndex = 9;
            this.hcCategory.AfterHelpChange += new ERPControls.After_Help_Event_New_Handler(this.hcCategory_AfterHelpChange);
            // 
            // eLabel10
            // 
            this.eLabel10.AutoSize = true;
            this.eLabel10.BackColor = System.Drawing.Color.Transparent;
            this.eLabel10.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.eLabel10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.eLabel10.Location = new System.Drawing.Point(499, 53);
            this.eLabel10.Name = "eLabel10";
            this.eLabel10.Size = new System.Drawing.Size(46, 15);
            this.eLabel10.TabIndex = 100;
            this.eLabel10.Text = "Group :";
            // 
            // hcGroup
            // 
            this.hcGroup.BackColor = System.Drawing.Color.Transparent;
            this.hcGroup.Caption = null;
            this.hcGroup.Code = "";
            this.hcGroup.Columns = new System.Windows.Forms.DataGridViewTextBoxColumn[] {
        this.hc_Mgm_ID,
        this.hc_Mgm_Code,
        this.hc_Mgm_Name};
            this.hcGroup.DataSource = null;
            this.hcGroup.Description = "";
            this.hcGroup.FilterKey = "";
            this.hcGroup.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.hcGroup.HeaderText = "Group List";
            this.hcGroup.Id = 0;
            this.hcGroup.Key = null;
            this.hcGroup.KeyDetail = null;
            this.hcGroup.Location = new System.Drawing.Point(547, 49);
            this.hcGroup.MaxLen = 0;
            this.hcGroup.Name = "hcGroup";
            this.hcGroup.Size = new System.Drawing.Size(357, 23);
            this.hcGroup.TabIndex = 8;
            this.hcGroup.AfterHelpChange += new ERPControls.After_Help_Event_New_Handler(this.hcGroup_AfterHelpChange);
            // 
            // hc_Mgm_ID
            // 
            this.hc_Mgm_ID.DataPropertyName = "hc_Mgm_ID";
            this.hc_Mgm_ID.Name = "hc_Mgm_ID";
            this.hc_Mgm_ID.Visible = false;
            // 
            // txtHsnCode
            // 
            this.txtHsnCode.BackColor = System.Drawing.Color.White;
            this.txtHsnCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtHsnCode.CharacterCasing = ERPControls.eTextBox.enmCharacterCasing.Normal;
            this.txtHsnCode.DataType = ERPControls.eTextBox.enmDataType.AlphaNumeric;
            this.txtHsnCode.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtHsnCode.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.txtHsnCode.handleKey = false;
            this.txtHsnCode.IsRequired = false;
            this.txtHsnCode.Location = new System.Drawing.Point(107, 145);
            this.txtHsnCode.Name = "txtHsnCode";
            this.txtHsnCode.RoundOff = false;
            this.txtHsnCode.Size = new System.Drawing.Size(86, 23);
            this.txtHsnCode.TabIndex = 5;
            this.txtHsnCode.WatermarkText = "";
            // 
            // eLabel8
            // 
            this.eLabel8.AutoSize = true;
            this.eLabel8.BackColor = System.Drawing.Color.Transparent;
            this.eLabel8.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.eLabel8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.eLabel8.Location = new System.Drawing.Point(37, 149);
            this.eLabel8.Name = "eLabel8";
            this.eLabel8.Size = new System.Drawing.Size(68, 15);
            this.eLabel8.TabIndex = 98;
            this.eLabel8.Text = "HSN Code :";
            // 
            // txtSearchKey
            // 
            this.txtSearchKey.BackColor = System.Drawing.Color.White;
            this.txtSearchKey.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSearchKey.CharacterCasing = ERPControls.eTextBox.enmCharacterCasing.Normal;
            this.txtSearchKey.DataType = ERPControls.eTextBox.enmDataType.AlphaNumeric;
            this.txtSearchKey.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSearchKey.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.txtSearchKey.handleKey = false;
            this.txtSearchKey.IsRequired = false;
            this.txtSearchKey.Location = new System.Drawing.Point(307, 145);
            this.txtSearchKey.Name = "txtSearchKey";
            this.txtSearchKey.RoundOff = false;
            this.txtSearchKey.Size = new System.Drawing.Size(122, 23);
            this.txtSearchKey.TabIndex = 6;
            this.txtSearchKey.WatermarkText = "";
            // 
            // eLabel7
            // 
            this.eLabel7.AutoSize = true;
            this.eLabel7.BackColor = System.Drawing.Color.Transparent;
            this.eLabel7.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.eLabel7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.eLabel7.Location = new System.Drawing.Point(235, 149);
            this.eLabel7.Name = "eLabel7";
            this.eLabel7.Size = new System.Drawing.Size(70, 15);
            this.eLabel7.TabIndex = 96;
            this.eLabel7.Text = "Search Key :";
            // 
            // txtSaltName
            // 
            this.txtSaltName.BackColor = System.Drawing.Color.White;
            this.txtSaltName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSaltName.CharacterCasing = ERPControls.eTextBox.enmCharacterCasing.Normal;
            this.txtSaltName.DataType = ERPControls.eTextBox.enmDataType.AlphaNumeric;
            this.txtSaltName.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSaltName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.txtSaltName.handleKey = false;
            this.txtSaltName.IsRequired = false;
            this.txtSaltName.Location = new System.Drawing.Point(107, 73);
            this.txtSaltName.Name = "txtSaltName";
            this.txtSaltName.RoundOff = false;
            this.txtSaltName.Size = new System.Drawing.Size(322, 23);
            this.txtSaltName.TabIndex = 2;
            this.txtSaltName.WatermarkText = "";
            // 
            // eLabel4
            // 
            this.eLabel4.AutoSize = true;
            this.eLabel4.BackColor = System.Drawing.Color.Transparent;
            this.eLabel4.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.eLabel4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.eLabel4.Location = new System.Drawing.Point(38, 77);
            this.eLabel4.Name = "eLabel4";
            this.eLabel4.Size = new System.Drawing.Size(67, 15);
            this.eLabel4.TabIndex = 94;
            this.eLabel4.Text = "Salt Name :";
            // 
            // eLabel6
            // 
            this.eLabel6.AutoSize = true;
            this.eLabel6.BackColor = System.Drawing.Color.Transparent;
            this.eLabel6.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.eLabel6.ForeColor = System.Drawing.Color.Red;
            this.eLabel6.Location = new System.Drawing.Point(432, 53);
            this.eLabel6.Name = "eLabel6";
            this.eLabel6.Size = new System.Drawing.Size(12, 15);
            this.eLabel6.TabIndex = 92;
            this.eLabel6.Text = "*";
            // 
            // eLabel5
            // 
            this.eLabel5.AutoSize = true;
            this.eLabel5.BackColor = System.Drawing.Color.Transparent;
            this.eLabel5.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.eLabel5.ForeColor = System.Drawing.Color.Red;
            this.eLabel5.Location = new System.Drawing.Point(194, 29);
            this.eLabel5.Name = "eLabel5";
            this.eLabel5.Size = new System.Drawing.Size(12, 15);
            this.eLabel5.TabIndex = 91;
            this.eLabel5.Text = "*";
            // 
            // txtName
            // 
            this.txtName.BackColor = System.Drawing.Color.White;
            this.txtName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtName.CharacterCasing = ERPControls.eTextBox.enmCharacterCasing.Normal;
            this.txtName.DataType = ERPControls.eTextBox.enmDataType.AlphaNumeric;
            this.txtName.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.txtName.handleKey = false;
            this.txtName.IsRequired = false;
            this.txtName.Location = new System.Drawing.Point(107, 49);
            this.txtName.Name = "txtName";
            this.txtName.RoundOff = false;
            this.txtName.Size = new System.Drawing.Size(322, 23);
            this.txtName.TabIndex = 1;
            this.txtName.WatermarkText = "Name";
            // 
            // eLabel2
            // 
            this.eLabel2.AutoSize = true;
            this.eLabel2.BackColor = System.Drawing.Color.Transparent;
            this.eLabel2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.eLabel2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.eLabel2.Location = new System.Drawing.Point(60, 53);
            this.eLabel2.Name = "eLabel2";
            this.eLabel2.Size = new System.Drawing.Size(45, 15);
            this.eLabel2.TabIndex = 85;
            this.eLabel2.Text = "Name :";
            // 
            // txtCode
            // 
            this.txtCode.BackColor = System.Drawing.Color.White;
            this.txtCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCode.CharacterCasing = ERPControls.eTextBox.enmCharacterCasing.Normal;
            this.txtCode.DataType = ERPControls.eTextBox.enmDataType.AlphaNumeric;
            this.txtCode.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCode.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.txtCode.handleKey = false;
            this.txtCode.IsRequired = false;
            this.txtCode.Location = new System.Drawing.Point(107, 25);
            this.txtCode.Name = "txtCode";
            this.txtCode.RoundOff = false;
            this.txtCode.Size = new System.Drawing.Size(85, 23);
            this.txtCode.TabIndex = 0;
            this.txtCode.WatermarkText = "Code";
            // 
            // eLabel9
            // 
            this.eLabel9.AutoSize = true;
            this.eLabel9.BackColor = System.Drawing.Color.Transparent;
            this.eLabel9.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.eLabel9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.eLabel9.Location = new System.Drawing.Point(64, 29);
            this.eLabel9.Name = "eLabel9";
            this.eLabel9.Size = new System.Drawing.Size(41, 15);
            this.eLabel9.TabIndex = 83;
            this.eLabel9.Text = "Code :";
            // 
            // eLabel1
            // 
            this.eLabel1.AutoSize = true;
            this.eLabel1.BackColor = System.Drawing.Color.Transparent;
            this.eLabel1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.eLabel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.eLabel1.Location = new System.Drawing.Point(-312, 339);
            this.eLabel1.Name = "eLabel1";
            this.eLabel1.Size = new System.Drawing.Size(64, 15);
            this.eLabel1.TabIndex = 40;
            this.eLabel1.Text = "Address 2 :";
            // 
            // chkIsActive
            // 
            this.chkIsActive.AutoSize = true;
            this.chkIsActive.Checked = true;
            this.chkIsActive.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkIsActive.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.chkIsActive.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkIsActive.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.chkIsActive.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.chkIsActive.Location = new System.Drawing.Point(229, 273);
            this.chkIsActive.Name = "chkIsActive";
            this.chkIsActive.Size = new System.Drawing.Size(67, 19);
            this.chkIsActive.TabIndex = 26;
            this.chkIsActive.Text = "Is Active";
            this.chkIsActive.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.txtSaleRate);
            this.groupBox2.Controls.Add(this.eLabel25);
            this.groupBox2.Controls.Add(this.eLabel22);
            this.groupBox2.Controls.Add(this.eLabel14);
            this.groupBox2.Controls.Add(this.txtSalesRatio);
            this.groupBox2.Controls.Add(this.cmbSalesUom);
            this.groupBox2.Location = new System.Drawing.Point(229, 175);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(200, 89);
            this.groupBox2.TabIndex = 12;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Sales";
            // 
            // txtSaleRate
            // 
            this.txtSaleRate.BackColor = System.Drawing.Color.White;
            this.txtSaleRate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSaleRate.CharacterCasing = ERPControls.eTextBox.enmCharacterCasing.Normal;
            this.txtSaleRate.DataType = ERPControls.eTextBox.enmDataType.Numeric;
            this.txtSaleRate.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSaleRate.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.txtSaleRate.handleKey = false;
            this.txtSaleRate.IsRequired = false;
            this.txtSaleRate.Location = new System.Drawing.Point(78, 14);
            this.txtSaleRate.Name = "txtSaleRate";
            this.txtSaleRate.RoundOff = false;
            this.txtSaleRate.Size = new System.Drawing.Size(116, 23);
            this.txtSaleRate.TabIndex = 9;
            this.txtSaleRate.Text = "0.00";
            this.txtSaleRate.WatermarkText = "";
            // 
            // eLabel25
            // 
            this.eLabel25.AutoSize = true;
            this.eLabel25.BackColor = System.Drawing.Color.Transparent;
            this.eLabel25.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.eLabel25.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.eLabel25.Location = new System.Drawing.Point(7, 66);
            this.eLabel25.Name = "eLabel25";
            this.eLabel25.Size = new System.Drawing.Size(69, 15);
            this.eLabel25.TabIndex = 146;
            this.eLabel25.Text = "Sales Ratio :";
            // 
            // eLabel22
            // 
            this.eLabel22.AutoSize = true;
            this.eLabel22.BackColor = System.Drawing.Color.Transparent;
            this.eLabel22.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.eLabel22.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.eLabel22.Location = new System.Drawing.Point(6, 42);
            this.eLabel22.Name = "eLabel22";
            this.eLabel22.Size = new System.Drawing.Size(70, 15);
            this.eLabel22.TabIndex = 124;
            this.eLabel22.Text = "Sales UOM :";
            // 
            // eLabel14
            // 
            this.eLabel14.AutoSize = true;
            this.eLabel14.BackColor = System.Drawing.Color.Transparent;
            this.eLabel14.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.eLabel14.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.eLabel14.Location = new System.Drawing.Point(16, 18);
            this.eLabel14.Name = "eLabel14";
            this.eLabel14.Size = new System.Drawing.Size(60, 15);
            this.eLabel14.TabIndex = 108;
            this.eLabel14.Text = "Sale Rate :";
            // 
            // txtSalesRatio
            // 
            this.txtSalesRatio.BackColor = System.Drawing.Color.White;
            this.txtSalesRatio.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSalesRatio.CharacterCasing = ERPControls.eTextBox.enmCharacterCasing.Normal;
            this.txtSalesRatio.DataType = ERPControls.eTextBox.enmDataType.Numeric;
            this.txtSalesRatio.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSalesRatio.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.txtSalesRatio.handleKey = false;
            this.txtSalesRatio.IsRequired = false;
            this.txtSalesRatio.Location = new System.Drawing.Point(78, 62);
            this.txtSalesRatio.MaxLength = 10;
            this.txtSalesRatio.Name = "txtSalesRatio";
            this.txtSalesRatio.RoundOff = true;
            this.txtSalesRatio.Size = new System.Drawing.Size(116, 23);
            this.txtSalesRatio.TabIndex = 145;
            this.txtSalesRatio.WatermarkText = "";
            // 
            // cmbSalesUom
            // 
            this.cmbSalesUom.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbSalesUom.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbSalesUom.BorderColor = System.Drawing.Color.Black;
            this.cmbSalesUom.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.cmbSalesUom.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.cmbSalesUom.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.cmbSalesUom.FormattingEnabled = true;
            this.cmbSalesUom.Location = new System.Drawing.Point(78, 38);
            this.cmbSalesUom.Name = "cmbSalesUom";
            this.cmbSalesUom.Size = new System.Drawing.Size(116, 23);
            this.cmbSalesUom.TabIndex = 16;
            this.cmbSalesUom.WatermarkText = null;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.eLabel15);
            this.groupBox1.Controls.Add(this.cmbPurchaseUom);
            this.groupBox1.Controls.Add(this.txtPurRate);
            this.groupBox1.Controls.Add(this.eLabel24);
            this.groupBox1.Controls.Add(this.txtPurchaseRatio);
            this.groupBox1.Controls.Add(this.eLabel23);
            this.groupBox1.Location = new System.Drawing.Point(12, 174);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(216, 90);
            this.groupBox1.TabIndex = 11;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Purchase";
            // 
            // eLabel15
            // 
            this.eLabel15.AutoSize = true;
            this.eLabel15.BackColor = System.Drawing.Color.Transparent;
            this.eLabel15.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.eLabel15.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.eLabel15.Location = new System.Drawing.Point(6, 17);
            this.eLabel15.Name = "eLabel15";
            this.eLabel15.Size = new System.Drawing.Size(87, 15);
            this.eLabel15.TabIndex = 110;
            this.eLabel15.Text = "Purchase Rate :";
            // 
            // cmbPurchaseUom
            // 
            this.cmbPurchaseUom.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbPurchaseUom.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbPurchaseUom.BorderColor = System.Drawing.Color.Black;
            this.cmbPurchaseUom.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.cmbPurchaseUom.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.cmbPurchaseUom.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.cmbPurchaseUom.FormattingEnabled = true;
            this.cmbPurchaseUom.Location = new System.Drawing.Point(95, 37);
            this.cmbPurchaseUom.Name = "cmbPurchaseUom";
            this.cmbPurchaseUom.Size = new System.Drawing.Size(116, 23);
            this.cmbPurchaseUom.TabIndex = 141;
            this.cmbPurchaseUom.WatermarkText = null;
            // 
            // txtPurRate
            // 
            this.txtPurRate.BackColor = System.Drawing.Color.White;
            this.txtPurRate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPurRate.CharacterCasing = ERPControls.eTextBox.enmCharacterCasing.Normal;
            this.txtPurRate.DataType = ERPControls.eTextBox.enmDataType.Numeric;
            this.txtPurRate.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPurRate.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.txtPurRate.handleKey = false;
            this.txtPurRate.IsRequired = false;
            this.txtPurRate.Location = new System.Drawing.Point(95, 13);
            this.txtPurRate.Name = "txtPurRate";
            this.txtPurRate.RoundOff = false;
            this.txtPurRate.Size = new System.Drawing.Size(116, 23);
            this.txtPurRate.TabIndex = 10;
            this.txtPurRate.Text = "0.00";
            this.txtPurRate.WatermarkText = "";
            // 
            // eLabel24
            // 
            this.eLabel24.AutoSize = true;
            this.eLabel24.BackColor = System.Drawing.Color.Transparent;
            this.eLabel24.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.eLabel24.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.eLabel24.Location = new System.Drawing.Point(2, 65);
            this.eLabel24.Name = "eLabel24";
            this.eLabel24.Size = new System.Drawing.Size(91, 15);
            this.eLabel24.TabIndex = 144;
            this.eLabel24.Text = "Purchase Ratio :";
            // 
            // txtPurchaseRatio
            // 
            this.txtPurchaseRatio.BackColor = System.Drawing.Color.White;
            this.txtPurchaseRatio.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPurchaseRatio.CharacterCasing = ERPControls.eTextBox.enmCharacterCasing.Normal;
            this.txtPurchaseRatio.DataType = ERPControls.eTextBox.enmDataType.Numeric;
            this.txtPurchaseRatio.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPurchaseRatio.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.txtPurchaseRatio.handleKey = false;
            this.txtPurchaseRatio.IsRequired = false;
            this.txtPurchaseRatio.Location = new System.Drawing.Point(95, 61);
            this.txtPurchaseRatio.MaxLength = 7;
            this.txtPurchaseRatio.Name = "txtPurchaseRatio";
            this.txtPurchaseRatio.RoundOff = true;
            this.txtPurchaseRatio.Size = new System.Drawing.Size(116, 23);
            this.txtPurchaseRatio.TabIndex = 143;
            this.txtPurchaseRatio.WatermarkText = "";
            // 
            // eLabel23
            // 
            this.eLabel23.AutoSize = true;
            this.eLabel23.BackColor = System.Drawing.Color.Transparent;
            this.eLabel23.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.eLabel23.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.eLabel23.Location = new System.Drawing.Point(1, 41);
            this.eLabel23.Name = "eLabel23";
            this.eLabel23.Size = new System.Drawing.Size(92, 15);
            this.eLabel23.TabIndex = 142;
            this.eLabel23.Text = "Purchase UOM :";
            // 
            // tabBrand
            // 
            this.tabBrand.Controls.Add(this.ePanelOnlyCaption3);
            this.tabBrand.Location = new System.Drawing.Point(4, 24);
            this.tabBrand.Name = "tabBrand";
            this.tabBrand.Size = new System.Drawing.Size(938, 361);
            this.tabBrand.TabIndex = 3;
            this.tabBrand.Text = "Brand";
            this.tabBrand.UseVisualStyleBackColor = true;
            // 
            // ePanelOnlyCaption3
            // 
            this.ePanelOnlyCaption3.BackColor = System.Drawing.Color.White;
            this.ePanelOnlyCaption3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ePanelOnlyCaption3.Caption = "";
            this.ePanelOnlyCaption3.Controls.Add(this.dgvBrandDetail);
            this.ePanelOnlyCaption3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ePanelOnlyCaption3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ePanelOnlyCaption3.HelpText = "F3 For Brand Help";
            this.ePanelOnlyCaption3.Location = new System.Drawing.Point(0, 0);
            this.ePanelOnlyCaption3.Name = "ePanelOnlyCaption3";
            this.ePanelOnlyCaption3.Size = new System.Drawing.Size(938, 361);
            this.ePanelOnlyCaption3.TabIndex = 194;
            // 
            // dgvBrandDetail
            // 
            this.dgvBrandDetail.AllowUserToAddRows = false;
            this.dgvBrandDetail.AllowUserToDeleteRows = false;
            this.dgvBrandDetail.AllowUserToOrderColumns = true;
            this.dgvBrandDetail.AllowUserToResizeRows = false;
            this.dgvBrandDetail.BackgroundColor = System.Drawing.Color.White;
            this.dgvBrandDetail.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.LightGray;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvBrandDetail.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvBrandDetail.ColumnHeadersHeight = 30;
            this.dgvBrandDetail.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.MBM_ID,
            this.MBM_MmId,
            this.MBM_BmId,
            this.MBM_BmCode,
            this.MBM_BmName});
            this.dgvBrandDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvBrandDetail.EditOnEnter = false;
            this.dgvBrandDetail.EnableHeadersVisualStyles = false;
            this.dgvBrandDetail.GridColor = System.Drawing.Color.Black;
            this.dgvBrandDetail.Location = new System.Drawing.Point(0, 0);
            this.dgvBrandDetail.MultiSelect = false;
            this.dgvBrandDetail.Name = "dgvBrandDetail";
            this.dgvBrandDetail.ReadOnly = true;
            this.dgvBrandDetail.RowHeadersVisible = false;
            this.dgvBrandDetail.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvBrandDetail.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvBrandDetail.Size = new System.Drawing.Size(936, 359);
            this.dgvBrandDetail.StandardTab = true;
            this.dgvBrandDetail.TabIndex = 193;
            this.dgvBrandDetail.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvBrandDetail_KeyDown);
            // 
            // MBM_ID
            // 
            this.MBM_ID.DataPropertyName = "MBM_ID";
            this.MBM_ID.HeaderText = "MBM_ID";
            this.MBM_ID.Name = "MBM_ID";
            this.MBM_ID.ReadOnly = true;
            this.MBM_ID.Visible = false;
            // 
            // MBM_MmId
            // 
            this.MBM_MmId.DataPropertyName = "MBM_MmId";
            this.MBM_MmId.HeaderText = "MBM_MmId";
            this.MBM_MmId.Name = "MBM_MmId";
            this.MBM_MmId.ReadOnly = true;
            this.MBM_MmId.Visible = false;
            // 
            // MBM_BmId
            // 
            this.MBM_BmId.DataPropertyName = "MBM_BmId";
            this.MBM_BmId.HeaderText = "MBM_BmId";
            this.MBM_BmId.Name = "MBM_BmId";
            this.MBM_BmId.ReadOnly = true;
            this.MBM_BmId.Visible = false;
            // 
            // MBM_BmCode
            // 
            this.MBM_BmCode.DataPropertyName = "MBM_BmCode";
            this.MBM_BmCode.HeaderText = "Brand Code";
            this.MBM_BmCode.Name = "MBM_BmCode";
            this.MBM_BmCode.ReadOnly = true;
            this.MBM_BmCode.Width = 150;
            // 
            // MBM_BmName
            // 
            this.MBM_BmName.DataPropertyName = "MBM_BmName";
            this.MBM_BmName.HeaderText = "Brand Name";
            this.MBM_BmName.Name = "MBM_BmName";
            this.MBM_BmName.ReadOnly = true;
            this.MBM_BmName.Width = 500;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.dgvWarehouse);
            this.tabPage1.Controls.Add(this.trvMain);
            this.tabPage1.Location = new System.Drawing.Point(4, 24);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(938, 361);
            this.tabPage1.TabIndex = 4;
            this.tabPage1.Text = "Drug Location";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // dgvWarehouse
            // 
            this.dgvWarehouse.AllowUserToAddRows = false;
            this.dgvWarehouse.AllowUserToOrderColumns = true;
            this.dgvWarehouse.AllowUserToResizeRows = false;
            this.dgvWarehouse.BackgroundColor = System.Drawing.Color.White;
            this.dgvWarehouse.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.LightGray;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvWarehouse.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvWarehouse.ColumnHeadersHeight = 30;
            this.dgvWarehouse.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.IWL_ID,
            this.Wid,
            this.WAREHOUSE_NAME});
            this.dgvWarehouse.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvWarehouse.EnableHeadersVisualStyles = false;
            this.dgvWarehouse.GridColor = System.Drawing.Color.Black;
            this.dgvWarehouse.IS_Deleted = true;
            this.dgvWarehouse.Location = new System.Drawing.Point(344, 3);
            this.dgvWarehouse.MultiSelect = false;
            this.dgvWarehouse.Name = "dgvWarehouse";
            this.dgvWarehouse.RowHeadersVisible = false;
            this.dgvWarehouse.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvWarehouse.Size = new System.Drawing.Size(591, 355);
            this.dgvWarehouse.StandardTab = true;
            this.dgvWarehouse.TabIndex = 3;
            // 
            // IWL_ID
            // 
            this.IWL_ID.DataPropertyName = "IWL_ID";
            this.IWL_ID.HeaderText = "IWL_ID";
            this.IWL_ID.Name = "IWL_ID";
            this.IWL_ID.Visible = false;
            // 
            // Wid
            // 
            this.Wid.DataPropertyName = "Wid";
            this.Wid.HeaderText = "Wid";
            this.Wid.Name = "Wid";
            this.Wid.Visible = false;
            // 
            // WAREHOUSE_NAME
            // 
            this.WAREHOUSE_NAME.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.WAREHOUSE_NAME.DataPropertyName = "WAREHOUSE_NAME";
            this.WAREHOUSE_NAME.HeaderText = "Location";
            this.WAREHOUSE_NAME.Name = "WAREHOUSE_NAME";
            this.WAREHOUSE_NAME.ReadOnly = true;
            // 
            // trvMain
            // 
            this.trvMain.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.trvMain.ContextMenuStrip = this.contextMenuStrip1;
            this.trvMain.Dock = System.Windows.Forms.DockStyle.Left;
            this.trvMain.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.trvMain.Location = new System.Drawing.Point(3, 3);
            this.trvMain.Name = "trvMain";
            this.trvMain.Size = new System.Drawing.Size(341, 355);
            this.trvMain.TabIndex = 2;
            this.trvMain.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.trvMain_NodeMouseDoubleClick);
            this.trvMain.KeyDown += new System.Windows.Forms.KeyEventHandler(this.trvMain_KeyDown);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aDDToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(97, 26);
            // 
            // aDDToolStripMenuItem
            // 
            this.aDDToolStripMenuItem.Name = "aDDToolStripMenuItem";
            this.aDDToolStripMenuItem.Size = new System.Drawing.Size(96, 22);
            this.aDDToolStripMenuItem.Text = "Add";
            this.aDDToolStripMenuItem.Click += new System.EventHandler(this.aDDToolStripMenuItem_Click);
            // 
            // tabTax
            // 
            this.tabTax.Controls.Add(this.dgvTax);
            this.tabTax.Location = new System.Drawing.Point(4, 24);
            this.tabTax.Name = "tabTax";
            this.tabTax.Padding = new System.Windows.Forms.Padding(3);
            this.tabTax.Size = new System.Drawing.Size(938, 361);
            this.tabTax.TabIndex = 5;
            this.tabTax.Text = "Tax";
            this.tabTax.UseVisualStyleBackColor = true;
            // 
            // dgvTax
            // 
            this.dgvTax.AllowUserToAddRows = false;
            this.dgvTax.AllowUserToDeleteRows = false;
            this.dgvTax.AllowUserToOrderColumns = true;
            this.dgvTax.AllowUserToResizeRows = false;
            this.dgvTax.BackgroundColor = System.Drawing.Color.White;
            this.dgvTax.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.LightGray;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvTax.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvTax.ColumnHeadersHeight = 30;
            this.dgvTax.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.TAX_ID,
            this.TAX_NAME,
            this.Tax_BaseOn,
            this.Tax_DefVal});
            this.dgvTax.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvTax.EditOnEnter = false;
            this.dgvTax.EnableHeadersVisualStyles = false;
            this.dgvTax.GridColor = System.Drawing.Color.Black;
            this.dgvTax.Location = new System.Drawing.Point(3, 3);
            this.dgvTax.MultiSelect = false;
            this.dgvTax.Name = "dgvTax";
            this.dgvTax.RowHeadersVisible = false;
            this.dgvTax.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvTax.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.dgvTax.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvTax.Size = new System.Drawing.Size(932, 355);
            this.dgvTax.StandardTab = true;
            this.dgvTax.TabIndex = 1;
            // 
            // TAX_ID
            // 
            this.TAX_ID.DataPropertyName = "Tax_ID";
            this.TAX_ID.HeaderText = "Id";
            this.TAX_ID.Name = "TAX_ID";
            this.TAX_ID.ReadOnly = true;
            this.TAX_ID.Visible = false;
            // 
            // TAX_NAME
            // 
            this.TAX_NAME.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.TAX_NAME.DataPropertyName = "Tax_Name";
            this.TAX_NAME.HeaderText = "Tax";
            this.TAX_NAME.Name = "TAX_NAME";
            this.TAX_NAME.ReadOnly = true;
            this.TAX_NAME.ToolTipText = "Tax";
            // 
            // Tax_BaseOn
            // 
            this.Tax_BaseOn.DataPropertyName = "Tax_BaseOn";
            this.Tax_BaseOn.HeaderText = "Based On";
            this.Tax_BaseOn.Name = "Tax_BaseOn";
            this.Tax_BaseOn.ReadOnly = true;
            this.Tax_BaseOn.ToolTipText = "Based On";
            this.Tax_BaseOn.Width = 200;
            // 
            // Tax_DefVal
            // 
            this.Tax_DefVal.ColumnFor = ERPControls.ColumnFor.CommissionPer;
            this.Tax_DefVal.DataPropertyName = "Tax_DefVal";
            this.Tax_DefVal.DataType = ERPControls.ColumnDataType.Numeric;
            this.Tax_DefVal.HeaderText = "Per(%)";
            this.Tax_DefVal.IsFormatApply = ERPControls.IsFormatApply.No;
            this.Tax_DefVal.Name = "Tax_DefVal";
            this.Tax_DefVal.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Tax_DefVal.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // hc_Ps_ID
            // 
            this.hc_Ps_ID.DataPropertyName = "hc_Ps_ID";
            this.hc_Ps_ID.Name = "hc_Ps_ID";
            this.hc_Ps_ID.Visible = false;
            // 
            // hc_Ps_Name
            // 
            this.hc_Ps_Name.DataPropertyName = "hc_Ps_Name";
            this.hc_Ps_Name.HeaderText = "Packet Size";
            this.hc_Ps_Name.Name = "hc_Ps_Name";
            this.hc_Ps_Name.Width = 150;
            // 
            // frmMedicine
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(952, 471);
            this.Controls.Add(this.eTab1);
            this.Controls.Add(this.eNormalPanel1);
            this.Name = "frmMedicine";
            this.Padding = new System.Windows.Forms.Padding(3, 31, 3, 3);
            this.Text = "Drug Master";
            this.Load += new System.EventHandler(this.FrmMedicine_Load);
            this.Controls.SetChildIndex(this.eNormalPanel1, 0);
            this.Controls.SetChildIndex(this.eTab1, 0);
            this.eNormalPanel1.ResumeLayout(false);
            this.eNormalPanel1.PerformLayout();
            this.eTab1.ResumeLayout(false);
            this.tabMedicine.ResumeLayout(false);
            this.ePanelOnlyCaption1.ResumeLayout(false);
            this.ePanelOnlyCaption1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tabBrand.ResumeLayout(false);
            this.ePanelOnlyCaption3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvBrandDetail)).EndInit();
            this.tabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvWarehouse)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.tabTax.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvTax)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private ERPControls.eNormalPanel eNormalPanel1;
        private ERPControls.eTextBox txtId;
        private ERPControls.btnUpdate btnUpdate;
        private ERPControls.btnClear btnClear;
        private ERPControls.btnSave btnSave;
        private ERPControls.btnDelete btnDelete;
        private System.Windows.Forms.DataGridViewTextBoxColumn hc_Lm_Id;
        private System.Windows.Forms.DataGridViewTextBoxColumn hc_Lm_Code;
        private System.Windows.Forms.DataGridViewTextBoxColumn hc_Lm_Name;
        private System.Windows.Forms.DataGridViewTextBoxColumn hc_Mtm_ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn hc_Mtm_TypeCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn hc_Mtm_TypeName;
        private System.Windows.Forms.DataGridViewTextBoxColumn hc_Mcm_ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn hc_Mcm_Code;
        private System.Windows.Forms.DataGridViewTextBoxColumn hc_Mcm_Name;
        private System.Windows.Forms.DataGridViewTextBoxColumn hc_Mgm_Code;
        private System.Windows.Forms.DataGridViewTextBoxColumn hc_Mgm_Name;
        private ERPControls.eTab eTab1;
        private System.Windows.Forms.TabPage tabMedicine;
        private ERPControls.ePanelOnlyCaption ePanelOnlyCaption1;
        private ERPControls.eLabel eLabel28;
        private ERPControls.eTextBox txtLeadTime;
        private ERPControls.eCheckBox chkIsMaintainExp;
        private ERPControls.eCheckBox chkIsFixedAsset;
        private ERPControls.eCheckBox chkIsMaintainQc;
        private ERPControls.eCheckBox chkIsSales;
        private ERPControls.eCheckBox chkIsInventory;
        private ERPControls.eLabel eLabel22;
        private ERPControls.eComboBox cmbSalesUom;
        private ERPControls.eCheckBox chkIsStockable;
        private ERPControls.eLabel eLabel20;
        private ERPControls.eTextBox txtMinLevel;
        private ERPControls.eLabel eLabel18;
        private ERPControls.eTextBox txtReorderLevel;
        private ERPControls.eLabel eLabel19;
        private ERPControls.eTextBox txtMaxLevel;
        private ERPControls.eLabel eLabel16;
        private ERPControls.eTextBox txtMRP;
        private ERPControls.eLabel eLabel17;
        private ERPControls.eTextBox txtMktRate;
        private ERPControls.eLabel eLabel15;
        private ERPControls.eTextBox txtPurRate;
        private ERPControls.eLabel eLabel14;
        private ERPControls.eTextBox txtSaleRate;
        private ERPControls.eLabel eLabel13;
        private ERPControls.HelpControl hcLocation;
        private ERPControls.eLabel eLabel12;
        private ERPControls.HelpControl hcType;
        private ERPControls.eLabel eLabel11;
        private ERPControls.HelpControl hcCategory;
        private ERPControls.eLabel eLabel10;
        private ERPControls.HelpControl hcGroup;
        private ERPControls.eTextBox txtHsnCode;
        private ERPControls.eLabel eLabel8;
        private ERPControls.eTextBox txtSearchKey;
        private ERPControls.eLabel eLabel7;
        private ERPControls.eTextBox txtSaltName;
        private ERPControls.eLabel eLabel4;
        private ERPControls.eLabel eLabel6;
        private ERPControls.eLabel eLabel5;
        private ERPControls.eTextBox txtName;
        private ERPControls.eLabel eLabel2;
        private ERPControls.eTextBox txtCode;
        private ERPControls.eLabel eLabel9;
        private ERPControls.eLabel eLabel1;
        private ERPControls.eCheckBox chkIsActive;
        private System.Windows.Forms.DataGridViewTextBoxColumn hc_Ps_ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn hc_Ps_Name;
        private System.Windows.Forms.TabPage tabBrand;
        private ERPControls.eDataGridView dgvBrandDetail;
        private ERPControls.ePanelOnlyCaption ePanelOnlyCaption3;
        private System.Windows.Forms.DataGridViewTextBoxColumn MBM_ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn MBM_MmId;
        private System.Windows.Forms.DataGridViewTextBoxColumn MBM_BmId;
        private System.Windows.Forms.DataGridViewTextBoxColumn MBM_BmCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn MBM_BmName;
        private ERPControls.eTextBox txtSapCode;
        private ERPControls.eLabel eLabel3;
        private System.Windows.Forms.TabPage tabPage1;
        private ERPControls.eTransactionDataGridView dgvWarehouse;
        private ERPControls.eTreeView trvMain;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem aDDToolStripMenuItem;
        private System.Windows.Forms.TabPage tabTax;
        private ERPControls.eDataGridView dgvTax;
        private System.Windows.Forms.DataGridViewTextBoxColumn TAX_ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn TAX_NAME;
        private System.Windows.Forms.DataGridViewTextBoxColumn Tax_BaseOn;
        private ERPControls.eDataGridViewTextBoxColumn Tax_DefVal;
        private System.Windows.Forms.DataGridViewTextBoxColumn IWL_ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Wid;
        private System.Windows.Forms.DataGridViewTextBoxColumn WAREHOUSE_NAME;
        private ERPControls.eTextBox txtPackSize;
        private ERPControls.eLabel eLabel21;
        private ERPControls.eLabel eLabel23;
        private ERPControls.eComboBox cmbPurchaseUom;
        private ERPControls.eTextBox txtSalesRatio;
        private ERPControls.eTextBox txtPurchaseRatio;
        private ERPControls.eLabel eLabel25;
        private ERPControls.eLabel eLabel24;
        private ERPControls.eLabel eLabel26;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private ERPControls.eTextBox txtManufactureBy;
        private ERPControls.eLabel eLabel29;
        private ERPControls.eTextBox txtMarketingBy;
        private ERPControls.eLabel eLabel31;
        private ERPControls.eLabel eLabel32;
        private System.Windows.Forms.DataGridViewTextBoxColumn hc_Mgm_ID;
        private ERPControls.btnBack btnBack;
    }
}
