/*
 * A selection dialog lists items in a grid, narrows them as the user types, and returns the
 * checked rows to its caller in the public dtItem table. The constructor loads the grid, and
 * FillGrid wraps whatever the grid is bound to in the shared BindingSource bs. The search box then
 * filters bs and rebinds the grid to it. Ok clears any filter, copies every checked row, and
 * closes with DialogResult.OK; Back closes with Cancel.
 */
using ERPControls;
using Pos.Bal;
using Pos.Model;
using System;
using System.Data;
using System.Windows.Forms;

namespace Pos.Ui.Transaction.CommonHelp
{
    public partial class FrmItemHelp : POS.eForm
    {
        public FrmItemHelp(Decimal vendorId, ERPControls.DOCUMENT_TYPE? Doctype = null)
        {
            InitializeComponent();
            // VendorId must be set before FillGrid, because the non-indent branch sends it with
            // the query.
            VendorId = vendorId;
            FillGrid(Doctype);
        }

        private void btnOk1_Click(object sender, EventArgs e)
        {
            try
            {
                // A fresh table is built on each Ok, so rows from an earlier attempt never carry
                // over.
                dtItem = new System.Data.DataTable();
                #region add column
                dtItem.Columns.Add("IndentDetKey", typeof(decimal));
                dtItem.Columns.Add("IndentNo", typeof(string));
                dtItem.Columns.Add("Indentkey", typeof(string));
                dtItem.Columns.Add("IndentSrNo", typeof(int));
                dtItem.Columns.Add("ItemName", typeof(string));
                dtItem.Columns.Add("ItemCode", typeof(string));
                dtItem.Columns.Add("IndentQty", typeof(float));
                dtItem.Columns.Add("IndentBalQty", typeof(float));
                dtItem.Columns.Add("UOM_CODE", typeof(string));
                dtItem.Columns.Add("PI_UOM_ID", typeof(string));
                dtItem.Columns.Add("Rate", typeof(float));
                dtItem.Columns.Add("ItemId", typeof(decimal));
                dtItem.Columns.Add("Stock", typeof(int));
                dtItem.Columns.Add("LeadTime", typeof(int));
                dtItem.Columns.Add("Qty", typeof(decimal));
                dtItem.Columns.Add("ITM_MIN_LEVEL", typeof(decimal));
                dtItem.Columns.Add("ITM_MAX_LEVEL", typeof(decimal));
                dtItem.Columns.Add("MRP", typeof(decimal));
                dtItem.Columns.Add("Pid_PackId", typeof(string));
                dtItem.Columns.Add("PoHsnCode", typeof(string));
                dtItem.Columns.Add("MM_ManufactureBy", typeof(string));
                dtItem.Columns.Add("MM_MarketingBy", typeof(string));
                dtItem.Columns.Add("mm_MaintainExpStatus", typeof(string));
                #endregion

                // The filter is cleared first because the loop below walks only the rows the grid
                // currently shows. Without this, an item checked before a search that hides it
                // would be dropped from the result. After any search, eTextBox1_TextChanged has
                // rebound the grid to bs, so the BindingSource branch is the one normally taken.
                object bs = dgvItemHelp.DataSource;
                System.Data.DataView dv;
                if (bs is System.Data.DataView)
                {
                    dv = ((System.Data.DataView)(dgvItemHelp.DataSource));
                    dv.RowFilter = "";
                }
                else if (bs is System.Windows.Forms.BindingSource)
                {
                    System.Windows.Forms.BindingSource b = ((System.Windows.Forms.BindingSource)(dgvItemHelp.DataSource));
                    b.Filter = "";
                }
                else if (bs is System.Data.DataTable)
                {
                    DataTable dt = ((System.Data.DataTable)(dgvItemHelp.DataSource));
                    dv = dt.DefaultView;
                    dv.RowFilter = "";
                }

                foreach (DataGridViewRow row in dgvItemHelp.Rows)
                {

                    // A row counts as selected only when its IND_SEL cell converts to true.
                    if (clsConvert.GetType<bool>(row.Cells["IND_SEL"].Value) == true)
                    {
                        // Values are positional and must follow the column order added above.
                        // Indent number, key and serial are left blank or 0, IndentQty and Qty
                        // start at 1, and IndentBalQty starts at 0.
                        dtItem.Rows.Add(row.Cells["INDD_KEY"].Value,
                                        "",
                                        "",
                                        0,
                                        row.Cells["ITM_NAME"].Value,
                                        row.Cells["ITM_CODE"].Value,
                                        1,
                                        0,
                                        row.Cells["UOM_CODE"].Value,
                                        row.Cells["PI_UOM_ID"].Value,
                                        row.Cells["ItemRate"].Value,
                                        row.Cells["ITM_ID"].Value,
                                        row.Cells["ITM_STOCK"].Value,
                                        row.Cells["ITM_LEAD_TIME"].Value,
                                        1,
                                        row.Cells["ITM_MIN_LEVEL"].Value,
                                        row.Cells["ITM_MAX_LEVEL"].Value,
                                        row.Cells["Mm_MRP"].Value,
                                        row.Cells["Pid_PackId"].Value,
                                        row.Cells["PoHsnCode"].Value,
                                        row.Cells["MM_ManufactureBy"].Value,
                                        row.Cells["MM_MarketingBy"].Value,
                                        row.Cells["mm_MaintainExpStatus"].Value);
                    }
                }
                // The caller reads dtItem only after seeing OK.
                DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception ex)
            {
                // On an error the dialog stays open and its DialogResult is not set.
                ERPControls.clsCommon.ShowErrorMessage(ex.Message);
            }
        }

