/*
 * Lists opening stock entries in a read-only grid when the form loads and sends the same query to
 * the rdlc report viewer on Print. Both paths call GetData, which sets the query selectors on the
 * one shared clsOpeningStockBAL before each fetch. The printed report is therefore read again from
 * the database, not copied from the grid.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ERPControls;
using Pos.Bal;
using Pos.Ui.Report;

namespace Pos.Ui.Master
{
    /// <summary>Opening Stock Register: the opening stock lines entered, printed through the report viewer.</summary>
    public class frmOpeningStockReport : POS.eForm
    {
        #region Controls
        eDataGridView dgvDetail = new eDataGridView();
        btnPrint btnPrint = new btnPrint();
        clsOpeningStockBAL obj = new clsOpeningStockBAL();
        #endregion

        public frmOpeningStockReport()
        {
            Name = "frmOpeningStockReport";
            Text = "Opening Stock Register";
            Size = new System.Drawing.Size(900, 500);
            dgvDetail.Dock = DockStyle.Fill;
            dgvDetail.ReadOnly = true;
            dgvDetail.AllowUserToAddRows = false;
            dgvDetail.RowHeadersVisible = false;
            dgvDetail.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            btnPrint.Text = "&Print";
            btnPrint.Dock = DockStyle.Bottom;
            btnPrint.Click += btnPrint_Click;
            // The grid is added before the button, so the button comes later in the control order,
            // is docked to the bottom first, and the grid fills what remains.
            Controls.Add(dgvDetail);
            Controls.Add(btnPrint);
            Load += frmOpeningStockReport_Load;
        }

        #region Events
        private void frmOpeningStockReport_Load(object sender, EventArgs e)
        {
            try
            {
                clsCommon.BindDataGridView(dgvDetail, GetData(), true);
            }
            catch (Exception ex)
            {
                clsCommon.ShowErrorMessage(ex.Message);
            }
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                new frmReportViewer(GetData(), "rptOpeningStock.rdlc", "Opening Stock Register").ShowDialog();
            }
            catch (Exception ex)
            {
                clsCommon.ShowErrorMessage(ex.Message);
            }
        }
        #endregion

        /// <summary>
        /// Both selectors are set on every call, so the shared object asks for the same list each
        /// time, whatever it was used for before.
        /// </summary>
        private DataTable GetData()
        {
            obj.SP_STATUS = "GetOpeningAdjustList";
            obj.Stk_DocType = 6;
            return obj.GetDataTable(obj);
        }
    }
}
