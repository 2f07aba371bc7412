/*
 * Computes four yearly figures (sales total, opening stock value, purchase total and closing stock
 * value) from MySQL, stores them in tb_laba_rugi and shows them with grouped expense totals in a
 * local RDLC report. The button handler builds a tb_laba_rugi for the current year. Its computed
 * properties call LabaRugi queries whenever Dapper reads them as insert or update parameters. The
 * handler then reads the stored row and the expense sums back into a typed dataset for the report
 * viewer.
 */
namespace SoftwareApotek.Forms
{
    using Dapper;
    using SoftwareApotek.Class;
    using Syncfusion.Windows.Forms;
    using System;
    using System.ComponentModel;
    using System.Data;
    using Microsoft.Reporting.WinForms;
    using System.Data.SqlClient;
    using System.Windows.Forms;
    using MySqlConnector;
    using System.Drawing;
    using Syncfusion.WinForms.Controls;
    public class LabaRugiForm : SfForm
    {
        public LabaRugiForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Steps must run in this order: the row is inserted or updated first, so that Getlaporan
        /// reads the values just computed. Any database or report error is not caught here and
        /// leaves the handler.
        /// </summary>
        private void sfButton1_Click(object sender, EventArgs e)
        {
            tb_laba_rugi item = new tb_laba_rugi();
            // periode must be set before the row is saved, because every computed property of
            // tb_laba_rugi reads it.
            item.periode = DateTime.Now.Year;

            LabaRugi rg = new LabaRugi();
            // CekPeriode is true when at least one row for the year exists. The update matches all
            // rows with that periode; otherwise a single new row is inserted.
            if (rg.CekPeriode(item.periode))
            {
                // Dapper reads the four computed getters while binding parameters, so each save
                // runs five queries, each on its own connection.
                rg.update(item);
            }
            else
            {
                rg.insert(item);
            }

            DataSetRpt ds = new DataSetRpt();

            // Merge copies rows into the typed tables; the table names must exist in DataSetRpt,
            // or the indexer returns null.
            ds.Tables["laba_rugi"].Merge(rg.Getlaporan(item.periode));
            ds.Tables["Biaya"].Merge(rg.GetlaporanBiaya(item.periode));
            reportViewer1.ProcessingMode = Microsoft.Reporting.WinForms.ProcessingMode.Local;
            // The report file is loaded from a Report folder beside the executable, so it must be
            // deployed there.
            reportViewer1.LocalReport.ReportPath = Application.StartupPath + "\\Report\\" + "LabaRugi.rdlc";

            // The names DataSet1 and DataSet2 must match the dataset names declared inside
            // LabaRugi.rdlc.
            ReportDataSource RDS = new ReportDataSource("DataSet1", ds.Tables["laba_rugi"]);
            ReportDataSource RDS2 = new ReportDataSource("DataSet2", ds.Tables["Biaya"]);
            // Clearing first keeps repeated clicks from stacking duplicate data sources on the
            // report.
            reportViewer1.LocalReport.DataSources.Clear();
            reportViewer1.LocalReport.DataSources.Add(RDS);
            reportViewer1.LocalReport.DataSources.Add(RDS2);

            // The report must declare a parameter named tanggal; it receives today's date as
            // day-month-year text.
            ReportParameter[] param = new ReportParameter[1]
            {
            new ReportParameter("tanggal", DateTime.Now.Date.ToString("dd-MM-yyyy") )
            };
            reportViewer1.LocalReport.SetParameters(param);
            reportViewer1.SetDisplayMode(DisplayMode.PrintLayout);
            reportViewer1.ZoomMode = ZoomMode.Percent;
        }

