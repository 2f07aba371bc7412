/*
 * Builds the owner's sales reports. Each button handler reads the two date pickers and runs a
 * MySQL query over the sales tables (tb_jual) or the prescription tables (tb_resep) for that
 * inclusive range. It copies the rows into one table of a fresh DataSetRpt and hands that table to
 * the shared reportViewer1, together with an .rdlc file and a tanggal parameter. The handlers
 * share no state except the pickers and the viewer, and each opens and disposes its own connection
 * from VarGlobal.Constring. Each handler clears the viewer's data sources and replaces its report
 * path, so the last button run decides what is shown.
 */
using Microsoft.Reporting.WinForms;
using MySqlConnector;
using Serilog;
using Syncfusion.Windows.Forms;
using Syncfusion.WinForms.Controls;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using SoftwareApotek.Class;
using System.Drawing;

namespace SoftwareApotek.Forms
{
    public partial class PenjualanLaporanOwner : SfForm
    {
        /// <summary>
        /// The designer layout is built first and the title bar is restyled afterwards, so these
        /// values override whatever the form had after InitializeComponent.
        /// </summary>
        public PenjualanLaporanOwner()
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
            // The chained assignment gives the title bar and the form the same 11-point Font
            // object. Controls that got their own Font in the designer, such as the panels,
            // buttons and labels, keep it. Only controls without an explicit Font pick up this
            // size from the form.
            this.Style.TitleBar.Font = this.Font = new Font("Microsoft Sans Serif", 11f);
            this.Style.TitleBar.TextHorizontalAlignment = HorizontalAlignment.Center;
            this.Style.TitleBar.TextVerticalAlignment = System.Windows.Forms.VisualStyles.VerticalAlignment.Center;
        }

