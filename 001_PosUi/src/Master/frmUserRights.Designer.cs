namespace Pos.Ui.Master
{
    partial class frmUserRights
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmUserRights));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.ePanelOnlyCaption1 = new ERPControls.ePanelOnlyCaption();
            this.cmbUser = new ERPControls.eComboBox();
            this.eLabel13 = new ERPControls.eLabel();
            this.eLabel2 = new ERPControls.eLabel();
            this.eNormalPanel1 = new ERPControls.eNormalPanel();
            this.btnClear = new ERPControls.btnClear();
            this.btnBack = new ERPControls.btnBack();
            this.btnSave = new ERPControls.btnSave();
            this.ePanelOnlyCaption2 = new ERPControls.ePanelOnlyCaption();
            this.dgvPage = new ERPControls.eDataGridView();
            this.URD_Page_Id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.URD_DEPT_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.URD_Id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.URD_Page = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.URD_View = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.URD_Add = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.URD_Edit = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.URD_Delete = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.URD_Print = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.URD_Export = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dgvURDept = new ERPControls.eDataGridView();
            this.UR_DepartmentId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UR_Department = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ePanelOnlyCaption1.SuspendLayout();
            this.eNormalPanel1.SuspendLayout();
            this.ePanelOnlyCaption2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvURDept)).BeginInit();
            this.SuspendLayout();
            // 
            // ePanelOnlyCaption1
            // 
            this.ePanelOnlyCaption1.BackColor = System.Drawing.Color.White;
            this.ePanelOnlyCaption1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ePanelOnlyCaption1.Caption = "User Rights";
            this.ePanelOnlyCaption1.Controls.Add(this.cmbUser);
            this.ePanelOnlyCaption1.Controls.Add(this.eLabel13);
            this.ePanelOnlyCaption1.Controls.Add(this.eLabel2);
            this.ePanelOnlyCaption1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ePanelOnlyCaption1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ePanelOnlyCaption1.HelpText = null;
            this.ePanelOnlyCaption1.Location = new System.Drawing.Point(3, 31);
            this.ePanelOnlyCaption1.Name = "ePanelOnlyCaption1";
            this.ePanelOnlyCaption1.Size = new System.Drawing.Size(899, 59);
            this.ePanelOnlyCaption1.TabIndex = 2;
            // 
            // cmbUser
            // 
            this.cmbUser.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbUser.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbUser.BorderColor = System.Drawing.Color.Black;
            this.cmbUser.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.cmbUser.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.cmbUser.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.cmbUser.FormattingEnabled = true;
            this.cmbUser.Location = new System.Drawing.Point(102, 27);
            this.cmbUser.Name = "cmbUser";
            this.cmbUser.Size = new System.Drawing.Size(190, 23);
            this.cmbUser.TabIndex = 4;
            this.cmbUser.WatermarkText = "";
            this.cmbUser.SelectedIndexChanged += new System.EventHandler(this.cmbUser_SelectedIndexChanged);
            // 
            // eLabel13
            // 
            this.eLabel13.AutoSize = true;
            this.eLabel13.BackColor = System.Drawing.Color.Transparent;
            this.eLabel13.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.eLabel13.ForeColor = System.Drawing.Color.Red;
            this.eLabel13.Location = new System.Drawing.Point(298, 31);
            this.eLabel13.Name = "eLabel13";
            this.eLabel13.Size = new System.Drawing.Size(16, 14);
            this.eLabel13.TabIndex = 176;
            this.eLabel13.Text = "*";
            // 
            // eLabel2
            // 
            this.eLabel2.AutoSize = true;
            this.eLabel2.BackColor = System.Drawing.Color.Transparent;
            this.eLabel2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.eLabel2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.eLabel2.Location = new System.Drawing.Point(16, 31);
            this.eLabel2.Name = "eLabel2";
            this.eLabel2.Size = new System.Drawing.Size(72, 15);
            this.eLabel2.TabIndex = 13;
            this.eLabel2.Text = "User Rights :";
            // 
            // eNormalPanel1
            // 
            this.eNormalPanel1.BackColor = System.Drawing.Color.White;
            this.eNormalPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.eNormalPanel1.Controls.Add(this.btnClear);
            this.eNormalPanel1.Controls.Add(this.btnBack);
            this.eNormalPanel1.Controls.Add(this.btnSave);
            this.eNormalPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.eNormalPanel1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.eNormalPanel1.Location = new System.Drawing.Point(3, 670);
            this.eNormalPanel1.Name = "eNormalPanel1";
            this.eNormalPanel1.Size = new System.Drawing.Size(899, 47);
            this.eNormalPanel1.TabIndex = 3;
            // 
            // btnClear
            // 
            this.btnClear.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnClear.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnClear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClear.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClear.Image = ((System.Drawing.Image)(resources.GetObject("btnClear.Image")));
            this.btnClear.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClear.Location = new System.Drawing.Point(401, 8);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(95, 28);
            this.btnClear.TabIndex = 1;
            this.btnClear.Text = "Clear";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnBack
            // 
            this.btnBack.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnBack.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnBack.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBack.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBack.Image = ((System.Drawing.Image)(resources.GetObject("btnBack.Image")));
            this.btnBack.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBack.Location = new System.Drawing.Point(502, 8);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new System.Drawing.Size(95, 28);
            this.btnBack.TabIndex = 2;
            this.btnBack.Text = "Back";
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
            this.btnSave.Location = new System.Drawing.Point(300, 8);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(95, 28);
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "&Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // ePanelOnlyCaption2
            // 
            this.ePanelOnlyCaption2.BackColor = System.Drawing.Color.White;
            this.ePanelOnlyCaption2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ePanelOnlyCaption2.Caption = "User Rights Detail";
            this.ePanelOnlyCaption2.Controls.Add(this.dgvPage);
            this.ePanelOnlyCaption2.Controls.Add(this.dgvURDept);
            this.ePanelOnlyCaption2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ePanelOnlyCaption2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ePanelOnlyCaption2.HelpText = "";
            this.ePanelOnlyCaption2.Location = new System.Drawing.Point(3, 90);
            this.ePanelOnlyCaption2.Name = "ePanelOnlyCaption2";
            this.ePanelOnlyCaption2.Size = new System.Drawing.Size(899, 580);
            this.ePanelOnlyCaption2.TabIndex = 4;
            // 
            // dgvPage
            // 
            this.dgvPage.AllowUserToAddRows = false;
            this.dgvPage.AllowUserToDeleteRows = false;
            this.dgvPage.AllowUserToOrderColumns = true;
            this.dgvPage.AllowUserToResizeColumns = false;
            this.dgvPage.AllowUserToResizeRows = false;
            this.dgvPage.BackgroundColor = System.Drawing.Color.White;
            this.dgvPage.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.LightGray;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvPage.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvPage.ColumnHeadersHeight = 30;
            this.dgvPage.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.URD_Page_Id,
            this.URD_DEPT_ID,
            this.URD_Id,
            this.URD_Page,
            this.URD_View,
            this.URD_Add,
            this.URD_Edit,
            this.URD_Delete,
            this.URD_Print,
            this.URD_Export});
            this.dgvPage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvPage.EditOnEnter = false;
            this.dgvPage.EnableHeadersVisualStyles = false;
            this.dgvPage.GridColor = System.Drawing.Color.Black;
            this.dgvPage.Location = new System.Drawing.Point(203, 20);
            this.dgvPage.MultiSelect = false;
            this.dgvPage.Name = "dgvPage";
            this.dgvPage.RowHeadersVisible = false;
            this.dgvPage.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvPage.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvPage.Size = new System.Drawing.Size(694, 558);
            this.dgvPage.StandardTab = true;
            this.dgvPage.TabIndex = 2;
            // 
            // URD_Page_Id
            // 
            this.URD_Page_Id.DataPropertyName = "URD_Page_Id";
            this.URD_Page_Id.HeaderText = "Page_Id";
            this.URD_Page_Id.Name = "URD_Page_Id";
            this.URD_Page_Id.ReadOnly = true;
            this.URD_Page_Id.Visible = false;
            // 
            // URD_DEPT_ID
            // 
            this.URD_DEPT_ID.DataPropertyName = "URD_DEPT_ID";
            this.URD_DEPT_ID.HeaderText = "URD_DEPT_ID";
            this.URD_DEPT_ID.Name = "URD_DEPT_ID";
            this.URD_DEPT_ID.Visible = false;
            // 
            // URD_Id
            // 
            this.URD_Id.DataPropertyName = "URD_Id";
            this.URD_Id.HeaderText = "URD_Id";
            this.URD_Id.Name = "URD_Id";
            this.URD_Id.Visible = false;
            // 
            // URD_Page
            // 
            this.URD_Page.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.URD_Page.DataPropertyName = "URD_Page";
            this.URD_Page.HeaderText = "Page";
            this.URD_Page.Name = "URD_Page";
            this.URD_Page.ReadOnly = true;
            // 
            // URD_View
            // 
            this.URD_View.DataPropertyName = "URD_View";
            this.URD_View.HeaderText = "View";
            this.URD_View.Name = "URD_View";
            this.URD_View.Width = 50;
            // 
            // URD_Add
            // 
            this.URD_Add.DataPropertyName = "URD_Add";
            this.URD_Add.HeaderText = "Add";
            this.URD_Add.Name = "URD_Add";
            this.URD_Add.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.URD_Add.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.URD_Add.Width = 50;
            // 
            // URD_Edit
            // 
            this.URD_Edit.DataPropertyName = "URD_Edit";
            this.URD_Edit.HeaderText = "Edit";
            this.URD_Edit.Name = "URD_Edit";
            this.URD_Edit.Width = 50;
            // 
            // URD_Delete
            // 
            this.URD_Delete.DataPropertyName = "URD_Delete";
            this.URD_Delete.HeaderText = "Delete";
            this.URD_Delete.Name = "URD_Delete";
            this.URD_Delete.Width = 50;
            // 
            // URD_Print
            // 
            this.URD_Print.DataPropertyName = "URD_Print";
            this.URD_Print.HeaderText = "Print";
            this.URD_Print.Name = "URD_Print";
            this.URD_Print.Width = 50;
            // 
            // URD_Export
            // 
            this.URD_Export.DataPropertyName = "URD_Export";
            this.URD_Export.HeaderText = "Export";
            this.URD_Export.Name = "URD_Export";
            this.URD_Export.Width = 50;
            // 
            // dgvURDept
            // 
            this.dgvURDept.AllowUserToAddRows = false;
            this.dgvURDept.AllowUserToDeleteRows = false;
            this.dgvURDept.AllowUserToOrderColumns = true;
            this.dgvURDept.AllowUserToResizeColumns = false;
            this.dgvURDept.AllowUserToResizeRows = false;
            this.dgvURDept.BackgroundColor = System.Drawing.Color.White;
            this.dgvURDept.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.LightGray;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvURDept.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvURDept.ColumnHeadersHeight = 30;
            this.dgvURDept.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.UR_DepartmentId,
            this.UR_Department});
            this.dgvURDept.Dock = System.Windows.Forms.DockStyle.Left;
            this.dgvURDept.EditOnEnter = false;
            this.dgvURDept.EnableHeadersVisualStyles = false;
            this.dgvURDept.GridColor = System.Drawing.Color.Black;
            this.dgvURDept.Location = new System.Drawing.Point(0, 20);
            this.dgvURDept.MultiSelect = false;
            this.dgvURDept.Name = "dgvURDept";
            this.dgvURDept.RowHeadersVisible = false;
            this.dgvURDept.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvURDept.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvURDept.Size = new System.Drawing.Size(203, 558);
            this.dgvURDept.StandardTab = true;
            this.dgvURDept.TabIndex = 1;
            this.dgvURDept.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvURDept_CellClick);
            // 
            // UR_DepartmentId
            // 
            this.UR_DepartmentId.DataPropertyName = "UR_DeptId";
            this.UR_DepartmentId.HeaderText = "Department Id";
            this.UR_DepartmentId.Name = "UR_DepartmentId";
            this.UR_DepartmentId.ReadOnly = true;
            this.UR_DepartmentId.Visible = false;
            // 
            // UR_Department
            // 
            this.UR_Department.DataPropertyName = "UR_DeptNm";
            this.UR_Department.FillWeight = 200F;
            this.UR_Department.HeaderText = "Module";
            this.UR_Department.Name = "UR_Department";
            this.UR_Department.ReadOnly = true;
            this.UR_Department.Width = 200;
            // 
            // frmUserRights
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(905, 720);
            this.Controls.Add(this.ePanelOnlyCaption2);
            this.Controls.Add(this.eNormalPanel1);
            this.Controls.Add(this.ePanelOnlyCaption1);
            this.Name = "frmUserRights";
            this.Padding = new System.Windows.Forms.Padding(3, 31, 3, 3);
            this.Text = "User Rights";
            this.Load += new System.EventHandler(this.frmUserRights_Load);
            this.Controls.SetChildIndex(this.ePanelOnlyCaption1, 0);
            this.Controls.SetChildIndex(this.eNormalPanel1, 0);
            this.Controls.SetChildIndex(this.ePanelOnlyCaption2, 0);
            this.ePanelOnlyCaption1.ResumeLayout(false);
            this.ePanelOnlyCaption1.PerformLayout();
            this.eNormalPanel1.ResumeLayout(false);
            this.ePanelOnlyCaption2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvPage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvURDept)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private ERPControls.ePanelOnlyCaption ePanelOnlyCaption1;
        private ERPControls.eComboBox cmbUser;
        private ERPControls.eLabel eLabel13;
        private ERPControls.eLabel eLabel2;
        private ERPControls.eNormalPanel eNormalPanel1;
        private ERPControls.btnClear btnClear;
        private ERPControls.btnBack btnBack;
        private ERPControls.btnSave btnSave;
        private ERPControls.ePanelOnlyCaption ePanelOnlyCaption2;
        private ERPControls.eDataGridView dgvURDept;
        private ERPControls.eDataGridView dgvPage;
        private System.Windows.Forms.DataGridViewTextBoxColumn UR_DepartmentId;
        private System.Windows.Forms.DataGridViewTextBoxColumn UR_Department;
        private System.Windows.Forms.DataGridViewTextBoxColumn URD_Page_Id;
        private System.Windows.Forms.DataGridViewTextBoxColumn URD_DEPT_ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn URD_Id;
        private System.Windows.Forms.DataGridViewTextBoxColumn URD_Page;
        private System.Windows.Forms.DataGridViewCheckBoxColumn URD_View;
        private System.Windows.Forms.DataGridViewCheckBoxColumn URD_Add;
        private System.Windows.Forms.DataGridViewCheckBoxColumn URD_Edit;
        private System.Windows.Forms.DataGridViewCheckBoxColumn URD_Delete;
        private System.Windows.Forms.DataGridViewCheckBoxColumn URD_Print;
        private System.Windows.Forms.DataGridViewCheckBoxColumn URD_Export;
    }
}
