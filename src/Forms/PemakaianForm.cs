/*
 * Records items taken for the pharmacy's own use as a single note. A customer is picked, then item
 * codes or prescription numbers are looked up and added as rows to dgBeli, and the totals are
 * recomputed from the grid after each change. On save, a header and one detail per grid row are
 * written inside a TransactionScope under a newly generated note number. The grid is the only
 * store of the cart. kodeBrgTxt, namaBrgTxt, hargaJualDec, jumlhDbl, hargaPokokDec and satuanLabel
 * hold the one line being entered, and stokAkirDbl.Visible doubles as the stock-shortage flag that
 * addBtn_Click checks. The expected order is: look up an item, which fills its name and price;
 * type a quantity, which runs the stock check; then press Enter to add the row.
 */
using MySqlConnector;
using Serilog;
using SoftwareApotek.Class;
using SoftwareApotek.Forms.Barang;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Transactions;
using System.Windows.Forms;

namespace SoftwareApotek.Forms
{
    public partial class PemakaianForm : Syncfusion.WinForms.Controls.SfForm
    {
        public PemakaianForm()
        {
            // The title bar settings below come after InitializeComponent, so they override the
            // values set by the designer.
            InitializeComponent();

            //Teks Sfform
            this.Style.TitleBar.Height = 26;
            this.Style.TitleBar.BackColor = Color.White;
            this.Style.TitleBar.IconBackColor = Color.FromArgb(15, 161, 212); // Warna di gelap;
            this.BackColor = Color.White;    // Atur warna latar belakang TitleBar
            this.Style.TitleBar.ForeColor = ColorTranslator.FromHtml("#343434"); // Atur warna teks pada TitleBar
            this.Style.TitleBar.CloseButtonForeColor = Color.DarkGray;
            this.Style.TitleBar.MaximizeButtonForeColor = Color.DarkGray;
            this.Style.TitleBar.MinimizeButtonForeColor = Color.DarkGray;
            this.Style.TitleBar.HelpButtonForeColor = Color.DarkGray;
            this.Style.TitleBar.IconHorizontalAlignment = System.Windows.Forms.HorizontalAlignment.Left; // Atur ikon ke kiri
            // The chained assignment gives the title bar and the form the same Font object.
            this.Font = this.Style.TitleBar.Font = new Font("Microsoft Sans Serif", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Style.TitleBar.TextHorizontalAlignment = HorizontalAlignment.Center;
            this.Style.TitleBar.TextVerticalAlignment = System.Windows.Forms.VisualStyles.VerticalAlignment.Center;
        }

        private void dgBeli_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void tutupBtn_Click(object sender, EventArgs e)
        {
            // Disposing the form closes it, and any rows still in the grid are dropped without
            // being saved.
            this.Dispose();
        }

        private void kodeKonsumenText_KeyDown(object sender, KeyEventArgs e)
        {
            // F7 opens the customer picker modally, and its kode, nama and diskon are read only
            // after ShowDialog returns.
            if (e.KeyCode == Keys.F7)
            {
                KonsumenForm cariKonsumen = new KonsumenForm();
                cariKonsumen.ShowInTaskbar = false;
                cariKonsumen.cari = true;
                cariKonsumen.ShowDialog();
                this.kodeKonsumenText.Text = cariKonsumen.kode;
                this.namaKonsumenText.Text = cariKonsumen.nama;

                // The stored discount is a whole percent, so dividing by 100 gives the fraction
                // that the percent box holds; for example, 10 becomes 0.10 and shows as 10,00%. A
                // changed value changes the text, which runs diskonDbl_TextChanged and recomputes
                // the totals.
                this.diskonDbl.DoubleValue = cariKonsumen.diskon / 100d;
            }
            else if (e.KeyCode == Keys.Enter)
            {
                supplierClass keberadaanKonsumen = new supplierClass();
                // Name and discount come from the stored customer record, the stored percent
                // divided by 100 as in the F7 path. Focus then moves on to item entry.
                tb_konsumen data = keberadaanKonsumen.GetKonsumen(this.kodeKonsumenText.Text);
                this.namaKonsumenText.Text = data.nama;
                this.diskonDbl.DoubleValue = data.diskon / 100d;
                this.kodeBrgTxt.Focus();
            }
        }

        private void diskonDbl_TextChanged(object sender, EventArgs e)
        {
            // Recomputing here keeps diskonRpDec and GrandTotalDec in step whenever a new customer
            // brings a different discount.
            HitungTotal();
        }

        private void dgBeli_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// F7 picks an item through the browse dialog and looks it up synchronously. Enter looks up
        /// the typed code asynchronously and falls back to a prescription search when no item
        /// matches. Both paths end by moving focus to the quantity box.
        /// </summary>
        private async void kodeBrgTxt_KeyDown(object sender, KeyEventArgs e)
        {
            BarangClass brgClass = new BarangClass();
            if (e.KeyCode == Keys.F7)
            {
                tampilbarang cariBarang = new tampilbarang();
                cariBarang.ShowInTaskbar = false;
                cariBarang.ShowDialog();
                // An empty kodeBarang means the picker was closed without a choice, so the entry
                // fields keep their old values.
                if (!string.IsNullOrEmpty(cariBarang.kodeBarang))
                {
                    this.kodeBrgTxt.Text = cariBarang.kodeBarang;
                    var data = brgClass.cariBarang(this.kodeBrgTxt.Text);
                    namaBrgTxt.Text = data.nama_barang;
                    hargaJualDec.DecimalValue = data.harga_1;
                    satuanLabel.Text = data.satuan;
                    // The average cost is staged here and later copied by addItems into the hidden
                    // c_harga_pokok column.
                    hargaPokokDec.DecimalValue = data.harga_pokok_rata2;
                    jumlhDbl.Focus();
                }

            }
            else if (e.KeyCode == Keys.Enter)
            {
                if (!string.IsNullOrEmpty(this.kodeBrgTxt.Text))
                {
                    // Jalankan operasi berat di dalam Task.Run
                    var data = await Task.Run(() => brgClass.GetBarang(this.kodeBrgTxt.Text).Result);
                    if (data != null)
                    {
                        namaBrgTxt.Text = data.nama_barang;
                        hargaJualDec.DecimalValue = data.harga_1;
                        satuanLabel.Text = data.satuan;
                        hargaPokokDec.DecimalValue = data.harga_pokok_rata2;
                        jumlhDbl.Focus();
                        jumlhDbl.Focus();
                    }
                    else
                    {
                        // cariResep adds a row itself and clears kodeBrgTxt when the code matches
                        // a prescription. The fields are cleared and the message is shown only
                        // when the code matches neither an item nor a prescription.
                        if (cariResep(this.kodeBrgTxt.Text) == false)
                        {
                            namaBrgTxt.Text = "";
                            hargaJualDec.DecimalValue = 0;
                            satuanLabel.Text = "";
                            MessageBox.Show("Tidak Ada Barang dengan Kode Tersebut Tekan F7", "Data Tidak Di Temukan", MessageBoxButtons.OK,
                                 MessageBoxIcon.Exclamation);
                        }
                        this.kodeBrgTxt.Focus();
                    }
                }
            }
        }

        private void jumlhDbl_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Adding through PerformClick makes the Enter key go through the same checks as
                // the button.
                this.addBtn.PerformClick();
            }
        }

