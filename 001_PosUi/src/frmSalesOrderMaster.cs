/*
 * Enters or edits a sales order for one customer as a grid of item lines. Load binds the customer
 * and item lists, then always runs Retrive with the form's Id. An existing order fills the header;
 * in every case the second table becomes dtLines, the grid's source. ColumnChanged on dtLines
 * fills item details from dtItem and keeps line amounts and the total current while cells change.
 * Save drops blank lines, validates, and writes the header and then each line in one transaction.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ERPControls;
using MySqlConnector;
using Pos.Bal;

namespace Pos.Ui
{
    /// <summary>
    /// A sales order (frmSalesOrderList and FrmChallanList: Add NEW/ADD, Edit EDIT, View VIEW/NORMAL): a store customer's
    /// order of drugs at their MRP, kept Pending with the orders the stores send, to be approved and picked.
    /// </summary>
    public class frmSalesOrderMaster : POS.eForm
    {
        #region Declaration
        /// <summary>
        /// Zero means Insert, and it is also the Po_Key passed to Retrive on Load.
        /// </summary>
        public decimal Id = 0;
        clsSalesOrderBAL obj = new clsSalesOrderBAL();
        /// <summary>
        /// Item list kept for lookups by Mm_Name whenever a line's item changes.
        /// </summary>
        DataTable dtItem = new DataTable();
        public DataTable dtLines = new DataTable();
        public eComboBox cmbCustomer = new eComboBox() { DropDownStyle = ComboBoxStyle.DropDownList };
        public eTextBox txtOrderNo = new eTextBox() { ReadOnly = true }, txtRefNo = new eTextBox(), txtRemarks = new eTextBox();
        public eTextBox txtTotal = new eTextBox() { ReadOnly = true };
        public eDateTimePicker dtpDelDate = new eDateTimePicker();
        /// <summary>
        /// With AutoGenerateColumns off, only the four columns added in the constructor show.
        /// Pi_ItemId and Pi_Uom stay in dtLines, hidden.
        /// </summary>
        public eTransactionDataGridView dgvItems = new eTransactionDataGridView() { IS_Deleted = true, AutoGenerateColumns = false };
        /// <summary>
        /// Value and display are both Mm_Name, so a line stores the item's name and ColumnChanged
        /// looks the id up from it.
        /// </summary>
        DataGridViewComboBoxColumn colItem = new DataGridViewComboBoxColumn() { Name = "Mm_Name", DataPropertyName = "Mm_Name", HeaderText = "Item", Width = 320 };
        public btnSave btnSave = new btnSave() { Text = "&Save" };
        #endregion

        #region Constructor
        public frmSalesOrderMaster()
        {
            Name = "frmSalesOrderMaster";
            Text = "Sales Order";
            ClientSize = new System.Drawing.Size(780, 440);
            AddField("SO No", txtOrderNo, 10, 10);
            AddField("Customer", cmbCustomer, 260, 10);
            AddField("Delivery", dtpDelDate, 510, 10);
            AddField("Ref No", txtRefNo, 10, 45);
            AddField("Remarks", txtRemarks, 260, 45);
            txtRemarks.Width = 400;
            dgvItems.SetBounds(10, 80, 760, 300);
            AddField("Total", txtTotal, 510, 390);
            btnSave.SetBounds(10, 390, 90, 32);
            dgvItems.Columns.Add(colItem);
            foreach (string col in new[] { "Pi_Qty", "Pi_Rate", "Pi_Amt" })
            {
                // Headers drop the three-letter prefix, so "Pi_Qty" shows as "Qty". Pi_Amt is
                // computed, so it is read-only.
                dgvItems.Columns.Add(new DataGridViewTextBoxColumn() { Name = col, DataPropertyName = col, HeaderText = col.Substring(3), ReadOnly = col == "Pi_Amt" });
            }
            Controls.AddRange(new Control[] { dgvItems, btnSave });
            btnSave.Click += btnSave_Click;
            Load += frmSalesOrderMaster_Load;
        }

        private void AddField(string caption, Control ctl, int left, int top)
        {
            Controls.Add(new eLabel() { Text = caption, Left = left, Top = top + 3, Width = 75 });
            ctl.SetBounds(left + 80, top, 160, 23);
            Controls.Add(ctl);
        }
        #endregion

        #region Events
        private void frmSalesOrderMaster_Load(object sender, EventArgs e)
        {
            try
            {
                obj.SP_STATUS = "FillCustomer";
                clsCommon.BindeCombo(cmbCustomer, obj.GetDataTable(obj), "Pm_Fullname", "Pm_Id");
                obj.SP_STATUS = "FillItem";
                dtItem = obj.GetDataTable(obj);
                clsCommon.BindGridCombo(colItem, dtItem, "Mm_Name", "Mm_Name");
                // An empty key gives the lines' columns for a new order.
                obj.SP_STATUS = "Retrive";
                obj.Po_Key = Id;
                DataSet ds = obj.GetDataSet(obj);
                // Only an existing order returns a header row.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    DataRow h = ds.Tables[0].Rows[0];
                    txtOrderNo.Text = clsConvert.GetType<string>(h["Po_No"]);
                    cmbCustomer.SelectedValue = h["Po_VenId"];
                    // A null delivery date leaves the picker at its default.
                    if (h["Po_DelDate"] != DBNull.Value) { dtpDelDate.Value = clsConvert.GetType<DateTime>(h["Po_DelDate"]); }
                    txtRefNo.Text = clsConvert.GetType<string>(h["Po_RefNo"]);
                    txtRemarks.Text = clsConvert.GetType<string>(h["Po_Remarks"]);
                }
                dtLines = ds.Tables[1];
                // Attached before binding, so each later cell edit runs the lookup and amount
                // logic.
                dtLines.ColumnChanged += dtLines_ColumnChanged;
                dgvItems.DataSource = dtLines;
                Calculate();
                // VIEW and NORMAL both open the order read-only.
                bool view = TR_MODE == POS.TRANSACTIONMODE.VIEW || TR_MODE == POS.TRANSACTIONMODE.NORMAL;
                btnSave.Enabled = !view;
                dgvItems.ReadOnly = view;
            }
            catch (Exception ex)
            {
                clsCommon.ShowErrorMessage(ex.Message);
            }
        }

        /// <summary>An item (chosen by its code and name) brings its id, unit and MRP; a quantity or rate the line's amount.</summary>
        private void dtLines_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            if (e.Column.ColumnName == "Mm_Name")
            {
                // Quotes are doubled to keep the filter valid: a name A'B becomes 'A''B'. The
                // first match wins.
                DataRow[] item = dtItem.Select("Mm_Name = '" + clsConvert.GetType<string>(e.Row["Mm_Name"]).Replace("'", "''") + "'");
                // An unknown name yields 0, which Validation rejects.
                e.Row["Pi_ItemId"] = item.Length == 0 ? 0 : item[0]["Mm_ID"];
                e.Row["Pi_Uom"] = item.Length == 0 ? 0 : item[0]["Mm_StkUom"];
                // Setting Pi_Rate raises ColumnChanged again, so choosing an item also recomputes
                // Pi_Amt and the total.
                e.Row["Pi_Rate"] = item.Length == 0 ? 0 : item[0]["Mm_MRP"];
            }
            else if (e.Column.ColumnName == "Pi_Qty" || e.Column.ColumnName == "Pi_Rate")
            {
                // For example, Qty 3 at Rate 12.50 gives 37.50. Writing Pi_Amt fires the event
                // again, but it matches neither branch, so the updates do not loop.
                e.Row["Pi_Amt"] = Math.Round(clsConvert.GetType<decimal>(e.Row["Pi_Qty"]) * clsConvert.GetType<decimal>(e.Row["Pi_Rate"]), 2);
                Calculate();
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // The line being typed counts too (Mono keeps it in the editor when the grid loses focus).
            dgvItems.EndEdit();
            BindingContext[dgvItems.DataSource].EndCurrentEdit();
            if (Validation()) { Operation(); }
        }
        #endregion

        #region Functions
        private void Calculate()
        {
            decimal total = 0;
            // Select() skips deleted rows, so removed lines leave the total.
            foreach (DataRow row in dtLines.Select()) { total += clsConvert.GetType<decimal>(row["Pi_Amt"]); }
            txtTotal.Text = total.ToString("0.00");
        }

        private bool Validation()
        {
            // Lines with neither item nor quantity are deleted first, so an empty trailing row
            // does not fail the checks; later Select() calls skip them.
            foreach (DataRow blank in dtLines.Select("Mm_Name IS NULL AND Pi_Qty IS NULL")) { blank.Delete(); }
            if (cmbCustomer.SelectedValue == null)
            {
                clsCommon.ShowMessage("Please select the customer.");
                return false;
            }
            // Counted after blank lines are removed.
            if (dtLines.Select().Length == 0)
            {
                clsCommon.ShowMessage("Please add at least one item.");
                return false;
            }
            foreach (DataRow row in dtLines.Select())
            {
                // Stops at the first line lacking a known item or a positive quantity.
                if (clsConvert.GetType<int>(row["Pi_ItemId"]) == 0 || clsConvert.GetType<decimal>(row["Pi_Qty"]) <= 0)
                {
                    clsCommon.ShowMessage("Please select the item and enter the quantity of every line.");
                    return false;
                }
            }
            return true;
        }

        private void Operation()
        {
            MySqlTransaction tran = clsGenericDal.GetTransaction();
            try
            {
                Calculate();
                // The basic and total values are both the grid total.
                clsSalesOrderBAL bal = new clsSalesOrderBAL()
                {
                    SP_STATUS = Id > 0 ? "Update" : "Insert", Po_Key = Id, Po_YearId = clsGlobal.YearId, Po_BmId = clsGlobal.BranchId,
                    Po_VenId = clsConvert.GetType<decimal>(cmbCustomer.SelectedValue), Po_DelDate = dtpDelDate.Value.Date, Po_RefNo = txtRefNo.Text,
                    Po_Remarks = txtRemarks.Text, Po_BasicVal = clsConvert.GetType<decimal>(txtTotal.Text), Po_TotVal = clsConvert.GetType<decimal>(txtTotal.Text),
                    Po_User = clsGlobal.UserId
                };
                decimal key = bal.DataOperationOut(bal, tran);
                // A non-positive key rolls back and shows the mode's error message.
                if (key <= 0)
                {
                    tran.Rollback();
                    clsCommon.ShowErrorMessage(TR_MODE);
                    return;
                }
                // Serials run 1..n over the remaining lines in grid order.
                int srNo = 0;
                foreach (DataRow row in dtLines.Select())
                {
                    clsSalesOrderBAL det = new clsSalesOrderBAL()
                    {
                        SP_STATUS = "InsertDetail", Pi_PoKey = key, Pi_SrNo = ++srNo, Pi_ItemId = clsConvert.GetType<decimal>(row["Pi_ItemId"]),
                        Pi_Uom = clsConvert.GetType<int>(row["Pi_Uom"]), Pi_Qty = clsConvert.GetType<decimal>(row["Pi_Qty"]),
                        Pi_Rate = clsConvert.GetType<decimal>(row["Pi_Rate"]), Pi_Amt = clsConvert.GetType<decimal>(row["Pi_Amt"])
                    };
                    det.DataOperationOut(det, tran);
                }
                tran.Commit();
                clsCommon.ShowMessage(TR_MODE);
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                // Rolls back the header and any lines already written.
                tran.Rollback();
                clsCommon.ShowErrorMessage(ex.Message);
            }
        }
        #endregion
    }
}