        /// <summary>
        /// Nothing is prepared when the form opens, so the viewer stays blank until one of the
        /// report buttons fills it.
        /// </summary>
        private void PenjualanLaporanOwner_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Group Penjualan report: sums sales lines and prescription lines per barang.kategori for
        /// the range into two data sets. It also passes two range totals from tb_resep, tambahan
        /// and uang_resep, as report parameters. Example: two sale lines of one kategori with
        /// subtotals 10000 and 5000 and laba 2000 and 1000 give one DataSet1 row with Jual 15000
        /// and HargaBeli 3000.
        /// </summary>
        private void tampilLaporanBtn_Click(object sender, EventArgs e)
        {
            DataTable dt = new DataTable();
            DataTable dt1 = new DataTable();
            // Both totals start at 0, so numbers still reach the report when the range has no
            // prescriptions.
            decimal tambahan = 0;
            decimal hasilResep = 0;
            // The using block disposes the connection even if a query throws. A failing Open or
            // query leaves the handler before the viewer is touched, so the previous report stays
            // on screen.
            using (var koneksi = new MySqlConnection(VarGlobal.Constring))
            {
                koneksi.Open();
                // Sales lines get their date through tb_jual by no_nota. Because this is an inner
                // comma join, a line drops out if its kode_barang has no barang row or its nota
                // has no tb_jual row. The HargaBeli column holds the summed laba values.
                var cmd = new MySqlCommand()
                {
                    Connection = koneksi,
                    CommandText =
                        "SELECT        barang.kategori, SUM(tb_jual_detail.subtotal) AS Jual, SUM(tb_jual_detail.laba) AS HargaBeli\r\n" +
                        " FROM            barang, tb_jual_detail, tb_jual WHERE        barang.kode_barang = tb_jual_detail.kode_barang AND tb_jual_detail.no_nota = tb_jual.no_nota  AND (tb_jual.tgl_nota BETWEEN @awal and  @akhir) GROUP BY barang.kategori "
                };
                // Same shape as cmd but over prescription lines dated by tb_resep.tgl, so both
                // results fit the group_penjualan schema.
                var cmd1 = new MySqlCommand()
                {
                    Connection = koneksi,
                    CommandText =
                        "SELECT        barang.kategori, SUM(tb_resep_detail.subtotal) AS Jual, SUM(tb_resep_detail.laba) AS HargaBeli " +
                        "FROM            tb_resep, tb_resep_detail, barang WHERE        tb_resep.no_resep = tb_resep_detail.no_resep AND tb_resep_detail.kode_barang = barang.kode_barang  " +
                        "AND (tb_resep.tgl BETWEEN @awal and  @akhir)  GROUP BY barang.kategori "
                };
                // BETWEEN is inclusive, so picking the same day D in both pickers gives the range
                // "D 00:00" to "D 23:59:59" and covers that single day.
                MySqlParameter[] parameter = {
                    new MySqlParameter("awal", awalDt.Value.ToString("yyyy-MM-dd 00:00")),
                    new MySqlParameter("akhir", akhirDt.Value.ToString("yyyy-MM-dd 23:59:59"))
                };
                cmd.Parameters.AddRange(parameter);
                var adapter = new MySqlDataAdapter(cmd);
                // The connection is already open, so Fill leaves it open, and the scalar queries
                // below can run on it.
                adapter.Fill(dt);

                cmd1.Parameters.AddRange(parameter);
                var adapter2 = new MySqlDataAdapter(cmd1);
                // dt1 holds the prescription side and stays separate from dt, so the report can
                // bind sales and prescriptions as two data sets.
                adapter2.Fill(dt1);

                //tambahan/embalase
                cmd.CommandText = "SELECT SUM(tambahan) FROM tb_resep WHERE tgl BETWEEN @awal AND @akhir";
                // cmd is reused after its Fill and keeps its @awal and @akhir parameters, so only
                // the text changes. SUM over no matching rows returns NULL, which comes back as
                // DBNull and maps to 0. For example, a range with no prescriptions gives tambahan
                // 0.
                tambahan = !DBNull.Value.Equals(cmd.ExecuteScalar()) ? Convert.ToDecimal(cmd.ExecuteScalar()) : 0;

                //resep
                cmd.CommandText = "SELECT SUM(uang_resep) FROM tb_resep WHERE tgl BETWEEN @awal AND @akhir";
                // The same NULL-to-0 rule applies here; e.g. three prescriptions with uang_resep
                // 2000, 0 and 3000 give 5000.
                hasilResep = !DBNull.Value.Equals(cmd.ExecuteScalar()) ? Convert.ToDecimal(cmd.ExecuteScalar()) : 0;
                koneksi.Close();
            }

            // Both result sets go into a table named group_penjualan, so each gets its own
            // DataSetRpt instance to keep them apart.
            var data = new DataSetRpt();
            data.Tables["group_penjualan"].Merge(dt);

            var data1 = new DataSetRpt();
            data1.Tables["group_penjualan"].Merge(dt1);

            // In local mode the viewer renders the .rdlc itself from the data sources given here,
            // instead of fetching a report from a server.
            reportViewer1.ProcessingMode = ProcessingMode.Local;
            // The report file must sit in a Report folder next to the executable.
            reportViewer1.LocalReport.ReportPath = Application.StartupPath + @"\Report\LaporanKategori.rdlc";
            // DataSet1 and DataSet2 are the data set names the report file binds to. The sales
            // table goes to the first and the prescription table to the second.
            var datasource = new ReportDataSource("DataSet1", data.Tables["group_penjualan"]);
            var datasource1 = new ReportDataSource("DataSet2", data1.Tables["group_penjualan"]);

            // The same viewer is reused by every button, so clearing first matters. Without it,
            // sources from the previously shown report would remain next to the new ones.
            reportViewer1.LocalReport.DataSources.Clear();
            reportViewer1.LocalReport.DataSources.Add(datasource);
            reportViewer1.LocalReport.DataSources.Add(datasource1);


            // The parameter names must match those declared in LaporanKategori.rdlc. The decimals
            // become text using the current culture, so the separator follows machine settings;
            // e.g. 1500.5 may arrive as "1500.5" or "1500,5".
            ReportParameter[] Param =
            {
                new ReportParameter("tanggal", awalDt.Value.ToString("dd-MM-yyyy") + " s/d " + akhirDt.Value.ToString("dd-MM-yyyy")),
                new ReportParameter("tambahan", Convert.ToString(tambahan)),
                new ReportParameter("resep", Convert.ToString(hasilResep)),
            };

            // Parameters are set after ReportPath and the data sources, so they apply to the
            // report just loaded. RefreshReport then renders it in print layout, fitted to the
            // page width.
            reportViewer1.LocalReport.SetParameters(Param);
            reportViewer1.SetDisplayMode(DisplayMode.PrintLayout);
            reportViewer1.ZoomMode = ZoomMode.PageWidth;
            reportViewer1.RefreshReport();
        }

        /// <summary>
        /// Tutup Form button: Dispose releases the form and, through the Dispose override, its
        /// components container.
        /// </summary>
        private void sfButton1_Click(object sender, EventArgs e)
        {
            Dispose();
        }

