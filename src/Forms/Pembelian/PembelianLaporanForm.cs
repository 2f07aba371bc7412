/*
 * Builds purchase reports into the one shared ReportViewer. Each report button runs a MySQL query
 * limited to the date range in the two pickers, and optionally to the supplier or item code. It
 * merges the rows into a table of a new DataSetRpt, binds that table as "DataSet1" to a local
 * .rdlc file, sets the "tanggal" caption parameter and refreshes the viewer. The supplier and item
 * code boxes are filled by lookup dialogs opened from their key handlers. The buttons read those
 * boxes at click time, so a lookup has to be done before clicking for its filter to apply.
 */
using Microsoft.Reporting.WinForms;
using MySqlConnector;
using Syncfusion.WinForms.Controls;
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using SoftwareApotek.Class;
using SoftwareApotek.Forms.Supplier;
using SoftwareApotek.Forms.Barang;

namespace SoftwareApotek.Forms.Pembelian
{
    public partial class PembelianLaporanForm : SfForm
    {
        public PembelianLaporanForm()
        {
            // Must run first: the styling below works on the form that InitializeComponent has
            // just set up.
            InitializeComponent();
            {
                this.Style.TitleBar.Height = 26;
                this.Style.TitleBar.BackColor = Color.White;
                this.Style.TitleBar.IconBackColor = Color.FromArgb(15, 161, 212);
                this.BackColor = Color.White;
                this.Style.TitleBar.ForeColor = ColorTranslator.FromHtml("#343434");
            }


            {
                this.Style.TitleBar.CloseButtonForeColor = Color.DarkGray;

                this.Style.TitleBar.MaximizeButtonForeColor = Color.DarkGray;

                this.Style.TitleBar.MinimizeButtonForeColor = Color.DarkGray;

                this.Style.TitleBar.HelpButtonForeColor = Color.DarkGray;
                this.Style.TitleBar.IconHorizontalAlignment = HorizontalAlignment.Left;
                // The chained assignment gives the form and its title bar the same Font instance.
                this.Style.TitleBar.Font = this.Font = new Font("Microsoft Sans Serif", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));

                this.Style.TitleBar.TextHorizontalAlignment = HorizontalAlignment.Center;
                this.Style.TitleBar.TextVerticalAlignment = System.Windows.Forms.VisualStyles.VerticalAlignment.Center;
            }
        }

        private void PembelianLaporanForm_Load(object sender, EventArgs e)
        {
            // No report path or data source is set yet, so this only draws the viewer empty until
            // a button is clicked.
            this.reportViewer1.RefreshReport();
        }

