namespace Pos.Ui.Master
{
    partial class frmVendorMaster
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmVendorMaster));
            this.ePanelOnlyCaption1 = new ERPControls.ePanelOnlyCaption();
            this.eLabel3 = new ERPControls.eLabel();
            this.cmbVendorType = new ERPControls.eComboBox();
            this.txtCreditLimit = new ERPControls.eTextBox();
            this.eLabel6 = new ERPControls.eLabel();
            this.txtCreditDays = new ERPControls.eTextBox();
            this.eLabel5 = new ERPControls.eLabel();
            this.eLabel4 = new ERPControls.eLabel();
            this.eLabel12 = new ERPControls.eLabel();
            this.eLabel2 = new ERPControls.eLabel();
            this.chkActive = new ERPControls.eCheckBox();
            this.txtCode = new ERPControls.eTextBox();
            this.eLabel1 = new ERPControls.eLabel();
            this.txtName = new ERPControls.eTextBox();
            this.txtCurrencyType = new ERPControls.eLabel();
            this.dgvVendorMaster = new ERPControls.eDataGridView();
            this.Vt_Name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Vendor_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Vendor_Ledger_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Vendor_Code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Vendor_Name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Vendor_CreditDays = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Vendor_CreditLimit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Vendor_User = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Vendor_CreatedDt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Vendor_ISActive = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Vendor_Vt_Id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.eNormalPanel1 = new ERPControls.eNormalPanel();
            this.txtId = new ERPControls.eTextBox();
            this.btnUpdate = new ERPControls.btnUpdate();
            this.btnClear = new ERPControls.btnClear();
            this.btnSave = new ERPControls.btnSave();
            this.btnDelete = new ERPControls.btnDelete();
            this.ePanelOnlyCaption1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvVendorMaster)).BeginInit();
            this.eNormalPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ePanelOnlyCaption1
            // 
            this.ePanelOnlyCaption1.BackColor = System.Drawing.Color.White;
            this.ePanelOnlyCaption1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ePanelOnlyCaption1.Caption = "Vendor Header";
            this.ePanelOnlyCaption1.Controls.Add(this.eLabel3);
            this.ePanelOnlyCaption1.Controls.Add(this.cmbVendorType);
            this.ePanelOnlyCaption1.Controls.Add(this.txtCreditLimit);
            this.ePanelOnlyCaption1.Controls.Add(this.eLabel6);
            this.ePanelOnlyCaption1.Controls.Add(this.txtCreditDays);
            this.ePanelOnlyCaption1.Controls.Add(this.eLabel5);
            this.ePanelOnlyCaption1.Controls.Add(this.eLabel4);
            this.ePanelOnlyCaption1.Controls.Add(this.eLabel12);
            this.ePanelOnlyCaption1.Controls.Add(this.eLabel2);
            this.ePanelOnlyCaption1.Controls.Add(this.chkActive);
            this.ePanelOnlyCaption1.Controls.Add(this.txtCode);
            this.ePanelOnlyCaption1.Controls.Add(this.eLabel1);
            this.ePanelOnlyCaption1.Controls.Add(this.txtName);
            this.ePanelOnlyCaption1.Controls.Add(this.txtCurrencyType);
            this.ePanelOnlyCaption1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ePanelOnlyCaption1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ePanelOnlyCaption1.HelpText = null;
            this.ePanelOnlyCaption1.Location = new System.Drawing.Point(3, 31);
            this.ePanelOnlyCaption1.Name = "ePanelOnlyCaption1";
            this.ePanelOnlyCaption1.Size = new System.Drawing.Size(758, 119);
            this.ePanelOnlyCaption1.TabIndex = 1;
            // 
            // eLabel3
            // 
            this.eLabel3.AutoSize = true;
            this.eLabel3.BackColor = System.Drawing.Color.Transparent;
            this.eLabel3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.eLabel3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.eLabel3.Location = new System.Drawing.Point(388, 36);
            this.eLabel3.Name = "eLabel3";
            this.eLabel3.Size = new System.Drawing.Size(80, 15);
            this.eLabel3.TabIndex = 84;
            this.eLabel3.Text = "Vendor Type :";
            // 
            // cmbVendorType
            // 
            this.cmbVendorType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbVendorType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbVendorType.BorderColor = System.Drawing.Color.Black;
            this.cmbVendorType.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.cmbVendorType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbVendorType.Enabled = false;
            this.cmbVendorType.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.cmbVendorType.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.cmbVendorType.FormattingEnabled = true;
            this.cmbVendorType.Location = new System.Drawing.Point(471, 32);
            this.cmbVendorType.Name = "cmbVendorType";
            this.cmbVendorType.Size = new System.Drawing.Size(187, 23);
            this.cmbVendorType.TabIndex = 83;
            this.cmbVendorType.WatermarkText = "";
            // 
            // txtCreditLimit
            // 
            this.txtCreditLimit.BackColor = System.Drawing.Color.White;
            this.txtCreditLimit.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCreditLimit.CharacterCasing = ERPControls.eTextBox.enmCharacterCasing.Normal;
            this.txtCreditLimit.DataType = ERPControls.eTextBox.enmDataType.Numeric;
            this.txtCreditLimit.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCreditLimit.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.txtCreditLimit.handleKey = false;
            this.txtCreditLimit.IsRequired = false;
            this.txtCreditLimit.Location = new System.Drawing.Point(241, 81);
            this.txtCreditLimit.Name = "txtCreditLimit";
            this.txtCreditLimit.RoundOff = false;
            this.txtCreditLimit.Size = new System.Drawing.Size(65, 23);
            this.txtCreditLimit.TabIndex = 3;
            this.txtCreditLimit.WatermarkText = "Limit";
            // 
            // eLabel6
            // 
            this.eLabel6.AutoSize = true;
            this.eLabel6.BackColor = System.Drawing.Color.Transparent;
            this.eLabel6.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.eLabel6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.eLabel6.Location = new System.Drawing.Point(164, 85);
            this.eLabel6.Name = "eLabel6";
            this.eLabel6.Size = new System.Drawing.Size(75, 15);
            this.eLabel6.TabIndex = 82;
            this.eLabel6.Text = "Credit Limit :";
            // 
            // txtCreditDays
            // 
            this.txtCreditDays.BackColor = System.Drawing.Color.White;
            this.txtCreditDays.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCreditDays.CharacterCasing = ERPControls.eTextBox.enmCharacterCasing.Normal;
            this.txtCreditDays.DataType = ERPControls.eTextBox.enmDataType.Numeric;
            this.txtCreditDays.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCreditDays.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.txtCreditDays.handleKey = false;
            this.txtCreditDays.IsRequired = false;
            this.txtCreditDays.Location = new System.Drawing.Point(76, 81);
            this.txtCreditDays.Name = "txtCreditDays";
            this.txtCreditDays.RoundOff = false;
            this.txtCreditDays.Size = new System.Drawing.Size(65, 23);
            this.txtCreditDays.TabIndex = 2;
            this.txtCreditDays.WatermarkText = "Days";
            // 
            // eLabel5
            // 
            this.eLabel5.AutoSize = true;
            this.eLabel5.BackColor = System.Drawing.Color.Transparent;
            this.eLabel5.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.eLabel5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.eLabel5.Location = new System.Drawing.Point(1, 85);
            this.eLabel5.Name = "eLabel5";
            this.eLabel5.Size = new System.Drawing.Size(73, 15);
            this.eLabel5.TabIndex = 80;
            this.eLabel5.Text = "Credit Days :";
            // 
            // eLabel4
            // 
            this.eLabel4.AutoSize = true;
            this.eLabel4.BackColor = System.Drawing.Color.Transparent;
            this.eLabel4.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.eLabel4.ForeColor = System.Drawing.Color.Red;
            this.eLabel4.Location = new System.Drawing.Point(306, 37);
            this.eLabel4.Name = "eLabel4";
            this.eLabel4.Size = new System.Drawing.Size(12, 15);
            this.eLabel4.TabIndex = 79;
            this.eLabel4.Text = "*";
            // 
            // eLabel12
            // 
            this.eLabel12.AutoSize = true;
            this.eLabel12.BackColor = System.Drawing.Color.Transparent;
            this.eLabel12.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.eLabel12.ForeColor = System.Drawing.Color.Red;
            this.eLabel12.Location = new System.Drawing.Point(306, 61);
            this.eLabel12.Name = "eLabel12";
            this.eLabel12.Size = new System.Drawing.Size(12, 15);
            this.eLabel12.TabIndex = 78;
            this.eLabel12.Text = "*";
            // 
            // eLabel2
            // 
            this.eLabel2.AutoSize = true;
            this.eLabel2.BackColor = System.Drawing.Color.Transparent;
            this.eLabel2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.eLabel2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.eLabel2.Location = new System.Drawing.Point(345, 85);
            this.eLabel2.Name = "eLabel2";
            this.eLabel2.Size = new System.Drawing.Size(46, 15);
            this.eLabel2.TabIndex = 13;
            this.eLabel2.Text = "Active :";
            // 
            // chkActive
            // 
            this.chkActive.AutoSize = true;
            this.chkActive.Checked = true;
            this.chkActive.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkActive.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.chkActive.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkActive.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkActive.ForeColor = System.Drawing.Color.DarkBlue;
            this.chkActive.Location = new System.Drawing.Point(394, 87);
            this.chkActive.Name = "chkActive";
            this.chkActive.Size = new System.Drawing.Size(12, 11);
            this.chkActive.TabIndex = 4;
            this.chkActive.UseVisualStyleBackColor = true;
            // 
            // txtCode
            // 
            this.txtCode.BackColor = System.Drawing.Color.White;
            this.txtCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCode.CharacterCasing = ERPControls.eTextBox.enmCharacterCasing.Normal;
            this.txtCode.DataType = ERPControls.eTextBox.enmDataType.Normal;
            this.txtCode.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCode.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.txtCode.handleKey = false;
            this.txtCode.IsRequired = false;
            this.txtCode.Location = new System.Drawing.Point(76, 33);
            this.txtCode.Name = "txtCode";
            this.txtCode.RoundOff = false;
            this.txtCode.Size = new System.Drawing.Size(230, 23);
            this.txtCode.TabIndex = 0;
            this.txtCode.WatermarkText = "Code";
            // 
            // eLabel1
            // 
            this.eLabel1.AutoSize = true;
            this.eLabel1.BackColor = System.Drawing.Color.Transparent;
            this.eLabel1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.eLabel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.eLabel1.Location = new System.Drawing.Point(33, 37);
            this.eLabel1.Name = "eLabel1";
            this.eLabel1.Size = new System.Drawing.Size(41, 15);
            this.eLabel1.TabIndex = 3;
            this.eLabel1.Text = "Code :";
            // 
            // txtName
            // 
            this.txtName.BackColor = System.Drawing.Color.White;
            this.txtName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtName.CharacterCasing = ERPControls.eTextBox.enmCharacterCasing.Normal;
            this.txtName.DataType = ERPControls.eTextBox.enmDataType.Normal;
            this.txtName.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.txtName.handleKey = false;
            this.txtName.IsRequired = false;
            this.txtName.Location = new System.Drawing.Point(76, 57);
            this.txtName.Name = "txtName";
            this.txtName.RoundOff = false;
            this.txtName.Size = new System.Drawing.Size(230, 23);
            this.txtName.TabIndex = 1;
            this.txtName.WatermarkText = "Name";
            // 
            // txtCurrencyType
            // 
            this.txtCurrencyType.AutoSize = true;
            this.txtCurrencyType.BackColor = System.Drawing.Color.Transparent;
            this.txtCurrencyType.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCurrencyType.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.txtCurrencyType.Location = new System.Drawing.Point(29, 61);
            this.txtCurrencyType.Name = "txtCurrencyType";
            this.txtCurrencyType.Size = new System.Drawing.Size(45, 15);
            this.txtCurrencyType.TabIndex = 1;
            this.txtCurrencyType.Text = "Name :";
            // 
            // dgvVendorMaster
            // 
            this.dgvVendorMaster.AllowUserToAddRows = false;
            this.dgvVendorMaster.AllowUserToDeleteRows = false;
            this.dgvVendorMaster.AllowUserToOrderColumns = true;
            this.dgvVendorMaster.AllowUserToResizeRows = false;
            this.dgvVendorMaster.BackgroundColor = System.Drawing.Color.White;
            this.dgvVendorMaster.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.LightGray;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvVendorMaster.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvVendorMaster.ColumnHeadersHeight = 30;
            this.dgvVendorMaster.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Vt_Name,
            this.Vendor_ID,
            this.Vendor_Ledger_id,
            this.Vendor_Code,
            this.Vendor_Name,
            this.Vendor_CreditDays,
            this.Vendor_CreditLimit,
            this.Vendor_User,
            this.Vendor_CreatedDt,
            this.Vendor_ISActive,
            this.Vendor_Vt_Id});
            this.dgvVendorMaster.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvVendorMaster.EditOnEnter = false;
            this.dgvVendorMaster.EnableHeadersVisualStyles = false;
            this.dgvVendorMaster.GridColor = System.Drawing.Color.Black;
            this.dgvVendorMaster.Location = new System.Drawing.Point(3, 150);
            this.dgvVendorMaster.MultiSelect = false;
            this.dgvVendorMaster.Name = "dgvVendorMaster";
            this.dgvVendorMaster.ReadOnly = true;
            this.dgvVendorMaster.RowHeadersVisible = false;
            this.dgvVendorMaster.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvVendorMaster.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvVendorMaster.Size = new System.Drawing.Size(758, 382);
            this.dgvVendorMaster.StandardTab = true;
            this.dgvVendorMaster.TabIndex = 2;
            this.dgvVendorMaster.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvVendorMaster_CellDoubleClick);
            // 
            // Vt_Name
            // 
            this.Vt_Name.DataPropertyName = "Vt_Name";
            this.Vt_Name.HeaderText = "VendorType";
            this.Vt_Name.Name = "Vt_Name";
            this.Vt_Name.ReadOnly = true;
            // 
            // Vendor_ID
            // 
            this.Vendor_ID.DataPropertyName = "Vendor_ID";
            this.Vendor_ID.HeaderText = "Vendor_ID";
            this.Vendor_ID.Name = "Vendor_ID";
            this.Vendor_ID.ReadOnly = true;
            this.Vendor_ID.Visible = false;
            // 
            // Vendor_Ledger_id
            // 
            this.Vendor_Ledger_id.DataPropertyName = "Vendor_Ledger_id";
            this.Vendor_Ledger_id.HeaderText = "Vendor_Ledger_id";
            this.Vendor_Ledger_id.Name = "Vendor_Ledger_id";
            this.Vendor_Ledger_id.ReadOnly = true;
            this.Vendor_Ledger_id.Visible = false;
            // 
            // Vendor_Code
            // 
            this.Vendor_Code.DataPropertyName = "Vendor_Code";
            this.Vendor_Code.HeaderText = "Code";
            this.Vendor_Code.Name = "Vendor_Code";
            this.Vendor_Code.ReadOnly = true;
            // 
            // Vendor_Name
            // 
            this.Vendor_Name.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Vendor_Name.DataPropertyName = "Vendor_Name";
            this.Vendor_Name.HeaderText = "Name";
            this.Vendor_Name.MinimumWidth = 150;
            this.Vendor_Name.Name = "Vendor_Name";
            this.Vendor_Name.ReadOnly = true;
            // 
            // Vendor_CreditDays
            // 
            this.Vendor_CreditDays.DataPropertyName = "Vendor_CreditDays";
            this.Vendor_CreditDays.HeaderText = "Credit Days";
            this.Vendor_CreditDays.Name = "Vendor_CreditDays";
            this.Vendor_CreditDays.ReadOnly = true;
            // 
            // Vendor_CreditLimit
            // 
            this.Vendor_CreditLimit.DataPropertyName = "Vendor_CreditLimit";
            this.Vendor_CreditLimit.HeaderText = "Credit Limit";
            this.Vendor_CreditLimit.Name = "Vendor_CreditLimit";
            this.Vendor_CreditLimit.ReadOnly = true;
            // 
            // Vendor_User
            // 
            this.Vendor_User.DataPropertyName = "Vendor_User";
            this.Vendor_User.HeaderText = "Created By";
            this.Vendor_User.Name = "Vendor_User";
            this.Vendor_User.ReadOnly = true;
            this.Vendor_User.Width = 120;
            // 
            // Vendor_CreatedDt
            // 
            this.Vendor_CreatedDt.DataPropertyName = "Vendor_CreatedDt";
            this.Vendor_CreatedDt.HeaderText = "Created On";
            this.Vendor_CreatedDt.Name = "Vendor_CreatedDt";
            this.Vendor_CreatedDt.ReadOnly = true;
            this.Vendor_CreatedDt.Width = 120;
            // 
            // Vendor_ISActive
            // 
            this.Vendor_ISActive.DataPropertyName = "Vendor_IsActive";
            this.Vendor_ISActive.HeaderText = "Is Active";
            this.Vendor_ISActive.Name = "Vendor_ISActive";
            this.Vendor_ISActive.ReadOnly = true;
            this.Vendor_ISActive.Width = 60;
            // 
            // Vendor_Vt_Id
            // 
            this.Vendor_Vt_Id.DataPropertyName = "Vendor_Vt_Id";
            this.Vendor_Vt_Id.HeaderText = "Vendor_Vt_Id";
            this.Vendor_Vt_Id.Name = "Vendor_Vt_Id";
            this.Vendor_Vt_Id.ReadOnly = true;
            this.Vendor_Vt_Id.Visible = false;
            // 
            // eNormalPanel1
            // 
            this.eNormalPanel1.BackColor = System.Drawing.Color.White;
            this.eNormalPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.eNormalPanel1.Controls.Add(this.txtId);
            this.eNormalPanel1.Controls.Add(this.btnUpdate);
            this.eNormalPanel1.Controls.Add(this.btnClear);
            this.eNormalPanel1.Controls.Add(this.btnSave);
            this.eNormalPanel1.Controls.Add(this.btnDelete);
            this.eNormalPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.eNormalPanel1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.eNormalPanel1.Location = new System.Drawing.Point(3, 532);
            this.eNormalPanel1.Name = "eNormalPanel1";
            this.eNormalPanel1.Size = new System.Drawing.Size(758, 48);
            this.eNormalPanel1.TabIndex = 3;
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
            this.txtId.Location = new System.Drawing.Point(874, 14);
            this.txtId.Name = "txtId";
            this.txtId.RoundOff = false;
            this.txtId.Size = new System.Drawing.Size(21, 23);
            this.txtId.TabIndex = 4;
            this.txtId.Visible = false;
            this.txtId.WatermarkText = null;
            // 
            // btnUpdate
            // 
            this.btnUpdate.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnUpdate.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnUpdate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUpdate.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.btnUpdate.Image = ((System.Drawing.Image)(resources.GetObject("btnUpdate.Image")));
            this.btnUpdate.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnUpdate.Location = new System.Drawing.Point(291, 10);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(84, 27);
            this.btnUpdate.TabIndex = 1;
            this.btnUpdate.Text = "&Update";
            this.btnUpdate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnUpdate.UseVisualStyleBackColor = true;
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
            this.btnClear.Location = new System.Drawing.Point(471, 10);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(84, 27);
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
            this.btnSave.Location = new System.Drawing.Point(201, 10);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(84, 27);
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "&Save";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnDelete.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDelete.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.btnDelete.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete.Image")));
            this.btnDelete.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDelete.Location = new System.Drawing.Point(381, 10);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(84, 27);
            this.btnDelete.TabIndex = 2;
            this.btnDelete.Text = "&Delete";
            this.btnDelete.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // frmVendorMaster
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(764, 583);
            this.Controls.Add(this.dgvVendorMaster);
            this.Controls.Add(this.eNormalPanel1);
            this.Controls.Add(this.ePanelOnlyCaption1);
            this.Name = "frmVendorMaster";
            this.Padding = new System.Windows.Forms.Padding(3, 31, 3, 3);
            this.Text = "Vendor Master";
            this.Load += new System.EventHandler(this.frmVendorMaster_Load);
            this.Controls.SetChildIndex(this.ePanelOnlyCaption1, 0);
            this.Controls.SetChildIndex(this.eNormalPanel1, 0);
            this.Controls.SetChildIndex(this.dgvVendorMaster, 0);
            this.ePanelOnlyCaption1.ResumeLayout(false);
            this.ePanelOnlyCaption1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvVendorMaster)).EndInit();
            this.eNormalPanel1.ResumeLayout(false);
            this.eNormalPanel1.PerformLayout();
            this.ResumeLayout(false);
        }

        private ERPControls.ePanelOnlyCaption ePanelOnlyCaption1;
        private ERPControls.eLabel eLabel2;
        private ERPControls.eCheckBox chkActive;
        private ERPControls.eTextBox txtCode;
        private ERPControls.eLabel eLabel1;
        private ERPControls.eTextBox txtName;
        private ERPControls.eLabel txtCurrencyType;
        private ERPControls.eDataGridView dgvVendorMaster;
        private ERPControls.eNormalPanel eNormalPanel1;
        private ERPControls.eTextBox txtId;
        private ERPControls.btnUpdate btnUpdate;
        private ERPControls.btnClear btnClear;
        private ERPControls.btnSave btnSave;
        private ERPControls.btnDelete btnDelete;
        private ERPControls.eLabel eLabel4;
        private ERPControls.eLabel eLabel12;
        private ERPControls.eTextBox txtCreditDays;
        private ERPControls.eLabel eLabel5;
        private ERPControls.eTextBox txtCreditLimit;
        private ERPControls.eLabel eLabel6;
        private ERPControls.eLabel eLabel3;
        private ERPControls.eComboBox cmbVendorType;
        private System.Windows.Forms.DataGridViewTextBoxColumn Vt_Name;
        private System.Windows.Forms.DataGridViewTextBoxColumn Vendor_ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Vendor_Ledger_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn Vendor_Code;
        private System.Windows.Forms.DataGridViewTextBoxColumn Vendor_Name;
        private System.Windows.Forms.DataGridViewTextBoxColumn Vendor_CreditDays;
        private System.Windows.Forms.DataGridViewTextBoxColumn Vendor_CreditLimit;
        private System.Windows.Forms.DataGridViewTextBoxColumn Vendor_User;
        private System.Windows.Forms.DataGridViewTextBoxColumn Vendor_CreatedDt;
        private System.Windows.Forms.DataGridViewTextBoxColumn Vendor_ISActive;
        private System.Windows.Forms.DataGridViewTextBoxColumn Vendor_Vt_Id;
    }
}
