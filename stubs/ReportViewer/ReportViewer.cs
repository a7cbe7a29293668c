// Stand-in for Microsoft's report viewer control (Microsoft.Reporting.WinForms, in
// Microsoft.ReportViewer.WinForms.dll), which no package registry here serves. It does not render
// .rdlc layouts: RefreshReport shows the report's name, its parameters as text lines and the rows
// of each data source in a grid (one tab per data source). Only the members that
// Pos.Ui.Report.frmReportViewer calls are here.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Text;
using System.Windows.Forms;

namespace Microsoft.Reporting.WinForms
{
    public class ReportViewer : UserControl
    {
        #region Variables
        private readonly LocalReport localReport = new LocalReport();
        private readonly Label lblReport = new Label();
        private readonly TabControl tabDataSources = new TabControl();
        #endregion

        public ReportViewer()
        {
            lblReport.Name = "lblReport";
            lblReport.Dock = DockStyle.Top;
            lblReport.AutoSize = true;
            lblReport.Padding = new Padding(6);
            tabDataSources.Name = "tabDataSources";
            tabDataSources.Dock = DockStyle.Fill;
            Controls.Add(tabDataSources);
            Controls.Add(lblReport);
        }

        public LocalReport LocalReport
        {
            get { return localReport; }
        }

        public void RefreshReport()
        {
            StringBuilder text = new StringBuilder(localReport.ReportEmbeddedResource);
            foreach (ReportParameter parameter in localReport.Parameters)
            {
                text.AppendLine();
                string[] values = new string[parameter.Values.Count];
                parameter.Values.CopyTo(values, 0);
                text.Append(parameter.Name + ": " + string.Join(", ", values));
            }
            lblReport.Text = text.ToString();

            tabDataSources.TabPages.Clear();
            foreach (ReportDataSource dataSource in localReport.DataSources)
            {
                DataGridView grid = new DataGridView();
                grid.Name = "dgv" + dataSource.Name;
                grid.Dock = DockStyle.Fill;
                grid.ReadOnly = true;
                grid.AllowUserToAddRows = false;
                grid.DataSource = dataSource.Value;
                TabPage page = new TabPage(dataSource.Name);
                page.Controls.Add(grid);
                tabDataSources.TabPages.Add(page);
            }
        }
    }

    public class LocalReport
    {
        private readonly ReportDataSourceCollection dataSources = new ReportDataSourceCollection();
        internal readonly List<ReportParameter> Parameters = new List<ReportParameter>();

        public string ReportEmbeddedResource { get; set; }

        public ReportDataSourceCollection DataSources
        {
            get { return dataSources; }
        }

        /// <summary>
        /// Accepts any parameter name and replaces an earlier one with the same name; the real
        /// LocalReport checks each name against the report definition and throws for a parameter
        /// the report does not define.
        /// </summary>
        public void SetParameters(IEnumerable<ReportParameter> parameters)
        {
            foreach (ReportParameter parameter in parameters)
            {
                Parameters.RemoveAll(p => p.Name == parameter.Name);
                Parameters.Add(parameter);
            }
        }
    }

    public sealed class ReportDataSourceCollection : Collection<ReportDataSource>
    {
    }

    public class ReportDataSource
    {
        public ReportDataSource(string name, object dataSourceValue)
        {
            Name = name;
            Value = dataSourceValue;
        }

        public string Name { get; set; }
        public object Value { get; set; }
    }

    public class ReportParameter
    {
        public ReportParameter(string name, string value)
        {
            Name = name;
            Values = new StringCollection();
            Values.Add(value);
        }

        public string Name { get; set; }
        public StringCollection Values { get; private set; }
    }
}
