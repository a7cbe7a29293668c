/*
 * Runs the tax master screen: it loads three lookup combos and a grid of taxes, lets the user add,
 * edit or delete a tax, and keeps the form, the grid and the button rights in step. Every database
 * call goes through the single shared `obj`: a method sets `obj.SP_STATUS` to pick the operation,
 * fills the fields it needs, then calls `GetDataTable` or `DataOpration`. `TR_MODE` is the other
 * shared state. Clear sets it to ADD, a grid double-click sets it to EDIT, and each button sets it
 * before acting. `SetMasterUserRights` is called again after each change to enable the buttons for
 * that mode.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Pos.Bal;
using Pos.Model;
using ERPControls;

namespace Pos.Ui.Master
{
    public partial class frmTaxMaster : POS.eForm
    {
        /// <summary>
        /// One instance serves every call on this form, so fields set by one operation stay on it
        /// for the next; Delete, for example, sets only `SP_STATUS` and `Tax_ID`.
        /// </summary>
        clsTaxMasterBAL obj = new clsTaxMasterBAL();
        public frmTaxMaster()
        {
            InitializeComponent();
        }

        private void frmTaxMaster_Load(object sender, EventArgs e)
        {
            try
            {
                // Button rights are applied before any data loads, using whatever `TR_MODE` the
                // base form starts with.
                clsCommon.SetMasterUserRights(this.Name, btnSave, btnUpdate, btnDelete, TR_MODE);
                BIND_CONTROL();
            }
            catch (Exception ex)
            {
                clsCommon.ShowErrorMessage(ex.Message);
            }
        }

        /// <summary>
        /// The combos are filled before the grid, so they already hold their items when a row is
        /// later retrieved into them.
        /// </summary>
        private void BIND_CONTROL()
        {
            try
            {
                FILL_PARENT_COMBO();
                FILL_COMBO_TAXON();
                FILL_COMBO_ADD_LESS();
                FillGrid();
            }
            catch (Exception ex)
            {
                clsCommon.ShowErrorMessage(ex.Message);
            }
        }

        /// <summary>
        /// Puts the form back to a new entry: id "0", empty text, each combo on its first item,
        /// both checkboxes ticked, and ADD mode with matching button rights.
        /// </summary>
        private void CLEAR_CONTROL()
        {
            try
            {
                txtId.Text = "0";
                txtTaxCode.Text = string.Empty;
                txtTaxName.Text = string.Empty;
                txtDefaultVal.Text = string.Empty;
                // Index 0 is the entry Validation treats as "nothing chosen". This assignment
                // needs each combo to hold at least one item.
                cmbAddLess.SelectedIndex = 0;
                txtDisplayOrder.Text = string.Empty;
                cmbParent.SelectedIndex = 0;
                cmbTaxOn.SelectedIndex = 0;
                chkActive.Checked = true;
                chkIsLocal.Checked = true;
                TR_MODE = POS.TRANSACTIONMODE.ADD;
                txtTaxCode.Focus();
                clsCommon.SetMasterUserRights(this.Name, btnSave, btnUpdate, btnDelete, TR_MODE);
            }
            catch (Exception ex)
            {
                clsCommon.ShowErrorMessage(ex.Message);
            }
        }

        /// <summary>
        /// Reuses `obj`, overwriting `SP_STATUS`. The "NAME"/"ID" columns become the display and
        /// value members, and `Operation` later stores the value as `Tax_BaseOn`.
        /// </summary>
        private void FILL_PARENT_COMBO()
        {
            try
            {
                obj.SP_STATUS = "FillParentCombo";
                clsCommon.BindeCombo(cmbParent, obj.GetDataTable(obj), "NAME", "ID");
            }
            catch (Exception ex)
            {
                clsCommon.ShowErrorMessage(ex.Message);
            }
        }

        private void FILL_COMBO_TAXON()
        {
            try
            {
                obj.SP_STATUS = "FILL_COMBO_TAX_ON";
                clsCommon.BindeCombo(cmbTaxOn, obj.GetDataTable(obj), "TaxOn", "TaxOnId");
            }
            catch (Exception ex)
            {
                clsCommon.ShowErrorMessage(ex.Message);
            }
        }

        private void FILL_COMBO_ADD_LESS()
        {
            try
            {
                obj.SP_STATUS = "FILL_COMBO_ADD_LESS";
                clsCommon.BindeCombo(cmbAddLess, obj.GetDataTable(obj), "TaxAddLess", "TaxAddLessId");
            }
            catch (Exception ex)
            {
                clsCommon.ShowErrorMessage(ex.Message);
            }
        }

        /// <summary>
        /// Rebinds the whole grid from a fresh query. It runs on load and after every successful
        /// insert, update or delete.
        /// </summary>
        private void FillGrid()
        {
            try
            {
                obj.SP_STATUS = "Fillgrid";
                clsCommon.BindeDataGridView(dgvTax, obj.GetDataTable(obj), false);
            }
            catch (Exception ex)
            {
                clsCommon.ShowErrorMessage(ex.Message);
            }
        }

        /// <summary>
        /// Checks the fields in a fixed order and stops at the first failure, with an error message
        /// and focus on that control.
        /// </summary>
        public bool Validation()
        {
            try
            {
                if (txtTaxCode.Text.Trim() == string.Empty)
                {
                    clsCommon.ShowErrorMessage("Please Enter Tax Code.");
                    txtTaxCode.Focus();
                    return false;
                }

                if (txtTaxName.Text.Trim() == string.Empty)
                {
                    clsCommon.ShowErrorMessage("Please Enter Tax Name.");
                    txtTaxName.Focus();
                    return false;
                }

                if (cmbParent.SelectedIndex == 0)
                {
                    clsCommon.ShowErrorMessage("Please Select Based On.");
                    cmbParent.Focus();
                    return false;
                }

                if (cmbTaxOn.SelectedIndex == 0)
                {
                    clsCommon.ShowErrorMessage("Please Select Tax On.");
                    cmbTaxOn.Focus();
                    return false;
                }

                if (cmbAddLess.SelectedIndex == 0)
                {
                    clsCommon.ShowErrorMessage("Please Select Add/Less.");
                    cmbAddLess.Focus();
                    return false;
                }

                // The duplicate query gets the trimmed name and code plus the current id, which is
                // 0 after Clear. A count above zero only warns: if the user confirms, the save
                // still goes ahead.
                obj.SP_STATUS = "DublicateCount";
                obj.Tax_Name = txtTaxName.Text.Trim();
                obj.Tax_Code = txtTaxCode.Text.Trim();
                obj.Tax_ID = clsConvert.GetType<int>(txtId.Text.Trim());

                DataTable dtb = new DataTable();
                dtb = obj.GetDataTable(obj);
                // Reads the first cell of the first row. If the table has no rows this throws, and
                // the catch below returns false.
                if (clsConvert.GetType<int>(dtb.Rows[0][0]) > 0)
                {
                    if (clsCommon.ShowConfirmationMessage("This record is already exist. Do you want to save?") == false)
                    {
                        txtTaxCode.Focus();
                        return false;
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                clsCommon.ShowErrorMessage(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Both Save and Update end here; the button handler has already set `TR_MODE`, which picks
        /// "Insert" or "Update".
        /// </summary>
        private void Operation()
        {
            try
            {
                if (Validation() == false) return;
                if (this.TR_MODE == POS.TRANSACTIONMODE.ADD)
                {
                    obj.SP_STATUS = "Insert";
                }
                else if (this.TR_MODE == POS.TRANSACTIONMODE.EDIT)
                {
                    obj.SP_STATUS = "Update";
                }
                obj.Tax_ID = clsConvert.GetType<int>(txtId.Text.Trim());
                obj.Tax_Name = txtTaxName.Text.Trim();
                obj.Tax_Code = txtTaxCode.Text.Trim();
                obj.Tax_BaseOn = clsConvert.GetType<int>(cmbParent.SelectedValue);
                // Text that won't convert is handed to `clsConvert.GetType`; for example, an empty
                // Default Value goes through the same conversion as "12.5".
                obj.Tax_DefVal = clsConvert.GetType<decimal>(txtDefaultVal.Text.Trim());
                obj.Tax_On = clsConvert.GetType<int>(cmbTaxOn.SelectedValue);
                obj.Tax_AddLess = clsConvert.GetType<int>(cmbAddLess.SelectedValue);
                obj.Tax_DisplayOrder = clsConvert.GetType<int>(txtDisplayOrder.Text.Trim());
                obj.Tax_IsActive = chkActive.Checked;
                obj.Tax_IsLocal = chkIsLocal.Checked;
                obj.Tax_User = clsGlobal.UserId;

                // A positive result counts as success. Only then is the grid reloaded, but the
                // form is cleared either way, so a failed save loses what was typed.
                int result = obj.DataOpration(obj);
                if (result > 0)
                {
                    clsCommon.ShowMessage(this.TR_MODE);
                    FillGrid();
                }
                else
                {
                    clsCommon.ShowErrorMessage(this.TR_MODE);
                }
                CLEAR_CONTROL();
            }
            catch (Exception ex)
            {
                clsCommon.ShowErrorMessage(ex.Message);
            }
        }

        /// <summary>
        /// Reads the selected grid row, not the clicked cell, so it works the same wherever the
        /// double-click lands.
        /// </summary>
        private void Retrive()
        {
            try
            {
                if (dgvTax.CurrentRow != null && dgvTax.CurrentRow.Index >= 0)
                {
                    txtId.Text = clsConvert.GetType<string>(dgvTax.CurrentRow.Cells["Tax_ID"].Value);
                    txtTaxCode.Text = clsConvert.GetType<string>(dgvTax.CurrentRow.Cells["Tax_Code"].Value);
                    txtTaxName.Text = clsConvert.GetType<string>(dgvTax.CurrentRow.Cells["Tax_Name"].Value);
                    // Reads the hidden id columns (Tax_BasedOn, Tax_On, Tax_AddLess) rather than
                    // the visible text columns, because the combos match on value.
                    cmbParent.SelectedValue = clsConvert.GetType<int>(dgvTax.CurrentRow.Cells["Tax_BasedOn"].Value);
                    txtDefaultVal.Text = clsConvert.GetType<string>(dgvTax.CurrentRow.Cells["Tax_DefVal"].Value);
                    cmbTaxOn.SelectedValue = clsConvert.GetType<int>(dgvTax.CurrentRow.Cells["Tax_On"].Value);
                    cmbAddLess.SelectedValue = clsConvert.GetType<int>(dgvTax.CurrentRow.Cells["Tax_AddLess"].Value);
                    txtDisplayOrder.Text = clsConvert.GetType<string>(dgvTax.CurrentRow.Cells["Tax_DisplayOrder"].Value);
                    // Only the exact text "Yes" ticks the box; any other value, empty included,
                    // leaves it unticked.
                    if (clsConvert.GetType<string>(dgvTax.CurrentRow.Cells["Tax_IsActive"].Value) == "Yes")
                    {
                        chkActive.Checked = true;
                    }
                    else
                    {
                        chkActive.Checked = false;
                    }
                    if (clsConvert.GetType<string>(dgvTax.CurrentRow.Cells["Tax_IsLocal"].Value) == "Yes")
                    {
                        chkIsLocal.Checked = true;
                    }
                    else
                    {
                        chkIsLocal.Checked = false;
                    }
                    // Switching to EDIT changes the button rights, so Update and Delete act on the
                    // id now held in `txtId`.
                    TR_MODE = POS.TRANSACTIONMODE.EDIT;
                    clsCommon.SetMasterUserRights(this.Name, btnSave, btnUpdate, btnDelete, TR_MODE);
                    txtTaxCode.Focus();
                }
            }
            catch (Exception ex)
            {
                clsCommon.ShowErrorMessage(ex.Message);
            }
        }

        /// <summary>
        /// Sends only the id held in `txtId`. After Clear that id is 0, so a delete with no row
        /// retrieved goes out as id 0.
        /// </summary>
        private void Delete()
        {
            try
            {
                obj.SP_STATUS = "Delete";
                obj.Tax_ID = clsConvert.GetType<int>(txtId.Text.Trim());

                var result = obj.DataOpration(obj);
                if (result > 0)
                {
                    // `TR_MODE` is DELETE here, set by the button handler, so the shared message
                    // helper reports a delete.
                    clsCommon.ShowMessage(this.TR_MODE);
                    FillGrid();
                    // The form is cleared only on success, so after a failed delete the retrieved
                    // record stays on screen.
                    CLEAR_CONTROL();
                }
                else
                {
                    clsCommon.ShowErrorMessage(this.TR_MODE);
                }
            }
            catch (Exception ex)
            {
                clsCommon.ShowErrorMessage(ex.Message);
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Forces ADD even when a row was retrieved, so Save always inserts, using the field
            // values currently on the form.
            this.TR_MODE = POS.TRANSACTIONMODE.ADD;
            Operation();
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            this.TR_MODE = POS.TRANSACTIONMODE.EDIT;
            Operation();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                // The mode is set before the confirmation. If the user declines, `TR_MODE` stays
                // DELETE until Clear, a retrieve or another button changes it.
                this.TR_MODE = POS.TRANSACTIONMODE.DELETE;
                if (clsCommon.ShowDeleteConfirmation() == DialogResult.Yes)
                {
                    Delete();
                }
            }
            catch (Exception ex)
            {
                clsCommon.ShowErrorMessage(ex.Message);
            }
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            CLEAR_CONTROL();
        }

        private void dgvTax_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            Retrive();
        }
    }
}
