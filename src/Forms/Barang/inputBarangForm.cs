/*
 * Edits item records and saves each one to two MySQL databases. The combo box picks the working
 * database, stored in datalok as 1 or 2. Saving first reads the 'potong' factor and writes the
 * item through VarGlobal.Constring. It then writes the same item through VarGlobal.Constring2,
 * with every selling price cut by that factor and rounded up to a multiple of 100. For each
 * connection, a lookup in the datalok database decides between update and insert, and an update in
 * the selected database ends the save early. Items are loaded into the fields by leaving the code
 * box, by the F7 dialog, or by clicking a grid row, and the grid is filled by name or by the
 * search box.
 */
using Dapper;
using MySqlConnector;
using Serilog;
using Syncfusion.Windows.Forms;
using Syncfusion.Windows.Forms.Tools;
using Syncfusion.WinForms.Controls;
using SoftwareApotek.Class;
using SoftwareApotek.Forms.Supplier;
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Drawing;
using System.Windows.Forms;

namespace SoftwareApotek.Forms.Barang
{
    /// <summary>
    /// Form untuk manajemen barang - memungkinkan penambahan, pengubahan, dan pencarian data barang.
    /// Data disimpan ke dua database.
    /// </summary>
    public partial class inputBarangForm : SfForm
    {
        #region Field Private
        /// <summary>
        /// Working database number: 0 until Load runs, then combo index + 1, so 1 or 2. It is
        /// passed to every cariBarangAll and search call, and it decides which save block updates
        /// and returns.
        /// </summary>
        private int datalok = 0;
        /// <summary>
        /// Shared instance whose Pesan is read after save and delete, so each message is whatever
        /// its last call left there.
        /// </summary>
        BarangClass barangClass = new BarangClass();
        #endregion

        #region Konstruktor

        /// <summary>
        /// Constructor untuk inputBarangForm
        /// </summary>
        public inputBarangForm()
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
            this.Style.TitleBar.IconHorizontalAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            // The chained assignment gives the title bar and the form one Font; controls with no
            // font set in the designer, such as the combo box, grid and group boxes, inherit it.
            this.Style.TitleBar.Font = this.Font = new Font("Microsoft Sans Serif", 11, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.Style.TitleBar.TextHorizontalAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            this.Style.TitleBar.TextVerticalAlignment = System.Windows.Forms.VisualStyles.VerticalAlignment.Center;

        }

        #endregion

        #region Event Form Load

        private void inputBarangForm_Load(object sender, EventArgs e)
        {
            // Setting the index raises comboBox1_SelectedIndexChanged, which already sets datalok
            // to 1; the next line sets the same value directly.
            comboBox1.SelectedIndex = 0;
            datalok = comboBox1.SelectedIndex + 1;
        }

        #endregion

        #region Event KeyDown

        private void inputBarangForm_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so the form sees Enter before the focused control and turns it
            // into Tab, moving focus in TabIndex order.
            if (e.KeyCode == Keys.Return)
            {
                SendKeys.Send("{TAB}");
            }

            // F7 opens the same lookup dialog as the "..." button beside the code box.
            if (e.KeyCode == Keys.F7)
            {
                tampilBtn.PerformClick();
            }
        }

        /// <summary>
        /// Mencegah KeyPress event untuk Enter key
        /// </summary>
        private void inputBarangForm_KeyPress(object sender, KeyPressEventArgs e)
        {
            // KeyDown has already turned Enter into Tab; handling the character here keeps the
            // focused control from also receiving it.
            if (e.KeyChar == (char)Keys.Enter)
            {
                e.Handled = true;
            }
        }

        #endregion

        #region Button Event Handlers

        /// <summary>
        /// Tombol Keluar - Menutup form ini
        /// </summary>
        private void sfButton1_Click(object sender, EventArgs e)
        {
            // Dispose closes and destroys the form rather than hiding it, so this instance cannot
            // be shown again.
            this.Dispose();
        }

        #endregion

        #region Tombol Simpan