        /// <summary>
        /// Per-line prescription detail, limited to items whose barang.kategori is 'N'. Rows are
        /// not grouped, so one prescription with three such items gives three rows.
        /// </summary>
        private void laporanNBtn_Click(object sender, EventArgs e)
        {
            DataTable dt = new DataTable();
            string my = "SELECT        tb_resep.tgl, tb_resep.no_nota, tb_resep_detail.kode_barang, barang.nama_barang, barang.kategori, tb_resep_detail.jumlah, tb_resep_detail.harga_resep, tb_resep_detail.subtotal " +
                        "FROM            tb_resep_detail, " +
                        "barang, tb_resep " +
                        "WHERE        tb_resep_detail.kode_barang = barang.kode_barang AND tb_resep_detail.no_resep = tb_resep.no_resep " +
                        "AND tb_resep.tgl BETWEEN @awal AND @akhir AND barang.kategori='N'";
            using (var koneksi = new MySqlConnection(VarGlobal.Constring))
            {
                koneksi.Open();
                var cmd = new MySqlCommand()
                {
                    Connection = koneksi,
                    CommandText = my
                };
                // The time of day from the pickers is dropped. A start value at 10:42 on day D
                // becomes "D 00:00", and the end always runs to 23:59:59. If the start day is
                // after the end day, BETWEEN matches nothing and the report renders with no rows.
                MySqlParameter[] parameter = {
                    new MySqlParameter("awal", awalDt.Value.ToString("yyyy-MM-dd 00:00")),
                    new MySqlParameter("akhir", akhirDt.Value.ToString("yyyy-MM-dd 23:59:59"))
                };
                cmd.Parameters.AddRange(parameter);
                var adapter = new MySqlDataAdapter(cmd);
                adapter.Fill(dt);

                koneksi.Close();
            }

            var data = new DataSetRpt();
            // Merge copies dt's rows into the typed detail_jual table, matching columns by name.
            // The SELECT aliases therefore decide which report fields get filled.
            data.Tables["detail_jual"].Merge(dt);

            reportViewer1.ProcessingMode = ProcessingMode.Local;
            reportViewer1.LocalReport.ReportPath = Application.StartupPath + @"\Report\LaporanDetailJual.rdlc";
            var datasource = new ReportDataSource("DataSet1", data.Tables["detail_jual"]);

            reportViewer1.LocalReport.DataSources.Clear();
            reportViewer1.LocalReport.DataSources.Add(datasource);

            // The tanggal label is both picker dates in dd-MM-yyyy form joined by " s/d ", shown
            // as the report's range.
            ReportParameter[] Param =
            {
                new ReportParameter("tanggal", awalDt.Value.ToString("dd-MM-yyyy") + " s/d " + akhirDt.Value.ToString("dd-MM-yyyy")),
            };

            reportViewer1.LocalReport.SetParameters(Param);
            reportViewer1.SetDisplayMode(DisplayMode.PrintLayout);
            reportViewer1.ZoomMode = ZoomMode.PageWidth;
            reportViewer1.RefreshReport();
        }

        /// <summary>
        /// One row per sales nota in the range, with the customer name and the nota totals. The
        /// join keeps only notas whose kode_konsumen matches a tb_konsumen.kode. tgl_biasa is just
        /// the date part as yyyy-mm-dd text, so a nota at 14:05 on day D gives D with no time.
        /// </summary>
        private void RekapJualBtn_Click(object sender, EventArgs e)
        {
            DataTable dt = new DataTable();
            string my = "SELECT  tb_jual.no_nota, tb_konsumen.nama, tb_jual.tgl_nota,DATE_FORMAT(tb_jual.tgl_nota,'%Y-%m-%d') tgl_biasa, tb_jual.total_subtotal, tb_jual.total_diskon, tb_jual.grand_total, tb_jual.pembulatan\r\n" +
                        " FROM            tb_jual, tb_konsumen\r\n" +
                        "WHERE        tb_jual.kode_konsumen = tb_konsumen.kode  AND tb_jual.tgl_nota BETWEEN @awal AND @akhir";
            using (var koneksi = new MySqlConnection(VarGlobal.Constring))
            {
                koneksi.Open();
                var cmd = new MySqlCommand()
                {
                    Connection = koneksi,
                    CommandText = my
                };
                MySqlParameter[] parameter = {
                    new MySqlParameter("awal", awalDt.Value.ToString("yyyy-MM-dd 00:00")),
                    new MySqlParameter("akhir", akhirDt.Value.ToString("yyyy-MM-dd 23:59:59"))
                };
                cmd.Parameters.AddRange(parameter);
                var adapter = new MySqlDataAdapter(cmd);
                adapter.Fill(dt);

                koneksi.Close();
            }

            var data = new DataSetRpt();
            // The column names of the tb_jual table in DataSetRpt must match the aliases above,
            // including tgl_biasa, for Merge to fill them.
            data.Tables["tb_jual"].Merge(dt);

            reportViewer1.ProcessingMode = ProcessingMode.Local;
            reportViewer1.LocalReport.ReportPath = Application.StartupPath + @"\Report\LaporanRekapJual.rdlc";
            var datasource = new ReportDataSource("DataSet1", data.Tables["tb_jual"]);

            reportViewer1.LocalReport.DataSources.Clear();
            reportViewer1.LocalReport.DataSources.Add(datasource);

            ReportParameter[] Param =
            {
                new ReportParameter("tanggal", awalDt.Value.ToString("dd-MM-yyyy") + " s/d " + akhirDt.Value.ToString("dd-MM-yyyy")),
            };

            reportViewer1.LocalReport.SetParameters(Param);
            reportViewer1.SetDisplayMode(DisplayMode.PrintLayout);
            reportViewer1.ZoomMode = ZoomMode.PageWidth;
            reportViewer1.RefreshReport();
        }

