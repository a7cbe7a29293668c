namespace Pos.Ui.Transaction.CommonHelp
{
    partial class FrmItemHelp
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmItemHelp));
            this.dgvItemHelp = new ERPControls.eDataGridView();
            this.eNormalPanel2 = new ERPControls.eNormalPanel();
            this.btnBack1 = new ERPControls.btnBack();
            this.btnOk1 = new ERPControls.btnOk();
            this.eNormalPanel1 = new ERPControls.eNormalPanel();
            this.txtItemSearch = new ERPControls.eTextBox();
            this.lblSearch = new ERPControls.eLabel();
            this.IND_SEL = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.INDD_KEY = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ITM_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ITM_CODE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ITM_NAME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Uom_Code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PI_UOM_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Pid_PackId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ITM_STOCK = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ItemRate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ITM_LEAD_TIME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ITM_MIN_LEVEL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ITM_MAX_LEVEL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Mm_MRP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PoHsnCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MM_MarketingBy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MM_ManufactureBy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mm_MaintainExpStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItemHelp)).BeginInit();
            this.eNormalPanel2.SuspendLayout();
            this.eNormalPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvItemHelp
            // 
            this.dgvItemHelp.AllowUserToAddRows = false;
            this.dgvItemHelp.AllowUserToDeleteRows = false;
            this.dgvItemHelp.AllowUserToOrderColumns = true;
            this.dgvItemHelp.AllowUserToResizeRows = false;
            this.dgvItemHelp.BackgroundColor = System.Drawing.Color.White;
            this.dgvItemHelp.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.LightGray;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvItemHelp.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvItemHelp.ColumnHeadersHeight = 33;
            this.dgvItemHelp.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.IND_SEL,
            this.INDD_KEY,
            this.ITM_ID,
            this.ITM_CODE,
            this.ITM_NAME,
            this.Uom_Code,
            this.PI_UOM_ID,
            this.Pid_PackId,
            this.ITM_STOCK,
            this.ItemRate,
            this.ITM_LEAD_TIME,
            this.ITM_MIN_LEVEL,
            this.ITM_MAX_LEVEL,
            this.Mm_MRP,
            this.PoHsnCode,
            this.MM_MarketingBy,
            this.MM_ManufactureBy,
            this.mm_MaintainExpStatus});
            this.dgvItemHelp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvItemHelp.EditOnEnter = false;
            this.dgvItemHelp.EnableHeadersVisualStyles = false;
            this.dgvItemHelp.GridColor = System.Drawing.Color.Black;
            this.dgvItemHelp.Location = new System.Drawing.Point(3, 70);
            this.dgvItemHelp.MultiSelect = false;
            this.dgvItemHelp.Name = "dgvItemHelp";
            this.dgvItemHelp.ReadOnly = true;
            this.dgvItemHelp.RowHeadersVisible = false;
            this.dgvItemHelp.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvItemHelp.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvItemHelp.Size = new System.Drawing.Size(1130, 478);
            this.dgvItemHelp.StandardTab = true;
            this.dgvItemHelp.TabIndex = 2;
            // 
            // eNormalPanel2
            // 
            this.eNormalPanel2.BackColor = System.Drawing.Color.White;
            this.eNormalPanel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.eNormalPanel2.Controls.Add(this.btnBack1);
            this.eNormalPanel2.Controls.Add(this.btnOk1);
            this.eNormalPanel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.eNormalPanel2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.eNormalPanel2.Location = new System.Drawing.Point(3, 548);
            this.eNormalPanel2.Name = "eNormalPanel2";
            this.eNormalPanel2.Size = new System.Drawing.Size(1130, 39);
            this.eNormalPanel2.TabIndex = 3;
            // 
            // btnBack1
            // 
            this.btnBack1.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnBack1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBack1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBack1.Image = ((System.Drawing.Image)(resources.GetObject("btnBack1.Image")));
            this.btnBack1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBack1.Location = new System.Drawing.Point(506, 5);
            this.btnBack1.Name = "btnBack1";
            this.btnBack1.Size = new System.Drawing.Size(75, 27);
            this.btnBack1.TabIndex = 1;
            this.btnBack1.Text = " &Back";
            this.btnBack1.UseVisualStyleBackColor = true;
            this.btnBack1.Click += new System.EventHandler(this.btnBack1_Click);
            // 
            // btnOk1
            // 
            this.btnOk1.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnOk1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOk1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOk1.Image = ((System.Drawing.Image)(resources.GetObject("btnOk1.Image")));
            this.btnOk1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnOk1.Location = new System.Drawing.Point(423, 5);
            this.btnOk1.Name = "btnOk1";
            this.btnOk1.Size = new System.Drawing.Size(75, 27);
            this.btnOk1.TabIndex = 0;
            this.btnOk1.Text = "  &Ok";
            this.btnOk1.Click += new System.EventHandler(this.btnOk1_Click);
            // 
            // eNormalPanel1
            // 
            this.eNormalPanel1.BackColor = System.Drawing.Color.White;
            this.eNormalPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.eNormalPanel1.Controls.Add(this.txtItemSearch);
            this.eNormalPanel1.Controls.Add(this.lblSearch);
            this.eNormalPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.eNormalPanel1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.eNormalPanel1.Location = new System.Drawing.Point(3, 31);
            this.eNormalPanel1.Name = "eNormalPanel1";
            this.eNormalPanel1.Size = new System.Drawing.Size(1130, 39);
            this.eNormalPanel1.TabIndex = 1;
            // 
            // txtItemSearch
            // 
            this.txtItemSearch.BackColor = System.Drawing.Color.White;
            this.txtItemSearch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtItemSearch.CharacterCasing = ERPControls.eTextBox.enmCharacterCasing.Normal;
            this.txtItemSearch.DataType = ERPControls.eTextBox.enmDataType.Normal;
            this.txtItemSearch.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtItemSearch.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.txtItemSearch.handleKey = false;
            this.txtItemSearch.IsRequired = false;
            this.txtItemSearch.Location = new System.Drawing.Point(64, 7);
            this.txtItemSearch.Name = "txtItemSearch";
            this.txtItemSearch.RoundOff = false;
            this.txtItemSearch.Size = new System.Drawing.Size(659, 23);
            this.txtItemSearch.TabIndex = 1;
            this.txtItemSearch.WatermarkText = null;
            this.txtItemSearch.TextChanged += new System.EventHandler(this.eTextBox1_TextChanged);
            // 
            // lblSearch
            // 
            this.lblSearch.AutoSize = true;
            this.lblSearch.BackColor = System.Drawing.Color.Transparent;
            this.lblSearch.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSearch.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblSearch.Location = new System.Drawing.Point(8, 12);
            this.lblSearch.Name = "lblSearch";
            this.lblSearch.Size = new System.Drawing.Size(54, 15);
            this.lblSearch.TabIndex = 0;
            this.lblSearch.Text = "Search : ";
            // 
            // IND_SEL
            // 
            this.IND_SEL.DataPropertyName = "IND_SEL";
            this.IND_SEL.HeaderText = "";
            this.IND_SEL.Name = "IND_SEL";
            this.IND_SEL.ReadOnly = true;
            this.IND_SEL.Width = 30;
            // 
            // INDD_KEY
            // 
            this.INDD_KEY.DataPropertyName = "INDD_KEY";
            this.INDD_KEY.HeaderText = "Indd Grid Key";
            this.INDD_KEY.Name = "INDD_KEY";
            this.INDD_KEY.ReadOnly = true;
            this.INDD_KEY.Visible = false;
            // 
            // ITM_ID
            // 
            this.ITM_ID.DataPropertyName = "Mm_ID";
            this.ITM_ID.HeaderText = "Drug Id";
            this.ITM_ID.Name = "ITM_ID";
            this.ITM_ID.ReadOnly = true;
            this.ITM_ID.Visible = false;
            // 
            // ITM_CODE
            // 
            this.ITM_CODE.DataPropertyName = "Mm_Code";
            this.ITM_CODE.HeaderText = "Drug Code";
            this.ITM_CODE.Name = "ITM_CODE";
            this.ITM_CODE.ReadOnly = true;
            // 
            // ITM_NAME
            // 
            this.ITM_NAME.DataPropertyName = "Mm_Name";
            this.ITM_NAME.HeaderText = "Drug Name";
            this.ITM_NAME.MinimumWidth = 150;
            this.ITM_NAME.Name = "ITM_NAME";
            this.ITM_NAME.ReadOnly = true;
            this.ITM_NAME.Width = 633;
            // 
            // Uom_Code
            // 
            this.Uom_Code.DataPropertyName = "Uom_Code";
            this.Uom_Code.HeaderText = "UOM";
            this.Uom_Code.Name = "Uom_Code";
            this.Uom_Code.ReadOnly = true;
            this.Uom_Code.Visible = false;
            // 
            // PI_UOM_ID
            // 
            this.PI_UOM_ID.DataPropertyName = "PI_UOM_ID";
            this.PI_UOM_ID.HeaderText = "PI_UOM_ID";
            this.PI_UOM_ID.Name = "PI_UOM_ID";
            this.PI_UOM_ID.ReadOnly = true;
            this.PI_UOM_ID.Visible = false;
            // 
            // Pid_PackId
            // 
            this.Pid_PackId.DataPropertyName = "Pid_PackId";
            this.Pid_PackId.HeaderText = "PackSize";
            this.Pid_PackId.Name = "Pid_PackId";
            this.Pid_PackId.ReadOnly = true;
            // 
            // ITM_STOCK
            // 
            this.ITM_STOCK.DataPropertyName = "Stock";
            this.ITM_STOCK.HeaderText = "Stock";
            this.ITM_STOCK.Name = "ITM_STOCK";
            this.ITM_STOCK.ReadOnly = true;
            this.ITM_STOCK.Width = 70;
            // 
            // ItemRate
            // 
            this.ItemRate.DataPropertyName = "ItemRate";
            this.ItemRate.HeaderText = "Rate";
            this.ItemRate.Name = "ItemRate";
            this.ItemRate.ReadOnly = true;
            this.ItemRate.Width = 70;
            // 
            // ITM_LEAD_TIME
            // 
            this.ITM_LEAD_TIME.DataPropertyName = "ITM_LEAD_TIME";
            this.ITM_LEAD_TIME.HeaderText = "Lead Time";
            this.ITM_LEAD_TIME.Name = "ITM_LEAD_TIME";
            this.ITM_LEAD_TIME.ReadOnly = true;
            this.ITM_LEAD_TIME.Visible = false;
            // 
            // ITM_MIN_LEVEL
            // 
            this.ITM_MIN_LEVEL.DataPropertyName = "Mm_MinLevel";
            this.ITM_MIN_LEVEL.HeaderText = "Min Level";
            this.ITM_MIN_LEVEL.Name = "ITM_MIN_LEVEL";
            this.ITM_MIN_LEVEL.ReadOnly = true;
            this.ITM_MIN_LEVEL.Visible = false;
            this.ITM_MIN_LEVEL.Width = 50;
            // 
            // ITM_MAX_LEVEL
            // 
            this.ITM_MAX_LEVEL.DataPropertyName = "Mm_MaxLevel";
            this.ITM_MAX_LEVEL.HeaderText = "Max Level";
            this.ITM_MAX_LEVEL.Name = "ITM_MAX_LEVEL";
            this.ITM_MAX_LEVEL.ReadOnly = true;
            this.ITM_MAX_LEVEL.Visible = false;
            this.ITM_MAX_LEVEL.Width = 50;
            // 
            // Mm_MRP
            // 
            this.Mm_MRP.DataPropertyName = "Mm_MRP";
            this.Mm_MRP.HeaderText = "Mm_MRP";
            this.Mm_MRP.Name = "Mm_MRP";
            this.Mm_MRP.ReadOnly = true;
            this.Mm_MRP.Visible = false;
            // 
            // PoHsnCode
            // 
            this.PoHsnCode.DataPropertyName = "PoHsnCode";
            this.PoHsnCode.HeaderText = "PoHsnCode";
            this.PoHsnCode.Name = "PoHsnCode";
            this.PoHsnCode.ReadOnly = true;
            this.PoHsnCode.Visible = false;
            // 
            // MM_MarketingBy
            // 
            this.MM_MarketingBy.DataPropertyName = "MM_MarketingBy";
            this.MM_MarketingBy.HeaderText = "Marketing By";
            this.MM_MarketingBy.Name = "MM_MarketingBy";
            this.MM_MarketingBy.ReadOnly = true;
            this.MM_MarketingBy.Visible = false;
            // 
            // MM_ManufactureBy
            // 
            this.MM_ManufactureBy.DataPropertyName = "MM_ManufactureBy";
            this.MM_ManufactureBy.HeaderText = "Manufacture By";
            this.MM_ManufactureBy.Name = "MM_ManufactureBy";
            this.MM_ManufactureBy.ReadOnly = true;
            this.MM_ManufactureBy.Visible = false;
            // 
            // mm_MaintainExpStatus
            // 
            this.mm_MaintainExpStatus.DataPropertyName = "mm_MaintainExpStatus";
            this.mm_MaintainExpStatus.HeaderText = "mm_MaintainExpStatus";
            this.mm_MaintainExpStatus.Name = "mm_MaintainExpStatus";
            this.mm_MaintainExpStatus.ReadOnly = true;
            this.mm_MaintainExpStatus.Visible = false;
            // 
            // FrmItemHelp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1136, 590);
            this.Controls.Add(this.dgvItemHelp);
            this.Controls.Add(this.eNormalPanel2);
            this.Controls.Add(this.eNormalPanel1);
            this.Name = "FrmItemHelp";
            this.Padding = new System.Windows.Forms.Padding(3, 31, 3, 3);
            this.Text = "Item Help";
            this.Controls.SetChildIndex(this.eNormalPanel1, 0);
            this.Controls.SetChildIndex(this.eNormalPanel2, 0);
            this.Controls.SetChildIndex(this.dgvItemHelp, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dgvItemHelp)).EndInit();
            this.eNormalPanel2.ResumeLayout(false);
            this.eNormalPanel1.ResumeLayout(false);
            this.eNormalPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private Pos.Bal.clsPurchaseOrderBAL obj = new Pos.Bal.clsPurchaseOrderBAL();
        private ERPControls.eDataGridView dgvItemHelp;
        private ERPControls.eNormalPanel eNormalPanel2;
        private ERPControls.btnBack btnBack1;
        private ERPControls.btnOk btnOk1;
        private ERPControls.eNormalPanel eNormalPanel1;
        private ERPControls.eTextBox txtItemSearch;
        private ERPControls.eLabel lblSearch;
        public System.Data.DataTable dtItem = null;
        decimal VendorId = 0;
        System.Windows.Forms.BindingSource bs = new System.Windows.Forms.BindingSource();
        private System.Windows.Forms.DataGridViewCheckBoxColumn IND_SEL;
        private System.Windows.Forms.DataGridViewTextBoxColumn INDD_KEY;
        private System.Windows.Forms.DataGridViewTextBoxColumn ITM_ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn ITM_CODE;
        private System.Windows.Forms.DataGridViewTextBoxColumn ITM_NAME;
        private System.Windows.Forms.DataGridViewTextBoxColumn Uom_Code;
        private System.Windows.Forms.DataGridViewTextBoxColumn PI_UOM_ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Pid_PackId;
        private System.Windows.Forms.DataGridViewTextBoxColumn ITM_STOCK;
        private System.Windows.Forms.DataGridViewTextBoxColumn ItemRate;
        private System.Windows.Forms.DataGridViewTextBoxColumn ITM_LEAD_TIME;
        private System.Windows.Forms.DataGridViewTextBoxColumn ITM_MIN_LEVEL;
        private System.Windows.Forms.DataGridViewTextBoxColumn ITM_MAX_LEVEL;
        private System.Windows.Forms.DataGridViewTextBoxColumn Mm_MRP;
        private System.Windows.Forms.DataGridViewTextBoxColumn PoHsnCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn MM_MarketingBy;
        private System.Windows.Forms.DataGridViewTextBoxColumn MM_ManufactureBy;
        private System.Windows.Forms.DataGridViewTextBoxColumn mm_MaintainExpStatus;

        #endregion
    }
}
