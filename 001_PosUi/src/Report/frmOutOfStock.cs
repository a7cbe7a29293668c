/*
 * Shows an out-of-stock report for one drug type or for all types. The constructor fills the drug
 * type combo with an "All List" row (ID 0) at the top. Show Report runs the OUTOFSTOCKLIST query
 * through clsDashboardBAL with the selected type ID. It opens the result in frmReportViewer with
 * OutOfStock.rdlc and "0" for both date arguments.
 */
using System;
using System.Windows.Forms;
using POS;
using Pos.Bal.Admin;
using ERPControls;
using System.Data;
using Pos.Bal;

namespace Pos.Ui.Report
{
    public partial class frmOutOfStock : eForm
    {
        public frmOutOfStock()
        {
            InitializeComponent();
            BindDrugType();
        }
        private void BindDrugType()
        {
            clsMedicineTypeMasterBal objA1 = new clsMedicineTypeMasterBal();
            DataTable dt = new DataTable();
            if (clsGlobal.IsForDpos)
            {
                objA1.SP_STATUS = "FillHelp_Dpos";
            }
            else
            {
                objA1.SP_STATUS = "FillHelp";
            } 
            dt = objA1.GetDataTable(objA1);
            // Inserting at index 0 puts "All List", value 0, first, so Operation can test
            // SelectedIndex 0.
            DataRow drNew = dt.NewRow();
            drNew["hc_Mtm_ID"] = 0;
            drNew["hc_Mtm_TypeCode"] = "0";
            drNew["hc_Mtm_TypeName"] = "All List";
            dt.Rows.InsertAt(drNew, 0);
            clsCommon.BindeCombo(combdrugtype, dt, "hc_Mtm_TypeName", "hc_Mtm_ID");
        }
        private void Operation()
        {
            try
            {
                clsDashboardBAL objDashboardBAL = new clsDashboardBAL();
                // Passes the combo's hc_Mtm_ID value; choosing "All List" sends 0.
                objDashboardBAL.Mm_MtmId = Convert.ToInt32(combdrugtype.SelectedValue);
                objDashboardBAL.SP_STATUS = "OUTOFSTOCKLIST";
                DataTable dt = new DataTable();
                dt = objDashboardBAL.GetDataTable(objDashboardBAL);

                string drugtype = "";
                if (combdrugtype.SelectedIndex != 0)
                {
                    drugtype = combdrugtype.GetItemText(combdrugtype.SelectedItem);
                }
                else
                {
                    drugtype = "All List";
                }
                
                frmReportViewer objReportViewer = new frmReportViewer(dt, "OutOfStock.rdlc", "Out Of Stock Report(Drug Type-" + drugtype + ")", "0", "0",drugtype);
                objReportViewer.Show();
            }
            catch (Exception)
            {
                // Any failure shows TR_MODE rather than the exception text.
                clsCommon.ShowErrorMessage(TR_MODE);
            }
        }

        private void btnPrint1_Click(object sender, EventArgs e)
        {
            Operation();
        }
    }
}
