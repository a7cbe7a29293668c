/*
 * Shows a non-moving items report filtered by date range, drug type and a top-record limit. The
 * constructor fills both combo boxes. Show Report calls Operation, which checks the dates, loads a
 * clsReportBAL with the range, type ID and limit, and fetches a DataTable. It then opens that
 * table in frmReportViewer with rptNonMovingDrugReport.rdlc.
 */
using System;
using System.Windows.Forms;
using POS;
using ERPControls;
using System.Data;
using Pos.Bal;

namespace Pos.Ui.Report
{
    public partial class frmNonMovingDrugReport : eForm
    {
        public frmNonMovingDrugReport()
        {
            InitializeComponent();
            BindDrugType();
            BindTopRecord();
        }
        /// <summary>
        /// Fills the drug type combo, which shows hc_Mtm_TypeName and uses hc_Mtm_ID as its value.
        /// clsGlobal.IsForDpos chooses which SP_STATUS the lookup runs with.
        /// </summary>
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
            // The "All List" row gets ID 0 and sits at index 0, which Operation relies on when it
            // names the drug type.
            DataRow drNew = dt.NewRow();
            drNew["hc_Mtm_ID"] = 0;
            drNew["hc_Mtm_TypeCode"] = "0";
            drNew["hc_Mtm_TypeName"] = "All List";
            dt.Rows.InsertAt(drNew, 0);
            clsCommon.BindeCombo(combdrugtype, dt, "hc_Mtm_TypeName", "hc_Mtm_ID");
        }

        /// <summary>
        /// Builds an in-memory list of row limits. InsertAt appends when the index is past the row
        /// count, so the rows end up in the order 10, 20, 50, 100, All List.
        /// </summary>
        private void BindTopRecord()
        {
            DataTable dt1 = new DataTable();
            dt1.Columns.Add("TopValue", typeof(int));
            dt1.Columns.Add("TopItem", typeof(string));            
            DataRow drTop10 = dt1.NewRow();
            drTop10["TopValue"] = 10;
            drTop10["TopItem"] = "Top 10";
            dt1.Rows.InsertAt(drTop10, 1);
            DataRow drTop20 = dt1.NewRow();
            drTop20["TopValue"] = 20;
            drTop20["TopItem"] = "Top 20";
            dt1.Rows.InsertAt(drTop20, 2);
            DataRow drTop50 = dt1.NewRow();
            drTop50["TopValue"] = 50;
            drTop50["TopItem"] = "Top 50";
            dt1.Rows.InsertAt(drTop50, 3);
            DataRow drTop100 = dt1.NewRow();
            drTop100["TopValue"] = 100;
            drTop100["TopItem"] = "Top 100";
            dt1.Rows.InsertAt(drTop100, 4);
            DataRow drAll = dt1.NewRow();
            // int.MaxValue stands for "All List" because no int row count can exceed it.
            drAll["TopValue"] = int.MaxValue;
            drAll["TopItem"] = "All List";
            dt1.Rows.InsertAt(drAll, 5);            
            clsCommon.BindeCombo(combtoprecord, dt1, "TopItem", "TopValue");            
        }

        /// <summary>
        /// Returns false and focuses the To picker when the To date is before the From date. Only
        /// the date parts are compared, so equal dates pass.
        /// </summary>
        public bool Validation()
        {
            try
            {
                
                if (dtpDueDate.Value.Date < dtpInvoicedt.Value.Date)
                {
                    clsCommon.ShowErrorMessage("Please Enter Valid Due Date.");
                    dtpDueDate.Focus();
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                clsCommon.ShowErrorMessage(ex.Message);
                return false;
            }
        }

        private void Operation()
        {
            try
            {
                if (!Validation())
                {
                    return;
                }
                Pos.Bal.Master.clsReportBAL objReport = new Pos.Bal.Master.clsReportBAL();
                objReport.FromDate = dtpInvoicedt.Value.Date;
                // Extends the end to the last minute of the chosen day, so To 05/03 becomes 05/03
                // 23:59.
                objReport.ToDate = dtpDueDate.Value.Date.AddDays(1).AddMinutes(-1);
                objReport.TypeId = Convert.ToInt32(combdrugtype.SelectedValue);
                objReport.TopRecord  = Convert.ToInt32(combtoprecord.SelectedValue);
                DataTable dt = new DataTable();
                dt = objReport.GetNonMovingItemsReportDataTable(objReport, null);
                string drugtype = "";
                // Index 0 is the inserted "All List" row.
                if (combdrugtype.SelectedIndex != 0)
                {
                    drugtype = combdrugtype.GetItemText(combdrugtype.SelectedItem);
                }
                else
                {
                    drugtype = "All List";
                }

                // With Top 10 and index 0 selected, the title is "Top 10 Non Moving Items(Drug
                // Type-All List)".
                frmReportViewer objReportViewer = new frmReportViewer(dt, "rptNonMovingDrugReport.rdlc",
                    combtoprecord.GetItemText(combtoprecord.SelectedItem)  + " Non Moving Items(Drug Type-" + drugtype + ")",
                    Convert.ToDateTime(objReport.FromDate).Date.ToShortDateString(),
                    Convert.ToString(Convert.ToDateTime(objReport.ToDate).Date.ToShortDateString()), drugtype);
                objReportViewer.Show();
            }
            catch (Exception)
            {
                // The exception is not shown; TR_MODE is displayed instead.
                clsCommon.ShowErrorMessage(TR_MODE);
            }
        }

        private void btnPrint1_Click(object sender, EventArgs e)
        {
            Operation();
        }
    }
}
