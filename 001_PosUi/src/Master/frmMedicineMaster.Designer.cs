namespace Pos.Ui.Master
{
    partial class frmMedicineMaster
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMedicineMaster));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.eNormalPanel1 = new ERPControls.eNormalPanel();
            this.txtId = new ERPControls.eTextBox();
            this.btnUpdate = new ERPControls.btnUpdate();
            this.btnClear = new ERPControls.btnClear();
            this.btnSave = new ERPControls.btnSave();
            this.btnDelete = new ERPControls.btnDelete();
            this.hc_LTM_Id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.hc_LTM_Code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.hc_LTM_Name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LocID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LocationCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LocationName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvMedicineType = new ERPControls.eDataGridView();
            this.Mtm_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Mtm_TypeCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Mtm_TypeName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mtm_UserName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Mtm_CreatedDt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Mtm_IsActive = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Mtm_IsSysGen = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.eTab1 = new ERPControls.eTab();
            this.MedicineType = new System.Windows.Forms.TabPage();
            this.ePanelOnlyCaption1 = new ERPControls.ePanelOnlyCaption();
            this.eLabel6 = new ERPControls.eLabel();
            this.eLabel5 = new ERPControls.eLabel();
            this.eLabel3 = new ERPControls.eLabel();
            this.txtMtmName = new ERPControls.eTextBox();
            this.eLabel2 = new ERPControls.eLabel();
            this.txtMtmCode = new ERPControls.eTextBox();
            this.eLabel9 = new ERPControls.eLabel();
            this.eLabel1 = new ERPControls.eLabel();
            this.chkMtmActive = new ERPControls.eCheckBox();
            this.MedicineGroup = new System.Windows.Forms.TabPage();
            this.eNormalPanel5 = new ERPControls.eNormalPanel();
            this.dgvmgmGroupDetail = new ERPControls.eDataGridView();
            this.Mgm_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Mgm_Code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Mgm_Name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Mgm_ParentName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Mgm_User = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Mgm_CreatedDt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Mgm_IsActive = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Mgm_ParentCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Mgm_ParentId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Mgm_IsSysGen = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ePanelOnlyCaption2 = new ERPControls.ePanelOnlyCaption();
            this.eLabel13 = new ERPControls.eLabel();
            this.hcParent = new ERPControls.HelpControl();
            this.hc_Mgm_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.hc_Mgm_Code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.hc_Mgm_Name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.eLabel4 = new ERPControls.eLabel();
            this.eLabel7 = new ERPControls.eLabel();
            this.eLabel8 = new ERPControls.eLabel();
            this.txtMgmName = new ERPControls.eTextBox();
            this.eLabel10 = new ERPControls.eLabel();
            this.txtMgmCode = new ERPControls.eTextBox();
            this.eLabel11 = new ERPControls.eLabel();
            this.eLabel12 = new ERPControls.eLabel();
            this.chkMgmActive = new ERPControls.eCheckBox();
            this.MedicineCategory = new System.Windows.Forms.TabPage();
            this.eNormalPanel4 = new ERPControls.eNormalPanel();
            this.dgvMcmCategory = new ERPControls.eDataGridView();
            this.Mcm_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Mcm_IsSysGen = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Mcm_Code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Mcm_Name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Mcm_User = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Mcm_CreatedDt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Mcm_IsActive = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ePanelOnlyCaption3 = new ERPControls.ePanelOnlyCaption();
            this.eLabel14 = new ERPControls.eLabel();
            this.eLabel15 = new ERPControls.eLabel();
            this.eLabel16 = new ERPControls.eLabel();
            this.txtMcmName = new ERPControls.eTextBox();
            this.eLabel17 = new ERPControls.eLabel();
            this.txtMcmCode = new ERPControls.eTextBox();
            this.eLabel18 = new ERPControls.eLabel();
            this.eLabel19 = new ERPControls.eLabel();
            this.chkMcmActive = new ERPControls.eCheckBox();
            this.eNormalPanel2 = new ERPControls.eNormalPanel();
            this.eNormalPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMedicineType)).BeginInit();
            this.eTab1.SuspendLayout();
            this.MedicineType.SuspendLayout();
            this.ePanelOnlyCaption1.SuspendLayout();
            this.MedicineGroup.SuspendLayout();
            this.eNormalPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvmgmGroupDetail)).BeginInit();
            this.ePanelOnlyCaption2.SuspendLayout();
            this.MedicineCategory.SuspendLayout();
            this.eNormalPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMcmCategory)).BeginInit();
            this.ePanelOnlyCaption3.SuspendLayout();
            this.eNormalPanel2.SuspendLayout();
            this.SuspendLayout();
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
            this.eNormalPanel1.Location = new System.Drawing.Point(3, 621);
            this.eNormalPanel1.Name = "eNormalPanel1";
            this.eNormalPanel1.Size = new System.Drawing.Size(884, 54);
            this.eNormalPanel1.TabIndex = 6;
            this.eNormalPanel1.Visible = false;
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
            this.btnUpdate.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnUpdate.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnUpdate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUpdate.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnUpdate.Image = ((System.Drawing.Image)(resources.GetObject("btnUpdate.Image")));
            this.btnUpdate.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnUpdate.Location = new System.Drawing.Point(348, 13);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(89, 27);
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
            this.btnClear.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClear.Image = ((System.Drawing.Image)(resources.GetObject("btnClear.Image")));
            this.btnClear.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClear.Location = new System.Drawing.Point(544, 13);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(89, 27);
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
            this.btnSave.Location = new System.Drawing.Point(250, 13);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(89, 27);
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
            this.btnDelete.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDelete.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete.Image")));
            this.btnDelete.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDelete.Location = new System.Drawing.Point(446, 13);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(89, 27);
            this.btnDelete.TabIndex = 2;
            this.btnDelete.Text = "&Delete";
            this.btnDelete.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // hc_LTM_Id
            // 
            this.hc_LTM_Id.DataPropertyName = "hc_LTM_Id";
            this.hc_LTM_Id.Name = "hc_LTM_Id";
            this.hc_LTM_Id.Visible = false;
            // 
            // hc_LTM_Code
            // 
            this.hc_LTM_Code.DataPropertyName = "hc_LTM_Code";
            this.hc_LTM_Code.HeaderText = "Location Type Code";
            this.hc_LTM_Code.Name = "hc_LTM_Code";
            // 
            // hc_LTM_Name
            // 
            this.hc_LTM_Name.DataPropertyName = "hc_LTM_Name";
            this.hc_LTM_Name.HeaderText = "Location Type Name";
            this.hc_LTM_Name.Name = "hc_LTM_Name";
            // 
            // LocID
            // 
            this.LocID.DataPropertyName = "LTM_LtmID";
            this.LocID.Name = "LocID";
            this.LocID.Visible = false;
            // 
            // LocationCode
            // 
            this.LocationCode.DataPropertyName = "LocCode";
            this.LocationCode.HeaderText = "Location Code";
            this.LocationCode.Name = "LocationCode";
            this.LocationCode.Width = 150;
            // 
            // LocationName
            // 
            this.LocationName.DataPropertyName = "LocName";
            this.LocationName.HeaderText = "Location Name";
            this.LocationName.Name = "LocationName";
            this.LocationName.Width = 350;
            // 
            // dgvMedicineType
            // 
            this.dgvMedicineType.AllowUserToAddRows = false;
            this.dgvMedicineType.AllowUserToDeleteRows = false;
            this.dgvMedicineType.AllowUserToOrderColumns = true;
            this.dgvMedicineType.AllowUserToResizeRows = false;
            this.dgvMedicineType.BackgroundColor = System.Drawing.Color.White;
            this.dgvMedicineType.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.LightGray;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvMedicineType.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvMedicineType.ColumnHeadersHeight = 25;
            this.dgvMedicineType.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Mtm_ID,
            this.Mtm_TypeCode,
            this.Mtm_TypeName,
            this.mtm_UserName,
            this.Mtm_CreatedDt,
            this.Mtm_IsActive,
            this.Mtm_IsSysGen});
            this.dgvMedicineType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvMedicineType.EditOnEnter = false;
            this.dgvMedicineType.EnableHeadersVisualStyles = false;
            this.dgvMedicineType.GridColor = System.Drawing.Color.Black;
            this.dgvMedicineType.Location = new System.Drawing.Point(3, 113);
            this.dgvMedicineType.MultiSelect = false;
            this.dgvMedicineType.Name = "dgvMedicineType";
            this.dgvMedicineType.ReadOnly = true;
            this.dgvMedicineType.RowHeadersVisible = false;
            this.dgvMedicineType.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvMedicineType.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvMedicineType.Size = new System.Drawing.Size(868, 445);
            this.dgvMedicineType.StandardTab = true;
            this.dgvMedicineType.TabIndex = 7;
            this.dgvMedicineType.DoubleClick += new System.EventHandler(this.dgvMedicineType_DoubleClick);
            // 
            // Mtm_ID
            // 
            this.Mtm_ID.DataPropertyName = "Mtm_ID";
            this.Mtm_ID.HeaderText = "Mtm_ID";
            this.Mtm_ID.Name = "Mtm_ID";
            this.Mtm_ID.ReadOnly = true;
            this.Mtm_ID.Visible = false;
            // 
            // Mtm_TypeCode
            // 
            this.Mtm_TypeCode.DataPropertyName = "Mtm_TypeCode";
            this.Mtm_TypeCode.HeaderText = "Type Code";
            this.Mtm_TypeCode.Name = "Mtm_TypeCode";
            this.Mtm_TypeCode.ReadOnly = true;
            this.Mtm_TypeCode.Width = 120;
            // 
            // Mtm_TypeName
            // 
            this.Mtm_TypeName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Mtm_TypeName.DataPropertyName = "Mtm_TypeName";
            this.Mtm_TypeName.HeaderText = "Type Name";
            this.Mtm_TypeName.MinimumWidth = 150;
            this.Mtm_TypeName.Name = "Mtm_TypeName";
            this.Mtm_TypeName.ReadOnly = true;
            // 
            // mtm_UserName
            // 
            this.mtm_UserName.DataPropertyName = "mtm_UserName";
            this.mtm_UserName.HeaderText = "Created By";
            this.mtm_UserName.Name = "mtm_UserName";
            this.mtm_UserName.ReadOnly = true;
            this.mtm_UserName.Width = 180;
            // 
            // Mtm_CreatedDt
            // 
            this.Mtm_CreatedDt.DataPropertyName = "Mtm_CreatedDt";
            this.Mtm_CreatedDt.HeaderText = "Created On";
            this.Mtm_CreatedDt.Name = "Mtm_CreatedDt";
            this.Mtm_CreatedDt.ReadOnly = true;
            this.Mtm_CreatedDt.Width = 150;
            // 
            // Mtm_IsActive
            // 
            this.Mtm_IsActive.DataPropertyName = "Mtm_IsActive";
            this.Mtm_IsActive.HeaderText = "Is Active";
            this.Mtm_IsActive.Name = "Mtm_IsActive";
            this.Mtm_IsActive.ReadOnly = true;
            this.Mtm_IsActive.Width = 80;
            // 
            // Mtm_IsSysGen
            // 
            this.Mtm_IsSysGen.DataPropertyName = "Mtm_IsSysGen";
            this.Mtm_IsSysGen.HeaderText = "Mtm_IsSysGen";
            this.Mtm_IsSysGen.Name = "Mtm_IsSysGen";
            this.Mtm_IsSysGen.ReadOnly = true;
            this.Mtm_IsSysGen.Visible = false;
            // 
            // eTab1
            // 
            this.eTab1.Controls.Add(this.MedicineType);
            this.eTab1.Controls.Add(this.MedicineGroup);
            this.eTab1.Controls.Add(this.MedicineCategory);
            this.eTab1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.eTab1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.eTab1.Location = new System.Drawing.Point(0, 0);
            this.eTab1.Name = "eTab1";
            this.eTab1.SelectedIndex = 0;
            this.eTab1.Size = new System.Drawing.Size(882, 589);
            this.eTab1.TabIndex = 8;
            // 
            // MedicineType
            // 
            this.MedicineType.Controls.Add(this.dgvMedicineType);
            this.MedicineType.Controls.Add(this.ePanelOnlyCaption1);
            this.MedicineType.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MedicineType.Location = new System.Drawing.Point(4, 24);
            this.MedicineType.Name = "MedicineType";
            this.MedicineType.Padding = new System.Windows.Forms.Padding(3);
            this.MedicineType.Size = new System.Drawing.Size(874, 561);
            this.MedicineType.TabIndex = 0;
            this.MedicineType.Text = "Drug Type";
            this.MedicineType.UseVisualStyleBackColor = true;
            // 
            // ePanelOnlyCaption1
            // 
            this.ePanelOnlyCaption1.BackColor = System.Drawing.Color.White;
            this.ePanelOnlyCaption1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ePanelOnlyCaption1.Caption = "Drug Master Header";
            this.ePanelOnlyCaption1.Controls.Add(this.eLabel6);
            this.ePanelOnlyCaption1.Controls.Add(this.eLabel5);
            this.ePanelOnlyCaption1.Controls.Add(this.eLabel3);
            this.ePanelOnlyCaption1.Controls.Add(this.txtMtmName);
            this.ePanelOnlyCaption1.Controls.Add(this.eLabel2);
            this.ePanelOnlyCaption1.Controls.Add(this.txtMtmCode);
            this.ePanelOnlyCaption1.Controls.Add(this.eLabel9);
            this.ePanelOnlyCaption1.Controls.Add(this.eLabel1);
            this.ePanelOnlyCaption1.Controls.Add(this.chkMtmActive);
            this.ePanelOnlyCaption1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ePanelOnlyCaption1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ePanelOnlyCaption1.HelpText = null;
            this.ePanelOnlyCaption1.Location = new System.Drawing.Point(3, 3);
            this.ePanelOnlyCaption1.Name = "ePanelOnlyCaption1";
            this.ePanelOnlyCaption1.Size = new System.Drawing.Size(868, 110);
            this.ePanelOnlyCaption1.TabIndex = 5;
            this.ePanelOnlyCaption1.Visible = false;
            // 
            // eLabel6
            // 
            this.eLabel6.AutoSize = true;
            this.eLabel6.BackColor = System.Drawing.Color.Transparent;
            this.eLabel6.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.eLabel6.ForeColor = System.Drawing.Color.Red;
            this.eLabel6.Location = new System.Drawing.Point(351, 71);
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
            this.eLabel5.Location = new System.Drawing.Point(351, 46);
            this.eLabel5.Name = "eLabel5";
            this.eLabel5.Size = new System.Drawing.Size(12, 15);
            this.eLabel5.TabIndex = 91;
            this.eLabel5.Text = "*";
            // 
            // eLabel3
            // 
            this.eLabel3.AutoSize = true;
            this.eLabel3.BackColor = System.Drawing.Color.Transparent;
            this.eLabel3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.eLabel3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.eLabel3.Location = new System.Drawing.Point(451, 46);
            this.eLabel3.Name = "eLabel3";
            this.eLabel3.Size = new System.Drawing.Size(46, 15);
            this.eLabel3.TabIndex = 88;
            this.eLabel3.Text = "Active :";
            // 
            // txtMtmName
            // 
            this.txtMtmName.BackColor = System.Drawing.Color.White;
            this.txtMtmName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMtmName.CharacterCasing = ERPControls.eTextBox.enmCharacterCasing.Normal;
            this.txtMtmName.DataType = ERPControls.eTextBox.enmDataType.Normal;
            this.txtMtmName.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMtmName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.txtMtmName.handleKey = false;
            this.txtMtmName.IsRequired = false;
            this.txtMtmName.Location = new System.Drawing.Point(114, 66);
            this.txtMtmName.Name = "txtMtmName";
            this.txtMtmName.RoundOff = false;
            this.txtMtmName.Size = new System.Drawing.Size(234, 23);
            this.txtMtmName.TabIndex = 1;
            this.txtMtmName.WatermarkText = "Name";
            // 
            // eLabel2
            // 
            this.eLabel2.AutoSize = true;
            this.eLabel2.BackColor = System.Drawing.Color.Transparent;
            this.eLabel2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.eLabel2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.eLabel2.Location = new System.Drawing.Point(37, 70);
            this.eLabel2.Name = "eLabel2";
            this.eLabel2.Size = new System.Drawing.Size(74, 15);
            this.eLabel2.TabIndex = 85;
            this.eLabel2.Text = "Type Name :";
            // 
            // txtMtmCode
            // 
            this.txtMtmCode.BackColor = System.Drawing.Color.White;
            this.txtMtmCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMtmCode.CharacterCasing = ERPControls.eTextBox.enmCharacterCasing.Normal;
            this.txtMtmCode.DataType = ERPControls.eTextBox.enmDataType.Normal;
            this.txtMtmCode.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMtmCode.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.txtMtmCode.handleKey = false;
            this.txtMtmCode.IsRequired = false;
            this.txtMtmCode.Location = new System.Drawing.Point(114, 42);
            this.txtMtmCode.Name = "txtMtmCode";
            this.txtMtmCode.RoundOff = false;
            this.txtMtmCode.Size = new System.Drawing.Size(234, 23);
            this.txtMtmCode.TabIndex = 0;
            this.txtMtmCode.WatermarkText = "Code";
            // 
            // eLabel9
            // 
            this.eLabel9.AutoSize = true;
            this.eLabel9.BackColor = System.Drawing.Color.Transparent;
            this.eLabel9.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.eLabel9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.eLabel9.Location = new System.Drawing.Point(41, 46);
            this.eLabel9.Name = "eLabel9";
            this.eLabel9.Size = new System.Drawing.Size(70, 15);
            this.eLabel9.TabIndex = 83;
            this.eLabel9.Text = "Type Code :";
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
            // chkMtmActive
            // 
            this.chkMtmActive.AutoSize = true;
            this.chkMtmActive.Checked = true;
            this.chkMtmActive.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkMtmActive.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.chkMtmActive.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkMtmActive.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkMtmActive.ForeColor = System.Drawing.Color.DarkBlue;
            this.chkMtmActive.Location = new System.Drawing.Point(500, 48);
            this.chkMtmActive.Name = "chkMtmActive";
            this.chkMtmActive.Size = new System.Drawing.Size(12, 11);
            this.chkMtmActive.TabIndex = 3;
            this.chkMtmActive.UseVisualStyleBackColor = true;
            // 
            // MedicineGroup
            // 
            this.MedicineGroup.Controls.Add(this.eNormalPanel5);
            this.MedicineGroup.Controls.Add(this.ePanelOnlyCaption2);
            this.MedicineGroup.Location = new System.Drawing.Point(4, 24);
            this.MedicineGroup.Name = "MedicineGroup";
            this.MedicineGroup.Padding = new System.Windows.Forms.Padding(3);
            this.MedicineGroup.Size = new System.Drawing.Size(874, 561);
            this.MedicineGroup.TabIndex = 1;
            this.MedicineGroup.Text = "Drug Group";
            this.MedicineGroup.UseVisualStyleBackColor = true;
            // 
            // eNormalPanel5
            // 
            this.eNormalPanel5.BackColor = System.Drawing.Color.White;
            this.eNormalPanel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.eNormalPanel5.Controls.Add(this.dgvmgmGroupDetail);
            this.eNormalPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.eNormalPanel5.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.eNormalPanel5.Location = new System.Drawing.Point(3, 112);
            this.eNormalPanel5.Name = "eNormalPanel5";
            this.eNormalPanel5.Size = new System.Drawing.Size(868, 446);
            this.eNormalPanel5.TabIndex = 10;
            // 
            // dgvmgmGroupDetail
            // 
            this.dgvmgmGroupDetail.AllowUserToAddRows = false;
            this.dgvmgmGroupDetail.AllowUserToDeleteRows = false;
            this.dgvmgmGroupDetail.AllowUserToOrderColumns = true;
            this.dgvmgmGroupDetail.AllowUserToResizeRows = false;
            this.dgvmgmGroupDetail.BackgroundColor = System.Drawing.Color.White;
            this.dgvmgmGroupDetail.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.LightGray;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvmgmGroupDetail.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvmgmGroupDetail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvmgmGroupDetail.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Mgm_ID,
            this.Mgm_Code,
            this.Mgm_Name,
            this.Mgm_ParentName,
            this.Mgm_User,
            this.Mgm_CreatedDt,
            this.Mgm_IsActive,
            this.Mgm_ParentCode,
            this.Mgm_ParentId,
            this.Mgm_IsSysGen});
            this.dgvmgmGroupDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvmgmGroupDetail.EditOnEnter = false;
            this.dgvmgmGroupDetail.EnableHeadersVisualStyles = false;
            this.dgvmgmGroupDetail.GridColor = System.Drawing.Color.Black;
            this.dgvmgmGroupDetail.Location = new System.Drawing.Point(0, 0);
            this.dgvmgmGroupDetail.MultiSelect = false;
            this.dgvmgmGroupDetail.Name = "dgvmgmGroupDetail";
            this.dgvmgmGroupDetail.ReadOnly = true;
            this.dgvmgmGroupDetail.RowHeadersVisible = false;
            this.dgvmgmGroupDetail.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvmgmGroupDetail.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvmgmGroupDetail.Size = new System.Drawing.Size(866, 444);
            this.dgvmgmGroupDetail.StandardTab = true;
            this.dgvmgmGroupDetail.TabIndex = 7;
            this.dgvmgmGroupDetail.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvmgmGroupDetail_CellDoubleClick);
            // 
            // Mgm_ID
            // 
            this.Mgm_ID.DataPropertyName = "Mgm_ID";
            this.Mgm_ID.HeaderText = "Mgm_ID";
            this.Mgm_ID.Name = "Mgm_ID";
            this.Mgm_ID.ReadOnly = true;
            this.Mgm_ID.Visible = false;
            // 
            // Mgm_Code
            // 
            this.Mgm_Code.DataPropertyName = "Mgm_Code";
            this.Mgm_Code.HeaderText = "Group Code";
            this.Mgm_Code.Name = "Mgm_Code";
            this.Mgm_Code.ReadOnly = true;
            this.Mgm_Code.Width = 80;
            // 
            // Mgm_Name
            // 
            this.Mgm_Name.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Mgm_Name.DataPropertyName = "Mgm_Name";
            this.Mgm_Name.HeaderText = "Group Name";
            this.Mgm_Name.Name = "Mgm_Name";
            this.Mgm_Name.ReadOnly = true;
            // 
            // Mgm_ParentName
            // 
            this.Mgm_ParentName.DataPropertyName = "Mgm_ParentName";
            this.Mgm_ParentName.HeaderText = "Parent Name";
            this.Mgm_ParentName.Name = "Mgm_ParentName";
            this.Mgm_ParentName.ReadOnly = true;
            this.Mgm_ParentName.Width = 200;
            // 
            // Mgm_User
            // 
            this.Mgm_User.DataPropertyName = "Mgm_User";
            this.Mgm_User.HeaderText = "Created By";
            this.Mgm_User.Name = "Mgm_User";
            this.Mgm_User.ReadOnly = true;
            // 
            // Mgm_CreatedDt
            // 
            this.Mgm_CreatedDt.DataPropertyName = "Mgm_CreatedDt";
            this.Mgm_CreatedDt.HeaderText = "Created On";
            this.Mgm_CreatedDt.Name = "Mgm_CreatedDt";
            this.Mgm_CreatedDt.ReadOnly = true;
            this.Mgm_CreatedDt.Width = 150;
            // 
            // Mgm_IsActive
            // 
            this.Mgm_IsActive.DataPropertyName = "Mgm_IsActive";
            this.Mgm_IsActive.HeaderText = "Is Active";
            this.Mgm_IsActive.Name = "Mgm_IsActive";
            this.Mgm_IsActive.ReadOnly = true;
            // 
            // Mgm_ParentCode
            // 
            this.Mgm_ParentCode.DataPropertyName = "Mgm_ParentCode";
            this.Mgm_ParentCode.HeaderText = "Mgm_ParentCode";
            this.Mgm_ParentCode.Name = "Mgm_ParentCode";
            this.Mgm_ParentCode.ReadOnly = true;
            this.Mgm_ParentCode.Visible = false;
            // 
            // Mgm_ParentId
            // 
            this.Mgm_ParentId.DataPropertyName = "Mgm_ParentId";
            this.Mgm_ParentId.HeaderText = "Mgm_ParentId";
            this.Mgm_ParentId.Name = "Mgm_ParentId";
            this.Mgm_ParentId.ReadOnly = true;
            this.Mgm_ParentId.Visible = false;
            // 
            // Mgm_IsSysGen
            // 
            this.Mgm_IsSysGen.DataPropertyName = "Mgm_IsSysGen";
            this.Mgm_IsSysGen.HeaderText = "Mgm_IsSysGen";
            this.Mgm_IsSysGen.Name = "Mgm_IsSysGen";
            this.Mgm_IsSysGen.ReadOnly = true;
            this.Mgm_IsSysGen.Visible = false;
            // 
            // ePanelOnlyCaption2
            // 
            this.ePanelOnlyCaption2.BackColor = System.Drawing.Color.White;
            this.ePanelOnlyCaption2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ePanelOnlyCaption2.Caption = "Drug Group Header";
            this.ePanelOnlyCaption2.Controls.Add(this.eLabel13);
            this.ePanelOnlyCaption2.Controls.Add(this.hcParent);
            this.ePanelOnlyCaption2.Controls.Add(this.eLabel4);
            this.ePanelOnlyCaption2.Controls.Add(this.eLabel7);
            this.ePanelOnlyCaption2.Controls.Add(this.eLabel8);
            this.ePanelOnlyCaption2.Controls.Add(this.txtMgmName);
            this.ePanelOnlyCaption2.Controls.Add(this.eLabel10);
            this.ePanelOnlyCaption2.Controls.Add(this.txtMgmCode);
            this.ePanelOnlyCaption2.Controls.Add(this.eLabel11);
            this.ePanelOnlyCaption2.Controls.Add(this.eLabel12);
            this.ePanelOnlyCaption2.Controls.Add(this.chkMgmActive);
            this.ePanelOnlyCaption2.Dock = System.Windows.Forms.DockStyle.Top;
            this.ePanelOnlyCaption2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ePanelOnlyCaption2.HelpText = null;
            this.ePanelOnlyCaption2.Location = new System.Drawing.Point(3, 3);
            this.ePanelOnlyCaption2.Name = "ePanelOnlyCaption2";
            this.ePanelOnlyCaption2.Size = new System.Drawing.Size(868, 109);
            this.ePanelOnlyCaption2.TabIndex = 8;
            this.ePanelOnlyCaption2.Visible = false;
            // 
            // eLabel13
            // 
            this.eLabel13.AutoSize = true;
            this.eLabel13.BackColor = System.Drawing.Color.Transparent;
            this.eLabel13.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.eLabel13.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.eLabel13.Location = new System.Drawing.Point(426, 40);
            this.eLabel13.Name = "eLabel13";
            this.eLabel13.Size = new System.Drawing.Size(47, 15);
            this.eLabel13.TabIndex = 94;
            this.eLabel13.Text = "Parent :";
            // 
            // hcParent
            // 
            this.hcParent.BackColor = System.Drawing.Color.Transparent;
            this.hcParent.Caption = null;
            this.hcParent.Code = "";
            this.hcParent.Columns = new System.Windows.Forms.DataGridViewTextBoxColumn[] {
        this.hc_Mgm_ID,
        this.hc_Mgm_Code,
        this.hc_Mgm_Name};
            this.hcParent.DataSource = null;
            this.hcParent.Description = "";
            this.hcParent.FilterKey = "";
            this.hcParent.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.hcParent.HeaderText = "Drug List";
            this.hcParent.Id = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.hcParent.Key = null;
            this.hcParent.KeyDetail = null;
            this.hcParent.Location = new System.Drawing.Point(476, 36);
            this.hcParent.MaxLen = 0;
            this.hcParent.Name = "hcParent";
            this.hcParent.Size = new System.Drawing.Size(268, 23);
            this.hcParent.TabIndex = 2;
            this.hcParent.AfterHelpChange += new ERPControls.After_Help_Event_New_Handler(this.hcParent_AfterelpChange);
            // 
            // hc_Mgm_ID
            // 
            this.hc_Mgm_ID.DataPropertyName = "hc_Mgm_ID";
            this.hc_Mgm_ID.HeaderText = "Mgm_ID";
            this.hc_Mgm_ID.Name = "hc_Mgm_ID";
            this.hc_Mgm_ID.Visible = false;
            // 
            // hc_Mgm_Code
            // 
            this.hc_Mgm_Code.DataPropertyName = "hc_Mgm_Code";
            this.hc_Mgm_Code.HeaderText = "Drug Group Code";
            this.hc_Mgm_Code.Name = "hc_Mgm_Code";
            this.hc_Mgm_Code.Width = 120;
            // 
            // hc_Mgm_Name
            // 
            this.hc_Mgm_Name.DataPropertyName = "hc_Mgm_Name";
            this.hc_Mgm_Name.HeaderText = "Drug Group Name";
            this.hc_Mgm_Name.Name = "hc_Mgm_Name";
            this.hc_Mgm_Name.Width = 300;
            // 
            // eLabel4
            // 
            this.eLabel4.AutoSize = true;
            this.eLabel4.BackColor = System.Drawing.Color.Transparent;
            this.eLabel4.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.eLabel4.ForeColor = System.Drawing.Color.Red;
            this.eLabel4.Location = new System.Drawing.Point(342, 64);
            this.eLabel4.Name = "eLabel4";
            this.eLabel4.Size = new System.Drawing.Size(12, 15);
            this.eLabel4.TabIndex = 92;
            this.eLabel4.Text = "*";
            // 
            // eLabel7
            // 
            this.eLabel7.AutoSize = true;
            this.eLabel7.BackColor = System.Drawing.Color.Transparent;
            this.eLabel7.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.eLabel7.ForeColor = System.Drawing.Color.Red;
            this.eLabel7.Location = new System.Drawing.Point(342, 40);
            this.eLabel7.Name = "eLabel7";
            this.eLabel7.Size = new System.Drawing.Size(12, 15);
            this.eLabel7.TabIndex = 91;
            this.eLabel7.Text = "*";
            // 
            // eLabel8
            // 
            this.eLabel8.AutoSize = true;
            this.eLabel8.BackColor = System.Drawing.Color.Transparent;
            this.eLabel8.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.eLabel8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.eLabel8.Location = new System.Drawing.Point(428, 64);
            this.eLabel8.Name = "eLabel8";
            this.eLabel8.Size = new System.Drawing.Size(46, 15);
            this.eLabel8.TabIndex = 88;
            this.eLabel8.Text = "Active :";
            // 
            // txtMgmName
            // 
            this.txtMgmName.BackColor = System.Drawing.Color.White;
            this.txtMgmName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMgmName.CharacterCasing = ERPControls.eTextBox.enmCharacterCasing.Normal;
            this.txtMgmName.DataType = ERPControls.eTextBox.enmDataType.Normal;
            this.txtMgmName.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMgmName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.txtMgmName.handleKey = false;
            this.txtMgmName.IsRequired = false;
            this.txtMgmName.Location = new System.Drawing.Point(110, 60);
            this.txtMgmName.Name = "txtMgmName";
            this.txtMgmName.RoundOff = false;
            this.txtMgmName.Size = new System.Drawing.Size(230, 23);
            this.txtMgmName.TabIndex = 1;
            this.txtMgmName.WatermarkText = "Name";
            // 
            // eLabel10
            // 
            this.eLabel10.AutoSize = true;
            this.eLabel10.BackColor = System.Drawing.Color.Transparent;
            this.eLabel10.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.eLabel10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.eLabel10.Location = new System.Drawing.Point(26, 64);
            this.eLabel10.Name = "eLabel10";
            this.eLabel10.Size = new System.Drawing.Size(81, 15);
            this.eLabel10.TabIndex = 85;
            this.eLabel10.Text = "Group Name :";
            // 
            // txtMgmCode
            // 
            this.txtMgmCode.BackColor = System.Drawing.Color.White;
            this.txtMgmCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMgmCode.CharacterCasing = ERPControls.eTextBox.enmCharacterCasing.Normal;
            this.txtMgmCode.DataType = ERPControls.eTextBox.enmDataType.Normal;
            this.txtMgmCode.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMgmCode.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.txtMgmCode.handleKey = false;
            this.txtMgmCode.IsRequired = false;
            this.txtMgmCode.Location = new System.Drawing.Point(110, 36);
            this.txtMgmCode.Name = "txtMgmCode";
            this.txtMgmCode.RoundOff = false;
            this.txtMgmCode.Size = new System.Drawing.Size(230, 23);
            this.txtMgmCode.TabIndex = 0;
            this.txtMgmCode.WatermarkText = "Code";
            // 
            // eLabel11
            // 
            this.eLabel11.AutoSize = true;
            this.eLabel11.BackColor = System.Drawing.Color.Transparent;
            this.eLabel11.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.eLabel11.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.eLabel11.Location = new System.Drawing.Point(30, 40);
            this.eLabel11.Name = "eLabel11";
            this.eLabel11.Size = new System.Drawing.Size(77, 15);
            this.eLabel11.TabIndex = 83;
            this.eLabel11.Text = "Group Code :";
            // 
            // eLabel12
            // 
            this.eLabel12.AutoSize = true;
            this.eLabel12.BackColor = System.Drawing.Color.Transparent;
            this.eLabel12.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.eLabel12.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.eLabel12.Location = new System.Drawing.Point(-312, 339);
            this.eLabel12.Name = "eLabel12";
            this.eLabel12.Size = new System.Drawing.Size(64, 15);
            this.eLabel12.TabIndex = 40;
            this.eLabel12.Text = "Address 2 :";
            // 
            // chkMgmActive
            // 
            this.chkMgmActive.AutoSize = true;
            this.chkMgmActive.Checked = true;
            this.chkMgmActive.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkMgmActive.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.chkMgmActive.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkMgmActive.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkMgmActive.ForeColor = System.Drawing.Color.DarkBlue;
            this.chkMgmActive.Location = new System.Drawing.Point(476, 66);
            this.chkMgmActive.Name = "chkMgmActive";
            this.chkMgmActive.Size = new System.Drawing.Size(12, 11);
            this.chkMgmActive.TabIndex = 3;
            this.chkMgmActive.UseVisualStyleBackColor = true;
            // 
            // MedicineCategory
            // 
            this.MedicineCategory.Controls.Add(this.eNormalPanel4);
            this.MedicineCategory.Controls.Add(this.ePanelOnlyCaption3);
            this.MedicineCategory.Location = new System.Drawing.Point(4, 24);
            this.MedicineCategory.Name = "MedicineCategory";
            this.MedicineCategory.Size = new System.Drawing.Size(874, 561);
            this.MedicineCategory.TabIndex = 2;
            this.MedicineCategory.Text = "Drug Category";
            this.MedicineCategory.UseVisualStyleBackColor = true;
            // 
            // eNormalPanel4
            // 
            this.eNormalPanel4.BackColor = System.Drawing.Color.White;
            this.eNormalPanel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.eNormalPanel4.Controls.Add(this.dgvMcmCategory);
            this.eNormalPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.eNormalPanel4.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.eNormalPanel4.Location = new System.Drawing.Point(0, 113);
            this.eNormalPanel4.Name = "eNormalPanel4";
            this.eNormalPanel4.Size = new System.Drawing.Size(874, 448);
            this.eNormalPanel4.TabIndex = 7;
            // 
            // dgvMcmCategory
            // 
            this.dgvMcmCategory.AllowUserToAddRows = false;
            this.dgvMcmCategory.AllowUserToDeleteRows = false;
            this.dgvMcmCategory.AllowUserToOrderColumns = true;
            this.dgvMcmCategory.AllowUserToResizeRows = false;
            this.dgvMcmCategory.BackgroundColor = System.Drawing.Color.White;
            this.dgvMcmCategory.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.LightGray;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvMcmCategory.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvMcmCategory.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvMcmCategory.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Mcm_ID,
            this.Mcm_IsSysGen,
            this.Mcm_Code,
            this.Mcm_Name,
            this.Mcm_User,
            this.Mcm_CreatedDt,
            this.Mcm_IsActive});
            this.dgvMcmCategory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvMcmCategory.EditOnEnter = false;
            this.dgvMcmCategory.EnableHeadersVisualStyles = false;
            this.dgvMcmCategory.GridColor = System.Drawing.Color.Black;
            this.dgvMcmCategory.Location = new System.Drawing.Point(0, 0);
            this.dgvMcmCategory.MultiSelect = false;
            this.dgvMcmCategory.Name = "dgvMcmCategory";
            this.dgvMcmCategory.ReadOnly = true;
            this.dgvMcmCategory.RowHeadersVisible = false;
            this.dgvMcmCategory.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvMcmCategory.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvMcmCategory.Size = new System.Drawing.Size(872, 446);
            this.dgvMcmCategory.StandardTab = true;
            this.dgvMcmCategory.TabIndex = 0;
            this.dgvMcmCategory.DoubleClick += new System.EventHandler(this.dgvMcmCategory_DoubleClick);
            // 
            // Mcm_ID
            // 
            this.Mcm_ID.DataPropertyName = "Mcm_ID";
            this.Mcm_ID.HeaderText = "Mcm_ID";
            this.Mcm_ID.Name = "Mcm_ID";
            this.Mcm_ID.ReadOnly = true;
            this.Mcm_ID.Visible = false;
            // 
            // Mcm_IsSysGen
            // 
            this.Mcm_IsSysGen.DataPropertyName = "Mcm_IsSysGen";
            this.Mcm_IsSysGen.HeaderText = "Mcm_IsSysGen";
            this.Mcm_IsSysGen.Name = "Mcm_IsSysGen";
            this.Mcm_IsSysGen.ReadOnly = true;
            this.Mcm_IsSysGen.Visible = false;
            // 
            // Mcm_Code
            // 
            this.Mcm_Code.DataPropertyName = "Mcm_Code";
            this.Mcm_Code.HeaderText = "Category Code";
            this.Mcm_Code.Name = "Mcm_Code";
            this.Mcm_Code.ReadOnly = true;
            // 
            // Mcm_Name
            // 
            this.Mcm_Name.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Mcm_Name.DataPropertyName = "Mcm_Name";
            this.Mcm_Name.HeaderText = "Category Name";
            this.Mcm_Name.Name = "Mcm_Name";
            this.Mcm_Name.ReadOnly = true;
            // 
            // Mcm_User
            // 
            this.Mcm_User.DataPropertyName = "Mcm_User";
            this.Mcm_User.HeaderText = "Created By";
            this.Mcm_User.Name = "Mcm_User";
            this.Mcm_User.ReadOnly = true;
            this.Mcm_User.Width = 150;
            // 
            // Mcm_CreatedDt
            // 
            this.Mcm_CreatedDt.DataPropertyName = "Mcm_CreatedDt";
            this.Mcm_CreatedDt.HeaderText = "Created Dt";
            this.Mcm_CreatedDt.Name = "Mcm_CreatedDt";
            this.Mcm_CreatedDt.ReadOnly = true;
            this.Mcm_CreatedDt.Width = 150;
            // 
            // Mcm_IsActive
            // 
            this.Mcm_IsActive.DataPropertyName = "Mcm_IsActive";
            this.Mcm_IsActive.HeaderText = "Is Active";
            this.Mcm_IsActive.Name = "Mcm_IsActive";
            this.Mcm_IsActive.ReadOnly = true;
            // 
            // ePanelOnlyCaption3
            // 
            this.ePanelOnlyCaption3.BackColor = System.Drawing.Color.White;
            this.ePanelOnlyCaption3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ePanelOnlyCaption3.Caption = "Drug Category Header";
            this.ePanelOnlyCaption3.Controls.Add(this.eLabel14);
            this.ePanelOnlyCaption3.Controls.Add(this.eLabel15);
            this.ePanelOnlyCaption3.Controls.Add(this.eLabel16);
            this.ePanelOnlyCaption3.Controls.Add(this.txtMcmName);
            this.ePanelOnlyCaption3.Controls.Add(this.eLabel17);
            this.ePanelOnlyCaption3.Controls.Add(this.txtMcmCode);
            this.ePanelOnlyCaption3.Controls.Add(this.eLabel18);
            this.ePanelOnlyCaption3.Controls.Add(this.eLabel19);
            this.ePanelOnlyCaption3.Controls.Add(this.chkMcmActive);
            this.ePanelOnlyCaption3.Dock = System.Windows.Forms.DockStyle.Top;
            this.ePanelOnlyCaption3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ePanelOnlyCaption3.HelpText = null;
            this.ePanelOnlyCaption3.Location = new System.Drawing.Point(0, 0);
            this.ePanelOnlyCaption3.Name = "ePanelOnlyCaption3";
            this.ePanelOnlyCaption3.Size = new System.Drawing.Size(874, 113);
            this.ePanelOnlyCaption3.TabIndex = 6;
            this.ePanelOnlyCaption3.Visible = false;
            // 
            // eLabel14
            // 
            this.eLabel14.AutoSize = true;
            this.eLabel14.BackColor = System.Drawing.Color.Transparent;
            this.eLabel14.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.eLabel14.ForeColor = System.Drawing.Color.Red;
            this.eLabel14.Location = new System.Drawing.Point(367, 70);
            this.eLabel14.Name = "eLabel14";
            this.eLabel14.Size = new System.Drawing.Size(12, 15);
            this.eLabel14.TabIndex = 92;
            this.eLabel14.Text = "*";
            // 
            // eLabel15
            // 
            this.eLabel15.AutoSize = true;
            this.eLabel15.BackColor = System.Drawing.Color.Transparent;
            this.eLabel15.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.eLabel15.ForeColor = System.Drawing.Color.Red;
            this.eLabel15.Location = new System.Drawing.Point(367, 45);
            this.eLabel15.Name = "eLabel15";
            this.eLabel15.Size = new System.Drawing.Size(12, 15);
            this.eLabel15.TabIndex = 91;
            this.eLabel15.Text = "*";
            // 
            // eLabel16
            // 
            this.eLabel16.AutoSize = true;
            this.eLabel16.BackColor = System.Drawing.Color.Transparent;
            this.eLabel16.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.eLabel16.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.eLabel16.Location = new System.Drawing.Point(460, 45);
            this.eLabel16.Name = "eLabel16";
            this.eLabel16.Size = new System.Drawing.Size(46, 15);
            this.eLabel16.TabIndex = 88;
            this.eLabel16.Text = "Active :";
            // 
            // txtMcmName
            // 
            this.txtMcmName.BackColor = System.Drawing.Color.White;
            this.txtMcmName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMcmName.CharacterCasing = ERPControls.eTextBox.enmCharacterCasing.Normal;
            this.txtMcmName.DataType = ERPControls.eTextBox.enmDataType.Normal;
            this.txtMcmName.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMcmName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.txtMcmName.handleKey = false;
            this.txtMcmName.IsRequired = false;
            this.txtMcmName.Location = new System.Drawing.Point(135, 65);
            this.txtMcmName.Name = "txtMcmName";
            this.txtMcmName.RoundOff = false;
            this.txtMcmName.Size = new System.Drawing.Size(230, 23);
            this.txtMcmName.TabIndex = 1;
            this.txtMcmName.WatermarkText = "Name";
            // 
            // eLabel17
            // 
            this.eLabel17.AutoSize = true;
            this.eLabel17.BackColor = System.Drawing.Color.Transparent;
            this.eLabel17.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.eLabel17.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.eLabel17.Location = new System.Drawing.Point(36, 69);
            this.eLabel17.Name = "eLabel17";
            this.eLabel17.Size = new System.Drawing.Size(96, 15);
            this.eLabel17.TabIndex = 85;
            this.eLabel17.Text = "Category Name :";
            // 
            // txtMcmCode
            // 
            this.txtMcmCode.BackColor = System.Drawing.Color.White;
            this.txtMcmCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMcmCode.CharacterCasing = ERPControls.eTextBox.enmCharacterCasing.Normal;
            this.txtMcmCode.DataType = ERPControls.eTextBox.enmDataType.Normal;
            this.txtMcmCode.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMcmCode.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.txtMcmCode.handleKey = false;
            this.txtMcmCode.IsRequired = false;
            this.txtMcmCode.Location = new System.Drawing.Point(135, 41);
            this.txtMcmCode.Name = "txtMcmCode";
            this.txtMcmCode.RoundOff = false;
            this.txtMcmCode.Size = new System.Drawing.Size(230, 23);
            this.txtMcmCode.TabIndex = 0;
            this.txtMcmCode.WatermarkText = "Code";
            // 
            // eLabel18
            // 
            this.eLabel18.AutoSize = true;
            this.eLabel18.BackColor = System.Drawing.Color.Transparent;
            this.eLabel18.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.eLabel18.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.eLabel18.Location = new System.Drawing.Point(37, 45);
            this.eLabel18.Name = "eLabel18";
            this.eLabel18.Size = new System.Drawing.Size(95, 15);
            this.eLabel18.TabIndex = 83;
            this.eLabel18.Text = " Category Code :";
            // 
            // eLabel19
            // 
            this.eLabel19.AutoSize = true;
            this.eLabel19.BackColor = System.Drawing.Color.Transparent;
            this.eLabel19.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.eLabel19.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.eLabel19.Location = new System.Drawing.Point(-312, 339);
            this.eLabel19.Name = "eLabel19";
            this.eLabel19.Size = new System.Drawing.Size(64, 15);
            this.eLabel19.TabIndex = 40;
            this.eLabel19.Text = "Address 2 :";
            // 
            // chkMcmActive
            // 
            this.chkMcmActive.AutoSize = true;
            this.chkMcmActive.Checked = true;
            this.chkMcmActive.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkMcmActive.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.chkMcmActive.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkMcmActive.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkMcmActive.ForeColor = System.Drawing.Color.DarkBlue;
            this.chkMcmActive.Location = new System.Drawing.Point(514, 47);
            this.chkMcmActive.Name = "chkMcmActive";
            this.chkMcmActive.Size = new System.Drawing.Size(12, 11);
            this.chkMcmActive.TabIndex = 3;
            this.chkMcmActive.UseVisualStyleBackColor = true;
            // 
            // eNormalPanel2
            // 
            this.eNormalPanel2.BackColor = System.Drawing.Color.White;
            this.eNormalPanel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.eNormalPanel2.Controls.Add(this.eTab1);
            this.eNormalPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.eNormalPanel2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.eNormalPanel2.Location = new System.Drawing.Point(3, 30);
            this.eNormalPanel2.Name = "eNormalPanel2";
            this.eNormalPanel2.Size = new System.Drawing.Size(884, 591);
            this.eNormalPanel2.TabIndex = 9;
            // 
            // frmMedicineMaster
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(890, 678);
            this.Controls.Add(this.eNormalPanel2);
            this.Controls.Add(this.eNormalPanel1);
            this.Name = "frmMedicineMaster";
            this.Padding = new System.Windows.Forms.Padding(3, 30, 3, 3);
            this.Text = "Drug Master";
            this.Load += new System.EventHandler(this.frmMedicineMaster_Load);
            this.Controls.SetChildIndex(this.eNormalPanel1, 0);
            this.Controls.SetChildIndex(this.eNormalPanel2, 0);
            this.eNormalPanel1.ResumeLayout(false);
            this.eNormalPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMedicineType)).EndInit();
            this.eTab1.ResumeLayout(false);
            this.MedicineType.ResumeLayout(false);
            this.ePanelOnlyCaption1.ResumeLayout(false);
            this.ePanelOnlyCaption1.PerformLayout();
            this.MedicineGroup.ResumeLayout(false);
            this.eNormalPanel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvmgmGroupDetail)).EndInit();
            this.ePanelOnlyCaption2.ResumeLayout(false);
            this.ePanelOnlyCaption2.PerformLayout();
            this.MedicineCategory.ResumeLayout(false);
            this.eNormalPanel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvMcmCategory)).EndInit();
            this.ePanelOnlyCaption3.ResumeLayout(false);
            this.ePanelOnlyCaption3.PerformLayout();
            this.eNormalPanel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private ERPControls.eNormalPanel eNormalPanel1;
        private ERPControls.eTextBox txtId;
        private ERPControls.btnUpdate btnUpdate;
        private ERPControls.btnClear btnClear;
        private ERPControls.btnSave btnSave;
        private ERPControls.btnDelete btnDelete;
        private System.Windows.Forms.DataGridViewTextBoxColumn LocationCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn LocationName;
        private System.Windows.Forms.DataGridViewTextBoxColumn LocID;
        private ERPControls.eDataGridView dgvMedicineType;
        private System.Windows.Forms.DataGridViewTextBoxColumn hc_LTM_Id;
        private System.Windows.Forms.DataGridViewTextBoxColumn hc_LTM_Code;
        private System.Windows.Forms.DataGridViewTextBoxColumn hc_LTM_Name;
        private ERPControls.eTab eTab1;
        private System.Windows.Forms.TabPage MedicineType;
        private ERPControls.ePanelOnlyCaption ePanelOnlyCaption1;
        private ERPControls.eLabel eLabel3;
        private ERPControls.eTextBox txtMtmName;
        private ERPControls.eLabel eLabel2;
        private ERPControls.eTextBox txtMtmCode;
        private ERPControls.eLabel eLabel9;
        private ERPControls.eLabel eLabel1;
        private ERPControls.eCheckBox chkMtmActive;
        private System.Windows.Forms.TabPage MedicineGroup;
        private System.Windows.Forms.TabPage MedicineCategory;
        private ERPControls.eNormalPanel eNormalPanel2;
        private ERPControls.eLabel eLabel6;
        private ERPControls.eLabel eLabel5;
        private ERPControls.ePanelOnlyCaption ePanelOnlyCaption2;
        private ERPControls.eLabel eLabel4;
        private ERPControls.eLabel eLabel7;
        private ERPControls.eLabel eLabel8;
        private ERPControls.eTextBox txtMgmName;
        private ERPControls.eLabel eLabel10;
        private ERPControls.eTextBox txtMgmCode;
        private ERPControls.eLabel eLabel11;
        private ERPControls.eLabel eLabel12;
        private ERPControls.eCheckBox chkMgmActive;
        private ERPControls.eNormalPanel eNormalPanel5;
        private ERPControls.eDataGridView dgvmgmGroupDetail;
        private ERPControls.eLabel eLabel13;
        private ERPControls.HelpControl hcParent;
        private System.Windows.Forms.DataGridViewTextBoxColumn hc_Mgm_ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn hc_Mgm_Code;
        private System.Windows.Forms.DataGridViewTextBoxColumn hc_Mgm_Name;
        private ERPControls.ePanelOnlyCaption ePanelOnlyCaption3;
        private ERPControls.eLabel eLabel14;
        private ERPControls.eLabel eLabel15;
        private ERPControls.eLabel eLabel16;
        private ERPControls.eTextBox txtMcmName;
        private ERPControls.eLabel eLabel17;
        private ERPControls.eTextBox txtMcmCode;
        private ERPControls.eLabel eLabel18;
        private ERPControls.eLabel eLabel19;
        private ERPControls.eCheckBox chkMcmActive;
        private ERPControls.eNormalPanel eNormalPanel4;
        private ERPControls.eDataGridView dgvMcmCategory;
        private System.Windows.Forms.DataGridViewTextBoxColumn Mgm_ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Mgm_Code;
        private System.Windows.Forms.DataGridViewTextBoxColumn Mgm_Name;
        private System.Windows.Forms.DataGridViewTextBoxColumn Mgm_ParentName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Mgm_User;
        private System.Windows.Forms.DataGridViewTextBoxColumn Mgm_CreatedDt;
        private System.Windows.Forms.DataGridViewTextBoxColumn Mgm_IsActive;
        private System.Windows.Forms.DataGridViewTextBoxColumn Mgm_ParentCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn Mgm_ParentId;
        private System.Windows.Forms.DataGridViewTextBoxColumn Mgm_IsSysGen;
        private System.Windows.Forms.DataGridViewTextBoxColumn Mcm_ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Mcm_IsSysGen;
        private System.Windows.Forms.DataGridViewTextBoxColumn Mcm_Code;
        private System.Windows.Forms.DataGridViewTextBoxColumn Mcm_Name;
        private System.Windows.Forms.DataGridViewTextBoxColumn Mcm_User;
        private System.Windows.Forms.DataGridViewTextBoxColumn Mcm_CreatedDt;
        private System.Windows.Forms.DataGridViewTextBoxColumn Mcm_IsActive;
        private System.Windows.Forms.DataGridViewTextBoxColumn Mtm_ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Mtm_TypeCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn Mtm_TypeName;
        private System.Windows.Forms.DataGridViewTextBoxColumn mtm_UserName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Mtm_CreatedDt;
        private System.Windows.Forms.DataGridViewTextBoxColumn Mtm_IsActive;
        private System.Windows.Forms.DataGridViewTextBoxColumn Mtm_IsSysGen;
    }
}
