/*
 * Lists opening or adjustment stock rows in a read-only grid, picked by document type in a combo
 * box. Loading the form selects the first entry, which runs the selection handler; that handler
 * sets a procedure key and a type code on one shared stock object and rebinds the grid from its
 * data table.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using POS;
using Pos.Model;
using Pos.Bal;
using ERPControls;

namespace Pos.Ui.Master
{
    public partial class frmAdjustOpeningList : POS.eForm
    {
        /// <summary>
        /// Reused across selections, so values set on it carry over to later queries.
        /// </summary>
        clsOpeningStockBAL obj = new clsOpeningStockBAL();
        public frmAdjustOpeningList()
        {
            InitializeComponent();
        }

        private void frmOpeningStockList_Load(object sender, EventArgs e)
        {
            try
            {
                // Changing the index raises SelectedIndexChanged, which fills the grid for the
                // first time.
                cmbDocumentType.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                clsCommon.ShowErrorMessage(ex.Message);
            }
        }

        private void cmbDocumentType_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                obj.SP_STATUS = "GetOpeningAdjustList";
                // Any other text leaves the previous type code and caption in place.
                if (cmbDocumentType.Text == "Opening Stock List")
                {
                    obj.Stk_DocType = 6;
                    ePanelOnlyCaption1.Caption = "Opening Stock Item Detail";
                }
                else if (cmbDocumentType.Text == "Adjustment List")
                {
                    obj.Stk_DocType = 14;
                    ePanelOnlyCaption1.Caption = "Adjustment Item Detail";
                }
                clsCommon.BindDataGridView(dgvDetail, obj.GetDataTable(obj), false);
            }
            catch (Exception ex)
            {
                clsCommon.ShowErrorMessage(ex.Message);
            }
        }
    }
}
