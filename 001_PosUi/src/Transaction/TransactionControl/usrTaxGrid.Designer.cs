namespace Pos.Ui.Transaction.TransactionControl
{
    partial class usrTaxGrid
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgvsysTax = new ERPControls.eDataGridView();
            this.TAX_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TAX_CODE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TAX_NAME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TAX_BASE_ON = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.TAX_DEF_VAL = new ERPControls.eDataGridViewTextBoxColumn();
            this.TD_AMOUNT = new ERPControls.eDataGridViewTextBoxColumn();
            this.TD_CUM_AMOUNT = new ERPControls.eDataGridViewTextBoxColumn();
            this.TAX_ON = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.TAX_ADD_LESS = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.TAX_DISPLAY_ORDER = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvsysTax)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvsysTax
            // 
            this.dgvsysTax.AllowUserToAddRows = false;
            this.dgvsysTax.AllowUserToDeleteRows = false;
            this.dgvsysTax.AllowUserToOrderColumns = true;
            this.dgvsysTax.AllowUserToResizeRows = false;
            this.dgvsysTax.BackgroundColor = System.Drawing.Color.White;
            this.dgvsysTax.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.LightGray;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvsysTax.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvsysTax.ColumnHeadersHeight = 25;
            this.dgvsysTax.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.TAX_ID,
            this.TAX_CODE,
            this.TAX_NAME,
            this.TAX_BASE_ON,
            this.TAX_DEF_VAL,
            this.TD_AMOUNT,
            this.TD_CUM_AMOUNT,
            this.TAX_ON,
            this.TAX_ADD_LESS,
            this.TAX_DISPLAY_ORDER});
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvsysTax.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgvsysTax.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvsysTax.EnableHeadersVisualStyles = false;
            this.dgvsysTax.GridColor = System.Drawing.Color.Black;
            this.dgvsysTax.Location = new System.Drawing.Point(0, 0);
            this.dgvsysTax.MultiSelect = false;
            this.dgvsysTax.Name = "dgvsysTax";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvsysTax.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvsysTax.RowHeadersVisible = false;
            this.dgvsysTax.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvsysTax.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvsysTax.Size = new System.Drawing.Size(1020, 476);
            this.dgvsysTax.StandardTab = true;
            this.dgvsysTax.TabIndex = 0;
            this.dgvsysTax.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvsysTax_CellEndEdit);
            this.dgvsysTax.CurrentCellDirtyStateChanged += new System.EventHandler(this.dgvsysTax_CurrentCellDirtyStateChanged);
            this.dgvsysTax.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgvsysTax_DataError);
            // 
            // TAX_ID
            // 
            this.TAX_ID.DataPropertyName = "TAX_ID";
            this.TAX_ID.HeaderText = "ID";
            this.TAX_ID.Name = "TAX_ID";
            this.TAX_ID.Width = 30;
            // 
            // TAX_CODE
            // 
            this.TAX_CODE.DataPropertyName = "TAX_CODE";
            this.TAX_CODE.HeaderText = "Code";
            this.TAX_CODE.Name = "TAX_CODE";
            this.TAX_CODE.ReadOnly = true;
            this.TAX_CODE.Width = 70;
            // 
            // TAX_NAME
            // 
            this.TAX_NAME.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.TAX_NAME.DataPropertyName = "TAX_NAME";
            this.TAX_NAME.HeaderText = "Name";
            this.TAX_NAME.MinimumWidth = 150;
            this.TAX_NAME.Name = "TAX_NAME";
            this.TAX_NAME.ReadOnly = true;
            // 
            // TAX_BASE_ON
            // 
            this.TAX_BASE_ON.DataPropertyName = "Tax_BaseOn";
            this.TAX_BASE_ON.HeaderText = "Based On";
            this.TAX_BASE_ON.Items.AddRange(new object[] {
            "BASIC",
            "DISCOUNT"});
            this.TAX_BASE_ON.Name = "TAX_BASE_ON";
            this.TAX_BASE_ON.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.TAX_BASE_ON.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // TAX_DEF_VAL
            // 
            this.TAX_DEF_VAL.DataPropertyName = "TAX_DEF_VAL";
            this.TAX_DEF_VAL.DataType = ERPControls.ColumnDataType.Numeric;
            this.TAX_DEF_VAL.HeaderText = "Percentage";
            this.TAX_DEF_VAL.Name = "TAX_DEF_VAL";
            this.TAX_DEF_VAL.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.TAX_DEF_VAL.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // TD_AMOUNT
            // 
            this.TD_AMOUNT.DataPropertyName = "TD_AMOUNT";
            this.TD_AMOUNT.DataType = ERPControls.ColumnDataType.Amount;
            this.TD_AMOUNT.HeaderText = "Amount";
            this.TD_AMOUNT.Name = "TD_AMOUNT";
            this.TD_AMOUNT.ReadOnly = true;
            this.TD_AMOUNT.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.TD_AMOUNT.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // TD_CUM_AMOUNT
            // 
            this.TD_CUM_AMOUNT.DataPropertyName = "TD_CUM_AMOUNT";
            this.TD_CUM_AMOUNT.DataType = ERPControls.ColumnDataType.Amount;
            this.TD_CUM_AMOUNT.HeaderText = "CUM. Amount";
            this.TD_CUM_AMOUNT.Name = "TD_CUM_AMOUNT";
            // 
            // TAX_ON
            // 
            this.TAX_ON.DataPropertyName = "TAX_ON";
            this.TAX_ON.HeaderText = "Tax On";
            this.TAX_ON.Name = "TAX_ON";
            this.TAX_ON.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.TAX_ON.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // TAX_ADD_LESS
            // 
            this.TAX_ADD_LESS.DataPropertyName = "TAX_ADD_LESS";
            this.TAX_ADD_LESS.HeaderText = "Add / Less";
            this.TAX_ADD_LESS.Name = "TAX_ADD_LESS";
            this.TAX_ADD_LESS.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.TAX_ADD_LESS.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // TAX_DISPLAY_ORDER
            // 
            this.TAX_DISPLAY_ORDER.DataPropertyName = "Tax_DisplayOrder";
            this.TAX_DISPLAY_ORDER.HeaderText = "Display Order";
            this.TAX_DISPLAY_ORDER.Name = "TAX_DISPLAY_ORDER";
            this.TAX_DISPLAY_ORDER.ReadOnly = true;
            // 
            // usrTaxGrid
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Controls.Add(this.dgvsysTax);
            this.Name = "usrTaxGrid";
            this.Size = new System.Drawing.Size(1020, 476);
            ((System.ComponentModel.ISupportInitialize)(this.dgvsysTax)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        public ERPControls.eDataGridView dgvsysTax;
        private System.Windows.Forms.DataGridViewTextBoxColumn TAX_ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn TAX_CODE;
        private System.Windows.Forms.DataGridViewTextBoxColumn TAX_NAME;
        private System.Windows.Forms.DataGridViewComboBoxColumn TAX_BASE_ON;
        private ERPControls.eDataGridViewTextBoxColumn TAX_DEF_VAL;
        private ERPControls.eDataGridViewTextBoxColumn TD_AMOUNT;
        private ERPControls.eDataGridViewTextBoxColumn TD_CUM_AMOUNT;
        private System.Windows.Forms.DataGridViewComboBoxColumn TAX_ON;
        private System.Windows.Forms.DataGridViewComboBoxColumn TAX_ADD_LESS;
        private System.Windows.Forms.DataGridViewTextBoxColumn TAX_DISPLAY_ORDER;
    }
}
