/*
 * Vendor master screen: it fills a grid of vendors and a vendor-type list, loads a double-clicked
 * row into the edit fields, and saves, updates or deletes through one shared business object.
 * Every call on that object first sets SP_STATUS to the operation wanted, then the fields it
 * needs. A successful insert goes on to create a ledger for the new vendor, using the returned
 * vendor id. A successful update renames the ledger whose id SetEditValue kept. After each
 * successful change, CLEAR_CONTROL reloads the grid and list and puts the buttons back into add
 * mode.
 */
using System;
using Pos.Bal;
using Pos.Model;
using System.Data;
using POS;
using ERPControls;
using System.Windows.Forms;

namespace Pos.Ui.Master
{
    public partial class frmVendorMaster : eForm
    {
        /// <summary>
        /// Shared by every method, so values set by an earlier call stay on it; each method assigns
        /// SP_STATUS and the fields it uses before calling.
        /// </summary>
        clsVendorMasterBAL obj = new clsVendorMasterBAL();

        // Ledger id of the record loaded by SetEditValue; 0 when no record is loaded.
        decimal loadedLedgerId = 0;

        public frmVendorMaster()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The grid and combo are filled first, then the Save, Update and Delete buttons are set
        /// for add mode.
        /// </summary>
        private void frmVendorMaster_Load(object sender, EventArgs e)
        {
            this.BIND_CONTROL();
            ERPControls.clsCommon.SetMasterUserRights(Name, btnSave, btnUpdate, btnDelete, TRANSACTIONMODE.ADD);
        }
        /// <summary>
        /// Deletes the vendor whose id is in txtId. A result above zero counts as success, and the
        /// form is then cleared and reloaded. TR_MODE has already been set to DELETE by the button
        /// handler, so the messages match that mode.
        /// </summary>
        private void Delete()
        {
            try
            {
                obj.SP_STATUS = "Delete";
                obj.Vendor_ID = clsConvert.GetType<decimal>(txtId.Text.Trim());
                int Result = obj.DataOpration(obj);
                if (Result > 0)
                {
                    ERPControls.clsCommon.ShowMessage(TR_MODE);
                    CLEAR_CONTROL();
                }
                else
                {
                    ERPControls.clsCommon.ShowErrorMessage(TR_MODE);
                }
            }
            catch (Exception ex)
            {
                ERPControls.clsCommon.ShowErrorMessage(ex.Message);
            }
        }
        /// <summary>
        /// Vaidation before save into server
        /// </summary>
        public bool Validation()
        {
            try
            {
                // Checks run in order (code, name, then duplicates), and the first failure focuses
                // its field and stops the save.
                if (txtCode.Text.Trim() == "")
                {
                    ERPControls.clsCommon.ShowErrorMessage("Please Enter Code");
                    txtCode.Focus();
                    return false;
                }

                if (txtName.Text.Trim() == "")
                {
                    ERPControls.clsCommon.ShowErrorMessage("Please Enter Name");
                    txtName.Focus();
                    return false;
                }

                // Asks for a count with the current name, code and id. The first cell of the first
                // row is read as that count. If the table has no rows, the indexer throws, the
                // catch shows the message and the save is stopped.
                obj.SP_STATUS = "DublicateCount";
                obj.Vendor_Name = txtName.Text.Trim();
                obj.Vendor_Code = txtCode.Text.Trim();
                obj.Vendor_ID = clsConvert.GetType<decimal>(txtId.Text.Trim());
                DataTable dt = new DataTable();
                dt = obj.GetDataTable(obj);
                if (clsConvert.GetType<int>(dt.Rows[0][0]) > 0)
                {
                    // A duplicate only warns; answering yes lets the save go ahead.
                    if (!ERPControls.clsCommon.ShowConfirmationMessage("This record is already exist. Do you want to save?"))
                    {
                        txtCode.Focus();
                        return false;
                    }
                }

                return true;
            }
            catch (Exception ex)
            {
                ERPControls.clsCommon.ShowErrorMessage(ex.Message);
                return false;
            }
        }

