/*
 * Adjusts one item's stock at one location to a physically counted quantity. On Load, cariBarang
 * fills the read-only fields from the item looked up by kodeBarang, picking shop or warehouse
 * stock by lokasi, so both properties must be set before the form is shown. Typing the counted
 * value into opnameDbl recomputes the difference into penyesuaianDbl. Saving writes one stock-card
 * row carrying that difference and sets the stock level to the counted value in one transaction.
 * stokBaru then holds the resulting stock for the caller to read after the form closes.
 */
using Dapper;
using MySqlConnector;
using SoftwareApotek.Class;
using Syncfusion.Windows.Forms;
using Syncfusion.WinForms.Controls;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Transactions;
using System.Windows.Forms;

namespace SoftwareApotek.Forms.Stok
{
    public partial class PenyesuaianStokForm : SfForm
    {
        /// <summary>
        /// "Toko" selects shop stock and its stock card; any other value means the warehouse.
        /// </summary>
        public string lokasi {  get; set; }
        public string kodeBarang {  get; set; }
        /// <summary>
        /// Starts as the stock read at load and changes only after a successful save, so a
        /// cancelled form leaves the original level.
        /// </summary>
        public double stokBaru { get; set; }

        public PenyesuaianStokForm()
        {
            InitializeComponent();
            Style.TitleBar.Height = 26;
            Style.TitleBar.BackColor = Color.White;
            Style.TitleBar.IconBackColor = Color.FromArgb(15, 161, 212);
            this.BackColor = Color.White;
            Style.TitleBar.ForeColor = ColorTranslator.FromHtml("#343434");

            Style.TitleBar.CloseButtonForeColor = Color.DarkGray;
            Style.TitleBar.MaximizeButtonForeColor = Color.DarkGray;
            Style.TitleBar.MinimizeButtonForeColor = Color.DarkGray;
            Style.TitleBar.HelpButtonForeColor = Color.DarkGray;
            Style.TitleBar.IconHorizontalAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            // The chained assignment gives both the title bar and the form itself this font.
            Style.TitleBar.Font = Font = new Font("Microsoft Sans Serif", 11, FontStyle.Regular, GraphicsUnit.Point, 0);
            Style.TitleBar.TextHorizontalAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            Style.TitleBar.TextVerticalAlignment = System.Windows.Forms.VisualStyles.VerticalAlignment.Center;
        }

        /// <summary>
        /// The difference is counted minus current: stock 10 counted as 7 gives -3, counted as 12
        /// gives 2. penyesuaianDbl is disabled, so only this handler sets it.
        /// </summary>
        private void opnameDbl_TextChanged(object sender, EventArgs e)
        {
            if (opnameDbl.DoubleValue > stokSaatIni.DoubleValue)
            {
                penyesuaianDbl.DoubleValue = opnameDbl.DoubleValue - stokSaatIni.DoubleValue;
            }
            else
            {
                penyesuaianDbl.DoubleValue = opnameDbl.DoubleValue - stokSaatIni.DoubleValue;
            }
        }

        void cariBarang()
        {
            BarangClass barangClass = new BarangClass();
            BarangModel barang = barangClass.cariBarang(kodeBarang);

            kodeBarangTxt.Text = barang.kode_barang;
            namaBarangTxt.Text = barang.nama_barang;
            satuanTxt.Text = barang.satuan;
            // Fills stokSaatIni, which opnameDbl_TextChanged subtracts from the count.
            stokSaatIni.DoubleValue = lokasi == "Toko" ? barang.stok : barang.stok_gudang;
            stokBaru = stokSaatIni.DoubleValue;
            hppDec.DecimalValue = barang.harga_pokok_rata2;
        }

        private void PenyesuaianStokForm_Load(object sender, EventArgs e)
        {
            cariBarang();
        }

        private void BatalBtn_Click(object sender, EventArgs e)
        {
            this.Dispose();
        }

        private void penyesuaianDbl_TextChanged(object sender, EventArgs e)
        {

        }

        private void SimpanBtn_Click(object sender, EventArgs e)
        {
            StokClass stokClass = new StokClass();
            List<tb_kartu_stok> kartuStok = new List<tb_kartu_stok>();

            // no_nota is six date digits, a dash, then the item code. A positive or zero
            // difference goes to masuk, a negative one to keluar with its sign kept.
            kartuStok.Add(new tb_kartu_stok
            {
                no_nota = dateTimePicker1.Value.Date.ToString("yyMMdd") + "-" + kodeBarangTxt.Text,
                harga_beli = hppDec.DecimalValue,
                kode_barang = kodeBarangTxt.Text,
                masuk = penyesuaianDbl.DoubleValue >= 0 ? penyesuaianDbl.DoubleValue : 0,
                keluar = penyesuaianDbl.DoubleValue < 0 ? penyesuaianDbl.DoubleValue : 0,
                tanggal = dateTimePicker1.Value.Date,
                transaksi = "Penyesuaian"
            });

            // Complete must run before the scope is disposed. If the catch runs first, Complete is
            // skipped and neither write is committed.
            using (TransactionScope Kutransaksi = new TransactionScope())
            {
                using (MySqlConnection conn = new MySqlConnection(VarGlobal.Constring))
                {
                    try
                    {
                        // The adjustment goes on the location's stock card, then the counted
                        // quantity is written as the new stock level, not the difference. Any
                        // location but "Toko" is the warehouse, as in cariBarang.
                        conn.Open();
                        if (lokasi == "Toko")
                        {
                            // GetResult blocks the UI thread until the shop stock-card insert
                            // finishes, so the stock update below runs after it.
                            System.Threading.Tasks.Task.Run(() => stokClass.InsertStokSync(kartuStok, conn)).GetAwaiter().GetResult();
                            stokClass.UpdateStokMaster(kodeBarangTxt.Text, opnameDbl.DoubleValue, conn);
                        }
                        else
                        {
                            // Dapper runs this INSERT once for each element of kartuStok, here one
                            // row.
                            conn.Execute("INSERT INTO tb_kartu_stok_gd SET kode_barang=@kode_barang,no_nota=@no_nota,tanggal=@tanggal,transaksi=@transaksi,harga_beli=@harga_beli,masuk=@masuk,keluar=@keluar", kartuStok);
                            conn.Execute("update barang set stok_gudang=@stok where kode_barang=@kode", new { stok = opnameDbl.DoubleValue, kode = kodeBarangTxt.Text });
                        }

                        Kutransaksi.Complete();
                        MessageBox.Show("Data Penyesuaian Tersimpan", "Konfirmasi", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        // stokBaru is set only after Complete, so it reflects the saved stock.
                        stokBaru = opnameDbl.DoubleValue;
                        this.Close();

                    }
                    catch (MySqlException ex)
                    {
                        // Only MySqlException is caught here, and the form stays open so the user
                        // can correct the count and retry.
                        MessageBox.Show("Data Tidak tersimpan Karena " + ex.Message, "Konfirmasi", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }
    }
}
