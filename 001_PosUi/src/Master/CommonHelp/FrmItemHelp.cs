/*
 * Loads a list of drug items into a tickable grid, lets the user narrow it with a search box, and
 * on OK copies the ticked rows into the public dtItem table for the caller. The constructor picks
 * which list to load through FillGrid. The search handler filters through the shared BindingSource
 * bs, which wraps the same table, and rebinds the grid to it. OK clears any filter before scanning
 * so that every loaded row is checked. dtItem stays null unless OK is pressed.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using Pos.Bal;

namespace Pos.Ui.Master.CommonHelp
{
    public class FrmItemHelp : POS.eForm
    {
        private ERPControls.eDataGridView dgvItemHelp;
        private ERPControls.eNormalPanel eNormalPanel2;
        private ERPControls.btnBack btnBack1;
        private ERPControls.btnOk btnOk1;
        private ERPControls.eNormalPanel eNormalPanel1;
        private ERPControls.eTextBox txtItemSearch;
        private ERPControls.eLabel lblSearch;
        private DataGridViewCheckBoxColumn IND_SEL;
        private DataGridViewTextBoxColumn ITM_CODE;
        private DataGridViewTextBoxColumn ITM_NAME;
        private DataGridViewTextBoxColumn INDD_KEY;
        private DataGridViewTextBoxColumn ITM_ID;
        private DataGridViewTextBoxColumn Ps_Code;
        private DataGridViewTextBoxColumn Item_Batchno;
        private DataGridViewTextBoxColumn UOM_NAME;
        private DataGridViewTextBoxColumn Uom_ID;
        private DataGridViewTextBoxColumn ItemRate;
        private DataGridViewTextBoxColumn Mm_MRP;
        private DataGridViewTextBoxColumn ITM_STOCK;
        private DataGridViewTextBoxColumn ITM_LEAD_TIME;
        private DataGridViewTextBoxColumn UOM_CODE;
        private DataGridViewTextBoxColumn ITM_MIN_LEVEL;
        private DataGridViewTextBoxColumn ITM_MAX_LEVEL;
        private DataGridViewTextBoxColumn MM_ManufactureBy;
        private DataGridViewTextBoxColumn mm_MaintainExpStatus;
        private DataGridViewTextBoxColumn Mm_MtmId;

        /// <summary>
        /// Setting SP_STATUS chooses which query GetDataTable runs for this object.
        /// </summary>
        clsMedicineMasterBal objMecn = new clsMedicineMasterBal();
        /// <summary>
        /// The search handler sets Filter on this wrapper, so after the first keystroke the grid's
        /// DataSource is bs rather than the table bound in FillGrid.
        /// </summary>
        BindingSource bs = new System.Windows.Forms.BindingSource();
        /// <summary>
        /// The caller reads this after the dialog closes with OK; it is rebuilt on each OK press.
        /// </summary>
        public DataTable dtItem = null;
        private IContainer components = null;

        /// <summary>
        /// InitializeComponent must run before FillGrid so the grid exists. The tab indexes replace
        /// the designer values so that focus starts in the search box.
        /// </summary>
        public FrmItemHelp(ERPControls.DOCUMENT_TYPE d)
        {
            InitializeComponent();
            FillGrid(d);
            txtItemSearch.TabIndex = 0;
            dgvItemHelp.TabIndex = 1;
            btnOk1.TabIndex = 2;
            btnBack1.TabIndex = 3;
        }

        private void btnOk1_Click(object sender, EventArgs e)
        {
            
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            // The column order must match the positional values in the Rows.Add call below; these
            // names are what the caller reads.
            dtItem = new DataTable();
            dtItem.Columns.Add("IndentDetKey", typeof(decimal));
            dtItem.Columns.Add("IndentNo", typeof(string));
            dtItem.Columns.Add("Indentkey", typeof(string));
            dtItem.Columns.Add("IndentSrNo", typeof(int));
            dtItem.Columns.Add("ItemName", typeof(string));
            dtItem.Columns.Add("ItemCode", typeof(string));
            dtItem.Columns.Add("IndentQty", typeof(float));
            dtItem.Columns.Add("IndentBalQty", typeof(float));
            dtItem.Columns.Add("UOM_NAME", typeof(string));
            dtItem.Columns.Add("Indd_Uom", typeof(int));
            dtItem.Columns.Add("Rate", typeof(float));
            dtItem.Columns.Add("ItemId", typeof(int));            
            dtItem.Columns.Add("Stock", typeof(int));
            dtItem.Columns.Add("LeadTime", typeof(int));
            dtItem.Columns.Add("Qty", typeof(decimal));
            dtItem.Columns.Add("ITM_MIN_LEVEL", typeof(decimal));
            dtItem.Columns.Add("ITM_MAX_LEVEL", typeof(decimal));
            dtItem.Columns.Add("Mm_MRP", typeof(decimal));
            dtItem.Columns.Add("Ps_Code", typeof(string));
            dtItem.Columns.Add("Item_Batchno", typeof(string));
            dtItem.Columns.Add("MM_ManufactureBy", typeof(string));
            dtItem.Columns.Add("mm_MaintainExpStatus", typeof(string));
            dtItem.Columns.Add("Mm_MtmId", typeof(string));

            // The grid may be bound to a DataView, a BindingSource (after any search) or a
            // DataTable. Each case clears its own filter so the loop sees all rows, not only
            // search matches.
            var ob = dgvItemHelp.DataSource;
            DataView dv;
            if (ob is DataView)
            {
                dv = (DataView)dgvItemHelp.DataSource;
                dv.RowFilter = "";
            }
            else if (ob is BindingSource)
            {
                BindingSource bis = (BindingSource)dgvItemHelp.DataSource;
                bis.Filter = "";
            }
            else if (ob is DataTable)
            {
                dv = ((DataTable)dgvItemHelp.DataSource).DefaultView;
                dv.RowFilter = "";
            }
           
            
            foreach (DataGridViewRow dr in dgvItemHelp.Rows)
            {
                if (clsConvert.GetType<bool>(dr.Cells["IND_SEL"].Value))
                {
                    // Several values are fixed rather than read from the grid: IndentNo and
                    // Indentkey are "", IndentSrNo is 0, IndentQty is 1, IndentBalQty is 0 and Qty
                    // is 1. The hidden UOM_CODE column is not copied.
                    dtItem.Rows.Add(dr.Cells["INDD_KEY"].Value, "", "", 0, dr.Cells["ITM_NAME"].Value, dr.Cells["ITM_CODE"].Value, 1, 0, dr.Cells["UOM_NAME"].Value, dr.Cells["Uom_ID"].Value, dr.Cells["ItemRate"].Value, dr.Cells["ITM_ID"].Value, dr.Cells["ITM_STOCK"].Value, dr.Cells["ITM_LEAD_TIME"].Value, 1, dr.Cells["ITM_MIN_LEVEL"].Value, dr.Cells["ITM_MAX_LEVEL"].Value, dr.Cells["Mm_MRP"].Value, dr.Cells["Ps_Code"].Value, dr.Cells["Item_Batchno"].Value, dr.Cells["MM_ManufactureBy"].Value, dr.Cells["mm_MaintainExpStatus"].Value, dr.Cells["Mm_MtmId"].Value);
                }
            }
            this.Close();
        }

        private void btnBack1_Click(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// MEDICINE_HELP loads the BIND_ITEM list, and every other document type loads the
        /// opening-stock list. On failure the message is shown, the grid stays unbound and bs gets
        /// no data source.
        /// </summary>
        private void FillGrid(ERPControls.DOCUMENT_TYPE d)
        {
            try
            {
                if (d == ERPControls.DOCUMENT_TYPE.MEDICINE_HELP)
                    objMecn.SP_STATUS = "BIND_ITEM";
                else
                    objMecn.SP_STATUS = "BindOpeningStockMedicine";

                var dtList = objMecn.GetDataTable(objMecn, null);
                ERPControls.clsCommon.BindeDataGridView(dgvItemHelp, dtList, false);
                bs.DataSource = dtList;
            }
            catch (Exception ex)
            {
                ERPControls.clsCommon.ShowErrorMessage(ex.Message);
            }
        }

        /// <summary>
        /// This runs on every keystroke and rebuilds the filter from scratch. Typing O'Neil gives
        /// ITM_NAME like '%O''Neil%' or ITM_CODE like '%O''Neil%'. Only the name term is trimmed.
        /// Visible is only ever set to true here, never back to false.
        /// </summary>
        private void eTextBox1_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (dgvItemHelp.Rows.Count > 0)
                    dgvItemHelp.Visible = true;

                bs.Filter = "ITM_NAME like '%" + txtItemSearch.Text.Trim().Replace("'", "''") + "%' or ITM_CODE like '%" + txtItemSearch.Text.Replace("'", "''") + "%'";
                dgvItemHelp.DataSource = bs;
           }
            catch (Exception ex)
            {
                ERPControls.clsCommon.ShowErrorMessage(ex.Message);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// IND_SEL binds to the SEL column and ITM_STOCK binds to Stock. The last three
        /// SetChildIndex calls bring the grid to the front, so both docked panels take their top
        /// and bottom space before the Fill-docked grid takes what remains.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmItemHelp));
            this.dgvItemHelp = new ERPControls.eDataGridView();
            this.IND_SEL = new DataGridViewCheckBoxColumn();
            this.ITM_CODE = new DataGridViewTextBoxColumn();
            this.ITM_NAME = new DataGridViewTextBoxColumn();
            this.INDD_KEY = new DataGridViewTextBoxColumn();
            this.ITM_ID = new DataGridViewTextBoxColumn();
            this.Ps_Code = new DataGridViewTextBoxColumn();
            this.Item_Batchno = new DataGridViewTextBoxColumn();
            this.UOM_NAME = new DataGridViewTextBoxColumn();
            this.Uom_ID = new DataGridViewTextBoxColumn();
            this.ItemRate = new DataGridViewTextBoxColumn();
            this.Mm_MRP = new DataGridViewTextBoxColumn();
            this.ITM_STOCK = new DataGridViewTextBoxColumn();
            this.ITM_LEAD_TIME = new DataGridViewTextBoxColumn();
            this.UOM_CODE = new DataGridViewTextBoxColumn();
            this.ITM_MIN_LEVEL = new DataGridViewTextBoxColumn();
            this.ITM_MAX_LEVEL = new DataGridViewTextBoxColumn();
            this.MM_ManufactureBy = new DataGridViewTextBoxColumn();
            this.mm_MaintainExpStatus = new DataGridViewTextBoxColumn();
            this.Mm_MtmId = new DataGridViewTextBoxColumn();
            this.eNormalPanel2 = new ERPControls.eNormalPanel();
            this.btnBack1 = new ERPControls.btnBack();
            this.btnOk1 = new ERPControls.btnOk();
            this.eNormalPanel1 = new ERPControls.eNormalPanel();
            this.txtItemSearch = new ERPControls.eTextBox();
            this.lblSearch = new ERPControls.eLabel();
            ((ISupportInitialize)(this.dgvItemHelp)).BeginInit();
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
            this.dgvItemHelp.BackgroundColor = Color.White;
            this.dgvItemHelp.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = Color.LightGray;
            dataGridViewCellStyle1.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            this.dgvItemHelp.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvItemHelp.ColumnHeadersHeight = 30;
            this.dgvItemHelp.Columns.AddRange(new DataGridViewColumn[] {
            this.IND_SEL,
            this.ITM_CODE,
            this.ITM_NAME,
            this.INDD_KEY,
            this.ITM_ID,
            this.Ps_Code,
            this.Item_Batchno,
            this.UOM_NAME,
            this.Uom_ID,
            this.ItemRate,
            this.Mm_MRP,
            this.ITM_STOCK,
            this.ITM_LEAD_TIME,
            this.UOM_CODE,
            this.ITM_MIN_LEVEL,
            this.ITM_MAX_LEVEL,
            this.MM_ManufactureBy,
            this.mm_MaintainExpStatus,
            this.Mm_MtmId});
            this.dgvItemHelp.Dock = DockStyle.Fill;
            this.dgvItemHelp.EditOnEnter = false;
            this.dgvItemHelp.EnableHeadersVisualStyles = false;
            this.dgvItemHelp.GridColor = Color.Black;
            this.dgvItemHelp.Location = new Point(4, 72);
            this.dgvItemHelp.MultiSelect = false;
            this.dgvItemHelp.Name = "dgvItemHelp";
            this.dgvItemHelp.RowHeadersVisible = false;
            this.dgvItemHelp.RowTemplate.DefaultCellStyle.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.dgvItemHelp.SelectionMode = DataGridViewSelectionMode.CellSelect;
            this.dgvItemHelp.Size = new Size(1083, 496);
            this.dgvItemHelp.StandardTab = true;
            this.dgvItemHelp.TabIndex = 1;
            // 
            // IND_SEL
            // 
            this.IND_SEL.DataPropertyName = "SEL";
            this.IND_SEL.Frozen = true;
            this.IND_SEL.HeaderText = "";
            this.IND_SEL.Name = "IND_SEL";
            this.IND_SEL.Resizable = DataGridViewTriState.True;
            this.IND_SEL.Width = 30;
            // 
            // ITM_CODE
            // 
            this.ITM_CODE.DataPropertyName = "ITM_CODE";
            this.ITM_CODE.Frozen = true;
            this.ITM_CODE.HeaderText = "Drug Code";
            this.ITM_CODE.Name = "ITM_CODE";
            this.ITM_CODE.ReadOnly = true;
            // 
            // ITM_NAME
            // 
            this.ITM_NAME.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.ITM_NAME.DataPropertyName = "ITM_NAME";
            this.ITM_NAME.Frozen = true;
            this.ITM_NAME.HeaderText = "Drug Name";
            this.ITM_NAME.MinimumWidth = 300;
            this.ITM_NAME.Name = "ITM_NAME";
            this.ITM_NAME.ReadOnly = true;
            this.ITM_NAME.Width = 610;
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
            this.ITM_ID.DataPropertyName = "ITM_ID";
            this.ITM_ID.HeaderText = "Item Id";
            this.ITM_ID.Name = "ITM_ID";
            this.ITM_ID.ReadOnly = true;
            this.ITM_ID.Visible = false;
            // 
            // Ps_Code
            // 
            this.Ps_Code.DataPropertyName = "Ps_Code";
            this.Ps_Code.HeaderText = "Pack Size";
            this.Ps_Code.Name = "Ps_Code";
            this.Ps_Code.ReadOnly = true;
            // 
            // Item_Batchno
            // 
            this.Item_Batchno.DataPropertyName = "Item_Batchno";
            this.Item_Batchno.HeaderText = "Batch No";
            this.Item_Batchno.Name = "Item_Batchno";
            this.Item_Batchno.ReadOnly = true;
            this.Item_Batchno.Visible = false;
            // 
            // UOM_NAME
            // 
            this.UOM_NAME.DataPropertyName = "UOM_NAME";
            this.UOM_NAME.HeaderText = "UOM";
            this.UOM_NAME.Name = "UOM_NAME";
            this.UOM_NAME.ReadOnly = true;
            this.UOM_NAME.Visible = false;
            // 
            // Uom_ID
            // 
            this.Uom_ID.DataPropertyName = "Uom_ID";
            this.Uom_ID.HeaderText = "UOM_ID";
            this.Uom_ID.Name = "Uom_ID";
            this.Uom_ID.ReadOnly = true;
            this.Uom_ID.Visible = false;
            // 
            // ItemRate
            // 
            this.ItemRate.DataPropertyName = "ItemRate";
            this.ItemRate.HeaderText = "Rate";
            this.ItemRate.Name = "ItemRate";
            this.ItemRate.ReadOnly = true;
            this.ItemRate.Width = 80;
            // 
            // Mm_MRP
            // 
            this.Mm_MRP.DataPropertyName = "Mm_MRP";
            this.Mm_MRP.HeaderText = "MRP";
            this.Mm_MRP.Name = "Mm_MRP";
            this.Mm_MRP.ReadOnly = true;
            this.Mm_MRP.Visible = false;
            this.Mm_MRP.Width = 80;
            // 
            // ITM_STOCK
            // 
            this.ITM_STOCK.DataPropertyName = "Stock";
            this.ITM_STOCK.HeaderText = "Stock";
            this.ITM_STOCK.Name = "ITM_STOCK";
            this.ITM_STOCK.ReadOnly = true;
            this.ITM_STOCK.Width = 80;
            // 
            // ITM_LEAD_TIME
            // 
            this.ITM_LEAD_TIME.DataPropertyName = "ITM_LEAD_TIME";
            this.ITM_LEAD_TIME.HeaderText = "Lead Time";
            this.ITM_LEAD_TIME.Name = "ITM_LEAD_TIME";
            this.ITM_LEAD_TIME.ReadOnly = true;
            this.ITM_LEAD_TIME.Width = 80;
            // 
            // UOM_CODE
            // 
            this.UOM_CODE.DataPropertyName = "UOM_CODE";
            this.UOM_CODE.HeaderText = "UOM_CODE";
            this.UOM_CODE.Name = "UOM_CODE";
            this.UOM_CODE.ReadOnly = true;
            this.UOM_CODE.Visible = false;
            // 
            // ITM_MIN_LEVEL
            // 
            this.ITM_MIN_LEVEL.DataPropertyName = "ITM_MIN_LEVEL";
            this.ITM_MIN_LEVEL.HeaderText = "Min Level";
            this.ITM_MIN_LEVEL.Name = "ITM_MIN_LEVEL";
            this.ITM_MIN_LEVEL.ReadOnly = true;
            this.ITM_MIN_LEVEL.Visible = false;
            this.ITM_MIN_LEVEL.Width = 70;
            // 
            // ITM_MAX_LEVEL
            // 
            this.ITM_MAX_LEVEL.DataPropertyName = "ITM_MAX_LEVEL";
            this.ITM_MAX_LEVEL.HeaderText = "Max Level";
            this.ITM_MAX_LEVEL.Name = "ITM_MAX_LEVEL";
            this.ITM_MAX_LEVEL.ReadOnly = true;
            this.ITM_MAX_LEVEL.Visible = false;
            this.ITM_MAX_LEVEL.Width = 70;
            // 
            // MM_ManufactureBy
            // 
            this.MM_ManufactureBy.DataPropertyName = "MM_ManufactureBy";
            this.MM_ManufactureBy.HeaderText = "MM_ManufactureBy";
            this.MM_ManufactureBy.Name = "MM_ManufactureBy";
            this.MM_ManufactureBy.Visible = false;
            // 
            // mm_MaintainExpStatus
            // 
            this.mm_MaintainExpStatus.DataPropertyName = "mm_MaintainExpStatus";
            this.mm_MaintainExpStatus.HeaderText = "mm_MaintainExpStatus";
            this.mm_MaintainExpStatus.Name = "mm_MaintainExpStatus";
            this.mm_MaintainExpStatus.Visible = false;
            // 
            // Mm_MtmId
            // 
            this.Mm_MtmId.DataPropertyName = "Mm_MtmId";
            this.Mm_MtmId.HeaderText = "Mm_MtmId";
            this.Mm_MtmId.Name = "Mm_MtmId";
            this.Mm_MtmId.Visible = false;
            // 
            // eNormalPanel2
            // 
            this.eNormalPanel2.BackColor = Color.White;
            this.eNormalPanel2.BorderStyle = BorderStyle.FixedSingle;
            this.eNormalPanel2.Controls.Add(this.btnBack1);
            this.eNormalPanel2.Controls.Add(this.btnOk1);
            this.eNormalPanel2.Dock = DockStyle.Bottom;
            this.eNormalPanel2.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.eNormalPanel2.Location = new Point(4, 568);
            this.eNormalPanel2.Name = "eNormalPanel2";
            this.eNormalPanel2.Size = new Size(1083, 39);
            this.eNormalPanel2.TabIndex = 2;
            // 
            // btnBack1
            // 
            this.btnBack1.FlatAppearance.BorderColor = Color.Black;
            this.btnBack1.FlatStyle = FlatStyle.Flat;
            this.btnBack1.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnBack1.Image = ((Image)(resources.GetObject("btnBack1.Image")));
            this.btnBack1.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnBack1.Location = new Point(506, 6);
            this.btnBack1.Name = "btnBack1";
            this.btnBack1.Size = new Size(75, 27);
            this.btnBack1.TabIndex = 1;
            this.btnBack1.Text = " Back";
            this.btnBack1.UseVisualStyleBackColor = true;
            this.btnBack1.Click += new EventHandler(this.btnBack1_Click);
            // 
            // btnOk1
            // 
            this.btnOk1.FlatAppearance.BorderColor = Color.Black;
            this.btnOk1.FlatStyle = FlatStyle.Flat;
            this.btnOk1.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnOk1.Image = ((Image)(resources.GetObject("btnOk1.Image")));
            this.btnOk1.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnOk1.Location = new Point(424, 6);
            this.btnOk1.Name = "btnOk1";
            this.btnOk1.Size = new Size(75, 27);
            this.btnOk1.TabIndex = 0;
            this.btnOk1.Text = "  Ok";
            this.btnOk1.UseVisualStyleBackColor = true;
            this.btnOk1.Click += new EventHandler(this.btnOk1_Click);
            // 
            // eNormalPanel1
            // 
            this.eNormalPanel1.BackColor = Color.White;
            this.eNormalPanel1.BorderStyle = BorderStyle.FixedSingle;
            this.eNormalPanel1.Controls.Add(this.txtItemSearch);
            this.eNormalPanel1.Controls.Add(this.lblSearch);
            this.eNormalPanel1.Dock = DockStyle.Top;
            this.eNormalPanel1.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.eNormalPanel1.Location = new Point(4, 33);
            this.eNormalPanel1.Name = "eNormalPanel1";
            this.eNormalPanel1.Size = new Size(1083, 39);
            this.eNormalPanel1.TabIndex = 0;
            // 
            // txtItemSearch
            // 
            this.txtItemSearch.BackColor = Color.White;
            this.txtItemSearch.BorderStyle = BorderStyle.FixedSingle;
            this.txtItemSearch.CharacterCasing = ERPControls.eTextBox.enmCharacterCasing.Normal;
            this.txtItemSearch.DataType = ERPControls.eTextBox.enmDataType.Normal;
            this.txtItemSearch.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtItemSearch.ForeColor = Color.FromArgb(50, 50, 50);
            this.txtItemSearch.handleKey = false;
            this.txtItemSearch.IsRequired = false;
            this.txtItemSearch.Location = new Point(75, 7);
            this.txtItemSearch.Name = "txtItemSearch";
            this.txtItemSearch.RoundOff = false;
            this.txtItemSearch.Size = new Size(506, 23);
            this.txtItemSearch.TabIndex = 1;
            this.txtItemSearch.WatermarkText = null;
            this.txtItemSearch.TextChanged += new EventHandler(this.eTextBox1_TextChanged);
            // 
            // lblSearch
            // 
            this.lblSearch.AutoSize = true;
            this.lblSearch.BackColor = Color.Transparent;
            this.lblSearch.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblSearch.ForeColor = Color.FromArgb(102, 102, 102);
            this.lblSearch.Location = new Point(8, 12);
            this.lblSearch.Name = "lblSearch";
            this.lblSearch.Size = new Size(54, 15);
            this.lblSearch.TabIndex = 0;
            this.lblSearch.Text = "Search : ";
            // 
            // FrmItemHelp
            // 
            this.AutoScaleDimensions = new SizeF(7F, 15F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1091, 612);
            this.Controls.Add(this.dgvItemHelp);
            this.Controls.Add(this.eNormalPanel2);
            this.Controls.Add(this.eNormalPanel1);
            this.Name = "FrmItemHelp";
            this.Padding = new Padding(4, 33, 4, 5);
            this.Text = "Drug Help";
            this.Controls.SetChildIndex(this.eNormalPanel1, 0);
            this.Controls.SetChildIndex(this.eNormalPanel2, 0);
            this.Controls.SetChildIndex(this.dgvItemHelp, 0);
            ((ISupportInitialize)(this.dgvItemHelp)).EndInit();
            this.eNormalPanel2.ResumeLayout(false);
            this.eNormalPanel1.ResumeLayout(false);
            this.eNormalPanel1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
