/*
 * Loads an rdlc report from the assembly's embedded resources, binds the given tables as its data
 * sources, fills its parameters and renders it when the form loads. Every constructor selects the
 * report first and only then adds data sources or parameters. The overloads chain, so a title, and
 * then the date range and type, are added on top of the simpler forms.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ERPControls;
using Microsoft.Reporting.WinForms;

namespace Pos.Ui.Report
{
    /// <summary>
    /// Shows one report: the data, the .rdlc name and the title/from/to/type values go to the
    /// report viewer as data sources and report parameters. Callers only construct it and Show() it.
    /// </summary>
    public partial class frmReportViewer : Form
    {
        #region Constructors
        public frmReportViewer(DataTable dt, string rdlc)
        {
            InitializeComponent();
            SetReport(rdlc);
            // A single table is always bound as DataSet1, so the rdlc's dataset must carry that
            // name whatever the table is called.
            reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("DataSet1", dt));
        }

        public frmReportViewer(DataTable dt, string rdlc, string title)
            : this(dt, rdlc)
        {
            SetTitle(title);
        }

        public frmReportViewer(DataSet ds, string rdlc, string title)
        {
            InitializeComponent();
            SetReport(rdlc);
            foreach (DataTable dt in ds.Tables)
            {
                // Each table is bound under its own TableName, so the tables must be named to
                // match the rdlc's datasets.
                reportViewer1.LocalReport.DataSources.Add(new ReportDataSource(dt.TableName, dt));
            }
            SetTitle(title);
        }

        public frmReportViewer(DataTable dt, string rdlc, string title, string from, string to, string type)
            : this(dt, rdlc, title)
        {
            reportViewer1.LocalReport.SetParameters(new ReportParameter[] {
                new ReportParameter("FromDate", from),
                new ReportParameter("ToDate", to),
                new ReportParameter("Type", type) });
        }
        #endregion

        #region Methods
        private void SetReport(string rdlc)
        {
            // The name is resolved inside the Pos.Ui.Report namespace; for example,
            // rptOpeningStock.rdlc becomes Pos.Ui.Report.rptOpeningStock.rdlc.
            reportViewer1.LocalReport.ReportEmbeddedResource = "Pos.Ui.Report." + rdlc;
        }

        private void SetTitle(string title)
        {
            // Title is always passed as a parameter, even when it is empty, but only a non-empty
            // title replaces the Report Viewer caption.
            reportViewer1.LocalReport.SetParameters(new ReportParameter[] { new ReportParameter("Title", title) });
            if (title != "")
            {
                this.Text = title;
            }
        }
        #endregion

        #region Events
        private void frmReportViewer_Load(object sender, EventArgs e)
        {
            try
            {
                reportViewer1.RefreshReport();
            }
            catch (Exception ex)
            {
                clsCommon.ShowErrorMessage(ex.Message);
            }
        }
        #endregion
    }
}