        private void Operation()
        {
            try
            {
                // Validation also overwrites fields on obj, so SP_STATUS and every field are set
                // again below it.
                if (!Validation())
                {
                    return;
                }
                // The mode is set by the button that was clicked: Save gives ADD (Insert), Update
                // gives EDIT (Update).
                if (TR_MODE == TRANSACTIONMODE.ADD)
                {
                    obj.SP_STATUS = "Insert";
                }
                else if (TR_MODE == TRANSACTIONMODE.EDIT)
                {
                    obj.SP_STATUS = "Update";
                }

                obj.Vendor_ID = clsConvert.GetType<decimal>(txtId.Text.Trim());
                obj.Vendor_Name = txtName.Text.Trim();
                obj.Vendor_Code = txtCode.Text.Trim();
                obj.Vendor_CreditDays = clsConvert.GetType<int>(txtCreditDays.Text.Trim());
                obj.Vendor_CreditLimit = clsConvert.GetType<decimal>(txtCreditLimit.Text.Trim());
                obj.Vendor_IsActive = chkActive.Checked;
                obj.Vendor_User = clsGlobal.UserId;
                // The ledger id comes from the record loaded into txtId. It is 0 when no record
                // is loaded. The Update branch below uses it to pick which ledger to rename.
                obj.Vendor_Ledger_id = loadedLedgerId;
                obj.Vendor_Vt_Id = clsConvert.GetType<int>(cmbVendorType.SelectedValue);
                // The returned value is cast to decimal; a value above zero is success. On Insert
                // the same value links the new ledger to the vendor through Lm_PVId.
                decimal Result = (decimal)obj.DataOperationOut(obj);
                if (Result > 0)
                {
                    if (obj.SP_STATUS == "Insert")
                    {
                        // The new vendor's ledger takes the vendor name, is active, has a zero
                        // opening balance on the Cr side dated now, and is placed in group 30.
                        var objLedgerBal = new LedgerBal();
                        objLedgerBal.Lm_Name = txtName.Text.Trim();
                        objLedgerBal.Result = "InsertFromVendor";
                        objLedgerBal.Lm_IsActive = true;
                        objLedgerBal.Lm_OpeningBalance = 0;
                        objLedgerBal.Lm_GroupId = 30;
                        objLedgerBal.Lm_OpeningDate = System.DateTime.Now;
                        objLedgerBal.Lm_OpeningDrCr = "Cr";
                        objLedgerBal.Lm_PVId = Result;
                        // The return value of this ledger call is not read, so the success message
                        // below depends only on the vendor result.
                        objLedgerBal.DataOpration(objLedgerBal, null);
                    }
                    else if (obj.SP_STATUS == "Update")
                    {
                        var objLedgerBal = new LedgerBal();
                        objLedgerBal.Lm_Name = txtName.Text.Trim();
                        objLedgerBal.Result = "UpdateLedgerName";
                        // This value is loadedLedgerId, copied into the object above; it is 0 if
                        // no row was loaded with SetEditValue.
                        objLedgerBal.Lm_Id = obj.Vendor_Ledger_id;
                        objLedgerBal.DataOpration(objLedgerBal, null);
                    }

                    // The form is reset before the message appears; TR_MODE is not changed by the
                    // reset, so the message still shows the mode just used.
                    CLEAR_CONTROL();
                    ERPControls.clsCommon.ShowMessage(TR_MODE);
                }
                else
                {
                    ERPControls.clsCommon.ShowErrorMessage(TR_MODE);
                }
            }
            catch (Exception ex)
            {
                ERPControls.clsCommon.ShowErrorMessage(ex.Message);
            }
        }
        /// <summary>
        /// Used on load. Each fill also catches its own errors, so a failed grid load does not stop
        /// the combo from filling.
        /// </summary>
        private void BIND_CONTROL()
        {
            try
            {
                this.FillGrid();
                this.FillVendorTypeCombo();
            }
            catch (Exception ex)
            {
                ERPControls.clsCommon.ShowErrorMessage(ex.Message);
            }
        }

        /// <summary>
        /// Resets the form for a new entry: the id goes to "0", the kept ledger id to 0, the text
        /// fields are emptied and Active is checked. Refilling the combo also brings its selection
        /// back to the default.
        /// </summary>
        private void CLEAR_CONTROL()
        {
            try
            {
                this.FillGrid();
                this.FillVendorTypeCombo();
                txtId.Text = "0";
                loadedLedgerId = 0;
                txtName.Text = string.Empty;
                txtCode.Text = string.Empty;
                txtCreditDays.Text = string.Empty;
                txtCreditLimit.Text = string.Empty;
                chkActive.Checked = true;
                txtCode.Focus();
                ERPControls.clsCommon.SetMasterUserRights(Name, btnSave, btnUpdate, btnDelete, TRANSACTIONMODE.ADD);
            }
            catch (Exception ex)
            {
                ERPControls.clsCommon.ShowErrorMessage(ex.Message);
            }
        }

