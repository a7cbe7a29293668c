using System;
using System.Windows.Forms;

namespace Pos.Ui.Master
{
    /// <summary>
    /// Form for managing location master records (Add, Edit, Delete, Clear).
    /// </summary>
    public partial class frmLocationMaster : POS.eForm
    {
        /// <summary>
        /// One BAL instance is shared by every operation on this form. Each method sets SP_STATUS
        /// and the fields it needs just before its call, so earlier values stay in place until
        /// overwritten.
        /// </summary>
        Pos.Bal.clsLocationMasterBal obj = new Pos.Bal.clsLocationMasterBal();
        /// <summary>
        /// Initializes a new instance of the <see cref="frmLocationMaster"/> class.
        /// </summary>
        public frmLocationMaster()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Handles the load event of the form and initializes master user rights and controls.
        /// </summary>
        /// <param name="sender">The event sender.</param>
        /// <param name="e">The event arguments.</param>
        private void frmLocationTypeMaster_Load(object sender, EventArgs e)
        {
            try
            {
                // The form opens in add mode. Edit rights are applied only after a grid row is
                // loaded.
                ERPControls.clsCommon.SetMasterUserRights(this.Name, btnSave, btnUpdate, btnDelete, POS.TRANSACTIONMODE.ADD);
                this.txtCode.Focus();
                BIND_CONTROL();
            }
            catch (Exception ex)
            {
                ERPControls.clsCommon.ShowErrorMessage(ex.Message);
            }
        }
        /// <summary>
        /// Binds default form controls including location types and location grid.
        /// </summary>
        private void BIND_CONTROL()
        {
            try
            {
                FillLocation();
                FillGrid();
            }
            catch (Exception ex)
            {
                Pos.Ui.Classes.Common.ShowErrorMessage(ex.Message);
            }
        }
        /// <summary>
        /// Performs save or update operation based on current transaction mode.
        /// </summary>
        private void Operation()
        {
            try
            {
                if (!Validation())
                    return;

                if (TR_MODE == POS.TRANSACTIONMODE.ADD)
                {
                    obj.SP_STATUS = "Insert";
                }
                else if (TR_MODE == POS.TRANSACTIONMODE.EDIT)
                {
                    obj.SP_STATUS = "Update";
                }
                obj.LM_Id = clsConvert.GetType<int>(txtId.Text.Trim());
                obj.LM_Code = txtCode.Text.Trim();
                obj.LM_Name = txtName.Text.Trim();
                // The parent id is sent only while the help control has a code. A leftover Id with
                // a blank Code is sent as 0.
                obj.LM_LmId = clsConvert.GetType<int>(string.IsNullOrEmpty(hcLocationType.Code) ? 0 : hcLocationType.Id);
                obj.User = clsGlobal.UserId;
                obj.LM_IsActive = chkActive.Checked;

                int totVal = obj.DataOpration(obj);

                // A result above zero counts as success. Zero or less shows the error message for
                // the current mode and keeps the inputs for correction.
                if (totVal > 0)
                {
                    CLEAR_CONTROL();
                    ERPControls.clsCommon.ShowMessage(this.TR_MODE);
                }
                else
                {
                    ERPControls.clsCommon.ShowErrorMessage(this.TR_MODE);
                }
            }
            catch (Exception ex)
            {
                // This exact message string from the business layer is treated as a partial
                // update, not a failure. It shows the update message and resets the form. Any
                // other exception is shown as an error and leaves the inputs as they are.
                if (ex.Message == "But You Can't Change Parent and Status.")
                {
                    ERPControls.clsCommon.ShowUpdateMessage(ex.Message);
                    CLEAR_CONTROL();
                    FillGrid();

                }
                else
                {
                    ERPControls.clsCommon.ShowErrorMessage(ex.Message);
                }
            }
        }
        /// <summary>
        /// Validates mandatory fields and checks duplicate location entries.
        /// </summary>
        /// <returns>True if validation passes, otherwise false.</returns>
        private bool Validation()
        {
            try
            {
                if (this.txtCode.Text.Trim() == "")
                {
                    ERPControls.clsCommon.ShowErrorMessage("Please Enter Location Code");
                    this.txtCode.Focus();
                    return false;
                }
                if (this.txtName.Text.Trim() == "")
                {
                    ERPControls.clsCommon.ShowErrorMessage("Please Enter Location Name");
                    this.txtName.Focus();
                    return false;
                }
                // Validation sets up the shared obj for the duplicate query. Operation must assign
                // SP_STATUS only after Validation returns, or "DublicateCount" would replace
                // "Insert" or "Update".
                obj.SP_STATUS = "DublicateCount";
                obj.LM_Code = this.txtCode.Text.Trim();
                obj.LM_Name = this.txtName.Text.Trim();
                obj.LM_LmId = clsConvert.GetType<int>(hcLocationType.Id);
                // In add mode txtId holds "0", so the duplicate query gets id 0. In edit mode it
                // gets the id of the loaded row.
                obj.LM_Id = clsConvert.GetType<int>(txtId.Text.Trim());
                System.Data.DataTable DT = obj.GetDataTable(obj);
                // This reads the first row directly. An empty result throws here, and the catch
                // below reports it and returns false, so nothing is saved.
                int Count = clsConvert.GetType<int>(DT.Rows[0]["CountOf"]);
                if (Count > 0)
                {
                    ERPControls.clsCommon.ShowErrorMessage("This record is already exist.");
                    txtCode.Focus();
                    return false;
                }
            }
            catch (Exception ex)
            {
                ERPControls.clsCommon.ShowErrorMessage(ex.Message);
                return false;
            }
            return true;
        }
        /// <summary>
        /// Populates editable form fields from the selected grid row.
        /// </summary>
        private void SetEditValue()
        {
            try
            {
                // Resetting to "0" first means that, with no current row, the form stays in add
                // mode and the rights check below is skipped.
                this.txtId.Text = "0";
                if (this.dgvLocation.CurrentRow != null && this.dgvLocation.CurrentRow.Index >= 0)
                {
                    // These cell names must match the column Names set in the designer, not the
                    // header texts.
                    this.txtId.Text = clsConvert.GetType<string>(dgvLocation.CurrentRow.Cells["Lm_Id"].Value);
                    this.txtCode.Text = clsConvert.GetType<string>(dgvLocation.CurrentRow.Cells["Lm_Code"].Value);
                    this.txtName.Text = clsConvert.GetType<string>(dgvLocation.CurrentRow.Cells["Lm_Name"].Value);
                    this.chkActive.Checked = clsConvert.GetType<bool>(dgvLocation.CurrentRow.Cells["Lm_IsActive"].Value);
                    // The grid shows the active flag as text. The box is checked only when the
                    // cell reads exactly "Yes". Anything else, including an empty cell, unchecks
                    // it.
                    if (clsConvert.GetType<string>(dgvLocation.CurrentRow.Cells["Lm_IsActive"].Value) == "Yes")
                        this.chkActive.Checked = true;
                    else
                        this.chkActive.Checked = false;

                    // A parent id of 0, or a cell that converts to 0, means no parent.
                    if (clsConvert.GetType<int>(this.dgvLocation.CurrentRow.Cells["PLm_Id"].Value) == 0)
                        this.hcLocationType.Id = 0;
                    else
                        this.hcLocationType.Id = clsConvert.GetType<short>(this.dgvLocation.CurrentRow.Cells["PLm_Id"].Value);
                    this.hcLocationType.Code = clsConvert.GetType<string>(this.dgvLocation.CurrentRow.Cells["PLm_Code"].Value);
                    this.hcLocationType.Description = clsConvert.GetType<string>(this.dgvLocation.CurrentRow.Cells["PLm_Name"].Value);
                    this.txtCode.Focus();
                }
                // Edit rights are applied only after a real row id has been loaded.
                if (txtId.Text != "0")
                    ERPControls.clsCommon.SetMasterUserRights(this.Name, btnSave, btnUpdate, btnDelete, POS.TRANSACTIONMODE.EDIT);

            }
            catch (Exception ex)
            {
                ERPControls.clsCommon.ShowErrorMessage(ex.Message);
            }
        }
        /// <summary>
        /// Clears input controls, refreshes grid and restores add mode rights.
        /// </summary>
        private void CLEAR_CONTROL()
        {
            try
            {
                FillGrid();
                this.txtId.Text = "0";
                this.txtCode.Text = string.Empty;
                this.txtName.Text = string.Empty;
                this.hcLocationType.Id = 0;
                this.hcLocationType.Code = string.Empty;
                this.hcLocationType.Description = string.Empty;
                this.chkActive.Checked = true;
                this.txtCode.Focus();
                // The parent list is reloaded after every clear, so an added or deleted location
                // shows up in the parent choices.
                FillLocation();
                // The form always goes back to add mode once it is cleared.
                ERPControls.clsCommon.SetMasterUserRights(this.Name, btnSave, btnUpdate, btnDelete, POS.TRANSACTIONMODE.ADD);
            }
            catch (Exception ex)
            {
                ERPControls.clsCommon.ShowErrorMessage(ex.Message);
            }
        }
        /// <summary>
        /// Loads location records into the display grid.
        /// </summary>
        private void FillGrid()
        {
            try
            {
                obj.SP_STATUS = "Fillgrid";
                ERPControls.clsCommon.BindeDataGridView(this.dgvLocation, obj.GetDataTable(obj), false);
            }
            catch (Exception ex)
            {
                ERPControls.clsCommon.ShowErrorMessage(ex.Message);
            }
        }
        /// <summary>
        /// Deletes the currently loaded location record.
        /// </summary>
        private void Delete()
        {
            try
            {
                int totVal = 0;
                obj.SP_STATUS = "Delete";

                // Only the id is needed for a delete. When no row is loaded, txtId is "0".
                obj.LM_Id = clsConvert.GetType<int>(txtId.Text.Trim());

                totVal = obj.DataOpration(obj);
                if (totVal > 0)
                {
                    // TR_MODE is DELETE here, so the delete success message is shown.
                    ERPControls.clsCommon.ShowMessage(this.TR_MODE);
                    CLEAR_CONTROL();
                }
                else
                {
                    ERPControls.clsCommon.ShowErrorMessage(this.TR_MODE);
                }
            }
            catch (Exception ex)
            {
                ERPControls.clsCommon.ShowErrorMessage(ex.Message);
            }
        }
        /// <summary>
        /// Loads location type values for the parent location help control.
        /// </summary>
        private void FillLocation()
        {
            try
            {
                obj.SP_STATUS = "LocationMasterFillHelp";
                // These column names must match the DataPropertyNames of the help control columns
                // and the names read in hcLocation_AfterHelpChange.
                ERPControls.clsCommon.BindHelpControl(this.hcLocationType, obj.GetDataTable(obj), "hc_LTM_Code", "hc_LTM_Name");
            }
            catch (Exception ex)
            {
                ERPControls.clsCommon.ShowErrorMessage(ex.Message);
            }
        }

