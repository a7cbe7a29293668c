/*
 * Shows current stock rows for a medicine adjustment or audit so the user can tick rows and copy
 * them into a table the caller supplied. The constructor stores that table and the document type.
 * On load, FillGrid fetches the stock rows for that type, pre-ticks any row already in the table
 * by the key of item id, location id and batch number, and binds the grid. Typing in the search
 * box filters a BindingSource over the same rows, and Ok appends each ticked row not yet present
 * to the caller's table before closing.
 */
using Pos.Bal;
using Pos.Model;
using System;
using System.Data;
using System.Windows.Forms;
using ERPControls;
using POS;

namespace Pos.Ui.Master.CommonHelp
{
   

    public partial class frmStockHelp : eForm
    {
        /// <summary>
        /// Set by the second constructor; FillGrid binds rows only for MEDICINE_ADJUSTMENT or
        /// MEDICINE_AUDIT, and any other value leaves the grid without data.
        /// </summary>
        ERPControls.DOCUMENT_TYPE DocType;

        public frmStockHelp()
        {
            InitializeComponent();
        }
        /// <summary>
        /// After the second constructor this holds the caller's own table by reference, so rows
        /// added in btnOk1_Click are seen through the caller's reference once the dialog closes.
        /// </summary>
        public DataTable dtHelp = new DataTable();
        public frmStockHelp(DataTable dtStock, ERPControls.DOCUMENT_TYPE dt)
        {
            InitializeComponent();
            dtHelp = dtStock;
            DocType = dt;
        }
        private clsOpeningStockBAL obj = new clsOpeningStockBAL();
        public string strIds = string.Empty;
        /// <summary>
        /// Ticked rows already in dtHelp are skipped, and rows unticked here are never removed from
        /// dtHelp, so the table only grows.
        /// </summary>
        private void btnOk1_Click(object sender, EventArgs e)
        {
            try
            {
                // Set before the loop so the dialog reports OK when Close runs at the end.
                this.DialogResult = DialogResult.OK;
                DataRow[] dr;
                foreach (DataGridViewRow dgvr in dgvStockAdjust.Rows)
                {
                    if (clsConvert.GetType<bool>(dgvr.Cells["Chk"].Value)==true)
                    {

                        // Uses the same three-part key as FillGrid; quotes in the batch are
                        // doubled for the filter syntax, so batch O'B is matched as 'O''B'.
                        dr = dtHelp.Select("Stk_MmId=" + clsConvert.GetType<Int32>(dgvr.Cells["Stk_MmId"].Value) + " and Mm_FromLocationId=" + clsConvert.GetType<Int32>(dgvr.Cells["Mm_FromLocationId"].Value) + " and Stk_BatchNo='" + clsConvert.GetType<string>(dgvr.Cells["Stk_BatchNo"].Value).Replace("'", "''") + "'");
                        if (dr.Length == 0)
                        {
                            // The audit's grid shows the Am_* columns that GetAuditCurrentStock returns
                            // beside the Stk_* ones, so they are copied too, added to dtHelp if missing.
                            DataRow src = ((DataRowView)dgvr.DataBoundItem).Row;
                            foreach (DataColumn col in src.Table.Columns)
                                if (col.ColumnName.StartsWith("Am_") && !dtHelp.Columns.Contains(col.ColumnName))
                                    dtHelp.Columns.Add(col.ColumnName, col.DataType);

                            // The new row needs dtHelp to already have every Stk_*, Mm_* and Chk
                            // column assigned below; a missing one throws, and the catch shows the
                            // message instead of closing.
                            DataRow dtr = dtHelp.NewRow();
                            dtr["Stk_MmId"] = dgvr.Cells["Stk_MmId"].Value;
                            dtr["Mm_Code"] = dgvr.Cells["Mm_Code"].Value;
                            dtr["Mm_Name"] = dgvr.Cells["Mm_Name"].Value;
                            dtr["Stk_BatchNo"] = dgvr.Cells["Stk_BatchNo"].Value;
                            dtr["Mm_FromLocation"] = dgvr.Cells["Mm_FromLocation"].Value;
                            dtr["Stk_SalesQty"] = dgvr.Cells["Stk_SalesQty"].Value;
                            dtr["Mm_FromLocationId"] = dgvr.Cells["Mm_FromLocationId"].Value;
                            dtr["Stk_SalesRate"] = dgvr.Cells["Stk_SalesRate"].Value;
                            dtr["Stk_SalesUom"] = dgvr.Cells["Stk_SalesUom"].Value;
                            dtr["Stk_LmId"] = dgvr.Cells["Stk_LmId"].Value;
                            dtr["Stk_Mrp"] = dgvr.Cells["Stk_Mrp"].Value;
                            dtr["Stk_PurchaseQty"] = dgvr.Cells["Stk_PurchaseQty"].Value;
                            dtr["Stk_PurchaseUom"] = dgvr.Cells["Stk_PurchaseUom"].Value;
                            dtr["Stk_PurchaseRate"] = dgvr.Cells["Stk_PurchaseRate"].Value;
                            dtr["Stk_MnfDate"] = dgvr.Cells["Stk_MnfDate"].Value;
                            dtr["Stk_ExpDate"] = dgvr.Cells["Stk_ExpDate"].Value;
                            dtr["Chk"] = dgvr.Cells["Chk"].Value;
                            foreach (DataColumn col in src.Table.Columns)
                                if (col.ColumnName.StartsWith("Am_"))
                                    dtr[col.ColumnName] = src[col];
                            dtHelp.Rows.Add(dtr);
                        }
                    }
                }
                frmStockAdjustment fm = new frmStockAdjustment();
                fm.dtStock = dtHelp;
                this.Close();
            }
            catch (Exception ex)
            {
                clsCommon.ShowErrorMessage(ex.Message);
            }
        }