        private void FillGrid()
        {
            try
            {
                obj.SP_STATUS = "Fillgrid";
                DataTable dt = obj.GetDataTable(obj);
                // Binds the table returned for "Fillgrid" to the grid; its columns match through
                // DataPropertyName.
                ERPControls.clsCommon.BindeDataGridView(dgvVendorMaster, dt, false);
            }
            catch (Exception ex)
            {
                ERPControls.clsCommon.ShowErrorMessage(ex.Message);
            }
        }

        private void FillVendorTypeCombo()
        {
            try
            {
                obj.SP_STATUS = "Fill_VendorType_Combo";
                DataTable dt = obj.GetDataTable(obj);
                ERPControls.clsCommon.BindeCombo(cmbVendorType, dt, "NAME", "ID");
                // Preselects the item whose ID is 2 after each fill.
                cmbVendorType.SelectedValue = 2;
            }
            catch (Exception ex)
            {
                ERPControls.clsCommon.ShowErrorMessage(ex.Message);
            }
        }
        /// <summary>
        /// Copies the grid's current row into the edit fields, reading cells by column name, and
        /// switches the buttons to edit mode. It does nothing when there is no current row.
        /// </summary>
        private void SetEditValue()
        {
            try
            {
                if (dgvVendorMaster.CurrentRow != null)
                {
                    if (dgvVendorMaster.CurrentRow.Index >= 0)
                    {
                        txtId.Text = clsConvert.GetType<string>(dgvVendorMaster.CurrentRow.Cells["Vendor_ID"].Value);
                        // Kept only in the field, since no control shows it, so that Update can
                        // rename the matching ledger.
                        loadedLedgerId = clsConvert.GetType<decimal>(dgvVendorMaster.CurrentRow.Cells["Vendor_Ledger_id"].Value);
                        txtCode.Text = clsConvert.GetType<string>(dgvVendorMaster.CurrentRow.Cells["Vendor_Code"].Value);
                        txtName.Text = clsConvert.GetType<string>(dgvVendorMaster.CurrentRow.Cells["Vendor_Name"].Value);
                        cmbVendorType.SelectedValue = clsConvert.GetType<int>(dgvVendorMaster.CurrentRow.Cells["Vendor_Vt_Id"].Value);
                        txtCreditDays.Text = clsConvert.GetType<string>(dgvVendorMaster.CurrentRow.Cells["Vendor_CreditDays"].Value);
                        txtCreditLimit.Text = clsConvert.GetType<string>(dgvVendorMaster.CurrentRow.Cells["Vendor_CreditLimit"].Value);
                        // Only the exact string "Yes" ticks Active; any other value, including
                        // empty, leaves it unticked.
                        if (clsConvert.GetType<string>(dgvVendorMaster.CurrentRow.Cells["Vendor_IsActive"].Value) == "Yes")
                            chkActive.Checked = true;
                        else
                            chkActive.Checked = false;

                        ERPControls.clsCommon.SetMasterUserRights(Name, btnSave, btnUpdate, btnDelete, TRANSACTIONMODE.EDIT);

                        txtCode.Focus();
                    }
                }
            }
            catch (Exception ex)
            {
                ERPControls.clsCommon.ShowErrorMessage(ex.Message);
            }
        }
        /// <summary>
        /// Save button
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // TR_MODE must be set before Operation, because Operation chooses Insert or Update
            // from it.
            this.TR_MODE = TRANSACTIONMODE.ADD;
            this.Operation();
        }
        /// <summary>
        /// Update button
        /// </summary>
        private void btnUpdate_Click(object sender, EventArgs e)
        {
            this.TR_MODE = TRANSACTIONMODE.EDIT;
            this.Operation();
        }
        /// <summary>
        /// Delete button
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            this.TR_MODE = TRANSACTIONMODE.DELETE;
            // Delete runs only when the user answers Yes; otherwise nothing changes apart from
            // TR_MODE.
            if (ERPControls.clsCommon.ShowDeleteConfirmation() == DialogResult.Yes)
            {
                this.Delete();
            }
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            CLEAR_CONTROL();
        }

        private void dgvVendorMaster_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double-click on any cell loads whichever row is current.
            this.SetEditValue();
        }
    }
}
