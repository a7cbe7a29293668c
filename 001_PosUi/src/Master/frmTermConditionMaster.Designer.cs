namespace Pos.Ui.Master
{
    partial class frmTermConditionMaster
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTermConditionMaster));
            this.ePanelOnlyCaption1 = new ERPControls.ePanelOnlyCaption();
            this.eLabel4 = new ERPControls.eLabel();
            this.eLabel2 = new ERPControls.eLabel();
            this.eLabel12 = new ERPControls.eLabel();
            this.CmbBranchName = new ERPControls.eComboBox();
            this.eLabel5 = new ERPControls.eLabel();
            this.txtsaleseqno = new ERPControls.eTextBox();
            this.eLabel3 = new ERPControls.eLabel();
            this.CmbTermGroupName = new ERPControls.eComboBox();
            this.eLabel1 = new ERPControls.eLabel();
            this.chkActive = new ERPControls.eCheckBox();
            this.txtTermName = new ERPControls.eTextBox();
            this.lblStatusName = new ERPControls.eLabel();
            this.dgvTermConditionMaster = new ERPControls.eDataGridView();
            this.eNormalPanel1 = new ERPControls.eNormalPanel();
            this.txtId = new ERPControls.eTextBox();
            this.btnUpdate = new ERPControls.btnUpdate();
            this.btnClear = new ERPControls.btnClear();
            this.btnSave = new ERPControls.btnSave();
            this.btnDelete = new ERPControls.btnDelete();
            this.Tc_Id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Tc_Name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Tc_TcgId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TERM_GRP_NAME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Tc_BranchID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BM_NAME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Tc_SeqNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.U_NAME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Tc_CreatedDt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Tc_IsActive = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ePanelOnlyCaption1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTermConditionMaster)).BeginInit();
            this.eNormalPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ePanelOnlyCaption1
            // 
            this.ePanelOnlyCaption1.BackColor = System.Drawing.Color.White;
            this.ePanelOnlyCaption1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ePanelOnlyCaption1.Caption = null;
            this.ePanelOnlyCaption1.Controls.Add(this.eLabel4);
            this.ePanelOnlyCaption1.Controls.Add(this.eLabel2);
            this.ePanelOnlyCaption1.Controls.Add(this.eLabel12);
            this.ePanelOnlyCaption1.Controls.Add(this.CmbBranchName);
            this.ePanelOnlyCaption1.Controls.Add(this.eLabel5);
            this.ePanelOnlyCaption1.Controls.Add(this.txtsaleseqno);
            this.ePanelOnlyCaption1.Controls.Add(this.eLabel3);
            this.ePanelOnlyCaption1.Controls.Add(this.CmbTermGroupName);
            this.ePanelOnlyCaption1.Controls.Add(this.eLabel1);
            this.ePanelOnlyCaption1.Controls.Add(this.chkActive);
            this.ePanelOnlyCaption1.Controls.Add(this.txtTermName);
            this.ePanelOnlyCaption1.Controls.Add(this.lblStatusName);
            this.ePanelOnlyCaption1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ePanelOnlyCaption1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ePanelOnlyCaption1.HelpText = null;
            this.ePanelOnlyCaption1.Location = new System.Drawing.Point(4, 33);
            this.ePanelOnlyCaption1.Name = "ePanelOnlyCaption1";
            this.ePanelOnlyCaption1.Size = new System.Drawing.Size(805, 124);
            this.ePanelOnlyCaption1.TabIndex = 1;
            // 
            // eLabel4
            // 
            this.eLabel4.AutoSize = true;
            this.eLabel4.BackColor = System.Drawing.Color.Transparent;
            this.eLabel4.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.eLabel4.ForeColor = System.Drawing.Color.Red;
            this.eLabel4.Location = new System.Drawing.Point(353, 64);
            this.eLabel4.Name = "eLabel4";
            this.eLabel4.Size = new System.Drawing.Size(16, 14);
            this.eLabel4.TabIndex = 80;
            this.eLabel4.Text = "*";
            // 
            // eLabel2
            // 
            this.eLabel2.AutoSize = true;
            this.eLabel2.BackColor = System.Drawing.Color.Transparent;
            this.eLabel2.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.eLabel2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.eLabel2.Location = new System.Drawing.Point(464, 63);
            this.eLabel2.Name = "eLabel2";
            this.eLabel2.Size = new System.Drawing.Size(49, 15);
            this.eLabel2.TabIndex = 79;
            this.eLabel2.Text = "Active  :";
            // 
            // eLabel12
            // 
            this.eLabel12.AutoSize = true;
            this.eLabel12.BackColor = System.Drawing.Color.Transparent;
            this.eLabel12.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.eLabel12.ForeColor = System.Drawing.Color.Red;
            this.eLabel12.Location = new System.Drawing.Point(353, 41);
            this.eLabel12.Name = "eLabel12";
            this.eLabel12.Size = new System.Drawing.Size(16, 14);
            this.eLabel12.TabIndex = 78;
            this.eLabel12.Text = "*";
            // 
            // CmbBranchName
            // 
            this.CmbBranchName.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.CmbBranchName.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbBranchName.BorderColor = System.Drawing.Color.Black;
            this.CmbBranchName.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.CmbBranchName.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CmbBranchName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.CmbBranchName.FormattingEnabled = true;
            this.CmbBranchName.Location = new System.Drawing.Point(122, 84);
            this.CmbBranchName.Name = "CmbBranchName";
            this.CmbBranchName.Size = new System.Drawing.Size(230, 21);
            this.CmbBranchName.TabIndex = 2;
            this.CmbBranchName.WatermarkText = null;
            this.CmbBranchName.Leave += new System.EventHandler(this.CmbBranchName_Leave);
            // 
            // eLabel5
            // 
            this.eLabel5.AutoSize = true;
            this.eLabel5.BackColor = System.Drawing.Color.Transparent;
            this.eLabel5.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.eLabel5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.eLabel5.Location = new System.Drawing.Point(32, 87);
            this.eLabel5.Name = "eLabel5";
            this.eLabel5.Size = new System.Drawing.Size(88, 15);
            this.eLabel5.TabIndex = 21;
            this.eLabel5.Text = "Branch Name  :";
            // 
            // txtsaleseqno
            // 
            this.txtsaleseqno.BackColor = System.Drawing.Color.White;
            this.txtsaleseqno.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtsaleseqno.CharacterCasing = ERPControls.eTextBox.enmCharacterCasing.Normal;
            this.txtsaleseqno.DataType = ERPControls.eTextBox.enmDataType.Integer;
            this.txtsaleseqno.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtsaleseqno.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.txtsaleseqno.handleKey = false;
            this.txtsaleseqno.IsRequired = false;
            this.txtsaleseqno.Location = new System.Drawing.Point(513, 38);
            this.txtsaleseqno.Name = "txtsaleseqno";
            this.txtsaleseqno.Size = new System.Drawing.Size(137, 21);
            this.txtsaleseqno.TabIndex = 3;
            this.txtsaleseqno.WatermarkText = "Sequence No";
            // 
            // eLabel3
            // 
            this.eLabel3.AutoSize = true;
            this.eLabel3.BackColor = System.Drawing.Color.Transparent;
            this.eLabel3.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.eLabel3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.eLabel3.Location = new System.Drawing.Point(427, 41);
            this.eLabel3.Name = "eLabel3";
            this.eLabel3.Size = new System.Drawing.Size(86, 15);
            this.eLabel3.TabIndex = 18;
            this.eLabel3.Text = "Sequence No  :";
            // 
            // CmbTermGroupName
            // 
            this.CmbTermGroupName.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.CmbTermGroupName.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbTermGroupName.BorderColor = System.Drawing.Color.Black;
            this.CmbTermGroupName.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.CmbTermGroupName.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CmbTermGroupName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.CmbTermGroupName.FormattingEnabled = true;
            this.CmbTermGroupName.Location = new System.Drawing.Point(122, 61);
            this.CmbTermGroupName.Name = "CmbTermGroupName";
            this.CmbTermGroupName.Size = new System.Drawing.Size(230, 21);
            this.CmbTermGroupName.TabIndex = 1;
            this.CmbTermGroupName.WatermarkText = null;
            // 
            // eLabel1
            // 
            this.eLabel1.AutoSize = true;
            this.eLabel1.BackColor = System.Drawing.Color.Transparent;
            this.eLabel1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.eLabel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.eLabel1.Location = new System.Drawing.Point(5, 64);
            this.eLabel1.Name = "eLabel1";
            this.eLabel1.Size = new System.Drawing.Size(115, 15);
            this.eLabel1.TabIndex = 15;
            this.eLabel1.Text = "Term Group Name  :";
            // 
            // chkActive
            // 
            this.chkActive.AutoSize = true;
            this.chkActive.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkActive.Checked = true;
            this.chkActive.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkActive.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.chkActive.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkActive.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkActive.ForeColor = System.Drawing.Color.Black;
            this.chkActive.Location = new System.Drawing.Point(513, 64);
            this.chkActive.Name = "chkActive";
            this.chkActive.Size = new System.Drawing.Size(12, 11);
            this.chkActive.TabIndex = 5;
            this.chkActive.UseVisualStyleBackColor = true;
            // 
            // txtTermName
            // 
            this.txtTermName.BackColor = System.Drawing.Color.White;
            this.txtTermName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTermName.CharacterCasing = ERPControls.eTextBox.enmCharacterCasing.Normal;
            this.txtTermName.DataType = ERPControls.eTextBox.enmDataType.Name;
            this.txtTermName.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTermName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.txtTermName.handleKey = false;
            this.txtTermName.IsRequired = false;
            this.txtTermName.Location = new System.Drawing.Point(122, 38);
            this.txtTermName.Name = "txtTermName";
            this.txtTermName.Size = new System.Drawing.Size(230, 21);
            this.txtTermName.TabIndex = 0;
            this.txtTermName.WatermarkText = "Term Name";
            // 
            // lblStatusName
            // 
            this.lblStatusName.AutoSize = true;
            this.lblStatusName.BackColor = System.Drawing.Color.Transparent;
            this.lblStatusName.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lblStatusName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblStatusName.Location = new System.Drawing.Point(41, 41);
            this.lblStatusName.Name = "lblStatusName";
            this.lblStatusName.Size = new System.Drawing.Size(79, 15);
            this.lblStatusName.TabIndex = 1;
            this.lblStatusName.Text = "Term Name  :";
            // 
            // dgvTermConditionMaster
            // 
            this.dgvTermConditionMaster.AllowUserToAddRows = false;
            this.dgvTermConditionMaster.AllowUserToDeleteRows = false;
            this.dgvTermConditionMaster.AllowUserToOrderColumns = true;
            this.dgvTermConditionMaster.AllowUserToResizeRows = false;
            this.dgvTermConditionMaster.BackgroundColor = System.Drawing.Color.White;
            this.dgvTermConditionMaster.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.LightGray;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 9F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvTermConditionMaster.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvTermConditionMaster.ColumnHeadersHeight = 30;
            this.dgvTermConditionMaster.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Tc_Id,
            this.Tc_Name,
            this.Tc_TcgId,
            this.TERM_GRP_NAME,
            this.Tc_BranchID,
            this.BM_NAME,
            this.Tc_SeqNo,
            this.U_NAME,
            this.Tc_CreatedDt,
            this.Tc_IsActive});
            this.dgvTermConditionMaster.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvTermConditionMaster.EnableHeadersVisualStyles = false;
            this.dgvTermConditionMaster.GridColor = System.Drawing.Color.Black;
            this.dgvTermConditionMaster.Location = new System.Drawing.Point(4, 202);
            this.dgvTermConditionMaster.MultiSelect = false;
            this.dgvTermConditionMaster.Name = "dgvTermConditionMaster";
            this.dgvTermConditionMaster.ReadOnly = true;
            this.dgvTermConditionMaster.RowHeadersVisible = false;
            this.dgvTermConditionMaster.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.dgvTermConditionMaster.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvTermConditionMaster.Size = new System.Drawing.Size(805, 328);
            this.dgvTermConditionMaster.StandardTab = true;
            this.dgvTermConditionMaster.TabIndex = 2;
            this.dgvTermConditionMaster.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvTermConditionMaster_CellDoubleClick);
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
            this.eNormalPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.eNormalPanel1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.eNormalPanel1.Location = new System.Drawing.Point(4, 157);
            this.eNormalPanel1.Name = "eNormalPanel1";
            this.eNormalPanel1.Size = new System.Drawing.Size(805, 45);
            this.eNormalPanel1.TabIndex = 3;
            // 
            // txtId
            // 
            this.txtId.BackColor = System.Drawing.Color.White;
            this.txtId.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtId.CharacterCasing = ERPControls.eTextBox.enmCharacterCasing.Normal;
            this.txtId.DataType = ERPControls.eTextBox.enmDataType.Name;
            this.txtId.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtId.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.txtId.handleKey = false;
            this.txtId.IsRequired = false;
            this.txtId.Location = new System.Drawing.Point(598, 9);
            this.txtId.Name = "txtId";
            this.txtId.Size = new System.Drawing.Size(21, 21);
            this.txtId.TabIndex = 4;
            this.txtId.Visible = false;
            this.txtId.WatermarkText = null;
            // 
            // btnUpdate
            // 
            this.btnUpdate.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnUpdate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUpdate.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnUpdate.Image = ((System.Drawing.Image)(resources.GetObject("btnUpdate.Image")));
            this.btnUpdate.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnUpdate.Location = new System.Drawing.Point(322, 8);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(75, 27);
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
            this.btnClear.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClear.Image = ((System.Drawing.Image)(resources.GetObject("btnClear.Image")));
            this.btnClear.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClear.Location = new System.Drawing.Point(490, 8);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(75, 27);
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
            this.btnSave.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.Location = new System.Drawing.Point(238, 8);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 27);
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
            this.btnDelete.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDelete.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete.Image")));
            this.btnDelete.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDelete.Location = new System.Drawing.Point(406, 8);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(75, 27);
            this.btnDelete.TabIndex = 2;
            this.btnDelete.Text = "&Delete";
            this.btnDelete.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // Tc_Id
            // 
            this.Tc_Id.DataPropertyName = "Tc_Id";
            this.Tc_Id.HeaderText = "Id";
            this.Tc_Id.Name = "Tc_Id";
            this.Tc_Id.ReadOnly = true;
            this.Tc_Id.Visible = false;
            this.Tc_Id.Width = 50;
            // 
            // Tc_Name
            // 
            this.Tc_Name.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Tc_Name.DataPropertyName = "Tc_Name";
            this.Tc_Name.HeaderText = "Term Name";
            this.Tc_Name.MinimumWidth = 150;
            this.Tc_Name.Name = "Tc_Name";
            this.Tc_Name.ReadOnly = true;
            // 
            // Tc_TcgId
            // 
            this.Tc_TcgId.DataPropertyName = "Tc_TcgId";
            this.Tc_TcgId.HeaderText = "TERM_GRP_ID";
            this.Tc_TcgId.Name = "Tc_TcgId";
            this.Tc_TcgId.ReadOnly = true;
            this.Tc_TcgId.Visible = false;
            // 
            // TERM_GRP_NAME
            // 
            this.TERM_GRP_NAME.DataPropertyName = "TERM_GRP_NAME";
            this.TERM_GRP_NAME.HeaderText = "Team Group";
            this.TERM_GRP_NAME.MinimumWidth = 80;
            this.TERM_GRP_NAME.Name = "TERM_GRP_NAME";
            this.TERM_GRP_NAME.ReadOnly = true;
            // 
            // Tc_BranchID
            // 
            this.Tc_BranchID.DataPropertyName = "Tc_BranchID";
            this.Tc_BranchID.HeaderText = "TERM_BM_ID";
            this.Tc_BranchID.Name = "Tc_BranchID";
            this.Tc_BranchID.ReadOnly = true;
            this.Tc_BranchID.Visible = false;
            // 
            // BM_NAME
            // 
            this.BM_NAME.DataPropertyName = "BM_NAME";
            this.BM_NAME.HeaderText = "Branch Name";
            this.BM_NAME.Name = "BM_NAME";
            this.BM_NAME.ReadOnly = true;
            this.BM_NAME.Width = 150;
            // 
            // Tc_SeqNo
            // 
            this.Tc_SeqNo.DataPropertyName = "Tc_SeqNo";
            this.Tc_SeqNo.HeaderText = "Sequence No";
            this.Tc_SeqNo.Name = "Tc_SeqNo";
            this.Tc_SeqNo.ReadOnly = true;
            // 
            // U_NAME
            // 
            this.U_NAME.DataPropertyName = "U_NAME";
            this.U_NAME.HeaderText = "Created By";
            this.U_NAME.Name = "U_NAME";
            this.U_NAME.ReadOnly = true;
            // 
            // Tc_CreatedDt
            // 
            this.Tc_CreatedDt.DataPropertyName = "Tc_CreatedDt";
            this.Tc_CreatedDt.HeaderText = "Created On";
            this.Tc_CreatedDt.Name = "Tc_CreatedDt";
            this.Tc_CreatedDt.ReadOnly = true;
            // 
            // Tc_IsActive
            // 
            this.Tc_IsActive.DataPropertyName = "Tc_IsActive";
            this.Tc_IsActive.HeaderText = "Is Active";
            this.Tc_IsActive.Name = "Tc_IsActive";
            this.Tc_IsActive.ReadOnly = true;
            // 
            // frmTermConditionMaster
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(813, 535);
            this.Controls.Add(this.dgvTermConditionMaster);
            this.Controls.Add(this.eNormalPanel1);
            this.Controls.Add(this.ePanelOnlyCaption1);
            this.Name = "frmTermConditionMaster";
            this.Padding = new System.Windows.Forms.Padding(4, 33, 4, 5);
            this.Text = "Term Condition Master";
            this.Load += new System.EventHandler(this.frmTermConditionMaster_Load);
            this.Controls.SetChildIndex(this.ePanelOnlyCaption1, 0);
            this.Controls.SetChildIndex(this.eNormalPanel1, 0);
            this.Controls.SetChildIndex(this.dgvTermConditionMaster, 0);
            this.ePanelOnlyCaption1.ResumeLayout(false);
            this.ePanelOnlyCaption1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTermConditionMaster)).EndInit();
            this.eNormalPanel1.ResumeLayout(false);
            this.eNormalPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private ERPControls.ePanelOnlyCaption ePanelOnlyCaption1;
        private ERPControls.eTextBox txtsaleseqno;
        private ERPControls.eLabel eLabel3;
        private ERPControls.eComboBox CmbTermGroupName;
        private ERPControls.eLabel eLabel1;
        private ERPControls.eCheckBox chkActive;
        private ERPControls.eTextBox txtTermName;
        private ERPControls.eLabel lblStatusName;
        private ERPControls.eDataGridView dgvTermConditionMaster;
        private ERPControls.eNormalPanel eNormalPanel1;
        private ERPControls.eTextBox txtId;
        private ERPControls.btnUpdate btnUpdate;
        private ERPControls.btnClear btnClear;
        private ERPControls.btnSave btnSave;
        private ERPControls.btnDelete btnDelete;
        private ERPControls.eComboBox CmbBranchName;
        private ERPControls.eLabel eLabel5;
        private ERPControls.eLabel eLabel12;
        private ERPControls.eLabel eLabel2;
        private ERPControls.eLabel eLabel4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Tc_Id;
        private System.Windows.Forms.DataGridViewTextBoxColumn Tc_Name;
        private System.Windows.Forms.DataGridViewTextBoxColumn Tc_TcgId;
        private System.Windows.Forms.DataGridViewTextBoxColumn TERM_GRP_NAME;
        private System.Windows.Forms.DataGridViewTextBoxColumn Tc_BranchID;
        private System.Windows.Forms.DataGridViewTextBoxColumn BM_NAME;
        private System.Windows.Forms.DataGridViewTextBoxColumn Tc_SeqNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn U_NAME;
        private System.Windows.Forms.DataGridViewTextBoxColumn Tc_CreatedDt;
        private System.Windows.Forms.DataGridViewTextBoxColumn Tc_IsActive;
    }
}