        /// <summary>
        /// One row per sales line across all notas in the range, with tgl_biasa built as in
        /// RekapJualBtn_Click. Here satuan comes from tb_jual_detail, not from barang.
        /// </summary>
        private void detailFakturBtn_Click(object sender, EventArgs e)
        {
            DataTable dt = new DataTable();
            string my = "SELECT        tb_jual_detail.no_nota, tb_jual.tgl_nota,DATE_FORMAT(tb_jual.tgl_nota,'%Y-%m-%d')  tgl_biasa, tb_jual_detail.kode_barang, barang.nama_barang,  tb_jual_detail.harga, tb_jual_detail.jumlah, tb_jual_detail.subtotal, tb_jual_detail.satuan\r\n" +
                        "FROM            tb_jual_detail, barang, tb_jual " +
                        " WHERE        tb_jual_detail.kode_barang = barang.kode_barang AND tb_jual_detail.no_nota = tb_jual.no_nota AND " +
                        " tb_jual.tgl_nota BETWEEN @awal AND @akhir ";
            using (var koneksi = new MySqlConnection(VarGlobal.Constring))
            {
                koneksi.Open();
                var cmd = new MySqlCommand()
                {
                    Connection = koneksi,
                    CommandText = my
                };
                MySqlParameter[] parameter = {
                    new MySqlParameter("awal", awalDt.Value.ToString("yyyy-MM-dd 00:00")),
                    new MySqlParameter("akhir", akhirDt.Value.ToString("yyyy-MM-dd 23:59:59"))
                };
                cmd.Parameters.AddRange(parameter);
                var adapter = new MySqlDataAdapter(cmd);
                adapter.Fill(dt);

                koneksi.Close();
            }

            var data = new DataSetRpt();
            // The target is detail_jual2, which keeps these columns apart from detail_jual, the
            // table laporanNBtn_Click fills with prescription columns.
            data.Tables["detail_jual2"].Merge(dt);

            reportViewer1.ProcessingMode = ProcessingMode.Local;
            reportViewer1.LocalReport.ReportPath = Application.StartupPath + @"\Report\LaporanDetailFaktur.rdlc";
            var datasource = new ReportDataSource("DataSet1", data.Tables["detail_jual2"]);

            reportViewer1.LocalReport.DataSources.Clear();
            reportViewer1.LocalReport.DataSources.Add(datasource);

            ReportParameter[] Param =
            {
                new ReportParameter("tanggal", awalDt.Value.ToString("dd-MM-yyyy") + " s/d " + akhirDt.Value.ToString("dd-MM-yyyy")),
            };

            reportViewer1.LocalReport.SetParameters(Param);
            reportViewer1.SetDisplayMode(DisplayMode.PrintLayout);
            reportViewer1.ZoomMode = ZoomMode.PageWidth;
            reportViewer1.RefreshReport();
        }