        /// <summary>
        /// Tombol Simpan - Menyimpan data barang ke database.
        /// Data disimpan ke database pertama lalu ke database kedua dengan harga terpotong.
        /// </summary>
        private void sfButton2_Click(object sender, EventArgs e)
        {
            // An empty name ends the save with no message; newKode also needs the name to build a
            // code.
            if (namaBarangText.Text == "")
            {
                return;
            }
            // The cut factor is a fraction, converted to decimal for each price; 0.1 takes 10% off
            // in the second database.
            double pot = 0;

            // Koneksi ke database pertama
            using (var conn = new MySqlConnection(VarGlobal.Constring))
            {
                // Dapper opens the still-closed connection for this query and closes it again,
                // which is why Open comes after it.
                pot = conn.ExecuteScalar<double>("select value from config where item='potong'");
                  conn.Open();
                  var trans = conn.BeginTransaction();

                  // A new code is made only when the box is empty and is written back into the
                  // box. The second block then finds it filled and writes the same code.
                  if (kode_barangText.Text == "")
                  {
                  
                     kode_barangText.Text =  barangClass.newKode(namaBarangText.Text,conn,trans);                  
                     
                  }

                // Whichever path uses it, this model always carries zero stock, zero warehouse
                // stock and zero average cost.
                var barangModel = new BarangModel
                {
                   kode_barang = kode_barangText.Text,
                   barcode  = barcodeText.Text,
                   nama_barang = namaBarangText.Text,
                   satuan = satuanText.Text,
                   harga_1 = harga1_dec.DecimalValue,
                   harga_2= harga2_dec.DecimalValue,
                   harga_3 = harga3_dec.DecimalValue,
                   harga_4= harga4_dec.DecimalValue,
                   harga_5 = harga5_dec.DecimalValue,
                   potongan = 0,
                   min_stok = (int)minStokInt.IntegerValue,
                   is_aktif = chkAktif.Checked ? "Y" : "N",
                   lokasi = lokasi.Text,
                   stok = 0,
                   stok_gudang = 0,
                   harga_pokok_rata2 = 0
                };

                // Existence is checked in the datalok database, not the one this connection
                // writes. If the item exists and datalok is 1, it is updated here and the save
                // stops. In every other case it is inserted. Example: with datalok 2 and the item
                // already in database 2, this block inserts into database 1, and the second block
                // updates database 2 and returns.
                if (barangClass.cariBarangAll(kode_barangText.Text, datalok) != null)
                {
                    if (datalok == 1)
                    {
                        barangClass.Update(barangModel, conn, trans);
                        trans.Commit();
                        MessageBox.Show(string.Format("Sudah Berhasil Update untuk database {0}" +
                                        "\r\n Lanjutkan database yang lain", datalok), "Konfirmasi",
                                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                        // The return leaves the using block, which disposes the connection, and
                        // skips the second database and the final message.
                        return;
                    }
                    else
                    {
                       barangClass.Insert(barangModel, conn, trans);

                        trans.Commit();
                        conn.Close();
                        // Reloads the grid with items matching the name, so the saved item shows
                        // up.
                        refreshGrid();
                    }
                }
                else
                {
                    barangClass.Insert(barangModel, conn, trans);

                     trans.Commit();
                    conn.Close();
                    refreshGrid();
                }
            }

            // Koneksi ke database kedua (dengan harga terpotong)
            using (var conn = new MySqlConnection(VarGlobal.Constring2))
            {
                conn.Open();
                var trans = conn.BeginTransaction();
                // Normally false here, because the first block has already filled in any empty
                // code.
                if (kode_barangText.Text == "")
                {

                    kode_barangText.Text = barangClass.newKode(namaBarangText.Text, conn, trans);

                }
                // Each price is price - price × pot, rounded up to 100. Example: 12345 with pot
                // 0.1 gives 11110.5, and 111.105 rounds up to 112, giving 11200. Even with pot 0,
                // 2150 is stored as 2200.
                var barangModel2 = new BarangModel
                {
                    kode_barang = kode_barangText.Text,
                    barcode = barcodeText.Text,
                    nama_barang = namaBarangText.Text,
                    satuan = satuanText.Text,
                    harga_1 = PembulatanKe100(harga1_dec.DecimalValue - (harga1_dec.DecimalValue * (decimal)pot)),
                    harga_2 = PembulatanKe100(harga2_dec.DecimalValue - (harga2_dec.DecimalValue * (decimal)pot)),
                    harga_3 = PembulatanKe100(harga3_dec.DecimalValue - (harga3_dec.DecimalValue * (decimal)pot)),
                    harga_4 = PembulatanKe100(harga4_dec.DecimalValue - (harga4_dec.DecimalValue * (decimal)pot)),
                    harga_5 = PembulatanKe100(harga5_dec.DecimalValue - (harga5_dec.DecimalValue * (decimal)pot)),
                    potongan = 0,
                    min_stok = (int)minStokInt.IntegerValue,
                    is_aktif = chkAktif.Checked ? "Y" : "N",
                    lokasi = lokasi.Text,
                    stok = 0,
                    stok_gudang = 0,
                    harga_pokok_rata2 = decimal.Zero
                };

                // Same lookup as before, so the datalok-2 case updates here and returns, while
                // datalok 1 inserts here.
                if (barangClass.cariBarangAll(kode_barangText.Text, datalok) != null)
                {
                    if (datalok == 2)
                    {
                        barangClass.Update(barangModel2, conn, trans);
                        trans.Commit();
                        MessageBox.Show(string.Format("Sudah Berhasil Update untuk database {0}" +
                                        "\r\n Lanjutkan database yang lain", datalok), "Konfirmasi",
                                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    else
                    {
                        barangClass.Insert(barangModel2, conn, trans);

                         trans.Commit();
                        conn.Close();
                        refreshGrid();
                    }
                }
                else
                {
                    barangClass.Insert(barangModel2, conn, trans);

                     trans.Commit();
                    conn.Close();
                    refreshGrid();
                }
            }
            // Reached only when neither block returned early; it shows the message left by the
            // last Insert.
            MessageBox.Show(barangClass.Pesan, "Konfirmasi", MessageBoxButtons.OK);
        }

        /// <summary>
        /// Helper method: Membulatkan harga ke kelipatan 100.
        /// Contoh: 1234.5 menjadi 1300, 2100 tetap 2100
        /// </summary>
        private static decimal PembulatanKe100(decimal nilai)
        {
            // Bulatkan ke atas ke kelipatan 100
            return Math.Ceiling(nilai / 100) * 100;
        }

        #endregion

        #region Clear and Search Functions

        /// <summary>
        /// Clear input form - mengosongkan semua field input
        /// </summary>
        private void Kosong()
        {
            // Called only after a delete. It leaves minimum stock at 0 rather than the designer's
            // 1 and ticks Aktif again.
            kode_barangText.Text = "";
            barcodeText.Text = "";
            namaBarangText.Text = "";
            satuanText.Text = "";
            lokasi.Text = "";
            harga1_dec.DecimalValue = decimal.Zero;
            harga2_dec.DecimalValue = decimal.Zero;
            harga3_dec.DecimalValue = decimal.Zero;
            harga4_dec.DecimalValue = decimal.Zero;
            harga5_dec.DecimalValue = decimal.Zero;
            hargaBeliTerakhirDec.DecimalValue = decimal.Zero;
            hargaPokokRataDec.DecimalValue = decimal.Zero;
            minStokInt.IntegerValue = 0;
            chkAktif.Checked = true;
            kode_barangText.Focus();
        }

        /// <summary>
        /// Tombol Tampil - membuka form tampil barang untuk memilih barang dari dialog
        /// </summary>
        private void tampilBtn_Click(object sender, EventArgs e)
        {
            // After the modal dialog closes, its kodeBarang is copied into the code box, and cari
            // fills in the other fields.
            tampilbarang tampilbarang = new tampilbarang();
            tampilbarang.ShowDialog();
            kode_barangText.Text = tampilbarang.kodeBarang;
            cari();
        }

        /// <summary>
        /// Mencari barang berdasarkan kode barang dan mengisi field input
        /// </summary>
        private void cari()
        {
            if (kode_barangText.Text != "")
            {
                    // This lookup does not pass datalok. When nothing comes back, the fields keep
                    // their previous values. A barcode typed here is replaced by the item's code,
                    // which the save looks up and writes by.
                    var barang = barangClass.cariBarang(kode_barangText.Text);

                    if (barang != null)
                    {
                        kode_barangText.Text = barang.kode_barang;
                        namaBarangText.Text = barang.nama_barang;
                        satuanText.Text = barang.satuan;
                        hargaPokokRataDec.DecimalValue = barang.harga_pokok_rata2;
                        harga1_dec.DecimalValue = barang.harga_1;
                        harga2_dec.DecimalValue = barang.harga_2;
                        harga3_dec.DecimalValue = barang.harga_3;
                        harga4_dec.DecimalValue = barang.harga_4;
                        harga5_dec.DecimalValue = barang.harga_5;
                        barcodeText.Text = barang.barcode;
                        // Only "Y" ticks the box; any other value, including null, leaves it
                        // unticked.
                        chkAktif.Checked = barang.is_aktif == "Y";
                       minStokInt.IntegerValue = barang.min_stok;
                        lokasi.Text = barang.lokasi;
                    }
            }
        }

        #endregion

        #region TextBox Event Handlers

        private void markUpBebas_TextChanged(object sender, EventArgs e)
        {
        }

        private void hargaResep_TextChanged(object sender, EventArgs e)
        {
        }

        private void markUpResep_TextChanged(object sender, EventArgs e)
        {
        }

        private void chkAktif_KeyDown(object sender, KeyEventArgs e)
        {

        }

        #endregion

        #region Delete and Navigation

        /// <summary>
        /// Tombol Hapus - Menghapus data barang dari database dengan konfirmasi
        /// </summary>
        private void HapusBtn_Click(object sender, EventArgs e)
        {
            // Only Yes deletes. The code box is passed as it stands, then the message is shown and
            // the fields are cleared.
            if (MessageBox.Show("Hapus Data Barang", "Konfirmasi", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
            {
                barangClass.Delete(kode_barangText.Text);
                MessageBox.Show(barangClass.Pesan, "Konfirmasi", MessageBoxButtons.OK, MessageBoxIcon.Information);
                Kosong();
            }
        }

        private void kode_barangText_Leave(object sender, EventArgs e)
        {
            // Also runs when Enter moves focus away, because KeyDown sends Tab.
            cari();
        }

        #endregion

        private void suppliBtn_Click(object sender, EventArgs e)
        {
            SupplierForm supplierForm = new SupplierForm();
            supplierForm.model = "cari";
            supplierForm.ShowDialog();
            supplierForm.Dispose();
        }

        private void sfButton1_Click_1(object sender, EventArgs e)
        {
            // Clears only code and barcode and keeps name, prices and the other fields. The next
            // save then makes a new code from the name and writes the item as a new record.
            kode_barangText.Text = "";
            barcodeText.Text = "";
            namaBarangText.Focus();
        }

        private void namaBarangText_Leave(object sender, EventArgs e)
        {
            // Leaving the name box lists matching items, so near-duplicates show before saving.
            refreshGrid();
        }

        void refreshGrid()
        {
            BarangClass varBarangClass = new BarangClass();
            // Searches by the name box with false and 0, unlike the search box, which passes true
            // and datalok. Here the third column shows harga_1.
            List<BarangModel> grid = varBarangClass.GetBarangLimit(namaBarangText.Text, false, 0);
            // The grid has no data source; rows are cleared and added by position: code, name,
            // price formatted "N0" with no decimals.
            dataGridView1.Rows.Clear();
            foreach (var barang in grid)
            {
                dataGridView1.Rows.Add(barang.kode_barang, barang.nama_barang, barang.harga_1.ToString("N0"));
            }
        }

        private void textBoxExt1_TextChanged(object sender, EventArgs e)
        {
            BarangClass varBarangClass = new BarangClass();
            // Runs a query on every keystroke. The third column, headed Harga Beli, shows
            // harga_pokok_rata2 here rather than harga_1.
            List<BarangModel> grid = varBarangClass.GetBarangLimit(textBoxExt1.Text, true, datalok);
            dataGridView1.Rows.Clear();
            foreach (var barang in grid)
            {
                dataGridView1.Rows.Add(barang.kode_barang, barang.nama_barang,barang.harga_pokok_rata2.ToString("N0"));
            }
        }


        #region DataGrid dan Selection Handlers
        private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A click on the header row gives RowIndex -1 and is ignored.
            if (e.RowIndex < 0)
            {
                return;
            }

            string kode = dataGridView1[0, e.RowIndex].Value.ToString();
           
            BarangClass varBarangClass = new BarangClass();
            // Unlike cari, this lookup passes datalok, so the fields come from the selected
            // database.
            BarangModel barang = varBarangClass.cariBarangAll(kode, datalok);
            if (barang != null)
            {
                kode_barangText.Text = barang.kode_barang;
                namaBarangText.Text = barang.nama_barang;
                satuanText.Text = barang.satuan;
                hargaPokokRataDec.DecimalValue = barang.harga_pokok_rata2;
                harga1_dec.DecimalValue = barang.harga_1;
                harga2_dec.DecimalValue = barang.harga_2;
                harga3_dec.DecimalValue = barang.harga_3;
                harga4_dec.DecimalValue = barang.harga_4;
                harga5_dec.DecimalValue = barang.harga_5;
                barcodeText.Text = barang.barcode;
                minStokInt.IntegerValue = barang.min_stok;
                lokasi.Text = barang.lokasi;
                chkAktif.Checked = barang.is_aktif == "Y";

            }
        }
        #endregion

        #region ComboBox Event Handlers
        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 gives 1 and index 1 gives 2. Changing the database does not reload fields
            // already shown; the next lookup or save uses the new value.
            datalok = comboBox1.SelectedIndex + 1;
        }
        #endregion
    }
}
