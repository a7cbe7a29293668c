/*
 * Drives an audit-entry screen in which the user picks a medicine and enters audit quantities
 * against its stock rows. Picking a medicine loads its current stock into dtStock, which is the
 * data source of the grid; F3 opens a stock help dialog on the same table, and Retrive fills it
 * from a saved audit in edit or delete mode. Save walks the grid rows and writes each row with a
 * positive audit quantity through clsAuditMasterBal, all inside one MySQL transaction. The
 * transaction is committed only if the last write succeeded; otherwise it is rolled back. dtStock
 * is replaced by several handlers, so anything holding the old table stops seeing the grid's data.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
 
using Pos.Bal;
using Pos.Model;
using ERPControls;
using POS;
using MySqlConnector;
using Pos.Ui.Master.CommonHelp;
namespace Pos.Ui.Master
{
    public partial class frmAudit : eForm
    {
        /// <summary>
        /// Key of the audit record loaded by Retrive in edit or delete mode; Clear puts it back to
        /// 0.
        /// </summary>
        public int Id = 0;
        /// <summary>
        /// Shared backing table for the grid; Retrive and hcMedicine_AfterHelpChange assign a new
        /// instance, while Clear only empties its rows.
        /// </summary>
        public DataTable dtStock = new DataTable();
        
        
        public frmAudit()
        {
            InitializeComponent();
        }
        #region Form Event
        private void frmStockAdjustment_Load(object sender, EventArgs e)
        {
            BindControl();
            // Only edit and delete modes load a saved audit; insert mode starts with an empty
            // grid.
            if (TR_MODE == TRANSACTIONMODE.EDIT || TR_MODE == TRANSACTIONMODE.DELETE)
            {
                Retrive();
            }
            dgvAuditDetail.FirstDisplayedCell = dgvAuditDetail.CurrentCell;
        }
        #endregion
        #region Fill Methods
        /// <summary>
        /// The stock-style columns added here exist only until another handler assigns dtStock a
        /// new table. Calling this twice on the same table throws on the duplicate column name, and
        /// the error is only shown in a message.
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
            }
            catch (Exception ex)
            {
                ERPControls.clsCommon.ShowErrorMessage(ex.Message);
            }
        }
        private void BindControl()
        {
            try
            {
                // Columns are added before the medicine help is filled, so the table has a schema
                // before any handler binds it.
                AddDynamicCol();
                FillHelpMedicine();
            }
            catch (Exception ex)
            {
                ERPControls.clsCommon.ShowErrorMessage(ex.Message);
            }
        }

        private void Retrive()
        {
            try
            {
                clsAuditMasterBal objBalAuditMaster = new clsAuditMasterBal();
                objBalAuditMaster.SP_STATUS = "Retrive";
                objBalAuditMaster.Am_Id = Id;
                // Returns the audit rows stored under Am_Id; the grid shows only its designer
                // columns because AutoGenerateColumns is off.
                dtStock = objBalAuditMaster.GetDataTable(objBalAuditMaster);
                dgvAuditDetail.AutoGenerateColumns = false;
                dgvAuditDetail.DataSource = dtStock;
                // The header medicine comes from the first row, so all retrieved rows are taken to
                // belong to one medicine.
                if (dtStock.Rows.Count > 0)
                {
                    hcMedicine.Id = clsConvert.GetType<decimal>(dtStock.Rows[0]["Am_MmId"]);
                    hcMedicine.Code = clsConvert.GetType<string>(dtStock.Rows[0]["Am_MmCode"]);
                    hcMedicine.Description = clsConvert.GetType<string>(dtStock.Rows[0]["Am_MmName"]);
                }
                btnSave.Text = "&Edit";
            }
            catch (Exception ex)
            {
                ERPControls.clsCommon.ShowErrorMessage(ex.Message);
            }
        }

        private void FillHelpMedicine()
        {
            try
            {
                
                clsMedicineMasterBal objBalMedicineMaster = new clsMedicineMasterBal();
                objBalMedicineMaster.SP_STATUS = "FillHelp";
                // The help list uses hc_MmCode as the code and hc_MmName as the description;
                // hcMedicine_AfterHelpChange reads these fields plus hc_MmID.
                clsCommon.BindHelpControl(hcMedicine, objBalMedicineMaster.GetDataTable(objBalMedicineMaster, null), "hc_MmCode", "hc_MmName");
            }
            
            catch (Exception ex)
            {
                clsCommon.ShowErrorMessage(ex.Message);
            }
        }
        #endregion
        #region Operation
        private Int32 Operation()
        {
            // Stops before a transaction is opened, so an empty grid never touches the database.
            if (dgvAuditDetail.Rows.Count == 0)
            {
                clsCommon.ShowErrorMessage("Please Add Details For Audit Qty.");
                return 0;
            }
            MySqlTransaction objSqlTransaction = clsGenericDal.GetTransaction();
            try
            {
                int result = 0;
                clsAuditMasterBal objBalAuditMaster = new clsAuditMasterBal();
                DateTime dttime = DateTime.Now;
                for (int iRow = 0; iRow < dgvAuditDetail.Rows.Count; iRow++)
                {
                    // Rows whose audit quantity is zero or negative are skipped. For quantities 5,
                    // 0 and 3, only rows one and three are written.
                    if (clsConvert.GetType<decimal>(dgvAuditDetail.Rows[iRow].Cells["Am_Qty"].Value) > 0)
                    {
                        objBalAuditMaster = new clsAuditMasterBal();
                        if (TR_MODE == TRANSACTIONMODE.INSERT)
                            objBalAuditMaster.SP_STATUS = "Insert";
                        else if (TR_MODE == TRANSACTIONMODE.EDIT)
                            objBalAuditMaster.SP_STATUS = "Update";
                        else if (TR_MODE == TRANSACTIONMODE.DELETE)
                            objBalAuditMaster.SP_STATUS = "Delete";
                        objBalAuditMaster.Am_Id = clsConvert.GetType<int>(dgvAuditDetail.Rows[iRow].Cells["Am_Id"].Value);
                        objBalAuditMaster.Am_LmId = clsConvert.GetType<int>(dgvAuditDetail.Rows[iRow].Cells["Am_LmId"].Value);
                        objBalAuditMaster.Am_MmBatchNo = clsConvert.GetType<string>(dgvAuditDetail.Rows[iRow].Cells["Am_MmBatchNo"].Value);
                        objBalAuditMaster.Am_MmId = clsConvert.GetType<decimal>(dgvAuditDetail.Rows[iRow].Cells["Am_MmId"].Value);
                        objBalAuditMaster.Am_Qty = clsConvert.GetType<decimal>(dgvAuditDetail.Rows[iRow].Cells["Am_Qty"].Value);
                        objBalAuditMaster.Am_Remarks = clsConvert.GetType<string>(dgvAuditDetail.Rows[iRow].Cells["Am_Remarks"].Value);
                        // FormattedValue is used so that an empty Cr/Dr cell yields the column's
                        // NullValue text "Cr" instead of null.
                        objBalAuditMaster.Am_CrDr = clsConvert.GetType<string>(dgvAuditDetail.Rows[iRow].Cells["Am_CrDr"].FormattedValue);
                        // One timestamp is taken before the loop, so every row saved together gets
                        // the same Am_Date.
                        objBalAuditMaster.Am_Date = dttime;
                        objBalAuditMaster.Am_AdjustQty = 0;
                        objBalAuditMaster.Am_Status = "Pending";
                        objBalAuditMaster.User = clsGlobal.UserId;
                       

                        result = objBalAuditMaster.DataOpration(objBalAuditMaster, objSqlTransaction);
                        // The first failed write stops the loop, so the rollback below undoes the
                        // rows already written.
                        if (result <= 0)
                            break;
                    }
                }
                // Only the last write's result decides the outcome. If no row had a positive
                // quantity, result stays 0 and the transaction is rolled back with an error
                // message.
                if (result > 0)
                {
                    clsCommon.ShowMessage(TR_MODE);
                    objSqlTransaction.Commit();
                    DialogResult = DialogResult.OK;
                    // The form closes before btnSave_Click goes on to call Clear on the return
                    // value 1.
                    Close();
                    return 1;

                }
                else
                {
                    clsCommon.ShowErrorMessage(TR_MODE);
                    objSqlTransaction.Rollback();
                    return 0;

                }
            }
            catch (Exception)
            {
                clsCommon.ShowErrorMessage(TR_MODE);
                objSqlTransaction.Rollback();
                return 0;


            }

        }
        private void Clear()
        {
            try
            {
                // Only rows are removed; the columns stay, so the grid can rebind to the same
                // table.
                dtStock.Rows.Clear();
                dgvAuditDetail.AutoGenerateColumns = false;
                dgvAuditDetail.DataSource = dtStock;

                hcMedicine.Id = 0;
                hcMedicine.Code = string.Empty;
                hcMedicine.Description = string.Empty;

                btnSave.Text = "&Save";
                Id = 0;
            }
            catch (Exception ex)
            {
                clsCommon.ShowErrorMessage(ex.Message);
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void dgvStockAdjustment_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.F3)
                {
                    // The dialog gets the dtStock instance itself; after OK, the grid is rebound
                    // to that table to show its current contents.
                    frmStockHelp objStockHelp = new frmStockHelp(dtStock, DOCUMENT_TYPE.AUDIT_MASTER);
                    if (objStockHelp.ShowDialog() == DialogResult.OK)
                    {
                        dgvAuditDetail.AutoGenerateColumns = false;
                        dgvAuditDetail.DataSource = dtStock;

                    }
                }


            }
            catch (Exception ex)
            {
                clsCommon.ShowErrorMessage(ex.Message);
            }
        }
        #endregion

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
                ERPControls.clsCommon.ShowErrorMessage(ex.Message);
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
                ERPControls.clsCommon.ShowErrorMessage(ex.Message);
            }
        }

        private void hcMedicine_AfterHelpChange(object sender, After_Help_EventArgs e)
        {
            try
            {
                hcMedicine.Id = clsConvert.GetType<decimal>(e.Fields["hc_MmID"]);
                hcMedicine.Code = clsConvert.GetType<string>(e.Fields["hc_MmCode"]);
                hcMedicine.Description = clsConvert.GetType<string>(e.Fields["hc_MmName"]);
                // Loads the current stock of the chosen medicine for auditing and replaces any
                // rows entered before.
                clsOpeningStockBAL objBal = new clsOpeningStockBAL();
                objBal.SP_STATUS = "GetAuditCurrentStock";
                objBal.Stk_MmId = hcMedicine.Id;
                dtStock = new DataTable();
                dtStock = objBal.GetDataTable(objBal);
                dgvAuditDetail.AutoGenerateColumns = false;
                dgvAuditDetail.DataSource = dtStock;
            }
            catch (Exception ex)
            {
                ERPControls.clsCommon.ShowErrorMessage(ex.Message);
            }
        }

        private void hcMedicine_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Back)
            {
                if (hcMedicine.Id == 0)
                {
                    // A data-bound grid does not allow Rows.Clear, so bound data is cleared
                    // through the table instead. Either way, Backspace empties the grid only once
                    // no medicine is selected.
                    if (dgvAuditDetail.DataSource == null)
                        dgvAuditDetail.Rows.Clear();
                    else
                        dtStock.Rows.Clear();
                }
            }
        }

        private void eNormalPanel2_Paint(object sender, PaintEventArgs e)
        {

        }
        
     }
}
