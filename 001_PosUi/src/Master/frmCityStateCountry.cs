/*
 * Maintains four linked master lists (countries, states, cities and areas) on one tabbed form,
 * where each tab has an entry panel above a read-only grid. All database work goes through one
 * shared business object: each method sets its SP_STATUS command and the parameters it needs, then
 * calls GetDataTable for lists and counts or DataOpration for writes. Double-clicking a grid row
 * copies that record into the entry fields and the hidden Id box and switches the buttons to edit
 * rights. Save and Update run Validation and then Operation, which pick the command from the
 * transaction mode and the selected tab index. Parent combos cascade through SelectedIndexChanged
 * handlers: on the City tab the country fills the states, and on the Area tab the country fills
 * the states, which fill the cities.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ERPControls;

namespace Pos.Ui.Master
{
    public partial class frmCityStateCountry : POS.eForm
    {
        #region PRIVATE MEMBERS:

        /// <summary>
        /// Single business object shared by every method on the form. Its properties keep their
        /// values between calls, so each caller assigns SP_STATUS and the fields its command reads
        /// right before GetDataTable or DataOpration. A field a caller does not assign still holds
        /// whatever an earlier call left there.
        /// </summary>
        Pos.Bal.clsCountryStateCityBAL obj = new Pos.Bal.clsCountryStateCityBAL();

        #endregion

        #region CONSTRUCTOR:

        public frmCityStateCountry()
        {
            InitializeComponent();
        }

        #endregion

        #region EVENTS:

        #region FORM_EVENTS:

        /// <summary>
        /// Applies add-mode rights to the buttons, loads every combo and grid, and puts the cursor
        /// in the country code box on the Country tab. Any failure is shown as a message instead of
        /// stopping the form from opening.
        /// </summary>
        private void frmCityStateCountry_Load(object sender, EventArgs e)
        {
            try
            {
                clsCommon.SetMasterUserRights(this.Name, btnSave, btnUpdate, btnDelete, POS.TRANSACTIONMODE.ADD);
                // BIND_CONTROL ends with CLEAR_CONTROL, so the form opens with empty inputs and an
                // Id of "0", ready for a new record.
                BIND_CONTROL();
                txtCountryCode.Select();
            }
            catch (Exception ex)
            {
                clsCommon.ShowErrorMessage(ex.Message);
            }
        }

        #endregion

        #region CONTROL_EVENTS:

        private void btnClear_Click(object sender, EventArgs e)
        {
            CLEAR_CONTROL();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Setting the mode before Operation matters because Operation reads TR_MODE to
                // choose between the INSERT_* and UPDATE_* commands.
                TR_MODE = POS.TRANSACTIONMODE.ADD;
                Operation();
            }
            catch (Exception ex)
            {
                clsCommon.ShowErrorMessage(ex.Message);
            }
        }

        /// <summary>
        /// Deletes the record whose Id is in the hidden txtId box from the currently selected tab,
        /// after the user confirms. Parent ids are taken from that tab's combos and sent along with
        /// the record's own Id.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                if (clsCommon.ShowDeleteConfirmation() == System.Windows.Forms.DialogResult.Yes)
                {
                    // Set before the branches so the success or error message below reports a
                    // delete.
                    TR_MODE = POS.TRANSACTIONMODE.DELETE;
                    // Tab indexes follow the order the pages were added: 0 Country, 1 State, 2
                    // City, 3 Area. An index outside 0 to 3 leaves SP_STATUS at its previous
                    // value.
                    if (eTab1.SelectedIndex == 0)
                    {
                        obj.SP_STATUS = "DELETE_COUNTRY";
                        // txtId holds the Id copied from the double-clicked row, or "0" after a
                        // clear.
                        obj.Country_Id = clsConvert.GetType<Decimal>(txtId.Text.Trim());
                    }
                    else if (eTab1.SelectedIndex == 1)
                    {
                        obj.SP_STATUS = "DELETE_STATE";
                        // On the State tab the parent country comes from cmbCountry, which is the
                        // only country combo with no dependent list.
                        obj.Country_Id = clsConvert.GetType<Decimal>(cmbCountry.SelectedValue);
                        obj.State_Id = clsConvert.GetType<Decimal>(txtId.Text.Trim());
                    }
                    else if (eTab1.SelectedIndex == 2)
                    {
                        obj.SP_STATUS = "DELETE_CITY";
                        // The City tab uses cmbCountry1 and cmbState, the pair filled in cascade
                        // by FillComboState.
                        obj.Country_Id = clsConvert.GetType<Decimal>(cmbCountry1.SelectedValue);
                        obj.State_Id = clsConvert.GetType<Decimal>(cmbState.SelectedValue);
                        obj.City_Id = clsConvert.GetType<Decimal>(txtId.Text.Trim());
                    }
                    else if (eTab1.SelectedIndex == 3)
                    {
                        obj.SP_STATUS = "DELETE_AREA";
                        // The Area tab reads its own combo chain (cmbCountry2, cmbState1,
                        // cmbCity), which is separate from the City tab's combos.
                        obj.Country_Id = clsConvert.GetType<Decimal>(cmbCountry2.SelectedValue);
                        obj.State_Id = clsConvert.GetType<Decimal>(cmbState1.SelectedValue);
                        obj.City_Id = clsConvert.GetType<Decimal>(cmbCity.SelectedValue);
                        obj.Area_Id = clsConvert.GetType<Decimal>(txtId.Text.Trim());
                    }

                    int result = obj.DataOpration(obj);

                    // A positive return from DataOpration is taken as success. Anything else,
                    // including zero, shows the error message and keeps the inputs so the user can
                    // retry.
                    if (result > 0)
                    {
                        clsCommon.ShowMessage(TR_MODE);
                        // Clearing also reloads all four grids, so the deleted row disappears and
                        // txtId goes back to "0".
                        CLEAR_CONTROL();
                    }
                    else
                    {
                        clsCommon.ShowErrorMessage(TR_MODE);
                    }
                }

            }
            catch (Exception ex)
            {
                clsCommon.ShowErrorMessage(ex.Message);
            }
        }

        /// <summary>
        /// No try block here because Operation catches and reports its own exceptions.
        /// </summary>
        private void btnUpdate_Click(object sender, EventArgs e)
        {
            TR_MODE = POS.TRANSACTIONMODE.EDIT;
            Operation();
        }
        #endregion

        #region GRID_EVENTS:

        /// <summary>
        /// Double-click copies the current row, not necessarily the clicked cell's row index, into
        /// the Country inputs via SetCountryEditValue.
        /// </summary>
        private void dgvCountry_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            SetCountryEditValue();
        }

        private void dgvState_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            SetStateEditValue();
        }

        private void dgvCity_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            SetCityEditValue();
        }

        private void dgvArea_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            SetAreaEditValue();
        }

        #endregion

        #region COMBO_EVENT:

        /// <summary>
        /// Refills the City tab's state list whenever its country changes, so only states of that
        /// country can be chosen.
        /// </summary>
        private void cmbCountry1_SelectedIndexChanged(object sender, EventArgs e)
        {
            FillComboState();
        }

        /// <summary>
        /// First link of the Area tab's cascade. The new state list then drives the city list
        /// through cmbState1's handler.
        /// </summary>
        private void cmbCountry2_SelectedIndexChanged(object sender, EventArgs e)
        {
            FillComboState1();
        }

        /// <summary>
        /// Refills the Area tab's city list from the selected state.
        /// </summary>
        private void cmbState1_SelectedIndexChanged(object sender, EventArgs e)
        {
            FillComboCity();
        }

        #endregion

        #region OTHER_EVENTS:

        /// <summary>
        /// A tab switch reloads every list and clears every input. This also resets the shared
        /// txtId to "0", so an Id loaded on one tab is never sent as another tab's record.
        /// </summary>
        private void eTab1_SelectedIndexChanged(object sender, EventArgs e)
        {
            BIND_CONTROL();
        }

        #endregion

        #endregion

        #region FUNCTIONS:

        #region FILL_COMBO:

        /// <summary>
        /// Runs the same country query three times so each of the three country combos gets its own
        /// result as DataSource. All bind NAME as the shown text and ID as SelectedValue.
        /// </summary>
        private void FillComboCountry()
        {
            try
            {
                obj.SP_STATUS = "FillComboCountry";
                DataTable dt = new DataTable();
                cmbCountry.DataSource = obj.GetDataTable(obj);
                cmbCountry.DisplayMember = "NAME";
                cmbCountry.ValueMember = "ID";

                obj.SP_STATUS = "FillComboCountry";
                cmbCountry1.DataSource = obj.GetDataTable(obj);
                cmbCountry1.DisplayMember = "NAME";
                cmbCountry1.ValueMember = "ID";

                obj.SP_STATUS = "FillComboCountry";
                cmbCountry2.DataSource = obj.GetDataTable(obj);
                cmbCountry2.DisplayMember = "NAME";
                cmbCountry2.ValueMember = "ID";
            }
            catch (Exception ex)
            {
                clsCommon.ShowErrorMessage(ex.Message);
            }
        }

        /// <summary>
        /// Loads states for the City tab. The country filter is read from cmbCountry1 at call time,
        /// so this must run after cmbCountry1 has a selection.
        /// </summary>
        private void FillComboState()
        {
            try
            {
                obj.SP_STATUS = "FillComboState";
                // If cmbCountry1 has no items, the filter becomes whatever clsConvert returns for
                // an empty selection.
                obj.Country_Id = clsConvert.GetType<Decimal>(cmbCountry1.SelectedValue);
                DataTable dt = new DataTable();
                cmbState.DataSource = obj.GetDataTable(obj);
                cmbState.DisplayMember = "NAME";
                cmbState.ValueMember = "ID";
            }
            catch (Exception ex)
            {
                clsCommon.ShowErrorMessage(ex.Message);
            }
        }

        /// <summary>
        /// Same as FillComboState but for the Area tab. It reads cmbCountry2 and uses the
        /// FillComboState1 command.
        /// </summary>
        private void FillComboState1()
        {
            try
            {
                obj.SP_STATUS = "FillComboState1";
                obj.Country_Id = clsConvert.GetType<Decimal>(cmbCountry2.SelectedValue);
                DataTable dt = new DataTable();
                cmbState1.DataSource = obj.GetDataTable(obj);
                cmbState1.DisplayMember = "NAME";
                cmbState1.ValueMember = "ID";
            }
            catch (Exception ex)
            {
                clsCommon.ShowErrorMessage(ex.Message);
            }
        }

        /// <summary>
        /// Loads cities for the Area tab from cmbState1's value. It sets State_Id on the shared
        /// object, which a later command reuses unless overwritten.
        /// </summary>
        private void FillComboCity()
        {
            try
            {
                obj.SP_STATUS = "FillComboCity";
                obj.State_Id = clsConvert.GetType<Decimal>(cmbState1.SelectedValue);
                DataTable dt = new DataTable();
                cmbCity.DataSource = obj.GetDataTable(obj);
                cmbCity.DisplayMember = "NAME";
                cmbCity.ValueMember = "ID";
            }
            catch (Exception ex)
            {
                clsCommon.ShowErrorMessage(ex.Message);
            }
        }

        #endregion

        #region FILL_GRID:

        /// <summary>
        /// Binds the country grid to a fresh query result.
        /// </summary>
        private void FILLGRID_COUNTRY()
        {
            try
            {
                obj.SP_STATUS = "FILLGRID_COUNTRY";
                DataTable dt = new DataTable();
                dt = obj.GetDataTable(obj);
                // With column generation off, only the designer's columns appear, and each one
                // shows the table column matching its DataPropertyName. Extra table columns stay
                // hidden.
                dgvCountry.AutoGenerateColumns = false;
                dgvCountry.DataSource = dt;
            }
            catch (Exception ex)
            {
                clsCommon.ShowErrorMessage(ex.Message);
            }
        }

        private void FILLGRID_STATE()
        {
            try
            {
                obj.SP_STATUS = "FILLGRID_STATE";
                DataTable dt = new DataTable();
                dt = obj.GetDataTable(obj);
                dgvState.AutoGenerateColumns = false;
                dgvState.DataSource = dt;
            }
            catch (Exception ex)
            {
                clsCommon.ShowErrorMessage(ex.Message);
            }
        }

        private void FILLGRID_CITY()
        {
            try
            {
                obj.SP_STATUS = "FILLGRID_CITY";
                DataTable dt = new DataTable();
                dt = obj.GetDataTable(obj);
                dgvCity.AutoGenerateColumns = false;
                dgvCity.DataSource = dt;
            }
            catch (Exception ex)
            {
                clsCommon.ShowErrorMessage(ex.Message);
            }
        }

        private void FILLGRID_AREA()
        {
            try
            {
                obj.SP_STATUS = "FILLGRID_AREA";
                DataTable dt = new DataTable();
                dt = obj.GetDataTable(obj);
                dgvArea.AutoGenerateColumns = false;
                dgvArea.DataSource = dt;
            }
            catch (Exception ex)
            {
                clsCommon.ShowErrorMessage(ex.Message);
            }
        }

        #endregion

        /// <summary>
        /// Full reload in dependency order. Countries come first so FillComboState and
        /// FillComboState1 have a country selection to filter by, and states come before cities for
        /// the same reason.
        /// </summary>
        private void BIND_CONTROL()
        {
            FillComboCountry();
            FillComboState();
            FillComboState1();
            FillComboCity();
            // All four grids are filled regardless of which tab is showing.
            FILLGRID_COUNTRY();
            FILLGRID_STATE();
            FILLGRID_CITY();
            FILLGRID_AREA();
            // CLEAR_CONTROL reloads the grids again and resets every input and combo selection.
            CLEAR_CONTROL();
        }

        /// <summary>
        /// Returns the whole form to add mode: rights for ADD, grids reloaded, txtId "0", text
        /// boxes emptied, active boxes checked, each non-empty combo set to its first item, and
        /// focus on the current tab's first field.
        /// </summary>
        private void CLEAR_CONTROL()
        {
            try
            {
                clsCommon.SetMasterUserRights(this.Name, btnSave, btnUpdate, btnDelete, POS.TRANSACTIONMODE.ADD);
                FILLGRID_AREA();
                FILLGRID_CITY();
                FILLGRID_COUNTRY();
                FILLGRID_STATE();
                // "0" is the Id value used for a new record. Validation and Operation convert it
                // and send it as the record Id.
                txtId.Text = "0";
                txtCountryNm.Text = string.Empty;
                txtCountryCode.Text = string.Empty;
                chkCountryActive.Checked = true;
                txtStateNm.Text = string.Empty;
                txtStateCode.Text = string.Empty;
                chkStateActive.Checked = true;
                txtCityNm.Text = string.Empty;
                txtCityCode.Text = string.Empty;
                chkCityActive.Checked = true;
                txtAreaName.Text = string.Empty;
                txtAreaCode.Text = string.Empty;
                txtPincode.Text = string.Empty;
                chkAreaActive.Checked = true;
                // The Items.Count guards avoid setting index 0 on an empty list. Selecting a
                // parent here can fire its handler and refill the child list, so the child is set
                // to its first item afterwards where it comes later in this sequence.
                if (cmbCountry1.Items.Count > 0) cmbCountry1.SelectedIndex = 0;
                if (cmbCountry2.Items.Count > 0) cmbCountry2.SelectedIndex = 0;
                if (cmbCity.Items.Count > 0) cmbCity.SelectedIndex = 0;
                if (cmbCountry.Items.Count > 0) cmbCountry.SelectedIndex = 0;
                if (cmbState.Items.Count > 0) cmbState.SelectedIndex = 0;
                if (cmbState1.Items.Count > 0) cmbState1.SelectedIndex = 0;
                // Focus goes to the first input of the tab in view: the code box for Country, the
                // country combo for the others.
                if (eTab1.SelectedIndex == 0) txtCountryCode.Focus();
                else if (eTab1.SelectedIndex == 1) cmbCountry.Focus();
                else if (eTab1.SelectedIndex == 2) cmbCountry1.Focus();
                else if (eTab1.SelectedIndex == 3) cmbCountry2.Focus();
            }
            catch (Exception ex)
            {
                clsCommon.ShowErrorMessage(ex.Message);
            }
        }

        #region GETVALUEFROMGRID:

        /// <summary>
        /// Loads the current Area grid row into the Area inputs and switches the buttons to edit
        /// rights. It does nothing when no row is current.
        /// </summary>
        private void SetAreaEditValue()
        {
            try
            {
                // A null CurrentRow (empty grid) is skipped, so txtId keeps its previous value.
                if (dgvArea.CurrentRow != null && dgvArea.CurrentRow.Index >= 0)
                {
                    txtId.Text = clsConvert.GetType<String>(dgvArea.CurrentRow.Cells["Area_ID"].Value);
                    txtAreaName.Text = clsConvert.GetType<String>(dgvArea.CurrentRow.Cells["Area_Name"].Value);
                    txtAreaCode.Text = clsConvert.GetType<String>(dgvArea.CurrentRow.Cells["Area_Code"].Value);
                    txtPincode.Text = clsConvert.GetType<String>(dgvArea.CurrentRow.Cells["Area_Pincode"].Value);
                    // Order matters. Setting the country refills cmbState1 through the cascade,
                    // and setting the state refills cmbCity, so each child list holds the row's Id
                    // before it is selected.
                    cmbCountry2.SelectedValue = clsConvert.GetType<Decimal>(dgvArea.CurrentRow.Cells["Area_ContryId"].Value);
                    cmbState1.SelectedValue = clsConvert.GetType<Decimal>(dgvArea.CurrentRow.Cells["Area_StateId"].Value);
                    cmbCity.SelectedValue = clsConvert.GetType<Decimal>(dgvArea.CurrentRow.Cells["Area_CityId"].Value);
                    // The grid shows activity as text. Only the exact string "Yes" checks the box;
                    // any other value, including empty, unchecks it.
                    if (clsConvert.GetType<String>(dgvArea.CurrentRow.Cells["Area_IsActive"].Value) == "Yes")
                        chkAreaActive.Checked = true;
                    else
                        chkAreaActive.Checked = false;
                    // Edit rights are applied only after the fields are filled, so Update and
                    // Delete act on the loaded Id.
                    clsCommon.SetMasterUserRights(this.Name, btnSave, btnUpdate, btnDelete, POS.TRANSACTIONMODE.EDIT);
                }
            }
            catch (Exception ex)
            {
                clsCommon.ShowErrorMessage(ex.Message);
            }
        }

        /// <summary>
        /// City counterpart of SetAreaEditValue, filling the City inputs from the current City grid
        /// row.
        /// </summary>
        private void SetCityEditValue()
        {
            try
            {
                if (dgvCity.CurrentRow != null && dgvCity.CurrentRow.Index >= 0)
                {
                    txtId.Text = clsConvert.GetType<String>(dgvCity.CurrentRow.Cells["City_Id"].Value);
                    txtCityNm.Text = clsConvert.GetType<String>(dgvCity.CurrentRow.Cells["City_Name"].Value);
                    txtCityCode.Text = clsConvert.GetType<String>(dgvCity.CurrentRow.Cells["City_Code"].Value);
                    // Country is set before state because changing cmbCountry1 refills cmbState
                    // through FillComboState. Reversing the order would reset the state just
                    // chosen.
                    cmbCountry1.SelectedValue = clsConvert.GetType<Decimal>(dgvCity.CurrentRow.Cells["City_CountryId"].Value);
                    cmbState.SelectedValue = clsConvert.GetType<Decimal>(dgvCity.CurrentRow.Cells["City_StateId"].Value);
                    if (clsConvert.GetType<String>(dgvCity.CurrentRow.Cells["City_IsActive"].Value) == "Yes")
                        chkCityActive.Checked = true;
                    else
                        chkCityActive.Checked = false;
                    clsCommon.SetMasterUserRights(this.Name, btnSave, btnUpdate, btnDelete, POS.TRANSACTIONMODE.EDIT);
                }
            }
            catch (Exception ex)
            {
                clsCommon.ShowErrorMessage(ex.Message);
            }
        }

        #region OPERATION:


        /// <summary>
        /// Checks the current tab's required inputs in on-screen order and stops at the first empty
        /// one with a message and focus on it. It then runs a COUNT_* query on the entered name and
        /// code with the current Id. A positive count asks the user whether to save anyway. Returns
        /// true only when all checks pass or the user accepts the duplicate.
        /// </summary>
        public Boolean Validation()
        {
            try
            {
                if (eTab1.SelectedIndex == 0)
                {
                    if (txtCountryCode.Text.Trim() == "")
                    {
                        clsCommon.ShowErrorMessage("Please Enter CountryCode");
                        txtCountryCode.Focus();
                        return false;
                    }

                    if (txtCountryNm.Text.Trim() == "")
                    {
                        clsCommon.ShowErrorMessage("Please Enter CountryName");
                        txtCountryNm.Focus();
                        return false;
                    }

                    // Leaves SP_STATUS set to COUNT_COUNTRY, so Operation must assign its own
                    // command afterwards.
                    obj.SP_STATUS = "COUNT_COUNTRY";
                    obj.Country_Id = clsConvert.GetType<Int32>(txtId.Text.Trim());
                    obj.Name = txtCountryNm.Text.Trim();
                    obj.Code = txtCountryCode.Text.Trim();
                    DataTable dt = new DataTable();
                    dt = obj.GetDataTable(obj);

                    // The count is read from the first cell of the first row. An empty result
                    // table throws, which the catch below reports as a failed validation.
                    if (clsConvert.GetType<Int32>(dt.Rows[0][0]) > 0)
                    {
                        // Declining returns false so Operation stops. Accepting falls through to
                        // return true and the record is saved even though a match exists.
                        if (!clsCommon.ShowConfirmationMessage("This record is already exist. Do you want to save?"))
                        {
                            // Both boxes get focus in turn, so the cursor ends in the code box.
                            txtCountryNm.Focus();
                            txtCountryCode.Focus();
                            return false;
                        }
                    }
                }
                else if (eTab1.SelectedIndex == 1)
                {
                    // A combo value that converts to 0 counts as no country selected.
                    if (clsConvert.GetType<Int64>(cmbCountry.SelectedValue) == 0)
                    {
                        clsCommon.ShowErrorMessage("Please Select Country");
                        cmbCountry.Focus();
                        return false;
                    }

                    if (txtStateCode.Text.Trim() == "")
                    {
                        clsCommon.ShowErrorMessage("Please Enter State Code");
                        txtStateCode.Focus();
                        return false;
                    }

                    if (txtStateNm.Text.Trim() == "")
                    {
                        clsCommon.ShowErrorMessage("Please Enter State Name");
                        txtStateNm.Focus();
                        return false;
                    }

                    obj.SP_STATUS = "COUNT_STATE";
                    obj.State_Id = clsConvert.GetType<Int32>(txtId.Text.Trim());
                    obj.Name = txtStateNm.Text.Trim();
                    obj.Code = txtStateCode.Text.Trim();
                    DataTable dt = new DataTable();
                    dt = obj.GetDataTable(obj);
                    if (clsConvert.GetType<Int32>(dt.Rows[0][0]) > 0)
                    {
                        if (!clsCommon.ShowConfirmationMessage("This record is already exits. Do you want to save?"))
                        {
                            txtStateNm.Focus();
                            txtStateCode.Focus();
                            return false;
                        }
                    }
                }
                else if (eTab1.SelectedIndex == 2)
                {
                    // City needs both parents. Country is checked first, so a missing state is
                    // reported only after a country is chosen.
                    if (clsConvert.GetType<Int64>(cmbCountry1.SelectedValue) == 0)
                    {
                        clsCommon.ShowErrorMessage("Please Select Country.");
                        cmbCountry1.Focus();
                        return false;
                    }

                    if (clsConvert.GetType<Int64>(cmbState.SelectedValue) == 0)
                    {
                        clsCommon.ShowErrorMessage("Please Select State.");
                        cmbState.Focus();
                        return false;
                    }

                    if (txtCityCode.Text.Trim() == "")
                    {
                        clsCommon.ShowErrorMessage("Please Enter City Code.");
                        txtCityCode.Focus();
                        return false;
                    }

                    if (txtCityNm.Text.Trim() == "")
                    {
                        clsCommon.ShowErrorMessage("Please Enter City Name.");
                        txtCityNm.Focus();
                        return false;
                    }

                    obj.SP_STATUS = "COUNT_CITY";
                    obj.City_Id = clsConvert.GetType<Int32>(txtId.Text.Trim());
                    obj.Name = txtCityNm.Text.Trim();
                    obj.Code = txtCityCode.Text.Trim();
                    DataTable dt = new DataTable();
                    dt = obj.GetDataTable(obj);

                    if (clsConvert.GetType<Int32>(dt.Rows[0][0]) > 0)
                    {
                        if (!clsCommon.ShowConfirmationMessage("This record is already exist. Do you want to save?"))
                        {
                            txtCityNm.Focus();
                            txtCityCode.Focus();
                            return false;
                        }
                    }
                }
                else if (eTab1.SelectedIndex == 3)
                {
                    // Area needs country, state and city selected before code and name are
                    // checked. The pincode is not checked here.
                    if (clsConvert.GetType<Int64>(cmbCountry2.SelectedValue) == 0)
                    {
                        clsCommon.ShowErrorMessage("Please Select Country");
                        cmbCountry2.Focus();
                        return false;
                    }

                    if (clsConvert.GetType<Int64>(cmbState1.SelectedValue) == 0)
                    {
                        clsCommon.ShowErrorMessage("Please Select State.");
                        cmbState1.Focus();
                        return false;
                    }

                    if (clsConvert.GetType<Int64>(cmbCity.SelectedValue) == 0)
                    {
                        clsCommon.ShowErrorMessage("Please Select City.");
                        cmbCity.Focus();
                        return false;
                    }
                    if (txtAreaCode.Text.Trim() == "")
                    {
                        clsCommon.ShowErrorMessage("Please Enter Area Code");
                        txtAreaCode.Focus();
                        return false;
                    }

                    if (txtAreaName.Text.Trim() == "")
                    {
                        clsCommon.ShowErrorMessage("Please Enter Area Name");
                        txtAreaName.Focus();
                        return false;
                    }

                    obj.SP_STATUS = "COUNT_AREA";
                    obj.Area_Id = clsConvert.GetType<Int32>(txtId.Text.Trim());
                    obj.Name = txtAreaName.Text.Trim();
                    obj.Code = txtAreaCode.Text.Trim();
                    DataTable dt = new DataTable();
                    dt = obj.GetDataTable(obj);

                    if (clsConvert.GetType<Int32>(dt.Rows[0][0]) > 0)
                    {
                        if (!clsCommon.ShowConfirmationMessage("This record is already exist. Do you want to save?"))
                        {
                            txtAreaName.Focus();
                            txtAreaCode.Focus();
                            return false;
                        }
                    }
                }
                // Reached when the selected tab's checks pass, or when the tab index matches none
                // of the branches.
                return true;
            }
            catch (Exception ex)
            {
                // Any exception, including a failed count query, blocks the save by returning
                // false.
                clsCommon.ShowErrorMessage(ex.Message);
                return false;
            }

        }

        /// <summary>
        /// Shared by Save and Update. It validates, picks the INSERT_* or UPDATE_* command from
        /// TR_MODE and the tab, copies the tab's inputs and the current user into the shared
        /// object, then runs DataOpration.
        /// </summary>
        private void Operation()
        {
            try
            {
                // Validation has already shown its own message and set focus, so this returns
                // silently.
                if (!Validation())
                {
                    return;
                }

                // Only ADD and EDIT choose a command here. Any other mode leaves SP_STATUS at the
                // COUNT_* value Validation set.
                if (TR_MODE == POS.TRANSACTIONMODE.ADD)
                {
                    if (eTab1.SelectedIndex == 0)
                    {
                        obj.SP_STATUS = "INSERT_COUNTRY";
                    }
                    else if (eTab1.SelectedIndex == 1)
                    {
                        obj.SP_STATUS = "INSERT_STATE";
                    }
                    else if (eTab1.SelectedIndex == 2)
                    {
                        obj.SP_STATUS = "INSERT_CITY";
                    }
                    else if (eTab1.SelectedIndex == 3)
                    {
                        obj.SP_STATUS = "INSERT_AREA";
                    }
                }
                else if (TR_MODE == POS.TRANSACTIONMODE.EDIT)
                {
                    if (eTab1.SelectedIndex == 0)
                    {
                        obj.SP_STATUS = "UPDATE_COUNTRY";
                    }
                    else if (eTab1.SelectedIndex == 1)
                    {
                        obj.SP_STATUS = "UPDATE_STATE";
                    }
                    else if (eTab1.SelectedIndex == 2)
                    {
                        obj.SP_STATUS = "UPDATE_CITY";
                    }
                    else if (eTab1.SelectedIndex == 3)
                    {
                        obj.SP_STATUS = "UPDATE_AREA";
                    }
                }

                // Field copying is separate from the command choice because insert and update send
                // the same values, and only the command differs. For an insert txtId is "0".
                if (eTab1.SelectedIndex == 0)
                {
                    obj.Country_Id = clsConvert.GetType<Decimal>(txtId.Text.Trim());
                    obj.Name = txtCountryNm.Text.Trim();
                    obj.Code = txtCountryCode.Text.Trim();
                    obj.Is_Active = chkCountryActive.Checked;
                    obj.User = clsGlobal.UserId;
                }
                else if (eTab1.SelectedIndex == 1)
                {
                    obj.State_Id = clsConvert.GetType<Decimal>(txtId.Text.Trim());
                    obj.Name = txtStateNm.Text.Trim();
                    obj.Code = txtStateCode.Text.Trim();
                    obj.Country_Id = clsConvert.GetType<Decimal>(cmbCountry.SelectedValue);
                    obj.Is_Active = chkStateActive.Checked;
                    obj.User = clsGlobal.UserId;
                }
                else if (eTab1.SelectedIndex == 2)
                {
                    obj.City_Id = clsConvert.GetType<Decimal>(txtId.Text.Trim());
                    obj.Name = txtCityNm.Text.Trim();
                    obj.Code = txtCityCode.Text.Trim();
                    obj.Country_Id = clsConvert.GetType<Decimal>(cmbCountry1.SelectedValue);
                    obj.State_Id = clsConvert.GetType<Decimal>(cmbState.SelectedValue);
                    obj.Is_Active = chkCityActive.Checked;
                    obj.User = clsGlobal.UserId;
                }
                else if (eTab1.SelectedIndex == 3)
                {
                    obj.Area_Id = clsConvert.GetType<Decimal>(txtId.Text.Trim());
                    obj.Name = txtAreaName.Text.Trim();
                    obj.Code = txtAreaCode.Text.Trim();
                    // The pincode text is converted to Int64. Its box accepts numeric input, and
                    // an empty box goes through clsConvert like any other value.
                    obj.Area_Pincode = clsConvert.GetType<Int64>(txtPincode.Text.Trim());
                    obj.Country_Id = clsConvert.GetType<Decimal>(cmbCountry2.SelectedValue);
                    obj.State_Id = clsConvert.GetType<Decimal>(cmbState1.SelectedValue);
                    obj.City_Id = clsConvert.GetType<Decimal>(cmbCity.SelectedValue);
                    obj.Is_Active = chkAreaActive.Checked;
                    obj.User = clsGlobal.UserId;
                }

                // DataOpration returns a count-like integer that is tested below for success.
                int result = obj.DataOpration(obj);

                // On success the inputs are cleared and the grids reloaded before the message
                // appears. On failure the entered values stay so the user can correct them.
                if (result > 0)
                {
                    CLEAR_CONTROL();
                    clsCommon.ShowMessage(TR_MODE);
                }
                else
                {
                    clsCommon.ShowErrorMessage(TR_MODE);
                }

            }
            catch (Exception ex)
            {
                clsCommon.ShowErrorMessage(ex.Message);
            }

        }

        /// <summary>
        /// State counterpart of the other edit loaders. It fills the State inputs and cmbCountry
        /// from the current State grid row.
        /// </summary>
        private void SetStateEditValue()
        {
            try
            {
                if (dgvState.CurrentRow != null && dgvState.CurrentRow.Index >= 0)
                {
                    txtId.Text = clsConvert.GetType<String>(dgvState.CurrentRow.Cells["State_Id"].Value);
                    txtStateNm.Text = clsConvert.GetType<String>(dgvState.CurrentRow.Cells["State_Name"].Value);
                    txtStateCode.Text = clsConvert.GetType<String>(dgvState.CurrentRow.Cells["State_Code"].Value);
                    // cmbCountry has no cascade handler, so setting it affects no other list.
                    cmbCountry.SelectedValue = clsConvert.GetType<Decimal>(dgvState.CurrentRow.Cells["State_CountryId"].Value);
                    if (clsConvert.GetType<String>(dgvState.CurrentRow.Cells["State_IsActive"].Value) == "Yes")
                        chkStateActive.Checked = true;
                    else
                        chkStateActive.Checked = false;
                    clsCommon.SetMasterUserRights(this.Name, btnSave, btnUpdate, btnDelete, POS.TRANSACTIONMODE.EDIT);
                }
            }
            catch (Exception ex)
            {
                clsCommon.ShowErrorMessage(ex.Message);
            }
        }

        /// <summary>
        /// Fills the Country inputs from the current Country grid row and switches to edit rights.
        /// </summary>
        private void SetCountryEditValue()
        {
            try
            {
                if (dgvCountry.CurrentRow != null && dgvCountry.CurrentRow.Index >= 0)
                {
                    txtId.Text = clsConvert.GetType<String>(dgvCountry.CurrentRow.Cells["Country_Id"].Value);
                    txtCountryNm.Text = clsConvert.GetType<String>(dgvCountry.CurrentRow.Cells["Country_Name"].Value);
                    txtCountryCode.Text = clsConvert.GetType<String>(dgvCountry.CurrentRow.Cells["Country_Code"].Value);
                    // This Boolean conversion is followed by the "Yes" test below, which decides
                    // the box's final state.
                    chkCountryActive.Checked = clsConvert.GetType<Boolean>(dgvCountry.CurrentRow.Cells["Country_IsActive"].Value);
                    // As on the other tabs, only the exact text "Yes" leaves the box checked.
                    if (clsConvert.GetType<String>(dgvCountry.CurrentRow.Cells["Country_IsActive"].Value) == "Yes")
                        chkCountryActive.Checked = true;
                    else
                        chkCountryActive.Checked = false;
                    clsCommon.SetMasterUserRights(this.Name, btnSave, btnUpdate, btnDelete, POS.TRANSACTIONMODE.EDIT);
                }
            }
            catch (Exception ex)
            {
                clsCommon.ShowErrorMessage(ex.Message);
            }
        }
        #endregion

        #endregion

        #endregion
    }
}