        /// <summary>
        /// Same query shape as sfButton4_Click but without a kategori filter. Prescription lines of
        /// every category appear, each as its own row with no_nota and date.
        /// </summary>
        private void detailresepBtn_Click(object sender, EventArgs e)
        {
            DataTable dt = new DataTable();
            string my = "SELECT        tb_resep.no_nota, tb_resep.tgl , DATE_FORMAT(tb_resep.tgl,'%Y-%m-%d') tgl_biasa,  tb_resep_detail.kode_barang, barang.nama_barang, tb_resep_detail.jumlah, tb_resep_detail.harga_resep, tb_resep_detail.subtotal, barang.satuan\r\n" +
                 "FROM            tb_resep, tb_resep_detail, barang\r\n" +
                 "WHERE        tb_resep.no_resep = tb_resep_detail.no_resep AND tb_resep_detail.kode_barang = barang.kode_barang " +
                 " AND  tb_resep.tgl  BETWEEN @awal AND @akhir ";
            using (var koneksi = new MySqlConnection(VarGlobal.Constring))
            {
                koneksi.Open();
                var cmd = new MySqlCommand()
                {
                    Connection = koneksi,
                    CommandText = my
                };
                MySqlParameter[] parameter = {
                    new MySqlParameter("awal", awalDt.Value.ToString("yyyy-MM-dd 00:00")),
                    new MySqlParameter("akhir", akhirDt.Value.ToString("yyyy-MM-dd 23:59:59"))
                };
                cmd.Parameters.AddRange(parameter);
                var adapter = new MySqlDataAdapter(cmd);
                adapter.Fill(dt);

                koneksi.Close();
            }

            var data = new DataSetRpt();
            data.Tables["detail_resep"].Merge(dt);

            reportViewer1.ProcessingMode = ProcessingMode.Local;
            // LaporanDetailResep.rdlc binds the detail_resep table as DataSet1, the same table
            // sfButton4_Click fills for its K-only report.
            reportViewer1.LocalReport.ReportPath = Application.StartupPath + @"\Report\LaporanDetailResep.rdlc";
            var datasource = new ReportDataSource("DataSet1", data.Tables["detail_resep"]);

            reportViewer1.LocalReport.DataSources.Clear();
            reportViewer1.LocalReport.DataSources.Add(datasource);

            ReportParameter[] Param =
            {
                new ReportParameter("tanggal", awalDt.Value.ToString("dd-MM-yyyy") + " s/d " + akhirDt.Value.ToString("dd-MM-yyyy")),
            };

            reportViewer1.LocalReport.SetParameters(Param);
            reportViewer1.SetDisplayMode(DisplayMode.PrintLayout);
            reportViewer1.ZoomMode = ZoomMode.PageWidth;
            reportViewer1.RefreshReport();
        }

        /// <summary>
        /// Sales totals per item. The GROUP BY on kode_barang plus the barang columns folds all
        /// notas in the range into one row per item. Example: an item sold 2 on one nota and 3 on
        /// another gives jumlah 5, with total equal to the two subtotals added.
        /// </summary>
        private void rekapItemBrg_Click(object sender, EventArgs e)
        {
            DataTable dt = new DataTable();

            string my = "    SELECT tb_jual_detail.kode_barang, barang.nama_barang, barang.satuan, barang.kategori, SUM(tb_jual_detail.jumlah) AS jumlah, SUM(tb_jual_detail.subtotal) AS total\r\n" +
                 "FROM tb_jual, tb_jual_detail, barang\r\n" +
                 "WHERE tb_jual.no_nota = tb_jual_detail.no_nota AND tb_jual_detail.kode_barang = barang.kode_barang  AND  tb_jual.tgl_nota  BETWEEN @awal AND @akhir GROUP BY tb_jual_detail.kode_barang, barang.nama_barang, barang.kategori, barang.satuan ";

            using (var koneksi = new MySqlConnection(VarGlobal.Constring))
            {
                koneksi.Open();
                var cmd = new MySqlCommand()
                {
                    Connection = koneksi,
                    CommandText = my
                };
                MySqlParameter[] parameter = {
                    new MySqlParameter("awal", awalDt.Value.ToString("yyyy-MM-dd 00:00")),
                    new MySqlParameter("akhir", akhirDt.Value.ToString("yyyy-MM-dd 23:59:59"))
                };
                cmd.Parameters.AddRange(parameter);
                var adapter = new MySqlDataAdapter(cmd);
                adapter.Fill(dt);

                koneksi.Close();
            }

            var data = new DataSetRpt();
            // ResepItems_Click also fills rekap_jual_barang. Its columns must therefore cover the
            // aliases of both queries: kode_barang, nama_barang, satuan, kategori, jumlah and
            // total.
            data.Tables["rekap_jual_barang"].Merge(dt);

            reportViewer1.ProcessingMode = ProcessingMode.Local;
            reportViewer1.LocalReport.ReportPath = Application.StartupPath + @"\Report\LaporanBarangBebas.rdlc";
            var datasource = new ReportDataSource("DataSet1", data.Tables["rekap_jual_barang"]);

            reportViewer1.LocalReport.DataSources.Clear();
            reportViewer1.LocalReport.DataSources.Add(datasource);

            ReportParameter[] Param =
            {
                new ReportParameter("tanggal", awalDt.Value.ToString("dd-MM-yyyy") + " s/d " + akhirDt.Value.ToString("dd-MM-yyyy")),
            };

            reportViewer1.LocalReport.SetParameters(Param);
            reportViewer1.SetDisplayMode(DisplayMode.PrintLayout);
            reportViewer1.ZoomMode = ZoomMode.PageWidth;
            reportViewer1.RefreshReport();
        }

