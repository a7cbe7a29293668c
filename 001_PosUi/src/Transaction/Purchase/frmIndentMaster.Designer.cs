namespace Pos.Ui.Transaction.Purchase
{
    partial class frmIndentMaster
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmIndentMaster));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            this.ePanelOnlyCaption1 = new ERPControls.ePanelOnlyCaption();
            this.eLabel11 = new ERPControls.eLabel();
            this.txtRemark = new ERPControls.eTextBox();
            this.dtpRef = new ERPControls.eDateTimePicker();
            this.eLabel10 = new ERPControls.eLabel();
            this.dtpIndent = new ERPControls.eDateTimePicker();
            this.eLabel2 = new ERPControls.eLabel();
            this.txtReferenceNo = new ERPControls.eTextBox();
            this.eLabel1 = new ERPControls.eLabel();
            this.txtIndentNo = new ERPControls.eTextBox();
            this.txtCurrencyType = new ERPControls.eLabel();
            this.eNormalPanel1 = new ERPControls.eNormalPanel();
            this.btnClear = new ERPControls.btnClear();
            this.txtId = new ERPControls.eTextBox();
            this.btnBack = new ERPControls.btnBack();
            this.btnSave = new ERPControls.btnSave();
            this.CmbAuthorityBy = new ERPControls.eComboBox();
            this.eLabel8 = new ERPControls.eLabel();
            this.cmbApprovedBy = new ERPControls.eComboBox();
            this.eLabel9 = new ERPControls.eLabel();
            this.dtpApprove = new ERPControls.eDateTimePicker();
            this.eLabel7 = new ERPControls.eLabel();
            this.dtpAuthority = new ERPControls.eDateTimePicker();
            this.eLabel12 = new ERPControls.eLabel();
            this.ePanelOnlyCaption2 = new ERPControls.ePanelOnlyCaption();
            this.dgvIntentItemDetails = new ERPControls.eTransactionDataGridView();
            this.INDD_SR_NO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.INDD_IND_KEY = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.INDD_KEY = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.INDD_ACCEPTED_QTY = new ERPControls.eDataGridViewTextBoxColumn();
            this.INDS_DATE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.INDD_ITM_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmbcode = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.cmbDesc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.INDD_PACKSIZE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UOM_Name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.INDD_UOM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.INDD_CUR_STK = new ERPControls.eDataGridViewTextBoxColumn();
            this.INDD_RATE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.INDD_QTY = new ERPControls.eDataGridViewTextBoxColumn();
            this.INDD_MAXLEVEL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.INDD_MINLEVEL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.INDD_LEAD_TIME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ITM_LEAD_TIME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IND_OLD_QTY = new ERPControls.eDataGridViewTextBoxColumn();
            this.ePanelOnlyCaption3 = new ERPControls.ePanelOnlyCaption();
            this.eTab1 = new ERPControls.eTab();
            this.Indentdetails = new System.Windows.Forms.TabPage();
            this.Attachment = new System.Windows.Forms.TabPage();
            this.usrAttachmentControl1 = new ERPControls.usrAttachmentControl();
            this.ePanelOnlyCaption1.SuspendLayout();
            this.eNormalPanel1.SuspendLayout();
            this.ePanelOnlyCaption2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvIntentItemDetails)).BeginInit();
            this.ePanelOnlyCaption3.SuspendLayout();
            this.eTab1.SuspendLayout();
            this.Indentdetails.SuspendLayout();
            this.Attachment.SuspendLayout();
            this.SuspendLayout();
            // 
            // ePanelOnlyCaption1
            // 
            this.ePanelOnlyCaption1.BackColor = System.Drawing.Color.White;
            this.ePanelOnlyCaption1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ePanelOnlyCaption1.Caption = "Purchase Request Header";
            this.ePanelOnlyCaption1.Controls.Add(this.eLabel11);
            this.ePanelOnlyCaption1.Controls.Add(this.txtRemark);
            this.ePanelOnlyCaption1.Controls.Add(this.dtpRef);
            this.ePanelOnlyCaption1.Controls.Add(this.eLabel10);
            this.ePanelOnlyCaption1.Controls.Add(this.dtpIndent);
            this.ePanelOnlyCaption1.Controls.Add(this.eLabel2);
            this.ePanelOnlyCaption1.Controls.Add(this.txtReferenceNo);
            this.ePanelOnlyCaption1.Controls.Add(this.eLabel1);
            this.ePanelOnlyCaption1.Controls.Add(this.txtIndentNo);
            this.ePanelOnlyCaption1.Controls.Add(this.txtCurrencyType);
            this.ePanelOnlyCaption1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ePanelOnlyCaption1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ePanelOnlyCaption1.HelpText = null;
            this.ePanelOnlyCaption1.Location = new System.Drawing.Point(3, 3);
            this.ePanelOnlyCaption1.Name = "ePanelOnlyCaption1";
            this.ePanelOnlyCaption1.Size = new System.Drawing.Size(1016, 147);
            this.ePanelOnlyCaption1.TabIndex = 0;
            // 
            // eLabel11
            // 
            this.eLabel11.AutoSize = true;
            this.eLabel11.BackColor = System.Drawing.Color.Transparent;
            this.eLabel11.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.eLabel11.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.eLabel11.Location = new System.Drawing.Point(67, 86);
            this.eLabel11.Name = "eLabel11";
            this.eLabel11.Size = new System.Drawing.Size(53, 15);
            this.eLabel11.TabIndex = 175;
            this.eLabel11.Text = "Remark :";
            // 
            // txtRemark
            // 
            this.txtRemark.BackColor = System.Drawing.Color.White;
            this.txtRemark.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRemark.CharacterCasing = ERPControls.eTextBox.enmCharacterCasing.Normal;
            this.txtRemark.DataType = ERPControls.eTextBox.enmDataType.Normal;
            this.txtRemark.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRemark.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.txtRemark.handleKey = false;
            this.txtRemark.IsRequired = false;
            this.txtRemark.Location = new System.Drawing.Point(120, 84);
            this.txtRemark.Multiline = true;
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.RoundOff = false;
            this.txtRemark.Size = new System.Drawing.Size(410, 47);
            this.txtRemark.TabIndex = 4;
            this.txtRemark.WatermarkText = "";
            // 
            // dtpRef
            // 
            this.dtpRef.CalendarForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.dtpRef.CalendarTitleForeColor = System.Drawing.Color.Aquamarine;
            this.dtpRef.Checked = false;
            this.dtpRef.CustomFormat = "dd/MM/yyyy ";
            this.dtpRef.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.dtpRef.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpRef.Location = new System.Drawing.Point(348, 59);
            this.dtpRef.Name = "dtpRef";
            this.dtpRef.ShowCheckBox = true;
            this.dtpRef.Size = new System.Drawing.Size(158, 23);
            this.dtpRef.TabIndex = 3;
            // 
            // eLabel10
            // 
            this.eLabel10.AutoSize = true;
            this.eLabel10.BackColor = System.Drawing.Color.Transparent;
            this.eLabel10.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.eLabel10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.eLabel10.Location = new System.Drawing.Point(286, 63);
            this.eLabel10.Name = "eLabel10";
            this.eLabel10.Size = new System.Drawing.Size(60, 15);
            this.eLabel10.TabIndex = 173;
            this.eLabel10.Text = "Ref. Date :";
            // 
            // dtpIndent
            // 
            this.dtpIndent.CalendarForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.dtpIndent.CustomFormat = "dd/MM/yyyy";
            this.dtpIndent.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.dtpIndent.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpIndent.Location = new System.Drawing.Point(121, 59);
            this.dtpIndent.Name = "dtpIndent";
            this.dtpIndent.Size = new System.Drawing.Size(158, 23);
            this.dtpIndent.TabIndex = 1;
            this.dtpIndent.TabStop = false;
            // 
            // eLabel2
            // 
            this.eLabel2.AutoSize = true;
            this.eLabel2.BackColor = System.Drawing.Color.Transparent;
            this.eLabel2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.eLabel2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.eLabel2.Location = new System.Drawing.Point(294, 38);
            this.eLabel2.Name = "eLabel2";
            this.eLabel2.Size = new System.Drawing.Size(52, 15);
            this.eLabel2.TabIndex = 13;
            this.eLabel2.Text = "Ref. No :";
            // 
            // txtReferenceNo
            // 
            this.txtReferenceNo.BackColor = System.Drawing.Color.White;
            this.txtReferenceNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtReferenceNo.CharacterCasing = ERPControls.eTextBox.enmCharacterCasing.Normal;
            this.txtReferenceNo.DataType = ERPControls.eTextBox.enmDataType.Normal;
            this.txtReferenceNo.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtReferenceNo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.txtReferenceNo.handleKey = false;
            this.txtReferenceNo.IsRequired = false;
            this.txtReferenceNo.Location = new System.Drawing.Point(348, 34);
            this.txtReferenceNo.Name = "txtReferenceNo";
            this.txtReferenceNo.RoundOff = false;
            this.txtReferenceNo.Size = new System.Drawing.Size(158, 23);
            this.txtReferenceNo.TabIndex = 2;
            this.txtReferenceNo.WatermarkText = "Reference Number";
            // 
            // eLabel1
            // 
            this.eLabel1.AutoSize = true;
            this.eLabel1.BackColor = System.Drawing.Color.Transparent;
            this.eLabel1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.eLabel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.eLabel1.Location = new System.Drawing.Point(6, 63);
            this.eLabel1.Name = "eLabel1";
            this.eLabel1.Size = new System.Drawing.Size(114, 15);
            this.eLabel1.TabIndex = 3;
            this.eLabel1.Text = "Purchase Req. Date :";
            // 
            // txtIndentNo
            // 
            this.txtIndentNo.BackColor = System.Drawing.Color.White;
            this.txtIndentNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtIndentNo.CharacterCasing = ERPControls.eTextBox.enmCharacterCasing.Normal;
            this.txtIndentNo.DataType = ERPControls.eTextBox.enmDataType.Normal;
            this.txtIndentNo.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtIndentNo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.txtIndentNo.handleKey = false;
            this.txtIndentNo.IsRequired = false;
            this.txtIndentNo.Location = new System.Drawing.Point(121, 34);
            this.txtIndentNo.Name = "txtIndentNo";
            this.txtIndentNo.ReadOnly = true;
            this.txtIndentNo.RoundOff = false;
            this.txtIndentNo.Size = new System.Drawing.Size(158, 23);
            this.txtIndentNo.TabIndex = 0;
            this.txtIndentNo.TabStop = false;
            this.txtIndentNo.WatermarkText = "Indent No";
            // 
            // txtCurrencyType
            // 
            this.txtCurrencyType.AutoSize = true;
            this.txtCurrencyType.BackColor = System.Drawing.Color.Transparent;
            this.txtCurrencyType.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCurrencyType.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.txtCurrencyType.Location = new System.Drawing.Point(14, 38);
            this.txtCurrencyType.Name = "txtCurrencyType";
            this.txtCurrencyType.Size = new System.Drawing.Size(106, 15);
            this.txtCurrencyType.TabIndex = 1;
            this.txtCurrencyType.Text = "Purchase Req. No :";
            // 
            // eNormalPanel1
            // 
            this.eNormalPanel1.BackColor = System.Drawing.Color.White;
            this.eNormalPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.eNormalPanel1.Controls.Add(this.btnClear);
            this.eNormalPanel1.Controls.Add(this.txtId);
            this.eNormalPanel1.Controls.Add(this.btnBack);
            this.eNormalPanel1.Controls.Add(this.btnSave);
            this.eNormalPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.eNormalPanel1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.eNormalPanel1.Location = new System.Drawing.Point(3, 618);
            this.eNormalPanel1.Name = "eNormalPanel1";
            this.eNormalPanel1.Size = new System.Drawing.Size(1030, 44);
            this.eNormalPanel1.TabIndex = 2;
            this.eNormalPanel1.Paint += new System.Windows.Forms.PaintEventHandler(this.eNormalPanel1_Paint);
            // 
            // btnClear
            // 
            this.btnClear.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnClear.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnClear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClear.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClear.Image = ((System.Drawing.Image)(resources.GetObject("btnClear.Image")));
            this.btnClear.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClear.Location = new System.Drawing.Point(468, 8);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(92, 26);
            this.btnClear.TabIndex = 1;
            this.btnClear.Text = "&Clear";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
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
            this.txtId.Location = new System.Drawing.Point(15, 11);
            this.txtId.Name = "txtId";
            this.txtId.RoundOff = false;
            this.txtId.Size = new System.Drawing.Size(21, 23);
            this.txtId.TabIndex = 3;
            this.txtId.Visible = false;
            this.txtId.WatermarkText = null;
            // 
            // btnBack
            // 
            this.btnBack.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnBack.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnBack.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBack.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBack.Image = ((System.Drawing.Image)(resources.GetObject("btnBack.Image")));
            this.btnBack.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBack.Location = new System.Drawing.Point(569, 8);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new System.Drawing.Size(92, 26);
            this.btnBack.TabIndex = 2;
            this.btnBack.Text = "&Back";
            this.btnBack.UseVisualStyleBackColor = true;
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnSave.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSave.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.Location = new System.Drawing.Point(367, 8);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(92, 26);
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "&Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // CmbAuthorityBy
            // 
            this.CmbAuthorityBy.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.CmbAuthorityBy.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbAuthorityBy.BorderColor = System.Drawing.Color.Black;
            this.CmbAuthorityBy.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.CmbAuthorityBy.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.CmbAuthorityBy.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.CmbAuthorityBy.FormattingEnabled = true;
            this.CmbAuthorityBy.Location = new System.Drawing.Point(560, 30);
            this.CmbAuthorityBy.Name = "CmbAuthorityBy";
            this.CmbAuthorityBy.Size = new System.Drawing.Size(141, 23);
            this.CmbAuthorityBy.TabIndex = 2;
            this.CmbAuthorityBy.WatermarkText = "";
            // 
            // eLabel8
            // 
            this.eLabel8.AutoSize = true;
            this.eLabel8.BackColor = System.Drawing.Color.Transparent;
            this.eLabel8.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.eLabel8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.eLabel8.Location = new System.Drawing.Point(468, 34);
            this.eLabel8.Name = "eLabel8";
            this.eLabel8.Size = new System.Drawing.Size(90, 15);
            this.eLabel8.TabIndex = 167;
            this.eLabel8.Text = "Authorised. By :";
            // 
            // cmbApprovedBy
            // 
            this.cmbApprovedBy.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbApprovedBy.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbApprovedBy.BorderColor = System.Drawing.Color.Black;
            this.cmbApprovedBy.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.cmbApprovedBy.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.cmbApprovedBy.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.cmbApprovedBy.FormattingEnabled = true;
            this.cmbApprovedBy.Location = new System.Drawing.Point(88, 30);
            this.cmbApprovedBy.Name = "cmbApprovedBy";
            this.cmbApprovedBy.Size = new System.Drawing.Size(141, 23);
            this.cmbApprovedBy.TabIndex = 0;
            this.cmbApprovedBy.WatermarkText = "";
            // 
            // eLabel9
            // 
            this.eLabel9.AutoSize = true;
            this.eLabel9.BackColor = System.Drawing.Color.Transparent;
            this.eLabel9.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.eLabel9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.eLabel9.Location = new System.Drawing.Point(5, 34);
            this.eLabel9.Name = "eLabel9";
            this.eLabel9.Size = new System.Drawing.Size(81, 15);
            this.eLabel9.TabIndex = 165;
            this.eLabel9.Text = "Approved By :";
            // 
            // dtpApprove
            // 
            this.dtpApprove.CalendarForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.dtpApprove.Checked = false;
            this.dtpApprove.CustomFormat = "dd/MM/yyyy ";
            this.dtpApprove.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.dtpApprove.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpApprove.Location = new System.Drawing.Point(266, 30);
            this.dtpApprove.Name = "dtpApprove";
            this.dtpApprove.ShowCheckBox = true;
            this.dtpApprove.Size = new System.Drawing.Size(109, 23);
            this.dtpApprove.TabIndex = 1;
            // 
            // eLabel7
            // 
            this.eLabel7.AutoSize = true;
            this.eLabel7.BackColor = System.Drawing.Color.Transparent;
            this.eLabel7.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.eLabel7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.eLabel7.Location = new System.Drawing.Point(241, 34);
            this.eLabel7.Name = "eLabel7";
            this.eLabel7.Size = new System.Drawing.Size(23, 15);
            this.eLabel7.TabIndex = 175;
            this.eLabel7.Text = "On";
            // 
            // dtpAuthority
            // 
            this.dtpAuthority.CalendarForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.dtpAuthority.Checked = false;
            this.dtpAuthority.CustomFormat = "dd/MM/yyyy ";
            this.dtpAuthority.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.dtpAuthority.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpAuthority.Location = new System.Drawing.Point(745, 30);
            this.dtpAuthority.Name = "dtpAuthority";
            this.dtpAuthority.ShowCheckBox = true;
            this.dtpAuthority.Size = new System.Drawing.Size(109, 23);
            this.dtpAuthority.TabIndex = 3;
            // 
            // eLabel12
            // 
            this.eLabel12.AutoSize = true;
            this.eLabel12.BackColor = System.Drawing.Color.Transparent;
            this.eLabel12.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.eLabel12.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.eLabel12.Location = new System.Drawing.Point(716, 34);
            this.eLabel12.Name = "eLabel12";
            this.eLabel12.Size = new System.Drawing.Size(23, 15);
            this.eLabel12.TabIndex = 179;
            this.eLabel12.Text = "On";
            // 
            // ePanelOnlyCaption2
            // 
            this.ePanelOnlyCaption2.BackColor = System.Drawing.Color.White;
            this.ePanelOnlyCaption2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ePanelOnlyCaption2.Caption = "Purchase Request Detail";
            this.ePanelOnlyCaption2.Controls.Add(this.dgvIntentItemDetails);
            this.ePanelOnlyCaption2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ePanelOnlyCaption2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ePanelOnlyCaption2.HelpText = "Press F3 For Drug Help";
            this.ePanelOnlyCaption2.Location = new System.Drawing.Point(3, 150);
            this.ePanelOnlyCaption2.Name = "ePanelOnlyCaption2";
            this.ePanelOnlyCaption2.Size = new System.Drawing.Size(1016, 342);
            this.ePanelOnlyCaption2.TabIndex = 1;
            // 
            // dgvIntentItemDetails
            // 
            this.dgvIntentItemDetails.AllowDrop = true;
            this.dgvIntentItemDetails.AllowUserToDeleteRows = false;
            this.dgvIntentItemDetails.BackgroundColor = System.Drawing.Color.White;
            this.dgvIntentItemDetails.CausesValidation = false;
            this.dgvIntentItemDetails.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvIntentItemDetails.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvIntentItemDetails.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvIntentItemDetails.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.INDD_SR_NO,
            this.INDD_IND_KEY,
            this.INDD_KEY,
            this.INDD_ACCEPTED_QTY,
            this.INDS_DATE,
            this.INDD_ITM_ID,
            this.cmbcode,
            this.cmbDesc,
            this.INDD_PACKSIZE,
            this.UOM_Name,
            this.INDD_UOM,
            this.INDD_CUR_STK,
            this.INDD_RATE,
            this.INDD_QTY,
            this.INDD_MAXLEVEL,
            this.INDD_MINLEVEL,
            this.INDD_LEAD_TIME,
            this.ITM_LEAD_TIME,
            this.IND_OLD_QTY});
            this.dgvIntentItemDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvIntentItemDetails.EnableHeadersVisualStyles = false;
            this.dgvIntentItemDetails.GridColor = System.Drawing.Color.Black;
            this.dgvIntentItemDetails.IS_Deleted = false;
            this.dgvIntentItemDetails.Location = new System.Drawing.Point(0, 20);
            this.dgvIntentItemDetails.Name = "dgvIntentItemDetails";
            this.dgvIntentItemDetails.RowHeadersVisible = false;
            this.dgvIntentItemDetails.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvIntentItemDetails.ShowCellErrors = false;
            this.dgvIntentItemDetails.Size = new System.Drawing.Size(1014, 320);
            this.dgvIntentItemDetails.TabIndex = 0;
            this.dgvIntentItemDetails.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvIntentItemDetails_CellEndEdit);
            this.dgvIntentItemDetails.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvIntentItemDetails_CellFormatting);
            this.dgvIntentItemDetails.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dgvIntentItemDetails_CellValidating);
            this.dgvIntentItemDetails.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgvIntentItemDetails_DataError);
            this.dgvIntentItemDetails.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgvIntentItemDetails_EditingControlShowing);
            this.dgvIntentItemDetails.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.dgvIntentItemDetails_RowsAdded);
            this.dgvIntentItemDetails.RowsRemoved += new System.Windows.Forms.DataGridViewRowsRemovedEventHandler(this.dgvIntentItemDetails_RowsRemoved);
            this.dgvIntentItemDetails.RowValidating += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dgvIntentItemDetails_RowValidating);
            this.dgvIntentItemDetails.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvIntentItemDetails_KeyDown);
            // 
            // INDD_SR_NO
            // 
            this.INDD_SR_NO.DataPropertyName = "INDD_SR_NO";
            this.INDD_SR_NO.HeaderText = "Sr. No.";
            this.INDD_SR_NO.Name = "INDD_SR_NO";
            this.INDD_SR_NO.ReadOnly = true;
            // 
            // INDD_IND_KEY
            // 
            this.INDD_IND_KEY.DataPropertyName = "INDD_IND_KEY";
            this.INDD_IND_KEY.HeaderText = "INDD_IND_KEY";
            this.INDD_IND_KEY.Name = "INDD_IND_KEY";
            this.INDD_IND_KEY.Visible = false;
            // 
            // INDD_KEY
            // 
            this.INDD_KEY.DataPropertyName = "INDD_KEY";
            this.INDD_KEY.HeaderText = "INDD_KEY";
            this.INDD_KEY.Name = "INDD_KEY";
            this.INDD_KEY.Visible = false;
            // 
            // INDD_ACCEPTED_QTY
            // 
            this.INDD_ACCEPTED_QTY.ColumnFor = ERPControls.ColumnFor.Quantity;
            this.INDD_ACCEPTED_QTY.DataPropertyName = "INDD_ACCEPTED_QTY";
            this.INDD_ACCEPTED_QTY.DataType = ERPControls.ColumnDataType.Decimal;
            dataGridViewCellStyle2.Format = "N2";
            dataGridViewCellStyle2.NullValue = "0.00";
            this.INDD_ACCEPTED_QTY.DefaultCellStyle = dataGridViewCellStyle2;
            this.INDD_ACCEPTED_QTY.HeaderText = "Accepted Qty";
            this.INDD_ACCEPTED_QTY.IsFormatApply = ERPControls.IsFormatApply.Yes;
            this.INDD_ACCEPTED_QTY.Name = "INDD_ACCEPTED_QTY";
            this.INDD_ACCEPTED_QTY.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.INDD_ACCEPTED_QTY.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.INDD_ACCEPTED_QTY.Visible = false;
            // 
            // INDS_DATE
            // 
            this.INDS_DATE.DataPropertyName = "INDS_DATE";
            this.INDS_DATE.HeaderText = "INDS_DATE";
            this.INDS_DATE.Name = "INDS_DATE";
            this.INDS_DATE.Visible = false;
            // 
            // INDD_ITM_ID
            // 
            this.INDD_ITM_ID.DataPropertyName = "INDD_ITM_ID";
            this.INDD_ITM_ID.HeaderText = "ItemId";
            this.INDD_ITM_ID.Name = "INDD_ITM_ID";
            this.INDD_ITM_ID.ReadOnly = true;
            this.INDD_ITM_ID.Visible = false;
            // 
            // cmbcode
            // 
            this.cmbcode.DataPropertyName = "INDD_ITM_CODE";
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbcode.DefaultCellStyle = dataGridViewCellStyle3;
            this.cmbcode.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.ComboBox;
            this.cmbcode.HeaderText = "Drug Code";
            this.cmbcode.Name = "cmbcode";
            this.cmbcode.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cmbcode.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.cmbcode.Width = 150;
            // 
            // cmbDesc
            // 
            this.cmbDesc.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.cmbDesc.DataPropertyName = "INDD_ITM_NAME";
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.White;
            this.cmbDesc.DefaultCellStyle = dataGridViewCellStyle4;
            this.cmbDesc.HeaderText = "Drug Name";
            this.cmbDesc.MinimumWidth = 150;
            this.cmbDesc.Name = "cmbDesc";
            this.cmbDesc.ReadOnly = true;
            this.cmbDesc.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // INDD_PACKSIZE
            // 
            this.INDD_PACKSIZE.DataPropertyName = "INDD_PACKSIZE";
            this.INDD_PACKSIZE.HeaderText = "Pack Size";
            this.INDD_PACKSIZE.Name = "INDD_PACKSIZE";
            this.INDD_PACKSIZE.ReadOnly = true;
            // 
            // UOM_Name
            // 
            this.UOM_Name.DataPropertyName = "UOM_Name";
            this.UOM_Name.HeaderText = "UOM";
            this.UOM_Name.Name = "UOM_Name";
            this.UOM_Name.ReadOnly = true;
            // 
            // INDD_UOM
            // 
            this.INDD_UOM.DataPropertyName = "Indd_Uom";
            this.INDD_UOM.HeaderText = "UOM ID";
            this.INDD_UOM.Name = "INDD_UOM";
            this.INDD_UOM.ReadOnly = true;
            this.INDD_UOM.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.INDD_UOM.Visible = false;
            // 
            // INDD_CUR_STK
            // 
            this.INDD_CUR_STK.ColumnFor = ERPControls.ColumnFor.Quantity;
            this.INDD_CUR_STK.DataPropertyName = "INDD_CUR_STK";
            this.INDD_CUR_STK.DataType = ERPControls.ColumnDataType.Decimal;
            dataGridViewCellStyle5.Format = "N2";
            dataGridViewCellStyle5.NullValue = "0.00";
            this.INDD_CUR_STK.DefaultCellStyle = dataGridViewCellStyle5;
            this.INDD_CUR_STK.HeaderText = "Stock";
            this.INDD_CUR_STK.IsFormatApply = ERPControls.IsFormatApply.Yes;
            this.INDD_CUR_STK.Name = "INDD_CUR_STK";
            this.INDD_CUR_STK.ReadOnly = true;
            this.INDD_CUR_STK.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.INDD_CUR_STK.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // INDD_RATE
            // 
            this.INDD_RATE.DataPropertyName = "INDD_RATE";
            this.INDD_RATE.HeaderText = "Rate";
            this.INDD_RATE.Name = "INDD_RATE";
            this.INDD_RATE.ReadOnly = true;
            // 
            // INDD_QTY
            // 
            this.INDD_QTY.ColumnFor = ERPControls.ColumnFor.Quantity;
            this.INDD_QTY.DataPropertyName = "INDD_QTY";
            this.INDD_QTY.DataType = ERPControls.ColumnDataType.Decimal;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.Format = "N2";
            dataGridViewCellStyle6.NullValue = "0.00";
            this.INDD_QTY.DefaultCellStyle = dataGridViewCellStyle6;
            this.INDD_QTY.HeaderText = "Indent Qty";
            this.INDD_QTY.IsFormatApply = ERPControls.IsFormatApply.Yes;
            this.INDD_QTY.Name = "INDD_QTY";
            this.INDD_QTY.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.INDD_QTY.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // INDD_MAXLEVEL
            // 
            this.INDD_MAXLEVEL.DataPropertyName = "INDD_MAXLEVEL";
            this.INDD_MAXLEVEL.HeaderText = "Max Level";
            this.INDD_MAXLEVEL.Name = "INDD_MAXLEVEL";
            this.INDD_MAXLEVEL.ReadOnly = true;
            // 
            // INDD_MINLEVEL
            // 
            this.INDD_MINLEVEL.DataPropertyName = "INDD_MINLEVEL";
            this.INDD_MINLEVEL.HeaderText = "Min Level";
            this.INDD_MINLEVEL.Name = "INDD_MINLEVEL";
            this.INDD_MINLEVEL.ReadOnly = true;
            // 
            // INDD_LEAD_TIME
            // 
            this.INDD_LEAD_TIME.DataPropertyName = "INDD_LEAD_TIME";
            this.INDD_LEAD_TIME.HeaderText = "Lead Time";
            this.INDD_LEAD_TIME.Name = "INDD_LEAD_TIME";
            this.INDD_LEAD_TIME.ReadOnly = true;
            this.INDD_LEAD_TIME.Width = 80;
            // 
            // ITM_LEAD_TIME
            // 
            this.ITM_LEAD_TIME.DataPropertyName = "ITM_LEAD_TIME";
            this.ITM_LEAD_TIME.HeaderText = "Lead Time";
            this.ITM_LEAD_TIME.Name = "ITM_LEAD_TIME";
            this.ITM_LEAD_TIME.ReadOnly = true;
            this.ITM_LEAD_TIME.Visible = false;
            // 
            // IND_OLD_QTY
            // 
            this.IND_OLD_QTY.ColumnFor = ERPControls.ColumnFor.Quantity;
            this.IND_OLD_QTY.DataType = ERPControls.ColumnDataType.Decimal;
            dataGridViewCellStyle7.Format = "N2";
            dataGridViewCellStyle7.NullValue = "0.00";
            this.IND_OLD_QTY.DefaultCellStyle = dataGridViewCellStyle7;
            this.IND_OLD_QTY.HeaderText = "OLD QTY";
            this.IND_OLD_QTY.IsFormatApply = ERPControls.IsFormatApply.Yes;
            this.IND_OLD_QTY.Name = "IND_OLD_QTY";
            this.IND_OLD_QTY.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.IND_OLD_QTY.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.IND_OLD_QTY.Visible = false;
            // 
            // ePanelOnlyCaption3
            // 
            this.ePanelOnlyCaption3.BackColor = System.Drawing.Color.White;
            this.ePanelOnlyCaption3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ePanelOnlyCaption3.Caption = "Purchase Req. Authority";
            this.ePanelOnlyCaption3.Controls.Add(this.eLabel12);
            this.ePanelOnlyCaption3.Controls.Add(this.cmbApprovedBy);
            this.ePanelOnlyCaption3.Controls.Add(this.dtpAuthority);
            this.ePanelOnlyCaption3.Controls.Add(this.eLabel9);
            this.ePanelOnlyCaption3.Controls.Add(this.dtpApprove);
            this.ePanelOnlyCaption3.Controls.Add(this.eLabel7);
            this.ePanelOnlyCaption3.Controls.Add(this.CmbAuthorityBy);
            this.ePanelOnlyCaption3.Controls.Add(this.eLabel8);
            this.ePanelOnlyCaption3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ePanelOnlyCaption3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ePanelOnlyCaption3.HelpText = null;
            this.ePanelOnlyCaption3.Location = new System.Drawing.Point(3, 492);
            this.ePanelOnlyCaption3.Name = "ePanelOnlyCaption3";
            this.ePanelOnlyCaption3.Size = new System.Drawing.Size(1016, 64);
            this.ePanelOnlyCaption3.TabIndex = 2;
            this.ePanelOnlyCaption3.Visible = false;
            // 
            // eTab1
            // 
            this.eTab1.Controls.Add(this.Indentdetails);
            this.eTab1.Controls.Add(this.Attachment);
            this.eTab1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.eTab1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.eTab1.Location = new System.Drawing.Point(3, 31);
            this.eTab1.Name = "eTab1";
            this.eTab1.SelectedIndex = 0;
            this.eTab1.Size = new System.Drawing.Size(1030, 587);
            this.eTab1.TabIndex = 1;
            this.eTab1.TabStop = false;
            this.eTab1.SelectedIndexChanged += new System.EventHandler(this.eTab1_SelectedIndexChanged);
            // 
            // Indentdetails
            // 
            this.Indentdetails.Controls.Add(this.ePanelOnlyCaption2);
            this.Indentdetails.Controls.Add(this.ePanelOnlyCaption3);
            this.Indentdetails.Controls.Add(this.ePanelOnlyCaption1);
            this.Indentdetails.Location = new System.Drawing.Point(4, 24);
            this.Indentdetails.Name = "Indentdetails";
            this.Indentdetails.Padding = new System.Windows.Forms.Padding(3);
            this.Indentdetails.Size = new System.Drawing.Size(1022, 559);
            this.Indentdetails.TabIndex = 0;
            this.Indentdetails.Text = "Purchase Request Detail";
            this.Indentdetails.UseVisualStyleBackColor = true;
            // 
            // Attachment
            // 
            this.Attachment.Controls.Add(this.usrAttachmentControl1);
            this.Attachment.Location = new System.Drawing.Point(4, 24);
            this.Attachment.Name = "Attachment";
            this.Attachment.Padding = new System.Windows.Forms.Padding(3);
            this.Attachment.Size = new System.Drawing.Size(1022, 559);
            this.Attachment.TabIndex = 1;
            this.Attachment.Text = "Attachments";
            this.Attachment.UseVisualStyleBackColor = true;
            // 
            // usrAttachmentControl1
            // 
            this.usrAttachmentControl1.AC_Caption = "Purchase Request Attachments";
            this.usrAttachmentControl1.AC_DocType = ERPControls.DOCUMENT_TYPE.PURCHASEINDENT;
            this.usrAttachmentControl1.AC_Filter = "";
            this.usrAttachmentControl1.AC_InitialDirectory = "";
            this.usrAttachmentControl1.AC_NoOfFile = 0;
            this.usrAttachmentControl1.AC_Size = 2;
            this.usrAttachmentControl1.AC_SizeIn = ERPControls.enumFileSizeIn.MB;
            this.usrAttachmentControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.usrAttachmentControl1.Location = new System.Drawing.Point(3, 3);
            this.usrAttachmentControl1.Name = "usrAttachmentControl1";
            this.usrAttachmentControl1.Size = new System.Drawing.Size(1016, 553);
            this.usrAttachmentControl1.TabIndex = 0;
            // 
            // frmIndentMaster
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1036, 665);
            this.Controls.Add(this.eTab1);
            this.Controls.Add(this.eNormalPanel1);
            this.Name = "frmIndentMaster";
            this.Padding = new System.Windows.Forms.Padding(3, 31, 3, 3);
            this.Text = "Purchase Request";
            this.Load += new System.EventHandler(this.frmIndentMaster_Load);
            this.Controls.SetChildIndex(this.eNormalPanel1, 0);
            this.Controls.SetChildIndex(this.eTab1, 0);
            this.ePanelOnlyCaption1.ResumeLayout(false);
            this.ePanelOnlyCaption1.PerformLayout();
            this.eNormalPanel1.ResumeLayout(false);
            this.eNormalPanel1.PerformLayout();
            this.ePanelOnlyCaption2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvIntentItemDetails)).EndInit();
            this.ePanelOnlyCaption3.ResumeLayout(false);
            this.ePanelOnlyCaption3.PerformLayout();
            this.eTab1.ResumeLayout(false);
            this.Indentdetails.ResumeLayout(false);
            this.Attachment.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private ERPControls.ePanelOnlyCaption ePanelOnlyCaption1;
        private ERPControls.eLabel eLabel2;
        private ERPControls.eTextBox txtReferenceNo;
        private ERPControls.eLabel eLabel1;
        private ERPControls.eTextBox txtIndentNo;
        private ERPControls.eLabel txtCurrencyType;
        private ERPControls.eNormalPanel eNormalPanel1;
        private ERPControls.btnClear btnClear;
        private ERPControls.eTextBox txtId;
        private ERPControls.btnBack btnBack;
        private ERPControls.btnSave btnSave;
        private ERPControls.eDateTimePicker dtpIndent;
        private ERPControls.eDateTimePicker dtpRef;
        private ERPControls.eLabel eLabel10;
        private ERPControls.eComboBox CmbAuthorityBy;
        private ERPControls.eLabel eLabel8;
        private ERPControls.eComboBox cmbApprovedBy;
        private ERPControls.eLabel eLabel9;
        private ERPControls.eLabel eLabel12;
        private ERPControls.eDateTimePicker dtpAuthority;
        private ERPControls.eDateTimePicker dtpApprove;
        private ERPControls.eLabel eLabel7;
        private ERPControls.ePanelOnlyCaption ePanelOnlyCaption2;
        private ERPControls.ePanelOnlyCaption ePanelOnlyCaption3;
        private ERPControls.eTab eTab1;
        private System.Windows.Forms.TabPage Indentdetails;
        private System.Windows.Forms.TabPage Attachment;
        private ERPControls.eLabel eLabel11;
        private ERPControls.eTextBox txtRemark;
        private ERPControls.usrAttachmentControl usrAttachmentControl1;
        private ERPControls.eTransactionDataGridView dgvIntentItemDetails;
        private System.Windows.Forms.DataGridViewTextBoxColumn INDD_SR_NO;
        private System.Windows.Forms.DataGridViewTextBoxColumn INDD_IND_KEY;
        private System.Windows.Forms.DataGridViewTextBoxColumn INDD_KEY;
        private ERPControls.eDataGridViewTextBoxColumn INDD_ACCEPTED_QTY;
        private System.Windows.Forms.DataGridViewTextBoxColumn INDS_DATE;
        private System.Windows.Forms.DataGridViewTextBoxColumn INDD_ITM_ID;
        private System.Windows.Forms.DataGridViewComboBoxColumn cmbcode;
        private System.Windows.Forms.DataGridViewTextBoxColumn cmbDesc;
        private System.Windows.Forms.DataGridViewTextBoxColumn INDD_PACKSIZE;
        private System.Windows.Forms.DataGridViewTextBoxColumn UOM_Name;
        private System.Windows.Forms.DataGridViewTextBoxColumn INDD_UOM;
        private ERPControls.eDataGridViewTextBoxColumn INDD_CUR_STK;
        private System.Windows.Forms.DataGridViewTextBoxColumn INDD_RATE;
        private ERPControls.eDataGridViewTextBoxColumn INDD_QTY;
        private System.Windows.Forms.DataGridViewTextBoxColumn INDD_MAXLEVEL;
        private System.Windows.Forms.DataGridViewTextBoxColumn INDD_MINLEVEL;
        private System.Windows.Forms.DataGridViewTextBoxColumn INDD_LEAD_TIME;
        private System.Windows.Forms.DataGridViewTextBoxColumn ITM_LEAD_TIME;
        private ERPControls.eDataGridViewTextBoxColumn IND_OLD_QTY;
    }
}
