/*
 * Shows the pending audit dates from clsAuditMasterBal "GetPendingAuditDate" in a read-only,
 * full-row grid and returns the one chosen. OK, or a double-click on a data row, reads the current
 * row's Am_Date into AuditDate and closes with OK; Back closes with Cancel.
 */
using System;
using System.Windows.Forms;
using ERPControls;
using Pos.Bal;

namespace Pos.Ui.Master.CommonHelp
{
    /// <summary>Audit Help: the audit dates with lines still to adjust; OK gives the chosen AuditDate.</summary>
    public class frmDrugAuditHelp : POS.eForm
    {
        #region Controls
        eDataGridView dgvAudit = new eDataGridView();
        btnOk btnOk = new btnOk();
        btnBack btnBack = new btnBack();
        #endregion

        /// <summary>
        /// Holds default(DateTime) unless OK was pressed, so callers should read it only after a
        /// DialogResult of OK.
        /// </summary>
        public DateTime AuditDate { get; set; }

        public frmDrugAuditHelp()
        {
            Name = "frmDrugAuditHelp";
            Text = "Audit Help";
            Size = new System.Drawing.Size(420, 360);
            dgvAudit.Dock = DockStyle.Fill;
            dgvAudit.ReadOnly = true;
            dgvAudit.AllowUserToAddRows = false;
            dgvAudit.RowHeadersVisible = false;
            dgvAudit.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvAudit.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            // RowIndex -1 is the header row, so double-clicking a header does not choose anything.
            dgvAudit.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) { btnOk.PerformClick(); } };
            FlowLayoutPanel pnl = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 34, FlowDirection = FlowDirection.RightToLeft };
            btnOk.Text = "&Ok";
            btnBack.Text = "&Back";
            btnOk.Click += btnOk_Click;
            btnBack.Click += (s, e) => { DialogResult = DialogResult.Cancel; Close(); };
            // With right-to-left flow, the first button added, Back, sits at the right edge and Ok
            // sits to its left.
            pnl.Controls.Add(btnBack);
            pnl.Controls.Add(btnOk);
            Controls.Add(dgvAudit);
            Controls.Add(pnl);
            Load += frmDrugAuditHelp_Load;
        }

        #region Events
        private void frmDrugAuditHelp_Load(object sender, EventArgs e)
        {
            try
            {
                clsAuditMasterBal obj = new clsAuditMasterBal();
                obj.SP_STATUS = "GetPendingAuditDate";
                // The query runs on Load, not in the constructor, so it happens only when the form
                // is actually shown.
                clsCommon.BindDataGridView(dgvAudit, obj.GetDataTable(obj), true);
            }
            catch (Exception ex)
            {
                clsCommon.ShowErrorMessage(ex.Message);
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            try
            {
                // CurrentRow is null when the grid has no rows.
                if (dgvAudit.CurrentRow == null)
                {
                    clsCommon.ShowErrorMessage("Please Select Audit.");
                    return;
                }
                // The query's result must include an Am_Date column, or this cell lookup throws
                // and is reported by the catch.
                AuditDate = clsConvert.GetType<DateTime>(dgvAudit.CurrentRow.Cells["Am_Date"].Value);
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                clsCommon.ShowErrorMessage(ex.Message);
            }
        }
        #endregion
    }
}
