/*
 * Shows drug master records in a read-only grid and sends add, edit and view requests to a
 * frmMedicine dialog, while deletion runs here inside a database transaction. On load, user rights
 * are applied to the add, edit and delete buttons and then the grid is filled. Any dialog that
 * returns OK triggers a refill. The shared obj field carries the system-generated flag read from
 * the current row and, for deletes, the record id and the SP_STATUS command. Edit and view read
 * the current row without checking it, whereas delete first returns when no row is selected.
 */
using System;
using System.Windows.Forms;
using ERPControls;
using MySqlConnector;

using Pos.Bal;
using Pos.Model;
using Pos.Ui.Master;

namespace Pos.Ui.Transaction.Purchase
{
    public partial class frmMedicineMasterList : POS.eForm
    {
        /// <summary>
        /// Replaced by a new instance on every grid fill, so values set on it earlier, such as
        /// SP_STATUS, Mm_ID or Mm_IsSysGen, do not outlive a refill.
        /// </summary>
        clsMedicineMasterBal obj = new clsMedicineMasterBal();
        clsMedicineBrandMasterBal objMdcnBrand = new clsMedicineBrandMasterBal();

        #region Constructors

        /// <summary>
        /// Default Constructor 
        /// </summary>
        public frmMedicineMasterList()
        {
            InitializeComponent();
        }

        #endregion Constructors

        #region Events

        #region Form Events

        private void frmMedicineMasterList_Load(object sender, EventArgs e)
        {
            try
            {
                // base.Name is the designer-set form name "frmMedicineMasterList", and rights are
                // applied before the grid is filled.
                clsCommon.SetTransactionUserRights(base.Name, btnAdd, btnEdit, btnDelete);
                BIND_CONTROL();
            }
            catch (Exception ex)
            {
                clsCommon.ShowErrorMessage(ex.Message);
            }
        }

        #endregion Form Events

        #region Control Events

        #region Button

        private void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                frmMedicine objfrmMedicine = new frmMedicine();
                objfrmMedicine.TR_MODE = POS.TRANSACTIONMODE.ADD;
                // Refilling only on OK leaves the grid as it was when the dialog is cancelled.
                if (objfrmMedicine.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    BIND_CONTROL();
                }
            }
            catch(Exception ex)
            {
                clsCommon.ShowErrorMessage(ex.Message);
            }
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            try
            {
                frmMedicine objfrmMedicine = new frmMedicine();
                objfrmMedicine.TR_MODE = POS.TRANSACTIONMODE.EDIT;
                // With no current row, as on an empty grid, this throws and the catch shows the
                // exception message instead of opening the dialog.
                objfrmMedicine.Id = clsConvert.GetType<decimal>(dgvDetail.CurrentRow.Cells["Mm_ID"].Value);

                // The row's flag passes through the shared obj field and reaches the dialog as
                // IsSysGenerated.
                obj.Mm_IsSysGen = clsConvert.GetType<bool>(dgvDetail.CurrentRow.Cells["Mm_IsSysGen"].Value);
                if (obj.Mm_IsSysGen == true)
                {
                    objfrmMedicine.IsSysGenerated = true;
                }
                else
                {
                    objfrmMedicine.IsSysGenerated = false;
                }

                if (objfrmMedicine.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    BIND_CONTROL();
                }
            }
            catch (Exception ex)
            {
                clsCommon.ShowErrorMessage(ex.Message);
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Operation acts only in DELETE mode, so the mode must be set first; it also picks the
            // success or failure message.
            this.TR_MODE = POS.TRANSACTIONMODE.DELETE;
            Operation();
        }

        private void btnView_Click(object sender, EventArgs e)
        {
            try
            {
                frmMedicine objfrmMedicine = new frmMedicine();
                objfrmMedicine.TR_MODE = POS.TRANSACTIONMODE.VIEW;
                objfrmMedicine.Id = clsConvert.GetType<decimal>(dgvDetail.CurrentRow.Cells["Mm_ID"].Value);
                objfrmMedicine.ShowDialog();

            }
            catch (Exception ex)
            {
                clsCommon.ShowErrorMessage(ex.Message);
            }
        }

        #endregion Button

        #region Grid

        private void dgvDetail_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Double-clicking a row goes through the Edit button's click, so it opens the same
            // edit dialog.
            btnEdit.PerformClick();
        }

        #endregion Grid

        #endregion Control Events

        #endregion Events

        #region Methods

        #region User Defined

        private void BIND_CONTROL()
        {
            try
            {
                FillGrid();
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
                // A fresh instance keeps an id or status left by an earlier delete out of the
                // listing query.
                obj =  new clsMedicineMasterBal();

                obj.SP_STATUS = "FillGrid";
                // Columns bind by DataPropertyName, so the returned table must hold Mm_ID and
                // Mm_IsSysGen; edit, view and delete read those cells by name.
                clsCommon.BindeDataGridView(dgvDetail, obj.GetDataTable(obj, null), false);

                dgvDetail.Refresh();
            }
            catch (Exception ex)
            {
                clsCommon.ShowErrorMessage(ex.Message);
            }
        }

        private void Operation()
        {
            // With nothing selected, this returns before any transaction is opened.
            if (dgvDetail.CurrentRow == null)
            {
                return;
            }
            // System-generated rows are refused before the transaction starts, so this path needs
            // no rollback.
            obj.Mm_IsSysGen = clsConvert.GetType<bool>(dgvDetail.CurrentRow.Cells["Mm_IsSysGen"].Value);
            if (obj.Mm_IsSysGen == true)
            {
                clsCommon.ShowErrorMessage("You Can't Delete This Record.");
                return;
            }
            // The transaction is opened before confirmation, so every later path must end it with
            // a commit or a rollback.
            MySqlTransaction objSqlTransaction = clsGenericDal.GetTransaction();
            try
            {
                // Ask Confirmation Before Delete
                if (clsCommon.ShowDeleteConfirmation() == DialogResult.Yes)
                {
                    if (this.TR_MODE == POS.TRANSACTIONMODE.DELETE)
                    {
                        obj.SP_STATUS = "Delete";
                        obj.Mm_ID = clsConvert.GetType<decimal>(dgvDetail.CurrentRow.Cells["Mm_ID"].Value);

                        // Perform Delete Operation
                        int i = obj.DataOpration(obj,objSqlTransaction);

                        // if i > 0 then Successfully Completed the Operation, otherwise Failure
                        if (i > 0)
                        {
                            // Commit clears the transaction's Connection, which lets the check
                            // after this block skip its rollback on success; the refill then shows
                            // the committed state.
                            objSqlTransaction.Commit();
                            BIND_CONTROL();
                            clsCommon.ShowMessage(this.TR_MODE);
                        }
                        else
                        {
                            // Zero affected rows leave the transaction open until the rollback
                            // after this block.
                            clsCommon.ShowErrorMessage(this.TR_MODE);
                        }
                    }
                }
                // A declined or refused delete ends the transaction too: the shared connection
                // cannot run anything else while it stays open.
                if (objSqlTransaction.Connection != null) objSqlTransaction.Rollback();
            }
            catch (Exception ex)
            {
                // Any exception from the delete call undoes the transaction before its message is
                // shown.
                objSqlTransaction.Rollback();
                clsCommon.ShowErrorMessage(ex.Message);
            }
        }
        #endregion User Defined

        #endregion Methods
    }
}
