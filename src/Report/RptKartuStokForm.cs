/*
 * Renders the stock card of one item as a local RDLC report. The caller sets kodeBarang,
 * namaBarang and lokasi before showing the form, and Load writes the header label, fills the
 * pickers from today and renders once; the show button renders again with the current picker
 * dates. TampilKartuStok fetches the entries on a connection it opens and disposes itself. It then
 * copies the entries into a DataTable bound as "DataSet1", sets the report parameters and
 * refreshes the viewer.
 */
using Microsoft.Reporting.WinForms;
using MySqlConnector;
using SoftwareApotek.Class;
using Syncfusion.WinForms.Controls;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace SoftwareApotek.Report
{
    /// <summary>
    /// Stock card of one item over a date range, the current month by default. lokasi is passed
    /// to StokClass.GetKartuStok as given: "Toko" reads tb_kartu_stok, "gd" reads tb_kartu_stok_gd.
    /// </summary>
    public partial class RptKartuStokForm : SfForm
    {
        /// <summary>
        /// All three must be set before the form loads, because Load and every render read them.
        /// </summary>
        public string kodeBarang { get; set; }
        public string namaBarang { get; set; }
        public string lokasi { get; set; }

        public RptKartuStokForm()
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

        private void RptKartuStokForm_Load(object sender, EventArgs e)
        {
            // For example, kodeBarang "B001", namaBarang "Paracetamol" and lokasi "Toko" give
            // "B001 - Paracetamol (Toko)". A null value joins as empty text.
            namaBarangLbl.Text = kodeBarang + " - " + namaBarang + " (" + lokasi + ")";
            awalDt.Value = VarGlobal.Awal(DateTime.Now);
            akhirDt.Value = VarGlobal.Akhir(DateTime.Now);
            TampilKartuStok();
        }

        private void tampilBtn_Click(object sender, EventArgs e)
        {
            TampilKartuStok();
        }

        private void TampilKartuStok()
        {
            List<tb_kartu_stok> kartu;
            using (MySqlConnection con = new MySqlConnection(VarGlobal.Constring))
            {
                StokClass stok = new StokClass();
                // GetKartuStok returns a List, so the entries are already in memory when the using
                // block disposes the connection.
                kartu = stok.GetKartuStok(awalDt.Value.Date, akhirDt.Value.Date, kodeBarang, con, lokasi);
            }

            // The column names and types are the fields the report's DataSet1 binds to by name.
            DataTable dt = new DataTable("kartu_stok");
            dt.Columns.Add("tanggal", typeof(DateTime));
            dt.Columns.Add("no_nota", typeof(string));
            dt.Columns.Add("transaksi", typeof(string));
            dt.Columns.Add("harga_beli", typeof(decimal));
            dt.Columns.Add("masuk", typeof(double));
            dt.Columns.Add("keluar", typeof(double));
            // Rows keep the order GetKartuStok returns them in. An empty list gives an empty table
            // and an empty report body.
            foreach (tb_kartu_stok item in kartu)
            {
                dt.Rows.Add(item.tanggal, item.no_nota, item.transaksi, item.harga_beli, item.masuk, item.keluar);
            }

            reportViewer1.ProcessingMode = ProcessingMode.Local;
            // The path is built from the executable folder, so RptKartuStok.rdlc must sit in a
            // Report subfolder next to it.
            reportViewer1.LocalReport.ReportPath = Application.StartupPath + "\\Report\\RptKartuStok.rdlc";
            ReportDataSource rds = new ReportDataSource("DataSet1", dt);
            // Clearing first keeps a repeated render from binding the previous table alongside the
            // new one.
            reportViewer1.LocalReport.DataSources.Clear();
            reportViewer1.LocalReport.DataSources.Add(rds);
            // Each name must match a parameter declared in the report. The period text is both
            // picker dates in dd-MM-yyyy joined by " s/d ".
            ReportParameter[] param =
            {
                new ReportParameter("kode_barang", kodeBarang),
                new ReportParameter("nama_barang", namaBarang),
                new ReportParameter("lokasi", lokasi),
                new ReportParameter("tanggal", awalDt.Value.ToString("dd-MM-yyyy") + " s/d " + akhirDt.Value.ToString("dd-MM-yyyy"))
            };
            reportViewer1.LocalReport.SetParameters(param);
            reportViewer1.SetDisplayMode(DisplayMode.PrintLayout);
            reportViewer1.ZoomMode = ZoomMode.PageWidth;
            // Refresh comes last, so the report renders with its data source, parameters and
            // display mode already in place.
            reportViewer1.RefreshReport();
        }
    }
}
