/*
 * Builds a slow-moving drug report for a date range, a drug type and a row limit, then opens it in
 * a report viewer. The constructor fills both combo boxes. The Show Report button runs Operation,
 * which calls Validation first, loads the rows through clsReportBAL and opens frmReportViewer only
 * when rows come back.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Pos.Model;
using Pos.Bal;
using ERPControls;
using Pos.Bal.Master;
using Pos.Model.Master;

namespace Pos.Ui.Report
{
    public partial class frmSlowMovingDrugReport : POS.eForm
    {
        public frmSlowMovingDrugReport()
        {
            InitializeComponent();
            this.BindDrugType();
            this.BindTopRecord();
        }

        /// <summary>
        /// Loads the drug types and puts an "All List" row with ID 0 at index 0, so Operation reads
        /// SelectedIndex 0 as all types and sends TypeId 0.
        /// </summary>
        private void BindDrugType()
        {
            Pos.Bal.clsMedicineTypeMasterBal objBLL = new Pos.Bal.clsMedicineTypeMasterBal();
            objBLL.SP_STATUS = "FillHelp";
            DataTable dt = new DataTable();
            dt = objBLL.GetDataTable(objBLL);
            DataRow dr = dt.NewRow();
            dr["hc_Mtm_ID"] = 0;
            dr["hc_Mtm_TypeCode"] = "0";
            dr["hc_Mtm_TypeName"] = "All List";
            dt.Rows.InsertAt(dr, 0);
            ERPControls.clsCommon.BindeCombo(this.combdrugtype, dt, "hc_Mtm_TypeName", "hc_Mtm_ID");

        }
        /// <summary>
        /// Fills the Top Record combo with the limits 10, 20, 50 and 100, plus Int32.MaxValue as
        /// "All List" so that no row limit applies.
        /// </summary>
        private void BindTopRecord()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("TopValue", typeof(Int32));
            dt.Columns.Add("TopItem", typeof(string));

            DataRow dr = dt.NewRow();
            dr["TopValue"] = 10;
            dr["TopItem"] = "Top 10";
            // DataRowCollection.InsertAt appends the row when the position is past the row count,
            // so each row lands after the previous one.
            dt.Rows.InsertAt(dr, 1);

            dr = dt.NewRow();
            dr["TopValue"] = 20;
            dr["TopItem"] = "Top 20";
            dt.Rows.InsertAt(dr, 2);

            dr = dt.NewRow();
            dr["TopValue"] = 50;
            dr["TopItem"] = "Top 50";
            dt.Rows.InsertAt(dr, 3);

            dr = dt.NewRow();
            dr["TopValue"] = 100;
            dr["TopItem"] = "Top 100";
            dt.Rows.InsertAt(dr, 4);

            dr = dt.NewRow();
            dr["TopValue"] = Int32.MaxValue;
            dr["TopItem"] = "All List";
            dt.Rows.InsertAt(dr, 5);


            ERPControls.clsCommon.BindeCombo(this.combtoprecord, dt, "TopItem", "TopValue");

        }


        /// <summary>
        /// Compares the two pickers by date only and rejects a To date earlier than the From date,
        /// moving focus to the To picker.
        /// </summary>
        public bool Validation()
        {
            try
            {
                if (this.dtpDueDate.Value.Date < this.dtpInvoicedt.Value.Date)
                {
                    ERPControls.clsCommon.ShowErrorMessage("Please Enter Valid Due Date.");
                    this.dtpDueDate.Focus();
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                ERPControls.clsCommon.ShowErrorMessage(ex.Message);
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

                clsReportBAL objBLL = new clsReportBAL();
                // oparemeter refers to the same object as objBLL, so the values set here are the
                // ones the query reads.
                clsReportBAL oparemeter = objBLL;
                oparemeter.FromDate = this.dtpInvoicedt.Value.Date;
                // Extends the end date to the last minute of that day. For example, a To date of
                // 05/03 gives 05/03 23:59, so the whole final day is included.
                oparemeter.ToDate = this.dtpDueDate.Value.Date.AddDays(1).AddMinutes(-1);
                oparemeter.TypeId = System.Convert.ToInt32(this.combdrugtype.SelectedValue);
                oparemeter.TopRecord = System.Convert.ToInt32(this.combtoprecord.SelectedValue);
                DataTable dt = new DataTable();
                dt = objBLL.GetSlowMovingItemsReportDataTable(objBLL);
                if (dt.Rows.Count > 0)
                {
                    string txt = "";
                    if (this.combdrugtype.SelectedIndex != 0)
                    {
                        txt = this.combdrugtype.GetItemText(this.combdrugtype.SelectedItem);
                    }
                    else
                    {
                        txt = "All List";
                    }
                    // The title joins the limit and the type, for example "Top 10 Slow Moving
                    // Items(Drug Type-All List)". The dates are passed as short date strings.
                    frmReportViewer objViewer = new frmReportViewer(dt, "rptSlowMovingDrugReport.rdlc", this.combtoprecord.GetItemText(this.combtoprecord.SelectedItem) + " Slow Moving Items" + "(Drug Type-" + txt + ")", Convert.ToDateTime(objBLL.FromDate).Date.ToShortDateString(), Convert.ToString(Convert.ToDateTime(objBLL.ToDate).Date.ToShortDateString()), txt);
                    objViewer.Show();
                }
                else
                {
                    ERPControls.clsCommon.ShowErrorMessage("Data Not Found.");
                }
            }
            catch (Exception)
            {
                // Any failure in loading the data or opening the viewer shows the TR_MODE text
                // from the base form.
                ERPControls.clsCommon.ShowErrorMessage(base.TR_MODE);
            }
        }
        private void btnPrint1_Click(object sender, EventArgs e)
        {
            this.Operation();
        }
    }
}
