namespace Pos.Ui.Master
{
    partial class frmCityStateCountry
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCityStateCountry));
            this.eTab1 = new ERPControls.eTab();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.dgvCountry = new ERPControls.eDataGridView();
            this.Country_Id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Country_Code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Country_Name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.U_NAME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Country_CreatedDt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Country_IsActive = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ePanelOnlyCaption3 = new ERPControls.ePanelOnlyCaption();
            this.eLabel21 = new ERPControls.eLabel();
            this.eLabel20 = new ERPControls.eLabel();
            this.txtCountryCode = new ERPControls.eTextBox();
            this.eLabel7 = new ERPControls.eLabel();
            this.eLabel1 = new ERPControls.eLabel();
            this.chkCountryActive = new ERPControls.eCheckBox();
            this.txtCountryNm = new ERPControls.eTextBox();
            this.eLabel2 = new ERPControls.eLabel();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.dgvState = new ERPControls.eDataGridView();
            this.STATE_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.STATE_CODE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.STATE_NAME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ST_Country_Name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.U_NAME1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.State_CreatedDt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.State_IsActive = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.State_CountryId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ePanelOnlyCaption4 = new ERPControls.ePanelOnlyCaption();
            this.eLabel24 = new ERPControls.eLabel();
            this.eLabel23 = new ERPControls.eLabel();
            this.eLabel22 = new ERPControls.eLabel();
            this.eLabel9 = new ERPControls.eLabel();
            this.cmbCountry = new ERPControls.eComboBox();
            this.txtStateCode = new ERPControls.eTextBox();
            this.eLabel3 = new ERPControls.eLabel();
            this.eLabel6 = new ERPControls.eLabel();
            this.chkStateActive = new ERPControls.eCheckBox();
            this.txtStateNm = new ERPControls.eTextBox();
            this.eLabel8 = new ERPControls.eLabel();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.dgvCity = new ERPControls.eDataGridView();
            this.CITY_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CITY_CODE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CITY_NAME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CT_STATE_NAME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CT_Country_Name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.U_NAME2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.City_CreatedDt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.City_IsActive = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.City_CountryId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.City_StateId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ePanelOnlyCaption2 = new ERPControls.ePanelOnlyCaption();
            this.eLabel28 = new ERPControls.eLabel();
            this.eLabel27 = new ERPControls.eLabel();
            this.eLabel26 = new ERPControls.eLabel();
            this.eLabel25 = new ERPControls.eLabel();
            this.eLabel12 = new ERPControls.eLabel();
            this.cmbState = new ERPControls.eComboBox();
            this.eLabel4 = new ERPControls.eLabel();
            this.cmbCountry1 = new ERPControls.eComboBox();
            this.txtCityCode = new ERPControls.eTextBox();
            this.eLabel5 = new ERPControls.eLabel();
            this.eLabel10 = new ERPControls.eLabel();
            this.chkCityActive = new ERPControls.eCheckBox();
            this.txtCityNm = new ERPControls.eTextBox();
            this.eLabel11 = new ERPControls.eLabel();
            this.Area = new System.Windows.Forms.TabPage();
            this.dgvArea = new ERPControls.eDataGridView();
            this.AREA_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AREA_CODE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AREA_NAME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Area_Pincode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AREA_CNTRY_NAME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AREA_STATE_NAME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AREA_CITY_NAME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.U_NAME3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AREA_CREATED_DT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Area_IsActive = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Area_StateId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Area_ContryId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Area_CityId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ePanelOnlyCaption5 = new ERPControls.ePanelOnlyCaption();
            this.eLabel33 = new ERPControls.eLabel();
            this.eLabel32 = new ERPControls.eLabel();
            this.eLabel31 = new ERPControls.eLabel();
            this.eLabel30 = new ERPControls.eLabel();
            this.eLabel29 = new ERPControls.eLabel();
            this.txtPincode = new ERPControls.eTextBox();
            this.eLabel19 = new ERPControls.eLabel();
            this.eLabel18 = new ERPControls.eLabel();
            this.cmbCity = new ERPControls.eComboBox();
            this.eLabel13 = new ERPControls.eLabel();
            this.cmbState1 = new ERPControls.eComboBox();
            this.eLabel14 = new ERPControls.eLabel();
            this.cmbCountry2 = new ERPControls.eComboBox();
            this.txtAreaCode = new ERPControls.eTextBox();
            this.eLabel15 = new ERPControls.eLabel();
            this.eLabel16 = new ERPControls.eLabel();
            this.chkAreaActive = new ERPControls.eCheckBox();
            this.txtAreaName = new ERPControls.eTextBox();
            this.eLabel17 = new ERPControls.eLabel();
            this.btnUpdate = new ERPControls.btnUpdate();
            this.btnClear = new ERPControls.btnClear();
            this.btnSave = new ERPControls.btnSave();
            this.btnDelete = new ERPControls.btnDelete();
            this.txtId = new ERPControls.eTextBox();
            this.eNormalPanel1 = new ERPControls.eNormalPanel();
            this.eTab1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCountry)).BeginInit();
            this.ePanelOnlyCaption3.SuspendLayout();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvState)).BeginInit();
            this.ePanelOnlyCaption4.SuspendLayout();
            this.tabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCity)).BeginInit();
            this.ePanelOnlyCaption2.SuspendLayout();
            this.Area.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvArea)).BeginInit();
            this.ePanelOnlyCaption5.SuspendLayout();
            this.eNormalPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // eTab1
            // 
            this.eTab1.Controls.Add(this.tabPage1);
            this.eTab1.Controls.Add(this.tabPage2);
            this.eTab1.Controls.Add(this.tabPage3);
            this.eTab1.Controls.Add(this.Area);
            this.eTab1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.eTab1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.eTab1.Location = new System.Drawing.Point(3, 31);
            this.eTab1.Name = "eTab1";
            this.eTab1.SelectedIndex = 0;
            this.eTab1.Size = new System.Drawing.Size(758, 471);
            this.eTab1.TabIndex = 0;
            this.eTab1.SelectedIndexChanged += new System.EventHandler(this.eTab1_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.dgvCountry);
            this.tabPage1.Controls.Add(this.ePanelOnlyCaption3);
            this.tabPage1.Location = new System.Drawing.Point(4, 24);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(750, 443);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Country";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // dgvCountry
            // 
            this.dgvCountry.AllowUserToAddRows = false;
            this.dgvCountry.AllowUserToDeleteRows = false;
            this.dgvCountry.AllowUserToOrderColumns = true;
            this.dgvCountry.AllowUserToResizeRows = false;
            this.dgvCountry.BackgroundColor = System.Drawing.Color.White;
            this.dgvCountry.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.LightGray;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvCountry.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvCountry.ColumnHeadersHeight = 30;
            this.dgvCountry.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Country_Id,
            this.Country_Code,
            this.Country_Name,
            this.U_NAME,
            this.Country_CreatedDt,
            this.Country_IsActive});
            this.dgvCountry.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvCountry.EditOnEnter = false;
            this.dgvCountry.EnableHeadersVisualStyles = false;
            this.dgvCountry.GridColor = System.Drawing.Color.Black;
            this.dgvCountry.Location = new System.Drawing.Point(0, 97);
            this.dgvCountry.MultiSelect = false;
            this.dgvCountry.Name = "dgvCountry";
            this.dgvCountry.ReadOnly = true;
            this.dgvCountry.RowHeadersVisible = false;
            this.dgvCountry.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvCountry.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvCountry.Size = new System.Drawing.Size(750, 346);
            this.dgvCountry.StandardTab = true;
            this.dgvCountry.TabIndex = 1;
            this.dgvCountry.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvCountry_CellDoubleClick);
            // 
            // Country_Id
            // 
            this.Country_Id.DataPropertyName = "Country_Id";
            this.Country_Id.HeaderText = "Id";
            this.Country_Id.Name = "Country_Id";
            this.Country_Id.ReadOnly = true;
            this.Country_Id.Visible = false;
            this.Country_Id.Width = 50;
            // 
            // Country_Code
            // 
            this.Country_Code.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Country_Code.DataPropertyName = "Country_Code";
            this.Country_Code.HeaderText = "Code";
            this.Country_Code.Name = "Country_Code";
            this.Country_Code.ReadOnly = true;
            this.Country_Code.Width = 59;
            // 
            // Country_Name
            // 
            this.Country_Name.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Country_Name.DataPropertyName = "Country_Name";
            this.Country_Name.HeaderText = "Country";
            this.Country_Name.MinimumWidth = 150;
            this.Country_Name.Name = "Country_Name";
            this.Country_Name.ReadOnly = true;
            // 
            // U_NAME
            // 
            this.U_NAME.DataPropertyName = "U_NAME";
            this.U_NAME.HeaderText = "Created By";
            this.U_NAME.Name = "U_NAME";
            this.U_NAME.ReadOnly = true;
            this.U_NAME.Width = 150;
            // 
            // Country_CreatedDt
            // 
            this.Country_CreatedDt.DataPropertyName = "Country_CreatedDt";
            this.Country_CreatedDt.HeaderText = "Created On";
            this.Country_CreatedDt.Name = "Country_CreatedDt";
            this.Country_CreatedDt.ReadOnly = true;
            this.Country_CreatedDt.Width = 150;
            // 
            // Country_IsActive
            // 
            this.Country_IsActive.DataPropertyName = "Country_IsActive";
            this.Country_IsActive.HeaderText = "Active";
            this.Country_IsActive.Name = "Country_IsActive";
            this.Country_IsActive.ReadOnly = true;
            // 
            // ePanelOnlyCaption3
            // 
            this.ePanelOnlyCaption3.BackColor = System.Drawing.Color.White;
            this.ePanelOnlyCaption3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ePanelOnlyCaption3.Caption = "Country ";
            this.ePanelOnlyCaption3.Controls.Add(this.eLabel21);
            this.ePanelOnlyCaption3.Controls.Add(this.eLabel20);
            this.ePanelOnlyCaption3.Controls.Add(this.txtCountryCode);
            this.ePanelOnlyCaption3.Controls.Add(this.eLabel7);
            this.ePanelOnlyCaption3.Controls.Add(this.eLabel1);
            this.ePanelOnlyCaption3.Controls.Add(this.chkCountryActive);
            this.ePanelOnlyCaption3.Controls.Add(this.txtCountryNm);
            this.ePanelOnlyCaption3.Controls.Add(this.eLabel2);
            this.ePanelOnlyCaption3.Dock = System.Windows.Forms.DockStyle.Top;
            this.ePanelOnlyCaption3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ePanelOnlyCaption3.HelpText = null;
            this.ePanelOnlyCaption3.Location = new System.Drawing.Point(0, 0);
            this.ePanelOnlyCaption3.Name = "ePanelOnlyCaption3";
            this.ePanelOnlyCaption3.Size = new System.Drawing.Size(750, 97);
            this.ePanelOnlyCaption3.TabIndex = 0;
            // 
            // eLabel21
            // 
            this.eLabel21.AutoSize = true;
            this.eLabel21.BackColor = System.Drawing.Color.Transparent;
            this.eLabel21.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.eLabel21.ForeColor = System.Drawing.Color.Red;
            this.eLabel21.Location = new System.Drawing.Point(316, 38);
            this.eLabel21.Name = "eLabel21";
            this.eLabel21.Size = new System.Drawing.Size(12, 15);
            this.eLabel21.TabIndex = 158;
            this.eLabel21.Text = "*";
            // 
            // eLabel20
            // 
            this.eLabel20.AutoSize = true;
            this.eLabel20.BackColor = System.Drawing.Color.Transparent;
            this.eLabel20.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.eLabel20.ForeColor = System.Drawing.Color.Red;
            this.eLabel20.Location = new System.Drawing.Point(316, 63);
            this.eLabel20.Name = "eLabel20";
            this.eLabel20.Size = new System.Drawing.Size(12, 15);
            this.eLabel20.TabIndex = 157;
            this.eLabel20.Text = "*";
            // 
            // txtCountryCode
            // 
            this.txtCountryCode.BackColor = System.Drawing.Color.White;
            this.txtCountryCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCountryCode.CharacterCasing = ERPControls.eTextBox.enmCharacterCasing.Normal;
            this.txtCountryCode.DataType = ERPControls.eTextBox.enmDataType.AlphaNumeric;
            this.txtCountryCode.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCountryCode.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.txtCountryCode.handleKey = false;
            this.txtCountryCode.IsRequired = false;
            this.txtCountryCode.Location = new System.Drawing.Point(84, 34);
            this.txtCountryCode.Name = "txtCountryCode";
            this.txtCountryCode.RoundOff = false;
            this.txtCountryCode.Size = new System.Drawing.Size(230, 23);
            this.txtCountryCode.TabIndex = 0;
            this.txtCountryCode.WatermarkText = "Country Code";
            // 
            // eLabel7
            // 
            this.eLabel7.AutoSize = true;
            this.eLabel7.BackColor = System.Drawing.Color.Transparent;
            this.eLabel7.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.eLabel7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.eLabel7.Location = new System.Drawing.Point(41, 38);
            this.eLabel7.Name = "eLabel7";
            this.eLabel7.Size = new System.Drawing.Size(41, 15);
            this.eLabel7.TabIndex = 7;
            this.eLabel7.Text = "Code :";
            // 
            // eLabel1
            // 
            this.eLabel1.AutoSize = true;
            this.eLabel1.BackColor = System.Drawing.Color.Transparent;
            this.eLabel1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.eLabel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.eLabel1.Location = new System.Drawing.Point(375, 63);
            this.eLabel1.Name = "eLabel1";
            this.eLabel1.Size = new System.Drawing.Size(46, 15);
            this.eLabel1.TabIndex = 2;
            this.eLabel1.Text = "Active :";
            // 
            // chkCountryActive
            // 
            this.chkCountryActive.AutoSize = true;
            this.chkCountryActive.Checked = true;
            this.chkCountryActive.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkCountryActive.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.chkCountryActive.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkCountryActive.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkCountryActive.ForeColor = System.Drawing.Color.DarkBlue;
            this.chkCountryActive.Location = new System.Drawing.Point(424, 65);
            this.chkCountryActive.Name = "chkCountryActive";
            this.chkCountryActive.Size = new System.Drawing.Size(12, 11);
            this.chkCountryActive.TabIndex = 2;
            this.chkCountryActive.UseVisualStyleBackColor = true;
            // 
            // txtCountryNm
            // 
            this.txtCountryNm.BackColor = System.Drawing.Color.White;
            this.txtCountryNm.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCountryNm.CharacterCasing = ERPControls.eTextBox.enmCharacterCasing.Normal;
            this.txtCountryNm.DataType = ERPControls.eTextBox.enmDataType.Alphabet;
            this.txtCountryNm.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCountryNm.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.txtCountryNm.handleKey = false;
            this.txtCountryNm.IsRequired = false;
            this.txtCountryNm.Location = new System.Drawing.Point(84, 59);
            this.txtCountryNm.Name = "txtCountryNm";
            this.txtCountryNm.RoundOff = false;
            this.txtCountryNm.Size = new System.Drawing.Size(230, 23);
            this.txtCountryNm.TabIndex = 1;
            this.txtCountryNm.WatermarkText = "Country Name";
            // 
            // eLabel2
            // 
            this.eLabel2.AutoSize = true;
            this.eLabel2.BackColor = System.Drawing.Color.Transparent;
            this.eLabel2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.eLabel2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.eLabel2.Location = new System.Drawing.Point(37, 63);
            this.eLabel2.Name = "eLabel2";
            this.eLabel2.Size = new System.Drawing.Size(45, 15);
            this.eLabel2.TabIndex = 3;
            this.eLabel2.Text = "Name :";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.dgvState);
            this.tabPage2.Controls.Add(this.ePanelOnlyCaption4);
            this.tabPage2.Location = new System.Drawing.Point(4, 24);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(750, 443);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "State";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // dgvState
            // 
            this.dgvState.AllowUserToAddRows = false;
            this.dgvState.AllowUserToDeleteRows = false;
            this.dgvState.AllowUserToOrderColumns = true;
            this.dgvState.AllowUserToResizeRows = false;
            this.dgvState.BackgroundColor = System.Drawing.Color.White;
            this.dgvState.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.LightGray;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvState.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvState.ColumnHeadersHeight = 25;
            this.dgvState.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.STATE_ID,
            this.STATE_CODE,
            this.STATE_NAME,
            this.ST_Country_Name,
            this.U_NAME1,
            this.State_CreatedDt,
            this.State_IsActive,
            this.State_CountryId});
            this.dgvState.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvState.EditOnEnter = false;
            this.dgvState.EnableHeadersVisualStyles = false;
            this.dgvState.GridColor = System.Drawing.Color.Black;
            this.dgvState.Location = new System.Drawing.Point(0, 97);
            this.dgvState.MultiSelect = false;
            this.dgvState.Name = "dgvState";
            this.dgvState.ReadOnly = true;
            this.dgvState.RowHeadersVisible = false;
            this.dgvState.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvState.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvState.Size = new System.Drawing.Size(750, 346);
            this.dgvState.StandardTab = true;
            this.dgvState.TabIndex = 1;
            this.dgvState.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvState_CellDoubleClick);
            // 
            // STATE_ID
            // 
            this.STATE_ID.DataPropertyName = "State_ID";
            this.STATE_ID.HeaderText = "Id";
            this.STATE_ID.Name = "STATE_ID";
            this.STATE_ID.ReadOnly = true;
            this.STATE_ID.Visible = false;
            this.STATE_ID.Width = 50;
            // 
            // STATE_CODE
            // 
            this.STATE_CODE.DataPropertyName = "State_Code";
            this.STATE_CODE.HeaderText = "Code";
            this.STATE_CODE.Name = "STATE_CODE";
            this.STATE_CODE.ReadOnly = true;
            // 
            // STATE_NAME
            // 
            this.STATE_NAME.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.STATE_NAME.DataPropertyName = "State_Name";
            this.STATE_NAME.HeaderText = "State";
            this.STATE_NAME.MinimumWidth = 150;
            this.STATE_NAME.Name = "STATE_NAME";
            this.STATE_NAME.ReadOnly = true;
            // 
            // ST_Country_Name
            // 
            this.ST_Country_Name.DataPropertyName = "ST_Country_Name";
            this.ST_Country_Name.HeaderText = "Country";
            this.ST_Country_Name.MinimumWidth = 150;
            this.ST_Country_Name.Name = "ST_Country_Name";
            this.ST_Country_Name.ReadOnly = true;
            this.ST_Country_Name.Width = 160;
            // 
            // U_NAME1
            // 
            this.U_NAME1.DataPropertyName = "U_NAME1";
            this.U_NAME1.HeaderText = "Created By";
            this.U_NAME1.Name = "U_NAME1";
            this.U_NAME1.ReadOnly = true;
            this.U_NAME1.Width = 120;
            // 
            // State_CreatedDt
            // 
            this.State_CreatedDt.DataPropertyName = "State_CreatedDt";
            this.State_CreatedDt.HeaderText = "Created On";
            this.State_CreatedDt.Name = "State_CreatedDt";
            this.State_CreatedDt.ReadOnly = true;
            this.State_CreatedDt.Width = 120;
            // 
            // State_IsActive
            // 
            this.State_IsActive.DataPropertyName = "State_IsActive";
            this.State_IsActive.HeaderText = "Active";
            this.State_IsActive.Name = "State_IsActive";
            this.State_IsActive.ReadOnly = true;
            this.State_IsActive.Width = 80;
            // 
            // State_CountryId
            // 
            this.State_CountryId.DataPropertyName = "State_CountryId";
            this.State_CountryId.HeaderText = "STATE_CNTRY_ID";
            this.State_CountryId.Name = "State_CountryId";
            this.State_CountryId.ReadOnly = true;
            this.State_CountryId.Visible = false;
            // 
            // ePanelOnlyCaption4
            // 
            this.ePanelOnlyCaption4.BackColor = System.Drawing.Color.White;
            this.ePanelOnlyCaption4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ePanelOnlyCaption4.Caption = "State Header";
            this.ePanelOnlyCaption4.Controls.Add(this.eLabel24);
            this.ePanelOnlyCaption4.Controls.Add(this.eLabel23);
            this.ePanelOnlyCaption4.Controls.Add(this.eLabel22);
            this.ePanelOnlyCaption4.Controls.Add(this.eLabel9);
            this.ePanelOnlyCaption4.Controls.Add(this.cmbCountry);
            this.ePanelOnlyCaption4.Controls.Add(this.txtStateCode);
            this.ePanelOnlyCaption4.Controls.Add(this.eLabel3);
            this.ePanelOnlyCaption4.Controls.Add(this.eLabel6);
            this.ePanelOnlyCaption4.Controls.Add(this.chkStateActive);
            this.ePanelOnlyCaption4.Controls.Add(this.txtStateNm);
            this.ePanelOnlyCaption4.Controls.Add(this.eLabel8);
            this.ePanelOnlyCaption4.Dock = System.Windows.Forms.DockStyle.Top;
            this.ePanelOnlyCaption4.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ePanelOnlyCaption4.HelpText = null;
            this.ePanelOnlyCaption4.Location = new System.Drawing.Point(0, 0);
            this.ePanelOnlyCaption4.Name = "ePanelOnlyCaption4";
            this.ePanelOnlyCaption4.Size = new System.Drawing.Size(750, 97);
            this.ePanelOnlyCaption4.TabIndex = 0;
            // 
            // eLabel24
            // 
            this.eLabel24.AutoSize = true;
            this.eLabel24.BackColor = System.Drawing.Color.Transparent;
            this.eLabel24.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.eLabel24.ForeColor = System.Drawing.Color.Red;
            this.eLabel24.Location = new System.Drawing.Point(662, 39);
            this.eLabel24.Name = "eLabel24";
            this.eLabel24.Size = new System.Drawing.Size(12, 15);
            this.eLabel24.TabIndex = 159;
            this.eLabel24.Text = "*";
            // 
            // eLabel23
            // 
            this.eLabel23.AutoSize = true;
            this.eLabel23.BackColor = System.Drawing.Color.Transparent;
            this.eLabel23.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.eLabel23.ForeColor = System.Drawing.Color.Red;
            this.eLabel23.Location = new System.Drawing.Point(662, 63);
            this.eLabel23.Name = "eLabel23";
            this.eLabel23.Size = new System.Drawing.Size(12, 15);
            this.eLabel23.TabIndex = 158;
            this.eLabel23.Text = "*";
            // 
            // eLabel22
            // 
            this.eLabel22.AutoSize = true;
            this.eLabel22.BackColor = System.Drawing.Color.Transparent;
            this.eLabel22.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.eLabel22.ForeColor = System.Drawing.Color.Red;
            this.eLabel22.Location = new System.Drawing.Point(331, 39);
            this.eLabel22.Name = "eLabel22";
            this.eLabel22.Size = new System.Drawing.Size(12, 15);
            this.eLabel22.TabIndex = 157;
            this.eLabel22.Text = "*";
            // 
            // eLabel9
            // 
            this.eLabel9.AutoSize = true;
            this.eLabel9.BackColor = System.Drawing.Color.Transparent;
            this.eLabel9.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.eLabel9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.eLabel9.Location = new System.Drawing.Point(40, 39);
            this.eLabel9.Name = "eLabel9";
            this.eLabel9.Size = new System.Drawing.Size(56, 15);
            this.eLabel9.TabIndex = 16;
            this.eLabel9.Text = "Country :";
            // 
            // cmbCountry
            // 
            this.cmbCountry.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbCountry.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbCountry.BorderColor = System.Drawing.Color.Black;
            this.cmbCountry.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.cmbCountry.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.cmbCountry.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.cmbCountry.FormattingEnabled = true;
            this.cmbCountry.Location = new System.Drawing.Point(99, 35);
            this.cmbCountry.Name = "cmbCountry";
            this.cmbCountry.Size = new System.Drawing.Size(230, 23);
            this.cmbCountry.TabIndex = 0;
            this.cmbCountry.WatermarkText = null;
            // 
            // txtStateCode
            // 
            this.txtStateCode.BackColor = System.Drawing.Color.White;
            this.txtStateCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtStateCode.CharacterCasing = ERPControls.eTextBox.enmCharacterCasing.Normal;
            this.txtStateCode.DataType = ERPControls.eTextBox.enmDataType.AlphaNumeric;
            this.txtStateCode.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtStateCode.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.txtStateCode.handleKey = false;
            this.txtStateCode.IsRequired = false;
            this.txtStateCode.Location = new System.Drawing.Point(429, 35);
            this.txtStateCode.Name = "txtStateCode";
            this.txtStateCode.RoundOff = false;
            this.txtStateCode.Size = new System.Drawing.Size(230, 23);
            this.txtStateCode.TabIndex = 1;
            this.txtStateCode.WatermarkText = "State Code";
            // 
            // eLabel3
            // 
            this.eLabel3.AutoSize = true;
            this.eLabel3.BackColor = System.Drawing.Color.Transparent;
            this.eLabel3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.eLabel3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.eLabel3.Location = new System.Drawing.Point(385, 39);
            this.eLabel3.Name = "eLabel3";
            this.eLabel3.Size = new System.Drawing.Size(41, 15);
            this.eLabel3.TabIndex = 13;
            this.eLabel3.Text = "Code :";
            // 
            // eLabel6
            // 
            this.eLabel6.AutoSize = true;
            this.eLabel6.BackColor = System.Drawing.Color.Transparent;
            this.eLabel6.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.eLabel6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.eLabel6.Location = new System.Drawing.Point(50, 63);
            this.eLabel6.Name = "eLabel6";
            this.eLabel6.Size = new System.Drawing.Size(46, 15);
            this.eLabel6.TabIndex = 12;
            this.eLabel6.Text = "Active :";
            // 
            // chkStateActive
            // 
            this.chkStateActive.AutoSize = true;
            this.chkStateActive.Checked = true;
            this.chkStateActive.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkStateActive.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.chkStateActive.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkStateActive.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkStateActive.ForeColor = System.Drawing.Color.DarkBlue;
            this.chkStateActive.Location = new System.Drawing.Point(99, 65);
            this.chkStateActive.Name = "chkStateActive";
            this.chkStateActive.Size = new System.Drawing.Size(12, 11);
            this.chkStateActive.TabIndex = 3;
            this.chkStateActive.UseVisualStyleBackColor = true;
            // 
            // txtStateNm
            // 
            this.txtStateNm.BackColor = System.Drawing.Color.White;
            this.txtStateNm.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtStateNm.CharacterCasing = ERPControls.eTextBox.enmCharacterCasing.Normal;
            this.txtStateNm.DataType = ERPControls.eTextBox.enmDataType.Alphabet;
            this.txtStateNm.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtStateNm.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.txtStateNm.handleKey = false;
            this.txtStateNm.IsRequired = false;
            this.txtStateNm.Location = new System.Drawing.Point(429, 59);
            this.txtStateNm.Name = "txtStateNm";
            this.txtStateNm.RoundOff = false;
            this.txtStateNm.Size = new System.Drawing.Size(230, 23);
            this.txtStateNm.TabIndex = 2;
            this.txtStateNm.WatermarkText = "State Name";
            // 
            // eLabel8
            // 
            this.eLabel8.AutoSize = true;
            this.eLabel8.BackColor = System.Drawing.Color.Transparent;
            this.eLabel8.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.eLabel8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.eLabel8.Location = new System.Drawing.Point(381, 63);
            this.eLabel8.Name = "eLabel8";
            this.eLabel8.Size = new System.Drawing.Size(45, 15);
            this.eLabel8.TabIndex = 9;
            this.eLabel8.Text = "Name :";
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.dgvCity);
            this.tabPage3.Controls.Add(this.ePanelOnlyCaption2);
            this.tabPage3.Location = new System.Drawing.Point(4, 24);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(750, 443);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "City";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // dgvCity
            // 
            this.dgvCity.AllowUserToAddRows = false;
            this.dgvCity.AllowUserToDeleteRows = false;
            this.dgvCity.AllowUserToOrderColumns = true;
            this.dgvCity.AllowUserToResizeRows = false;
            this.dgvCity.BackgroundColor = System.Drawing.Color.White;
            this.dgvCity.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.LightGray;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvCity.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvCity.ColumnHeadersHeight = 25;
            this.dgvCity.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.CITY_ID,
            this.CITY_CODE,
            this.CITY_NAME,
            this.CT_STATE_NAME,
            this.CT_Country_Name,
            this.U_NAME2,
            this.City_CreatedDt,
            this.City_IsActive,
            this.City_CountryId,
            this.City_StateId});
            this.dgvCity.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvCity.EditOnEnter = false;
            this.dgvCity.EnableHeadersVisualStyles = false;
            this.dgvCity.GridColor = System.Drawing.Color.Black;
            this.dgvCity.Location = new System.Drawing.Point(0, 114);
            this.dgvCity.MultiSelect = false;
            this.dgvCity.Name = "dgvCity";
            this.dgvCity.ReadOnly = true;
            this.dgvCity.RowHeadersVisible = false;
            this.dgvCity.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvCity.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvCity.Size = new System.Drawing.Size(750, 329);
            this.dgvCity.StandardTab = true;
            this.dgvCity.TabIndex = 1;
            this.dgvCity.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvCity_CellDoubleClick);
            // 
            // CITY_ID
            // 
            this.CITY_ID.DataPropertyName = "City_ID";
            this.CITY_ID.HeaderText = "Id";
            this.CITY_ID.Name = "CITY_ID";
            this.CITY_ID.ReadOnly = true;
            this.CITY_ID.Visible = false;
            // 
            // CITY_CODE
            // 
            this.CITY_CODE.DataPropertyName = "City_Code";
            this.CITY_CODE.HeaderText = "Code";
            this.CITY_CODE.Name = "CITY_CODE";
            this.CITY_CODE.ReadOnly = true;
            this.CITY_CODE.Width = 90;
            // 
            // CITY_NAME
            // 
            this.CITY_NAME.DataPropertyName = "City_Name";
            this.CITY_NAME.HeaderText = "City";
            this.CITY_NAME.MinimumWidth = 100;
            this.CITY_NAME.Name = "CITY_NAME";
            this.CITY_NAME.ReadOnly = true;
            this.CITY_NAME.Width = 120;
            // 
            // CT_STATE_NAME
            // 
            this.CT_STATE_NAME.DataPropertyName = "CT_State_Name";
            this.CT_STATE_NAME.HeaderText = "State";
            this.CT_STATE_NAME.MinimumWidth = 100;
            this.CT_STATE_NAME.Name = "CT_STATE_NAME";
            this.CT_STATE_NAME.ReadOnly = true;
            this.CT_STATE_NAME.Width = 120;
            // 
            // CT_Country_Name
            // 
            this.CT_Country_Name.DataPropertyName = "CT_Country_Name";
            this.CT_Country_Name.HeaderText = "Country";
            this.CT_Country_Name.Name = "CT_Country_Name";
            this.CT_Country_Name.ReadOnly = true;
            this.CT_Country_Name.Width = 120;
            // 
            // U_NAME2
            // 
            this.U_NAME2.DataPropertyName = "U_NAME2";
            this.U_NAME2.HeaderText = "Created By";
            this.U_NAME2.Name = "U_NAME2";
            this.U_NAME2.ReadOnly = true;
            this.U_NAME2.Width = 120;
            // 
            // City_CreatedDt
            // 
            this.City_CreatedDt.DataPropertyName = "City_CreatedDt";
            this.City_CreatedDt.HeaderText = "Created On";
            this.City_CreatedDt.Name = "City_CreatedDt";
            this.City_CreatedDt.ReadOnly = true;
            this.City_CreatedDt.Width = 120;
            // 
            // City_IsActive
            // 
            this.City_IsActive.DataPropertyName = "City_IsActive";
            this.City_IsActive.HeaderText = "Active";
            this.City_IsActive.Name = "City_IsActive";
            this.City_IsActive.ReadOnly = true;
            this.City_IsActive.Width = 50;
            // 
            // City_CountryId
            // 
            this.City_CountryId.DataPropertyName = "City_CountryId";
            this.City_CountryId.HeaderText = "CITY_CNTRY_ID";
            this.City_CountryId.Name = "City_CountryId";
            this.City_CountryId.ReadOnly = true;
            this.City_CountryId.Visible = false;
            // 
            // City_StateId
            // 
            this.City_StateId.DataPropertyName = "City_StateId";
            this.City_StateId.HeaderText = "CITY_STATE_ID";
            this.City_StateId.Name = "City_StateId";
            this.City_StateId.ReadOnly = true;
            this.City_StateId.Visible = false;
            // 
            // ePanelOnlyCaption2
            // 
            this.ePanelOnlyCaption2.BackColor = System.Drawing.Color.White;
            this.ePanelOnlyCaption2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ePanelOnlyCaption2.Caption = "City Header";
            this.ePanelOnlyCaption2.Controls.Add(this.eLabel28);
            this.ePanelOnlyCaption2.Controls.Add(this.eLabel27);
            this.ePanelOnlyCaption2.Controls.Add(this.eLabel26);
            this.ePanelOnlyCaption2.Controls.Add(this.eLabel25);
            this.ePanelOnlyCaption2.Controls.Add(this.eLabel12);
            this.ePanelOnlyCaption2.Controls.Add(this.cmbState);
            this.ePanelOnlyCaption2.Controls.Add(this.eLabel4);
            this.ePanelOnlyCaption2.Controls.Add(this.cmbCountry1);
            this.ePanelOnlyCaption2.Controls.Add(this.txtCityCode);
            this.ePanelOnlyCaption2.Controls.Add(this.eLabel5);
            this.ePanelOnlyCaption2.Controls.Add(this.eLabel10);
            this.ePanelOnlyCaption2.Controls.Add(this.chkCityActive);
            this.ePanelOnlyCaption2.Controls.Add(this.txtCityNm);
            this.ePanelOnlyCaption2.Controls.Add(this.eLabel11);
            this.ePanelOnlyCaption2.Dock = System.Windows.Forms.DockStyle.Top;
            this.ePanelOnlyCaption2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ePanelOnlyCaption2.HelpText = null;
            this.ePanelOnlyCaption2.Location = new System.Drawing.Point(0, 0);
            this.ePanelOnlyCaption2.Name = "ePanelOnlyCaption2";
            this.ePanelOnlyCaption2.Size = new System.Drawing.Size(750, 114);
            this.ePanelOnlyCaption2.TabIndex = 0;
            // 
            // eLabel28
            // 
            this.eLabel28.AutoSize = true;
            this.eLabel28.BackColor = System.Drawing.Color.Transparent;
            this.eLabel28.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.eLabel28.ForeColor = System.Drawing.Color.Red;
            this.eLabel28.Location = new System.Drawing.Point(675, 41);
            this.eLabel28.Name = "eLabel28";
            this.eLabel28.Size = new System.Drawing.Size(12, 15);
            this.eLabel28.TabIndex = 160;
            this.eLabel28.Text = "*";
            // 
            // eLabel27
            // 
            this.eLabel27.AutoSize = true;
            this.eLabel27.BackColor = System.Drawing.Color.Transparent;
            this.eLabel27.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.eLabel27.ForeColor = System.Drawing.Color.Red;
            this.eLabel27.Location = new System.Drawing.Point(675, 66);
            this.eLabel27.Name = "eLabel27";
            this.eLabel27.Size = new System.Drawing.Size(12, 15);
            this.eLabel27.TabIndex = 159;
            this.eLabel27.Text = "*";
            // 
            // eLabel26
            // 
            this.eLabel26.AutoSize = true;
            this.eLabel26.BackColor = System.Drawing.Color.Transparent;
            this.eLabel26.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.eLabel26.ForeColor = System.Drawing.Color.Red;
            this.eLabel26.Location = new System.Drawing.Point(330, 66);
            this.eLabel26.Name = "eLabel26";
            this.eLabel26.Size = new System.Drawing.Size(12, 15);
            this.eLabel26.TabIndex = 158;
            this.eLabel26.Text = "*";
            // 
            // eLabel25
            // 
            this.eLabel25.AutoSize = true;
            this.eLabel25.BackColor = System.Drawing.Color.Transparent;
            this.eLabel25.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.eLabel25.ForeColor = System.Drawing.Color.Red;
            this.eLabel25.Location = new System.Drawing.Point(330, 41);
            this.eLabel25.Name = "eLabel25";
            this.eLabel25.Size = new System.Drawing.Size(12, 15);
            this.eLabel25.TabIndex = 157;
            this.eLabel25.Text = "*";
            // 
            // eLabel12
            // 
            this.eLabel12.AutoSize = true;
            this.eLabel12.BackColor = System.Drawing.Color.Transparent;
            this.eLabel12.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.eLabel12.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.eLabel12.Location = new System.Drawing.Point(56, 66);
            this.eLabel12.Name = "eLabel12";
            this.eLabel12.Size = new System.Drawing.Size(39, 15);
            this.eLabel12.TabIndex = 26;
            this.eLabel12.Text = "State :";
            // 
            // cmbState
            // 
            this.cmbState.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbState.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbState.BorderColor = System.Drawing.Color.Black;
            this.cmbState.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.cmbState.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.cmbState.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.cmbState.FormattingEnabled = true;
            this.cmbState.Location = new System.Drawing.Point(98, 62);
            this.cmbState.Name = "cmbState";
            this.cmbState.Size = new System.Drawing.Size(230, 23);
            this.cmbState.TabIndex = 1;
            this.cmbState.WatermarkText = null;
            // 
            // eLabel4
            // 
            this.eLabel4.AutoSize = true;
            this.eLabel4.BackColor = System.Drawing.Color.Transparent;
            this.eLabel4.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.eLabel4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.eLabel4.Location = new System.Drawing.Point(39, 41);
            this.eLabel4.Name = "eLabel4";
            this.eLabel4.Size = new System.Drawing.Size(56, 15);
            this.eLabel4.TabIndex = 24;
            this.eLabel4.Text = "Country :";
            // 
            // cmbCountry1
            // 
            this.cmbCountry1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbCountry1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbCountry1.BorderColor = System.Drawing.Color.Black;
            this.cmbCountry1.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.cmbCountry1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.cmbCountry1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.cmbCountry1.FormattingEnabled = true;
            this.cmbCountry1.Location = new System.Drawing.Point(98, 37);
            this.cmbCountry1.Name = "cmbCountry1";
            this.cmbCountry1.Size = new System.Drawing.Size(230, 23);
            this.cmbCountry1.TabIndex = 0;
            this.cmbCountry1.WatermarkText = "";
            this.cmbCountry1.SelectedIndexChanged += new System.EventHandler(this.cmbCountry1_SelectedIndexChanged);
            // 
            // txtCityCode
            // 
            this.txtCityCode.BackColor = System.Drawing.Color.White;
            this.txtCityCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCityCode.CharacterCasing = ERPControls.eTextBox.enmCharacterCasing.Normal;
            this.txtCityCode.DataType = ERPControls.eTextBox.enmDataType.AlphaNumeric;
            this.txtCityCode.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCityCode.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.txtCityCode.handleKey = false;
            this.txtCityCode.IsRequired = false;
            this.txtCityCode.Location = new System.Drawing.Point(443, 37);
            this.txtCityCode.Name = "txtCityCode";
            this.txtCityCode.RoundOff = false;
            this.txtCityCode.Size = new System.Drawing.Size(230, 23);
            this.txtCityCode.TabIndex = 2;
            this.txtCityCode.WatermarkText = "City Code";
            // 
            // eLabel5
            // 
            this.eLabel5.AutoSize = true;
            this.eLabel5.BackColor = System.Drawing.Color.Transparent;
            this.eLabel5.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.eLabel5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.eLabel5.Location = new System.Drawing.Point(399, 41);
            this.eLabel5.Name = "eLabel5";
            this.eLabel5.Size = new System.Drawing.Size(41, 15);
            this.eLabel5.TabIndex = 21;
            this.eLabel5.Text = "Code :";
            // 
            // eLabel10
            // 
            this.eLabel10.AutoSize = true;
            this.eLabel10.BackColor = System.Drawing.Color.Transparent;
            this.eLabel10.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.eLabel10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.eLabel10.Location = new System.Drawing.Point(49, 85);
            this.eLabel10.Name = "eLabel10";
            this.eLabel10.Size = new System.Drawing.Size(46, 15);
            this.eLabel10.TabIndex = 20;
            this.eLabel10.Text = "Active :";
            // 
            // chkCityActive
            // 
            this.chkCityActive.AutoSize = true;
            this.chkCityActive.Checked = true;
            this.chkCityActive.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkCityActive.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.chkCityActive.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkCityActive.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkCityActive.ForeColor = System.Drawing.Color.DarkBlue;
            this.chkCityActive.Location = new System.Drawing.Point(98, 87);
            this.chkCityActive.Name = "chkCityActive";
            this.chkCityActive.Size = new System.Drawing.Size(12, 11);
            this.chkCityActive.TabIndex = 4;
            this.chkCityActive.UseVisualStyleBackColor = true;
            // 
            // txtCityNm
            // 
            this.txtCityNm.BackColor = System.Drawing.Color.White;
            this.txtCityNm.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCityNm.CharacterCasing = ERPControls.eTextBox.enmCharacterCasing.Normal;
            this.txtCityNm.DataType = ERPControls.eTextBox.enmDataType.Alphabet;
            this.txtCityNm.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCityNm.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.txtCityNm.handleKey = false;
            this.txtCityNm.IsRequired = false;
            this.txtCityNm.Location = new System.Drawing.Point(443, 62);
            this.txtCityNm.Name = "txtCityNm";
            this.txtCityNm.RoundOff = false;
            this.txtCityNm.Size = new System.Drawing.Size(230, 23);
            this.txtCityNm.TabIndex = 3;
            this.txtCityNm.WatermarkText = "City Name";
            // 
            // eLabel11
            // 
            this.eLabel11.AutoSize = true;
            this.eLabel11.BackColor = System.Drawing.Color.Transparent;
            this.eLabel11.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.eLabel11.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.eLabel11.Location = new System.Drawing.Point(395, 66);
            this.eLabel11.Name = "eLabel11";
            this.eLabel11.Size = new System.Drawing.Size(45, 15);
            this.eLabel11.TabIndex = 17;
            this.eLabel11.Text = "Name :";
            // 
            // Area
            // 
            this.Area.Controls.Add(this.dgvArea);
            this.Area.Controls.Add(this.ePanelOnlyCaption5);
            this.Area.Location = new System.Drawing.Point(4, 24);
            this.Area.Name = "Area";
            this.Area.Padding = new System.Windows.Forms.Padding(3);
            this.Area.Size = new System.Drawing.Size(750, 443);
            this.Area.TabIndex = 3;
            this.Area.Text = "Area";
            this.Area.UseVisualStyleBackColor = true;
            // 
            // dgvArea
            // 
            this.dgvArea.AllowUserToAddRows = false;
            this.dgvArea.AllowUserToDeleteRows = false;
            this.dgvArea.AllowUserToOrderColumns = true;
            this.dgvArea.AllowUserToResizeRows = false;
            this.dgvArea.BackgroundColor = System.Drawing.Color.White;
            this.dgvArea.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.LightGray;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvArea.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvArea.ColumnHeadersHeight = 25;
            this.dgvArea.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.AREA_ID,
            this.AREA_CODE,
            this.AREA_NAME,
            this.Area_Pincode,
            this.AREA_CNTRY_NAME,
            this.AREA_STATE_NAME,
            this.AREA_CITY_NAME,
            this.U_NAME3,
            this.AREA_CREATED_DT,
            this.Area_IsActive,
            this.Area_StateId,
            this.Area_ContryId,
            this.Area_CityId});
            this.dgvArea.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvArea.EditOnEnter = false;
            this.dgvArea.EnableHeadersVisualStyles = false;
            this.dgvArea.GridColor = System.Drawing.Color.Black;
            this.dgvArea.Location = new System.Drawing.Point(3, 147);
            this.dgvArea.MultiSelect = false;
            this.dgvArea.Name = "dgvArea";
            this.dgvArea.ReadOnly = true;
            this.dgvArea.RowHeadersVisible = false;
            this.dgvArea.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvArea.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvArea.Size = new System.Drawing.Size(744, 293);
            this.dgvArea.StandardTab = true;
            this.dgvArea.TabIndex = 1;
            this.dgvArea.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvArea_CellDoubleClick);
            // 
            // AREA_ID
            // 
            this.AREA_ID.DataPropertyName = "Area_ID";
            this.AREA_ID.HeaderText = "Id";
            this.AREA_ID.Name = "AREA_ID";
            this.AREA_ID.ReadOnly = true;
            this.AREA_ID.Visible = false;
            this.AREA_ID.Width = 50;
            // 
            // AREA_CODE
            // 
            this.AREA_CODE.DataPropertyName = "Area_Code";
            this.AREA_CODE.HeaderText = "Code";
            this.AREA_CODE.Name = "AREA_CODE";
            this.AREA_CODE.ReadOnly = true;
            this.AREA_CODE.Width = 80;
            // 
            // AREA_NAME
            // 
            this.AREA_NAME.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.AREA_NAME.DataPropertyName = "Area_Name";
            this.AREA_NAME.HeaderText = "Area";
            this.AREA_NAME.MinimumWidth = 80;
            this.AREA_NAME.Name = "AREA_NAME";
            this.AREA_NAME.ReadOnly = true;
            // 
            // Area_Pincode
            // 
            this.Area_Pincode.DataPropertyName = "Area_Pincode";
            this.Area_Pincode.HeaderText = "Pin Code";
            this.Area_Pincode.Name = "Area_Pincode";
            this.Area_Pincode.ReadOnly = true;
            this.Area_Pincode.Width = 80;
            // 
            // AREA_CNTRY_NAME
            // 
            this.AREA_CNTRY_NAME.DataPropertyName = "AREA_CNTRY_NAME";
            this.AREA_CNTRY_NAME.HeaderText = "Country";
            this.AREA_CNTRY_NAME.Name = "AREA_CNTRY_NAME";
            this.AREA_CNTRY_NAME.ReadOnly = true;
            this.AREA_CNTRY_NAME.Width = 80;
            // 
            // AREA_STATE_NAME
            // 
            this.AREA_STATE_NAME.DataPropertyName = "AREA_STATE_NAME";
            this.AREA_STATE_NAME.HeaderText = "State";
            this.AREA_STATE_NAME.Name = "AREA_STATE_NAME";
            this.AREA_STATE_NAME.ReadOnly = true;
            this.AREA_STATE_NAME.Width = 80;
            // 
            // AREA_CITY_NAME
            // 
            this.AREA_CITY_NAME.DataPropertyName = "AREA_CITY_NAME";
            this.AREA_CITY_NAME.HeaderText = "City";
            this.AREA_CITY_NAME.Name = "AREA_CITY_NAME";
            this.AREA_CITY_NAME.ReadOnly = true;
            this.AREA_CITY_NAME.Width = 80;
            // 
            // U_NAME3
            // 
            this.U_NAME3.DataPropertyName = "U_NAME3";
            this.U_NAME3.HeaderText = "Created By";
            this.U_NAME3.Name = "U_NAME3";
            this.U_NAME3.ReadOnly = true;
            // 
            // AREA_CREATED_DT
            // 
            this.AREA_CREATED_DT.DataPropertyName = "Area_CreatedDt";
            this.AREA_CREATED_DT.HeaderText = "Created On";
            this.AREA_CREATED_DT.Name = "AREA_CREATED_DT";
            this.AREA_CREATED_DT.ReadOnly = true;
            // 
            // Area_IsActive
            // 
            this.Area_IsActive.DataPropertyName = "Area_IsActive";
            this.Area_IsActive.HeaderText = "Active";
            this.Area_IsActive.Name = "Area_IsActive";
            this.Area_IsActive.ReadOnly = true;
            this.Area_IsActive.Width = 50;
            // 
            // Area_StateId
            // 
            this.Area_StateId.DataPropertyName = "Area_StateId";
            this.Area_StateId.HeaderText = "AREA_STATE_ID";
            this.Area_StateId.Name = "Area_StateId";
            this.Area_StateId.ReadOnly = true;
            this.Area_StateId.Visible = false;
            // 
            // Area_ContryId
            // 
            this.Area_ContryId.DataPropertyName = "Area_ContryId";
            this.Area_ContryId.HeaderText = "AREA_CNTRY_ID";
            this.Area_ContryId.Name = "Area_ContryId";
            this.Area_ContryId.ReadOnly = true;
            this.Area_ContryId.Visible = false;
            // 
            // Area_CityId
            // 
            this.Area_CityId.DataPropertyName = "Area_CityId";
            this.Area_CityId.HeaderText = "AREA_CITY_ID";
            this.Area_CityId.Name = "Area_CityId";
            this.Area_CityId.ReadOnly = true;
            this.Area_CityId.Visible = false;
            // 
            // ePanelOnlyCaption5
            // 
            this.ePanelOnlyCaption5.BackColor = System.Drawing.Color.White;
            this.ePanelOnlyCaption5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ePanelOnlyCaption5.Caption = "Area Header";
            this.ePanelOnlyCaption5.Controls.Add(this.eLabel33);
            this.ePanelOnlyCaption5.Controls.Add(this.eLabel32);
            this.ePanelOnlyCaption5.Controls.Add(this.eLabel31);
            this.ePanelOnlyCaption5.Controls.Add(this.eLabel30);
            this.ePanelOnlyCaption5.Controls.Add(this.eLabel29);
            this.ePanelOnlyCaption5.Controls.Add(this.txtPincode);
            this.ePanelOnlyCaption5.Controls.Add(this.eLabel19);
            this.ePanelOnlyCaption5.Controls.Add(this.eLabel18);
            this.ePanelOnlyCaption5.Controls.Add(this.cmbCity);
            this.ePanelOnlyCaption5.Controls.Add(this.eLabel13);
            this.ePanelOnlyCaption5.Controls.Add(this.cmbState1);
            this.ePanelOnlyCaption5.Controls.Add(this.eLabel14);
            this.ePanelOnlyCaption5.Controls.Add(this.cmbCountry2);
            this.ePanelOnlyCaption5.Controls.Add(this.txtAreaCode);
            this.ePanelOnlyCaption5.Controls.Add(this.eLabel15);
            this.ePanelOnlyCaption5.Controls.Add(this.eLabel16);
            this.ePanelOnlyCaption5.Controls.Add(this.chkAreaActive);
            this.ePanelOnlyCaption5.Controls.Add(this.txtAreaName);
            this.ePanelOnlyCaption5.Controls.Add(this.eLabel17);
            this.ePanelOnlyCaption5.Dock = System.Windows.Forms.DockStyle.Top;
            this.ePanelOnlyCaption5.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ePanelOnlyCaption5.HelpText = null;
            this.ePanelOnlyCaption5.Location = new System.Drawing.Point(3, 3);
            this.ePanelOnlyCaption5.Name = "ePanelOnlyCaption5";
            this.ePanelOnlyCaption5.Size = new System.Drawing.Size(744, 144);
            this.ePanelOnlyCaption5.TabIndex = 0;
            // 
            // eLabel33
            // 
            this.eLabel33.AutoSize = true;
            this.eLabel33.BackColor = System.Drawing.Color.Transparent;
            this.eLabel33.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.eLabel33.ForeColor = System.Drawing.Color.Red;
            this.eLabel33.Location = new System.Drawing.Point(322, 91);
            this.eLabel33.Name = "eLabel33";
            this.eLabel33.Size = new System.Drawing.Size(12, 15);
            this.eLabel33.TabIndex = 161;
            this.eLabel33.Text = "*";
            // 
            // eLabel32
            // 
            this.eLabel32.AutoSize = true;
            this.eLabel32.BackColor = System.Drawing.Color.Transparent;
            this.eLabel32.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.eLabel32.ForeColor = System.Drawing.Color.Red;
            this.eLabel32.Location = new System.Drawing.Point(661, 43);
            this.eLabel32.Name = "eLabel32";
            this.eLabel32.Size = new System.Drawing.Size(12, 15);
            this.eLabel32.TabIndex = 160;
            this.eLabel32.Text = "*";
            // 
            // eLabel31
            // 
            this.eLabel31.AutoSize = true;
            this.eLabel31.BackColor = System.Drawing.Color.Transparent;
            this.eLabel31.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.eLabel31.ForeColor = System.Drawing.Color.Red;
            this.eLabel31.Location = new System.Drawing.Point(661, 67);
            this.eLabel31.Name = "eLabel31";
            this.eLabel31.Size = new System.Drawing.Size(12, 15);
            this.eLabel31.TabIndex = 159;
            this.eLabel31.Text = "*";
            // 
            // eLabel30
            // 
            this.eLabel30.AutoSize = true;
            this.eLabel30.BackColor = System.Drawing.Color.Transparent;
            this.eLabel30.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.eLabel30.ForeColor = System.Drawing.Color.Red;
            this.eLabel30.Location = new System.Drawing.Point(322, 67);
            this.eLabel30.Name = "eLabel30";
            this.eLabel30.Size = new System.Drawing.Size(12, 15);
            this.eLabel30.TabIndex = 158;
            this.eLabel30.Text = "*";
            // 
            // eLabel29
            // 
            this.eLabel29.AutoSize = true;
            this.eLabel29.BackColor = System.Drawing.Color.Transparent;
            this.eLabel29.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.eLabel29.ForeColor = System.Drawing.Color.Red;
            this.eLabel29.Location = new System.Drawing.Point(322, 43);
            this.eLabel29.Name = "eLabel29";
            this.eLabel29.Size = new System.Drawing.Size(12, 15);
            this.eLabel29.TabIndex = 157;
            this.eLabel29.Text = "*";
            // 
            // txtPincode
            // 
            this.txtPincode.BackColor = System.Drawing.Color.White;
            this.txtPincode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPincode.CharacterCasing = ERPControls.eTextBox.enmCharacterCasing.Normal;
            this.txtPincode.DataType = ERPControls.eTextBox.enmDataType.Numeric;
            this.txtPincode.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPincode.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.txtPincode.handleKey = false;
            this.txtPincode.IsRequired = false;
            this.txtPincode.Location = new System.Drawing.Point(431, 87);
            this.txtPincode.Name = "txtPincode";
            this.txtPincode.RoundOff = false;
            this.txtPincode.Size = new System.Drawing.Size(230, 23);
            this.txtPincode.TabIndex = 5;
            this.txtPincode.WatermarkText = "Pincode";
            // 
            // eLabel19
            // 
            this.eLabel19.AutoSize = true;
            this.eLabel19.BackColor = System.Drawing.Color.Transparent;
            this.eLabel19.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.eLabel19.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.eLabel19.Location = new System.Drawing.Point(374, 91);
            this.eLabel19.Name = "eLabel19";
            this.eLabel19.Size = new System.Drawing.Size(56, 15);
            this.eLabel19.TabIndex = 29;
            this.eLabel19.Text = "Pincode :";
            // 
            // eLabel18
            // 
            this.eLabel18.AutoSize = true;
            this.eLabel18.BackColor = System.Drawing.Color.Transparent;
            this.eLabel18.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.eLabel18.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.eLabel18.Location = new System.Drawing.Point(54, 91);
            this.eLabel18.Name = "eLabel18";
            this.eLabel18.Size = new System.Drawing.Size(34, 15);
            this.eLabel18.TabIndex = 28;
            this.eLabel18.Text = "City :";
            // 
            // cmbCity
            // 
            this.cmbCity.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbCity.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbCity.BorderColor = System.Drawing.Color.Black;
            this.cmbCity.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.cmbCity.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.cmbCity.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.cmbCity.FormattingEnabled = true;
            this.cmbCity.Location = new System.Drawing.Point(90, 87);
            this.cmbCity.Name = "cmbCity";
            this.cmbCity.Size = new System.Drawing.Size(230, 23);
            this.cmbCity.TabIndex = 2;
            this.cmbCity.WatermarkText = null;
            // 
            // eLabel13
            // 
            this.eLabel13.AutoSize = true;
            this.eLabel13.BackColor = System.Drawing.Color.Transparent;
            this.eLabel13.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.eLabel13.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.eLabel13.Location = new System.Drawing.Point(49, 67);
            this.eLabel13.Name = "eLabel13";
            this.eLabel13.Size = new System.Drawing.Size(39, 15);
            this.eLabel13.TabIndex = 26;
            this.eLabel13.Text = "State :";
            // 
            // cmbState1
            // 
            this.cmbState1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbState1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbState1.BorderColor = System.Drawing.Color.Black;
            this.cmbState1.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.cmbState1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.cmbState1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.cmbState1.FormattingEnabled = true;
            this.cmbState1.Location = new System.Drawing.Point(90, 63);
            this.cmbState1.Name = "cmbState1";
            this.cmbState1.Size = new System.Drawing.Size(230, 23);
            this.cmbState1.TabIndex = 1;
            this.cmbState1.WatermarkText = null;
            this.cmbState1.SelectedIndexChanged += new System.EventHandler(this.cmbState1_SelectedIndexChanged);
            // 
            // eLabel14
            // 
            this.eLabel14.AutoSize = true;
            this.eLabel14.BackColor = System.Drawing.Color.Transparent;
            this.eLabel14.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.eLabel14.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.eLabel14.Location = new System.Drawing.Point(32, 43);
            this.eLabel14.Name = "eLabel14";
            this.eLabel14.Size = new System.Drawing.Size(56, 15);
            this.eLabel14.TabIndex = 24;
            this.eLabel14.Text = "Country :";
            // 
            // cmbCountry2
            // 
            this.cmbCountry2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbCountry2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbCountry2.BorderColor = System.Drawing.Color.Black;
            this.cmbCountry2.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.cmbCountry2.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.cmbCountry2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.cmbCountry2.FormattingEnabled = true;
            this.cmbCountry2.Location = new System.Drawing.Point(90, 39);
            this.cmbCountry2.Name = "cmbCountry2";
            this.cmbCountry2.Size = new System.Drawing.Size(230, 23);
            this.cmbCountry2.TabIndex = 0;
            this.cmbCountry2.WatermarkText = "";
            this.cmbCountry2.SelectedIndexChanged += new System.EventHandler(this.cmbCountry2_SelectedIndexChanged);
            // 
            // txtAreaCode
            // 
            this.txtAreaCode.BackColor = System.Drawing.Color.White;
            this.txtAreaCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAreaCode.CharacterCasing = ERPControls.eTextBox.enmCharacterCasing.Normal;
            this.txtAreaCode.DataType = ERPControls.eTextBox.enmDataType.AlphaNumeric;
            this.txtAreaCode.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAreaCode.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.txtAreaCode.handleKey = false;
            this.txtAreaCode.IsRequired = false;
            this.txtAreaCode.Location = new System.Drawing.Point(431, 39);
            this.txtAreaCode.Name = "txtAreaCode";
            this.txtAreaCode.RoundOff = false;
            this.txtAreaCode.Size = new System.Drawing.Size(230, 23);
            this.txtAreaCode.TabIndex = 3;
            this.txtAreaCode.WatermarkText = "Area Code";
            // 
            // eLabel15
            // 
            this.eLabel15.AutoSize = true;
            this.eLabel15.BackColor = System.Drawing.Color.Transparent;
            this.eLabel15.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.eLabel15.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.eLabel15.Location = new System.Drawing.Point(388, 43);
            this.eLabel15.Name = "eLabel15";
            this.eLabel15.Size = new System.Drawing.Size(41, 15);
            this.eLabel15.TabIndex = 21;
            this.eLabel15.Text = "Code :";
            // 
            // eLabel16
            // 
            this.eLabel16.AutoSize = true;
            this.eLabel16.BackColor = System.Drawing.Color.Transparent;
            this.eLabel16.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.eLabel16.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.eLabel16.Location = new System.Drawing.Point(42, 112);
            this.eLabel16.Name = "eLabel16";
            this.eLabel16.Size = new System.Drawing.Size(46, 15);
            this.eLabel16.TabIndex = 20;
            this.eLabel16.Text = "Active :";
            // 
            // chkAreaActive
            // 
            this.chkAreaActive.AutoSize = true;
            this.chkAreaActive.Checked = true;
            this.chkAreaActive.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAreaActive.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.chkAreaActive.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkAreaActive.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkAreaActive.ForeColor = System.Drawing.Color.DarkBlue;
            this.chkAreaActive.Location = new System.Drawing.Point(90, 114);
            this.chkAreaActive.Name = "chkAreaActive";
            this.chkAreaActive.Size = new System.Drawing.Size(12, 11);
            this.chkAreaActive.TabIndex = 6;
            this.chkAreaActive.UseVisualStyleBackColor = true;
            // 
            // txtAreaName
            // 
            this.txtAreaName.BackColor = System.Drawing.Color.White;
            this.txtAreaName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAreaName.CharacterCasing = ERPControls.eTextBox.enmCharacterCasing.Normal;
            this.txtAreaName.DataType = ERPControls.eTextBox.enmDataType.AlphaNumeric;
            this.txtAreaName.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAreaName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.txtAreaName.handleKey = false;
            this.txtAreaName.IsRequired = false;
            this.txtAreaName.Location = new System.Drawing.Point(431, 63);
            this.txtAreaName.Name = "txtAreaName";
            this.txtAreaName.RoundOff = false;
            this.txtAreaName.Size = new System.Drawing.Size(230, 23);
            this.txtAreaName.TabIndex = 4;
            this.txtAreaName.WatermarkText = "Area Name";
            // 
            // eLabel17
            // 
            this.eLabel17.AutoSize = true;
            this.eLabel17.BackColor = System.Drawing.Color.Transparent;
            this.eLabel17.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.eLabel17.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.eLabel17.Location = new System.Drawing.Point(385, 67);
            this.eLabel17.Name = "eLabel17";
            this.eLabel17.Size = new System.Drawing.Size(45, 15);
            this.eLabel17.TabIndex = 17;
            this.eLabel17.Text = "Name :";
            // 
            // btnUpdate
            // 
            this.btnUpdate.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnUpdate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUpdate.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnUpdate.Image = ((System.Drawing.Image)(resources.GetObject("btnUpdate.Image")));
            this.btnUpdate.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnUpdate.Location = new System.Drawing.Point(293, 8);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(83, 27);
            this.btnUpdate.TabIndex = 1;
            this.btnUpdate.Text = "&Update";
            this.btnUpdate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnUpdate.UseVisualStyleBackColor = true;
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // btnClear
            // 
            this.btnClear.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnClear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClear.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClear.Image = ((System.Drawing.Image)(resources.GetObject("btnClear.Image")));
            this.btnClear.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClear.Location = new System.Drawing.Point(467, 8);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(83, 27);
            this.btnClear.TabIndex = 3;
            this.btnClear.Text = "&Clear";
            this.btnClear.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnSave
            // 
            this.btnSave.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSave.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.Location = new System.Drawing.Point(206, 8);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(83, 27);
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
            this.btnDelete.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDelete.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete.Image")));
            this.btnDelete.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDelete.Location = new System.Drawing.Point(380, 8);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(83, 27);
            this.btnDelete.TabIndex = 2;
            this.btnDelete.Text = "&Delete";
            this.btnDelete.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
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
            this.txtId.Location = new System.Drawing.Point(714, 8);
            this.txtId.Name = "txtId";
            this.txtId.RoundOff = false;
            this.txtId.Size = new System.Drawing.Size(21, 23);
            this.txtId.TabIndex = 4;
            this.txtId.Visible = false;
            this.txtId.WatermarkText = null;
            // 
            // eNormalPanel1
            // 
            this.eNormalPanel1.BackColor = System.Drawing.Color.White;
            this.eNormalPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.eNormalPanel1.Controls.Add(this.btnDelete);
            this.eNormalPanel1.Controls.Add(this.btnUpdate);
            this.eNormalPanel1.Controls.Add(this.btnSave);
            this.eNormalPanel1.Controls.Add(this.btnClear);
            this.eNormalPanel1.Controls.Add(this.txtId);
            this.eNormalPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.eNormalPanel1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.eNormalPanel1.Location = new System.Drawing.Point(3, 502);
            this.eNormalPanel1.Name = "eNormalPanel1";
            this.eNormalPanel1.Size = new System.Drawing.Size(758, 45);
            this.eNormalPanel1.TabIndex = 1;
            // 
            // frmCityStateCountry
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(764, 550);
            this.Controls.Add(this.eTab1);
            this.Controls.Add(this.eNormalPanel1);
            this.Name = "frmCityStateCountry";
            this.Padding = new System.Windows.Forms.Padding(3, 31, 3, 3);
            this.Text = "Country State City Area";
            this.Load += new System.EventHandler(this.frmCityStateCountry_Load);
            this.Controls.SetChildIndex(this.eNormalPanel1, 0);
            this.Controls.SetChildIndex(this.eTab1, 0);
            this.eTab1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvCountry)).EndInit();
            this.ePanelOnlyCaption3.ResumeLayout(false);
            this.ePanelOnlyCaption3.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvState)).EndInit();
            this.ePanelOnlyCaption4.ResumeLayout(false);
            this.ePanelOnlyCaption4.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvCity)).EndInit();
            this.ePanelOnlyCaption2.ResumeLayout(false);
            this.ePanelOnlyCaption2.PerformLayout();
            this.Area.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvArea)).EndInit();
            this.ePanelOnlyCaption5.ResumeLayout(false);
            this.ePanelOnlyCaption5.PerformLayout();
            this.eNormalPanel1.ResumeLayout(false);
            this.eNormalPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private ERPControls.eTab eTab1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage3;
        private ERPControls.btnClear btnClear;
        private ERPControls.btnDelete btnDelete;
        private ERPControls.btnSave btnSave;
        private ERPControls.eDataGridView dgvCity;
        private ERPControls.ePanelOnlyCaption ePanelOnlyCaption2;
        private ERPControls.eDataGridView dgvCountry;
        private ERPControls.ePanelOnlyCaption ePanelOnlyCaption3;
        private ERPControls.eLabel eLabel1;
        private ERPControls.eCheckBox chkCountryActive;
        private ERPControls.eTextBox txtCountryNm;
        private ERPControls.eLabel eLabel2;
        private ERPControls.eDataGridView dgvState;
        private ERPControls.ePanelOnlyCaption ePanelOnlyCaption4;
        private ERPControls.eTextBox txtCountryCode;
        private ERPControls.eLabel eLabel7;
        private ERPControls.eTextBox txtStateCode;
        private ERPControls.eLabel eLabel3;
        private ERPControls.eLabel eLabel6;
        private ERPControls.eCheckBox chkStateActive;
        private ERPControls.eTextBox txtStateNm;
        private ERPControls.eLabel eLabel8;
        private ERPControls.eComboBox cmbCountry;
        private ERPControls.eLabel eLabel9;
        private ERPControls.eLabel eLabel4;
        private ERPControls.eComboBox cmbCountry1;
        private ERPControls.eTextBox txtCityCode;
        private ERPControls.eLabel eLabel5;
        private ERPControls.eLabel eLabel10;
        private ERPControls.eCheckBox chkCityActive;
        private ERPControls.eTextBox txtCityNm;
        private ERPControls.eLabel eLabel11;
        private ERPControls.eLabel eLabel12;
        private ERPControls.eComboBox cmbState;
        private ERPControls.btnUpdate btnUpdate;
        private System.Windows.Forms.TabPage Area;
        private ERPControls.eDataGridView dgvArea;
        private ERPControls.ePanelOnlyCaption ePanelOnlyCaption5;
        private ERPControls.eLabel eLabel13;
        private ERPControls.eComboBox cmbState1;
        private ERPControls.eLabel eLabel14;
        private ERPControls.eComboBox cmbCountry2;
        private ERPControls.eTextBox txtAreaCode;
        private ERPControls.eLabel eLabel15;
        private ERPControls.eLabel eLabel16;
        private ERPControls.eCheckBox chkAreaActive;
        private ERPControls.eTextBox txtAreaName;
        private ERPControls.eLabel eLabel17;
        private ERPControls.eLabel eLabel18;
        private ERPControls.eComboBox cmbCity;
        private ERPControls.eTextBox txtPincode;
        private ERPControls.eLabel eLabel19;
        private ERPControls.eLabel eLabel21;
        private ERPControls.eLabel eLabel20;
        private ERPControls.eLabel eLabel24;
        private ERPControls.eLabel eLabel23;
        private ERPControls.eLabel eLabel22;
        private ERPControls.eLabel eLabel28;
        private ERPControls.eLabel eLabel27;
        private ERPControls.eLabel eLabel26;
        private ERPControls.eLabel eLabel25;
        private ERPControls.eLabel eLabel31;
        private ERPControls.eLabel eLabel30;
        private ERPControls.eLabel eLabel29;
        private ERPControls.eLabel eLabel33;
        private ERPControls.eLabel eLabel32;
        private ERPControls.eTextBox txtId;
        private ERPControls.eNormalPanel eNormalPanel1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Country_Id;
        private System.Windows.Forms.DataGridViewTextBoxColumn Country_Code;
        private System.Windows.Forms.DataGridViewTextBoxColumn Country_Name;
        private System.Windows.Forms.DataGridViewTextBoxColumn U_NAME;
        private System.Windows.Forms.DataGridViewTextBoxColumn Country_CreatedDt;
        private System.Windows.Forms.DataGridViewTextBoxColumn Country_IsActive;
        private System.Windows.Forms.DataGridViewTextBoxColumn STATE_ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn STATE_CODE;
        private System.Windows.Forms.DataGridViewTextBoxColumn STATE_NAME;
        private System.Windows.Forms.DataGridViewTextBoxColumn ST_Country_Name;
        private System.Windows.Forms.DataGridViewTextBoxColumn U_NAME1;
        private System.Windows.Forms.DataGridViewTextBoxColumn State_CreatedDt;
        private System.Windows.Forms.DataGridViewTextBoxColumn State_IsActive;
        private System.Windows.Forms.DataGridViewTextBoxColumn State_CountryId;
        private System.Windows.Forms.DataGridViewTextBoxColumn CITY_ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn CITY_CODE;
        private System.Windows.Forms.DataGridViewTextBoxColumn CITY_NAME;
        private System.Windows.Forms.DataGridViewTextBoxColumn CT_STATE_NAME;
        private System.Windows.Forms.DataGridViewTextBoxColumn CT_Country_Name;
        private System.Windows.Forms.DataGridViewTextBoxColumn U_NAME2;
        private System.Windows.Forms.DataGridViewTextBoxColumn City_CreatedDt;
        private System.Windows.Forms.DataGridViewTextBoxColumn City_IsActive;
        private System.Windows.Forms.DataGridViewTextBoxColumn City_CountryId;
        private System.Windows.Forms.DataGridViewTextBoxColumn City_StateId;
        private System.Windows.Forms.DataGridViewTextBoxColumn AREA_ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn AREA_CODE;
        private System.Windows.Forms.DataGridViewTextBoxColumn AREA_NAME;
        private System.Windows.Forms.DataGridViewTextBoxColumn Area_Pincode;
        private System.Windows.Forms.DataGridViewTextBoxColumn AREA_CNTRY_NAME;
        private System.Windows.Forms.DataGridViewTextBoxColumn AREA_STATE_NAME;
        private System.Windows.Forms.DataGridViewTextBoxColumn AREA_CITY_NAME;
        private System.Windows.Forms.DataGridViewTextBoxColumn U_NAME3;
        private System.Windows.Forms.DataGridViewTextBoxColumn AREA_CREATED_DT;
        private System.Windows.Forms.DataGridViewTextBoxColumn Area_IsActive;
        private System.Windows.Forms.DataGridViewTextBoxColumn Area_StateId;
        private System.Windows.Forms.DataGridViewTextBoxColumn Area_ContryId;
        private System.Windows.Forms.DataGridViewTextBoxColumn Area_CityId;
    }
}
