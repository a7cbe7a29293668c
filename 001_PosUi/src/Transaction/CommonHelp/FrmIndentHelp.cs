/*
 * Shows the indent lines for one vendor, lets the user tick rows, and returns the ticked rows to
 * the caller in dtItem with DialogResult.OK. The constructor loads the grid through FillGrid,
 * which fills the grid and also wraps the same table in bs. Typing in the search box filters
 * through bs. OK clears any filter first, so ticked rows hidden by a search are still collected.
 */
using Pos.Bal;
using Pos.Model;
using System;
using System.Data;
using System.Windows.Forms;

namespace Pos.Ui.Transaction.CommonHelp
{
    public partial class FrmIndentHelp : POS.eForm
    {
        /// <summary>
        /// Carries the query parameters as properties; they must be set before the object is passed
        /// to its own GetDataTable.
        /// </summary>
        clsPurchaseOrderBAL obj = new clsPurchaseOrderBAL();
        /// <summary>
        /// Stays null until OK is clicked, so a caller should read it only after DialogResult.OK.
        /// </summary>
        public DataTable dtItem = null;
        BindingSource bs = new BindingSource();

        /// <summary>
        /// The grid is filled during construction, so the form already shows its data when it
        /// opens.
        /// </summary>
        public FrmIndentHelp(decimal VendorId)
        {
            InitializeComponent();
            FillGrid(VendorId);
        }

        private void btnBack1_Click(object sender, EventArgs e)
        {
            try
            {
                // Back leaves dtItem unchanged, which is null on a fresh form.
                this.DialogResult = DialogResult.Cancel;
                this.Close();
            }
            catch (Exception ex)
            {
                ERPControls.clsCommon.ShowErrorMessage(ex.Message);
            }
        }

        private void btnOk1_Click(object sender, EventArgs e)
        {
            try
            {
                this.DialogResult = DialogResult.OK;
                // Rows.Add below fills these columns by position, so this column order must match
                // the cell order there. For example, the third value, IND_KEY, lands in
                // "Indentkey". A cell value that cannot convert to its column type throws and is
                // reported by the catch.
                dtItem = new DataTable();
                dtItem.Columns.Add("IndentDetKey", typeof(decimal));
                dtItem.Columns.Add("IndentNo", typeof(string));
                dtItem.Columns.Add("Indentkey", typeof(string));
                dtItem.Columns.Add("IndentSrNo", typeof(int));
                dtItem.Columns.Add("ItemName", typeof(string));
                dtItem.Columns.Add("ItemCode", typeof(string));
                dtItem.Columns.Add("IndentQty", typeof(float));
                dtItem.Columns.Add("IndentBalQty", typeof(float));
                dtItem.Columns.Add("UOM_CODE", typeof(string));
                dtItem.Columns.Add("PI_UOM_ID", typeof(int));
                dtItem.Columns.Add("Rate", typeof(float));
                dtItem.Columns.Add("ItemId", typeof(decimal));
                dtItem.Columns.Add("Stock", typeof(int));
                dtItem.Columns.Add("LeadTime", typeof(int));
                dtItem.Columns.Add("ITM_MIN_LEVEL", typeof(decimal));
                dtItem.Columns.Add("ITM_MAX_LEVEL", typeof(decimal));
                dtItem.Columns.Add("MM_MarketingBy", typeof(string));
                dtItem.Columns.Add("MM_ManufactureBy", typeof(string));

                // The filter is cleared on whichever kind of source the grid has. Any other kind
                // of source is left as it is.
                object defaultView = this.dgvIndentRecords.DataSource;
                DataView dv;
                if (defaultView is DataView)
                {
                    dv = (DataView)dgvIndentRecords.DataSource;
                    dv.RowFilter = "";
                }
                else if (defaultView is BindingSource)
                {
                    BindingSource bsource = (BindingSource)dgvIndentRecords.DataSource;
                    bsource.Filter = "";
                }
                else if (defaultView is DataTable)
                {
                    dv = ((DataTable)dgvIndentRecords.DataSource).DefaultView;
                    dv.RowFilter = "";
                }


                // With no filter, Rows holds every loaded line. A row is taken only when its
                // selection cell converts to true.
                foreach (DataGridViewRow dgvRow in dgvIndentRecords.Rows)
                {
                    if (clsConvert.GetType<bool>(dgvRow.Cells["IND_SEL"].Value) == true)
                    {
                        dtItem.Rows.Add(dgvRow.Cells["INDD_KEY"].Value,
                            dgvRow.Cells["IND_NO"].Value,
                            dgvRow.Cells["IND_KEY"].Value,
                            dgvRow.Cells["INDD_SR_NO"].Value,
                            dgvRow.Cells["INDD_ITM_NAME"].Value,
                            dgvRow.Cells["INDD_ITM_CODE"].Value,
                            dgvRow.Cells["Indent_Qty"].Value,
                            dgvRow.Cells["Indent_BAL_QTY"].Value,
                            dgvRow.Cells["UOM_CODE"].Value,
                            dgvRow.Cells["PI_UOM_ID"].Value,
                            dgvRow.Cells["ItemRate"].Value,
                            dgvRow.Cells["ITM_ID"].Value,
                            dgvRow.Cells["ITM_STOCK"].Value,
                            dgvRow.Cells["ITM_LEAD_TIME"].Value,
                            dgvRow.Cells["ITM_MIN_LEVEL"].Value,
                            dgvRow.Cells["ITM_MAX_LEVEL"].Value,
                            dgvRow.Cells["MM_MarketingBy"].Value,
                            dgvRow.Cells["MM_ManufactureBy"].Value);
                    }
                }

                // Closes the form with the OK result that was set at the start of the handler.
                this.Close();
            }
            catch (Exception ex)
            {
                ERPControls.clsCommon.ShowErrorMessage(ex.Message);
            }
        }

        private void FillGrid(decimal VenId)
        {
            try
            {
                // The vendor id and the status string both travel inside obj, so both must be set
                // before the call on the next line.
                this.obj.Po_VenId = VenId;
                this.obj.SP_STATUS = "BIND_ITEM_INDENT";
                DataTable dtIndent = this.obj.GetDataTable(this.obj);
                ERPControls.clsCommon.BindeDataGridView(dgvIndentRecords, dtIndent, false);
                // bs wraps the same table the grid was bound to, so a later filter on bs narrows
                // those same rows.
                bs.DataSource = dtIndent;
            }
            catch (Exception ex)
            {
                ERPControls.clsCommon.ShowErrorMessage(ex.Message);
            }
        }

        private void txtItemSearch_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (dgvIndentRecords.Rows.Count > 0)
                    dgvIndentRecords.Visible = true;

                // Single quotes are doubled so that typed text stays inside the string literal;
                // "O'Neil" becomes 'O''Neil'. Typing "PAR" keeps rows whose indent number, item
                // code or name contains PAR. Empty text gives '%%', which matches all rows.
                // CONVERT lets LIKE apply to Ind_No as text.
                bs.Filter = "   CONVERT(Ind_No, System.String)   like '%" + txtItemSearch.Text.Replace("'", "''") + "%' or "
                                          + " Indd_ItmCode like '%" + txtItemSearch.Text.Replace("'", "''") + "%'" + " or "
                                          + "Indd_ItmName like '%" + txtItemSearch.Text.Replace("'", "''") + "%'";

                // Rebinding the grid makes it show bs, which wraps the same table, so the
                // filter applies to what is displayed.
                dgvIndentRecords.DataSource = bs;
            }
            catch (Exception ex)
            {
                ERPControls.clsCommon.ShowErrorMessage(ex.Message);
            }
        }
    }
}
