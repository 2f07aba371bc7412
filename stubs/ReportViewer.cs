// Stand-in for Microsoft's ReportViewer control (Microsoft.Reporting.WinForms), which renders .rdlc
// reports and is not served for .NET Framework on Mono. It reads no .rdlc file: on RefreshReport and on
// SetDisplayMode it shows the report path, the parameters and the row count of each data source as text,
// and each data source's rows in a grid (Value: a DataTable, a DataView or BindingSource, or any list).
// Processing mode, zoom and the server report's token are kept as properties and change nothing.
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace Microsoft.Reporting.WinForms
{
    public enum ProcessingMode { Local }

    public enum DisplayMode { PrintLayout }

    public enum ZoomMode { FullPage, PageWidth, Percent }

    public class ReportDataSource
    {
        public ReportDataSource() { }
        public ReportDataSource(string name, object value) { Name = name; Value = value; }
        public string Name { get; set; }
        public object Value { get; set; }
    }

    public class ReportParameter
    {
        public ReportParameter(string name, string value) { Name = name; Value = value; }
        internal string Name { get; }
        internal string Value { get; }
    }

    public class LocalReport
    {
        internal readonly Dictionary<string, string> Parameters = new Dictionary<string, string>();

        private string reportPath;

        // Another report brings its own parameters, so those of the previous one are dropped.
        public string ReportPath
        {
            get { return reportPath; }
            set { if (value != reportPath) Parameters.Clear(); reportPath = value; }
        }
        public Collection<ReportDataSource> DataSources { get; } = new Collection<ReportDataSource>();

        public void SetParameters(ReportParameter parameter) { Parameters[parameter.Name] = parameter.Value; }

        public void SetParameters(IEnumerable<ReportParameter> parameters)
        {
            foreach (ReportParameter parameter in parameters)
                SetParameters(parameter);
        }
    }

    public class ServerReport
    {
        public string BearerToken { get; set; }
    }

    public class ReportViewer : UserControl
    {
        private readonly TableLayoutPanel grids = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 1 };
        private readonly TextBox header = new TextBox { Dock = DockStyle.Top, Multiline = true, ReadOnly = true };

        public ReportViewer()
        {
            Controls.Add(grids);
            Controls.Add(header);
        }

        public ProcessingMode ProcessingMode { get; set; }
        public LocalReport LocalReport { get; } = new LocalReport();
        public ServerReport ServerReport { get; } = new ServerReport();
        public ZoomMode ZoomMode { get; set; }

        public void SetDisplayMode(DisplayMode mode) { Render(); }

        public void RefreshReport() { Render(); }

        private void Render()
        {
            var lines = new List<string> { "Report: " + LocalReport.ReportPath };
            lines.AddRange(LocalReport.Parameters.Select(p => p.Key + " = " + p.Value));

            foreach (Control grid in grids.Controls.Cast<Control>().ToList())
                grid.Dispose();
            grids.RowStyles.Clear();
            grids.RowCount = LocalReport.DataSources.Count;
            foreach (ReportDataSource source in LocalReport.DataSources)
            {
                IList rows = Rows(source.Value);
                lines.Add(source.Name + ": " + rows.Count + " rows");
                grids.RowStyles.Add(new RowStyle(SizeType.Percent, 100f / grids.RowCount));
                grids.Controls.Add(new DataGridView
                {
                    Dock = DockStyle.Fill,
                    ReadOnly = true,
                    AllowUserToAddRows = false,
                    DataSource = rows
                });
            }

            header.Lines = lines.ToArray();
            header.Height = (lines.Count + 1) * header.Font.Height;
        }

        private static IList Rows(object value)
        {
            if (value is IListSource)
                return ((IListSource)value).GetList();
            return value as IList ?? new ArrayList(((IEnumerable)value ?? new object[0]).Cast<object>().ToArray());
        }
    }
}
