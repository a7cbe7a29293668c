/*
 * Shows the item lines of one purchase order or dispatch document as a pick list and records the
 * user's choice in a table the caller reads. The constructor runs FillGrid, which loads the lines
 * into dtPOItem, binds them to the grid, and loads a second copy into bs for searching. Typing in
 * the search box filters bs and makes it the grid's source. On Ok, the filters are cleared and the
 * Pi_Key of each checked row is looked up in dtPOItem so that row's SEL is set to true.
 */
using System;
using System.Data;
using System.Windows.Forms;

using Pos.Bal;
using ERPControls;
using Pos.Model;

namespace Pos.Ui.Transaction.CommonHelp
{
    public partial class frmPurchaseOrderHelp : POS.eForm
    {
        #region Data Members

        POS.TRANSACTIONMODE TRMODE;
        clsPurchaseOrderBAL obj = new clsPurchaseOrderBAL();
        /// <summary>
        /// This is the dialog's result: after Ok the caller reads the rows whose SEL is true. It
        /// stays null if the first load throws.
        /// </summary>
        public DataTable dtPOItem = null;
        decimal VenId = 0;
        decimal[] Intarr = null;
        /// <summary>
        /// This holds its own query result, not dtPOItem, so after a search the grid's rows are
        /// separate from dtPOItem.
        /// </summary>
        BindingSource bs = new BindingSource();

        #endregion

        #region Constructor
        public frmPurchaseOrderHelp(decimal PO, DOCUMENT_TYPE DocType)
        {
            InitializeComponent();
            FillGrid(PO,DocType);
        }
        #endregion

        #region Methods
        private void btnOk1_Click(object sender, EventArgs e)
        {
            try
            {
                this.DialogResult = DialogResult.OK;

                // The source is either the table bound at load or bs after a search. Clearing its
                // filter brings back rows hidden by a search, so checked rows among them are still
                // copied.
                if (this.dgvPurchaseOrderHelp.DataSource is System.Data.DataView)
                {
                    DataView dv = (DataView)this.dgvPurchaseOrderHelp.DataSource;
                    dv.RowFilter = "";
                }
                else if (this.dgvPurchaseOrderHelp.DataSource is BindingSource)
                {
                    BindingSource i = (BindingSource)this.dgvPurchaseOrderHelp.DataSource;
                    i.Filter = "";
                }
                else if (this.dgvPurchaseOrderHelp.DataSource is DataTable)
                {
                    DataView dv = ((DataTable)this.dgvPurchaseOrderHelp.DataSource).DefaultView;
                    dv.RowFilter = "";
                }
                foreach (DataGridViewRow dr in this.dgvPurchaseOrderHelp.Rows)
                {
                    if (clsConvert.GetType<bool>(dr.Cells["PO_SEL"].Value))
                    {
                        // Rows are matched by key, not by index, because the grid may be showing
                        // the separate table in bs. For example, a checked row with Pi_Key 12
                        // marks the dtPOItem row whose Pi_Key is 12; if no row matches, nothing is
                        // marked.
                        System.Data.DataRow[] drSearch = dtPOItem.Select("Pi_Key=" + clsConvert.GetType<decimal>(dr.Cells["Pi_Key"].Value));
                        if (drSearch.Length > 0)
                        {
                            drSearch[0]["SEL"] = true;
                        }
                    }
                }
                this.Close();
            }
            catch (Exception ex)
            {
                ERPControls.clsCommon.ShowErrorMessage(ex.Message);
            }
        }

        private void FillGrid(decimal PO, DOCUMENT_TYPE DocType)
        {
            try
            {
                
                if (DocType == DOCUMENT_TYPE.ORDER)
                {
                    this.Text = "Purchase Order Help";
                    this.obj.SP_STATUS = "GET_ITEM_BY_PO_KEY";
                    this.obj.Pi_PoKey = PO;
                    this.dtPOItem = this.obj.GetDataTable(this.obj);
                    clsCommon.BindDataGridView(dgvPurchaseOrderHelp, this.dtPOItem, false);
                    // The same query runs again here, giving an independent table for filtering.
                    bs.DataSource = this.obj.GetDataTable(this.obj);
                }
                else
                {
                    this.Text = "Dispatch Help";
                    // Any document type other than ORDER uses this query, with the same key
                    // parameter.
                    this.obj.SP_STATUS = "GET_ITEM_BY_DO_KEY";
                    this.obj.Pi_PoKey = PO;
                    this.dtPOItem = this.obj.GetDataTable(this.obj);
                    clsCommon.BindDataGridView(dgvPurchaseOrderHelp, this.dtPOItem, false);
                    bs.DataSource = this.obj.GetDataTable(this.obj);
                }
            }
            catch (Exception ex)
            {
                ERPControls.clsCommon.ShowErrorMessage(ex.Message);
            }
        }

        private void btnBack1_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void txtItemSearch_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (dgvPurchaseOrderHelp.Rows.Count > 0)
                    dgvPurchaseOrderHelp.Visible = true;

                // Single quotes are doubled so the text stays inside the filter's string literals;
                // for example, O'Neil becomes O''Neil. The %...% pattern matches the text anywhere
                // in the name or code, so empty text matches every non-null value.
                bs.Filter = "Pi_ItemName like '%" + this.txtItemSearch.Text.Trim().Replace("'", "''") + "%' or Mm_Code like '%" + this.txtItemSearch.Text.Trim().Replace("'", "''") + "%'";
                this.dgvPurchaseOrderHelp.DataSource = bs;
            }
            catch (Exception ex)
            {
                ERPControls.clsCommon.ShowErrorMessage(ex.Message);
            }

        }
        #endregion
    }
}
