/*
 * Loads stock rows through one shared clsOpeningStockBAL instance, binds them to the read-only
 * grid and shows purchase and MRP totals in the footer labels when any rows come back. The load
 * handler sets the query status before calling FillGrid. The print button sets the same status
 * again, fetches a fresh table and passes it to the report viewer.
 */
using ERPControls;
using Pos.Bal;
using Pos.Model;
using Pos.Ui.Report;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Pos.Ui.Master
{
    public partial class frmOpeningStockList : POS.eForm
    {
        /// <summary>
        /// Both load and print use this instance; its SP_STATUS selects what GetDataTable returns,
        /// so it is set before each query.
        /// </summary>
        clsOpeningStockBAL obj = new clsOpeningStockBAL();
        public frmOpeningStockList()
        {
            InitializeComponent();
        }

        private void frmOpeningStockList_Load(object sender, EventArgs e)
        {
            try
            {
                obj.SP_STATUS = "FillStockDetail";
                FillGrid();
            }
            catch (Exception exc)
            {
                clsCommon.ShowErrorMessage(exc.Message);
            }
        }
        private void FillGrid()
        {
            try
            {
                DataTable dt = obj.GetDataTable(obj);
                dgvDetail.DataSource = dt;
                // The print button starts disabled in the designer and is enabled only here, when
                // at least one row is returned.
                if (dt.Rows.Count > 0)
                {
                    lblM.Visible = true;
                    lblS.Visible = true;
                    btnPrintOriginal.Visible = true;
                    btnPrintOriginal.Enabled = true;
                    AutoTotal();
                }
                else
                {
                    lblM.Visible = false;
                    lblS.Visible = false;
                    btnPrintOriginal.Visible = false;
                }

            }
            catch (Exception exc)
            {
                clsCommon.ShowErrorMessage(exc.Message);
            }
        }
        /// <summary>
        /// Sums the rows bound to the grid, including the hidden MRP_Total column; for example,
        /// purchase totals of 10.50 and 4.50 give "Total Sales Amt : 15.00".
        /// </summary>
        private void AutoTotal()
        {
            decimal pTotal = dgvDetail.Rows.Cast<DataGridViewRow>().Sum(t => Convert.ToDecimal(t.Cells["PURCHASE_Total"].Value));
            decimal mTotal = dgvDetail.Rows.Cast<DataGridViewRow>().Sum(t => Convert.ToDecimal(t.Cells["MRP_Total"].Value));
            lblS.Text = "Total Sales Amt : " + pTotal.ToString();
            lblM.Text = "Total MRP : " + mTotal.ToString();
        }

        private void btnPrintOriginal_Click(object sender, EventArgs e)
        {
            // Any exception here shows the same fixed not-found message.
            try
            {
                obj.SP_STATUS = "FillStockDetail";
                DataTable dtbl = obj.GetDataTable(obj);
                frmReportViewer frm = new frmReportViewer(dtbl, "rptBatchWiseStock.rdlc", "Batch Wise Stock", "0", "0", "All");
                frm.Show();
            }
            catch (Exception)
            {
                clsCommon.ShowErrorMessage("Batch Wise Stock Data Not Found.");
            }
        }
    }
}
