namespace Pos.Ui.Account
{
    partial class frmLedgerDetail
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
            this.eNormalPanel1 = new ERPControls.eNormalPanel();
            this.DgvList = new ERPControls.eDataGridView();
            this.Lm_Id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Lm_Name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.StoreCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Contact_PersonName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Pm_Mob = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Ledger_Group = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Lm_GroupId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Lm_PVId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Lm_Address = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.eNormalPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DgvList)).BeginInit();
            this.SuspendLayout();
            // 
            // eNormalPanel1
            // 
            this.eNormalPanel1.BackColor = System.Drawing.Color.White;
            this.eNormalPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.eNormalPanel1.Controls.Add(this.DgvList);
            this.eNormalPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.eNormalPanel1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.eNormalPanel1.Location = new System.Drawing.Point(4, 29);
            this.eNormalPanel1.Name = "eNormalPanel1";
            this.eNormalPanel1.Size = new System.Drawing.Size(903, 582);
            this.eNormalPanel1.TabIndex = 140;
            // 
            // DgvList
            // 
            this.DgvList.AllowUserToAddRows = false;
            this.DgvList.AllowUserToDeleteRows = false;
            this.DgvList.AllowUserToOrderColumns = true;
            this.DgvList.AllowUserToResizeRows = false;
            this.DgvList.BackgroundColor = System.Drawing.Color.White;
            this.DgvList.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.LightGray;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DgvList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.DgvList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DgvList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Lm_Id,
            this.Lm_Name,
            this.StoreCode,
            this.Contact_PersonName,
            this.Pm_Mob,
            this.Ledger_Group,
            this.Lm_GroupId,
            this.Lm_PVId,
            this.Lm_Address});
            this.DgvList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DgvList.EditOnEnter = true;
            this.DgvList.EnableHeadersVisualStyles = false;
            this.DgvList.GridColor = System.Drawing.Color.Black;
            this.DgvList.Location = new System.Drawing.Point(0, 0);
            this.DgvList.MultiSelect = false;
            this.DgvList.Name = "DgvList";
            this.DgvList.ReadOnly = true;
            this.DgvList.RowHeadersVisible = false;
            this.DgvList.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DgvList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DgvList.Size = new System.Drawing.Size(901, 580);
            this.DgvList.StandardTab = true;
            this.DgvList.TabIndex = 140;
            this.DgvList.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DgvList_CellDoubleClick);
            // 
            // Lm_Id
            // 
            this.Lm_Id.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Lm_Id.DataPropertyName = "Lm_Id";
            this.Lm_Id.HeaderText = "Lm_Id";
            this.Lm_Id.Name = "Lm_Id";
            this.Lm_Id.ReadOnly = true;
            this.Lm_Id.Visible = false;
            this.Lm_Id.Width = 48;
            // 
            // Lm_Name
            // 
            this.Lm_Name.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Lm_Name.DataPropertyName = "Lm_Name";
            this.Lm_Name.HeaderText = "Ledger";
            this.Lm_Name.Name = "Lm_Name";
            this.Lm_Name.ReadOnly = true;
            // 
            // StoreCode
            // 
            this.StoreCode.DataPropertyName = "StoreCode";
            this.StoreCode.HeaderText = "Store Code";
            this.StoreCode.Name = "StoreCode";
            this.StoreCode.ReadOnly = true;
            // 
            // Contact_PersonName
            // 
            this.Contact_PersonName.DataPropertyName = "Contact_PersonName";
            this.Contact_PersonName.HeaderText = "Contact Person";
            this.Contact_PersonName.Name = "Contact_PersonName";
            this.Contact_PersonName.ReadOnly = true;
            // 
            // Pm_Mob
            // 
            this.Pm_Mob.DataPropertyName = "Pm_Mob";
            this.Pm_Mob.HeaderText = "Mobile No";
            this.Pm_Mob.Name = "Pm_Mob";
            this.Pm_Mob.ReadOnly = true;
            // 
            // Ledger_Group
            // 
            this.Ledger_Group.DataPropertyName = "Ledger_Group";
            this.Ledger_Group.HeaderText = "Group";
            this.Ledger_Group.Name = "Ledger_Group";
            this.Ledger_Group.ReadOnly = true;
            this.Ledger_Group.Width = 150;
            // 
            // Lm_GroupId
            // 
            this.Lm_GroupId.DataPropertyName = "Lm_GroupId";
            this.Lm_GroupId.HeaderText = "Lm_GroupId";
            this.Lm_GroupId.Name = "Lm_GroupId";
            this.Lm_GroupId.ReadOnly = true;
            this.Lm_GroupId.Visible = false;
            // 
            // Lm_PVId
            // 
            this.Lm_PVId.DataPropertyName = "Lm_PVId";
            this.Lm_PVId.HeaderText = "Lm_PVId";
            this.Lm_PVId.Name = "Lm_PVId";
            this.Lm_PVId.ReadOnly = true;
            this.Lm_PVId.Visible = false;
            // 
            // Lm_Address
            // 
            this.Lm_Address.DataPropertyName = "Lm_Address";
            this.Lm_Address.HeaderText = "Address";
            this.Lm_Address.Name = "Lm_Address";
            this.Lm_Address.ReadOnly = true;
            this.Lm_Address.Width = 250;
            // 
            // frmLedgerDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(911, 615);
            this.Controls.Add(this.eNormalPanel1);
            this.Font = new System.Drawing.Font("Calibri", 12F);
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "frmLedgerDetail";
            this.Text = "Ledger List";
            this.Load += new System.EventHandler(this.VoucherList_Load);
            this.Controls.SetChildIndex(this.eNormalPanel1, 0);
            this.eNormalPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DgvList)).EndInit();
            this.ResumeLayout(false);
        }

        private ERPControls.eNormalPanel eNormalPanel1;
        private ERPControls.eDataGridView DgvList;
        private System.Windows.Forms.DataGridViewTextBoxColumn Lm_Id;
        private System.Windows.Forms.DataGridViewTextBoxColumn Lm_Name;
        private System.Windows.Forms.DataGridViewTextBoxColumn StoreCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn Contact_PersonName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Pm_Mob;
        private System.Windows.Forms.DataGridViewTextBoxColumn Ledger_Group;
        private System.Windows.Forms.DataGridViewTextBoxColumn Lm_GroupId;
        private System.Windows.Forms.DataGridViewTextBoxColumn Lm_PVId;
        private System.Windows.Forms.DataGridViewTextBoxColumn Lm_Address;
    }
}
