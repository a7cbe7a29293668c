namespace Pos.Ui.Account
{
    partial class frmJVList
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmJVList));
            this.eNormalPanel1 = new ERPControls.eNormalPanel();
            this.DgvList = new ERPControls.eDataGridView();
            this.ActKey = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ActDocType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ActVoucherNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ActDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ActAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ActDrLedger = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ActDrRemark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ActCrLedger = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ActCrRemark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ActCr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ActDr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.eNormalPanel2 = new ERPControls.eNormalPanel();
            this.btnView = new ERPControls.btnView();
            this.btnEdit = new ERPControls.btnEdit();
            this.btnAdd = new global::btnAdd();
            this.btnDelete = new ERPControls.btnDelete();
            this.eNormalPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DgvList)).BeginInit();
            this.eNormalPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // eNormalPanel1
            // 
            this.eNormalPanel1.BackColor = System.Drawing.Color.White;
            this.eNormalPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.eNormalPanel1.Controls.Add(this.DgvList);
            this.eNormalPanel1.Controls.Add(this.eNormalPanel2);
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
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.LightGray;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DgvList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.DgvList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DgvList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ActKey,
            this.ActDocType,
            this.ActVoucherNo,
            this.ActDate,
            this.ActAmount,
            this.ActDrLedger,
            this.ActDrRemark,
            this.ActCrLedger,
            this.ActCrRemark,
            this.ActCr,
            this.ActDr});
            this.DgvList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DgvList.EditOnEnter = false;
            this.DgvList.EnableHeadersVisualStyles = false;
            this.DgvList.GridColor = System.Drawing.Color.Black;
            this.DgvList.Location = new System.Drawing.Point(0, 0);
            this.DgvList.MultiSelect = false;
            this.DgvList.Name = "DgvList";
            this.DgvList.ReadOnly = true;
            this.DgvList.RowHeadersVisible = false;
            this.DgvList.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DgvList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DgvList.Size = new System.Drawing.Size(901, 532);
            this.DgvList.StandardTab = true;
            this.DgvList.TabIndex = 140;
            this.DgvList.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DgvList_CellContentClick);
            // 
            // ActKey
            // 
            this.ActKey.DataPropertyName = "ActKey";
            this.ActKey.HeaderText = "ActKey";
            this.ActKey.Name = "ActKey";
            this.ActKey.ReadOnly = true;
            this.ActKey.Visible = false;
            // 
            // ActDocType
            // 
            this.ActDocType.DataPropertyName = "ActDocType";
            this.ActDocType.HeaderText = "ActDocType";
            this.ActDocType.Name = "ActDocType";
            this.ActDocType.ReadOnly = true;
            this.ActDocType.Visible = false;
            // 
            // ActVoucherNo
            // 
            this.ActVoucherNo.DataPropertyName = "ActVoucherNo";
            this.ActVoucherNo.HeaderText = "VoucherNo";
            this.ActVoucherNo.Name = "ActVoucherNo";
            this.ActVoucherNo.ReadOnly = true;
            // 
            // ActDate
            // 
            this.ActDate.DataPropertyName = "ActDate";
            this.ActDate.HeaderText = "Date";
            this.ActDate.Name = "ActDate";
            this.ActDate.ReadOnly = true;
            // 
            // ActAmount
            // 
            this.ActAmount.DataPropertyName = "ActAmount";
            this.ActAmount.HeaderText = "Amount";
            this.ActAmount.Name = "ActAmount";
            this.ActAmount.ReadOnly = true;
            // 
            // ActDrLedger
            // 
            this.ActDrLedger.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ActDrLedger.DataPropertyName = "ActDrLedger";
            this.ActDrLedger.HeaderText = "Debit Acc.";
            this.ActDrLedger.MinimumWidth = 150;
            this.ActDrLedger.Name = "ActDrLedger";
            this.ActDrLedger.ReadOnly = true;
            // 
            // ActDrRemark
            // 
            this.ActDrRemark.DataPropertyName = "ActDrRemark";
            this.ActDrRemark.HeaderText = "Remark(Dr)";
            this.ActDrRemark.Name = "ActDrRemark";
            this.ActDrRemark.ReadOnly = true;
            this.ActDrRemark.Width = 150;
            // 
            // ActCrLedger
            // 
            this.ActCrLedger.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ActCrLedger.DataPropertyName = "ActCrLedger";
            this.ActCrLedger.HeaderText = "Credit Acc.";
            this.ActCrLedger.MinimumWidth = 150;
            this.ActCrLedger.Name = "ActCrLedger";
            this.ActCrLedger.ReadOnly = true;
            // 
            // ActCrRemark
            // 
            this.ActCrRemark.DataPropertyName = "ActCrRemark";
            this.ActCrRemark.HeaderText = "Remark(Cr)";
            this.ActCrRemark.Name = "ActCrRemark";
            this.ActCrRemark.ReadOnly = true;
            this.ActCrRemark.Width = 150;
            // 
            // ActCr
            // 
            this.ActCr.HeaderText = "ActCr";
            this.ActCr.Name = "ActCr";
            this.ActCr.ReadOnly = true;
            this.ActCr.Visible = false;
            // 
            // ActDr
            // 
            this.ActDr.HeaderText = "ActDr";
            this.ActDr.Name = "ActDr";
            this.ActDr.ReadOnly = true;
            this.ActDr.Visible = false;
            // 
            // eNormalPanel2
            // 
            this.eNormalPanel2.BackColor = System.Drawing.Color.White;
            this.eNormalPanel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.eNormalPanel2.Controls.Add(this.btnView);
            this.eNormalPanel2.Controls.Add(this.btnEdit);
            this.eNormalPanel2.Controls.Add(this.btnAdd);
            this.eNormalPanel2.Controls.Add(this.btnDelete);
            this.eNormalPanel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.eNormalPanel2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.eNormalPanel2.Location = new System.Drawing.Point(0, 532);
            this.eNormalPanel2.Name = "eNormalPanel2";
            this.eNormalPanel2.Size = new System.Drawing.Size(901, 48);
            this.eNormalPanel2.TabIndex = 6;
            // 
            // btnView
            // 
            this.btnView.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnView.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnView.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnView.Image = ((System.Drawing.Image)(resources.GetObject("btnView.Image")));
            this.btnView.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnView.Location = new System.Drawing.Point(549, 11);
            this.btnView.Name = "btnView";
            this.btnView.Size = new System.Drawing.Size(85, 25);
            this.btnView.TabIndex = 3;
            this.btnView.Text = "&View";
            this.btnView.UseVisualStyleBackColor = true;
            this.btnView.Click += new System.EventHandler(this.btnView_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnEdit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEdit.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnEdit.Image = ((System.Drawing.Image)(resources.GetObject("btnEdit.Image")));
            this.btnEdit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEdit.Location = new System.Drawing.Point(359, 11);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(85, 25);
            this.btnEdit.TabIndex = 1;
            this.btnEdit.Text = "&Edit";
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Click += new System.EventHandler(this.BtnEdit_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAdd.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAdd.Image = ((System.Drawing.Image)(resources.GetObject("btnAdd.Image")));
            this.btnAdd.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAdd.Location = new System.Drawing.Point(264, 11);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(85, 25);
            this.btnAdd.TabIndex = 0;
            this.btnAdd.Text = "&Add";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDelete.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDelete.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete.Image")));
            this.btnDelete.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDelete.Location = new System.Drawing.Point(454, 11);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(85, 25);
            this.btnDelete.TabIndex = 2;
            this.btnDelete.Text = "&Delete";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // frmJVList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(911, 615);
            this.Controls.Add(this.eNormalPanel1);
            this.Font = new System.Drawing.Font("Calibri", 12F);
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "frmJVList";
            this.Text = "Journal Voucher List";
            this.Load += new System.EventHandler(this.VoucherList_Load);
            this.Controls.SetChildIndex(this.eNormalPanel1, 0);
            this.eNormalPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DgvList)).EndInit();
            this.eNormalPanel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private ERPControls.eNormalPanel eNormalPanel1;
        private ERPControls.eNormalPanel eNormalPanel2;
        private ERPControls.btnView btnView;
        private ERPControls.btnEdit btnEdit;
        private global::btnAdd btnAdd;
        private ERPControls.btnDelete btnDelete;
        public ERPControls.eDataGridView DgvList;
        private System.Windows.Forms.DataGridViewTextBoxColumn ActKey;
        private System.Windows.Forms.DataGridViewTextBoxColumn ActDocType;
        private System.Windows.Forms.DataGridViewTextBoxColumn ActVoucherNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn ActDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn ActAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn ActDrLedger;
        private System.Windows.Forms.DataGridViewTextBoxColumn ActDrRemark;
        private System.Windows.Forms.DataGridViewTextBoxColumn ActCrLedger;
        private System.Windows.Forms.DataGridViewTextBoxColumn ActCrRemark;
        private System.Windows.Forms.DataGridViewTextBoxColumn ActCr;
        private System.Windows.Forms.DataGridViewTextBoxColumn ActDr;
    }
}
