/*
 * Lists batches in a grid and lets the user type a manufacturer name for each batch, saving it as
 * soon as the cell edit ends. Load fills the grid first, then the name list that feeds the
 * suggestion box. The single business object obj is shared by every call, so SP_STATUS is set
 * right before each GetDataTable or DataOpration call to pick the operation. After a successful
 * save the name list is reloaded, so a newly typed name is offered on the next edit.
 */
using System;
using ERPControls;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Pos.Ui.Transaction
{
    public partial class frmAddManufactureToBatch : POS.eForm
    {
        private Pos.Bal.Master.clsDrugManufatureDetailBAL obj = new Pos.Bal.Master.clsDrugManufatureDetailBAL();
        /// <summary>
        /// Holds the manufacturer names offered as suggestions; the same instance is handed to the
        /// editing text box, so refilling it updates the suggestions without attaching it again.
        /// </summary>
        private AutoCompleteStringCollection man_Collection = new AutoCompleteStringCollection();
        public frmAddManufactureToBatch()
        {
            InitializeComponent();
        }


        private void dgvMain_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == MBM_MANU_NAME.Index)
            {
                // Only the name column is editable, so the handler sends the whole current row as
                // one update.
                obj.SP_STATUS = "ADD_MANU_NAME_TO_BATCH";
                obj.MBM_MM_ID = dgvMain.CurrentRow.Cells["MBM_MM_ID"].Value.GetType<long>();
                obj.MBM_BATCH_NO = Convert.ToString(dgvMain.CurrentRow.Cells["MBM_BATCH_NO"].Value);
                obj.MBM_MANU_NAME = Convert.ToString(dgvMain.CurrentRow.Cells["MBM_MANU_NAME"].Value);
                obj.MBM_MM_CODE = Convert.ToString(dgvMain.CurrentRow.Cells["MBM_MM_CODE"].Value);
                obj.MBM_USER = clsGlobal.UserId;

                int a = obj.DataOpration(obj);

                // A result above zero counts as success; zero or less shows the edit error message
                // and leaves the name list unchanged.
                if (a > 0)
                {
                    clsCommon.ShowMessage(POS.TRANSACTIONMODE.EDIT);
                    GetManufaturerNameLists();
                }
                else
                {
                    clsCommon.ShowErrorMessage(POS.TRANSACTIONMODE.EDIT);
                }
            }
        }

        private void frmAddManufactureToBatch_Load(object sender, EventArgs e)
        {
            FillGrid();
            GetManufaturerNameLists();
        }

        private void FillGrid()
        {
            obj.SP_STATUS = "GET_BATCH_LIST";
            dgvMain.AutoGenerateColumns = false;
            dgvMain.DataSource = obj.GetDataTable(obj);
            ERPGridFilter.ERPFilterManager filterManager1 = new ERPGridFilter.ERPFilterManager(dgvMain, true);
        }

        private void GetManufaturerNameLists()
        {            
            obj.SP_STATUS = "GET_MANU_NAME_LIST";
            DataTable dt = obj.GetDataTable(obj);
            // Cleared before refilling so repeated reloads do not pile up duplicate names; an
            // empty result leaves no suggestions at all.
            man_Collection.Clear();
            if (dt.Rows.Count > 0)
            {
                string[] batch_array = dt.AsEnumerable().Select(r => r.Field<string>("MBM_MANU_NAME")).ToArray();
                man_Collection.AddRange(batch_array);
            }
        }

        private void dgvMain_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (dgvMain.CurrentCell.ColumnIndex == MBM_MANU_NAME.Index)
            {
                if (e.Control is TextBox)
                {
                    TextBox tb = (TextBox)e.Control;
                    tb.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                    tb.AutoCompleteSource = AutoCompleteSource.CustomSource;
                    tb.AutoCompleteCustomSource = man_Collection;
                }
            }
        }
    }
}
