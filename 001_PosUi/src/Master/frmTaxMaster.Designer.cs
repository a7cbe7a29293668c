namespace Pos.Ui.Master
{
    partial class frmTaxMaster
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTaxMaster));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.eNormalPanel1 = new ERPControls.eNormalPanel();
            this.txtId = new ERPControls.eTextBox();
            this.btnUpdate = new ERPControls.btnUpdate();
            this.btnClear = new ERPControls.btnClear();
            this.btnSave = new ERPControls.btnSave();
            this.btnDelete = new ERPControls.btnDelete();
            this.dgvTax = new ERPControls.eDataGridView();
            this.ePanelOnlyCaption1 = new ERPControls.ePanelOnlyCaption();
            this.eLabel10 = new ERPControls.eLabel();
            this.chkIsLocal = new ERPControls.eCheckBox();
            this.eLabel11 = new ERPControls.eLabel();
            this.eLabel13 = new ERPControls.eLabel();
            this.eLabel9 = new ERPControls.eLabel();
            this.eLabel8 = new ERPControls.eLabel();
            this.eLabel12 = new ERPControls.eLabel();
            this.txtDisplayOrder = new ERPControls.eTextBox();
            this.eLabel7 = new ERPControls.eLabel();
            this.cmbAddLess = new ERPControls.eComboBox();
            this.eLabel6 = new ERPControls.eLabel();
            this.txtDefaultVal = new ERPControls.eTextBox();
            this.eLabel5 = new ERPControls.eLabel();
            this.cmbParent = new ERPControls.eComboBox();
            this.cmbTaxOn = new ERPControls.eComboBox();
            this.eLabel4 = new ERPControls.eLabel();
            this.eLabel3 = new ERPControls.eLabel();
            this.eLabel2 = new ERPControls.eLabel();
            this.chkActive = new ERPControls.eCheckBox();
            this.txtTaxCode = new ERPControls.eTextBox();
            this.eLabel1 = new ERPControls.eLabel();
            this.txtTaxName = new ERPControls.eTextBox();
            this.lblcategory = new ERPControls.eLabel();
            this.TAXID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TAXNAME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TAX_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TAX_CODE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TAX_NAME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Tax_BaseOn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Tax_BasedOn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Tax_DefVal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TAX_ON = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Tax_On_Val = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Tax_AddLess = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Tax_Add_Less = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Tax_DisplayOrder = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Tax_User = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Tax_CreatedDt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Tax_IsActive = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Tax_IsLocal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.eNormalPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTax)).BeginInit();
            this.ePanelOnlyCaption1.SuspendLayout();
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
            this.eNormalPanel1.Location = new System.Drawing.Point(3, 479);
            this.eNormalPanel1.Name = "eNormalPanel1";
            this.eNormalPanel1.Size = new System.Drawing.Size(744, 48);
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
            this.txtId.Location = new System.Drawing.Point(-1, -1);
            this.txtId.Name = "txtId";
            this.txtId.Size = new System.Drawing.Size(21, 23);
            this.txtId.TabIndex = 4;
            this.txtId.Visible = false;
            this.txtId.WatermarkText = null;
            // 
            // btnUpdate
            // 
            this.btnUpdate.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnUpdate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUpdate.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnUpdate.Image = ((System.Drawing.Image)(resources.GetObject("btnUpdate.Image")));
            this.btnUpdate.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnUpdate.Location = new System.Drawing.Point(286, 10);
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
            this.btnClear.Location = new System.Drawing.Point(462, 10);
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
            this.btnSave.Location = new System.Drawing.Point(198, 10);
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
            this.btnDelete.Location = new System.Drawing.Point(374, 10);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(83, 27);
            this.btnDelete.TabIndex = 2;
            this.btnDelete.Text = "&Delete";
            this.btnDelete.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // dgvTax
            // 
            this.dgvTax.AllowUserToAddRows = false;
            this.dgvTax.AllowUserToDeleteRows = false;
            this.dgvTax.AllowUserToOrderColumns = true;
            this.dgvTax.AllowUserToResizeRows = false;
            this.dgvTax.BackgroundColor = System.Drawing.Color.White;
            this.dgvTax.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.LightGray;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvTax.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvTax.ColumnHeadersHeight = 30;
            this.dgvTax.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.TAX_ID,
            this.TAX_CODE,
            this.TAX_NAME,
            this.Tax_BaseOn,
            this.Tax_BasedOn,
            this.Tax_DefVal,
            this.TAX_ON,
            this.Tax_On_Val,
            this.Tax_AddLess,
            this.Tax_Add_Less,
            this.Tax_DisplayOrder,
            this.Tax_User,
            this.Tax_CreatedDt,
            this.Tax_IsActive,
            this.Tax_IsLocal});
            this.dgvTax.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvTax.EnableHeadersVisualStyles = false;
            this.dgvTax.GridColor = System.Drawing.Color.Black;
            this.dgvTax.Location = new System.Drawing.Point(3, 197);
            this.dgvTax.MultiSelect = false;
            this.dgvTax.Name = "dgvTax";
            this.dgvTax.ReadOnly = true;
            this.dgvTax.RowHeadersVisible = false;
            this.dgvTax.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvTax.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvTax.Size = new System.Drawing.Size(744, 282);
            this.dgvTax.StandardTab = true;
            this.dgvTax.TabIndex = 2;
            this.dgvTax.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvTax_CellDoubleClick);
            // 
            // ePanelOnlyCaption1
            // 
            this.ePanelOnlyCaption1.BackColor = System.Drawing.Color.White;
            this.ePanelOnlyCaption1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ePanelOnlyCaption1.Caption = "Tax Master Header";
            this.ePanelOnlyCaption1.Controls.Add(this.eLabel10);
            this.ePanelOnlyCaption1.Controls.Add(this.chkIsLocal);
            this.ePanelOnlyCaption1.Controls.Add(this.eLabel11);
            this.ePanelOnlyCaption1.Controls.Add(this.eLabel13);
            this.ePanelOnlyCaption1.Controls.Add(this.eLabel9);
            this.ePanelOnlyCaption1.Controls.Add(this.eLabel8);
            this.ePanelOnlyCaption1.Controls.Add(this.eLabel12);
            this.ePanelOnlyCaption1.Controls.Add(this.txtDisplayOrder);
            this.ePanelOnlyCaption1.Controls.Add(this.eLabel7);
            this.ePanelOnlyCaption1.Controls.Add(this.cmbAddLess);
            this.ePanelOnlyCaption1.Controls.Add(this.eLabel6);
            this.ePanelOnlyCaption1.Controls.Add(this.txtDefaultVal);
            this.ePanelOnlyCaption1.Controls.Add(this.eLabel5);
            this.ePanelOnlyCaption1.Controls.Add(this.cmbParent);
            this.ePanelOnlyCaption1.Controls.Add(this.cmbTaxOn);
            this.ePanelOnlyCaption1.Controls.Add(this.eLabel4);
            this.ePanelOnlyCaption1.Controls.Add(this.eLabel3);
            this.ePanelOnlyCaption1.Controls.Add(this.eLabel2);
            this.ePanelOnlyCaption1.Controls.Add(this.chkActive);
            this.ePanelOnlyCaption1.Controls.Add(this.txtTaxCode);
            this.ePanelOnlyCaption1.Controls.Add(this.eLabel1);
            this.ePanelOnlyCaption1.Controls.Add(this.txtTaxName);
            this.ePanelOnlyCaption1.Controls.Add(this.lblcategory);
            this.ePanelOnlyCaption1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ePanelOnlyCaption1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ePanelOnlyCaption1.HelpText = null;
            this.ePanelOnlyCaption1.Location = new System.Drawing.Point(3, 31);
            this.ePanelOnlyCaption1.Name = "ePanelOnlyCaption1";
            this.ePanelOnlyCaption1.Size = new System.Drawing.Size(744, 166);
            this.ePanelOnlyCaption1.TabIndex = 1;
            // 
            // eLabel10
            // 
            this.eLabel10.AutoSize = true;
            this.eLabel10.BackColor = System.Drawing.Color.Transparent;
            this.eLabel10.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.eLabel10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.eLabel10.Location = new System.Drawing.Point(422, 134);
            this.eLabel10.Name = "eLabel10";
            this.eLabel10.Size = new System.Drawing.Size(52, 15);
            this.eLabel10.TabIndex = 135;
            this.eLabel10.Text = "Is Local :";
            // 
            // chkIsLocal
            // 
            this.chkIsLocal.AutoSize = true;
            this.chkIsLocal.Checked = true;
            this.chkIsLocal.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkIsLocal.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.chkIsLocal.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkIsLocal.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkIsLocal.ForeColor = System.Drawing.Color.DarkBlue;
            this.chkIsLocal.Location = new System.Drawing.Point(478, 136);
            this.chkIsLocal.Name = "chkIsLocal";
            this.chkIsLocal.Size = new System.Drawing.Size(12, 11);
            this.chkIsLocal.TabIndex = 134;
            this.chkIsLocal.UseVisualStyleBackColor = true;
            // 
            // eLabel11
            // 
            this.eLabel11.AutoSize = true;
            this.eLabel11.BackColor = System.Drawing.Color.Transparent;
            this.eLabel11.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.eLabel11.ForeColor = System.Drawing.Color.Red;
            this.eLabel11.Location = new System.Drawing.Point(711, 68);
            this.eLabel11.Name = "eLabel11";
            this.eLabel11.Size = new System.Drawing.Size(16, 14);
            this.eLabel11.TabIndex = 133;
            this.eLabel11.Text = "*";
            // 
            // eLabel13
            // 
            this.eLabel13.AutoSize = true;
            this.eLabel13.BackColor = System.Drawing.Color.Transparent;
            this.eLabel13.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.eLabel13.ForeColor = System.Drawing.Color.Red;
            this.eLabel13.Location = new System.Drawing.Point(711, 44);
            this.eLabel13.Name = "eLabel13";
            this.eLabel13.Size = new System.Drawing.Size(16, 14);
            this.eLabel13.TabIndex = 132;
            this.eLabel13.Text = "*";
            // 
            // eLabel9
            // 
            this.eLabel9.AutoSize = true;
            this.eLabel9.BackColor = System.Drawing.Color.Transparent;
            this.eLabel9.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.eLabel9.ForeColor = System.Drawing.Color.Red;
            this.eLabel9.Location = new System.Drawing.Point(353, 92);
            this.eLabel9.Name = "eLabel9";
            this.eLabel9.Size = new System.Drawing.Size(16, 14);
            this.eLabel9.TabIndex = 130;
            this.eLabel9.Text = "*";
            // 
            // eLabel8
            // 
            this.eLabel8.AutoSize = true;
            this.eLabel8.BackColor = System.Drawing.Color.Transparent;
            this.eLabel8.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.eLabel8.ForeColor = System.Drawing.Color.Red;
            this.eLabel8.Location = new System.Drawing.Point(353, 68);
            this.eLabel8.Name = "eLabel8";
            this.eLabel8.Size = new System.Drawing.Size(16, 14);
            this.eLabel8.TabIndex = 129;
            this.eLabel8.Text = "*";
            // 
            // eLabel12
            // 
            this.eLabel12.AutoSize = true;
            this.eLabel12.BackColor = System.Drawing.Color.Transparent;
            this.eLabel12.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.eLabel12.ForeColor = System.Drawing.Color.Red;
            this.eLabel12.Location = new System.Drawing.Point(353, 44);
            this.eLabel12.Name = "eLabel12";
            this.eLabel12.Size = new System.Drawing.Size(16, 14);
            this.eLabel12.TabIndex = 128;
            this.eLabel12.Text = "*";
            // 
            // txtDisplayOrder
            // 
            this.txtDisplayOrder.BackColor = System.Drawing.Color.White;
            this.txtDisplayOrder.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDisplayOrder.CharacterCasing = ERPControls.eTextBox.enmCharacterCasing.Normal;
            this.txtDisplayOrder.DataType = ERPControls.eTextBox.enmDataType.Numeric;
            this.txtDisplayOrder.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDisplayOrder.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.txtDisplayOrder.handleKey = false;
            this.txtDisplayOrder.IsRequired = false;
            this.txtDisplayOrder.Location = new System.Drawing.Point(478, 88);
            this.txtDisplayOrder.Name = "txtDisplayOrder";
            this.txtDisplayOrder.Size = new System.Drawing.Size(90, 23);
            this.txtDisplayOrder.TabIndex = 6;
            this.txtDisplayOrder.WatermarkText = "Display Order";
            // 
            // eLabel7
            // 
            this.eLabel7.AutoSize = true;
            this.eLabel7.BackColor = System.Drawing.Color.Transparent;
            this.eLabel7.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.eLabel7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.eLabel7.Location = new System.Drawing.Point(391, 92);
            this.eLabel7.Name = "eLabel7";
            this.eLabel7.Size = new System.Drawing.Size(84, 15);
            this.eLabel7.TabIndex = 127;
            this.eLabel7.Text = "Display Order :";
            // 
            // cmbAddLess
            // 
            this.cmbAddLess.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbAddLess.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbAddLess.BorderColor = System.Drawing.Color.Black;
            this.cmbAddLess.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.cmbAddLess.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAddLess.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.cmbAddLess.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.cmbAddLess.FormattingEnabled = true;
            this.cmbAddLess.Location = new System.Drawing.Point(478, 64);
            this.cmbAddLess.Name = "cmbAddLess";
            this.cmbAddLess.Size = new System.Drawing.Size(230, 23);
            this.cmbAddLess.TabIndex = 5;
            this.cmbAddLess.WatermarkText = "";
            // 
            // eLabel6
            // 
            this.eLabel6.AutoSize = true;
            this.eLabel6.BackColor = System.Drawing.Color.Transparent;
            this.eLabel6.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.eLabel6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.eLabel6.Location = new System.Drawing.Point(413, 68);
            this.eLabel6.Name = "eLabel6";
            this.eLabel6.Size = new System.Drawing.Size(62, 15);
            this.eLabel6.TabIndex = 124;
            this.eLabel6.Text = "Add/Less :";
            // 
            // txtDefaultVal
            // 
            this.txtDefaultVal.BackColor = System.Drawing.Color.White;
            this.txtDefaultVal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDefaultVal.CharacterCasing = ERPControls.eTextBox.enmCharacterCasing.Normal;
            this.txtDefaultVal.DataType = ERPControls.eTextBox.enmDataType.Numeric;
            this.txtDefaultVal.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDefaultVal.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.txtDefaultVal.handleKey = false;
            this.txtDefaultVal.IsRequired = false;
            this.txtDefaultVal.Location = new System.Drawing.Point(121, 112);
            this.txtDefaultVal.Name = "txtDefaultVal";
            this.txtDefaultVal.Size = new System.Drawing.Size(230, 23);
            this.txtDefaultVal.TabIndex = 3;
            this.txtDefaultVal.WatermarkText = "Default Value";
            // 
            // eLabel5
            // 
            this.eLabel5.AutoSize = true;
            this.eLabel5.BackColor = System.Drawing.Color.Transparent;
            this.eLabel5.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.eLabel5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.eLabel5.Location = new System.Drawing.Point(35, 116);
            this.eLabel5.Name = "eLabel5";
            this.eLabel5.Size = new System.Drawing.Size(83, 15);
            this.eLabel5.TabIndex = 123;
            this.eLabel5.Text = "Default Value :";
            // 
            // cmbParent
            // 
            this.cmbParent.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbParent.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbParent.BorderColor = System.Drawing.Color.Black;
            this.cmbParent.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.cmbParent.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbParent.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.cmbParent.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.cmbParent.FormattingEnabled = true;
            this.cmbParent.Location = new System.Drawing.Point(121, 88);
            this.cmbParent.Name = "cmbParent";
            this.cmbParent.Size = new System.Drawing.Size(230, 23);
            this.cmbParent.TabIndex = 2;
            this.cmbParent.WatermarkText = "";
            // 
            // cmbTaxOn
            // 
            this.cmbTaxOn.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbTaxOn.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbTaxOn.BorderColor = System.Drawing.Color.Black;
            this.cmbTaxOn.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.cmbTaxOn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTaxOn.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.cmbTaxOn.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.cmbTaxOn.FormattingEnabled = true;
            this.cmbTaxOn.Location = new System.Drawing.Point(478, 40);
            this.cmbTaxOn.Name = "cmbTaxOn";
            this.cmbTaxOn.Size = new System.Drawing.Size(230, 23);
            this.cmbTaxOn.TabIndex = 4;
            this.cmbTaxOn.WatermarkText = "";
            // 
            // eLabel4
            // 
            this.eLabel4.AutoSize = true;
            this.eLabel4.BackColor = System.Drawing.Color.Transparent;
            this.eLabel4.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.eLabel4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.eLabel4.Location = new System.Drawing.Point(34, 92);
            this.eLabel4.Name = "eLabel4";
            this.eLabel4.Size = new System.Drawing.Size(84, 15);
            this.eLabel4.TabIndex = 15;
            this.eLabel4.Text = "Tax Based On :";
            // 
            // eLabel3
            // 
            this.eLabel3.AutoSize = true;
            this.eLabel3.BackColor = System.Drawing.Color.Transparent;
            this.eLabel3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.eLabel3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.eLabel3.Location = new System.Drawing.Point(425, 44);
            this.eLabel3.Name = "eLabel3";
            this.eLabel3.Size = new System.Drawing.Size(50, 15);
            this.eLabel3.TabIndex = 14;
            this.eLabel3.Text = "Tax On :";
            // 
            // eLabel2
            // 
            this.eLabel2.AutoSize = true;
            this.eLabel2.BackColor = System.Drawing.Color.Transparent;
            this.eLabel2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.eLabel2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.eLabel2.Location = new System.Drawing.Point(429, 116);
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
            this.chkActive.Location = new System.Drawing.Point(478, 118);
            this.chkActive.Name = "chkActive";
            this.chkActive.Size = new System.Drawing.Size(12, 11);
            this.chkActive.TabIndex = 7;
            this.chkActive.UseVisualStyleBackColor = true;
            // 
            // txtTaxCode
            // 
            this.txtTaxCode.BackColor = System.Drawing.Color.White;
            this.txtTaxCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTaxCode.CharacterCasing = ERPControls.eTextBox.enmCharacterCasing.Normal;
            this.txtTaxCode.DataType = ERPControls.eTextBox.enmDataType.Normal;
            this.txtTaxCode.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTaxCode.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.txtTaxCode.handleKey = false;
            this.txtTaxCode.IsRequired = false;
            this.txtTaxCode.Location = new System.Drawing.Point(121, 40);
            this.txtTaxCode.Name = "txtTaxCode";
            this.txtTaxCode.Size = new System.Drawing.Size(230, 23);
            this.txtTaxCode.TabIndex = 0;
            this.txtTaxCode.WatermarkText = "Tax Code";
            // 
            // eLabel1
            // 
            this.eLabel1.AutoSize = true;
            this.eLabel1.BackColor = System.Drawing.Color.Transparent;
            this.eLabel1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.eLabel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.eLabel1.Location = new System.Drawing.Point(56, 44);
            this.eLabel1.Name = "eLabel1";
            this.eLabel1.Size = new System.Drawing.Size(62, 15);
            this.eLabel1.TabIndex = 3;
            this.eLabel1.Text = "Tax Code :";
            // 
            // txtTaxName
            // 
            this.txtTaxName.BackColor = System.Drawing.Color.White;
            this.txtTaxName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTaxName.CharacterCasing = ERPControls.eTextBox.enmCharacterCasing.Normal;
            this.txtTaxName.DataType = ERPControls.eTextBox.enmDataType.Normal;
            this.txtTaxName.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTaxName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.txtTaxName.handleKey = false;
            this.txtTaxName.IsRequired = false;
            this.txtTaxName.Location = new System.Drawing.Point(121, 64);
            this.txtTaxName.Name = "txtTaxName";
            this.txtTaxName.Size = new System.Drawing.Size(230, 23);
            this.txtTaxName.TabIndex = 1;
            this.txtTaxName.WatermarkText = "Tax Name";
            // 
            // lblcategory
            // 
            this.lblcategory.AutoSize = true;
            this.lblcategory.BackColor = System.Drawing.Color.Transparent;
            this.lblcategory.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblcategory.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblcategory.Location = new System.Drawing.Point(52, 68);
            this.lblcategory.Name = "lblcategory";
            this.lblcategory.Size = new System.Drawing.Size(66, 15);
            this.lblcategory.TabIndex = 1;
            this.lblcategory.Text = "Tax Name :";
            // 
            // TAXID
            // 
            this.TAXID.DataPropertyName = "TAXID";
            this.TAXID.Name = "TAXID";
            // 
            // TAXNAME
            // 
            this.TAXNAME.DataPropertyName = "TAXNAME";
            this.TAXNAME.Name = "TAXNAME";
            // 
            // TAX_ID
            // 
            this.TAX_ID.DataPropertyName = "Tax_ID";
            this.TAX_ID.HeaderText = "Id";
            this.TAX_ID.Name = "TAX_ID";
            this.TAX_ID.ReadOnly = true;
            this.TAX_ID.Visible = false;
            this.TAX_ID.Width = 50;
            // 
            // TAX_CODE
            // 
            this.TAX_CODE.DataPropertyName = "Tax_Code";
            this.TAX_CODE.HeaderText = "Code";
            this.TAX_CODE.Name = "TAX_CODE";
            this.TAX_CODE.ReadOnly = true;
            // 
            // TAX_NAME
            // 
            this.TAX_NAME.DataPropertyName = "Tax_Name";
            this.TAX_NAME.HeaderText = "Name";
            this.TAX_NAME.MinimumWidth = 80;
            this.TAX_NAME.Name = "TAX_NAME";
            this.TAX_NAME.ReadOnly = true;
            // 
            // Tax_BaseOn
            // 
            this.Tax_BaseOn.DataPropertyName = "Tax_BaseOnVal";
            this.Tax_BaseOn.HeaderText = "Based On";
            this.Tax_BaseOn.Name = "Tax_BaseOn";
            this.Tax_BaseOn.ReadOnly = true;
            // 
            // Tax_BasedOn
            // 
            this.Tax_BasedOn.DataPropertyName = "Tax_BasedOn";
            this.Tax_BasedOn.HeaderText = "Based On";
            this.Tax_BasedOn.Name = "Tax_BasedOn";
            this.Tax_BasedOn.ReadOnly = true;
            this.Tax_BasedOn.Visible = false;
            // 
            // Tax_DefVal
            // 
            this.Tax_DefVal.DataPropertyName = "Tax_DefVal";
            this.Tax_DefVal.HeaderText = "Default Value";
            this.Tax_DefVal.Name = "Tax_DefVal";
            this.Tax_DefVal.ReadOnly = true;
            // 
            // TAX_ON
            // 
            this.TAX_ON.DataPropertyName = "Tax_On";
            this.TAX_ON.HeaderText = "Tax On";
            this.TAX_ON.Name = "TAX_ON";
            this.TAX_ON.ReadOnly = true;
            this.TAX_ON.Visible = false;
            // 
            // Tax_On_Val
            // 
            this.Tax_On_Val.DataPropertyName = "Tax_On_Val";
            this.Tax_On_Val.HeaderText = "Tax On";
            this.Tax_On_Val.Name = "Tax_On_Val";
            this.Tax_On_Val.ReadOnly = true;
            // 
            // Tax_AddLess
            // 
            this.Tax_AddLess.DataPropertyName = "Tax_AddLess";
            this.Tax_AddLess.HeaderText = "Add/Less";
            this.Tax_AddLess.Name = "Tax_AddLess";
            this.Tax_AddLess.ReadOnly = true;
            this.Tax_AddLess.Visible = false;
            // 
            // Tax_Add_Less
            // 
            this.Tax_Add_Less.DataPropertyName = "Tax_Add_Less";
            this.Tax_Add_Less.HeaderText = "Add/Less";
            this.Tax_Add_Less.Name = "Tax_Add_Less";
            this.Tax_Add_Less.ReadOnly = true;
            // 
            // Tax_DisplayOrder
            // 
            this.Tax_DisplayOrder.DataPropertyName = "Tax_DisplayOrder";
            this.Tax_DisplayOrder.HeaderText = "Display Order";
            this.Tax_DisplayOrder.Name = "Tax_DisplayOrder";
            this.Tax_DisplayOrder.ReadOnly = true;
            // 
            // Tax_User
            // 
            this.Tax_User.DataPropertyName = "Tax_User";
            this.Tax_User.HeaderText = "Created By";
            this.Tax_User.Name = "Tax_User";
            this.Tax_User.ReadOnly = true;
            this.Tax_User.ToolTipText = "Created By";
            this.Tax_User.Width = 50;
            // 
            // Tax_CreatedDt
            // 
            this.Tax_CreatedDt.DataPropertyName = "Tax_CreatedDt";
            this.Tax_CreatedDt.HeaderText = "Created On";
            this.Tax_CreatedDt.Name = "Tax_CreatedDt";
            this.Tax_CreatedDt.ReadOnly = true;
            this.Tax_CreatedDt.ToolTipText = "Created On";
            this.Tax_CreatedDt.Width = 90;
            // 
            // Tax_IsActive
            // 
            this.Tax_IsActive.DataPropertyName = "Tax_IsActive";
            this.Tax_IsActive.HeaderText = "Is Active";
            this.Tax_IsActive.Name = "Tax_IsActive";
            this.Tax_IsActive.ReadOnly = true;
            this.Tax_IsActive.Width = 50;
            // 
            // Tax_IsLocal
            // 
            this.Tax_IsLocal.DataPropertyName = "Tax_IsLocal";
            this.Tax_IsLocal.HeaderText = "Is Local";
            this.Tax_IsLocal.Name = "Tax_IsLocal";
            this.Tax_IsLocal.ReadOnly = true;
            // 
            // frmTaxMaster
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(750, 530);
            this.Controls.Add(this.dgvTax);
            this.Controls.Add(this.eNormalPanel1);
            this.Controls.Add(this.ePanelOnlyCaption1);
            this.Name = "frmTaxMaster";
            this.Padding = new System.Windows.Forms.Padding(3, 31, 3, 3);
            this.Text = "Tax Master";
            this.Load += new System.EventHandler(this.frmTaxMaster_Load);
            this.Controls.SetChildIndex(this.ePanelOnlyCaption1, 0);
            this.Controls.SetChildIndex(this.eNormalPanel1, 0);
            this.Controls.SetChildIndex(this.dgvTax, 0);
            this.eNormalPanel1.ResumeLayout(false);
            this.eNormalPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTax)).EndInit();
            this.ePanelOnlyCaption1.ResumeLayout(false);
            this.ePanelOnlyCaption1.PerformLayout();
            this.ResumeLayout(false);
        }

        private ERPControls.eNormalPanel eNormalPanel1;
        private ERPControls.eTextBox txtId;
        private ERPControls.btnUpdate btnUpdate;
        private ERPControls.btnClear btnClear;
        private ERPControls.btnSave btnSave;
        private ERPControls.btnDelete btnDelete;
        private ERPControls.eDataGridView dgvTax;
        private ERPControls.ePanelOnlyCaption ePanelOnlyCaption1;
        private ERPControls.eLabel eLabel4;
        private ERPControls.eLabel eLabel3;
        private ERPControls.eLabel eLabel2;
        private ERPControls.eTextBox txtTaxCode;
        private ERPControls.eLabel eLabel1;
        private ERPControls.eTextBox txtTaxName;
        private ERPControls.eLabel lblcategory;
        private ERPControls.eTextBox txtDefaultVal;
        private ERPControls.eLabel eLabel5;
        private ERPControls.eLabel eLabel6;
        private ERPControls.eLabel eLabel7;
        private System.Windows.Forms.DataGridViewTextBoxColumn TAXID;
        private System.Windows.Forms.DataGridViewTextBoxColumn TAXNAME;
        private ERPControls.eLabel eLabel8;
        private ERPControls.eLabel eLabel12;
        private ERPControls.eComboBox cmbParent;
        private ERPControls.eLabel eLabel9;
        private ERPControls.eLabel eLabel11;
        private ERPControls.eLabel eLabel13;
        private ERPControls.eTextBox txtDisplayOrder;
        private ERPControls.eComboBox cmbAddLess;
        private ERPControls.eComboBox cmbTaxOn;
        private ERPControls.eCheckBox chkActive;
        private ERPControls.eLabel eLabel10;
        private ERPControls.eCheckBox chkIsLocal;
        private System.Windows.Forms.DataGridViewTextBoxColumn TAX_ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn TAX_CODE;
        private System.Windows.Forms.DataGridViewTextBoxColumn TAX_NAME;
        private System.Windows.Forms.DataGridViewTextBoxColumn Tax_BaseOn;
        private System.Windows.Forms.DataGridViewTextBoxColumn Tax_BasedOn;
        private System.Windows.Forms.DataGridViewTextBoxColumn Tax_DefVal;
        private System.Windows.Forms.DataGridViewTextBoxColumn TAX_ON;
        private System.Windows.Forms.DataGridViewTextBoxColumn Tax_On_Val;
        private System.Windows.Forms.DataGridViewTextBoxColumn Tax_AddLess;
        private System.Windows.Forms.DataGridViewTextBoxColumn Tax_Add_Less;
        private System.Windows.Forms.DataGridViewTextBoxColumn Tax_DisplayOrder;
        private System.Windows.Forms.DataGridViewTextBoxColumn Tax_User;
        private System.Windows.Forms.DataGridViewTextBoxColumn Tax_CreatedDt;
        private System.Windows.Forms.DataGridViewTextBoxColumn Tax_IsActive;
        private System.Windows.Forms.DataGridViewTextBoxColumn Tax_IsLocal;
    }
}
