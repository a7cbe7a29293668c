using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;

namespace Pos.Ui.Master
{
    public partial class frmLocationMaster : POS.eForm
    {
        //Form overrides dispose to clean up the component list.
        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        //Required by the Windows Form Designer
        private IContainer components = null;

        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(frmLocationMaster));
            var DataGridViewCellStyle1 = new DataGridViewCellStyle();
            eNormalPanel1 = new ERPControls.eNormalPanel();
            txtId = new ERPControls.eTextBox();
            btnUpdate = new ERPControls.btnUpdate();
            btnClear = new ERPControls.btnClear();
            btnSave = new ERPControls.btnSave();
            btnDelete = new ERPControls.btnDelete();
            ePanelOnlyCaption1 = new ERPControls.ePanelOnlyCaption();
            eLabel6 = new ERPControls.eLabel();
            eLabel5 = new ERPControls.eLabel();
            hcLocationType = new ERPControls.HelpControl();
            hc_LTM_Id = new DataGridViewTextBoxColumn();
            hc_LTM_Code = new DataGridViewTextBoxColumn();
            hc_LTM_Name = new DataGridViewTextBoxColumn();
            eLabel3 = new ERPControls.eLabel();
            eLabel4 = new ERPControls.eLabel();
            txtName = new ERPControls.eTextBox();
            eLabel2 = new ERPControls.eLabel();
            txtCode = new ERPControls.eTextBox();
            eLabel9 = new ERPControls.eLabel();
            eLabel1 = new ERPControls.eLabel();
            chkActive = new ERPControls.eCheckBox();
            LocID = new DataGridViewTextBoxColumn();
            LocationCode = new DataGridViewTextBoxColumn();
            LocationName = new DataGridViewTextBoxColumn();
            dgvLocation = new ERPControls.eDataGridView();
            Lm_Id = new DataGridViewTextBoxColumn();
            Lm_Code = new DataGridViewTextBoxColumn();
            Lm_Name = new DataGridViewTextBoxColumn();
            PLm_Name = new DataGridViewTextBoxColumn();
            USER = new DataGridViewTextBoxColumn();
            LM_CreatedDt = new DataGridViewTextBoxColumn();
            LM_IsActive = new DataGridViewTextBoxColumn();
            PLm_Code = new DataGridViewTextBoxColumn();
            PLm_Id = new DataGridViewTextBoxColumn();
            eNormalPanel1.SuspendLayout();
            ePanelOnlyCaption1.SuspendLayout();
            (dgvLocation as ISupportInitialize).BeginInit();
            SuspendLayout();
            // 
            // eNormalPanel1
            // 
            eNormalPanel1.BackColor = Color.White;
            eNormalPanel1.BorderStyle = BorderStyle.FixedSingle;
            eNormalPanel1.Controls.Add(txtId);
            eNormalPanel1.Controls.Add(btnUpdate);
            eNormalPanel1.Controls.Add(btnClear);
            eNormalPanel1.Controls.Add(btnSave);
            eNormalPanel1.Controls.Add(btnDelete);
            eNormalPanel1.Dock = DockStyle.Bottom;
            eNormalPanel1.Font = new Font("Segoe UI", 9.0f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            eNormalPanel1.Location = new Point(3, 421);
            eNormalPanel1.Name = "eNormalPanel1";
            eNormalPanel1.Size = new Size(874, 48);
            eNormalPanel1.TabIndex = 6;
            // 
            // txtId
            // 
            txtId.BackColor = Color.White;
            txtId.BorderStyle = BorderStyle.FixedSingle;
            txtId.CharacterCasing = ERPControls.eTextBox.enmCharacterCasing.Normal;
            txtId.DataType = ERPControls.eTextBox.enmDataType.String;
            txtId.Font = new Font("Segoe UI", 9.0f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            txtId.ForeColor = Color.FromArgb(50, 50, 50);
            txtId.handleKey = false;
            txtId.IsRequired = false;
            txtId.Location = new Point(893, 15);
            txtId.Name = "txtId";
            txtId.RoundOff = false;
            txtId.Size = new Size(21, 23);
            txtId.TabIndex = 4;
            txtId.Visible = false;
            txtId.WatermarkText = null;
            // 
            // btnUpdate
            // 
            btnUpdate.Anchor = AnchorStyles.None;
            btnUpdate.FlatAppearance.BorderColor = Color.Black;
            btnUpdate.FlatStyle = FlatStyle.Flat;
            btnUpdate.Font = new Font("Segoe UI", 9.0f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            btnUpdate.Image = (Image)(resources.GetObject("btnUpdate.Image"));
            btnUpdate.ImageAlign = ContentAlignment.MiddleLeft;
            btnUpdate.Location = new Point(348, 10);
            btnUpdate.Name = "btnUpdate";
            btnUpdate.Size = new Size(87, 27);
            btnUpdate.TabIndex = 1;
            btnUpdate.Text = "&Update";
            btnUpdate.TextAlign = ContentAlignment.MiddleRight;
            btnUpdate.UseVisualStyleBackColor = true;
            btnUpdate.Click += new EventHandler(btnUpdate_Click);
            // 
            // btnClear
            // 
            btnClear.Anchor = AnchorStyles.None;
            btnClear.FlatAppearance.BorderColor = Color.Black;
            btnClear.FlatStyle = FlatStyle.Flat;
            btnClear.Font = new Font("Segoe UI", 9.0f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            btnClear.Image = (Image)(resources.GetObject("btnClear.Image"));
            btnClear.ImageAlign = ContentAlignment.MiddleLeft;
            btnClear.Location = new Point(528, 10);
            btnClear.Name = "btnClear";
            btnClear.Size = new Size(87, 27);
            btnClear.TabIndex = 3;
            btnClear.Text = "&Clear";
            btnClear.TextAlign = ContentAlignment.MiddleRight;
            btnClear.UseVisualStyleBackColor = true;
            btnClear.Click += new EventHandler(btnClear_Click);
            // 
            // btnSave
            // 
            btnSave.Anchor = AnchorStyles.None;
            btnSave.FlatAppearance.BorderColor = Color.Black;
            btnSave.FlatStyle = FlatStyle.Flat;
            btnSave.Font = new Font("Segoe UI", 9.0f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            btnSave.Image = (Image)(resources.GetObject("btnSave.Image"));
            btnSave.ImageAlign = ContentAlignment.MiddleLeft;
            btnSave.Location = new Point(258, 10);
            btnSave.Name = "btnSave";
            btnSave.Size = new Size(87, 27);
            btnSave.TabIndex = 0;
            btnSave.Text = "&Save";
            btnSave.TextAlign = ContentAlignment.MiddleRight;
            btnSave.UseVisualStyleBackColor = true;
            btnSave.Click += new EventHandler(btnSave_Click);
            // 
            // btnDelete
            // 
            btnDelete.Anchor = AnchorStyles.None;
            btnDelete.FlatAppearance.BorderColor = Color.Black;
            btnDelete.FlatStyle = FlatStyle.Flat;
            btnDelete.Font = new Font("Segoe UI", 9.0f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            btnDelete.Image = (Image)(resources.GetObject("btnDelete.Image"));
            btnDelete.ImageAlign = ContentAlignment.MiddleLeft;
            btnDelete.Location = new Point(438, 10);
            btnDelete.Name = "btnDelete";
            btnDelete.Size = new Size(87, 27);
            btnDelete.TabIndex = 2;
            btnDelete.Text = "&Delete";
            btnDelete.TextAlign = ContentAlignment.MiddleRight;
            btnDelete.UseVisualStyleBackColor = true;
            btnDelete.Click += new EventHandler(btnDelete_Click);
            // 
            // ePanelOnlyCaption1
            // 
            ePanelOnlyCaption1.BackColor = Color.White;
            ePanelOnlyCaption1.BorderStyle = BorderStyle.FixedSingle;
            ePanelOnlyCaption1.Caption = "Location Header";
            ePanelOnlyCaption1.Controls.Add(eLabel6);
            ePanelOnlyCaption1.Controls.Add(eLabel5);
            ePanelOnlyCaption1.Controls.Add(hcLocationType);
            ePanelOnlyCaption1.Controls.Add(eLabel3);
            ePanelOnlyCaption1.Controls.Add(eLabel4);
            ePanelOnlyCaption1.Controls.Add(txtName);
            ePanelOnlyCaption1.Controls.Add(eLabel2);
            ePanelOnlyCaption1.Controls.Add(txtCode);
            ePanelOnlyCaption1.Controls.Add(eLabel9);
            ePanelOnlyCaption1.Controls.Add(eLabel1);
            ePanelOnlyCaption1.Controls.Add(chkActive);
            ePanelOnlyCaption1.Dock = DockStyle.Top;
            ePanelOnlyCaption1.Font = new Font("Segoe UI", 9.0f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            ePanelOnlyCaption1.HelpText = null;
            ePanelOnlyCaption1.Location = new Point(3, 28);
            ePanelOnlyCaption1.Name = "ePanelOnlyCaption1";
            ePanelOnlyCaption1.Size = new Size(874, 108);
            ePanelOnlyCaption1.TabIndex = 4;
            ePanelOnlyCaption1.Paint += new PaintEventHandler(ePanelOnlyCaption1_Paint);
            // 
            // eLabel6
            // 
            eLabel6.AutoSize = true;
            eLabel6.BackColor = Color.Transparent;
            eLabel6.Font = new Font("Segoe UI", 9.0f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            eLabel6.ForeColor = Color.Red;
            eLabel6.Location = new Point(384, 68);
            eLabel6.Name = "eLabel6";
            eLabel6.Size = new Size(12, 15);
            eLabel6.TabIndex = 90;
            eLabel6.Text = "*";
            // 
            // eLabel5
            // 
            eLabel5.AutoSize = true;
            eLabel5.BackColor = Color.Transparent;
            eLabel5.Font = new Font("Segoe UI", 9.0f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            eLabel5.ForeColor = Color.Red;
            eLabel5.Location = new Point(384, 44);
            eLabel5.Name = "eLabel5";
            eLabel5.Size = new Size(12, 15);
            eLabel5.TabIndex = 89;
            eLabel5.Text = "*";
            // 
            // hcLocationType
            // 
            hcLocationType.BackColor = Color.Transparent;
            hcLocationType.Caption = null;
            hcLocationType.Code = "";
            hcLocationType.Columns = new DataGridViewTextBoxColumn[] { hc_LTM_Id, hc_LTM_Code, hc_LTM_Name };
            hcLocationType.DataSource = null;
            hcLocationType.Description = "";
            hcLocationType.FilterKey = "";
            hcLocationType.Font = new Font("Segoe UI", 9.0f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            hcLocationType.HeaderText = "Parent Location";
            hcLocationType.Id = 0m;
            hcLocationType.Key = null;
            hcLocationType.KeyDetail = null;
            hcLocationType.Location = new Point(548, 40);
            hcLocationType.MaxLen = 0;
            hcLocationType.Name = "hcLocationType";
            hcLocationType.Size = new Size(292, 23);
            hcLocationType.TabIndex = 2;
            hcLocationType.AfterHelpChange += new ERPControls.After_Help_Event_New_Handler(hcLocation_AfterHelpChange);
            // 
            // hc_LTM_Id
            // 
            hc_LTM_Id.DataPropertyName = "hc_LTM_Id";
            hc_LTM_Id.Name = "hc_LTM_Id";
            hc_LTM_Id.Visible = false;
            // 
            // hc_LTM_Code
            // 
            hc_LTM_Code.DataPropertyName = "hc_LTM_Code";
            hc_LTM_Code.HeaderText = "Location Code";
            hc_LTM_Code.Name = "hc_LTM_Code";
            hc_LTM_Code.Width = 120;
            // 
            // hc_LTM_Name
            // 
            hc_LTM_Name.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            hc_LTM_Name.DataPropertyName = "hc_LTM_Name";
            hc_LTM_Name.HeaderText = "Location Name";
            hc_LTM_Name.Name = "hc_LTM_Name";
            // 
            // eLabel3
            // 
            eLabel3.AutoSize = true;
            eLabel3.BackColor = Color.Transparent;
            eLabel3.Font = new Font("Segoe UI", 9.0f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            eLabel3.ForeColor = Color.FromArgb(102, 102, 102);
            eLabel3.Location = new Point(500, 68);
            eLabel3.Name = "eLabel3";
            eLabel3.Size = new Size(46, 15);
            eLabel3.TabIndex = 88;
            eLabel3.Text = "Active :";
            // 
            // eLabel4
            // 
            eLabel4.AutoSize = true;
            eLabel4.BackColor = Color.Transparent;
            eLabel4.Font = new Font("Segoe UI", 9.0f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            eLabel4.ForeColor = Color.FromArgb(102, 102, 102);
            eLabel4.Location = new Point(450, 44);
            eLabel4.Name = "eLabel4";
            eLabel4.Size = new Size(96, 15);
            eLabel4.TabIndex = 87;
            eLabel4.Text = "Parent Location :";
            // 
            // txtName
            // 
            txtName.BackColor = Color.White;
            txtName.BorderStyle = BorderStyle.FixedSingle;
            txtName.CharacterCasing = ERPControls.eTextBox.enmCharacterCasing.Normal;
            txtName.DataType = ERPControls.eTextBox.enmDataType.String;
            txtName.Font = new Font("Segoe UI", 9.0f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            txtName.ForeColor = Color.FromArgb(50, 50, 50);
            txtName.handleKey = false;
            txtName.IsRequired = false;
            txtName.Location = new Point(143, 64);
            txtName.Name = "txtName";
            txtName.RoundOff = false;
            txtName.Size = new Size(238, 23);
            txtName.TabIndex = 1;
            txtName.WatermarkText = "Name";
            // 
            // eLabel2
            // 
            eLabel2.AutoSize = true;
            eLabel2.BackColor = Color.Transparent;
            eLabel2.Font = new Font("Segoe UI", 9.0f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            eLabel2.ForeColor = Color.FromArgb(102, 102, 102);
            eLabel2.Location = new Point(45, 68);
            eLabel2.Name = "eLabel2";
            eLabel2.Size = new Size(94, 15);
            eLabel2.TabIndex = 85;
            eLabel2.Text = "Location Name :";
            // 
            // txtCode
            // 
            txtCode.BackColor = Color.White;
            txtCode.BorderStyle = BorderStyle.FixedSingle;
            txtCode.CharacterCasing = ERPControls.eTextBox.enmCharacterCasing.Normal;
            txtCode.DataType = ERPControls.eTextBox.enmDataType.String;
            txtCode.Font = new Font("Segoe UI", 9.0f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            txtCode.ForeColor = Color.FromArgb(50, 50, 50);
            txtCode.handleKey = false;
            txtCode.IsRequired = false;
            txtCode.Location = new Point(143, 40);
            txtCode.Name = "txtCode";
            txtCode.RoundOff = false;
            txtCode.Size = new Size(238, 23);
            txtCode.TabIndex = 0;
            txtCode.WatermarkText = "Code";
            // 
            // eLabel9
            // 
            eLabel9.AutoSize = true;
            eLabel9.BackColor = Color.Transparent;
            eLabel9.Font = new Font("Segoe UI", 9.0f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            eLabel9.ForeColor = Color.FromArgb(102, 102, 102);
            eLabel9.Location = new Point(48, 44);
            eLabel9.Name = "eLabel9";
            eLabel9.Size = new Size(90, 15);
            eLabel9.TabIndex = 83;
            eLabel9.Text = "Location Code :";
            // 
            // eLabel1
            // 
            eLabel1.AutoSize = true;
            eLabel1.BackColor = Color.Transparent;
            eLabel1.Font = new Font("Segoe UI", 9.0f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            eLabel1.ForeColor = Color.FromArgb(102, 102, 102);
            eLabel1.Location = new Point(-312, 339);
            eLabel1.Name = "eLabel1";
            eLabel1.Size = new Size(64, 15);
            eLabel1.TabIndex = 40;
            eLabel1.Text = "Address 2 :";
            // 
            // chkActive
            // 
            chkActive.AutoSize = true;
            chkActive.Checked = true;
            chkActive.CheckState = CheckState.Checked;
            chkActive.FlatAppearance.BorderColor = Color.Black;
            chkActive.FlatStyle = FlatStyle.Flat;
            chkActive.Font = new Font("Segoe UI", 9.0f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            chkActive.ForeColor = Color.DarkBlue;
            chkActive.Location = new Point(548, 70);
            chkActive.Name = "chkActive";
            chkActive.Size = new Size(12, 11);
            chkActive.TabIndex = 3;
            chkActive.UseVisualStyleBackColor = true;
            // 
            // LocID
            // 
            LocID.DataPropertyName = "LTM_LtmID";
            LocID.Name = "LocID";
            LocID.Visible = false;
            // 
            // LocationCode
            // 
            LocationCode.DataPropertyName = "LocCode";
            LocationCode.HeaderText = "Location Code";
            LocationCode.Name = "LocationCode";
            LocationCode.Width = 150;
            // 
            // LocationName
            // 
            LocationName.DataPropertyName = "LocName";
            LocationName.HeaderText = "Location Name";
            LocationName.Name = "LocationName";
            LocationName.Width = 350;
            // 
            // dgvLocation
            // 
            dgvLocation.AllowUserToAddRows = false;
            dgvLocation.AllowUserToDeleteRows = false;
            dgvLocation.AllowUserToOrderColumns = true;
            dgvLocation.AllowUserToResizeRows = false;
            dgvLocation.BackgroundColor = Color.White;
            dgvLocation.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            DataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            DataGridViewCellStyle1.BackColor = Color.LightGray;
            DataGridViewCellStyle1.Font = new Font("Segoe UI", 9.0f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            DataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            DataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            DataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            DataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            dgvLocation.ColumnHeadersDefaultCellStyle = DataGridViewCellStyle1;
            dgvLocation.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvLocation.Columns.AddRange(new DataGridViewColumn[] { Lm_Id, Lm_Code, Lm_Name, PLm_Name, USER, LM_CreatedDt, LM_IsActive, PLm_Code, PLm_Id });
            dgvLocation.Dock = DockStyle.Fill;
            dgvLocation.EditOnEnter = false;
            dgvLocation.EnableHeadersVisualStyles = false;
            dgvLocation.GridColor = Color.Black;
            dgvLocation.Location = new Point(3, 136);
            dgvLocation.MultiSelect = false;
            dgvLocation.Name = "dgvLocation";
            dgvLocation.ReadOnly = true;
            dgvLocation.RowHeadersVisible = false;
            dgvLocation.RowTemplate.DefaultCellStyle.Font = new Font("Segoe UI", 9.0f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            dgvLocation.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvLocation.Size = new Size(874, 285);
            dgvLocation.StandardTab = true;
            dgvLocation.TabIndex = 7;
            dgvLocation.CellDoubleClick += new DataGridViewCellEventHandler(dgvLocation_CellDoubleClick);
            // 
            // Lm_Id
            // 
            Lm_Id.DataPropertyName = "Lm_Id";
            Lm_Id.HeaderText = "LM_Id";
            Lm_Id.Name = "Lm_Id";
            Lm_Id.ReadOnly = true;
            Lm_Id.Visible = false;
            // 
            // Lm_Code
            // 
            Lm_Code.DataPropertyName = "Lm_Code";
            Lm_Code.HeaderText = "Location Code";
            Lm_Code.Name = "Lm_Code";
            Lm_Code.ReadOnly = true;
            // 
            // Lm_Name
            // 
            Lm_Name.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            Lm_Name.DataPropertyName = "Lm_Name";
            Lm_Name.HeaderText = "Location Name";
            Lm_Name.MinimumWidth = 150;
            Lm_Name.Name = "Lm_Name";
            Lm_Name.ReadOnly = true;
            // 
            // PLm_Name
            // 
            PLm_Name.DataPropertyName = "PLm_Name";
            PLm_Name.HeaderText = "Parent Location";
            PLm_Name.Name = "PLm_Name";
            PLm_Name.ReadOnly = true;
            PLm_Name.Width = 150;
            // 
            // USER
            // 
            USER.DataPropertyName = "USER";
            USER.HeaderText = "Created By";
            USER.Name = "USER";
            USER.ReadOnly = true;
            // 
            // LM_CreatedDt
            // 
            LM_CreatedDt.DataPropertyName = "LM_CreatedDt";
            LM_CreatedDt.HeaderText = "Created On";
            LM_CreatedDt.Name = "LM_CreatedDt";
            LM_CreatedDt.ReadOnly = true;
            LM_CreatedDt.Width = 120;
            // 
            // LM_IsActive
            // 
            LM_IsActive.DataPropertyName = "LM_IsActive";
            LM_IsActive.HeaderText = "Is Active";
            LM_IsActive.Name = "LM_IsActive";
            LM_IsActive.ReadOnly = true;
            // 
            // PLm_Code
            // 
            PLm_Code.DataPropertyName = "PLm_Code";
            PLm_Code.HeaderText = "LTM Code";
            PLm_Code.Name = "PLm_Code";
            PLm_Code.ReadOnly = true;
            PLm_Code.Visible = false;
            // 
            // PLm_Id
            // 
            PLm_Id.DataPropertyName = "PLm_Id";
            PLm_Id.HeaderText = "LM_LmId";
            PLm_Id.Name = "PLm_Id";
            PLm_Id.ReadOnly = true;
            PLm_Id.Visible = false;
            // 
            // frmLocationMaster
            // 
            AutoScaleDimensions = new SizeF(7.0f, 15.0f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(880, 472);
            Controls.Add(dgvLocation);
            Controls.Add(eNormalPanel1);
            Controls.Add(ePanelOnlyCaption1);
            Name = "frmLocationMaster";
            Padding = new Padding(3, 28, 3, 3);
            Text = "Location Master";
            Load += new EventHandler(frmLocationTypeMaster_Load);
            Controls.SetChildIndex(ePanelOnlyCaption1, 0);
            Controls.SetChildIndex(eNormalPanel1, 0);
            Controls.SetChildIndex(dgvLocation, 0);
            eNormalPanel1.ResumeLayout(false);
            eNormalPanel1.PerformLayout();
            ePanelOnlyCaption1.ResumeLayout(false);
            ePanelOnlyCaption1.PerformLayout();
            (dgvLocation as ISupportInitialize).EndInit();
            ResumeLayout(false);
        }

        private ERPControls.eNormalPanel eNormalPanel1;
        private ERPControls.eTextBox txtId;
        private ERPControls.btnUpdate btnUpdate;
        private ERPControls.btnClear btnClear;
        private ERPControls.btnSave btnSave;
        private ERPControls.btnDelete btnDelete;
        private ERPControls.ePanelOnlyCaption ePanelOnlyCaption1;
        private ERPControls.eTextBox txtCode;
        private ERPControls.eLabel eLabel9;
        private ERPControls.eLabel eLabel1;
        private ERPControls.eCheckBox chkActive;
        private ERPControls.eLabel eLabel3;
        private ERPControls.eLabel eLabel4;
        private ERPControls.eTextBox txtName;
        private ERPControls.eLabel eLabel2;
        private ERPControls.eDataGridView dgvLocation;
        private DataGridViewTextBoxColumn LocationCode, LocationName, LocID;
        private ERPControls.HelpControl hcLocationType;
        private DataGridViewTextBoxColumn hc_LTM_Id, hc_LTM_Code, hc_LTM_Name;
        private ERPControls.eLabel eLabel6;
        private ERPControls.eLabel eLabel5;
        private DataGridViewTextBoxColumn Lm_Id, Lm_Code, Lm_Name, PLm_Name, USER, LM_CreatedDt, LM_IsActive, PLm_Code, PLm_Id;
    }
}