        /// <summary>
        /// Prescription items per item: an item sold on several dates in the range yields one row
        /// with its totals.
        /// </summary>
        private void ResepItems_Click(object sender, EventArgs e)
        {
            DataTable dt = new DataTable();

            // The date filter sits in WHERE, so the rows of every date in the range are summed
            // into one group per item.
            string my = @"   SELECT barang.nama_barang, barang.satuan, barang.kategori, tb_resep_detail.kode_barang, SUM(tb_resep_detail.jumlah) AS jumlah, SUM(tb_resep_detail.subtotal) AS total FROM tb_resep_detail, barang, tb_resep  WHERE tb_resep_detail.kode_barang = barang.kode_barang AND tb_resep_detail.no_resep = tb_resep.no_resep AND (tb_resep.tgl BETWEEN @awal AND @akhir) GROUP BY barang.nama_barang, barang.kategori, barang.satuan, tb_resep_detail.kode_barang";



            using (var koneksi = new MySqlConnection(VarGlobal.Constring))
            {
                koneksi.Open();
                var cmd = new MySqlCommand()
                {
                    Connection = koneksi,
                    CommandText = my
                };
                MySqlParameter[] parameter = {
                    new MySqlParameter("awal", awalDt.Value.ToString("yyyy-MM-dd 00:00")),
                    new MySqlParameter("akhir", akhirDt.Value.ToString("yyyy-MM-dd 23:59:59"))
                };
                cmd.Parameters.AddRange(parameter);
                var adapter = new MySqlDataAdapter(cmd);
                adapter.Fill(dt);

                koneksi.Close();
            }

            var data = new DataSetRpt();
            data.Tables["rekap_jual_barang"].Merge(dt);

            reportViewer1.ProcessingMode = ProcessingMode.Local;
            // These per-item prescription rows render with LaporanBarangResep.rdlc. The per-item
            // sales rows from rekapItemBrg_Click have the same table shape but use
            // LaporanBarangBebas.rdlc.
            reportViewer1.LocalReport.ReportPath = Application.StartupPath + @"\Report\LaporanBarangResep.rdlc";
            var datasource = new ReportDataSource("DataSet1", data.Tables["rekap_jual_barang"]);

            reportViewer1.LocalReport.DataSources.Clear();
            reportViewer1.LocalReport.DataSources.Add(datasource);

            ReportParameter[] Param =
            {
                new ReportParameter("tanggal", awalDt.Value.ToString("dd-MM-yyyy") + " s/d " + akhirDt.Value.ToString("dd-MM-yyyy")),
            };

            reportViewer1.LocalReport.SetParameters(Param);
            reportViewer1.SetDisplayMode(DisplayMode.PrintLayout);
            reportViewer1.ZoomMode = ZoomMode.PageWidth;
            reportViewer1.RefreshReport();
        }

        /// <summary>
        /// Prescription detail limited to kategori 'K'. It loads into the same detail_resep table
        /// as detailresepBtn_Click but renders with LaporanDetailResepK.rdlc.
        /// </summary>
        private void sfButton4_Click(object sender, EventArgs e)
        {
            DataTable dt = new DataTable();
            string my = "SELECT        tb_resep.no_nota, tb_resep.tgl , DATE_FORMAT(tb_resep.tgl,'%Y-%m-%d') tgl_biasa,  tb_resep_detail.kode_barang, barang.nama_barang, tb_resep_detail.jumlah, tb_resep_detail.harga_resep, tb_resep_detail.subtotal, barang.satuan\r\n" +
                 "FROM            tb_resep, tb_resep_detail, barang\r\n" +
                 "WHERE        tb_resep.no_resep = tb_resep_detail.no_resep AND tb_resep_detail.kode_barang = barang.kode_barang AND barang.kategori='K' " +
                 " AND  tb_resep.tgl  BETWEEN @awal AND @akhir ";
            using (var koneksi = new MySqlConnection(VarGlobal.Constring))
            {
                koneksi.Open();
                var cmd = new MySqlCommand()
                {
                    Connection = koneksi,
                    CommandText = my
                };
                MySqlParameter[] parameter = {
                    new MySqlParameter("awal", awalDt.Value.ToString("yyyy-MM-dd 00:00")),
                    new MySqlParameter("akhir", akhirDt.Value.ToString("yyyy-MM-dd 23:59:59"))
                };
                cmd.Parameters.AddRange(parameter);
                var adapter = new MySqlDataAdapter(cmd);
                adapter.Fill(dt);

                koneksi.Close();
            }

            var data = new DataSetRpt();
            data.Tables["detail_resep"].Merge(dt);

            reportViewer1.ProcessingMode = ProcessingMode.Local;
            reportViewer1.LocalReport.ReportPath = Application.StartupPath + @"\Report\LaporanDetailResepK.rdlc";
            var datasource = new ReportDataSource("DataSet1", data.Tables["detail_resep"]);

            reportViewer1.LocalReport.DataSources.Clear();
            reportViewer1.LocalReport.DataSources.Add(datasource);

            ReportParameter[] Param =
            {
                new ReportParameter("tanggal", awalDt.Value.ToString("dd-MM-yyyy") + " s/d " + akhirDt.Value.ToString("dd-MM-yyyy")),
            };

            reportViewer1.LocalReport.SetParameters(Param);
            reportViewer1.SetDisplayMode(DisplayMode.PrintLayout);
            reportViewer1.ZoomMode = ZoomMode.PageWidth;
            reportViewer1.RefreshReport();
        }