        /// <summary>
        /// Lists every purchase invoice in the date range, optionally limited to one supplier.
        /// </summary>
        private void tampilLaporanBtn_Click(object sender, EventArgs e)
        {
            // A new typed dataset on each click keeps Merge from adding rows to those of an
            // earlier report.
            DataSetRpt MyDB = new DataSetRpt();
            reportViewer1.ProcessingMode = ProcessingMode.Local;
            this.reportViewer1.LocalReport.ReportPath = Application.StartupPath + "\\Report\\PembelianLaporan.rdlc";




            // An empty code adds no filter clause, so invoices from all suppliers are listed.
            var kodeSupplier = kdSupplierTxt.Text;
            DataTable dt = new DataTable();
            using (MySqlConnection cn = new MySqlConnection(VarGlobal.Constring))
            {
                string filterSupplier = "";
                if (!string.IsNullOrEmpty(kodeSupplier))
                {
                    filterSupplier = "AND tb_beli.kode_supplier=@kode_supplier";
                }


                // The filter text is appended only after the date condition so it joins the WHERE
                // clause with AND. If the start date is later than the end date, BETWEEN matches
                // nothing and the report is empty.
                string sql = "SELECT        tb_beli.no_faktur, tb_supplier.nama, tb_beli.tgl_faktur, tb_beli.jatuh_tempo, tb_beli.grand_total, tb_beli.jumlah_dibayar, tb_beli.jumlah_sisa, tb_beli.status_lunas\r\n" +
                    "FROM        tb_beli, tb_supplier\r\n" +
                    "WHERE  tb_beli.kode_supplier = tb_supplier.kode_supplier AND (tb_beli.tgl_faktur BETWEEN @awal AND @akhir) " + filterSupplier;
                MySqlCommand cmd = new MySqlCommand
                {
                    Connection = cn,
                    CommandText = sql,
                    
                };
                // The supplier parameter is added in both cases but is referenced only when
                // filterSupplier was appended.
                cmd.Parameters.AddWithValue("@kode_supplier", kodeSupplier);
                // Both bounds are passed as midnight of the chosen day, the time part removed by
                // .Date.
                cmd.Parameters.AddWithValue("@awal", awalDt.Value.Date);
                cmd.Parameters.AddWithValue("@akhir", akhirDt.Value.Date);
                MySqlDataAdapter adapter = new MySqlDataAdapter(cmd);
                // The connection is never opened by hand; Fill opens a closed connection and
                // closes it again when done.
                adapter.Fill(dt);
            }
            // Merge matches columns by name. If DataSetRpt has no table named "tb_beli", the
            // indexer returns null and this line throws.
            MyDB.Tables["tb_beli"].Merge(dt);
            // "DataSet1" must match the dataset name declared inside the .rdlc, or the report
            // finds no data.
            ReportDataSource rs = new ReportDataSource("DataSet1", MyDB.Tables["tb_beli"]);
            // The viewer is shared by all four reports, so the earlier data source is removed
            // before the new one is added.
            this.reportViewer1.LocalReport.DataSources.Clear();
            this.reportViewer1.LocalReport.DataSources.Add(rs);
            ReportParameter[] parameters = new ReportParameter[1];
            // SetParameters throws if the .rdlc declares no "tanggal" parameter. The caption has
            // the form "dd-MM-yyyy s/d dd-MM-yyyy", the period the query is limited to.
            parameters[0] = new ReportParameter("tanggal", awalDt.Value.Date.ToString("dd-MM-yyyy") + " s/d " + akhirDt.Value.Date.ToString("dd-MM-yyyy"));

            this.reportViewer1.LocalReport.SetParameters(parameters);
            reportViewer1.SetDisplayMode(DisplayMode.PrintLayout);
            // PageWidth scales each page to the viewer's width, which changes as panel2 is resized
            // through its anchors.
            reportViewer1.ZoomMode = ZoomMode.PageWidth;
            this.reportViewer1.RefreshReport();
        }

        private void sfButton1_Click(object sender, EventArgs e)
        {
            // Disposing the form closes it, so it cannot be shown again.
            Dispose();
        }

        /// <summary>
        /// Opens the supplier lookup on any key pressed in the box, then copies the chosen code and
        /// name back into the two boxes.
        /// </summary>
        private void kdSupplierTxt_KeyDown(object sender, KeyEventArgs e)
        {
            SupplierForm form = new SupplierForm();
            form.model = "cari";
            form.ShowDialog();

            kdSupplierTxt.Text = form.kode_supplier;
            namaSupplTxt.Text = form.nama_supplier;

            // Focus moves to the first report button so the next step is generating the report.
            tampilLaporanBtn.Focus();
        }