        #region Button Click

        /// <summary>
        /// Handles save button click and executes add operation.
        /// </summary>
        /// <param name="sender">The event sender.</param>
        /// <param name="e">The event arguments.</param>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Operation reads this mode to choose between "Insert" and "Update". Only btnSave
                // and btnUpdate set these two modes.
                TR_MODE = POS.TRANSACTIONMODE.ADD;
                Operation();
            }
            catch (Exception ex)
            {
                ERPControls.clsCommon.ShowErrorMessage(ex.Message);
            }
        }
        /// <summary>
        /// Handles update button click and executes edit operation.
        /// </summary>
        /// <param name="sender">The event sender.</param>
        /// <param name="e">The event arguments.</param>
        private void btnUpdate_Click(object sender, EventArgs e)
        {
            try
            {
                this.TR_MODE = POS.TRANSACTIONMODE.EDIT;
                Operation();
            }
            catch (Exception ex)
            {
                ERPControls.clsCommon.ShowErrorMessage(ex.Message);
            }
        }
        /// <summary>
        /// Handles delete button click after delete confirmation.
        /// </summary>
        /// <param name="sender">The event sender.</param>
        /// <param name="e">The event arguments.</param>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                // The mode is set before the confirmation, so it stays DELETE even if the user
                // answers No. Save and Update each set their own mode before running.
                this.TR_MODE = POS.TRANSACTIONMODE.DELETE;
                if (ERPControls.clsCommon.ShowDeleteConfirmation() == DialogResult.Yes)
                {
                    Delete();
                }
            }
            catch (Exception ex)
            {
                ERPControls.clsCommon.ShowErrorMessage(ex.Message);
            }
        }
        /// <summary>
        /// Handles clear button click and resets the form.
        /// </summary>
        /// <param name="sender">The event sender.</param>
        /// <param name="e">The event arguments.</param>
        private void btnClear_Click(object sender, EventArgs e)
        {
            try
            {
                CLEAR_CONTROL();
            }
            catch (Exception ex)
            {
                ERPControls.clsCommon.ShowErrorMessage(ex.Message);
            }
        }
        /// <summary>
        /// Handles location help control selection change event.
        /// </summary>
        /// <param name="sender">The event sender.</param>
        /// <param name="e">The event arguments.</param>
        private void hcLocation_AfterHelpChange(object sender, ERPControls.After_Help_EventArgs e)
        {
            try
            {
                // When Fields is null, the current parent selection is kept.
                if (e.Fields != null)
                {
                    this.hcLocationType.Id = clsConvert.GetType<int>(e.Fields["hc_LTM_Id"]);
                    this.hcLocationType.Code = clsConvert.GetType<string>(e.Fields["hc_LTM_Code"]);
                    this.hcLocationType.Description = clsConvert.GetType<string>(e.Fields["hc_LTM_Name"]);
                }
            }
            catch (Exception ex)
            {
                ERPControls.clsCommon.ShowErrorMessage(ex.Message);
            }
        }
        /// <summary>
        /// Handles grid double click to load the selected row into edit fields.
        /// </summary>
        /// <param name="sender">The event sender.</param>
        /// <param name="e">The data grid cell event arguments.</param>
        private void dgvLocation_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            SetEditValue();
        }
        /// <summary>
        /// Handles paint event for the panel caption control.
        /// </summary>
        /// <param name="sender">The event sender.</param>
        /// <param name="e">The paint event arguments.</param>
        private void ePanelOnlyCaption1_Paint(object sender, PaintEventArgs e)
        {

        }
        #endregion
    }
}
