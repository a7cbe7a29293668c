/*
 * Lets the user load stock rows into a grid, either the current stock of one medicine picked in
 * the help control or the audit detail for a date picked in the audit search dialog. The user then
 * enters an adjust quantity and Cr/Dr for each row. Saving writes one stock entry per row with a
 * positive adjust quantity, typed as a stock adjustment, and updates the matching audit record,
 * all inside one transaction. The grid is always bound to dtStock, which the lookups replace, the
 * F3 stock help receives, and Clear empties.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using POS;
using ERPControls;
using MySqlConnector;
using Pos.Bal;
using Pos.Model;
using Pos.Ui.Master.CommonHelp;

namespace Pos.Ui.Master
{
    public partial class frmStockAdjustment : POS.eForm
    {
        /// <summary>
        /// Backing table of the grid; after a medicine or audit lookup it is a new table holding
        /// only the columns that query returned.
        /// </summary>
        public DataTable dtStock = new DataTable();

        public frmStockAdjustment()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Save rights are applied from the form name and TR_MODE before any data is bound; load
        /// errors are shown rather than thrown.
        /// </summary>
        private void frmStockAdjustment_Load(object sender, EventArgs e)
        {
            try
            {
                clsCommon.SetMasterUserRights(this.Name, btnSave, TR_MODE);
                BIND_CONTROL(); // EXECUTE WHEN USER CONTROLL LOAD
            }
            catch (Exception ex)
            {
                clsCommon.ShowErrorMessage(ex.Message);
            }
        }

        /// <summary>
        /// Adds untyped string columns matching the grid's DataPropertyNames, except AdjustQty and
        /// Am_Id. Calling it twice on the same table raises a duplicate-name error, which is caught
        /// and shown.
        /// </summary>
        public void AddDynamicCol()
        {
            try
            {
                dtStock.Columns.Add("Chk");
                dtStock.Columns.Add("Stk_MmId");
                dtStock.Columns.Add("Mm_Code");
                dtStock.Columns.Add("Mm_Name");
                dtStock.Columns.Add("Stk_BatchNo");
                dtStock.Columns.Add("Mm_FromLocation");
                dtStock.Columns.Add("Stk_SalesQty");
                dtStock.Columns.Add("Mm_FromLocationId");
                dtStock.Columns.Add("Stk_SalesRate");
                dtStock.Columns.Add("Stk_SalesUom");
                dtStock.Columns.Add("Stk_LmId");
                dtStock.Columns.Add("Stk_Mrp");
                dtStock.Columns.Add("Stk_PurchaseQty");
                dtStock.Columns.Add("Stk_PurchaseUom");
                dtStock.Columns.Add("Stk_PurchaseRate");
                dtStock.Columns.Add("Stk_MnfDate");
                dtStock.Columns.Add("Stk_ExpDate");
                dtStock.Columns.Add("AM_CrDr");
            }
            catch (Exception ex)
            {
                clsCommon.ShowErrorMessage(ex.Message);
            }
        }

        /// <summary>
        /// The columns must exist before the grid can use dtStock, so they are added before the
        /// medicine help list is loaded.
        /// </summary>
        private void BIND_CONTROL()
        {
            try
            {
                AddDynamicCol();
                FillHelpMedicine();
            }
            catch (Exception ex)
            {
                clsCommon.ShowErrorMessage(ex.Message);
            }
        }

        /// <summary>
        /// Fills the medicine help list through the "FillHelp" query, with hc_MmCode and hc_MmName
        /// as its code and description columns.
        /// </summary>
        private void FillHelpMedicine()
        {
            try
            {
                clsMedicineMasterBal objmedbal = new clsMedicineMasterBal();
                objmedbal.SP_STATUS = "FillHelp";
                clsCommon.BindHelpControl(hcMedicine, objmedbal.GetDataTable(objmedbal, null), "hc_MmCode", "hc_MmName");
            }
            catch (Exception ex)
            {
                clsCommon.ShowErrorMessage(ex.Message);
            }
        }

        /// <summary>
        /// Returns 1 only after a commit and 0 in every other case, showing its own success or
        /// error message, so callers just test for 1.
        /// </summary>
        private int Operation()
        {
            // This check runs before a transaction is opened, so an empty grid leaves no
            // transaction behind.
            if (dgvStockAdjustment.Rows.Count == 0)
            {
                clsCommon.ShowErrorMessage("Please Add Details For Adjust Stock.");
                return 0;
            }

            // This is outside the try, so if getting the transaction fails, btnSave_Click's
            // handler shows the error instead.
            MySqlTransaction stTransaction = clsGenericDal.GetTransaction();

            try
            {
                int intResult = 0;

                clsOpeningStockBAL objStockBAL = new clsOpeningStockBAL();

                for (int i = 0; i < dgvStockAdjustment.Rows.Count; i++)
                {
                    // Rows whose adjust quantity is blank, zero or negative are skipped entirely.
                    if (clsConvert.GetType<int>(dgvStockAdjustment.Rows[i].Cells["AdjustQty"].Value) > 0)
                    {
                        // A fresh object per row, so no value set for an earlier row carries over
                        // to this one.
                        objStockBAL = new clsOpeningStockBAL();
                        objStockBAL.SP_STATUS = "insert";
                        objStockBAL.Stk_MmId = clsConvert.GetType<decimal>(dgvStockAdjustment.Rows[i].Cells["Stk_MmId"].Value);
                        objStockBAL.Stk_Date = DateTime.Now.Date;
                        objStockBAL.Stk_BatchNo = clsConvert.GetType<string>(dgvStockAdjustment.Rows[i].Cells["Stk_BatchNo"].Value);

                        // A blank manufacture or expiry date is simply not set on the entry.
                        if (clsConvert.GetType<string>(dgvStockAdjustment.Rows[i].Cells["Stk_MnfDate"].Value) != "")
                            objStockBAL.Stk_MnfDate = clsConvert.GetType<DateTime>(dgvStockAdjustment.Rows[i].Cells["Stk_MnfDate"].Value).Date;

                        if (clsConvert.GetType<string>(dgvStockAdjustment.Rows[i].Cells["Stk_ExpDate"].Value) != "")
                            objStockBAL.Stk_ExpDate = clsConvert.GetType<DateTime>(dgvStockAdjustment.Rows[i].Cells["Stk_ExpDate"].Value).Date;

                        // Scales the purchase quantity by the share being adjusted. For example,
                        // purchase qty 10, sales qty 100 and adjust qty 20 give 10 * 20 / 100 = 2.
                        // A zero sales qty raises a divide-by-zero error, which ends in the
                        // rollback below.
                        objStockBAL.Stk_PurchaseQty = (clsConvert.GetType<decimal>(dgvStockAdjustment.Rows[i].Cells["Stk_PurchaseQty"].Value) 
                            * clsConvert.GetType<decimal>(dgvStockAdjustment.Rows[i].Cells["AdjustQty"].Value))/
                            clsConvert.GetType<decimal>(dgvStockAdjustment.Rows[i].Cells["Stk_SalesQty"].Value);

                        objStockBAL.Stk_PurchaseRate = clsConvert.GetType<decimal>(dgvStockAdjustment.Rows[i].Cells["Stk_PurchaseRate"].Value);
                        objStockBAL.Stk_PurchaseUom = clsConvert.GetType<int>(dgvStockAdjustment.Rows[i].Cells["Stk_PurchaseUom"].Value);
                        // The sales quantity written is the adjust quantity itself, not a new
                        // stock total.
                        objStockBAL.Stk_SalesQty = clsConvert.GetType<decimal>(dgvStockAdjustment.Rows[i].Cells["AdjustQty"].Value);
                        objStockBAL.Stk_SalesRate = clsConvert.GetType<decimal>(dgvStockAdjustment.Rows[i].Cells["Stk_SalesRate"].Value);
                        objStockBAL.Stk_SalesUom = clsConvert.GetType<int>(dgvStockAdjustment.Rows[i].Cells["Stk_SalesUom"].Value);
                        // No source document exists for an adjustment, so number, revision and key
                        // are zero and only the document type identifies it.
                        objStockBAL.Stk_DocNo = 0;
                        objStockBAL.Stk_DocRevNo = 0;
                        objStockBAL.Stk_DocType = (int)DOCUMENT_TYPE.StockAdjusument;
                        objStockBAL.Stk_DocKey = 0;
                        objStockBAL.Stk_FyId = clsGlobal.YearId;


                        objStockBAL.Stk_BmId = clsGlobal.BranchId;
                        // Location is taken from the Mm_FromLocationId column, not from Stk_LmId.
                        objStockBAL.Stk_LmId = clsConvert.GetType<int>(dgvStockAdjustment.Rows[i].Cells["Mm_FromLocationId"].Value);
                        objStockBAL.Stk_Mrp = clsConvert.GetType<decimal>(dgvStockAdjustment.Rows[i].Cells["Stk_Mrp"].Value);
                        // Any value other than exactly "Cr", including blank, is stored as "D".
                        if (clsConvert.GetType<string>(dgvStockAdjustment.Rows[i].Cells["AM_CrDr"].Value) == "Cr")
                            objStockBAL.Stk_Trans_Type = "C";
                        else
                            objStockBAL.Stk_Trans_Type = "D";
                        objStockBAL.Stk_User = clsGlobal.UserId;


                        // A result above zero means the row was written. The audit update then
                        // runs in the same transaction, so both are committed or rolled back
                        // together; the audit update's own result is not checked.
                        intResult = objStockBAL.DataOpration(objStockBAL, stTransaction);
                        if (intResult > 0)
                        {
                            //Updating Status Audit Table
                            clsAuditMasterBal objAuditBal = new clsAuditMasterBal();
                            objAuditBal.SP_STATUS = "UpdateStatusAndQty";
                            objAuditBal.Am_AdjustQty = objStockBAL.Stk_SalesQty;
                            objAuditBal.Am_Id = clsConvert.GetType<int>(dgvStockAdjustment.Rows[i].Cells["Am_Id"].Value);
                            objAuditBal.DataOpration(objAuditBal, stTransaction);
                        }
                        else
                            break;
                    }
                }
                // The loop stops at the first row that is not written, so intResult > 0 only when
                // every qualifying row was written. Otherwise, or if no row qualified, the whole
                // adjustment is rolled back with an error message.
                if (intResult > 0)
                {
                    // The success message is shown before the commit happens.
                    clsCommon.ShowMessage(TR_MODE);
                    stTransaction.Commit();
                    return 1;
                }
                else
                {
                    clsCommon.ShowErrorMessage(TR_MODE);
                    stTransaction.Rollback();
                    return 0;
                }
            }
            catch (Exception)
            {
                clsCommon.ShowErrorMessage(TR_MODE);
                stTransaction.Rollback();
                return 0;
            }
        }

        /// <summary>
        /// Empties the rows of whichever table dtStock currently is and rebinds it, then resets the
        /// medicine selection.
        /// </summary>
        private void Clear()
        {
            try
            {
                dtStock.Rows.Clear();
                dgvStockAdjustment.DataSource = dtStock;
                hcMedicine.Id = 0;
                hcMedicine.Code = string.Empty;
                hcMedicine.Description = string.Empty;
            }
            catch (Exception ex)
            {
                clsCommon.ShowErrorMessage(ex.Message);
            }
        }


        private void button1_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// F3 hands the current dtStock and the adjustment document type to the stock help. After
        /// OK, the grid is rebound to dtStock so it shows that table.
        /// </summary>
        private void dgvStockAdjustment_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.F3)
                {
                    frmStockHelp oStockHelp = new frmStockHelp(dtStock, DOCUMENT_TYPE.StockAdjusument);

                    if (oStockHelp.ShowDialog() == DialogResult.OK)
                    {
                        dgvStockAdjustment.DataSource = dtStock;
                    }
                }
            }
            catch (Exception ex)
            {
                clsCommon.ShowErrorMessage(ex.Message);
            }
        }

        /// <summary>
        /// The form is cleared only after a successful save, so rows from a failed save stay in
        /// place for correction.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (Operation() == 1)
                {
                    Clear();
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
        /// Copies the chosen medicine's id, code and name into the control, then loads its current
        /// stock with "GetCurrentStock", replacing dtStock.
        /// </summary>
        private void hcMedicine_AfterHelpChange(object sender, After_Help_EventArgs e)
        {
            try
            {
                hcMedicine.Id = clsConvert.GetType<decimal>(e.Fields["hc_MmID"]);
                hcMedicine.Code = clsConvert.GetType<string>(e.Fields["hc_MmCode"]);
                hcMedicine.Description = clsConvert.GetType<string>(e.Fields["hc_MmName"]);

                clsOpeningStockBAL objStkBal = new clsOpeningStockBAL();

                objStkBal.SP_STATUS = "GetCurrentStock";
                objStkBal.Stk_MmId = hcMedicine.Id;

                this.dtStock = new DataTable();
                this.dtStock = objStkBal.GetDataTable(objStkBal);
                // Turning off auto-generation keeps the grid to the designer's columns, which are
                // matched to the table by DataPropertyName.
                dgvStockAdjustment.AutoGenerateColumns = false;
                dgvStockAdjustment.DataSource = this.dtStock;
            }
            catch (Exception ex)
            {
                clsCommon.ShowErrorMessage(ex.Message);
            }
        }

        /// <summary>
        /// Backspace while no medicine is selected (Id is 0) empties the grid's rows but keeps its
        /// binding.
        /// </summary>
        private void hcMedicine_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Back)
            {
                if (hcMedicine.Id == 0)
                {
                    dtStock.Rows.Clear();
                }
            }
        }

        /// <summary>
        /// On OK, loads the audit detail for the chosen audit date through "GetAuditDetail" and
        /// binds the grid to that new table.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                frmDrugAuditHelp objOp = new frmDrugAuditHelp();
                if (objOp.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    clsOpeningStockBAL objOpeningStockBAL = new clsOpeningStockBAL();
                    objOpeningStockBAL.Stk_Date = objOp.AuditDate;
                    objOpeningStockBAL.SP_STATUS = "GetAuditDetail";
                    dtStock =  objOpeningStockBAL.GetDataTable(objOpeningStockBAL);
                    dgvStockAdjustment.DataSource = dtStock;
                }
                
            }
            catch (Exception ex)
            {
                clsCommon.ShowErrorMessage(ex.Message);
            }
        }


    }
}