        /// <summary>
        /// Appends one row built from the entry fields. c_resep is set to an empty string so the
        /// row counts as an item, not a prescription, when dgBeli_DoubleClick reads it back. The
        /// subtotal is price times quantity, with the quantity converted from double to decimal;
        /// for example, 2,500 × 1.5 gives 3,750.
        /// </summary>
        private void addItems()
        {
            dgBeli.Rows.Add();
            int n = dgBeli.RowCount - 1;
            dgBeli[c_resep.Index, n].Value = "";
            dgBeli[c_kodebrg.Index, n].Value = kodeBrgTxt.Text;
            dgBeli[c_namabrg.Index, n].Value = namaBrgTxt.Text;
            dgBeli[c_harga.Index, n].Value = hargaJualDec.DecimalValue;
            dgBeli[c_satuan.Index, n].Value = satuanLabel.Text;
            dgBeli[c_qty.Index, n].Value = jumlhDbl.DoubleValue;
            decimal subTanpaPembulatan = hargaJualDec.DecimalValue * (decimal)jumlhDbl.DoubleValue; // **HITUNG DULU SUBTOTAL MURNI**
            dgBeli[c_subtotal.Index, n].Value = subTanpaPembulatan;
            dgBeli[c_harga_pokok.Index, n].Value = hargaPokokDec.DecimalValue;
            // Scrolls so the new last row is visible.
            dgBeli.FirstDisplayedScrollingRowIndex = dgBeli.RowCount - 1;
        }