        /// <summary>
        /// FillGrid runs on Load rather than in the constructor, so dtHelp and DocType are already
        /// set when it reads them.
        /// </summary>
        private void frmPacketSizeHelp_Load(object sender, EventArgs e)
        {
            FillGrid();
        }
        private void FillGrid()
        {
            try
            {
                          

                // The two branches differ only in the SP_STATUS string set before GetDataTable.
                // Each sets chk on fetched rows whose key already exists in dtHelp, so reopening
                // the help shows earlier picks as ticked.
                if (DocType == DOCUMENT_TYPE.MEDICINE_ADJUSTMENT)
                {
                    frmMedicine frm = new frmMedicine();

                    DataTable dt = new DataTable();
                    obj.SP_STATUS = "GetCurrentStock";
                    dt = obj.GetDataTable(obj);
                    for (int i = 0; i <= dt.Rows.Count - 1; i++)
                    {
                        DataRow[] dr = dtHelp.Select("Stk_MmId=" + clsConvert.GetType<Int32>(dt.Rows[i]["Stk_MmId"]) + " and Mm_FromLocationId=" + clsConvert.GetType<Int32>(dt.Rows[i]["Mm_FromLocationId"]) + " and Stk_BatchNo='" + clsConvert.GetType<string>(dt.Rows[i]["Stk_BatchNo"]).Replace("'", "''") + "'");
                        if (dr.Length > 0)
                        {
                            dt.Rows[i]["chk"] = true;
                        }
                    }
                    // Turned off so only the designer columns appear, matched to table columns by
                    // their DataPropertyName.
                    dgvStockAdjust.AutoGenerateColumns = false;
                    dgvStockAdjust.DataSource = dt;
                }
                else if (DocType == DOCUMENT_TYPE.MEDICINE_AUDIT)
                {
                    frmMedicine frm = new frmMedicine();

                    DataTable dt = new DataTable();
                    obj.SP_STATUS = "GetAuditCurrentStock";
                    dt = obj.GetDataTable(obj);
                    for (int i = 0; i <= dt.Rows.Count - 1; i++)
                    {
                        DataRow[] dr = dtHelp.Select("Stk_MmId=" + clsConvert.GetType<Int32>(dt.Rows[i]["Stk_MmId"]) + " and Mm_FromLocationId=" + clsConvert.GetType<Int32>(dt.Rows[i]["Mm_FromLocationId"]) + " and Stk_BatchNo='" + clsConvert.GetType<string>(dt.Rows[i]["Stk_BatchNo"]).Replace("'", "''") + "'");
                        if (dr.Length > 0)
                        {
                            dt.Rows[i]["chk"] = true;
                        }
                    }
                    dgvStockAdjust.AutoGenerateColumns = false;
                    dgvStockAdjust.DataSource = dt;
                }
                // bs wraps the same table the grid shows, so the search filter acts on those rows
                // and keeps their chk values.
                bs.DataSource = dgvStockAdjust.DataSource;
            }
            catch (Exception ex)
            {
                clsCommon.ShowErrorMessage(ex.Message);
            }
        }

        private void txtsearch_Validated(object sender, EventArgs e)
        {

        }
        private BindingSource bs = new BindingSource();
        /// <summary>
        /// Each keystroke rebuilds a LIKE filter over code, name and batch, and rebinds the grid to
        /// bs. For example, typing par keeps rows where any of those columns contains par, and an
        /// empty box gives '%%', which matches any non-null value.
        /// </summary>
        private void txtsearch_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (dgvStockAdjust.Rows.Count > 0) dgvStockAdjust.Visible = true;
                bs.Filter = "   Mm_Code like '%" + txtsearch.Text.Trim().Replace("'", "''") + "%' or  Mm_Name like '%" + txtsearch.Text.Trim().Replace("'", "''") + "%' or Stk_BatchNo like '%" + txtsearch.Text.Trim().Replace("'", "''") + "%' or Mm_Name like '%" + txtsearch.Text.Trim().Replace("'", "''") + "%' ";
                dgvStockAdjust.DataSource = bs;
            }catch(Exception ex)
            {
                clsCommon.ShowErrorMessage(ex.Message);
            }
        }
    }
}