        /// <summary>
        /// Per-item summary over v_barang rows whose no_nota belongs to a tb_jual nota in the
        /// range. It sums jumlah, subtotal and laba per kode_barang, so items without sales in the
        /// range get no row.
        /// </summary>
        private void labaProdukBtn_Click(object sender, EventArgs e)
        {
            string my = "SELECT        v_barang.kode_barang, barang.nama_barang, barang.satuan, SUM(v_barang.jumlah) AS jumlah,  SUM(v_barang.subtotal) AS subtotal, SUM(v_barang.laba) AS laba\r\n" +
                        "FROM            barang, v_barang, tb_jual\r\n" +
                        "WHERE        barang.kode_barang = v_barang.kode_barang AND v_barang.no_nota = tb_jual.no_nota  AND (tb_jual.tgl_nota BETWEEN @awal and @akhir)GROUP BY v_barang.kode_barang, barang.nama_barang, barang.satuan";
            DataTable dt = new DataTable();
            using (var koneksi = new MySqlConnection(VarGlobal.Constring))
            {
                koneksi.Open();
                var cmd = new MySqlCommand()
                {
                    Connection = koneksi,
                    CommandText = my
                };
                MySqlParameter[] parameter = {
                    new MySqlParameter("awal", awalDt.Value.ToString("yyyy-MM-dd 00:00")),
                    new MySqlParameter("akhir", akhirDt.Value.ToString("yyyy-MM-dd 23:59:59"))
                };
                cmd.Parameters.AddRange(parameter);
                var adapter = new MySqlDataAdapter(cmd);
                adapter.Fill(dt);

                koneksi.Close();
            }

            var data = new DataSetRpt();
            // The sums arrive under the aliases jumlah, subtotal and laba, and Merge maps them by
            // name onto the barang table of DataSetRpt.
            data.Tables["barang"].Merge(dt);

            reportViewer1.ProcessingMode = ProcessingMode.Local;
            reportViewer1.LocalReport.ReportPath = Application.StartupPath + @"\Report\LaporanMenguntungkan.rdlc";
            var datasource = new ReportDataSource("DataSet1", data.Tables["barang"]);

            reportViewer1.LocalReport.DataSources.Clear();
            reportViewer1.LocalReport.DataSources.Add(datasource);

            ReportParameter[] Param =
            {
                new ReportParameter("tanggal", awalDt.Value.ToString("dd-MM-yyyy") + " s/d " + akhirDt.Value.ToString("dd-MM-yyyy")),
            };

            reportViewer1.LocalReport.SetParameters(Param);
            reportViewer1.SetDisplayMode(DisplayMode.PrintLayout);
            reportViewer1.ZoomMode = ZoomMode.PageWidth;
            reportViewer1.RefreshReport();
        }

