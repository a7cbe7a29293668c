/*
 * Lets the user tick brands from the full brand list. The constructor builds four fixed columns
 * and calls FillGrid with the caller's comma-separated ids. FillGrid loads the "FillHelp" table,
 * sets each row's chk value by whether its Bm_ID is among those ids, and binds the table. OK reads
 * the ticked rows back into strIds and closes with DialogResult.OK; Back closes with Cancel and
 * leaves strIds unset.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using ERPControls;
using Pos.Bal;

namespace Pos.Ui.Master.CommonHelp
{
    /// <summary>
    /// Brand pick list opened by frmMedicine (F3 on the brand grid): the brands already on the drug
    /// come in ticked, and OK returns the ticked brand ids, comma-separated, in strIds.
    /// </summary>
    public class frmBrandHelp : POS.eForm
    {
        #region Variables
        /// <summary>
        /// Null until OK is pressed. Pressing OK with nothing ticked gives an empty string.
        /// </summary>
        public string strIds = null;
        clsBrandMasterBal obj = new clsBrandMasterBal();
        eDataGridView dgvBrand = new eDataGridView();
        btnOk btnOk1 = new btnOk();
        btnBack btnBack1 = new btnBack();
        #endregion

        #region Constructor
        public frmBrandHelp(string csvBrandIds)
        {
            Text = "Brand Help";
            Size = new System.Drawing.Size(520, 420);
            dgvBrand.Dock = DockStyle.Fill;
            dgvBrand.AllowUserToAddRows = false;
            dgvBrand.RowHeadersVisible = false;
            // Automatic columns are off, so only the four declared columns appear, each bound
            // through its DataPropertyName.
            dgvBrand.AutoGenerateColumns = false;
            dgvBrand.Columns.Add(new DataGridViewCheckBoxColumn { Name = "chk", DataPropertyName = "chk", HeaderText = "", Width = 30 });
            dgvBrand.Columns.Add(new DataGridViewTextBoxColumn { Name = "Bm_ID", DataPropertyName = "Bm_ID", Visible = false });
            dgvBrand.Columns.Add(new DataGridViewTextBoxColumn { Name = "Bm_Code", DataPropertyName = "Bm_Code", HeaderText = "Brand Code", ReadOnly = true });
            dgvBrand.Columns.Add(new DataGridViewTextBoxColumn { Name = "Bm_Name", DataPropertyName = "Bm_Name", HeaderText = "Brand Name", ReadOnly = true, Width = 340 });
            btnOk1.Text = "OK";
            btnBack1.Text = "Back";
            btnOk1.Click += btnOk1_Click;
            btnBack1.Click += (s, e) => { DialogResult = DialogResult.Cancel; Close(); };
            FlowLayoutPanel pnlButtons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
            pnlButtons.Controls.AddRange(new Control[] { btnBack1, btnOk1 });
            Controls.Add(dgvBrand);
            Controls.Add(pnlButtons);
            FillGrid(csvBrandIds);
        }
        #endregion

        #region Methods
        private void FillGrid(string csvBrandIds)
        {
            try
            {
                obj.SP_STATUS = "FillHelp";
                DataTable dt = obj.GetDataTable(obj);
                // A null argument becomes "", which splits into one empty string that matches no
                // id. Matching is exact text: "3,7" ticks ids 3 and 7, but "3, 7" yields " 7",
                // which matches nothing.
                List<string> ids = new List<string>((csvBrandIds ?? "").Split(','));
                foreach (DataRow dr in dt.Rows)
                {
                    // The FillHelp table must contain a chk column; assigning to a column name the
                    // table lacks throws.
                    dr["chk"] = ids.Contains(Convert.ToString(dr["Bm_ID"]));
                }
                clsCommon.BindeDataGridView(dgvBrand, dt, false);
            }
            catch (Exception ex)
            {
                clsCommon.ShowErrorMessage(ex.Message);
            }
        }

        private void btnOk1_Click(object sender, EventArgs e)
        {
            try
            {
                // Commits a checkbox still in edit, so the last click is already in the cell's
                // Value when it is read below.
                dgvBrand.EndEdit();
                List<string> ids = new List<string>();
                foreach (DataGridViewRow dgvr in dgvBrand.Rows)
                {
                    if (clsConvert.GetType<bool>(dgvr.Cells["chk"].Value)) ids.Add(Convert.ToString(dgvr.Cells["Bm_ID"].Value));
                }
                // The ids are joined in grid order. For example, ticked rows with ids 3 and 7 give
                // "3,7".
                strIds = string.Join(",", ids);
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