        /// <summary>
        /// Each change to the quantity queries StokAkhir for the current code. When the quantity
        /// exceeds the stock, the warning label and stock box are shown. For example, with stock 5,
        /// a quantity of 6 shows the warning and a quantity of 5 hides it, because equal is
        /// allowed.
        /// </summary>
        private void jumlhDbl_TextChanged(object sender, EventArgs e)
        {
            BarangClass barangClass = new BarangClass();
            if (barangClass.StokAkhir(kodeBrgTxt.Text) < jumlhDbl.DoubleValue)
            {
                labelStok.Visible = true;
                stokAkirDbl.DoubleValue = barangClass.StokAkhir(kodeBrgTxt.Text);
                stokAkirDbl.Visible = true;
            }
            else
            {
                labelStok.Visible = false;
                stokAkirDbl.Visible = false;
            }
        }

        private void addBtn_Click(object sender, EventArgs e)
        {
            // A row is added only when the code and name are filled, the quantity is above zero
            // and the stock warning is hidden. The name is filled only by a successful lookup. Any
            // failed condition shows the same stock message.
            if (!string.IsNullOrEmpty(this.kodeBrgTxt.Text) && !string.IsNullOrEmpty(this.namaBrgTxt.Text) && jumlhDbl.DoubleValue > 0 && stokAkirDbl.Visible == false)
            {
                addItems();
                kosong();
                HitungTotal();
            }
            else
            {
                MessageBox.Show("cek Stok Dulu", "konfirmasi Stok", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Clears the entry fields and hides the stock warning. satuanLabel and hargaPokokDec keep
        /// their last values until the next lookup overwrites them.
        /// </summary>
        private void kosong()
        {
            this.kodeBrgTxt.Text = "";
            this.namaBrgTxt.Text = "";
            this.hargaJualDec.DecimalValue = 0m;
            this.jumlhDbl.DoubleValue = 0;
            kodeBrgTxt.Focus();
            labelStok.Visible = false;
            stokAkirDbl.Visible = false;
        }

        /// <summary>
        /// Sums c_subtotal over every row; Convert.ToDecimal turns a null cell into 0. The discount
        /// in rupiah is that sum times the fraction, and VarGlobal.Pembulatan turns the remainder
        /// into the grand total. For example, rows of 3,750 and 6,250 with 0.10 give 10,000 − 1,000
        /// = 9,000 before Pembulatan. PembulatanText then holds 9,000 minus the grand total.
        /// </summary>
        private void HitungTotal() // **FUNGSI KHUSUS UNTUK MENGHITUNG TOTAL - UNTUK UI SAJA**
        {
            decimal total = 0;
            for (int i = 0; i < dgBeli.RowCount; i++)
            {
                total += Convert.ToDecimal(dgBeli[c_subtotal.Index, i].Value);
            }
            totalSubtotaldec.DecimalValue = total;

            diskonRpDec.DecimalValue = (total * (decimal)diskonDbl.DoubleValue);
            decimal temptotal = (totalSubtotaldec.DecimalValue - diskonRpDec.DecimalValue);
            decimal grand = VarGlobal.Pembulatan(temptotal);
            GrandTotalDec.DecimalValue = grand;
            PembulatanText.DecimalValue = temptotal - grand;
        }

        private void dgBeli_DoubleClick(object sender, EventArgs e)
        {
            // Moves the clicked row back into the entry fields so it can be edited and added
            // again.
            if (dgBeli.CurrentCell == null) return;
            int n = dgBeli.CurrentCell.RowIndex;
            // A prescription row has no item code, because Convert.ToString of null gives an empty
            // string, so its number is taken from c_resep and its name shown as "RESEP".
            kodeBrgTxt.Text = string.IsNullOrWhiteSpace(Convert.ToString(dgBeli[c_kodebrg.Index, n].Value)) ? Convert.ToString(dgBeli[c_resep.Index, n].Value) : Convert.ToString(dgBeli[c_kodebrg.Index, n].Value);
            namaBrgTxt.Text = string.IsNullOrWhiteSpace(Convert.ToString(dgBeli[c_namabrg.Index, n].Value)) ? "RESEP" : Convert.ToString(dgBeli[c_namabrg.Index, n].Value);
            satuanLabel.Text = Convert.ToString(dgBeli[c_satuan.Index, n].Value);
            hargaJualDec.DecimalValue = Convert.ToDecimal(dgBeli[c_harga.Index, n].Value);
            jumlhDbl.DoubleValue = Convert.ToDouble(dgBeli[c_qty.Index, n].Value);
            hargaPokokDec.DecimalValue = Convert.ToDecimal(dgBeli[c_harga_pokok.Index, n].Value);
            // The row is removed at once, so adding it again does not create a duplicate. If it is
            // never added back, it is gone from the note.
            dgBeli.Rows.RemoveAt(n);
            HitungTotal();
            kodeBrgTxt.Focus();
        }

        private void simpanBtn_Click(object sender, EventArgs e)
        {
            // Builds the header from the totals on screen. status_nota comes from statusNotaCombo,
            // whose items are "1" and "2" and whose first item is selected at load.
            if (MessageBox.Show("Simpan Data Pemakaian Pribadi", "Pemakaian Pribadi", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                tb_pakai pemakaian = new tb_pakai  // Inisialisasi sekali di awal
                {
                    no_nota = "",
                    kode_konsumen = kodeKonsumenText.Text,
                    kode_operator = VarGlobal.Operator,
                    tgl_nota = dateTimePicker1.Value,
                    total_subtotal = totalSubtotaldec.DecimalValue,
                    total_diskon = diskonRpDec.DecimalValue,
                    grand_total = GrandTotalDec.DecimalValue,
                    pembulatan = PembulatanText.DecimalValue,
                    status_nota = int.Parse(statusNotaCombo.Text)
                };
                var listkeranjang = new List<tb_pakai_detail>();
                for (int i = 0; i < dgBeli.RowCount; i++)
                {
                    listkeranjang.Add(new tb_pakai_detail
                    {
                        no_nota = "",
                        kode_barang = dgBeli[c_kodebrg.Index, i].Value?.ToString() ?? "",
                        harga = Convert.ToDecimal(dgBeli[c_harga.Index, i].Value),
                        jumlah = Convert.ToDouble(dgBeli[c_qty.Index, i].Value),
                        no_resep = Convert.ToString(dgBeli[c_resep.Index, i].Value),
                        satuan = Convert.ToString(dgBeli[c_satuan.Index, i].Value),
                        subtotal = Convert.ToDecimal(dgBeli[c_subtotal.Index, i].Value),
                        harga_pokok = Convert.ToDecimal(dgBeli[c_harga_pokok.Index, i].Value)
                    });
                }
                pemakaian.detail = listkeranjang;

                // L and pemakaian refer to the same object, so the changes below apply to
                // pemakaian as well.
                tb_pakai L = pemakaian;
                PakaiClass jualc = new PakaiClass();
                // The insert takes effect only when scope.Complete() runs. If Insert throws a
                // MySqlException, Complete is skipped and disposing the scope rolls back what was
                // enlisted. The note number is generated on the same connection before the insert.
                using (var scope = new TransactionScope())
                {
                    using (MySqlConnection conn = new MySqlConnection(VarGlobal.Constring))
                    {
                        string kodetransk = jualc.NoNota(conn);
                        L.no_nota = kodetransk;
                        L.bayar = GrandTotalDec.DecimalValue; // Cepat, langsung decimal copy
                        foreach (var detail in L.detail)
                        {
                            detail.no_nota = kodetransk;
                        }

                        try
                        {
                            jualc.Insert(L, conn);
                            scope.Complete();
                        }
                        catch (MySqlException ex)
                        {
                            MessageBox.Show("Transaksi Tidak Terjual " + ex.Message, "Error", MessageBoxButtons.OK,
                               MessageBoxIcon.Error);
                            // Returning here skips Baru, so the grid stays filled and the save can
                            // be tried again.
                            return;
                        }
                    }
                }
                Baru();
            }
        }

        /// <summary>
        /// Resets the form for the next note. Setting the discount to 0 can also run HitungTotal
        /// through diskonDbl_TextChanged, which then recomputes from the now empty grid.
        /// </summary>
        private void Baru()
        {
            dgBeli.Rows.Clear();
            totalSubtotaldec.DecimalValue = 0;
            GrandTotalDec.DecimalValue = 0;
            diskonDbl.DoubleValue = 0;
            kodeKonsumenText.Text = "001";
            namaKonsumenText.Text = "";
            KeteranganText.Text = "";
            this.kodeKonsumenText.Focus();
        }

        private void kodeBrgTxt_TextChanged(object sender, EventArgs e)
        {

        }

        private void kodeKonsumenText_TextChanged(object sender, EventArgs e)
        {

        }

        private void kodeKonsumenText_Leave(object sender, EventArgs e)
        {
            // An empty customer code on leaving the box falls back to "001" with the name "UMUM".
            if (string.IsNullOrEmpty(kodeKonsumenText.Text))
            {
                kodeKonsumenText.Text = "001";
                namaKonsumenText.Text = "UMUM";
            }
        }

        /// <summary>
        /// On a match, adds a row with only the prescription number, quantity 1, and the
        /// prescription total as both price and subtotal. The empty code, name and unit cells
        /// display "RESEP" through each column's NullValue. On no match, it returns false without
        /// touching the grid.
        /// </summary>
        private bool cariResep(string kode)
        {
            ResepClass cekresep = new ResepClass();
            var datas = cekresep.CariResep(kode);
            if (datas != null)
            {
                kodeBrgTxt.Text = "";
                dgBeli.Rows.Add();
                int n = dgBeli.Rows.Count - 1;
                // Set nilai-nilai dari object resep langsung ke sel grid
                dgBeli[c_resep.Index, n].Value = datas.no_resep;
                dgBeli[c_qty.Index, n].Value = 1;
                dgBeli[c_harga.Index, n].Value = datas.total;
                dgBeli[c_subtotal.Index, n].Value = datas.total;
                HitungTotal();
                return true;
            }
            else
            {
                return false;
            }
        }

        private void totalSubtotaldec_TextChanged(object sender, EventArgs e)
        {

        }

        private void autoLabel3_DoubleClick(object sender, EventArgs e)
        {
            // Double-clicking the Konsumen label shows or hides the status combo, so status_nota
            // can be changed before saving.
            if (statusNotaCombo.Visible == true)
            {
                statusNotaCombo.Visible = false;
            }
            else
            {
                statusNotaCombo.Visible = true;

            }
        }

        private void PenjualanForm_Load(object sender, EventArgs e)
        {
            // Selects "1" as the default status. For any divisi other than "OWNER", the cost-price
            // box is hidden and hapusBtn is disabled.
            statusNotaCombo.SelectedIndex = 0;
            if (VarGlobal.Divisi != "OWNER")
            {
                hargaPokokDec.Visible = false;
                hapusBtn.Enabled = false;
            }
        }
    }
}
