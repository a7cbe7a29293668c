/*
 * Maintains one drug master record in a tabbed WinForms screen. On load it fills the lookup help
 * controls and unit combos, builds the location tree and tax grid, and in edit or view mode loads
 * the record whose key is in the public Id field. Save and Update run Operation, which validates
 * and then writes the header, the brand links, the non-zero tax rows and the chosen locations
 * inside one MySQL transaction that commits only after all of them. Delete removes the header and
 * its brand links in its own transaction. The shared business object obj is reused across calls,
 * so each call sets SP_STATUS and the fields it needs before use.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using MySqlConnector;
using System.Linq;
using System.Windows.Forms;
using Pos.Bal;
using Pos.Model;
using ERPControls;
using Logger;
using POS;
using Pos.Ui.Master.CommonHelp;

namespace Pos.Ui.Master
{
    public partial class frmMedicine : POS.eForm
    {
        /// <summary>
        /// Shared business object for the drug header, its taxes, its locations and the tree data.
        /// Retrive and Operation replace it with a fresh instance partway through, so later code
        /// works on whichever instance is current.
        /// </summary>
        clsMedicineMasterBal obj = new clsMedicineMasterBal();
        clsLocationMasterBal objLocation = new clsLocationMasterBal();
        clsMedicineCategoryMasterBal objCategory = new clsMedicineCategoryMasterBal();
        clsMedicineGroupMasterBal objGroup = new clsMedicineGroupMasterBal();
        clsMedicineTypeMasterBal objType = new clsMedicineTypeMasterBal();
        clsUomMasterBal objUOM = new clsUomMasterBal();
        clsPacketSizeMasterBal objPS = new clsPacketSizeMasterBal();
        clsBrandMasterBal objBrand = new clsBrandMasterBal();
        clsMedicineBrandMasterBal objMdcnBrand = new clsMedicineBrandMasterBal();

        /// <summary>
        /// Key of the record to load, set by the caller before Load in edit or view mode. Retrive
        /// overwrites it with the loaded Mm_ID, and Operation overwrites it with the key returned
        /// by the save.
        /// </summary>
        public decimal Id = 0;
        DataTable dtMedcnUOMDetail = new DataTable();
        DataTable dtMedcnSizeDetail = new DataTable();
        /// <summary>
        /// Holds the brand links that Retrive loads for an existing record; it is bound as the
        /// brand grid's data source.
        /// </summary>
        DataTable dtMedcnBrandDetail = new DataTable();
        /// <summary>
        /// Read from Mm_IsSysGen in Retrive; btnDelete_Click refuses to delete while it is true.
        /// </summary>
        bool IsSysGen = false;
        /// <summary>
        /// Set by the caller; when true, Load disables every header input after the record has been
        /// loaded, so the form becomes read-only for those fields.
        /// </summary>
        public bool IsSysGenerated = false;

        public frmMedicine()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Lookups and combos are bound first, because BindControl ends in Clear, which selects the
        /// first combo item. Retrive runs after that, so the loaded values are not wiped by Clear.
        /// </summary>
        private void FrmMedicine_Load(object sender, EventArgs e)
        {
            try
            {
                clsCommon.SetTransactionUserRights(this.Name, btnSave, btnClear, TR_MODE);
                BindUOM();
                FillHelpCategory();
                FillHelpGroup();
                FillHelpLocation();
                FillHelpType();
                BindControl();

                // Only edit and view modes load a record; in add mode the form stays as Clear left
                // it.
                if (TR_MODE == TRANSACTIONMODE.EDIT || TR_MODE == TRANSACTIONMODE.VIEW)
                {
                    Retrive();
                }

                // Applied after Retrive so that the loaded values are shown but cannot be changed;
                // the tab grids are left enabled.
                if (IsSysGenerated)
                {
                    txtCode.Enabled = false;
                    txtSapCode.Enabled = false; txtName.Enabled = false; txtSaltName.Enabled = false;
                    txtManufactureBy.Enabled = false; txtMarketingBy.Enabled = false;
                    txtHsnCode.Enabled = false; txtSearchKey.Enabled = false; hcType.Enabled = false; hcGroup.Enabled = false; hcCategory.Enabled = false;
                    hcLocation.Enabled = false;
                    txtPurRate.Enabled = false; cmbPurchaseUom.Enabled = false; txtPurchaseRatio.Enabled = false; txtSaleRate.Enabled = false; cmbSalesUom.Enabled = false; txtSalesRatio.Enabled = false; txtPackSize.Enabled = false;
                    txtMktRate.Enabled = false; txtMRP.Enabled = false; chkIsMaintainQc.Enabled = false; chkIsFixedAsset.Enabled = false; chkIsMaintainExp.Enabled = false;
                    chkIsSales.Enabled = false; chkIsStockable.Enabled = false; chkIsInventory.Enabled = false; chkIsActive.Enabled = false;
                }
                txtCode.Focus();
            }
            catch (Exception ex)
            {
                clsCommon.ShowErrorMessage(ex.Message);
            }
        }

        /// <summary>
        /// Removes the brand tab, builds the location tree and tax grid, binds the purchase unit
        /// combo, then resets the inputs. The tree and warehouse grid are built here using whatever
        /// txtId holds at this point.
        /// </summary>
        private void BindControl()
        {
            try
            {
                // The brand tab is taken off the tab control, so the user cannot reach
                // dgvBrandDetail; Operation still saves whatever rows that grid holds.
                eTab1.TabPages.Remove(tabBrand);
                FillTree();
                trvMain.ExpandAll();
                BindPurchaseUOM();
                FillGridTax();
                txtCode.Focus();
                Clear();
            }
            catch (Exception ex)
            {
                clsCommon.ShowErrorMessage(ex.Message);
            }
        }

        /// <summary>
        /// Add mode binds the type list with "FillHelp_OTHER" and other modes with "FillHelp". When
        /// clsGlobal.IsForDpos is set, the list is bound again with "FillHelp_Dpos", which replaces
        /// whichever list was bound first.
        /// </summary>
        private void FillHelpType()
        {
            try
            {
                if (TR_MODE == TRANSACTIONMODE.ADD)
                {
                    objType.SP_STATUS = "FillHelp_OTHER";
                    clsCommon.BindHelpControl(hcType, objType.GetDataTable(objType), "hc_Mtm_TypeCode", "hc_Mtm_TypeName");
                }
                else
                {
                    objType.SP_STATUS = "FillHelp";
                    clsCommon.BindHelpControl(hcType, objType.GetDataTable(objType), "hc_Mtm_TypeCode", "hc_Mtm_TypeName");
                }

                if (clsGlobal.IsForDpos)
                {
                    objType.SP_STATUS = "FillHelp_Dpos";
                    clsCommon.BindHelpControl(hcType, objType.GetDataTable(objType), "hc_Mtm_TypeCode", "hc_Mtm_TypeName");
                }
            }
            catch (Exception ex)
            {
                clsCommon.ShowErrorMessage(ex.Message);
            }
        }

        /// <summary>
        /// Binds the category lookup; hcCategory_AfterHelpChange later copies the picked row into
        /// the control.
        /// </summary>
        private void FillHelpCategory()
        {
            try
            {
                objCategory.SP_STATUS = "FillHelp";
                clsCommon.BindHelpControl(hcCategory, objCategory.GetDataTable(objCategory), "hc_Mcm_Code", "hc_Mcm_Name");
            }
            catch (Exception ex)
            {
                clsCommon.ShowErrorMessage(ex.Message);
            }
        }

        /// <summary>
        /// Binds the group lookup, passing the hc_Mgm_ID column in the position where the other
        /// lookups pass their code column.
        /// </summary>
        private void FillHelpGroup()
        {
            try
            {
                objGroup.SP_STATUS = "FillHelp";
                clsCommon.BindHelpControl(hcGroup, objGroup.GetDataTable(objGroup), "hc_Mgm_ID", "hc_Mgm_Name");
            }
            catch (Exception ex)
            {
                clsCommon.ShowErrorMessage(ex.Message);
            }
        }

        /// <summary>
        /// Binds the location lookup; the control itself is hidden in the designer, yet Operation
        /// still saves its Id when its Code is set.
        /// </summary>
        private void FillHelpLocation()
        {
            try
            {
                objLocation.SP_STATUS = "FillHelp";
                clsCommon.BindHelpControl(hcLocation, objLocation.GetDataTable(objLocation), "hc_Lm_Code", "hc_Lm_Name");
            }
            catch (Exception ex)
            {

                clsCommon.ShowErrorMessage(ex.Message);
            }
        }

        /// <summary>
        /// Fills the sales unit combo with Uom_Code shown and Uom_ID as value. Retrive sets
        /// SelectedValue from Mm_StkUom as an int, so it relies on this value column.
        /// </summary>
        private void BindUOM()
        {
            DataTable dt = new DataTable();
            try
            {
                objUOM.SP_STATUS = "FillCombo";
                clsCommon.BindeCombo(cmbSalesUom, objUOM.GetDataTable(objUOM), "Uom_Code", "Uom_ID");
            }
            catch (Exception ex)
            {
                clsCommon.ShowErrorMessage(ex.Message);
            }
        }

        /// <summary>
        /// Same unit list as BindUOM, bound to the purchase unit combo. It is called from
        /// BindControl rather than directly from Load.
        /// </summary>
        private void BindPurchaseUOM()
        {
            DataTable dt = new DataTable();
            try
            {
                objUOM.SP_STATUS = "FillCombo";
                clsCommon.BindeCombo(cmbPurchaseUom, objUOM.GetDataTable(objUOM), "Uom_Code", "Uom_ID");
            }
            catch (Exception ex)
            {
                clsCommon.ShowErrorMessage(ex.Message);
            }
        }

        /// <summary>
        /// Loads the record for Id with the "RETRIVE" mode and copies row 0 of the first table into
        /// the inputs. If no row comes back, the form keeps the cleared state. For a positive Id it
        /// then loads brand links and tax values, and finally rebuilds the location tree.
        /// </summary>
        private void Retrive()
        {
            try
            {
                Logs.WriteLog("Start Retrive", "Retrive", 0);
                DataSet ds = new DataSet();
                obj.SP_STATUS = "RETRIVE";
                obj.Mm_ID = Id;
                ds = obj.GetDataSet(obj);
                if (ds.Tables[0].Rows.Count > 0)
                {
                    // Id and txtId both take the stored key, so later saves and FillTree use the
                    // loaded record's key.
                    this.Id = clsConvert.GetType<decimal>(ds.Tables[0].Rows[0]["Mm_ID"]);
                    txtId.Text = clsConvert.GetType<string>(ds.Tables[0].Rows[0]["Mm_ID"]);
                    txtName.Text = clsConvert.GetType<string>(ds.Tables[0].Rows[0]["Mm_Name"]);
                    txtCode.Text = clsConvert.GetType<string>(ds.Tables[0].Rows[0]["Mm_Code"]);
                    txtSapCode.Text = clsConvert.GetType<string>(ds.Tables[0].Rows[0]["Mm_SapCode"]);
                    txtSaltName.Text = clsConvert.GetType<string>(ds.Tables[0].Rows[0]["Mm_SaltName"]);
                    txtSearchKey.Text = clsConvert.GetType<string>(ds.Tables[0].Rows[0]["Mm_SearchKey"]);
                    txtHsnCode.Text = clsConvert.GetType<string>(ds.Tables[0].Rows[0]["Mm_HsnCode"]);
                    // The drug type is locked once an existing record is shown, so an edit cannot
                    // change it.
                    hcType.Enabled = false;
                    this.hcType.Id = clsConvert.GetType<int>(ds.Tables[0].Rows[0]["Mm_MtmId"]);
                    this.hcType.Code = clsConvert.GetType<string>(ds.Tables[0].Rows[0]["Mm_MtmCode"]);
                    this.hcType.Description = clsConvert.GetType<string>(ds.Tables[0].Rows[0]["Mm_MtmName"]);

                    this.hcGroup.Id = clsConvert.GetType<int>(ds.Tables[0].Rows[0]["Mm_MgmId"]);
                    this.hcGroup.Code = clsConvert.GetType<string>(ds.Tables[0].Rows[0]["Mm_MgmCode"]);
                    this.hcGroup.Description = clsConvert.GetType<string>(ds.Tables[0].Rows[0]["Mm_MgmName"]);
                    this.hcCategory.Id = clsConvert.GetType<int>(ds.Tables[0].Rows[0]["Mm_McmId"]);
                    this.hcCategory.Code = clsConvert.GetType<string>(ds.Tables[0].Rows[0]["Mm_McmCode"]);
                    this.hcCategory.Description = clsConvert.GetType<string>(ds.Tables[0].Rows[0]["Mm_McmName"]);
                    this.hcLocation.Id = clsConvert.GetType<int>(ds.Tables[0].Rows[0]["Mm_LmId"]);
                    this.hcLocation.Code = clsConvert.GetType<string>(ds.Tables[0].Rows[0]["Mm_LmCode"]);
                    this.hcLocation.Description = clsConvert.GetType<string>(ds.Tables[0].Rows[0]["Mm_LmName"]);

                    txtSaleRate.Text = clsConvert.GetType<string>(ds.Tables[0].Rows[0]["Mm_SaleRate"]);
                    txtPurRate.Text = clsConvert.GetType<string>(ds.Tables[0].Rows[0]["Mm_PurRate"]);
                    txtMktRate.Text = clsConvert.GetType<string>(ds.Tables[0].Rows[0]["Mm_MktRate"]);
                    txtMRP.Text = clsConvert.GetType<string>(ds.Tables[0].Rows[0]["Mm_MRP"]);
                    txtMaxLevel.Text = clsConvert.GetType<string>(ds.Tables[0].Rows[0]["Mm_MaxLevel"]);

                    txtReorderLevel.Text = clsConvert.GetType<string>(ds.Tables[0].Rows[0]["Mm_ReorderLevel"]);
                    chkIsStockable.Checked = clsConvert.GetType<bool>(ds.Tables[0].Rows[0]["Mm_IsStockable"]);
                    txtMinLevel.Text = clsConvert.GetType<string>(ds.Tables[0].Rows[0]["Mm_MinLevel"]);
                    chkIsInventory.Checked = clsConvert.GetType<bool>(ds.Tables[0].Rows[0]["Mm_IsInventory"]);

                    chkIsMaintainQc.Checked = clsConvert.GetType<bool>(ds.Tables[0].Rows[0]["Mm_MaintainQc"]);
                    chkIsSales.Checked = clsConvert.GetType<bool>(ds.Tables[0].Rows[0]["Mm_Sales"]);
                    chkIsFixedAsset.Checked = clsConvert.GetType<bool>(ds.Tables[0].Rows[0]["Mm_FixedAsset"]);
                    chkIsMaintainExp.Checked = clsConvert.GetType<bool>(ds.Tables[0].Rows[0]["Mm_MaintainExp"]);
                    txtPurchaseRatio.Text = clsConvert.GetType<string>(ds.Tables[0].Rows[0]["MM_PurchaseRatio"]);
                    txtSalesRatio.Text = clsConvert.GetType<string>(ds.Tables[0].Rows[0]["MM_SalesRatio"]);
                    txtLeadTime.Text = clsConvert.GetType<string>(ds.Tables[0].Rows[0]["Mm_LeadTime"]);
                    // Mm_IsActive is read as text, and the box is checked only when that text is
                    // exactly "Yes".
                    if (clsConvert.GetType<string>(ds.Tables[0].Rows[0]["Mm_IsActive"]) == "Yes")
                        chkIsActive.Checked = true;
                    else chkIsActive.Checked = false;
                    this.IsSysGen = clsConvert.GetType<bool>(ds.Tables[0].Rows[0]["Mm_IsSysGen"]);
                    // Mm_StkUom feeds the sales unit combo, and Operation writes that combo back
                    // to Mm_StkUom.
                    this.cmbSalesUom.SelectedValue = clsConvert.GetType<int>(ds.Tables[0].Rows[0]["Mm_StkUom"]);
                    this.cmbPurchaseUom.SelectedValue = clsConvert.GetType<int>(ds.Tables[0].Rows[0]["MM_PurchaseUom"]);

                    txtPurchaseRatio.Text = clsConvert.GetType<string>(ds.Tables[0].Rows[0]["MM_PurchaseRatio"]);
                    txtSalesRatio.Text = clsConvert.GetType<string>(ds.Tables[0].Rows[0]["MM_SalesRatio"]);
                    txtPackSize.Text = clsConvert.GetType<string>(ds.Tables[0].Rows[0]["MM_PackSize"]);
                    txtManufactureBy.Text = clsConvert.GetType<string>(ds.Tables[0].Rows[0]["MM_ManufactureBy"]);
                    txtMarketingBy.Text = clsConvert.GetType<string>(ds.Tables[0].Rows[0]["MM_MarketingBy"]);

                    // Brand and tax details are fetched only for a positive key, since both
                    // queries are keyed on this drug's Id.
                    if (Id > 0)
                    {
                        objMdcnBrand.SP_STATUS = "Fillgrid";
                        objMdcnBrand.MBM_MmId = Id;
                        dtMedcnBrandDetail = objMdcnBrand.GetDataTable(objMdcnBrand);
                        dgvBrandDetail.DataSource = dtMedcnBrandDetail;

                        // A new instance is used so that fields set for "RETRIVE" do not carry
                        // into the "GetTaxDetail" call. From here on, obj refers to this instance.
                        obj = new clsMedicineMasterBal();
                        obj.SP_STATUS = "GetTaxDetail";
                        obj.Mtm_MmId = Id;
                        DataTable dt = obj.GetDataTable(obj);
                        // The tax grid now shows this drug's stored tax values instead of the
                        // default list that FillGridTax bound earlier.
                        dgvTax.DataSource = dt;
                    }
                    // BindControl already filled the tree and warehouse grid before the key was
                    // known. Both are emptied and rebuilt now that txtId holds the loaded key, so
                    // FillTree marks this drug's saved locations; without the clear, every node
                    // would appear twice.
                    dgvWarehouse.Rows.Clear();
                    trvMain.Nodes.Clear();
                    FillTree();
                    trvMain.ExpandAll();
                }
            }
            catch (Exception ex)
            {
                clsCommon.ShowErrorMessage(ex.Message);
            }
        }

        /// <summary>
        /// Opens one transaction, validates within it, fills obj from the inputs and saves the
        /// header. It then replaces the brand, tax and location child rows with delete-then-insert
        /// passes. The transaction commits only at the end; any failure or exception rolls back the
        /// whole save, including the header.
        /// </summary>
        private void Operation()
        {
            MySqlTransaction dbTrans = clsGenericDal.GetTransaction();
            try
            {
                // The transaction is handed to Validation so the duplicate check runs on the same
                // connection. A false result rolls back before anything is written.
                if (!Validation(dbTrans))
                {
                    dbTrans.Rollback();
                    return;
                }
                if (TR_MODE == TRANSACTIONMODE.ADD)
                {
                    // In add mode a drug type whose Id is 1 is refused with a message, and nothing
                    // is written.
                    if (hcType.Id == 1)
                    {
                        clsCommon.ShowErrorMessage("You Cann't Add BPPI Product");
                        dbTrans.Rollback();
                        return;
                    }
                    obj.SP_STATUS = "Insert";
                }
                else if (TR_MODE == TRANSACTIONMODE.EDIT)
                {
                    obj.SP_STATUS = "Update";
                }

                obj.Mm_ID = clsConvert.GetType<decimal>(txtId.Text.Trim());
                obj.Mm_Code = txtCode.Text.Trim();
                obj.Mm_Name = txtName.Text.Trim();
                obj.Mm_SaltName = txtSaltName.Text.Trim();
                obj.Mm_SearchKey = txtSearchKey.Text.Trim();
                obj.Mm_HsnCode = txtHsnCode.Text.Trim();
                // A lookup counts only when its Code is non-empty; a control that has an Id but an
                // empty Code sends 0.
                obj.Mm_MtmId = clsConvert.GetType<int>(String.IsNullOrEmpty(hcType.Code) ? 0 : hcType.Id);
                obj.Mm_McmId = clsConvert.GetType<int>(String.IsNullOrEmpty(hcCategory.Code) ? 0 : hcCategory.Id);
                obj.Mm_MgmId = clsConvert.GetType<int>(String.IsNullOrEmpty(hcGroup.Code) ? 0 : hcGroup.Id);
                obj.Mm_LmId = clsConvert.GetType<int>(String.IsNullOrEmpty(hcLocation.Code) ? 0 : hcLocation.Id);
                obj.Mm_SaleRate = clsConvert.GetType<decimal>(txtSaleRate.Text.Trim());
                obj.Mm_PurRate = clsConvert.GetType<decimal>(txtPurRate.Text.Trim());
                obj.Mm_MktRate = clsConvert.GetType<decimal>(txtMktRate.Text.Trim());
                obj.Mm_MRP = clsConvert.GetType<decimal>(txtMRP.Text.Trim());
                obj.Mm_MaxLevel = clsConvert.GetType<decimal>(txtMaxLevel.Text.Trim());
                obj.Mm_ReorderLevel = clsConvert.GetType<decimal>(txtReorderLevel.Text.Trim());

                obj.Mm_MinLevel = clsConvert.GetType<decimal>(txtMinLevel.Text.Trim());
                obj.Mm_IsStockable = chkIsStockable.Checked;
                // The sales unit combo's Uom_ID is stored as Mm_StkUom.
                obj.Mm_StkUom = clsConvert.GetType<int>(cmbSalesUom.SelectedValue);
                obj.Mm_IsInventory = chkIsInventory.Checked;
                obj.Mm_Sales = chkIsSales.Checked;
                obj.Mm_MaintainQc = chkIsMaintainQc.Checked;
                obj.Mm_FixedAsset = chkIsFixedAsset.Checked;
                obj.Mm_MaintainExp = chkIsMaintainExp.Checked;

                obj.Mm_LeadTime = clsConvert.GetType<int>(txtLeadTime.Text.Trim());
                obj.Mm_IsActive =chkIsActive.Checked;
                obj.Mm_SapCode = txtSapCode.Text.Trim();
                obj.Mm_User = clsGlobal.UserId;

                obj.MM_PurchaseUom = clsConvert.GetType<int>(cmbPurchaseUom.SelectedValue);
                obj.MM_PurchaseRatio = clsConvert.GetType<decimal>(txtPurchaseRatio.Text.Trim());
                obj.MM_SalesRatio = clsConvert.GetType<decimal>(txtSalesRatio.Text.Trim());
                obj.MM_PackSize = txtPackSize.Text.Trim();
                obj.MM_ManufactureBy = txtManufactureBy.Text.Trim();
                obj.MM_MarketingBy = txtMarketingBy.Text.Trim();

                // DataOperationOut returns the saved key. A result of 0 or less takes the else
                // branch, which rolls back and reports failure.
                this.Id = (decimal)obj.DataOperationOut(obj, dbTrans);

                if (Id > 0)
                {
                    // Brand links are replaced: all links for this Id are deleted, then one is
                    // inserted per grid row. If any insert returns less than 1, the whole
                    // transaction rolls back and the save stops.
                    objMdcnBrand.SP_STATUS = "Delete";
                    objMdcnBrand.MBM_MmId = Id;
                    int i = objMdcnBrand.DataOpration(objMdcnBrand, dbTrans);
                    for (int j = 0; j < dgvBrandDetail.Rows.Count; j++)
                    {
                        objMdcnBrand.SP_STATUS = "Insert";
                        objMdcnBrand.MBM_BmId = clsConvert.GetType<int>(dgvBrandDetail.Rows[j].Cells["MBM_BmId"].Value);
                        objMdcnBrand.MBM_MmId = Id;
                        i = objMdcnBrand.DataOpration(objMdcnBrand, dbTrans);
                        if (i < 1)
                        {
                            dbTrans.Rollback();
                            clsCommon.ShowErrorMessage(TR_MODE);
                            return;
                        }
                    }

                    // All tax rows for the drug are deleted first. Only grid rows whose Tax_DefVal
                    // converts above 0 are re-inserted, so a row left at 0 or blank is not stored;
                    // for example, rows at 5 and 0 give a single insert. Each insert uses a fresh
                    // obj, and its result is not checked.
                    obj.SP_STATUS = "DeleteTax";
                    obj.DataOpration(obj, dbTrans);
                    for (int j = 0; j < dgvTax.Rows.Count; j++)
                    {
                        if (clsConvert.GetType<decimal>(dgvTax.Rows[j].Cells["Tax_DefVal"].Value) > 0)
                        {
                            obj = new clsMedicineMasterBal();
                            obj.SP_STATUS = "InsertTax";
                            obj.Mtm_MmId = Id;
                            obj.Mtm_TaxId = clsConvert.GetType<int>(dgvTax.Rows[j].Cells["TAX_ID"].Value);
                            obj.Mtm_TaxValue = clsConvert.GetType<decimal>(dgvTax.Rows[j].Cells["Tax_DefVal"].Value);
                            i = obj.DataOpration(obj, dbTrans);
                        }
                    }

                    // Mm_ID is set again because obj may be a fresh instance from the tax loop.
                    // Every warehouse grid row is then inserted with its Wid column as the
                    // location id.
                    obj.SP_STATUS = "DeleteLocation";
                    obj.Mm_ID = Id;
                    obj.DataOpration(obj, dbTrans);
                    for (int j = 0; j < dgvWarehouse.Rows.Count; j++)
                    {
                        obj.SP_STATUS = "INSERT_MEDICINE_LOCATION_MASTER";
                        obj.Mm_ID = Id;
                        obj.Mm_LmId = clsConvert.GetType<int>(dgvWarehouse.Rows[j].Cells["Wid"].Value);
                        int i1 = obj.DataOpration(obj, dbTrans);
                    }

                    // Commit happens only after all child writes. The form is then cleared, the
                    // success message is shown, and the form closes with DialogResult.OK.
                    dbTrans.Commit();
                    Clear();
                    clsCommon.ShowMessage(TR_MODE);
                }
                else
                {
                    dbTrans.Rollback();
                    clsCommon.ShowErrorMessage(TR_MODE);
                    return;
                }
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception)
            {
                dbTrans.Rollback();
                clsCommon.ShowErrorMessage(TR_MODE);
                return;
            }
        }

        /// <summary>
        /// Checks run in a fixed order: code, drug type Id above 0, name, pack size, purchase ratio
        /// above 0, sales ratio above 0, then the duplicate count. The first failure shows a
        /// message, focuses that field and returns false. For example, a purchase ratio of "0"
        /// stops validation before the database is queried.
        /// </summary>
        private bool Validation(MySqlTransaction dbTrans = null)
        {
            try
            {
                if (txtCode.Text.Trim() == "")
                {
                    clsCommon.ShowErrorMessage("Please Enter Drug Code.");
                    txtCode.Focus();
                    return false;
                }
                if (hcType.Id <= 0)
                {
                    clsCommon.ShowErrorMessage("Please Select Drug Type.");
                    hcType.Focus();
                    return false;
                }
                if (txtName.Text.Trim() == "")
                {
                    clsCommon.ShowErrorMessage("Please Enter Drug Name.");
                    txtName.Focus();
                    return false;
                }
                if (txtPackSize.Text.Trim() == "")
                {
                    clsCommon.ShowErrorMessage("Please Enter PackSize.");
                    txtPackSize.Focus();
                    return false;
                }
                if (clsConvert.GetType<decimal>(txtPurchaseRatio.Text.Trim()) <= 0)
                {
                    clsCommon.ShowErrorMessage("Please Enter Valid Purchase Ratio.");
                    txtPurchaseRatio.Focus();
                    return false;
                }
                if (clsConvert.GetType<decimal>(txtSalesRatio.Text.Trim()) <= 0)
                {
                    clsCommon.ShowErrorMessage("Please Enter Valid Sales Ratio.");
                    txtSalesRatio.Focus();
                    return false;
                }

                // The duplicate query receives the code, the name and the current key, and any
                // CountOf above 0 blocks the save. It runs inside the caller's transaction when
                // one is passed.
                obj.SP_STATUS = "DublicateCount";
                obj.Mm_Code = txtCode.Text.Trim();
                obj.Mm_Name = txtName.Text.Trim();
                obj.Mm_ID = clsConvert.GetType<decimal>(txtId.Text.Trim());
                DataTable dt = new DataTable();
                dt = obj.GetDataTable(obj, dbTrans);
                if (clsConvert.GetType<int>(dt.Rows[0]["CountOf"]) > 0)
                {
                    clsCommon.ShowErrorMessage("This record is already exist.");
                    txtCode.Focus();
                    return false;
                }
            }
            catch (Exception ex)
            {
                clsCommon.ShowErrorMessage(ex.Message);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Resets every header input to its empty or zero default and rebinds the tax grid through
        /// FillGridTax. It sets the lookups to Id 0 with empty Code, checks Is Active and removes
        /// all brand rows. The location tree and warehouse grid are not touched here.
        /// </summary>
        private void Clear()
        {
            try
            {
                if (cmbSalesUom.Items.Count > 0) cmbSalesUom.SelectedIndex = 0;
                if (cmbPurchaseUom.Items.Count > 0) cmbPurchaseUom.SelectedIndex = 0;
                txtPackSize.Text = string.Empty;
                txtSalesRatio.Text = string.Empty;
                txtPurchaseRatio.Text = string.Empty;
                FillGridTax();
                txtSapCode.Text = string.Empty;
                txtId.Text = "0";
                txtCode.Text = string.Empty;
                txtName.Text = string.Empty;
                txtCode.Focus();
                txtId.Text = string.Empty;
                txtCode.Text = string.Empty;
                txtSaltName.Text = string.Empty;
                txtSearchKey.Text = string.Empty;
                txtHsnCode.Text = string.Empty;
                hcType.Id = 0;
                hcType.Code = string.Empty;
                hcType.Description = string.Empty;
                hcGroup.Id = 0;
                hcGroup.Code = string.Empty;
                hcGroup.Description = string.Empty;
                hcCategory.Id = 0;
                hcCategory.Code = string.Empty;
                hcCategory.Description = string.Empty;

                hcLocation.Id = 0;
                hcLocation.Code = string.Empty;
                hcLocation.Description = string.Empty;
                hcGroup.Id = 0;
                hcGroup.Code = string.Empty;
                hcGroup.Description = string.Empty;
                txtSaleRate.Text = "0.00";
                txtPurRate.Text = "0.00";
                txtMktRate.Text = "0.00";
                txtMRP.Text = "0.00";
                txtMaxLevel.Text = "0.00";

                txtReorderLevel.Text = "0.00";
                chkIsStockable.Checked = false;
                txtMinLevel.Text = "0.00";
                if (cmbSalesUom.Items.Count > 0) cmbSalesUom.SelectedIndex = 0;
                chkIsInventory.Checked = false;

                chkIsMaintainQc.Checked = false;
                chkIsSales.Checked = false;
                chkIsFixedAsset.Checked = false;
                chkIsMaintainExp.Checked = false;
                txtLeadTime.Text = "0";
                chkIsActive.Checked = true;
                txtMarketingBy.Text = "";
                txtManufactureBy.Text = "";

                // Removes row 0 repeatedly until the brand grid is empty; the loop has no
                // increment, so it ends only when the row count drops to 0.
                for (int i = 0; i < dgvBrandDetail.Rows.Count;)
                {
                    if (!dgvBrandDetail.Rows[0].IsNewRow)
                    {
                        dgvBrandDetail.Rows.RemoveAt(0);
                    }
                }

                // Returns the user to the drug tab, looked up by its page name.
                eTab1.SelectedTab = eTab1.TabPages["tabMedicine"];
                txtCode.Focus();
            }
            catch (Exception ex)
            {
                clsCommon.ShowErrorMessage(ex.Message);
            }
        }

        /// <summary>
        /// Deletes the header by txtId inside a transaction. Only when that delete reports a
        /// positive count are the brand links for Id deleted and the work committed. An exception
        /// rolls back, shows the mode error and is rethrown to btnDelete_Click.
        /// </summary>
        private void Delete()
        {
            MySqlTransaction dbTrans = clsGenericDal.GetTransaction();
            try
            {
                int flag = 0;
                obj.SP_STATUS = "Delete";
                obj.Mm_ID = clsConvert.GetType<decimal>(txtId.Text.Trim());

                flag = obj.DataOpration(obj, dbTrans);
                if (flag > 0)
                {
                    objMdcnBrand.SP_STATUS = "Delete";
                    // The brand links use the Id field, while the header delete uses txtId; the
                    // two agree after Retrive has run.
                    objMdcnBrand.MBM_MmId = Id;
                    int i = objMdcnBrand.DataOpration(objMdcnBrand, dbTrans);

                    dbTrans.Commit();
                    clsCommon.ShowMessage(TR_MODE);
                    Clear();
                }
                else
                {
                    dbTrans.Rollback();
                    clsCommon.ShowErrorMessage(TR_MODE);
                }
            }
            catch (Exception ex)
            {
                dbTrans.Rollback();
                clsCommon.ShowErrorMessage(TR_MODE);
                throw ex;
            }
        }

        /// <summary>
        /// Adds the selected tree node to the warehouse grid only when it has no children, so only
        /// leaf locations can be chosen. The grid text is the node's full path with each "\"
        /// replaced by " &gt; ", e.g. "Store\Rack A" becomes "Store &gt; Rack A".
        /// </summary>
        private void AddTreeNode()
        {
            try
            {
                nTreeNode node = (nTreeNode)trvMain.SelectedNode;
                if (node != null && node.Nodes.Count == 0)
                {
                    // Duplicates are found by comparing that display path against the
                    // WAREHOUSE_NAME column, not by location id.
                    var result = from t in dgvWarehouse.Rows.Cast<DataGridViewRow>()
                                 where clsConvert.GetType<string>(t.Cells["WAREHOUSE_NAME"].Value) == clsConvert.GetType<string>(trvMain.SelectedNode.FullPath.ToString().Replace(@"\", " > "))
                                 select t;

                    DataGridViewRow[] rows = result.ToArray();

                    if (rows.Length > 0)
                    {
                        MessageBox.Show("Already Exists.");
                        return;
                    }

                    // New rows get 0 for IWL_ID, the node id for Wid (which Operation saves), and
                    // the path text for display.
                    dgvWarehouse.Rows.Add(0, node.id, trvMain.SelectedNode.FullPath.ToString().Replace(@"\", " > "));
                }
            }
            catch (Exception ex)
            {
                clsCommon.ShowErrorMessage(ex.Message);
            }
        }

        /// <summary>
        /// Loads this drug's saved locations into dvIWL, then loads the full location table and
        /// builds the tree from its root rows (Lm_LmId = 0). Each node whose id appears in dvIWL is
        /// also added to the warehouse grid. AddNode fills the children recursively.
        /// </summary>
        public void FillTree()
        {
            try
            {
                obj.SP_STATUS = "GET_WAREHOUSE_LOCATION";
                obj.Mm_ID = clsConvert.GetType<decimal>(txtId.Text.Trim());
                // Filtered per node below; a count above 0 means the drug already has that
                // location.
                DataView dvIWL = obj.GetDataTable(obj).DefaultView;

                obj.SP_STATUS = "Fill_TREE";
                DataTable Mainroot = obj.GetDataTable(obj);
                DataView dv = Mainroot.DefaultView;
                dv.RowFilter = "Lm_LmId=0";
                // ToTable copies the filtered roots, because AddNode re-filters the same
                // DefaultView of Mainroot and would otherwise disturb this loop.
                foreach (DataRow dr in dv.ToTable().Rows)
                {
                    nTreeNode Mainnode = new nTreeNode();
                    Mainnode.Text = Convert.ToString(dr["Lm_Name"]);
                    Mainnode.id = clsConvert.GetType<int>(dr["Lm_Id"]);
                    Mainnode.ParentID = clsConvert.GetType<int>(dr["Lm_LmId"]);
                    Mainnode.name = clsConvert.GetType<string>(dr["Lm_Name"]);
                    // The node is added to the tree before FullPath is read, since
                    // TreeNode.FullPath requires the node to belong to a TreeView.
                    this.trvMain.Nodes.Add(Mainnode);

                    dvIWL.RowFilter = "Mlm_LmId = " + Mainnode.id;
                    if (dvIWL.Count > 0)
                    {
                        dgvWarehouse.Rows.Add(0, Mainnode.id, Mainnode.FullPath.Replace(@"\", " > "));
                    }

                    AddNode(Mainnode, clsConvert.GetType<int>(dr["Lm_Id"]), Mainroot, dvIWL);
                }
            }
            catch (Exception ex)
            {
                clsCommon.ShowErrorMessage(ex.Message);
            }
        }

        /// <summary>
        /// Depth-first recursion: for parent ID, each row whose Lm_LmId equals ID becomes a child
        /// node, is marked in the grid if dvIWL holds it, and then gets its own children. The
        /// recursion ends where a location has no children.
        /// </summary>
        private void AddNode(nTreeNode Mainnode, int ID, DataTable DTMain, DataView dvIWL)
        {
            try
            {
                DataView dv = DTMain.DefaultView;
                dv.RowFilter = "Lm_LmId = " + ID;
                // The copy keeps this level's rows fixed while the recursive call changes the
                // shared view's filter.
                DataTable dt = dv.ToTable();
                foreach (DataRow dr in dt.Rows)
                {
                    nTreeNode node = new nTreeNode();
                    node.Text = Convert.ToString(dr["Lm_Name"]);
                    node.id = clsConvert.GetType<int>(dr["Lm_Id"]);
                    node.ParentID = clsConvert.GetType<int>(dr["Lm_LmId"]);
                    node.name = clsConvert.GetType<string>(dr["Lm_Name"]);
                    // Attached to its parent before FullPath is read, so the path resolves through
                    // the tree.
                    Mainnode.Nodes.Add(node);

                    dvIWL.RowFilter = "Mlm_LmId = " + node.id;
                    if (dvIWL.Count > 0)
                    {
                        dgvWarehouse.Rows.Add(0, node.id, node.FullPath.Replace(@"\", " > "));
                    }

                    AddNode(node, clsConvert.GetType<int>(dr["Lm_Id"]), DTMain, dvIWL);
                }
            }
            catch (Exception ex)
            {
                clsCommon.ShowErrorMessage(ex.Message);
            }
        }

        /// <summary>
        /// Tree node that carries the location id, parent id and name from the location table;
        /// AddTreeNode reads id to fill the Wid column.
        /// </summary>
        public class nTreeNode : TreeNode
        {
            private int _id;
            private int _ParentID;
            private string _name;

            public int id
            {
                get { return _id; }
                set { _id = value; }
            }
            public int ParentID
            {
                get { return _ParentID; }
                set { _ParentID = value; }
            }
            public string name
            {
                get { return _name; }
                set { _name = value; }
            }
        }

        /// <summary>
        /// Binds the default tax list to dgvTax. Clear calls it to reset the percentages, and
        /// Retrive later replaces the data source with the record's own tax values.
        /// </summary>
        private void FillGridTax()
        {
            try
            {
                obj.SP_STATUS = "FillGridTax";
                clsCommon.BindeDataGridView(dgvTax, obj.GetDataTable(obj), false);
            }
            catch (Exception ex)
            {
                clsCommon.ShowErrorMessage(ex.Message);
            }
        }

        /// <summary>
        /// Saves in whatever TR_MODE the form was opened with; errors from Operation are shown
        /// here.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                Operation();
            }
            catch (Exception ex)
            {
                clsCommon.ShowErrorMessage(ex.Message);
            }
        }

        /// <summary>
        /// Forces edit mode before saving; the button is hidden in the designer.
        /// </summary>
        private void btnUpdate_Click(object sender, EventArgs e)
        {
            try
            {
                TR_MODE = TRANSACTIONMODE.EDIT;
                Operation();
            }
            catch (Exception ex)
            {
                clsCommon.ShowErrorMessage(ex.Message);
            }
        }

        /// <summary>
        /// System-generated records cannot be deleted. TR_MODE is set to DELETE before the
        /// confirmation, so Delete's messages use it, and it stays DELETE even if the user answers
        /// No.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                if (IsSysGen)
                {
                    clsCommon.ShowErrorMessage("You Can't Delete This Record.");
                    txtCode.Focus();
                    return;
                }
                TR_MODE = TRANSACTIONMODE.DELETE;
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
                Clear();
            }
            catch (Exception ex)
            {
                clsCommon.ShowErrorMessage(ex.Message);
            }
        }

        /// <summary>
        /// Copies the picked row's id, code and name into the type lookup. Validation relies on the
        /// Id being above 0, and Operation relies on the Code being non-empty.
        /// </summary>
        private void hcType_AfterHelpChange(object sender, After_Help_EventArgs e)
        {
            try
            {
                this.hcType.Id = (decimal)clsConvert.GetType<int>(e.Fields["hc_Mtm_ID"]);
                this.hcType.Code = clsConvert.GetType<string>(e.Fields["hc_Mtm_TypeCode"]);
                this.hcType.Description = clsConvert.GetType<string>(e.Fields["hc_Mtm_TypeName"]);
            }
            catch (Exception ex)
            {
                clsCommon.ShowErrorMessage(ex.Message);
            }
        }

        /// <summary>
        /// Same copy for the group lookup, using the hc_Mgm_ID, hc_Mgm_Code and hc_Mgm_Name fields.
        /// </summary>
        private void hcGroup_AfterHelpChange(object sender, After_Help_EventArgs e)
        {
            try
            {
                this.hcGroup.Id = (decimal)clsConvert.GetType<int>(e.Fields["hc_Mgm_ID"]);
                this.hcGroup.Code = clsConvert.GetType<string>(e.Fields["hc_Mgm_Code"]);
                this.hcGroup.Description = clsConvert.GetType<string>(e.Fields["hc_Mgm_Name"]);
            }
            catch (Exception ex)
            {
                clsCommon.ShowErrorMessage(ex.Message);
            }
        }

        /// <summary>
        /// Same copy for the category lookup, using the hc_Mcm_* fields.
        /// </summary>
        private void hcCategory_AfterHelpChange(object sender, After_Help_EventArgs e)
        {
            try
            {
                this.hcCategory.Id = (decimal)clsConvert.GetType<int>(e.Fields["hc_Mcm_ID"]);
                this.hcCategory.Code = clsConvert.GetType<string>(e.Fields["hc_Mcm_Code"]);
                this.hcCategory.Description = clsConvert.GetType<string>(e.Fields["hc_Mcm_Name"]);
            }
            catch (Exception ex)
            {
                clsCommon.ShowErrorMessage(ex.Message);
            }
        }

        /// <summary>
        /// Same copy for the location lookup, using the hc_Lm_* fields.
        /// </summary>
        private void hcLocation_AfterHelpChange(object sender, After_Help_EventArgs e)
        {
            try
            {
                this.hcLocation.Id = (decimal)clsConvert.GetType<int>(e.Fields["hc_Lm_Id"]);
                this.hcLocation.Code = clsConvert.GetType<string>(e.Fields["hc_Lm_Code"]);
                this.hcLocation.Description = clsConvert.GetType<string>(e.Fields["hc_Lm_Name"]);
            }
            catch (Exception ex)
            {
                clsCommon.ShowErrorMessage(ex.Message);
            }
        }

        private void dgvUomMedicineDetail_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
        }

        string BrandID = string.Empty;
        /// <summary>
        /// On every key press it rebuilds BrandID as a comma-separated list of the grid's brand ids
        /// with a trailing comma, e.g. "3,7,". F3 opens the brand picker with that list.
        /// </summary>
        private void dgvBrandDetail_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                BrandID = string.Empty;
                foreach (DataGridViewRow dr in dgvBrandDetail.Rows)
                {
                    BrandID += dr.Cells["MBM_BmId"].Value + ",";
                }
                if (e.KeyCode == Keys.F3)
                {
                    frmBrandHelp frm = new frmBrandHelp(BrandID);
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        // After OK, the picked ids are sent to the "GetCheckData" query through
                        // BM_Name. Returned rows whose MBM_BmId text is not found within strIds
                        // are dropped; i-- keeps the index on the row that shifted into the
                        // removed slot.
                        if (frm.strIds != null)
                        {
                            objBrand.SP_STATUS = "GetCheckData";
                            objBrand.BM_Name = frm.strIds;
                            DataTable dt = new DataTable();
                            dt = objBrand.GetDataTable(objBrand);

                            for (int i = 0; i < dt.Rows.Count; i++)
                            {
                                if (!frm.strIds.Contains(dt.Rows[i]["MBM_BmId"].ToString()))
                                {
                                    dt.Rows.RemoveAt(i);
                                    i--;
                                }
                            }

                            // The grid's data source is replaced, so the picked set becomes the
                            // new list of brand rows.
                            dgvBrandDetail.DataSource = dt;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                clsCommon.ShowErrorMessage(ex.Message);
            }
        }

        /// <summary>
        /// Enter on the tree adds the selected leaf location, like a double-click or the context
        /// menu's Add.
        /// </summary>
        private void trvMain_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                AddTreeNode();
            }
        }

        private void trvMain_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            AddTreeNode();
        }

        private void aDDToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AddTreeNode();
        }

        /// <summary>
        /// Closes without setting DialogResult, so the caller does not get OK.
        /// </summary>
        private void btnBack_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Focus returns to the code box whenever the tab changes.
        /// </summary>
        private void eTab1_SelectedIndexChanged(object sender, EventArgs e)
        {
            txtCode.Focus();
        }
    }
}
