/*
 * Shows batches with conflicting entries and lets the user pick one row per item and batch, enter
 * its manufacture and expiry dates, and save them. Rows sharing the same item id and batch number
 * are grouped by alternating background colors, and only one row in such a group can be checked at
 * a time. Date cells can be edited only on a checked row, typed dates must parse, and saving
 * requires both dates on every checked row. Each checked row is sent through the shared obj with
 * SP_STATUS set to the update operation, then the grid is reloaded.
 */
using System;
using ERPControls;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Pos.Ui.Transaction
{
    public partial class frmResolveConflictBatch : POS.eForm
    {
        private Pos.Bal.Master.clsResolveBatchConflictBAL obj = new Pos.Bal.Master.clsResolveBatchConflictBAL();
        public frmResolveConflictBatch()
        {
            InitializeComponent();
        }

        private void frmResolveConflictBatch_Load(object sender, EventArgs e)
        {
            FillGrid();
        }

        private void FillGrid()
        {
            obj.SP_STATUS = "GET_CONFLICT_LIST";
            dgvMain.AutoGenerateColumns = false;
            dgvMain.DataSource = obj.GetDataTable(obj);
            FillColor();
        }

        private void FillColor()
        {
            // Key of the previous row, built from item id and batch number; the background
            // switches only when this key changes, so consecutive rows of one group share a color.
            // For keys A, A, B the rows get off-white, off-white, then white.
            string Id_pno = "";
            Color rowColor = Color.FromArgb(250, 250, 250);
            for (int i = 0; i < dgvMain.Rows.Count; i++)
            {
                if (i == 0)
                {
                    Id_pno = Convert.ToString(dgvMain.Rows[i].Cells["Stk_MmId"].Value) + Convert.ToString(dgvMain.Rows[i].Cells["Stk_BatchNo"].Value);
                }
                if (Id_pno != Convert.ToString(dgvMain.Rows[i].Cells["Stk_MmId"].Value) + Convert.ToString(dgvMain.Rows[i].Cells["Stk_BatchNo"].Value))
                {
                    if (rowColor == Color.White)
                    {
                        rowColor = Color.FromArgb(250, 250, 250);
                    }
                    else
                    {
                        rowColor = Color.White;
                    }
                }
                dgvMain.Rows[i].DefaultCellStyle.BackColor = rowColor;
                Id_pno = Convert.ToString(dgvMain.Rows[i].Cells["Stk_MmId"].Value) + Convert.ToString(dgvMain.Rows[i].Cells["Stk_BatchNo"].Value);
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            #region VALIDATION
            // All checked rows are checked before any update is sent, so a missing date stops the
            // save with nothing written.
            for (int i = 0; i < dgvMain.Rows.Count; i++)
            {
                if (Convert.ToBoolean(dgvMain.Rows[i].Cells["CHK"].Value)==true)
                {
                    if (Convert.ToString(dgvMain.Rows[i].Cells["Stk_MnfDate"].Value) == "")
                    {
                        clsCommon.ShowErrorMessage("Please Mfg Date");
                        return;
                    }
                    if (Convert.ToString(dgvMain.Rows[i].Cells["Stk_ExpDate"].Value) == "")
                    {
                        clsCommon.ShowErrorMessage("Please Exp. Date");
                        return;
                    }

                }
            }
            #endregion


            obj.SP_STATUS = "UPDATE_BATCH_DATE";
            for (int i = 0; i < dgvMain.Rows.Count; i++)
            {
                if (Convert.ToBoolean(dgvMain.Rows[i].Cells["CHK"].Value)==true)
                {

                    obj.Stk_MmId = dgvMain.Rows[i].Cells["Stk_MmId"].Value.GetType<decimal>();
                    obj.Stk_BatchNo = Convert.ToString(dgvMain.Rows[i].Cells["Stk_BatchNo"].Value);
                    // The manufacture date is moved to the first day of its month.
                    var xMonth = dgvMain.Rows[i].Cells["Stk_MnfDate"].Value.GetType<DateTime>().Date;
                    xMonth = new DateTime(xMonth.Year, xMonth.Month, 1);
                    obj.Stk_MnfDate = xMonth;
                    // The expiry date is moved to the last day of its month: first of the month,
                    // plus one month, minus one day, so any day in a 30-day month ends up on the
                    // 30th.
                    var yMonth = dgvMain.Rows[i].Cells["Stk_ExpDate"].Value.GetType<DateTime>().Date;
                    yMonth = new DateTime(yMonth.Year, yMonth.Month, 1);
                    yMonth = yMonth.AddMonths(1);
                    yMonth = yMonth.AddDays(-1);
                    obj.Stk_ExpDate = yMonth;

                    int a = obj.DataOpration(obj);
                }
            }

            // Reloading rebinds the grid to fresh data and reapplies the group colors.
            FillGrid();
        }

        private void dgvMain_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // A check in one row clears the check on every other row with the same item id and
            // batch number, so at most one row per group is chosen.
            if (e.ColumnIndex == CHK.Index && e.RowIndex >= 0)
            {
                string BatchNo = Convert.ToString(dgvMain.CurrentRow.Cells["Stk_BatchNo"].Value);
                decimal MM_ID = dgvMain.CurrentRow.Cells["Stk_MmId"].Value.GetType<decimal>();
                for (int i = 0; i < dgvMain.Rows.Count; i++)
                {
                    if (dgvMain.Rows[i].Cells["Stk_MmId"].Value.GetType<decimal>() == MM_ID &&
                        Convert.ToString(dgvMain.Rows[i].Cells["Stk_BatchNo"].Value) == BatchNo)
                    {
                        if (e.RowIndex != i)
                        {
                            dgvMain.Rows[i].Cells["CHK"].Value = false;
                        }
                    }
                }
            }
        }

        private void dgvMain_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            // Dates can be edited only on a checked row; on other rows the cell refuses to enter
            // edit mode.
            if (e.ColumnIndex == Stk_ExpDate.Index || e.ColumnIndex == Stk_MnfDate.Index)
            {
                if (Convert.ToBoolean(dgvMain.CurrentRow.Cells["CHK"].Value) == false)
                {
                    e.Cancel = true;
                }
            }
        }

        private void dgvMain_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            if (e.ColumnIndex == Stk_MnfDate.Index || e.ColumnIndex == Stk_ExpDate.Index)
            {
                if (dgvMain.CurrentCell.IsInEditMode)
                {
                    // An empty entry is accepted here; the save check catches it if the row is
                    // checked.
                    if (Convert.ToString(e.FormattedValue) == "")
                    {
                        return;
                    }

                    DateTime valid = new DateTime();
                    if (!DateTime.TryParse(Convert.ToString(e.FormattedValue), out valid))
                    {
                        // Cancelling keeps the user in the cell until the text parses as a date.
                        e.Cancel = true;
                        clsCommon.ShowErrorMessage("Please Enter Valid Date");
                    }
                }
            }
        }

        private void frmResolveConflictBatch_Shown(object sender, EventArgs e)
        {
            // The group colors are applied again once the form is on screen.
            FillColor();
        }
    }
}