        private void btnBack1_Click(object sender, EventArgs e)
        {
            // dtItem is not touched here, so a caller that gets Cancel should ignore it.
            DialogResult = DialogResult.Cancel;
            this.Close();
        }
        private void FillGrid(ERPControls.DOCUMENT_TYPE? Doctype = null)
        {
            try
            {
                // Only INDENT loads the list with the distributor status and no vendor. Any other
                // document type, or null, loads the vendor-specific list.
                if (Doctype == ERPControls.DOCUMENT_TYPE.INDENT && Doctype != null)
                {
                    obj.SP_STATUS = "BIND_ITEM_DISTRIBUTOR";                   
                    ERPControls.clsCommon.BindeDataGridView(dgvItemHelp, obj.GetDataTable(obj));
                    // bs wraps the grid's current source so the search can filter it without
                    // querying again.
                    bs.DataSource = dgvItemHelp.DataSource;
                }
                else
                {  
                    obj.SP_STATUS = "BIND_ITEM";
                    obj.Po_VenId = VendorId;
                    ERPControls.clsCommon.BindeDataGridView(dgvItemHelp, obj.GetDataTable(obj));
                    bs.DataSource = dgvItemHelp.DataSource;
                }
            }
            catch (Exception ex)
            {
                ERPControls.clsCommon.ShowErrorMessage(ex.Message);
            }
        }
        private void eTextBox1_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (dgvItemHelp.Rows.Count > 0)
                    dgvItemHelp.Visible = true;

                // The same trimmed text is matched as a substring against code, name, UOM and pack
                // size. Single quotes are doubled so that typed text cannot end the quoted string
                // early; for example, O'Neil becomes 'O''Neil'.
                bs.Filter = "Mm_Code like '%" + txtItemSearch.Text.Trim().Replace("'", "''") + "%' or  Mm_Name like '%" + txtItemSearch.Text.Trim().Replace("'", "''") + "%' or Uom_Code like '%" + txtItemSearch.Text.Trim().Replace("'", "''") + "%' or Pid_PackId like '%" + txtItemSearch.Text.Trim().Replace("'", "''") + "%'";
                // From this point the grid is bound to bs rather than to its original source.
                dgvItemHelp.DataSource = bs;
            }
            catch (Exception ex)
            {
                ERPControls.clsCommon.ShowErrorMessage(ex.Message);
            }
        }

    }
}
