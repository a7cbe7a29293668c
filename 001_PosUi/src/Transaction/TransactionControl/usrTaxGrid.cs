/*
 * A user control that shows the tax lines of one document line in a grid, loads them through
 * clsTaxTransactionBAL, recomputes their amounts and writes them back inside a transaction the
 * caller supplies. The first row holds the base amount: the SUB_AMOUNT setter and every retrieve
 * method copy SUB_AMOUNT into that row's amount and cumulative cells. CalculateTax then walks the
 * rows top-down and works out each later row from the row named in its Based On cell. All database
 * calls share one objclsTax instance. Each call sets SP_STATUS and its key fields first, and
 * fields it does not set keep the values from earlier calls.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Pos.Bal;
using Pos.Model;
using ERPControls;
using MySqlConnector;

namespace Pos.Ui.Transaction.TransactionControl
{
    public partial class usrTaxGrid : UserControl
    {
        decimal _SUB_AMOUNT;
        /// <summary>
        /// Number of decimal places used by Math.Round in CalculateTax. The constructor replaces it
        /// with clsGlobal.AmountRoundOf.
        /// </summary>
        int roundOff = 2;
        /// <summary>
        /// Shared by every load, save, fetch and delete below, so a field set for one
        /// stored-procedure status is still set when the next call runs.
        /// </summary>
        clsTaxTransactionBAL objclsTax = new clsTaxTransactionBAL();
        public decimal QTY { get; set; }
        public decimal TOT_AMOUNT { get; set; }
        /// <summary>
        /// The setter writes the value into the first row's TD_AMOUNT and TD_CUM_AMOUNT when rows
        /// exist. With no rows it only stores the field, and the retrieve methods copy it in later.
        /// It does not rerun CalculateTax.
        /// </summary>
        public decimal SUB_AMOUNT
        {
            get { return _SUB_AMOUNT; }
            set
            {
                _SUB_AMOUNT = value;
                if (dgvsysTax.Rows.Count > 0)
                {
                    dgvsysTax.Rows[0].Cells["TD_AMOUNT"].Value = SUB_AMOUNT;
                    dgvsysTax.Rows[0].Cells["TD_CUM_AMOUNT"].Value = SUB_AMOUNT;
                }
            }
        }
        /// <summary>
        /// RetriveNew and the keyed RetriveReturn send this value as Tr_TxId. SaveTax has a
        /// parameter of the same name that hides this property.
        /// </summary>
        public decimal ItemId { get; set; }        
        /// <summary>
        /// Chooses which retrieve status RetriveNew sends: the local one when true, the other one
        /// otherwise.
        /// </summary>
        public bool IsLocal { get; set; }
        public usrTaxGrid()
        {
            InitializeComponent();
            roundOff = clsGlobal.AmountRoundOf;
            // The combo sources come from the database and are loaded before any rows are bound,
            // so combo cells can show the bound ids as text.
            if (!this.DesignMode)
            {
                FillBasedOn();
                FillTaxOn();
                FillAddLess();
            }
        }
        /// <summary>
        /// Inserts one tax transaction per grid row. Each row uses the same document keys, and its
        /// cell values are converted through clsConvert. It returns true after the loop, even when
        /// the grid has no rows. A MySqlException rolls back transDb and is rethrown. Other
        /// exceptions pass out without a rollback.
        /// </summary>
        public bool SaveTax(DOCUMENT_TYPE docType, decimal DOC_KEY, decimal DDOC_KEY, long PO_REV_NO, decimal ItemId, MySqlTransaction transDb)
        {
            try
            {
                foreach (DataGridViewRow row in dgvsysTax.Rows)
                {
                    objclsTax.SP_STATUS                 = "INSERT_TaxTransaction";
                    objclsTax.Tr_DocTyp                 = (int)docType;
                    objclsTax.Tr_DocKey                 = DOC_KEY;
                    objclsTax.Tr_DdocKey                = DDOC_KEY;
                    objclsTax.Tr_DocId                  = DOC_KEY;
                    objclsTax.Tr_DocRevNo               = PO_REV_NO;
                    objclsTax.Tr_MmId                   = ItemId;
                    objclsTax.Tr_TxId                   = clsConvert.GetType<Int64>(row.Cells[TAX_ID.Index].Value);
                    objclsTax.Tr_TxType                 = clsConvert.GetType<string>(row.Cells[TAX_NAME.Index].Value);
                    // The Based On combo holds the TAX_ID of the row this tax is computed from,
                    // because FillBasedOn binds TAX_ID as its value member.
                    objclsTax.Tr_TxBsSrNo               = clsConvert.GetType<Int64>(row.Cells[TAX_BASE_ON.Index].Value);
                    objclsTax.Tr_TxVal                  = clsConvert.GetType<decimal>(row.Cells[TAX_DEF_VAL.Index].Value);
                    objclsTax.Tr_TxOn                   = clsConvert.GetType<string>(row.Cells[TAX_ON.Index].Value);
                    objclsTax.Tr_TxAddLess              = clsConvert.GetType<string>(row.Cells[TAX_ADD_LESS.Index].Value);
                    objclsTax.Tr_TxOrder                = clsConvert.GetType<Int64>(row.Cells[TAX_DISPLAY_ORDER.Index].Value);
                    objclsTax.Tr_TxTot                  = clsConvert.GetType<decimal>(row.Cells[TD_AMOUNT.Index].Value);
                    objclsTax.Tr_TxCumTot               = clsConvert.GetType<decimal>(row.Cells[TD_CUM_AMOUNT.Index].Value);
                    objclsTax.Tr_UnitId                 = clsGlobal.BranchId;
                    objclsTax.Tr_Year                   = clsGlobal.YearId;
                    objclsTax.Tr_CmpId                  = clsGlobal.CompanyId;
                    // The insert runs on transDb, so all rows commit or roll back with the
                    // caller's transaction.
                    objclsTax.DataOperation(objclsTax, transDb);
                }
                return true;
            }
            catch (MySqlException ex)
            {
                transDb.Rollback();
                throw ex;
            }
        }
        /// <summary>
        /// Recomputes every row and returns the final running total. Example: the first row has
        /// amount 1000 and is marked add. Row 2 is based on the first row, has Tax On 1 and 5%, so
        /// it gets 50 and a cumulative of 1050. Row 3 is based on row 2, has another Tax On and
        /// 10%, so it takes 1050 × 10 / 100 = 105, giving a cumulative and a return value of 1155.
        /// </summary>
        public decimal CalculateTax()
        {
            decimal totAddLess = 0;
            decimal currIndexAmt = 0;
            for (int i = 0; i < dgvsysTax.Rows.Count; i++)
            {
                if (i == 0)
                {
                    // The first row keeps its existing amount, normally SUB_AMOUNT, and only gets
                    // rounded.
                    currIndexAmt = Math.Round(clsConvert.GetType<decimal>(dgvsysTax.Rows[i].Cells[TD_AMOUNT.Index].Value), roundOff);
                }
                else
                {
                    // A Based On id that matches no row falls back to the first row. Rows above i
                    // already hold recalculated values, while a source row below i still holds its
                    // old values.
                    int rowMovable = GetRowIndexByValue(clsConvert.GetType<int>(dgvsysTax.Rows[i].Cells[TAX_BASE_ON.Index].Value));
                    // Tax On id 1 takes the percentage of the source row's own amount. Any other
                    // id takes it of the source row's running total.
                    if (clsConvert.GetType<int>(dgvsysTax.Rows[i].Cells[TAX_ON.Index].Value) == 1)
                    {
                        currIndexAmt = Math.Round(clsConvert.GetType<decimal>(dgvsysTax.Rows[rowMovable].Cells[TD_AMOUNT.Index].Value) * clsConvert.GetType<decimal>(dgvsysTax.Rows[i].Cells[TAX_DEF_VAL.Index].Value) / 100, roundOff);
                    }
                    else
                    {
                        currIndexAmt = Math.Round(clsConvert.GetType<decimal>(dgvsysTax.Rows[rowMovable].Cells[TD_CUM_AMOUNT.Index].Value) * clsConvert.GetType<decimal>(dgvsysTax.Rows[i].Cells[TAX_DEF_VAL.Index].Value) / 100, roundOff);
                    }
                }
                // Add/Less id 1 adds the amount and any other value subtracts it. This includes
                // the first row, so a first row not marked 1 starts the total at minus the sub
                // amount.
                if (clsConvert.GetType<int>(dgvsysTax.Rows[i].Cells[TAX_ADD_LESS.Index].Value) == 1)
                {
                    totAddLess = totAddLess + currIndexAmt;
                }
                else
                {
                    totAddLess = totAddLess - currIndexAmt;
                }
                dgvsysTax.Rows[i].Cells[TD_AMOUNT.Index].Value = currIndexAmt;
                // Each row's cumulative cell becomes the running total through that row, which
                // later rows may use as their base.
                dgvsysTax.Rows[i].Cells[TD_CUM_AMOUNT.Index].Value = totAddLess;
            }
            return totAddLess;
        }               
        private void FillBasedOn()
        {
            objclsTax.SP_STATUS = "FILL_COMBO_TAX";
            // Lists taxes by name with TAX_ID as the value, the same id that GetRowIndexByValue
            // searches for.
            TAX_BASE_ON.BindGridCombo(objclsTax.GetDataTable(objclsTax), "TAX_NAME", "TAX_ID");
        }
        private void FillTaxOn()
        {
            objclsTax.SP_STATUS = "FILL_COMBO_TAX_ON";
            // The TaxOnId values bound here are what CalculateTax compares with 1.
            TAX_ON.BindGridCombo(objclsTax.GetDataTable(objclsTax), "TaxOn", "TaxOnId");
        }
        private void FillAddLess()
        {
            objclsTax.SP_STATUS = "FILL_COMBO_ADD_LESS";
            // The TaxAddLessId values bound here decide whether CalculateTax adds or subtracts.
            TAX_ADD_LESS.BindGridCombo(objclsTax.GetDataTable(objclsTax), "TaxAddLess", "TaxAddLessId");
        }
        /// <summary>
        /// Rebinding replaces all rows. The first row is then reset to SUB_AMOUNT and locked
        /// against edits. Amounts are not recalculated here, so the caller must call CalculateTax.
        /// </summary>
        public void Retrive(DOCUMENT_TYPE docType, decimal DOC_KEY, decimal DDOC_KEY)
        {
            objclsTax.SP_STATUS     = "RETRIVE_TAX_DETAILS";
            objclsTax.Tr_DocTyp     = (int)docType;
            objclsTax.Tr_DocKey     = DOC_KEY;
            objclsTax.Tr_DdocKey    = DDOC_KEY;
            dgvsysTax.BindeDataGridView(objclsTax.GetDataTable(objclsTax));
            if (dgvsysTax.Rows.Count > 0)
            {
                dgvsysTax.Rows[0].Cells["TD_AMOUNT"].Value = SUB_AMOUNT;
                dgvsysTax.Rows[0].Cells["TD_CUM_AMOUNT"].Value = SUB_AMOUNT;
                dgvsysTax.Rows[0].ReadOnly = true;
            }
        }
        /// <summary>
        /// Returns the value from GetSingleValue as an unconverted object. A MySqlException rolls
        /// back transDb and is rethrown.
        /// </summary>
        public object GetAmount(DOCUMENT_TYPE docType, decimal DOC_KEY, decimal DDOC_KEY, MySqlTransaction transDb)
        {
            try
            {
                objclsTax.SP_STATUS = "FETCH_TAX_TRANSACTION";
                objclsTax.Tr_DocTyp = (int)docType;
                objclsTax.Tr_DocKey = DOC_KEY;
                objclsTax.Tr_DdocKey = DDOC_KEY;
                return objclsTax.GetSingleValue(objclsTax, transDb);
            }
            catch (MySqlException ex)
            {
                transDb.Rollback();
                throw ex;
            }
        }
        /// <summary>
        /// Deletes by document type and both keys on the caller's transaction. A MySqlException
        /// rolls back transDb before it is rethrown.
        /// </summary>
        public void DeleteTax(DOCUMENT_TYPE docType, decimal DOC_KEY, decimal DDOC_KEY, MySqlTransaction transDb)
        {
            try
            {
                objclsTax.SP_STATUS = "DELETE_TaxTransaction";
                objclsTax.Tr_DocTyp = (int)docType;
                objclsTax.Tr_DocKey = DOC_KEY;
                objclsTax.Tr_DdocKey = DDOC_KEY;
                objclsTax.DataOperation(objclsTax, transDb);
            }
            catch (MySqlException ex)
            {
                transDb.Rollback();
                throw ex;
            }
        }
        /// <summary>
        /// Errors are shown in a message box and not thrown, so the caller carries on with whatever
        /// rows the grid still holds.
        /// </summary>
        public void RetriveNew(DOCUMENT_TYPE docType, decimal DOC_KEY, decimal DDOC_KEY)
        {
            try
            {
                if (IsLocal)
                    objclsTax.SP_STATUS = "RetriveTaxDetailsLocal";
                else
                    objclsTax.SP_STATUS = "RetriveTaxDetailsInter";
                objclsTax.Tr_DocTyp = (int)docType;
                objclsTax.Tr_DocKey = DOC_KEY;
                objclsTax.Tr_DdocKey = DDOC_KEY;
                // Tr_TxId carries ItemId here and stays set on the shared objclsTax for later
                // calls.
                objclsTax.Tr_TxId = ItemId;
                dgvsysTax.BindeDataGridView(objclsTax.GetDataTable(objclsTax));
                if (dgvsysTax.Rows.Count > 0)
                {
                    dgvsysTax.Rows[0].Cells["TD_AMOUNT"].Value = SUB_AMOUNT;
                    dgvsysTax.Rows[0].Cells["TD_CUM_AMOUNT"].Value = SUB_AMOUNT;
                    dgvsysTax.Rows[0].ReadOnly = true;
                }
            }
            catch (Exception ex)
            {
                clsCommon.ShowErrorMessage(ex.Message);
            }
        }
        /// <summary>
        /// Loads the tax rows of a return document by document keys and ItemId. The first row is
        /// set up as in Retrive, and errors are shown in a message box rather than thrown.
        /// </summary>
        public void RetriveReturn(DOCUMENT_TYPE docType, decimal DOC_KEY, decimal DDOC_KEY)
        {
            try
            {
                objclsTax.SP_STATUS = "RetriveReturnTaxDetail";
                objclsTax.Tr_DocTyp = (int)docType;
                objclsTax.Tr_DocKey = DOC_KEY;
                objclsTax.Tr_DdocKey = DDOC_KEY;
                objclsTax.Tr_TxId = ItemId;
                dgvsysTax.BindeDataGridView(objclsTax.GetDataTable(objclsTax));
                if (dgvsysTax.Rows.Count > 0)
                {
                    dgvsysTax.Rows[0].Cells["TD_AMOUNT"].Value = SUB_AMOUNT;
                    dgvsysTax.Rows[0].Cells["TD_CUM_AMOUNT"].Value = SUB_AMOUNT;
                    dgvsysTax.Rows[0].ReadOnly = true;
                }
            }
            catch (Exception ex)
            {
                clsCommon.ShowErrorMessage(ex.Message);
            }
        }
        /// <summary>
        /// Loads tax rows from the item master for itmid. Only Tr_MmId is set, so the document
        /// fields keep their values from earlier calls.
        /// </summary>
        public void RetriveReturn(decimal itmid)
        {
            try
            {
                objclsTax.SP_STATUS = "RetriveReturnTaxDetail_from_master";
                objclsTax.Tr_MmId = itmid;
                dgvsysTax.BindeDataGridView(objclsTax.GetDataTable(objclsTax));
                if (dgvsysTax.Rows.Count > 0)
                {
                    dgvsysTax.Rows[0].Cells["TD_AMOUNT"].Value = SUB_AMOUNT;
                    dgvsysTax.Rows[0].Cells["TD_CUM_AMOUNT"].Value = SUB_AMOUNT;
                    dgvsysTax.Rows[0].ReadOnly = true;
                }
            }
            catch (Exception ex)
            {
                clsCommon.ShowErrorMessage(ex.Message);
            }
        }
        private void dgvsysTax_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Only edits below the first row trigger a recalculation. The first row is locked
            // after every retrieve.
            if (e.RowIndex > 0)
            {
                CalculateTax();
            }
        }
        private void dgvsysTax_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            // Commits each change as it happens, so a combo choice reaches the cell value without
            // waiting for the cell to lose focus.
            dgvsysTax.CommitEdit(DataGridViewDataErrorContexts.Commit);
        }
        /// <summary>
        /// Returns the index of the first row whose TAX_ID equals tx_id, or 0 when no row matches.
        /// </summary>
        private int GetRowIndexByValue(int tx_id)
        {
            for (int i = 0; i < dgvsysTax.Rows.Count; i++)
            {
                if (clsConvert.GetType<int>(dgvsysTax.Rows[i].Cells[TAX_ID.Index].Value) == tx_id)
                {
                    return i;
                }
            }
            return 0;
        }
        /// <summary>
        /// Handling the event with an empty body stops DataGridView from showing its default error
        /// dialog for bad cell values.
        /// </summary>
        private void dgvsysTax_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
        }
        /// <summary>
        /// Sums the Percentage column across all rows, including the first row, and ignores
        /// Add/Less. Example: rows with 0, 5 and 10 give 15.
        /// </summary>
        public decimal Get_Total_Tax_PRC()
        {
            decimal total_tax = 0;
            for (int i = 0; i < dgvsysTax.Rows.Count; i++)
            {
                total_tax = total_tax +  clsConvert.GetType<decimal>(dgvsysTax.Rows[i].Cells[TAX_DEF_VAL.Index].Value);
            }
            return total_tax;
        }
    }
}
