/*
 * Shows one cashier report in a local ReportViewer. The caller sets the properties before showing
 * the form, because Load reads them only once. Load picks the .rdlc named by laporan, binds data
 * as DataSet1, and passes kasir, the date and any of the optional amounts that were set as report
 * parameters.
 */
using Microsoft.Reporting.WinForms;
using Syncfusion.WinForms.Controls;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace SoftwareApotek.Report
{
    /// <summary>
    /// Cashier reports of PenjualanLaporanForm. laporan ("KASIR", "KATEGORIKASIR" or
    /// "LAPORANKASIR") is the window title and names the .rdlc; data is its DataSet1.
    /// </summary>
    public partial class KasirForm : SfForm
    {
        public DataTable data { get; set; }
        public string laporan { get; set; }
        public string kasir { get; set; }
        /// <summary>
        /// Only the date part reaches the report, formatted as dd-MM-yyyy.
        /// </summary>
        public DateTime tanggal { get; set; }
        /// <summary>
        /// Set only for the category report; when left unset no parameter is passed for them.
        /// </summary>
        public decimal? tambahan { get; set; }
        /// <summary>
        /// Like tambahan, it is passed only when it has a value.
        /// </summary>
        public decimal? resep { get; set; }

        public KasirForm()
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
            this.Style.TitleBar.Font = this.Font = new Font("Microsoft Sans Serif", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Style.TitleBar.TextHorizontalAlignment = HorizontalAlignment.Center;
            this.Style.TitleBar.TextVerticalAlignment = System.Windows.Forms.VisualStyles.VerticalAlignment.Center;
        }

        private void KasirForm_Load(object sender, EventArgs e)
        {
            this.Text = laporan;
            reportViewer1.ProcessingMode = ProcessingMode.Local;
            // One layout per report kind: KASIR.rdlc, KATEGORIKASIR.rdlc, LAPORANKASIR.rdlc.
            reportViewer1.LocalReport.ReportPath = Application.StartupPath + "\\Report\\" + laporan + ".rdlc";
            // "DataSet1" must match the data set name declared inside each .rdlc, or the report
            // finds no data.
            ReportDataSource rds = new ReportDataSource("DataSet1", data);
            // Clearing first leaves the viewer with only this one source.
            reportViewer1.LocalReport.DataSources.Clear();
            reportViewer1.LocalReport.DataSources.Add(rds);

            // Values go as text, like the other report screens; the report converts them.
            List<ReportParameter> param = new List<ReportParameter>
            {
                new ReportParameter("kasir", kasir),
                new ReportParameter("tanggal", tanggal.ToString("dd-MM-yyyy"))
            };
            if (tambahan.HasValue)
            {
                // Convert.ToString uses the current culture, so the decimal separator follows the
                // machine's settings.
                param.Add(new ReportParameter("tambahan", Convert.ToString(tambahan.Value)));
            }
            if (resep.HasValue)
            {
                param.Add(new ReportParameter("resep", Convert.ToString(resep.Value)));
            }
            reportViewer1.LocalReport.SetParameters(param.ToArray());
            // Print layout with page-width zoom shows the report as it will print, scaled to the
            // window.
            reportViewer1.SetDisplayMode(DisplayMode.PrintLayout);
            reportViewer1.ZoomMode = ZoomMode.PageWidth;
            reportViewer1.RefreshReport();
        }
    }
}
