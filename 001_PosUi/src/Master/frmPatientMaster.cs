/*
 * Windows form that keeps a master list of patients, or of stores when clsGlobal.IsForDpos is set,
 * and shows the records in a read-only grid saved through clsPatientMasterBal. Load sets the field
 * layout for the mode, applies user rights and fills the grid. Double-clicking a row copies it
 * into the editor fields and the hidden txtId. Save and Update both run Operation, which validates
 * the entry, writes the record, then creates or renames a matching ledger entry before clearing
 * the fields and reloading the grid. The single obj field is shared by every step, and Validation
 * replaces it, so later writes start from the instance it left behind.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using POS;
using ERPControls;
using Pos.Model;
using Pos.Model.Master;
using Pos.Bal;
using Pos.Bal.Master;
using Pos.Ui.Classes;

namespace Pos.Ui.Master
{
    /// <summary>
    /// Relies on eForm for TR_MODE, which the button handlers set before Operation or Delete reads
    /// it to choose the stored-procedure status and the message shown.
    /// </summary>
    public class frmPatientMaster : eForm
    {
        /// <summary>
        /// Shared business object: FillGrid, Delete and Validation set SP_STATUS and key fields on
        /// it and then call it, so each caller must set every property its status needs rather than
        /// rely on earlier values.
        /// </summary>
        clsPatientMasterBal obj = new clsPatientMasterBal();
        private System.ComponentModel.IContainer components = null;

        private ePanelOnlyCaption ePanelOnlyCaption1;
        private eLabel eLabel6;
        private eTextBox txtName;
        private eLabel eLabel2;
        private eTextBox txtAddress;
        private eLabel eLabel9;
        private eLabel eLabel1;
        private eCheckBox chkActive;
        private eDataGridView dgvPatientDetail;
        private eNormalPanel eNormalPanel1;
        /// <summary>
        /// Hidden holder of the current record key; "0" marks a new entry, and any other value is
        /// the Pm_Id copied from the grid by SetEditValue.
        /// </summary>
        private eTextBox txtId;
        private btnUpdate btnUpdate;
        private btnClear btnClear;
        private btnSave btnSave;
        private btnDelete btnDelete;
        private eDateTimePicker dtpdob;
        private eTextBox txtmobile;
        private eLabel eLabel8;
        private eLabel eLabel7;
        private eLabel eLabel4;
        private System.Windows.Forms.RadioButton RbFemale;
        private System.Windows.Forms.RadioButton Rbmale;
        private eLabel eLabel3;
        private eNormalPanel eNormalPanel2;
        private eTextBox txtAadharNo;
        private eLabel eLabel5;
        private eLabel eLabel10;
        private eTextBox txtEmailId;
        private eTextBox txtContactPerson;
        private eLabel eLabel11;
        private eLabel eLabel12;
        private eLabel lblGstDate;
        private eDateTimePicker dtpGst;
        private eDateTimePicker dtpLicedt;
        private eLabel lblRagistrationNo;
        private eLabel lblLicDt;
        private eTextBox txtGst_no;
        private eLabel eLabel16;
        private eLabel lbldrugNo;
        private eTextBox txtDrugLice;
        private DataGridViewTextBoxColumn Pm_Id;
        private DataGridViewTextBoxColumn StoreCode;
        private DataGridViewTextBoxColumn Gst_no;
        private DataGridViewTextBoxColumn Gst_Date;
        private DataGridViewTextBoxColumn Drug_Lic;
        private DataGridViewTextBoxColumn Drug_Lic_Date;
        private DataGridViewTextBoxColumn Contact_PersonName;
        private DataGridViewTextBoxColumn Pm_Address;
        private DataGridViewTextBoxColumn Pm_Fullname;
        private DataGridViewTextBoxColumn Pm_Gender;
        private DataGridViewTextBoxColumn Pm_Dob;
        private DataGridViewTextBoxColumn Pm_Mob;
        private DataGridViewTextBoxColumn Pm_EmailId;
        private DataGridViewTextBoxColumn pm_AadharNo;
        private DataGridViewTextBoxColumn StateName;
        private DataGridViewTextBoxColumn Pm_User;
        private DataGridViewTextBoxColumn Pm_CreatedDate;
        private DataGridViewTextBoxColumn Pm_IsActive;
        private eTextBox txtCode;
        private eLabel eLabel13;
        /// <summary>
        /// Hidden grid column carrying the ledger id that Operation reads on update to rename the
        /// linked ledger.
        /// </summary>
        private DataGridViewTextBoxColumn Pm_Ledger_Id;
        #region Constructor
        public frmPatientMaster()
        {
            InitializeComponent();
        }
        #endregion

        #region Events
        private void frmPatientMaster_Load(object sender, EventArgs e)
        {
            try
            {
                // Store mode hides the gender and date-of-birth inputs and shows the licence and
                // GST labels; a control not set in both blocks keeps its designer visibility in
                // the mode that skips it.
                if (clsGlobal.IsForDpos)
                {
                    this.Text = "Store Master";
                    eLabel2.Visible = false;
                    eLabel8.Visible = false;
                    Rbmale.Visible = false;
                    RbFemale.Visible = false;
                    dtpdob.Visible = false;                    
                    lbldrugNo.Visible = true;
                    lblGstDate.Visible = true;
                    lblLicDt.Visible = true;
                    lblRagistrationNo.Visible = true;
                    ePanelOnlyCaption1.Caption  = "Store Master Header";
                    // Columns are looked up by name, so renaming a grid column in the designer
                    // makes these lines throw; the catch shows the message and the rest of Load,
                    // including the grid fill, is skipped.
                    dgvPatientDetail.Columns["Pm_Dob"].Visible = false;
                    dgvPatientDetail.Columns["Pm_Gender"].Visible = false;
                    dgvPatientDetail.Columns["StateName"].Visible = true;

                }
                if (!clsGlobal.IsForDpos)
                {
                    eLabel2.Visible = true;
                    eLabel8.Visible = true;
                    Rbmale.Visible = true;
                    RbFemale.Visible = true;
                    dtpdob.Visible = true;
                    txtDrugLice.Visible = false;
                    txtGst_no.Visible = false;
                    dtpGst.Visible = false;
                    eLabel11.Visible = false;
                    txtContactPerson.Visible = false;
                    eLabel16.Visible = false;
                    eLabel12.Visible = false;
                    dtpLicedt.Visible = false;
                    lbldrugNo.Visible = false;
                    lblGstDate.Visible = false;
                    lblLicDt.Visible = false;
                    lblRagistrationNo.Visible = false;
                    dgvPatientDetail.Columns["StateName"].Visible = false;
                }
                // Starts with ADD rights; SetEditValue switches to EDIT once a saved row is
                // loaded.
                clsCommon.SetMasterUserRights(this.Name, btnSave, btnUpdate, btnDelete, TRANSACTIONMODE.ADD);
                BindControls();
                
            }
            catch (Exception ex)
            {
                clsCommon.ShowErrorMessage(ex.Message);
            }
        }
        #endregion

        #region Function
        private void BindControls()
        {
            try
            {
                FillGrid();
            }
            catch (Exception ex)
            {
                 clsCommon.ShowErrorMessage(ex.Message.ToString());
            }
        }

        private void Operation()
        {
            try
            {
                // This fresh instance is replaced again inside Validation, so the values assigned
                // below land on the instance created for the Aadhar duplicate check.
                obj = new clsPatientMasterBal();
                if (!Validation())
                {
                    return;
                }
                // TR_MODE comes from the clicked button: Save gives Insert and Update gives
                // Update.
                if (this.TR_MODE == TRANSACTIONMODE.ADD)
                {
                    obj.SP_STATUS = "Insert";
                }
                else if (this.TR_MODE == TRANSACTIONMODE.EDIT)
                {
                    obj.SP_STATUS = "Update";
                    // The ledger id comes from the grid row whose Pm_Id matches txtId, so the
                    // record loaded by SetEditValue keeps its own ledger whatever row is selected.
                    foreach (DataGridViewRow row in dgvPatientDetail.Rows)
                        if (clsConvert.GetType<string>(row.Cells["Pm_Id"].Value) == txtId.Text.Trim())
                            obj.Pm_Ledger_Id = clsConvert.GetType<decimal>(row.Cells["Pm_Ledger_Id"].Value);
                }
                // For an insert txtId is "0", so Pm_Id converts to 0 and the stored procedure is
                // left to assign the key.
                obj.Pm_Id = clsConvert.GetType<decimal>(txtId.Text.Trim());
                obj.Pm_Fullname = txtName.Text.Trim();
                obj.StoreCode = txtCode.Text.Trim();
                obj.Pm_Mob = txtmobile.Text.Trim();

                // Gender is coded 1 for male and 2 for female; with neither radio checked
                // Pm_Gender is not assigned here. The grid shows the text "Male" or "Female",
                // which SetEditValue maps back to the radios.
                if (Rbmale.Checked)
                    obj.Pm_Gender = 1;
                else if (RbFemale.Checked)
                    obj.Pm_Gender = 2;

                // The picker shows a check box, so an unchecked date of birth leaves Pm_Dob
                // unassigned instead of sending the picker's current value.
                if (dtpdob.Checked)
                    obj.Pm_Dob = dtpdob.Value.Date;
                obj.Pm_Address = txtAddress.Text.Trim();
                obj.Pm_User = clsGlobal.UserId;
                obj.Pm_IsActive = chkActive.Checked;
             
                obj.pm_AadharNo = txtAadharNo.Text.Trim();
                obj.Pm_EmailId = txtEmailId.Text.Trim();


                // The store fields are sent in both modes; in patient mode their controls are
                // hidden, so they carry whatever CLEAR_CONTROL or SetEditValue last put there,
                // such as today's date for the two pickers.
                obj.Contact_PersonName = txtContactPerson.Text.Trim();
                obj.Gst_no = txtGst_no.Text.Trim();
                obj.Gst_Date = dtpGst.Value.Date;
                obj.Drug_Lic  = txtDrugLice.Text.Trim();
                obj.Drug_Lic_Date = dtpLicedt.Value.Date;
              
                // A positive result means success; on insert the same value is passed as Lm_PVId,
                // which links the new ledger to the saved record.
                decimal result = (decimal)obj.DataOperationOut(obj);
                if (result > 0)
                {
                        LedgerBal objLedger;
                        if (obj.SP_STATUS == "Insert")
                        {
                            // New records get a ledger named after them, with a zero opening
                            // balance on the credit side, a fixed group id of 46 and the current
                            // time as opening date.
                            objLedger = new  LedgerBal();
                            objLedger.Lm_Name = txtName.Text.Trim();
                            objLedger.Result = "InsertFromPatient";
                            objLedger.Lm_IsActive = true;
                            objLedger.Lm_OpeningBalance = 0;
                            objLedger.Lm_GroupId = 46;
                            objLedger.Lm_OpeningDate = System.DateTime.Now;
                            objLedger.Lm_OpeningDrCr = "Cr";
                            objLedger.Lm_PVId = result;
                            objLedger.DataOpration(objLedger, null);
                        }
                        else if (obj.SP_STATUS == "Update")
                        {
                            // On update only the ledger name changes, keyed by the Pm_Ledger_Id
                            // found in the grid; this runs after every successful update, whether
                            // or not the name changed.
                            objLedger = new  LedgerBal();
                            objLedger.Lm_Name = txtName.Text.Trim();
                            objLedger.Result = "UpdateLedgerName";
                            objLedger.Lm_Id = obj.Pm_Ledger_Id;
                            objLedger.DataOpration(objLedger, null);
                        }
                    // Clearing before reloading resets txtId to "0", so the next Save click starts
                    // a new record.
                    CLEAR_CONTROL();
                    BindControls();
                    clsCommon.ShowMessage(this.TR_MODE);
                }
                else
                {
                    clsCommon.ShowErrorMessage(this.TR_MODE);
                    return;

                }
            }
            catch (Exception ex)
            {
                clsCommon.ShowErrorMessage(ex.Message);
            }
        }

        /// <summary>
        /// Returns false after showing a message and focusing the field at fault. The three
        /// duplicate queries each pass the current Pm_Id, which lets the stored procedure leave out
        /// the record being edited, and each reads CountOf from the first result row.
        /// </summary>
        private bool Validation()
        {
            try
            {

                if (txtName.Text.Trim() == "")
                {
                    clsCommon.ShowErrorMessage("Please Enter Name");
                    txtName.Focus();
                    return false;
                }
               
                // An empty mobile number passes; otherwise exactly ten characters are needed, so
                // "98765" fails while a ten-digit entry passes.
                if (txtmobile.Text.Trim().Length > 0)
                {
                    if (txtmobile.Text.Length != 10)
                    {
                        clsCommon.ShowErrorMessage("Please Enter Valid Mobile No.");
                        txtmobile.Focus();
                        return false;
                    }
                }

                //--Check Duplicate Patient 
                obj.SP_STATUS = "DublicateCountNew";
                // The name check runs on the shared obj and sends both mobile and name; a count
                // above zero rejects the entry as a duplicate name.
                obj.Pm_Mob = txtmobile.Text.Trim();
                obj.Pm_Fullname  = txtName.Text .Trim();
                obj.Pm_Id = clsConvert.GetType<decimal>(txtId.Text.Trim());
                var res = obj.GetDataTable(obj);
                if (clsConvert.GetType<int>(res.Rows[0]["CountOf"]) > 0)
                {
                    clsCommon.ShowErrorMessage("Patient Name is already exist.");
                    txtName.Focus();
                    return false;
                }

                //----Duplicate mobile no
                obj = new clsPatientMasterBal();
                // Each remaining check starts from a new instance, so values set for the earlier
                // query are not carried into this one.
                obj.SP_STATUS = "DublicateMobile";
                obj.Pm_Mob = txtmobile.Text.Trim();
                obj.Pm_Id = clsConvert.GetType<decimal>(txtId.Text.Trim());
                var response = obj.GetDataTable(obj);
                if (clsConvert.GetType<int>(response.Rows[0]["CountOf"]) > 0)
                {
                    clsCommon.ShowErrorMessage("Mobile no. is already exist.");
                    txtmobile.Focus();
                    return false;
                }
                //----Duplicate Aadhar No
                obj = new clsPatientMasterBal();
                // An empty Aadhar field is still sent to the duplicate query; that query decides
                // whether blanks count as duplicates.
                obj.SP_STATUS = "DublicateAdharNo";
                obj.pm_AadharNo= txtAadharNo.Text.Trim();
                obj.Pm_Id = clsConvert.GetType<decimal>(txtId.Text.Trim());
                var aResponse = obj.GetDataTable(obj);
                if (clsConvert.GetType<int>(aResponse.Rows[0]["CountOf"]) > 0)
                {
                    clsCommon.ShowErrorMessage("Aadhar no. is already exist.");
                    txtAadharNo.Focus();
                    return false;
                }


            }
            catch (Exception ex)
            {
                // Any exception, including an empty result table at Rows[0], is reported and
                // treated as a failed validation, so nothing is saved.
                clsCommon.ShowErrorMessage(ex.Message);
                return false;
            }
            return true;
        }

        private void SetEditValue()
        {
            try
            {
                // Reset first so that, with no current row, txtId stays "0" and the rights switch
                // below is skipped.
                txtId.Text = "0";
   
                if (dgvPatientDetail.CurrentRow != null && dgvPatientDetail.CurrentRow.Index >= 0)
                {
                    txtId.Text = clsConvert.GetType<string>(dgvPatientDetail.CurrentRow.Cells["Pm_Id"].Value);
                    txtName.Text = clsConvert.GetType<string>(dgvPatientDetail.CurrentRow.Cells["Pm_Fullname"].Value);
                    txtCode.Text = clsConvert.GetType<string>(dgvPatientDetail.CurrentRow.Cells["StoreCode"].Value);




                    // An empty date cell unchecks the picker, which keeps Operation from sending a
                    // date of birth for that record.
                    if (clsConvert.GetType<string>(dgvPatientDetail.CurrentRow.Cells["Pm_Dob"].Value) != "")
                    {
                        dtpdob.Value = clsConvert.GetType<DateTime>(dgvPatientDetail.CurrentRow.Cells["Pm_Dob"].Value).Date;
                        dtpdob.Checked = true;
                    }
                    else
                        dtpdob.Checked = false;

                    txtmobile.Text = clsConvert.GetType<string>(dgvPatientDetail.CurrentRow.Cells["Pm_Mob"].Value);
                    txtAddress.Text = clsConvert.GetType<string>(dgvPatientDetail.CurrentRow.Cells["Pm_Address"].Value);
                    // Both radios are cleared before matching, so a gender text other than "Male"
                    // or "Female" leaves neither selected.
                    Rbmale.Checked = false;
                    RbFemale.Checked= false;
                    if (clsConvert.GetType<string>(dgvPatientDetail.CurrentRow.Cells["Pm_Gender"].Value) == "Male")
                        Rbmale.Checked = true;
                    if (clsConvert.GetType<string>(dgvPatientDetail.CurrentRow.Cells["Pm_Gender"].Value) == "Female")
                        RbFemale.Checked = true;

                    // The grid shows activity as text; only "Yes" checks the box.
                    if (clsConvert.GetType<string>(dgvPatientDetail.CurrentRow.Cells["Pm_IsActive"].Value) == "Yes")
                        chkActive.Checked = true;
                    else
                        chkActive.Checked = false;
                    txtEmailId.Text = clsConvert.GetType<string>(dgvPatientDetail.CurrentRow.Cells["Pm_EmailId"].Value);
                    txtAadharNo.Text  = clsConvert.GetType<string>(dgvPatientDetail.CurrentRow.Cells["pm_AadharNo"].Value);

                   
                    txtContactPerson.Text = clsConvert.GetType<string>(dgvPatientDetail.CurrentRow.Cells["Contact_PersonName"].Value);
                    txtGst_no.Text = clsConvert.GetType<string>(dgvPatientDetail.CurrentRow.Cells["Gst_no"].Value);
                    // A null GST or licence date falls back to today, because the pickers cannot
                    // show an empty value.
                    dtpGst.Value = dgvPatientDetail.CurrentRow.Cells["Gst_Date"].Value == System.DBNull.Value ? DateTime.Today.Date : clsConvert.GetType<DateTime>(dgvPatientDetail.CurrentRow.Cells["Gst_Date"].Value);

                    txtDrugLice.Text = clsConvert.GetType<string>(dgvPatientDetail.CurrentRow.Cells["Drug_Lic"].Value);
                    dtpLicedt.Value = dgvPatientDetail.CurrentRow.Cells["Drug_Lic_Date"].Value == System.DBNull.Value ? DateTime.Today.Date : clsConvert.GetType<DateTime>(dgvPatientDetail.CurrentRow.Cells["Drug_Lic_Date"].Value);



                }
                // EDIT rights are applied only when a saved record was loaded.
                if (txtId.Text != "0")
                    clsCommon.SetMasterUserRights(this.Name, btnSave, btnUpdate, btnDelete, TRANSACTIONMODE.EDIT);
            }
            catch (Exception ex)
            {
                clsCommon.ShowErrorMessage(ex.Message);
            }
        }

        /// <summary>
        /// Restores the state of a new entry: id "0", active checked, male selected, date of birth
        /// unchecked and both store dates set to now. The grid selection and user rights stay as
        /// they are.
        /// </summary>
        private void CLEAR_CONTROL()
        {
            try
            {
                txtId.Text = "0";
                txtAddress.Text = string.Empty;
                txtName.Text = string.Empty;
                txtmobile.Text = string.Empty;
                txtAadharNo.Text  = string.Empty;
                chkActive.Checked = true;
                txtEmailId.Text = string.Empty;
                Rbmale.Checked = true;
                dtpdob.Checked = false;

                txtContactPerson.Text = string.Empty;
                txtDrugLice.Text = string.Empty;
                dtpLicedt.Value = DateTime.Now;
                txtGst_no.Text = string.Empty;
                dtpGst.Value = DateTime.Now;
                txtCode.Text = string.Empty;


            }
            catch (Exception ex)
            {
                clsCommon.ShowErrorMessage(ex.Message);
            }

        }

        private void FillGrid()
        {
            try
            {
                // Reuses the shared obj, whose other properties still hold values from earlier
                // calls; only SP_STATUS is set for the grid query.
                obj.SP_STATUS = "Fillgrid";
                clsCommon.BindeDataGridView(dgvPatientDetail, obj.GetDataTable(obj), false);

            }
            catch (Exception ex)
            {
                clsCommon.ShowErrorMessage(ex.Message);
            }
        }

        /// <summary>
        /// Deletes the record whose key is in txtId; btnDelete_Click asks for confirmation before
        /// this runs. On success the message is shown before the fields are cleared and the grid
        /// reloaded.
        /// </summary>
        private void Delete()
        {
            try
            {

                int result = 0;
                obj.SP_STATUS = "Delete";
                obj.Pm_Id = clsConvert.GetType<decimal>(txtId.Text.Trim());
                result = obj.DataOpration(obj);
                if (result > 0)
                {
                    clsCommon.ShowMessage(this.TR_MODE);
                    CLEAR_CONTROL();
                    BindControls();
                }
                else
                {
                    clsCommon.ShowErrorMessage(this.TR_MODE);
                    return;
                }
            }
            catch (Exception ex)
            {
                clsCommon.ShowErrorMessage(ex.Message);
            }

        }
        #endregion

        #region Controllers
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                this.TR_MODE = TRANSACTIONMODE.ADD;
                Operation();
            }
            catch (Exception ex)
            {
                clsCommon.ShowErrorMessage(ex.Message);
            }
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            try
            {
                // EDIT mode makes Operation send Update and look up the ledger id from the grid.
                this.TR_MODE = TRANSACTIONMODE.EDIT;
                Operation();
            }
            catch (Exception ex)
            {
                Pos.Ui.Classes.Common.ShowErrorMessage(ex.Message);
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                this.TR_MODE = TRANSACTIONMODE.DELETE;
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
            try
            {
                CLEAR_CONTROL();
            }
            catch (Exception ex)
            {
                clsCommon.ShowErrorMessage(ex.Message);
            }
        }

        /// <summary>
        /// Loads the selected row; with FullRowSelect and MultiSelect off, this is the row that was
        /// double-clicked.
        /// </summary>
        private void dgvPatientDetail_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            SetEditValue();
        }

        /// <summary>
        /// Because this handler is attached, the grid does not show its default error dialog when a
        /// cell value cannot be formatted.
        /// </summary>
        private void dgvPatientDetail_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
        }

        /// <summary>
        /// Checks the trimmed length when the field loses focus and moves focus back when it is
        /// wrong; Validation repeats the check at save time.
        /// </summary>
        private void txtmobile_Leave(object sender, EventArgs e)
        {

            try
            {
                if (txtmobile.Text.Trim().Length > 0)
                {
                    if (txtmobile.Text.Trim().Length != 10)
                    {
                        clsCommon.ShowErrorMessage("Please enter 10 digit mobile no.");
                        txtmobile.Focus();
                        return;
                    }
                }

            }
            catch (Exception ex)
            {
                clsCommon.ShowErrorMessage(ex.Message);
            }
        }
        #endregion

        /// <summary>
        /// Standard disposal of the components held in the designer container.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: a caption panel docked at the top holds the input fields, a button
        /// panel is docked at the bottom and the grid fills the rest. Gender and date-of-birth
        /// controls start hidden and the store-only controls start visible; frmPatientMaster_Load
        /// corrects both sets for the mode. Grid columns bind by DataPropertyName to the table from
        /// FillGrid, and the hidden Pm_Id and Pm_Ledger_Id columns carry the keys read by
        /// SetEditValue and Operation.
        /// </summary>
        private void InitializeComponent()
        {
       System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
       System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPatientMaster));
       this.ePanelOnlyCaption1 = new ERPControls.ePanelOnlyCaption();
       this.txtCode = new ERPControls.eTextBox();
       this.eLabel13 = new ERPControls.eLabel();
       this.eLabel16 = new ERPControls.eLabel();
       this.lbldrugNo = new ERPControls.eLabel();
       this.txtDrugLice = new ERPControls.eTextBox();
       this.eLabel12 = new ERPControls.eLabel();
       this.lblGstDate = new ERPControls.eLabel();
       this.dtpGst = new ERPControls.eDateTimePicker();
       this.dtpLicedt = new ERPControls.eDateTimePicker();
       this.lblRagistrationNo = new ERPControls.eLabel();
       this.lblLicDt = new ERPControls.eLabel();
       this.txtGst_no = new ERPControls.eTextBox();
       this.txtContactPerson = new ERPControls.eTextBox();
       this.eLabel11 = new ERPControls.eLabel();
       this.eLabel10 = new ERPControls.eLabel();
       this.txtEmailId = new ERPControls.eTextBox();
       this.txtAadharNo = new ERPControls.eTextBox();
       this.eLabel5 = new ERPControls.eLabel();
       this.eLabel3 = new ERPControls.eLabel();
       this.RbFemale = new System.Windows.Forms.RadioButton();
       this.Rbmale = new System.Windows.Forms.RadioButton();
       this.dtpdob = new ERPControls.eDateTimePicker();
       this.txtmobile = new ERPControls.eTextBox();
       this.eLabel8 = new ERPControls.eLabel();
       this.eLabel7 = new ERPControls.eLabel();
       this.eLabel4 = new ERPControls.eLabel();
       this.eLabel6 = new ERPControls.eLabel();
       this.txtName = new ERPControls.eTextBox();
       this.eLabel2 = new ERPControls.eLabel();
       this.txtAddress = new ERPControls.eTextBox();
       this.eLabel9 = new ERPControls.eLabel();
       this.eLabel1 = new ERPControls.eLabel();
       this.chkActive = new ERPControls.eCheckBox();
       this.dgvPatientDetail = new ERPControls.eDataGridView();
       this.eNormalPanel1 = new ERPControls.eNormalPanel();
       this.txtId = new ERPControls.eTextBox();
       this.btnUpdate = new ERPControls.btnUpdate();
       this.btnClear = new ERPControls.btnClear();
       this.btnSave = new ERPControls.btnSave();
       this.btnDelete = new ERPControls.btnDelete();
       this.eNormalPanel2 = new ERPControls.eNormalPanel();
       this.Pm_Id = new System.Windows.Forms.DataGridViewTextBoxColumn();
       this.StoreCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
       this.Gst_no = new System.Windows.Forms.DataGridViewTextBoxColumn();
       this.Gst_Date = new System.Windows.Forms.DataGridViewTextBoxColumn();
       this.Drug_Lic = new System.Windows.Forms.DataGridViewTextBoxColumn();
       this.Drug_Lic_Date = new System.Windows.Forms.DataGridViewTextBoxColumn();
       this.Contact_PersonName = new System.Windows.Forms.DataGridViewTextBoxColumn();
       this.Pm_Address = new System.Windows.Forms.DataGridViewTextBoxColumn();
       this.Pm_Fullname = new System.Windows.Forms.DataGridViewTextBoxColumn();
       this.Pm_Gender = new System.Windows.Forms.DataGridViewTextBoxColumn();
       this.Pm_Dob = new System.Windows.Forms.DataGridViewTextBoxColumn();
       this.Pm_Mob = new System.Windows.Forms.DataGridViewTextBoxColumn();
       this.Pm_EmailId = new System.Windows.Forms.DataGridViewTextBoxColumn();
       this.pm_AadharNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
       this.StateName = new System.Windows.Forms.DataGridViewTextBoxColumn();
       this.Pm_User = new System.Windows.Forms.DataGridViewTextBoxColumn();
       this.Pm_CreatedDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
       this.Pm_IsActive = new System.Windows.Forms.DataGridViewTextBoxColumn();
       this.Pm_Ledger_Id = new System.Windows.Forms.DataGridViewTextBoxColumn();
       this.ePanelOnlyCaption1.SuspendLayout();
       ((System.ComponentModel.ISupportInitialize)(this.dgvPatientDetail)).BeginInit();
       this.eNormalPanel1.SuspendLayout();
       this.eNormalPanel2.SuspendLayout();
       this.SuspendLayout();
       // 
       // ePanelOnlyCaption1
       // 
       this.ePanelOnlyCaption1.BackColor = System.Drawing.Color.White;
       this.ePanelOnlyCaption1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
       this.ePanelOnlyCaption1.Caption = "Patient Master Header";
       this.ePanelOnlyCaption1.Controls.Add(this.txtCode);
       this.ePanelOnlyCaption1.Controls.Add(this.eLabel13);
       this.ePanelOnlyCaption1.Controls.Add(this.eLabel16);
       this.ePanelOnlyCaption1.Controls.Add(this.lbldrugNo);
       this.ePanelOnlyCaption1.Controls.Add(this.txtDrugLice);
       this.ePanelOnlyCaption1.Controls.Add(this.eLabel12);
       this.ePanelOnlyCaption1.Controls.Add(this.lblGstDate);
       this.ePanelOnlyCaption1.Controls.Add(this.dtpGst);
       this.ePanelOnlyCaption1.Controls.Add(this.dtpLicedt);
       this.ePanelOnlyCaption1.Controls.Add(this.lblRagistrationNo);
       this.ePanelOnlyCaption1.Controls.Add(this.lblLicDt);
       this.ePanelOnlyCaption1.Controls.Add(this.txtGst_no);
       this.ePanelOnlyCaption1.Controls.Add(this.txtContactPerson);
       this.ePanelOnlyCaption1.Controls.Add(this.eLabel11);
       this.ePanelOnlyCaption1.Controls.Add(this.eLabel10);
       this.ePanelOnlyCaption1.Controls.Add(this.txtEmailId);
       this.ePanelOnlyCaption1.Controls.Add(this.txtAadharNo);
       this.ePanelOnlyCaption1.Controls.Add(this.eLabel5);
       this.ePanelOnlyCaption1.Controls.Add(this.eLabel3);
       this.ePanelOnlyCaption1.Controls.Add(this.RbFemale);
       this.ePanelOnlyCaption1.Controls.Add(this.Rbmale);
       this.ePanelOnlyCaption1.Controls.Add(this.dtpdob);
       this.ePanelOnlyCaption1.Controls.Add(this.txtmobile);
       this.ePanelOnlyCaption1.Controls.Add(this.eLabel8);
       this.ePanelOnlyCaption1.Controls.Add(this.eLabel7);
       this.ePanelOnlyCaption1.Controls.Add(this.eLabel4);
       this.ePanelOnlyCaption1.Controls.Add(this.eLabel6);
       this.ePanelOnlyCaption1.Controls.Add(this.txtName);
       this.ePanelOnlyCaption1.Controls.Add(this.eLabel2);
       this.ePanelOnlyCaption1.Controls.Add(this.txtAddress);
       this.ePanelOnlyCaption1.Controls.Add(this.eLabel9);
       this.ePanelOnlyCaption1.Controls.Add(this.eLabel1);
       this.ePanelOnlyCaption1.Controls.Add(this.chkActive);
       this.ePanelOnlyCaption1.Dock = System.Windows.Forms.DockStyle.Top;
       this.ePanelOnlyCaption1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
       this.ePanelOnlyCaption1.HelpText = null;
       this.ePanelOnlyCaption1.Location = new System.Drawing.Point(3, 30);
       this.ePanelOnlyCaption1.Name = "ePanelOnlyCaption1";
       this.ePanelOnlyCaption1.Size = new System.Drawing.Size(953, 210);
       this.ePanelOnlyCaption1.TabIndex = 1;
       // 
       // txtCode
       // 
       this.txtCode.BackColor = System.Drawing.Color.White;
       this.txtCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
       this.txtCode.CharacterCasing = ERPControls.eTextBox.enmCharacterCasing.Normal;
       this.txtCode.DataType = ERPControls.eTextBox.enmDataType.String;
       this.txtCode.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
       this.txtCode.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
       this.txtCode.handleKey = false;
       this.txtCode.IsRequired = false;
       this.txtCode.Location = new System.Drawing.Point(138, 65);
       this.txtCode.MaxLength = 10;
       this.txtCode.Name = "txtCode";
       this.txtCode.RoundOff = false;
       this.txtCode.Size = new System.Drawing.Size(93, 23);
       this.txtCode.TabIndex = 1;
       this.txtCode.WatermarkText = "Code";
       // 
       // eLabel13
       // 
       this.eLabel13.AutoSize = true;
       this.eLabel13.BackColor = System.Drawing.Color.Transparent;
       this.eLabel13.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
       this.eLabel13.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
       this.eLabel13.Location = new System.Drawing.Point(93, 69);
       this.eLabel13.Name = "eLabel13";
       this.eLabel13.Size = new System.Drawing.Size(41, 15);
       this.eLabel13.TabIndex = 181;
       this.eLabel13.Text = "Code :";
       // 
       // eLabel16
       // 
       this.eLabel16.AutoSize = true;
       this.eLabel16.BackColor = System.Drawing.Color.Transparent;
       this.eLabel16.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
       this.eLabel16.ForeColor = System.Drawing.Color.Red;
       this.eLabel16.Location = new System.Drawing.Point(862, 46);
       this.eLabel16.Name = "eLabel16";
       this.eLabel16.Size = new System.Drawing.Size(16, 14);
       this.eLabel16.TabIndex = 179;
       this.eLabel16.Text = "*";
       // 
       // lbldrugNo
       // 
       this.lbldrugNo.AutoSize = true;
       this.lbldrugNo.BackColor = System.Drawing.Color.Transparent;
       this.lbldrugNo.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
       this.lbldrugNo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
       this.lbldrugNo.Location = new System.Drawing.Point(669, 45);
       this.lbldrugNo.Name = "lbldrugNo";
       this.lbldrugNo.Size = new System.Drawing.Size(63, 15);
       this.lbldrugNo.TabIndex = 178;
       this.lbldrugNo.Text = "Drug Lice :";
       // 
       // txtDrugLice
       // 
       this.txtDrugLice.BackColor = System.Drawing.Color.White;
       this.txtDrugLice.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
       this.txtDrugLice.CharacterCasing = ERPControls.eTextBox.enmCharacterCasing.Normal;
       this.txtDrugLice.DataType = ERPControls.eTextBox.enmDataType.String;
       this.txtDrugLice.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
       this.txtDrugLice.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
       this.txtDrugLice.handleKey = false;
       this.txtDrugLice.IsRequired = false;
       this.txtDrugLice.Location = new System.Drawing.Point(735, 41);
       this.txtDrugLice.Name = "txtDrugLice";
       this.txtDrugLice.RoundOff = false;
       this.txtDrugLice.Size = new System.Drawing.Size(124, 23);
       this.txtDrugLice.TabIndex = 10;
       this.txtDrugLice.WatermarkText = "Drug Lice";
       // 
       // eLabel12
       // 
       this.eLabel12.AutoSize = true;
       this.eLabel12.BackColor = System.Drawing.Color.Transparent;
       this.eLabel12.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
       this.eLabel12.ForeColor = System.Drawing.Color.Red;
       this.eLabel12.Location = new System.Drawing.Point(862, 93);
       this.eLabel12.Name = "eLabel12";
       this.eLabel12.Size = new System.Drawing.Size(16, 14);
       this.eLabel12.TabIndex = 175;
       this.eLabel12.Text = "*";
       // 
       // lblGstDate
       // 
       this.lblGstDate.AutoSize = true;
       this.lblGstDate.BackColor = System.Drawing.Color.Transparent;
       this.lblGstDate.Font = new System.Drawing.Font("Segoe UI", 9F);
       this.lblGstDate.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
       this.lblGstDate.Location = new System.Drawing.Point(668, 117);
       this.lblGstDate.Name = "lblGstDate";
       this.lblGstDate.Size = new System.Drawing.Size(64, 15);
       this.lblGstDate.TabIndex = 173;
       this.lblGstDate.Text = "GST. Date :";
       // 
       // dtpGst
       // 
       this.dtpGst.CalendarForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
       this.dtpGst.Checked = false;
       this.dtpGst.CustomFormat = "dd/MM/yyyy ";
       this.dtpGst.Font = new System.Drawing.Font("Segoe UI", 9F);
       this.dtpGst.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
       this.dtpGst.Location = new System.Drawing.Point(735, 113);
       this.dtpGst.Name = "dtpGst";
       this.dtpGst.Size = new System.Drawing.Size(124, 23);
       this.dtpGst.TabIndex = 13;
       // 
       // dtpLicedt
       // 
       this.dtpLicedt.CalendarForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
       this.dtpLicedt.Checked = false;
       this.dtpLicedt.CustomFormat = "dd/MM/yyyy ";
       this.dtpLicedt.Font = new System.Drawing.Font("Segoe UI", 9F);
       this.dtpLicedt.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
       this.dtpLicedt.Location = new System.Drawing.Point(735, 65);
       this.dtpLicedt.Name = "dtpLicedt";
       this.dtpLicedt.Size = new System.Drawing.Size(124, 23);
       this.dtpLicedt.TabIndex = 11;
       // 
       // lblRagistrationNo
       // 
       this.lblRagistrationNo.AutoSize = true;
       this.lblRagistrationNo.BackColor = System.Drawing.Color.Transparent;
       this.lblRagistrationNo.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
       this.lblRagistrationNo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
       this.lblRagistrationNo.Location = new System.Drawing.Point(676, 93);
       this.lblRagistrationNo.Name = "lblRagistrationNo";
       this.lblRagistrationNo.Size = new System.Drawing.Size(56, 15);
       this.lblRagistrationNo.TabIndex = 172;
       this.lblRagistrationNo.Text = "GST. No :";
       // 
       // lblLicDt
       // 
       this.lblLicDt.AutoSize = true;
       this.lblLicDt.BackColor = System.Drawing.Color.Transparent;
       this.lblLicDt.Font = new System.Drawing.Font("Segoe UI", 9F);
       this.lblLicDt.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
       this.lblLicDt.Location = new System.Drawing.Point(668, 69);
       this.lblLicDt.Name = "lblLicDt";
       this.lblLicDt.Size = new System.Drawing.Size(64, 15);
       this.lblLicDt.TabIndex = 174;
       this.lblLicDt.Text = "Lice. Date :";
       // 
       // txtGst_no
       // 
       this.txtGst_no.BackColor = System.Drawing.Color.White;
       this.txtGst_no.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
       this.txtGst_no.CharacterCasing = ERPControls.eTextBox.enmCharacterCasing.Normal;
       this.txtGst_no.DataType = ERPControls.eTextBox.enmDataType.String;
       this.txtGst_no.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
       this.txtGst_no.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
       this.txtGst_no.handleKey = false;
       this.txtGst_no.IsRequired = false;
       this.txtGst_no.Location = new System.Drawing.Point(735, 89);
       this.txtGst_no.Name = "txtGst_no";
       this.txtGst_no.RoundOff = false;
       this.txtGst_no.Size = new System.Drawing.Size(124, 23);
       this.txtGst_no.TabIndex = 12;
       this.txtGst_no.WatermarkText = "GST No";
       // 
       // txtContactPerson
       // 
       this.txtContactPerson.BackColor = System.Drawing.Color.White;
       this.txtContactPerson.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
       this.txtContactPerson.CharacterCasing = ERPControls.eTextBox.enmCharacterCasing.Normal;
       this.txtContactPerson.DataType = ERPControls.eTextBox.enmDataType.String;
       this.txtContactPerson.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
       this.txtContactPerson.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
       this.txtContactPerson.handleKey = false;
       this.txtContactPerson.IsRequired = false;
       this.txtContactPerson.Location = new System.Drawing.Point(138, 113);
       this.txtContactPerson.Name = "txtContactPerson";
       this.txtContactPerson.RoundOff = false;
       this.txtContactPerson.Size = new System.Drawing.Size(272, 23);
       this.txtContactPerson.TabIndex = 4;
       this.txtContactPerson.WatermarkText = "Contact Person";
       // 
       // eLabel11
       // 
       this.eLabel11.AutoSize = true;
       this.eLabel11.BackColor = System.Drawing.Color.Transparent;
       this.eLabel11.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
       this.eLabel11.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
       this.eLabel11.Location = new System.Drawing.Point(40, 117);
       this.eLabel11.Name = "eLabel11";
       this.eLabel11.Size = new System.Drawing.Size(94, 15);
       this.eLabel11.TabIndex = 102;
       this.eLabel11.Text = "Contact Person :";
       // 
       // eLabel10
       // 
       this.eLabel10.AutoSize = true;
       this.eLabel10.BackColor = System.Drawing.Color.Transparent;
       this.eLabel10.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
       this.eLabel10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
       this.eLabel10.Location = new System.Drawing.Point(82, 140);
       this.eLabel10.Name = "eLabel10";
       this.eLabel10.Size = new System.Drawing.Size(52, 15);
       this.eLabel10.TabIndex = 100;
       this.eLabel10.Text = "EmailId :";
       // 
       // txtEmailId
       // 
       this.txtEmailId.BackColor = System.Drawing.Color.White;
       this.txtEmailId.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
       this.txtEmailId.CharacterCasing = ERPControls.eTextBox.enmCharacterCasing.Normal;
       this.txtEmailId.DataType = ERPControls.eTextBox.enmDataType.Email;
       this.txtEmailId.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
       this.txtEmailId.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
       this.txtEmailId.handleKey = false;
       this.txtEmailId.IsRequired = false;
       this.txtEmailId.Location = new System.Drawing.Point(138, 137);
       this.txtEmailId.Multiline = true;
       this.txtEmailId.Name = "txtEmailId";
       this.txtEmailId.RoundOff = false;
       this.txtEmailId.Size = new System.Drawing.Size(272, 20);
       this.txtEmailId.TabIndex = 5;
       this.txtEmailId.WatermarkText = "Address";
       // 
       // txtAadharNo
       // 
       this.txtAadharNo.BackColor = System.Drawing.Color.White;
       this.txtAadharNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
       this.txtAadharNo.CharacterCasing = ERPControls.eTextBox.enmCharacterCasing.Normal;
       this.txtAadharNo.DataType = ERPControls.eTextBox.enmDataType.Integer;
       this.txtAadharNo.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
       this.txtAadharNo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
       this.txtAadharNo.handleKey = false;
       this.txtAadharNo.IsRequired = false;
       this.txtAadharNo.Location = new System.Drawing.Point(315, 89);
       this.txtAadharNo.MaxLength = 12;
       this.txtAadharNo.Name = "txtAadharNo";
       this.txtAadharNo.RoundOff = false;
       this.txtAadharNo.Size = new System.Drawing.Size(93, 23);
       this.txtAadharNo.TabIndex = 3;
       this.txtAadharNo.WatermarkText = "Aadhar No.";
       // 
       // eLabel5
       // 
       this.eLabel5.AutoSize = true;
       this.eLabel5.BackColor = System.Drawing.Color.Transparent;
       this.eLabel5.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
       this.eLabel5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
       this.eLabel5.Location = new System.Drawing.Point(240, 93);
       this.eLabel5.Name = "eLabel5";
       this.eLabel5.Size = new System.Drawing.Size(73, 15);
       this.eLabel5.TabIndex = 98;
       this.eLabel5.Text = "Aadhar No. :";
       // 
       // eLabel3
       // 
       this.eLabel3.AutoSize = true;
       this.eLabel3.BackColor = System.Drawing.Color.Transparent;
       this.eLabel3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
       this.eLabel3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
       this.eLabel3.Location = new System.Drawing.Point(414, 187);
       this.eLabel3.Name = "eLabel3";
       this.eLabel3.Size = new System.Drawing.Size(46, 15);
       this.eLabel3.TabIndex = 96;
       this.eLabel3.Text = "Active :";
       // 
       // RbFemale
       // 
       this.RbFemale.AutoSize = true;
       this.RbFemale.Location = new System.Drawing.Point(572, 43);
       this.RbFemale.Name = "RbFemale";
       this.RbFemale.Size = new System.Drawing.Size(63, 19);
       this.RbFemale.TabIndex = 8;
       this.RbFemale.Text = "Female";
       this.RbFemale.UseVisualStyleBackColor = true;
       this.RbFemale.Visible = false;
       // 
       // Rbmale
       // 
       this.Rbmale.AutoSize = true;
       this.Rbmale.Checked = true;
       this.Rbmale.Location = new System.Drawing.Point(513, 43);
       this.Rbmale.Name = "Rbmale";
       this.Rbmale.Size = new System.Drawing.Size(51, 19);
       this.Rbmale.TabIndex = 7;
       this.Rbmale.TabStop = true;
       this.Rbmale.Text = "Male";
       this.Rbmale.UseVisualStyleBackColor = true;
       this.Rbmale.Visible = false;
       // 
       // dtpdob
       // 
       this.dtpdob.CalendarForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
       this.dtpdob.CustomFormat = "dd/MM/yyyy ";
       this.dtpdob.Font = new System.Drawing.Font("Segoe UI", 9F);
       this.dtpdob.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
       this.dtpdob.Location = new System.Drawing.Point(513, 65);
       this.dtpdob.Name = "dtpdob";
       this.dtpdob.ShowCheckBox = true;
       this.dtpdob.Size = new System.Drawing.Size(123, 23);
       this.dtpdob.TabIndex = 9;
       this.dtpdob.Visible = false;
       // 
       // txtmobile
       // 
       this.txtmobile.BackColor = System.Drawing.Color.White;
       this.txtmobile.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
       this.txtmobile.CharacterCasing = ERPControls.eTextBox.enmCharacterCasing.Normal;
       this.txtmobile.DataType = ERPControls.eTextBox.enmDataType.Integer;
       this.txtmobile.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
       this.txtmobile.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
       this.txtmobile.handleKey = false;
       this.txtmobile.IsRequired = false;
       this.txtmobile.Location = new System.Drawing.Point(138, 89);
       this.txtmobile.MaxLength = 10;
       this.txtmobile.Name = "txtmobile";
       this.txtmobile.RoundOff = false;
       this.txtmobile.Size = new System.Drawing.Size(93, 23);
       this.txtmobile.TabIndex = 2;
       this.txtmobile.WatermarkText = "Mobile";
       this.txtmobile.Leave += new System.EventHandler(this.txtmobile_Leave);
       // 
       // eLabel8
       // 
       this.eLabel8.AutoSize = true;
       this.eLabel8.BackColor = System.Drawing.Color.Transparent;
       this.eLabel8.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
       this.eLabel8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
       this.eLabel8.Location = new System.Drawing.Point(473, 69);
       this.eLabel8.Name = "eLabel8";
       this.eLabel8.Size = new System.Drawing.Size(37, 15);
       this.eLabel8.TabIndex = 95;
       this.eLabel8.Text = "DOB :";
       this.eLabel8.Visible = false;
       // 
       // eLabel7
       // 
       this.eLabel7.AutoSize = true;
       this.eLabel7.BackColor = System.Drawing.Color.Transparent;
       this.eLabel7.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
       this.eLabel7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
       this.eLabel7.Location = new System.Drawing.Point(84, 93);
       this.eLabel7.Name = "eLabel7";
       this.eLabel7.Size = new System.Drawing.Size(50, 15);
       this.eLabel7.TabIndex = 94;
       this.eLabel7.Text = "Mobile :";
       // 
       // eLabel4
       // 
       this.eLabel4.AutoSize = true;
       this.eLabel4.BackColor = System.Drawing.Color.Transparent;
       this.eLabel4.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
       this.eLabel4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
       this.eLabel4.Location = new System.Drawing.Point(79, 161);
       this.eLabel4.Name = "eLabel4";
       this.eLabel4.Size = new System.Drawing.Size(55, 15);
       this.eLabel4.TabIndex = 93;
       this.eLabel4.Text = "Address :";
       // 
       // eLabel6
       // 
       this.eLabel6.AutoSize = true;
       this.eLabel6.BackColor = System.Drawing.Color.Transparent;
       this.eLabel6.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
       this.eLabel6.ForeColor = System.Drawing.Color.Red;
       this.eLabel6.Location = new System.Drawing.Point(414, 45);
       this.eLabel6.Name = "eLabel6";
       this.eLabel6.Size = new System.Drawing.Size(12, 15);
       this.eLabel6.TabIndex = 92;
       this.eLabel6.Text = "*";
       // 
       // txtName
       // 
       this.txtName.BackColor = System.Drawing.Color.White;
       this.txtName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
       this.txtName.CharacterCasing = ERPControls.eTextBox.enmCharacterCasing.Normal;
       this.txtName.DataType = ERPControls.eTextBox.enmDataType.String;
       this.txtName.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
       this.txtName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
       this.txtName.handleKey = false;
       this.txtName.IsRequired = false;
       this.txtName.Location = new System.Drawing.Point(138, 41);
       this.txtName.Name = "txtName";
       this.txtName.RoundOff = false;
       this.txtName.Size = new System.Drawing.Size(272, 23);
       this.txtName.TabIndex = 0;
       this.txtName.WatermarkText = "Name";
       // 
       // eLabel2
       // 
       this.eLabel2.AutoSize = true;
       this.eLabel2.BackColor = System.Drawing.Color.Transparent;
       this.eLabel2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
       this.eLabel2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
       this.eLabel2.Location = new System.Drawing.Point(459, 45);
       this.eLabel2.Name = "eLabel2";
       this.eLabel2.Size = new System.Drawing.Size(51, 15);
       this.eLabel2.TabIndex = 85;
       this.eLabel2.Text = "Gender :";
       // 
       // txtAddress
       // 
       this.txtAddress.BackColor = System.Drawing.Color.White;
       this.txtAddress.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
       this.txtAddress.CharacterCasing = ERPControls.eTextBox.enmCharacterCasing.Normal;
       this.txtAddress.DataType = ERPControls.eTextBox.enmDataType.String;
       this.txtAddress.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
       this.txtAddress.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
       this.txtAddress.handleKey = false;
       this.txtAddress.IsRequired = false;
       this.txtAddress.Location = new System.Drawing.Point(138, 158);
       this.txtAddress.Multiline = true;
       this.txtAddress.Name = "txtAddress";
       this.txtAddress.RoundOff = false;
       this.txtAddress.Size = new System.Drawing.Size(272, 44);
       this.txtAddress.TabIndex = 6;
       this.txtAddress.WatermarkText = "Address";
       // 
       // eLabel9
       // 
       this.eLabel9.AutoSize = true;
       this.eLabel9.BackColor = System.Drawing.Color.Transparent;
       this.eLabel9.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
       this.eLabel9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
       this.eLabel9.Location = new System.Drawing.Point(67, 45);
       this.eLabel9.Name = "eLabel9";
       this.eLabel9.Size = new System.Drawing.Size(67, 15);
       this.eLabel9.TabIndex = 83;
       this.eLabel9.Text = "Full Name :";
       // 
       // eLabel1
       // 
       this.eLabel1.AutoSize = true;
       this.eLabel1.BackColor = System.Drawing.Color.Transparent;
       this.eLabel1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
       this.eLabel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
       this.eLabel1.Location = new System.Drawing.Point(-312, 339);
       this.eLabel1.Name = "eLabel1";
       this.eLabel1.Size = new System.Drawing.Size(64, 15);
       this.eLabel1.TabIndex = 40;
       this.eLabel1.Text = "Address 2 :";
       // 
       // chkActive
       // 
       this.chkActive.AutoSize = true;
       this.chkActive.Checked = true;
       this.chkActive.CheckState = System.Windows.Forms.CheckState.Checked;
       this.chkActive.FlatAppearance.BorderColor = System.Drawing.Color.Black;
       this.chkActive.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
       this.chkActive.Font = new System.Drawing.Font("Segoe UI", 9F);
       this.chkActive.ForeColor = System.Drawing.Color.DarkBlue;
       this.chkActive.Location = new System.Drawing.Point(463, 189);
       this.chkActive.Name = "chkActive";
       this.chkActive.Size = new System.Drawing.Size(12, 11);
       this.chkActive.TabIndex = 14;
       this.chkActive.UseVisualStyleBackColor = true;
       // 
       // dgvPatientDetail
       // 
       this.dgvPatientDetail.AllowUserToAddRows = false;
       this.dgvPatientDetail.AllowUserToDeleteRows = false;
       this.dgvPatientDetail.AllowUserToOrderColumns = true;
       this.dgvPatientDetail.AllowUserToResizeRows = false;
       this.dgvPatientDetail.BackgroundColor = System.Drawing.Color.White;
       this.dgvPatientDetail.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
       dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
       dataGridViewCellStyle2.BackColor = System.Drawing.Color.LightGray;
       dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
       dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
       dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
       dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
       dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
       this.dgvPatientDetail.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
       this.dgvPatientDetail.ColumnHeadersHeight = 30;
       this.dgvPatientDetail.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Pm_Id,
            this.StoreCode,
            this.Gst_no,
            this.Gst_Date,
            this.Drug_Lic,
            this.Drug_Lic_Date,
            this.Contact_PersonName,
            this.Pm_Address,
            this.Pm_Fullname,
            this.Pm_Gender,
            this.Pm_Dob,
            this.Pm_Mob,
            this.Pm_EmailId,
            this.pm_AadharNo,
            this.StateName,
            this.Pm_User,
            this.Pm_CreatedDate,
            this.Pm_IsActive,
            this.Pm_Ledger_Id});
       this.dgvPatientDetail.Dock = System.Windows.Forms.DockStyle.Fill;
       this.dgvPatientDetail.EditOnEnter = false;
       this.dgvPatientDetail.EnableHeadersVisualStyles = false;
       this.dgvPatientDetail.GridColor = System.Drawing.Color.Black;
       this.dgvPatientDetail.Location = new System.Drawing.Point(0, 0);
       this.dgvPatientDetail.MultiSelect = false;
       this.dgvPatientDetail.Name = "dgvPatientDetail";
       this.dgvPatientDetail.ReadOnly = true;
       this.dgvPatientDetail.RowHeadersVisible = false;
       this.dgvPatientDetail.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
       this.dgvPatientDetail.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
       this.dgvPatientDetail.Size = new System.Drawing.Size(953, 289);
       this.dgvPatientDetail.StandardTab = true;
       this.dgvPatientDetail.TabIndex = 0;
       this.dgvPatientDetail.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPatientDetail_CellDoubleClick);
       this.dgvPatientDetail.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgvPatientDetail_DataError);
       // 
       // eNormalPanel1
       // 
       this.eNormalPanel1.BackColor = System.Drawing.Color.White;
       this.eNormalPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
       this.eNormalPanel1.Controls.Add(this.txtId);
       this.eNormalPanel1.Controls.Add(this.btnUpdate);
       this.eNormalPanel1.Controls.Add(this.btnClear);
       this.eNormalPanel1.Controls.Add(this.btnSave);
       this.eNormalPanel1.Controls.Add(this.btnDelete);
       this.eNormalPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
       this.eNormalPanel1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
       this.eNormalPanel1.Location = new System.Drawing.Point(3, 529);
       this.eNormalPanel1.Name = "eNormalPanel1";
       this.eNormalPanel1.Size = new System.Drawing.Size(953, 45);
       this.eNormalPanel1.TabIndex = 2;
       // 
       // txtId
       // 
       this.txtId.BackColor = System.Drawing.Color.White;
       this.txtId.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
       this.txtId.CharacterCasing = ERPControls.eTextBox.enmCharacterCasing.Normal;
       this.txtId.DataType = ERPControls.eTextBox.enmDataType.String;
       this.txtId.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
       this.txtId.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
       this.txtId.handleKey = false;
       this.txtId.IsRequired = false;
       this.txtId.Location = new System.Drawing.Point(893, 15);
       this.txtId.Name = "txtId";
       this.txtId.RoundOff = false;
       this.txtId.Size = new System.Drawing.Size(21, 23);
       this.txtId.TabIndex = 4;
       this.txtId.Visible = false;
       this.txtId.WatermarkText = null;
       // 
       // btnUpdate
       // 
       this.btnUpdate.Anchor = System.Windows.Forms.AnchorStyles.None;
       this.btnUpdate.FlatAppearance.BorderColor = System.Drawing.Color.Black;
       this.btnUpdate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
       this.btnUpdate.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
       this.btnUpdate.Image = ((System.Drawing.Image)(resources.GetObject("btnUpdate.Image")));
       this.btnUpdate.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
       this.btnUpdate.Location = new System.Drawing.Point(390, 8);
       this.btnUpdate.Name = "btnUpdate";
       this.btnUpdate.Size = new System.Drawing.Size(81, 27);
       this.btnUpdate.TabIndex = 1;
       this.btnUpdate.Text = "&Update";
       this.btnUpdate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
       this.btnUpdate.UseVisualStyleBackColor = true;
       this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
       // 
       // btnClear
       // 
       this.btnClear.Anchor = System.Windows.Forms.AnchorStyles.None;
       this.btnClear.FlatAppearance.BorderColor = System.Drawing.Color.Black;
       this.btnClear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
       this.btnClear.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
       this.btnClear.Image = ((System.Drawing.Image)(resources.GetObject("btnClear.Image")));
       this.btnClear.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
       this.btnClear.Location = new System.Drawing.Point(570, 8);
       this.btnClear.Name = "btnClear";
       this.btnClear.Size = new System.Drawing.Size(81, 27);
       this.btnClear.TabIndex = 3;
       this.btnClear.Text = "&Clear";
       this.btnClear.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
       this.btnClear.UseVisualStyleBackColor = true;
       this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
       // 
       // btnSave
       // 
       this.btnSave.Anchor = System.Windows.Forms.AnchorStyles.None;
       this.btnSave.FlatAppearance.BorderColor = System.Drawing.Color.Black;
       this.btnSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
       this.btnSave.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
       this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
       this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
       this.btnSave.Location = new System.Drawing.Point(300, 8);
       this.btnSave.Name = "btnSave";
       this.btnSave.Size = new System.Drawing.Size(81, 27);
       this.btnSave.TabIndex = 0;
       this.btnSave.Text = "&Save";
       this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
       this.btnSave.UseVisualStyleBackColor = true;
       this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
       // 
       // btnDelete
       // 
       this.btnDelete.Anchor = System.Windows.Forms.AnchorStyles.None;
       this.btnDelete.FlatAppearance.BorderColor = System.Drawing.Color.Black;
       this.btnDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
       this.btnDelete.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
       this.btnDelete.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete.Image")));
       this.btnDelete.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
       this.btnDelete.Location = new System.Drawing.Point(480, 8);
       this.btnDelete.Name = "btnDelete";
       this.btnDelete.Size = new System.Drawing.Size(81, 27);
       this.btnDelete.TabIndex = 2;
       this.btnDelete.Text = "&Delete";
       this.btnDelete.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
       this.btnDelete.UseVisualStyleBackColor = true;
       this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
       // 
       // eNormalPanel2
       // 
       this.eNormalPanel2.BackColor = System.Drawing.Color.White;
       this.eNormalPanel2.Controls.Add(this.dgvPatientDetail);
       this.eNormalPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
       this.eNormalPanel2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
       this.eNormalPanel2.Location = new System.Drawing.Point(3, 240);
       this.eNormalPanel2.Name = "eNormalPanel2";
       this.eNormalPanel2.Size = new System.Drawing.Size(953, 289);
       this.eNormalPanel2.TabIndex = 4;
       // 
       // Pm_Id
       // 
       this.Pm_Id.DataPropertyName = "Pm_Id";
       this.Pm_Id.HeaderText = "Pm_Id";
       this.Pm_Id.Name = "Pm_Id";
       this.Pm_Id.ReadOnly = true;
       this.Pm_Id.Visible = false;
       // 
       // StoreCode
       // 
       this.StoreCode.DataPropertyName = "StoreCode";
       this.StoreCode.HeaderText = "StoreCode";
       this.StoreCode.Name = "StoreCode";
       this.StoreCode.ReadOnly = true;
       this.StoreCode.Visible = false;
       // 
       // Gst_no
       // 
       this.Gst_no.DataPropertyName = "Gst_no";
       this.Gst_no.HeaderText = "Gst_no";
       this.Gst_no.Name = "Gst_no";
       this.Gst_no.ReadOnly = true;
       this.Gst_no.Visible = false;
       // 
       // Gst_Date
       // 
       this.Gst_Date.DataPropertyName = "Gst_Date";
       this.Gst_Date.HeaderText = "Gst_Date";
       this.Gst_Date.Name = "Gst_Date";
       this.Gst_Date.ReadOnly = true;
       this.Gst_Date.Visible = false;
       // 
       // Drug_Lic
       // 
       this.Drug_Lic.DataPropertyName = "Drug_Lic";
       this.Drug_Lic.HeaderText = "Drug_Lic";
       this.Drug_Lic.Name = "Drug_Lic";
       this.Drug_Lic.ReadOnly = true;
       this.Drug_Lic.Visible = false;
       // 
       // Drug_Lic_Date
       // 
       this.Drug_Lic_Date.DataPropertyName = "Drug_Lic_Date";
       this.Drug_Lic_Date.HeaderText = "Drug_Lic_Date";
       this.Drug_Lic_Date.Name = "Drug_Lic_Date";
       this.Drug_Lic_Date.ReadOnly = true;
       this.Drug_Lic_Date.Visible = false;
       // 
       // Contact_PersonName
       // 
       this.Contact_PersonName.DataPropertyName = "Contact_PersonName";
       this.Contact_PersonName.HeaderText = "Contact_PersonName";
       this.Contact_PersonName.Name = "Contact_PersonName";
       this.Contact_PersonName.ReadOnly = true;
       this.Contact_PersonName.Visible = false;
       // 
       // Pm_Address
       // 
       this.Pm_Address.DataPropertyName = "Pm_Address";
       this.Pm_Address.HeaderText = "Pm_Address";
       this.Pm_Address.Name = "Pm_Address";
       this.Pm_Address.ReadOnly = true;
       this.Pm_Address.Visible = false;
       // 
       // Pm_Fullname
       // 
       this.Pm_Fullname.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
       this.Pm_Fullname.DataPropertyName = "Pm_Fullname";
       this.Pm_Fullname.HeaderText = "Name";
       this.Pm_Fullname.MinimumWidth = 100;
       this.Pm_Fullname.Name = "Pm_Fullname";
       this.Pm_Fullname.ReadOnly = true;
       // 
       // Pm_Gender
       // 
       this.Pm_Gender.DataPropertyName = "Pm_Gender";
       this.Pm_Gender.HeaderText = "Gender";
       this.Pm_Gender.Name = "Pm_Gender";
       this.Pm_Gender.ReadOnly = true;
       this.Pm_Gender.Width = 80;
       // 
       // Pm_Dob
       // 
       this.Pm_Dob.DataPropertyName = "Pm_Dob";
       this.Pm_Dob.HeaderText = "DOB";
       this.Pm_Dob.Name = "Pm_Dob";
       this.Pm_Dob.ReadOnly = true;
       // 
       // Pm_Mob
       // 
       this.Pm_Mob.DataPropertyName = "Pm_Mob";
       this.Pm_Mob.HeaderText = "Mobile";
       this.Pm_Mob.Name = "Pm_Mob";
       this.Pm_Mob.ReadOnly = true;
       // 
       // Pm_EmailId
       // 
       this.Pm_EmailId.DataPropertyName = "Pm_EmailId";
       this.Pm_EmailId.HeaderText = "Email Id";
       this.Pm_EmailId.Name = "Pm_EmailId";
       this.Pm_EmailId.ReadOnly = true;
       this.Pm_EmailId.Width = 150;
       // 
       // pm_AadharNo
       // 
       this.pm_AadharNo.DataPropertyName = "pm_AadharNo";
       this.pm_AadharNo.HeaderText = "Aadhar No";
       this.pm_AadharNo.Name = "pm_AadharNo";
       this.pm_AadharNo.ReadOnly = true;
       // 
       // StateName
       // 
       this.StateName.DataPropertyName = "StateName";
       this.StateName.HeaderText = "State Name";
       this.StateName.Name = "StateName";
       this.StateName.ReadOnly = true;
       // 
       // Pm_User
       // 
       this.Pm_User.DataPropertyName = "Pm_User";
       this.Pm_User.HeaderText = "Created By";
       this.Pm_User.Name = "Pm_User";
       this.Pm_User.ReadOnly = true;
       // 
       // Pm_CreatedDate
       // 
       this.Pm_CreatedDate.DataPropertyName = "Pm_CreatedDate";
       this.Pm_CreatedDate.HeaderText = "Created On";
       this.Pm_CreatedDate.Name = "Pm_CreatedDate";
       this.Pm_CreatedDate.ReadOnly = true;
       // 
       // Pm_IsActive
       // 
       this.Pm_IsActive.DataPropertyName = "Pm_IsActive";
       this.Pm_IsActive.HeaderText = "Is Active";
       this.Pm_IsActive.Name = "Pm_IsActive";
       this.Pm_IsActive.ReadOnly = true;
       // 
       // Pm_Ledger_Id
       // 
       this.Pm_Ledger_Id.DataPropertyName = "Pm_Ledger_Id";
       this.Pm_Ledger_Id.HeaderText = "Pm_Ledger_Id";
       this.Pm_Ledger_Id.Name = "Pm_Ledger_Id";
       this.Pm_Ledger_Id.ReadOnly = true;
       this.Pm_Ledger_Id.Visible = false;
       // 
       // frmPatientMaster
       // 
       this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
       this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
       this.ClientSize = new System.Drawing.Size(959, 577);
       this.Controls.Add(this.eNormalPanel2);
       this.Controls.Add(this.eNormalPanel1);
       this.Controls.Add(this.ePanelOnlyCaption1);
       this.Name = "frmPatientMaster";
       this.Padding = new System.Windows.Forms.Padding(3, 30, 3, 3);
       this.Text = "Patient Master";
       this.Load += new System.EventHandler(this.frmPatientMaster_Load);
       this.Controls.SetChildIndex(this.ePanelOnlyCaption1, 0);
       this.Controls.SetChildIndex(this.eNormalPanel1, 0);
       this.Controls.SetChildIndex(this.eNormalPanel2, 0);
       this.ePanelOnlyCaption1.ResumeLayout(false);
       this.ePanelOnlyCaption1.PerformLayout();
       ((System.ComponentModel.ISupportInitialize)(this.dgvPatientDetail)).EndInit();
       this.eNormalPanel1.ResumeLayout(false);
       this.eNormalPanel1.PerformLayout();
       this.eNormalPanel2.ResumeLayout(false);
       this.ResumeLayout(false);

        }
    }
}
