/*
 * Shows the D.O note as a local RDLC report. The caller sets datado before the form loads.
 * NotaDO_Load then points the ReportViewer at the report file, binds datado as its data source and
 * renders it in print layout fitted to page width. The constructor only applies the title-bar
 * styling.
 */
using Microsoft.Reporting.WinForms;
using Syncfusion.WinForms.Controls;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace SoftwareApotek.Forms
{
    /// <summary>
    /// Prints the D.O (stock transfer) note. MutasiForm hands in the NotaDO table of DataSetRpt as
    /// datado before ShowDialog.
    /// </summary>
    public partial class NotaDO : SfForm
    {
        /// <summary>
        /// This is read only in NotaDO_Load, so it must be assigned before the form is shown.
        /// Changing it afterwards does not refresh the report.
        /// </summary>
        public DataTable datado { get; set; }

        public NotaDO()
        {
            InitializeComponent();
            this.Style.TitleBar.Height = 26;
            this.Style.TitleBar.BackColor = Color.White;
            this.Style.TitleBar.IconBackColor = Color.FromArgb(15, 161, 212);
            this.BackColor = Color.White;
            this.Style.TitleBar.ForeColor = ColorTranslator.FromHtml("#343434");
            this.Style.TitleBar.CloseButtonForeColor = Color.DarkGray;
            this.Style.TitleBar.MaximizeButtonForeColor = Color.DarkGray;
            this.Style.TitleBar.MinimizeButtonForeColor = Color.DarkGray;
            this.Style.TitleBar.HelpButtonForeColor = Color.DarkGray;
            this.Style.TitleBar.IconHorizontalAlignment = HorizontalAlignment.Left;
            // The chained assignment makes one font object both the form's font and the title-bar
            // font.
            this.Style.TitleBar.Font = this.Font = new Font("Microsoft Sans Serif", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Style.TitleBar.TextHorizontalAlignment = HorizontalAlignment.Center;
            this.Style.TitleBar.TextVerticalAlignment = System.Windows.Forms.VisualStyles.VerticalAlignment.Center;
        }

        private void NotaDO_Load(object sender, EventArgs e)
        {
            reportViewer1.ProcessingMode = ProcessingMode.Local;
            // The .rdlc is read from the Report folder beside the executable.
            reportViewer1.LocalReport.ReportPath = Application.StartupPath + "\\Report\\NotaDO.rdlc";
            // "DataSet1" must match the dataset name declared inside NotaDO.rdlc.
            ReportDataSource rds = new ReportDataSource("DataSet1", datado);
            // Clearing first keeps exactly one source bound under DataSet1.
            reportViewer1.LocalReport.DataSources.Clear();
            reportViewer1.LocalReport.DataSources.Add(rds);
            reportViewer1.SetDisplayMode(DisplayMode.PrintLayout);
            reportViewer1.ZoomMode = ZoomMode.PageWidth;
            // The settings above take effect only when RefreshReport renders the report.
            reportViewer1.RefreshReport();
        }
    }
}