        private Microsoft.Reporting.WinForms.ReportViewer reportViewer1;
        private SfButton sfButton1;
        /// <summary>
        /// Holds designer-created components so Dispose can release them with the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;


        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.reportViewer1 = new Microsoft.Reporting.WinForms.ReportViewer();
            this.sfButton1 = new SfButton();
            this.SuspendLayout();
            // 
            // reportViewer1
            // 
            this.reportViewer1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
            this.reportViewer1.Location = new System.Drawing.Point(16, 48);
            this.reportViewer1.Name = "reportViewer1";
            this.reportViewer1.ServerReport.BearerToken = null;
            this.reportViewer1.Size = new System.Drawing.Size(766, 379);
            this.reportViewer1.TabIndex = 2;
            // 
            // sfButton1
            // 
            this.sfButton1.BackColor = System.Drawing.Color.LightGreen;
            this.sfButton1.Font = new System.Drawing.Font("Segoe UI Semibold", 9F);
            this.sfButton1.Location = new System.Drawing.Point(615, 14);
            this.sfButton1.Name = "sfButton1";
            this.sfButton1.Size = new System.Drawing.Size(167, 28);
            this.sfButton1.Style.BackColor = System.Drawing.Color.LightGreen;
            this.sfButton1.TabIndex = 3;
            this.sfButton1.Text = "Hitung Laporan Laba-Rugi";
            this.sfButton1.UseVisualStyleBackColor = false;
            this.sfButton1.Click += new System.EventHandler(this.sfButton1_Click);
            // 
            // LabaRugiForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.sfButton1);
            this.Controls.Add(this.reportViewer1);
            this.Name = "LabaRugiForm";
            this.Style.MdiChild.IconHorizontalAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            this.Style.MdiChild.IconVerticalAlignment = System.Windows.Forms.VisualStyles.VerticalAlignment.Center;
            this.Text = "LabaRugiForm";
            this.ResumeLayout(false);

        }
        #endregion
    }
    /// <summary>
    /// Only periode is stored; each of the other properties runs a fresh query on every read, so
    /// two reads can differ if the data changes in between.
    /// </summary>
    public class tb_laba_rugi
    {
        public int periode { get; set; }
        public decimal penjualan_bersih
        {
            get
            {
                LabaRugi rg = new LabaRugi();
                return rg.GetJualBersih(this.periode);
            }
            // Assigned values are discarded; a read always returns the result of the query.
            set { }
        }

        public decimal persediaan_awal
        {
            get
            {
                LabaRugi rg = new LabaRugi();
                return rg.GetPersediaanAwal(this.periode);
            }
            set { }
        }

        public decimal pembelian_bersih
        {
            get
            {
                LabaRugi rg = new LabaRugi();
                return rg.GetPembelianBersih(this.periode);
            }
            set { }
        }
        public decimal persediaan_akhir
        {
            get
            {
                LabaRugi rg = new LabaRugi();
                return rg.GetPersediaanAkhir(this.periode);
            }
            set { }
        }

    }

    /// <summary>
    /// Each method opens its own MySqlConnection and disposes it before returning; only
    /// GetJualBersih may use Constring2.
    /// </summary>
    public class LabaRugi
    {
        /// <summary>
        /// Sums jumlah per keterangan across tb_biaya entries dated within the year, giving one row
        /// per distinct keterangan.
        /// </summary>
        public DataTable GetlaporanBiaya(int periode)
        {
            using (MySqlConnection conn = new MySqlConnection(VarGlobal.Constring))
            {
                MySqlCommand cmd = new MySqlCommand();
                cmd.CommandText = "select keterangan,sum(jumlah) jumlah from tb_biaya_detail inner join tb_biaya on tb_biaya.id_biaya=tb_biaya_detail.id_biaya where tanggal between @awal and @akhir Group By keterangan";
                cmd.Connection = conn;
                // Bounds go in as yyyy-MM-dd text, so for year Y the range is Y-01-01 to Y-12-31,
                // both inclusive under BETWEEN.
                cmd.Parameters.AddWithValue("awal", new DateTime(periode, 1, 1).ToString("yyyy-MM-dd"));
                cmd.Parameters.AddWithValue("akhir", new DateTime(periode, 12, 31).ToString("yyyy-MM-dd"));
                MySqlDataAdapter adptr = new MySqlDataAdapter(cmd);
                DataTable dt = new DataTable();
                // The adapter opens and closes the connection itself, so no explicit Open is
                // needed.
                adptr.Fill(dt);
                return dt;
            }
        }
        public DataTable Getlaporan(int periode)
        {
            using (MySqlConnection conn = new MySqlConnection(VarGlobal.Constring))
            {
                MySqlCommand cmd = new MySqlCommand();
                // select * makes the report's columns follow the table's current schema.
                cmd.CommandText = "select * from tb_laba_rugi where periode=@periode";
                cmd.Connection = conn;
                cmd.Parameters.AddWithValue("@periode", periode);
                MySqlDataAdapter adptr = new MySqlDataAdapter(cmd);
                DataTable dt = new DataTable();
                adptr.Fill(dt);
                return dt;
            }
        }

        public bool CekPeriode(int periode)
        {
            using (MySqlConnection conn = new MySqlConnection(VarGlobal.Constring))
            {
                // Dapper opens the closed connection for the call, and count(*) always yields a
                // number, so zero means the year is absent.
                int i = conn.ExecuteScalar<int>("select count(*) from tb_laba_rugi where periode=@periode", new { periode = periode });

                if (i > 0)
                {
                    return true;
                }
                return false;
            }
        }

        public void insert(tb_laba_rugi lr)
        {
            using (MySqlConnection conn = new MySqlConnection(VarGlobal.Constring))
            {
                string query = "insert into tb_laba_rugi(periode,penjualan_bersih,persediaan_awal,pembelian_bersih,persediaan_akhir)\r\n                    values(@periode,@penjualan_bersih,@persediaan_awal,@pembelian_bersih,@persediaan_akhir)";
                // Dapper matches each @name to the property of the same name on lr, which triggers
                // that property's query.
                conn.Execute(query, lr);
            }
        }
        public void update(tb_laba_rugi lr)
        {
            using (MySqlConnection conn = new MySqlConnection(VarGlobal.Constring))
            {
                // Rows are matched only by periode; the four amounts are replaced with freshly
                // computed values.
                string query = "Update tb_laba_rugi set penjualan_bersih=@penjualan_bersih,persediaan_awal=@persediaan_awal,pembelian_bersih=@pembelian_bersih,persediaan_akhir=@persediaan_akhir where periode=@periode";
                conn.Execute(query, lr);
            }
        }

        public decimal GetJualBersih(int periode)
        {
            string connstr = "";
            // Sales come from the second connection string only when Divisi equals MASTER2; every
            // other value uses the default one.
            if (VarGlobal.Divisi == "MASTER2")
            {
                connstr = VarGlobal.Constring2;
            }
            else connstr = VarGlobal.Constring;
            // The range runs from 1 January 00:00 through 31 December 23:59:59 of the given year,
            // both ends inclusive.
            DateTime awal = new DateTime(periode, 1, 1);
            DateTime akhir = new DateTime(periode, 12, 31);
            decimal decpenjualan = 0;
            using (MySqlConnection conn = new MySqlConnection(connstr))
            {
                string query = "select sum(grand_total) from tb_jual \r\n                    where tgl_nota Between @awal and @akhir";
                // When no sale falls in the range, SUM yields NULL, which Dapper returns as 0 for
                // decimal.
                decpenjualan = conn.ExecuteScalar<decimal>(query, new
                {
                    awal = awal.ToString("yyyy-MM-dd 00:00"),
                    akhir = akhir.ToString("yyyy-MM-dd 23:59:59")
                });
            }
            return decpenjualan;
        }
        public decimal GetPersediaanAwal(int periode)
        {
            decimal decpersediaan_awal = 0;
            // Both stock-card sums run on the same open connection in sequence.
            using (MySqlConnection conn = new MySqlConnection(VarGlobal.Constring))
            {
                // Sums opening-stock entries from the shop (tb_kartu_stok) and warehouse
                // (tb_kartu_stok_gd) stock cards, valued at purchase price times quantity received.
                string query1 = "select sum(harga_beli*masuk) \r\n                from tb_kartu_stok where transaksi='Stok Awal'";
                string query2 = "select sum(harga_beli*masuk) \r\n                from tb_kartu_stok_gd where transaksi='Stok Awal'";
                decimal dec1 = conn.ExecuteScalar<decimal>(query1);
                decimal dec2 = conn.ExecuteScalar<decimal>(query2);
                // Each partial sum is 0 when its table has no matching rows, so a single empty
                // table does not blank the total.
                decpersediaan_awal = dec1 + dec2;
            }
            return decpersediaan_awal;
        }

        public decimal GetPembelianBersih(int periode)
        {
            decimal decPembelianBersih = 0;
            using (MySqlConnection conn = new MySqlConnection(VarGlobal.Constring))
            {
                // Same yearly window as the sales query, but filtered on tgl_faktur and always on
                // the default connection.
                string query = "select sum(grand_total) from tb_beli \r\n                    where tgl_faktur Between @awal and @akhir";
                decPembelianBersih = conn.ExecuteScalar<decimal>(query, new
                {
                    awal = new DateTime(periode, 1, 1).ToString("yyyy-MM-dd 00:00"),
                    akhir = new DateTime(periode, 12, 31).ToString("yyyy-MM-dd 23:59")
                });
            }
            return decPembelianBersih;
        }
        public decimal GetPersediaanAkhir(int periode)
        {
            decimal decpersediaan_akhir = 0;
            // Values stock from the current quantities in barang, so the result reflects the
            // moment the query runs. For example, average cost 2 with stok 10 and stok_gudang 5
            // adds 20 + 10 = 30.
            using (MySqlConnection conn = new MySqlConnection(VarGlobal.Constring))
            {
                // Only rows with is_aktif equal to 'Y' are counted; shop stock and warehouse stock
                // are summed separately and then added.
                string query1 = "select sum(harga_pokok_rata2*stok) \r\n                from barang where is_aktif='Y'";
                string query2 = "select sum(harga_pokok_rata2*stok_gudang) \r\n                from barang where is_aktif='Y'";
                decimal dec1 = conn.ExecuteScalar<decimal>(query1);
                decimal dec2 = conn.ExecuteScalar<decimal>(query2);
                decpersediaan_akhir = dec1 + dec2;
            }
            return decpersediaan_akhir;

        }

    }
}