        /// <summary>
        /// Fast-moving report: runs the same query as labaProdukBtn_Click and fills the same table.
        /// Only the report file, LaporanFast.rdlc, differs, and the SQL itself sets no row order.
        /// </summary>
        private void sfButton2_Click(object sender, EventArgs e)
        {
            string my = "SELECT        v_barang.kode_barang, barang.nama_barang, barang.satuan, SUM(v_barang.jumlah) AS jumlah,  SUM(v_barang.subtotal) AS subtotal, SUM(v_barang.laba) AS laba\r\n" +
                        "FROM            barang, v_barang, tb_jual\r\n" +
                        "WHERE        barang.kode_barang = v_barang.kode_barang AND v_barang.no_nota = tb_jual.no_nota  AND (tb_jual.tgl_nota BETWEEN @awal and @akhir)GROUP BY v_barang.kode_barang, barang.nama_barang, barang.satuan";
            DataTable dt = new DataTable();
            using (var koneksi = new MySqlConnection(VarGlobal.Constring))
            {
                koneksi.Open();
                var cmd = new MySqlCommand()
                {
                    Connection = koneksi,
                    CommandText = my
                };
                MySqlParameter[] parameter = {
                    new MySqlParameter("awal", awalDt.Value.ToString("yyyy-MM-dd 00:00")),
                    new MySqlParameter("akhir", akhirDt.Value.ToString("yyyy-MM-dd 23:59:59"))
                };
                cmd.Parameters.AddRange(parameter);
                var adapter = new MySqlDataAdapter(cmd);
                adapter.Fill(dt);

                koneksi.Close();
            }

            var data = new DataSetRpt();
            data.Tables["barang"].Merge(dt);

            reportViewer1.ProcessingMode = ProcessingMode.Local;
            reportViewer1.LocalReport.ReportPath = Application.StartupPath + @"\Report\LaporanFast.rdlc";
            var datasource = new ReportDataSource("DataSet1", data.Tables["barang"]);

            reportViewer1.LocalReport.DataSources.Clear();
            reportViewer1.LocalReport.DataSources.Add(datasource);

            ReportParameter[] Param =
            {
                new ReportParameter("tanggal", awalDt.Value.ToString("dd-MM-yyyy") + " s/d " + akhirDt.Value.ToString("dd-MM-yyyy")),
            };

            reportViewer1.LocalReport.SetParameters(Param);
            reportViewer1.SetDisplayMode(DisplayMode.PrintLayout);
            reportViewer1.ZoomMode = ZoomMode.PageWidth;
            reportViewer1.RefreshReport();
        }

        /// <summary>
        /// Slow-moving report: lists items with no sale in the range that still have stock. A
        /// correlated subquery counts v_barang rows for the item whose nota date falls in the
        /// range. WHERE repeats that count and keeps only 0, and a second subquery requires stok
        /// above 0 for the same kode_barang. Example: stock 5 with no sales is listed with trans 0;
        /// one sale or stock 0 excludes it.
        /// </summary>
        private void slowBtn_Click(object sender, EventArgs e)
        {
            // Because WHERE keeps only items whose count is 0, the trans column is 0 on every
            // returned row.
            string my = "SELECT b.kode_barang,b.nama_barang,b.kategori,b.lokasi,(\tSELECT COUNT(*) FROM v_barang INNER JOIN tb_jual \r\n" +
                        "\tON v_barang.no_nota =tb_jual.no_nota \r\n" +
                        "\tWHERE (tb_jual.tgl_nota BETWEEN @awal AND @akhir ) \r\n" +
                        "\tAND v_barang.kode_barang=b.kode_barang) trans  FROM barang b \r\n" +
                        "\tWHERE (\tSELECT COUNT(*) FROM v_barang INNER JOIN tb_jual \r\n" +
                        "\tON v_barang.no_nota =tb_jual.no_nota \r\n" +
                        "\tWHERE (tb_jual.tgl_nota BETWEEN @awal AND @akhir ) \r\n" +
                        "\tAND v_barang.kode_barang=b.kode_barang)=0 and (SELECT stok FROM barang WHERE barang.kode_barang=b.kode_barang)>0 ";

            DataTable dt = new DataTable();
            using (var koneksi = new MySqlConnection(VarGlobal.Constring))
            {
                koneksi.Open();
                var cmd = new MySqlCommand()
                {
                    Connection = koneksi,
                    CommandText = my
                };
                MySqlParameter[] parameter = {
                    new MySqlParameter("awal", awalDt.Value.ToString("yyyy-MM-dd 00:00")),
                    new MySqlParameter("akhir", akhirDt.Value.ToString("yyyy-MM-dd 23:59:59"))
                };
                cmd.Parameters.AddRange(parameter);
                var adapter = new MySqlDataAdapter(cmd);
                adapter.Fill(dt);

                koneksi.Close();
            }

            var data = new DataSetRpt();
            // barang_berhenti receives kode_barang, nama_barang, kategori, lokasi and trans by
            // column name.
            data.Tables["barang_berhenti"].Merge(dt);

            reportViewer1.ProcessingMode = ProcessingMode.Local;
            reportViewer1.LocalReport.ReportPath = Application.StartupPath + @"\Report\LaporanSlow.rdlc";
            var datasource = new ReportDataSource("DataSet1", data.Tables["barang_berhenti"]);

            reportViewer1.LocalReport.DataSources.Clear();
            reportViewer1.LocalReport.DataSources.Add(datasource);

            ReportParameter[] Param =
           {
                new ReportParameter("tanggal", awalDt.Value.ToString("dd-MM-yyyy") + " s/d " + akhirDt.Value.ToString("dd-MM-yyyy")),
            };

            reportViewer1.LocalReport.SetParameters(Param);
            reportViewer1.SetDisplayMode(DisplayMode.PrintLayout);
            reportViewer1.ZoomMode = ZoomMode.PageWidth;
            reportViewer1.RefreshReport();
        }
    }
}