        private void PembelianLaporanForm_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is set on the form, so it sees Enter before the focused control does. It
            // turns Enter into Tab, which moves focus to the next control in tab order.
            if (e.KeyCode == Keys.Enter)
            {
                SendKeys.Send("{TAB}");
            }
        }

        /// <summary>
        /// Totals grand total, amount paid and amount still owed per supplier for invoices in the
        /// date range.
        /// </summary>
        private void sfButton3_Click(object sender, EventArgs e)
        {
            string sql = "SELECT        tb_supplier.nama, SUM(tb_beli.grand_total) AS total, SUM(tb_beli.jumlah_dibayar) AS jumlahbayar, SUM(tb_beli.jumlah_sisa) AS jumlahsisa\r\n" +
                "FROM            tb_beli, tb_supplier\r\n" +
                "WHERE        tb_beli.kode_supplier = tb_supplier.kode_supplier AND (tb_beli.tgl_faktur BETWEEN @awal AND @akhir)\r\n";

            DataSetRpt MyDB = new DataSetRpt();
            reportViewer1.ProcessingMode = ProcessingMode.Local;
            this.reportViewer1.LocalReport.ReportPath = Application.StartupPath + "\\Report\\PembelianRekap.rdlc";

            var kodeSupplier = kdSupplierTxt.Text;

            DataTable dt = new DataTable();
            using (MySqlConnection cn = new MySqlConnection(VarGlobal.Constring))
            {
                string filterSupplier = "";
                if (!string.IsNullOrEmpty(kodeSupplier))
                {
                    filterSupplier = "AND tb_beli.kode_supplier=@kode_supplier";
                }

                // The optional supplier filter has to be appended before GROUP BY. Example: two
                // invoices from one supplier with grand_total 100 and 250 give a single row with
                // total 350.
                sql = sql + filterSupplier + "\r\nGROUP BY tb_supplier.nama";
                MySqlCommand cmd = new MySqlCommand
                {
                    Connection = cn,
                    CommandText = sql,
                };
                cmd.Parameters.AddWithValue("@kode_supplier", kodeSupplier);
                cmd.Parameters.AddWithValue("@awal", awalDt.Value.Date);
                cmd.Parameters.AddWithValue("@akhir", akhirDt.Value.Date);
                MySqlDataAdapter adapter = new MySqlDataAdapter(cmd);
                adapter.Fill(dt);
            }
            // Rows go into the "rekap_beli" table, which the rekap .rdlc reads as DataSet1.
            MyDB.Tables["rekap_beli"].Merge(dt);
            ReportDataSource rs = new ReportDataSource("DataSet1", MyDB.Tables["rekap_beli"]);
            this.reportViewer1.LocalReport.DataSources.Clear();
            this.reportViewer1.LocalReport.DataSources.Add(rs);
            ReportParameter[] parameters = new ReportParameter[1];
            parameters[0] = new ReportParameter("tanggal", awalDt.Value.Date.ToString("dd-MM-yyyy") + " s/d " + akhirDt.Value.Date.ToString("dd-MM-yyyy"));

            this.reportViewer1.LocalReport.SetParameters(parameters);
            reportViewer1.SetDisplayMode(DisplayMode.PrintLayout);
            reportViewer1.ZoomMode = ZoomMode.PageWidth;
            this.reportViewer1.RefreshReport();

        }

        /// <summary>
        /// Like the purchase report but limited to invoices that are not fully paid, and it reuses
        /// the same PembelianLaporan.rdlc layout.
        /// </summary>
        private void sfButton2_Click(object sender, EventArgs e)
        {
            DataSetRpt MyDB = new DataSetRpt();
            reportViewer1.ProcessingMode = ProcessingMode.Local;
            this.reportViewer1.LocalReport.ReportPath = Application.StartupPath + "\\Report\\PembelianLaporan.rdlc";




            var kodeSupplier = kdSupplierTxt.Text;
            DataTable dt = new DataTable();
            using (MySqlConnection cn = new MySqlConnection(VarGlobal.Constring))
            {
                string filterSupplier = "";
                if (!string.IsNullOrEmpty(kodeSupplier))
                {
                    filterSupplier = "AND tb_beli.kode_supplier=@kode_supplier";
                }


                // The extra jumlah_sisa > 0 condition is the only difference from the query in
                // tampilLaporanBtn_Click.
                string sql = "SELECT        tb_beli.no_faktur, tb_supplier.nama, tb_beli.tgl_faktur, tb_beli.jatuh_tempo, tb_beli.grand_total, tb_beli.jumlah_dibayar, tb_beli.jumlah_sisa, tb_beli.status_lunas\r\n" +
                    "FROM        tb_beli, tb_supplier\r\n" +
                    " WHERE  tb_beli.kode_supplier = tb_supplier.kode_supplier and jumlah_sisa > 0 AND (tb_beli.tgl_faktur BETWEEN @awal AND @akhir) " + filterSupplier;
                MySqlCommand cmd = new MySqlCommand
                {
                    Connection = cn,
                    CommandText = sql,

                };
                cmd.Parameters.AddWithValue("@kode_supplier", kodeSupplier);
                cmd.Parameters.AddWithValue("@awal", awalDt.Value.Date);
                cmd.Parameters.AddWithValue("@akhir", akhirDt.Value.Date);
                MySqlDataAdapter adapter = new MySqlDataAdapter(cmd);
                adapter.Fill(dt);
            }
            MyDB.Tables["tb_beli"].Merge(dt);
            ReportDataSource rs = new ReportDataSource("DataSet1", MyDB.Tables["tb_beli"]);
            this.reportViewer1.LocalReport.DataSources.Clear();
            this.reportViewer1.LocalReport.DataSources.Add(rs);
            ReportParameter[] parameters = new ReportParameter[1];
            parameters[0] = new ReportParameter("tanggal", awalDt.Value.Date.ToString("dd-MM-yyyy") + " s/d " + akhirDt.Value.Date.ToString("dd-MM-yyyy"));

            this.reportViewer1.LocalReport.SetParameters(parameters);
            reportViewer1.SetDisplayMode(DisplayMode.PrintLayout);
            reportViewer1.ZoomMode = ZoomMode.PageWidth;
            this.reportViewer1.RefreshReport();
        }

        /// <summary>
        /// Lists every purchase line of one item in the date range, from all suppliers, with its
        /// unit cost.
        /// </summary>
        private void sfButton4_Click(object sender, EventArgs e)
        {
            // Without an item code the query would match no rows, so the user is told to pick one
            // with F7 first.
            if (string.IsNullOrEmpty(kodeBrgTxt.Text))
            {
                MessageBox.Show("Pilih Kode Barang Dulu, Tekan F7", "Konfirmasi", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                // hpp is the net cost per unit. Example: subtotal 100000, diskon_rp 10000, ppn_rp
                // 9900 and jumlah 10 give (100000 - 10000 + 9900) / 10 = 9990. When jumlah is 0,
                // MySQL returns NULL for the division.
                string sql = "SELECT        barang.nama_barang, tb_beli_detail.harga, tb_beli_detail.diskon_rp, tb_beli_detail.ppn_rp, tb_supplier.nama, tb_beli.tgl_faktur, tb_beli_detail.jumlah, tb_beli_detail.subtotal, \r\n" +
                    "                         (tb_beli_detail.subtotal - tb_beli_detail.diskon_rp + tb_beli_detail.ppn_rp) / tb_beli_detail.jumlah AS hpp\r\n" +
                    "FROM            barang, tb_beli_detail, tb_beli, tb_supplier\r\n" +
                    "WHERE        barang.kode_barang = tb_beli_detail.kode_barang AND tb_beli_detail.no_faktur = tb_beli.no_faktur AND tb_beli.kode_supplier = tb_supplier.kode_supplier AND tb_beli_detail.kode_barang=@kode_barang AND (tb_beli.tgl_faktur BETWEEN @awal AND @akhir)";

                DataSetRpt MyDB = new DataSetRpt();
                reportViewer1.ProcessingMode = ProcessingMode.Local;
                this.reportViewer1.LocalReport.ReportPath = Application.StartupPath + "\\Report\\HistoryHarga.rdlc";




                
                DataTable dt = new DataTable();
                using (MySqlConnection cn = new MySqlConnection(VarGlobal.Constring))
                {
                    MySqlCommand cmd = new MySqlCommand
                    {
                        Connection = cn,
                        CommandText = sql,
                    };
                    cmd.Parameters.AddWithValue("@kode_barang", kodeBrgTxt.Text);
                    cmd.Parameters.AddWithValue("@awal", awalDt.Value.Date);
                    cmd.Parameters.AddWithValue("@akhir", akhirDt.Value.Date);
                    MySqlDataAdapter adapter = new MySqlDataAdapter(cmd);
                    adapter.Fill(dt);
                }
                // The rows fill the "history_harga" table, which HistoryHarga.rdlc reads as
                // DataSet1.
                MyDB.Tables["history_harga"].Merge(dt);
                ReportDataSource rs = new ReportDataSource("DataSet1", MyDB.Tables["history_harga"]);
                this.reportViewer1.LocalReport.DataSources.Clear();
                this.reportViewer1.LocalReport.DataSources.Add(rs);
                ReportParameter[] parameters = new ReportParameter[1];
                parameters[0] = new ReportParameter("tanggal", awalDt.Value.Date.ToString("dd-MM-yyyy") + " s/d " + akhirDt.Value.Date.ToString("dd-MM-yyyy"));

                this.reportViewer1.LocalReport.SetParameters(parameters);
                reportViewer1.SetDisplayMode(DisplayMode.PrintLayout);
                reportViewer1.ZoomMode = ZoomMode.PageWidth;
                this.reportViewer1.RefreshReport();
            }
        }

        private void kodeBrgTxt_KeyDown(object sender, KeyEventArgs e)
        {
            // Only F7 opens the item lookup here, unlike the supplier box, which reacts to every
            // key.
            if (e.KeyCode == Keys.F7)
            {
                tampilbarang barang = new tampilbarang();
                barang.ShowDialog();

                // The code box always takes the dialog's value, even when it is empty.
                kodeBrgTxt.Text = barang.kodeBarang;

                // With an empty code the item lookup is skipped, and namaBrgTxt keeps whatever
                // name it showed before.
                if (!string.IsNullOrEmpty(kodeBrgTxt.Text))
                {
                    BarangClass db = new BarangClass();
                    var brg = db.cariBarang(kodeBrgTxt.Text);
                    namaBrgTxt.Text = brg.nama_barang;

                    
                    // Focus moves to the name box after a successful item lookup.
                    namaBrgTxt.Focus();
                }
            }
        }
    }
}
