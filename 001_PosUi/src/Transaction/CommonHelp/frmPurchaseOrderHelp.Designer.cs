#region Using
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Collections.Generic;
using ERPControls;
using Pos.Bal;using Pos.Model;
#endregion

namespace Pos.Ui.Transaction.CommonHelp
{
    partial class frmPurchaseOrderHelp
    {

        #region Dispose

        // Form overrides dispose to clean up the component list.
        protected override void Dispose( bool disposing )
        {
            if( disposing && (components != null) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #endregion

        #region Windows Form Designer generated code

        // Required by the Windows Form Designer
        private System.ComponentModel.IContainer components = null;

        private ERPControls.eNormalPanel eNormalPanel1;
        private ERPControls.eDataGridView dgvPurchaseOrderHelp;
        private ERPControls.eNormalPanel eNormalPanel2;
        private ERPControls.btnBack btnBack1;
        private ERPControls.btnOk btnOk1;
        private ERPControls.eTextBox txtItemSearch;
        private ERPControls.eLabel lblSearch;
        private DataGridViewCheckBoxColumn PO_SEL;
        private DataGridViewTextBoxColumn Mm_Code;
        private DataGridViewTextBoxColumn Pi_ItemName;
        private DataGridViewTextBoxColumn Item_Stock;
        private DataGridViewTextBoxColumn Pi_Qty;
        private DataGridViewTextBoxColumn Pi_Rate;
        private DataGridViewTextBoxColumn Pi_Amt;
        private DataGridViewTextBoxColumn Mm_MRP;
        private DataGridViewTextBoxColumn Pid_PackId;
        private DataGridViewTextBoxColumn Is_Available;
        private DataGridViewTextBoxColumn PoHsnCode;
        private DataGridViewTextBoxColumn MM_ManufactureBy;
        private DataGridViewTextBoxColumn MM_MarketingBy;
        private DataGridViewTextBoxColumn mm_MaintainExpStatus;
        private DataGridViewTextBoxColumn Pi_Key;
        private DataGridViewTextBoxColumn Po_Key;
        private DataGridViewTextBoxColumn Pi_ItemId;
        private DataGridViewTextBoxColumn Pi_Uom;
        private DataGridViewTextBoxColumn Uom_Name;
        private DataGridViewTextBoxColumn Po_Qty;
        private DataGridViewTextBoxColumn Pi_SrNo;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPurchaseOrderHelp));
            eNormalPanel1 = new ERPControls.eNormalPanel();
            txtItemSearch = new ERPControls.eTextBox();
            lblSearch = new ERPControls.eLabel();
            dgvPurchaseOrderHelp = new ERPControls.eDataGridView();
            PO_SEL = new DataGridViewCheckBoxColumn();
            Mm_Code = new DataGridViewTextBoxColumn();
            Pi_ItemName = new DataGridViewTextBoxColumn();
            Item_Stock = new DataGridViewTextBoxColumn();
            Pi_Qty = new DataGridViewTextBoxColumn();
            Pi_Rate = new DataGridViewTextBoxColumn();
            Pi_Amt = new DataGridViewTextBoxColumn();
            Mm_MRP = new DataGridViewTextBoxColumn();
            Pid_PackId = new DataGridViewTextBoxColumn();
            Is_Available = new DataGridViewTextBoxColumn();
            PoHsnCode = new DataGridViewTextBoxColumn();
            MM_ManufactureBy = new DataGridViewTextBoxColumn();
            MM_MarketingBy = new DataGridViewTextBoxColumn();
            mm_MaintainExpStatus = new DataGridViewTextBoxColumn();
            Pi_Key = new DataGridViewTextBoxColumn();
            Po_Key = new DataGridViewTextBoxColumn();
            Pi_ItemId = new DataGridViewTextBoxColumn();
            Pi_Uom = new DataGridViewTextBoxColumn();
            Uom_Name = new DataGridViewTextBoxColumn();
            Po_Qty = new DataGridViewTextBoxColumn();
            Pi_SrNo = new DataGridViewTextBoxColumn();
            eNormalPanel2 = new ERPControls.eNormalPanel();
            btnBack1 = new ERPControls.btnBack();
            btnOk1 = new ERPControls.btnOk();
            eNormalPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgvPurchaseOrderHelp).BeginInit();
            eNormalPanel2.SuspendLayout();
            SuspendLayout();
            // 
            // eNormalPanel1
            // 
            eNormalPanel1.BackColor = Color.White;
            eNormalPanel1.BorderStyle = BorderStyle.FixedSingle;
            eNormalPanel1.Controls.Add(txtItemSearch);
            eNormalPanel1.Controls.Add(lblSearch);
            eNormalPanel1.Dock = DockStyle.Top;
            eNormalPanel1.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            eNormalPanel1.Location = new Point(3, 31);
            eNormalPanel1.Name = "eNormalPanel1";
            eNormalPanel1.Size = new Size(1232, 25);
            eNormalPanel1.TabIndex = 0;
            // 
            // txtItemSearch
            // 
            txtItemSearch.BackColor = Color.White;
            txtItemSearch.BorderStyle = BorderStyle.FixedSingle;
            txtItemSearch.CharacterCasing = ERPControls.eTextBox.enmCharacterCasing.Normal;
            txtItemSearch.DataType = ERPControls.eTextBox.enmDataType.Normal;
            txtItemSearch.Dock = DockStyle.Fill;
            txtItemSearch.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtItemSearch.ForeColor = Color.FromArgb(50, 50, 50);
            txtItemSearch.handleKey = false;
            txtItemSearch.IsRequired = false;
            txtItemSearch.Location = new Point(54, 0);
            txtItemSearch.Name = "txtItemSearch";
            txtItemSearch.RoundOff = false;
            txtItemSearch.Size = new Size(1176, 23);
            txtItemSearch.TabIndex = 0;
            txtItemSearch.WatermarkText = null;
            txtItemSearch.TextChanged += txtItemSearch_TextChanged;
            // 
            // lblSearch
            // 
            lblSearch.BackColor = Color.Transparent;
            lblSearch.Dock = DockStyle.Left;
            lblSearch.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblSearch.ForeColor = Color.FromArgb(102, 102, 102);
            lblSearch.Location = new Point(0, 0);
            lblSearch.Name = "lblSearch";
            lblSearch.Size = new Size(54, 23);
            lblSearch.TabIndex = 4;
            lblSearch.Text = "Search : ";
            lblSearch.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // dgvPurchaseOrderHelp
            // 
            dgvPurchaseOrderHelp.AllowUserToAddRows = false;
            dgvPurchaseOrderHelp.AllowUserToDeleteRows = false;
            dgvPurchaseOrderHelp.AllowUserToOrderColumns = true;
            dgvPurchaseOrderHelp.AllowUserToResizeRows = false;
            dgvPurchaseOrderHelp.BackgroundColor = Color.White;
            dgvPurchaseOrderHelp.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = Color.LightGray;
            dataGridViewCellStyle3.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle3.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
            dgvPurchaseOrderHelp.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            dgvPurchaseOrderHelp.ColumnHeadersHeight = 30;
            dgvPurchaseOrderHelp.Columns.AddRange(new DataGridViewColumn[] { PO_SEL, Mm_Code, Pi_ItemName, Item_Stock, Pi_Qty, Pi_Rate, Pi_Amt, Mm_MRP, Pid_PackId, Is_Available, PoHsnCode, MM_ManufactureBy, MM_MarketingBy, mm_MaintainExpStatus, Pi_Key, Po_Key, Pi_ItemId, Pi_Uom, Uom_Name, Po_Qty, Pi_SrNo });
            dgvPurchaseOrderHelp.Dock = DockStyle.Fill;
            dgvPurchaseOrderHelp.EditOnEnter = false;
            dgvPurchaseOrderHelp.EnableHeadersVisualStyles = false;
            dgvPurchaseOrderHelp.GridColor = Color.Black;
            dgvPurchaseOrderHelp.Location = new Point(3, 56);
            dgvPurchaseOrderHelp.MultiSelect = false;
            dgvPurchaseOrderHelp.Name = "dgvPurchaseOrderHelp";
            dgvPurchaseOrderHelp.ReadOnly = true;
            dgvPurchaseOrderHelp.RowHeadersVisible = false;
            dgvPurchaseOrderHelp.RowTemplate.DefaultCellStyle.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dgvPurchaseOrderHelp.SelectionMode = DataGridViewSelectionMode.CellSelect;
            dgvPurchaseOrderHelp.Size = new Size(1232, 557);
            dgvPurchaseOrderHelp.TabIndex = 1;
            // 
            // PO_SEL
            // 
            PO_SEL.DataPropertyName = "SEL";
            PO_SEL.HeaderText = "";
            PO_SEL.Name = "PO_SEL";
            PO_SEL.ReadOnly = true;
            PO_SEL.Width = 30;
            // 
            // Mm_Code
            // 
            Mm_Code.DataPropertyName = "Mm_Code";
            Mm_Code.HeaderText = "Drug Code";
            Mm_Code.Name = "Mm_Code";
            Mm_Code.ReadOnly = true;
            // 
            // Pi_ItemName
            // 
            Pi_ItemName.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            Pi_ItemName.DataPropertyName = "Pi_ItemName";
            Pi_ItemName.HeaderText = "Drug Name";
            Pi_ItemName.MinimumWidth = 300;
            Pi_ItemName.Name = "Pi_ItemName";
            Pi_ItemName.ReadOnly = true;
            Pi_ItemName.Width = 511;
            // 
            // Item_Stock
            // 
            Item_Stock.DataPropertyName = "Item_Stock";
            Item_Stock.HeaderText = "Stock";
            Item_Stock.Name = "Item_Stock";
            Item_Stock.ReadOnly = true;
            // 
            // Pi_Qty
            // 
            Pi_Qty.DataPropertyName = "Pi_Qty";
            Pi_Qty.HeaderText = "Qty.";
            Pi_Qty.Name = "Pi_Qty";
            Pi_Qty.ReadOnly = true;
            Pi_Qty.Width = 70;
            // 
            // Pi_Rate
            // 
            Pi_Rate.DataPropertyName = "Pi_Rate";
            Pi_Rate.HeaderText = "Rate";
            Pi_Rate.Name = "Pi_Rate";
            Pi_Rate.ReadOnly = true;
            Pi_Rate.Width = 70;
            // 
            // Pi_Amt
            // 
            Pi_Amt.DataPropertyName = "Pi_Amt";
            Pi_Amt.HeaderText = "Amt";
            Pi_Amt.Name = "Pi_Amt";
            Pi_Amt.ReadOnly = true;
            Pi_Amt.Width = 70;
            // 
            // Mm_MRP
            // 
            Mm_MRP.DataPropertyName = "Mm_MRP";
            Mm_MRP.HeaderText = "MRP";
            Mm_MRP.Name = "Mm_MRP";
            Mm_MRP.ReadOnly = true;
            Mm_MRP.Width = 70;
            // 
            // Pid_PackId
            // 
            Pid_PackId.DataPropertyName = "Pid_PackId";
            Pid_PackId.HeaderText = "Pack Size";
            Pid_PackId.Name = "Pid_PackId";
            Pid_PackId.ReadOnly = true;
            // 
            // Is_Available
            // 
            Is_Available.DataPropertyName = "Is_Available";
            Is_Available.HeaderText = "Is Available";
            Is_Available.Name = "Is_Available";
            Is_Available.ReadOnly = true;
            // 
            // PoHsnCode
            // 
            PoHsnCode.DataPropertyName = "PoHsnCode";
            PoHsnCode.HeaderText = "HSN Code";
            PoHsnCode.Name = "PoHsnCode";
            PoHsnCode.ReadOnly = true;
            PoHsnCode.Visible = false;
            // 
            // MM_ManufactureBy
            // 
            MM_ManufactureBy.DataPropertyName = "MM_ManufactureBy";
            MM_ManufactureBy.HeaderText = "ManufactureBy";
            MM_ManufactureBy.Name = "MM_ManufactureBy";
            MM_ManufactureBy.ReadOnly = true;
            MM_ManufactureBy.Visible = false;
            // 
            // MM_MarketingBy
            // 
            MM_MarketingBy.DataPropertyName = "MM_MarketingBy";
            MM_MarketingBy.HeaderText = "MarketingBy";
            MM_MarketingBy.Name = "MM_MarketingBy";
            MM_MarketingBy.ReadOnly = true;
            MM_MarketingBy.Visible = false;
            // 
            // mm_MaintainExpStatus
            // 
            mm_MaintainExpStatus.DataPropertyName = "mm_MaintainExpStatus";
            mm_MaintainExpStatus.HeaderText = "mm_MaintainExpStatus";
            mm_MaintainExpStatus.Name = "mm_MaintainExpStatus";
            mm_MaintainExpStatus.ReadOnly = true;
            mm_MaintainExpStatus.Visible = false;
            // 
            // Pi_Key
            // 
            Pi_Key.DataPropertyName = "Pi_Key";
            Pi_Key.HeaderText = "Pi Key";
            Pi_Key.Name = "Pi_Key";
            Pi_Key.ReadOnly = true;
            Pi_Key.Visible = false;
            // 
            // Po_Key
            // 
            Po_Key.DataPropertyName = "Po_Key";
            Po_Key.HeaderText = "Po Key";
            Po_Key.Name = "Po_Key";
            Po_Key.ReadOnly = true;
            Po_Key.Visible = false;
            // 
            // Pi_ItemId
            // 
            Pi_ItemId.DataPropertyName = "Pi_ItemId";
            Pi_ItemId.HeaderText = "Pi ItemId";
            Pi_ItemId.Name = "Pi_ItemId";
            Pi_ItemId.ReadOnly = true;
            Pi_ItemId.Visible = false;
            // 
            // Pi_Uom
            // 
            Pi_Uom.DataPropertyName = "Pi_Uom";
            Pi_Uom.HeaderText = "Uom";
            Pi_Uom.Name = "Pi_Uom";
            Pi_Uom.ReadOnly = true;
            Pi_Uom.Visible = false;
            // 
            // Uom_Name
            // 
            Uom_Name.DataPropertyName = "Uom_Name";
            Uom_Name.HeaderText = "Uom Name";
            Uom_Name.Name = "Uom_Name";
            Uom_Name.ReadOnly = true;
            Uom_Name.Visible = false;
            // 
            // Po_Qty
            // 
            Po_Qty.DataPropertyName = "Po_Qty";
            Po_Qty.HeaderText = "Po_Qty";
            Po_Qty.Name = "Po_Qty";
            Po_Qty.ReadOnly = true;
            Po_Qty.Visible = false;
            // 
            // Pi_SrNo
            // 
            Pi_SrNo.DataPropertyName = "Pi_SrNo";
            Pi_SrNo.HeaderText = "Pi SrNo";
            Pi_SrNo.Name = "Pi_SrNo";
            Pi_SrNo.ReadOnly = true;
            Pi_SrNo.Visible = false;
            // 
            // eNormalPanel2
            // 
            eNormalPanel2.BackColor = Color.White;
            eNormalPanel2.BorderStyle = BorderStyle.FixedSingle;
            eNormalPanel2.Controls.Add(btnBack1);
            eNormalPanel2.Controls.Add(btnOk1);
            eNormalPanel2.Dock = DockStyle.Bottom;
            eNormalPanel2.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            eNormalPanel2.Location = new Point(3, 613);
            eNormalPanel2.Name = "eNormalPanel2";
            eNormalPanel2.Size = new Size(1232, 39);
            eNormalPanel2.TabIndex = 2;
            // 
            // btnBack1
            // 
            btnBack1.Anchor = AnchorStyles.None;
            btnBack1.FlatAppearance.BorderColor = Color.Black;
            btnBack1.FlatStyle = FlatStyle.Flat;
            btnBack1.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnBack1.Image = (Image)resources.GetObject("btnBack1.Image");
            btnBack1.ImageAlign = ContentAlignment.MiddleLeft;
            btnBack1.Location = new Point(622, 5);
            btnBack1.Name = "btnBack1";
            btnBack1.Size = new Size(85, 27);
            btnBack1.TabIndex = 1;
            btnBack1.Text = " &Back";
            btnBack1.UseVisualStyleBackColor = true;
            btnBack1.Click += btnBack1_Click;
            // 
            // btnOk1
            // 
            btnOk1.Anchor = AnchorStyles.None;
            btnOk1.FlatAppearance.BorderColor = Color.Black;
            btnOk1.FlatStyle = FlatStyle.Flat;
            btnOk1.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnOk1.Image = (Image)resources.GetObject("btnOk1.Image");
            btnOk1.ImageAlign = ContentAlignment.MiddleLeft;
            btnOk1.Location = new Point(524, 5);
            btnOk1.Name = "btnOk1";
            btnOk1.Size = new Size(85, 27);
            btnOk1.TabIndex = 0;
            btnOk1.Text = "  &Ok";
            btnOk1.UseVisualStyleBackColor = true;
            btnOk1.Click += btnOk1_Click;
            // 
            // frmPurchaseOrderHelp
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(1238, 655);
            Controls.Add(dgvPurchaseOrderHelp);
            Controls.Add(eNormalPanel2);
            Controls.Add(eNormalPanel1);
            Name = "frmPurchaseOrderHelp";
            Padding = new Padding(3, 31, 3, 3);
            Text = "Purchase Order Help";
            Controls.SetChildIndex(eNormalPanel1, 0);
            Controls.SetChildIndex(eNormalPanel2, 0);
            Controls.SetChildIndex(dgvPurchaseOrderHelp, 0);
            eNormalPanel1.ResumeLayout(false);
            eNormalPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)dgvPurchaseOrderHelp).EndInit();
            eNormalPanel2.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion
    }
}
