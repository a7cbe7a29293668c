namespace Pos.Ui.Transaction
{
    partial class frmAddManufactureToBatch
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
            this.dgvMain = new ERPControls.eDataGridView();
            this.MBM_MM_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MBM_MM_CODE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Mm_Name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MBM_BATCH_NO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MBM_MANU_NAME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMain)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvMain
            // 
            this.dgvMain.AllowUserToAddRows = false;
            this.dgvMain.AllowUserToDeleteRows = false;
            this.dgvMain.AllowUserToOrderColumns = true;
            this.dgvMain.AllowUserToResizeRows = false;
            this.dgvMain.BackgroundColor = System.Drawing.Color.White;
            this.dgvMain.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.LightGray;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvMain.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvMain.ColumnHeadersHeight = 25;
            this.dgvMain.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.MBM_MM_ID,
            this.MBM_MM_CODE,
            this.Mm_Name,
            this.MBM_BATCH_NO,
            this.MBM_MANU_NAME});
            this.dgvMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvMain.EditOnEnter = false;
            this.dgvMain.EnableHeadersVisualStyles = false;
            this.dgvMain.GridColor = System.Drawing.Color.Black;
            this.dgvMain.Location = new System.Drawing.Point(4, 29);
            this.dgvMain.MultiSelect = false;
            this.dgvMain.Name = "dgvMain";
            this.dgvMain.RowHeadersVisible = false;
            this.dgvMain.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvMain.Size = new System.Drawing.Size(865, 578);
            this.dgvMain.StandardTab = true;
            this.dgvMain.TabIndex = 1;
            this.dgvMain.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvMain_CellEndEdit);
            this.dgvMain.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgvMain_EditingControlShowing);
            // 
            // MBM_MM_ID
            // 
            this.MBM_MM_ID.DataPropertyName = "MBM_MM_ID";
            this.MBM_MM_ID.HeaderText = "ID";
            this.MBM_MM_ID.Name = "MBM_MM_ID";
            this.MBM_MM_ID.ReadOnly = true;
            this.MBM_MM_ID.Visible = false;
            // 
            // MBM_MM_CODE
            // 
            this.MBM_MM_CODE.DataPropertyName = "MBM_MM_CODE";
            this.MBM_MM_CODE.HeaderText = "Code";
            this.MBM_MM_CODE.Name = "MBM_MM_CODE";
            this.MBM_MM_CODE.ReadOnly = true;
            // 
            // Mm_Name
            // 
            this.Mm_Name.DataPropertyName = "Mm_Name";
            this.Mm_Name.HeaderText = "Name";
            this.Mm_Name.Name = "Mm_Name";
            this.Mm_Name.ReadOnly = true;
            this.Mm_Name.Width = 350;
            // 
            // MBM_BATCH_NO
            // 
            this.MBM_BATCH_NO.DataPropertyName = "MBM_BATCH_NO";
            this.MBM_BATCH_NO.HeaderText = "Batch No";
            this.MBM_BATCH_NO.Name = "MBM_BATCH_NO";
            this.MBM_BATCH_NO.ReadOnly = true;
            this.MBM_BATCH_NO.Width = 120;
            // 
            // MBM_MANU_NAME
            // 
            this.MBM_MANU_NAME.DataPropertyName = "MBM_MANU_NAME";
            this.MBM_MANU_NAME.HeaderText = "Manufacture Name";
            this.MBM_MANU_NAME.Name = "MBM_MANU_NAME";
            this.MBM_MANU_NAME.Width = 350;
            // 
            // frmAddManufactureToBatch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(873, 611);
            this.Controls.Add(this.dgvMain);
            this.Name = "frmAddManufactureToBatch";
            this.Text = "Drug Manufacture Details";
            this.Load += new System.EventHandler(this.frmAddManufactureToBatch_Load);
            this.Controls.SetChildIndex(this.dgvMain, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dgvMain)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private ERPControls.eDataGridView dgvMain;
        private System.Windows.Forms.DataGridViewTextBoxColumn MBM_MM_ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn MBM_MM_CODE;
        private System.Windows.Forms.DataGridViewTextBoxColumn Mm_Name;
        private System.Windows.Forms.DataGridViewTextBoxColumn MBM_BATCH_NO;
        private System.Windows.Forms.DataGridViewTextBoxColumn MBM_MANU_NAME;
    }
}
