/*
 * Runs the purchase-invoice entry screen. The header (invoice number, supplier, PPN rate, dates)
 * is filled at the top, and each item line is built in the right-hand panel and appended to the
 * dgBeli grid. After any line change, HitungTotal rebuilds the footer totals from the grid. The
 * text of labelStatus acts as the form's mode: EditTransaksi sets it to "UBAH PEMBELIAN" when an
 * existing invoice loads, and simpanBtn_Click reads it to choose between a plain insert and an
 * update followed by an insert. On save, one header object with its detail list is written through
 * PembelianClass to two databases, VarGlobal.Constring and then VarGlobal.Constring2.
 */
using MySqlConnector;
using SoftwareApotek.Class;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace SoftwareApotek.Forms.Pembelian
{
    public partial class PembelianForm : Syncfusion.WinForms.Controls.SfForm
    {
        /// <summary>
        /// Styles the Syncfusion title bar and moves the form 150 pixels down. The same Font object
        /// is assigned to both the form and its title bar.
        /// </summary>
        public PembelianForm()
        {
            InitializeComponent();
            this.Style.TitleBar.Height = 26;
            this.Style.TitleBar.BackColor = System.Drawing.Color.White;
            this.Style.TitleBar.IconBackColor = System.Drawing.Color.FromArgb(15, 161, 212);
            this.BackColor = System.Drawing.Color.White;
            this.Style.TitleBar.ForeColor = System.Drawing.ColorTranslator.FromHtml("#343434");
            this.Style.TitleBar.CloseButtonForeColor = System.Drawing.Color.DarkGray;
            this.Style.TitleBar.MaximizeButtonForeColor = System.Drawing.Color.DarkGray;
            this.Style.TitleBar.MinimizeButtonForeColor = System.Drawing.Color.DarkGray;
            this.Style.TitleBar.HelpButtonForeColor = System.Drawing.Color.DarkGray;
            this.Style.TitleBar.IconHorizontalAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            Style.TitleBar.Font = Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Style.TitleBar.TextHorizontalAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            Style.TitleBar.TextVerticalAlignment = System.Windows.Forms.VisualStyles.VerticalAlignment.Center;
            Top += 150;
        }

        /// <summary>
        /// Sets the entry defaults. The due date is one month from now. Status index 0 selects "1",
        /// which simpanBtn_Click parses into status_nota. The expiry picker is set to its MaxDate,
        /// and because the picker is hidden, lines added on this form carry that date. Receiving
        /// location index 0 is "Toko".
        /// </summary>
        private void PembelianForm_Load(object sender, EventArgs e)
        {
            operatorText.Text = VarGlobal.Operator;
            tglJatuhTempoDT.Value = DateTime.Now.AddMonths(1);
            statusCombo.SelectedIndex = 0;
            exptedDT.Value = exptedDT.MaxDate;
            stokLokasi.SelectedIndex = 0;
        }

        private void tutupBtn_Click(object sender, EventArgs e)
        {
            // Disposing the form closes it without asking about unsaved lines.
            Dispose();
        }

        /// <summary>
        /// The three GotFocus handlers show which field F7 searches from. The matching Leave
        /// handlers clear the hint again.
        /// </summary>
        private void noFakturTxt_GotFocus(object sender, EventArgs e)
        {
            notifLabel.Text = "F7 Menampilkan Faktur Pembelian";
        }

        private void idSupTxt_GotFocus(object sender, EventArgs e)
        {
            notifLabel.Text = "F7 Menampilkan Supplier";
        }

        private void KodeBrgTxt_GotFocus(object sender, EventArgs e)
        {
            notifLabel.Text = "F7 Menampilkan Data Barang";
        }

        private void noFakturTxt_TextChanged(object sender, EventArgs e)
        {
        }

        private void noFakturTxt_Leave(object sender, EventArgs e)
        {
            notifLabel.Text = "";
        }

        private void idSuppTxt_TextChanged(object sender, EventArgs e)
        {
        }

        private void idSuppTxt_Leave(object sender, EventArgs e)
        {
            // Warns only when both the supplier code and the name are empty. The message does not
            // hold focus, so the user can still move past the field.
            if (string.IsNullOrEmpty(idSuppTxt.Text) && string.IsNullOrEmpty(namaSupTxt.Text))
            {
                System.Windows.Forms.MessageBox.Show("Pilih Supplier Tekan Tombol F7", "Pilih Supplier", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
            }
            else
            {
                notifLabel.Text = "";
            }
        }

        private void kodeBrgTxt_Leave(object sender, EventArgs e)
        {
            notifLabel.Text = "";
        }

        /// <summary>
        /// KeyPreview is on, so the form sees every key before the focused control. Enter is turned
        /// into a Tab, which moves focus through the fields in tab order.
        /// </summary>
        private void PembelianForm_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Enter)
            {
                System.Windows.Forms.SendKeys.Send("{TAB}");
            }
        }

        private void PembelianForm_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Marks the Enter character as handled so it is not passed on to the focused control.
            if (e.KeyChar == (char)13)
            {
                e.Handled = true;
            }
        }

        private void idSuppTxt_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.F7)
            {
                // Opens the supplier list in "cari" mode as a modal dialog, then copies its
                // kode_supplier and nama_supplier back. Whatever those hold after the dialog
                // closes overwrites both fields.
                var sup = new Supplier.SupplierForm();
                sup.model = "cari";
                sup.ShowDialog();
                idSuppTxt.Text = sup.kode_supplier;
                namaSupTxt.Text = sup.nama_supplier;
            }
        }

        private void kodeBrgTxt_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.F7)
            {
                // F7 opens the item list. When it returns a code, the name, unit and the master's
                // average cost price (harga_pokok_rata2) fill the entry panel as the default
                // purchase price.
                var cariBarang = new Barang.tampilbarang();
                cariBarang.ShowDialog();
                kodeBrgTxt.Text = cariBarang.kodeBarang;
                if (!string.IsNullOrEmpty(kodeBrgTxt.Text))
                {
                    var bc = new BarangClass();
                    var bm = bc.cariBarang(kodeBrgTxt.Text);
                    namaBrgTxt.Text = bm.nama_barang;
                    hargaBeliDec.DecimalValue = bm.harga_pokok_rata2;
                    satuanLabel.Text = bm.satuan;
                    hargaBeliDec.Focus();
                }
            }
            else if (e.KeyCode == System.Windows.Forms.Keys.Enter)
            {
                // Enter looks up the typed code directly. The name box is filled only by a lookup,
                // and addBtn_Click requires it, so an unknown code cannot be added.
                if (!string.IsNullOrEmpty(kodeBrgTxt.Text))
                {
                    var bc = new BarangClass();
                    var bm = bc.cariBarang(kodeBrgTxt.Text);
                    if (bm != null)
                    {
                        namaBrgTxt.Text = bm.nama_barang;
                        hargaBeliDec.DecimalValue = bm.harga_pokok_rata2;
                        satuanLabel.Text = bm.satuan;
                        namaBrgTxt.Focus();
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show("Barang Tidak diTemukan tekan F7", "Pencarian Tidak Ada", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                    }
                }
            }
        }

        private void totalDiskonP_Leave(object sender, EventArgs e)
        {
            // Turns a percent discount into a whole-line amount. Example: percent 0.1, price 10000
            // and qty 3 give 0.1 * 10000 = 1000 per unit, and 1000 * 3 = 3000 in diskonRp. This
            // runs only when the percent box loses focus, so a price or qty changed later leaves
            // diskonRp as it was.
            double p = diskonPercent.DoubleValue;
            decimal subtotal = hargaBeliDec.DecimalValue;
            decimal dk = (decimal)p * subtotal;
            diskonRp.DecimalValue = dk * (decimal)jumlhDbl.DoubleValue;
        }

        private void addBtn_Click(object sender, EventArgs e)
        {
            // A line needs a code, a name from a lookup and a quantity above zero.
            if (!string.IsNullOrEmpty(kodeBrgTxt.Text) && !string.IsNullOrEmpty(namaBrgTxt.Text) && jumlhDbl.DoubleValue > 0)
            {
                // Each item code may appear only once in the grid. To change a line, the user
                // double-clicks it instead of adding it again.
                if (!ketemu(kodeBrgTxt.Text))
                {
                    AddItems();
                    // Only the item panel is cleared. The receiving location and the expiry date
                    // carry over to the next line.
                    KosongForm();
                    kodeBrgTxt.Focus();
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("Data Sudah ada Dalam Daftar Pembelian \n\r Jika Ingin Edit KLik 2x Pada Barang yang Dimaksud", "Cek Input", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);

                }

            }
            else
            {
                System.Windows.Forms.MessageBox.Show("Item Barang Masih Kosong", "Pilih Barang ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                kodeBrgTxt.Focus();
            }
        }

        /// <summary>
        /// Scans every grid row and compares codes with exact, case-sensitive string equality. It
        /// returns false on an empty grid.
        /// </summary>
        private bool ketemu(string cari)
        {
            var ketemu = false;
            for (int i = 0; i < dgBeli.RowCount; i++)
            {
                if (cari == dgBeli[c_kodebrg.Index, i].Value.ToString())
                {
                    ketemu = true; break;
                }
            }
            return ketemu;
        }

        /// <summary>
        /// Resets only the item-entry inputs. The header, the grid and the stokLokasi choice stay
        /// as they are.
        /// </summary>
        private void KosongForm()
        {
            kodeBrgTxt.Text = "";
            namaBrgTxt.Text = "";
            hargaBeliDec.DecimalValue = 0;
            satuanLabel.Text = "";
            jumlhDbl.DoubleValue = 0;
            diskonPercent.DoubleValue = 0;
            diskonRp.DecimalValue = 0;
        }

        private void AddItems()
        {
            // The grid does not allow user-added rows, so the row just added is always the last
            // one.
            dgBeli.Rows.Add();
            int baris = dgBeli.Rows.Count - 1;
            dgBeli[c_kodebrg.Index, baris].Value = kodeBrgTxt.Text;
            dgBeli[c_namabrg.Index, baris].Value = namaBrgTxt.Text;
            dgBeli[c_qty.Index, baris].Value = jumlhDbl.DoubleValue;
            dgBeli[c_harga.Index, baris].Value = hargaBeliDec.DecimalValue;
            dgBeli[c_satuan.Index, baris].Value = satuanLabel.Text;
            dgBeli[c_expired.Index, baris].Value = exptedDT.Value;
            dgBeli[c_diskon_p.Index, baris].Value = diskonPercent.DoubleValue;
            dgBeli[cstokl.Index, baris].Value = stokLokasi.Text;
            // When a percent discount was entered, diskonRp already holds the whole-line amount
            // (see totalDiskonP_Leave), so it is taken as is. Without a percent, diskonRp is
            // treated as a per-unit amount and multiplied by qty.
            decimal diskon = diskonPercent.DoubleValue == 0 ? diskonRp.DecimalValue * (decimal)jumlhDbl.DoubleValue : diskonRp.DecimalValue;
            // The line tax is charged on the amount after the line discount. For example, price
            // 10000, qty 3, discount 3000 and PPN 0.11 give (30000 - 3000) * 0.11 = 2970.
            decimal ppn = (hargaBeliDec.DecimalValue * (decimal)jumlhDbl.DoubleValue) - diskon;
            ppn *= (decimal)ppnDec.DoubleValue;
            // The line subtotal is the gross price times qty. The discount is kept in its own
            // column and subtracted only in the grand total.
            dgBeli[c_subtotal.Index, baris].Value = hargaBeliDec.DecimalValue * (decimal)jumlhDbl.DoubleValue;
            dgBeli[c_diskon.Index, baris].Value = diskon;
            dgBeli[c_diskon_p.Index, baris].Value = diskonPercent.DoubleValue;
            dgBeli[c_ppn.Index, baris].Value = ppn;

            // Totals are recomputed over the whole grid, then the view scrolls to the new line.
            HitungTotal();
            dgBeli.FirstDisplayedScrollingRowIndex = dgBeli.Rows.Count - 1;
        }

        private void HitungBaris(int col, int row)
        {
            decimal qty = Convert.ToDecimal(dgBeli[c_qty.Index, row].Value);
            decimal price = Convert.ToDecimal(dgBeli[c_harga.Index, row].Value);
            // c_diskon_p must hold a fraction, not a percent. That is why EditTransaksi divides
            // the stored value by 100 when it loads.
            // A line with an Rp discount and no percent keeps its per-unit amount (see AddItems).
            decimal discount = Convert.ToDecimal(dgBeli[c_diskon_p.Index, row].Value) == 0 && qty != 0 ? Convert.ToDecimal(dgBeli[c_diskon.Index, row].Value) / qty : Convert.ToDecimal(dgBeli[c_diskon_p.Index, row].Value) * price;
            // Tax is charged per unit on the price after discount, then multiplied by qty.
            // Example: price 10000, qty 3, no percent, stored discount 3000 and rate 0.11 give
            // 3000 / 3 = 1000 per unit, (10000 - 1000) * 0.11 * 3 = 2970, and c_diskon goes back
            // as 1000 * 3 = 3000.
            decimal ppn = price - discount;
            ppn *= (decimal)ppnDec.DoubleValue;
            ppn *= qty;
            dgBeli[c_subtotal.Index, row].Value = Convert.ToDecimal(dgBeli[c_harga.Index, row].Value) * qty;
            dgBeli[c_diskon.Index, row].Value = discount * qty;
            dgBeli[c_ppn.Index, row].Value = ppn;
        }

        private void HitungTotal()
        {
            // Sums the three money columns of every row. Convert.ToDecimal turns an empty cell
            // into 0.
            decimal subtotal = 0;
            decimal disc = 0;
            decimal ppn = 0;
            for (int i = 0; i < dgBeli.Rows.Count; i++)
            {
                subtotal = subtotal + Convert.ToDecimal(dgBeli[c_subtotal.Index, i].Value);
                disc = disc + Convert.ToDecimal(dgBeli[c_diskon.Index, i].Value);
                ppn = ppn + Convert.ToDecimal(dgBeli[c_ppn.Index, i].Value);
            }
            subTotalDec.DecimalValue = subtotal;
            diskonTotalDec.DecimalValue = disc;
            ppnTotalDec.DecimalValue = ppn;
            // Example: one line of 30000 with a 3000 discount and 2970 tax gives (30000 - 3000) +
            // 2970 = 29970.
            grandTotalDec.DecimalValue = (subtotal - disc) + ppn;
            jumlahItems.IntegerValue = dgBeli.Rows.Count;
        }

        private void diskonRp_TextChanged(object sender, EventArgs e)
        {
        }

        private void dgBeli_CellDoubleClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            // UbahItems acts only on the quantity column. On other cells, dgBeli_DoubleClick,
            // which fires as well, takes the line back into the editor.
            UbahItems();
        }

        private void ppnDec_TextChanged(object sender, EventArgs e)
        {
            // Any change to the header PPN rate re-prices every line's tax with the new rate, then
            // refreshes the totals.
            for (int i = 0; i < dgBeli.RowCount; i++)
            {
                HitungBaris(0, i);
            }
            HitungTotal();
        }

        private void simpanBtn_Click(object sender, EventArgs e)
        {
            // The confirmation names the current mode, "PEMBELIAN BARU" or "UBAH PEMBELIAN".
            var per = System.Windows.Forms.MessageBox.Show($"Simpan {labelStatus.Text}", "Konfirmasi", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question);
            if (per == System.Windows.Forms.DialogResult.Yes)
            {
                // The header copies the on-screen totals, not a fresh sum. status_nota comes from
                // parsing the hidden status combo's "1" or "2".
                tb_beli cm = new tb_beli()
                {
                    no_faktur = noFakturTxt.Text,
                    tgl_faktur = tglFakturDT.Value.Date,
                    nama_supplier = namaSupTxt.Text,
                    kode_supplier = idSuppTxt.Text,
                    ppn = ppnDec.DoubleValue,
                    jatuh_tempo = tglJatuhTempoDT.Value.Date,
                    kode_operator = operatorText.Text,
                    total_subtotal = subTotalDec.DecimalValue,
                    total_diskon = diskonTotalDec.DecimalValue,
                    total_ppn = ppnTotalDec.DecimalValue,
                    grand_total = grandTotalDec.DecimalValue,
                    keterangan = KeteranganTxt.Text,
                    konsinyasi = chkKonsinyasi.Checked == true ? "Y" : "N",
                    status_nota = int.Parse(statusCombo.Text),
                };
                // One detail per grid row. The percent column goes to diskon_p exactly as it is
                // held in the grid.
                List<tb_beli_detail> tb_Belidetails = new List<tb_beli_detail>();
                for (int i = 0; i < dgBeli.RowCount; i++)
                {
                    tb_Belidetails.Add(new tb_beli_detail()
                    {
                        no_faktur = noFakturTxt.Text,
                        kode_barang = dgBeli[c_kodebrg.Index, i].Value.ToString(),
                        jumlah = Convert.ToDouble(dgBeli[c_qty.Index, i].Value),
                        diskon_rp = Convert.ToDecimal(dgBeli[c_diskon.Index, i].Value),
                        harga = Convert.ToDecimal(dgBeli[c_harga.Index, i].Value),
                        ppn_rp = Convert.ToDecimal(dgBeli[c_ppn.Index, i].Value),
                        satuan = dgBeli[c_satuan.Index, i].Value.ToString(),
                        subtotal = Convert.ToDecimal(dgBeli[c_subtotal.Index, i].Value),
                        diskon_p = Convert.ToDouble(dgBeli[c_diskon_p.Index, i].Value),
                        expired = Convert.ToDateTime(dgBeli[c_expired.Index, i].Value),
                        lokasi = dgBeli[cstokl.Index, i].Value.ToString()
                    });
                }
                cm.details = tb_Belidetails;

                // The same PembelianClass instance serves the duplicate check and the writes to
                // both databases.
                var bc = new PembelianClass();
                // The duplicate-invoice check runs before either database is touched, so a
                // rejected save writes nothing to either one. A reloaded invoice replaces itself.
                if (labelStatus.Text != "UBAH PEMBELIAN" && bc.CekNota(noFakturTxt.Text) == true)
                {
                    System.Windows.Forms.MessageBox.Show("Nota Beli,  Sudah Pernah Di inputkan", "Tidak Tersimpan", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                    return;
                }
                // Each database gets its own TransactionScope. The first scope commits before the
                // second opens, so the two writes are not one unit. If Complete is not reached,
                // disposing the scope rolls back that database's write.
                using (var scope = new System.Transactions.TransactionScope())
                {
                    using (var mysqlCon = new MySqlConnection(VarGlobal.Constring))
                    {
                        // In edit mode bc.Update runs before bc.Insert on the same connection,
                        // inside the same scope.
                        if (labelStatus.Text == "UBAH PEMBELIAN")
                        {
                            bc.Update(noFakturTxt.Text, mysqlCon);
                            bc.Insert(cm, mysqlCon);
                        }
                        else
                        {
                            bc.Insert(cm, mysqlCon);
                        }
                        scope.Complete();
                    }
                }
                // The second database receives the same header and details through the same calls.
                using (var scope2 = new System.Transactions.TransactionScope())
                {
                    using (var mysqlCon = new MySqlConnection(VarGlobal.Constring2))
                    {
                        if (labelStatus.Text == "UBAH PEMBELIAN")
                        {
                            bc.Update(noFakturTxt.Text, mysqlCon);
                            bc.Insert(cm, mysqlCon);
                        }
                        else
                        {
                            bc.Insert(cm, mysqlCon);
                        }
                        scope2.Complete();
                    }
                }
                System.Windows.Forms.MessageBox.Show("Pembelian Berhasil Tersimpan", "Konfirmasi", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                // kosongPembelian does not clear the invoice number, so it is blanked here after a
                // successful save, and the form goes back to new-purchase mode.
                noFakturTxt.Text = "";
                kosongPembelian();
                labelStatus.Text = "PEMBELIAN BARU";
            }
        }

        private void kosongPembelian()
        {
            // Clears the header fields and the grid. The PPN rate, both dates, the operator and
            // the status are kept. The totals are zeroed directly because clearing rows does not
            // recompute them.
            idSuppTxt.Text = "";
            namaSupTxt.Text = "";
            diskonTotalDec.DecimalValue = 0;
            grandTotalDec.DecimalValue = 0;
            subTotalDec.DecimalValue = 0;
            ppnTotalDec.DecimalValue = 0;
            KeteranganTxt.Text = "";
            chkKonsinyasi.Checked = false;
            noFakturTxt.Focus();
            jumlahItems.IntegerValue = 0;
            dgBeli.Rows.Clear();
        }

        private void noFakturTxt_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.F7)
            {
                // The invoice browser is disposed when the handler ends. Its selected number is
                // copied before that, and the invoice is loaded at once.
                using var form = new DataPembelianForm();
                form.ShowInTaskbar = false;
                form.ShowDialog();
                noFakturTxt.Text = form.noFakturBeli;
                EditTransaksi();
            }
            if (e.KeyCode == System.Windows.Forms.Keys.Enter)
            {
                // Enter also loads the typed number, while the form's Enter-to-Tab moves focus on.
                EditTransaksi();
            }
        }

        /// <summary>
        /// async void: the lookup runs on a pool thread through Task.Run. The code after await
        /// resumes on the UI thread, where it sets the controls. Only the fields below are
        /// restored. Notes, operator, status and consignment keep their current values.
        /// </summary>
        private async void EditTransaksi()
        {
            var bc = new PembelianClass();
            tb_beli getBeli = await Task.Run(() => bc.GetPembelianHis(noFakturTxt.Text));
            if (getBeli != null)
            {
                namaSupTxt.Text = getBeli.nama_supplier;
                // Setting the rate fires ppnDec_TextChanged, which re-prices the rows still in the
                // grid before they are replaced below.
                ppnDec.DoubleValue = getBeli.ppn;
                tglFakturDT.Value = getBeli.tgl_faktur;
                tglJatuhTempoDT.Value = getBeli.jatuh_tempo;
                namaSupTxt.Text = getBeli.nama_supplier;
                idSuppTxt.Text = getBeli.kode_supplier;
                subTotalDec.DecimalValue = getBeli.total_subtotal;
                diskonTotalDec.DecimalValue = getBeli.total_diskon;
                ppnTotalDec.DecimalValue = getBeli.total_ppn;
                grandTotalDec.DecimalValue = getBeli.grand_total;
                dgBeli.Rows.Clear();
                foreach (var det in getBeli.details)
                {
                    dgBeli.Rows.Add();
                    int baris = dgBeli.Rows.Count - 1;
                    dgBeli[c_kodebrg.Index, baris].Value = det.kode_barang;
                    dgBeli[c_namabrg.Index, baris].Value = det.nama_barang;
                    dgBeli[c_qty.Index, baris].Value = det.jumlah;
                    dgBeli[c_harga.Index, baris].Value = det.harga;
                    dgBeli[c_satuan.Index, baris].Value = det.satuan;
                    dgBeli[c_subtotal.Index, baris].Value = det.subtotal;
                    dgBeli[c_diskon.Index, baris].Value = det.diskon_rp;
                    dgBeli[c_ppn.Index, baris].Value = det.ppn_rp;
                    dgBeli[c_diskon_p.Index, baris].Value = det.diskon_p / 100;
                    dgBeli[c_expired.Index, baris].Value = det.expired;
                    dgBeli[cstokl.Index, baris].Value = det.lokasi;
                }
                // This mode makes simpanBtn_Click skip the duplicate check and replace the stored
                // invoice.
                labelStatus.Text = "UBAH PEMBELIAN";
            }
            else
            {
                // An unknown number clears the form as a new purchase. Baru does not blank the
                // invoice box, so the typed number stays as the new invoice's number.
                Baru();
            }
        }

        private void Baru()
        {
            // Clears both the item panel and the header, then puts focus on the supplier field.
            KosongForm();
            kosongPembelian();
            idSuppTxt.Focus();
            labelStatus.Text = "PEMBELIAN BARU";
        }

        private void UbahItems()
        {
            // Only the quantity cell opens the quantity editor. On other cells this method does
            // nothing.
            if (dgBeli.CurrentCell.ColumnIndex == c_qty.Index)
            {
                var qty = new Barang.UbahQtyForm();
                qty.namaBarang = dgBeli[c_namabrg.Index, dgBeli.CurrentCell.RowIndex].Value.ToString();
                qty.jumlah = double.Parse(dgBeli[c_qty.Index, dgBeli.CurrentCell.RowIndex].Value.ToString());
                // The old quantity is kept so the line discount can be scaled. Example: a 3000
                // discount at qty 3 becomes 3000 * 5 / 3 = 5000 at qty 5.
                decimal lama = (decimal)qty.jumlah;
                qty.ShowDialog();
                dgBeli[dgBeli.CurrentCell.ColumnIndex, dgBeli.CurrentCell.RowIndex].Value = qty.jumlah;
                // The line's discount follows the new quantity, so an Rp discount stays per unit.
                if (lama != 0) dgBeli[c_diskon.Index, dgBeli.CurrentCell.RowIndex].Value = Convert.ToDecimal(dgBeli[c_diskon.Index, dgBeli.CurrentCell.RowIndex].Value) * (decimal)qty.jumlah / lama;

                // Syncs the location combo with the edited line: "Toko" selects index 0, and any
                // other value selects "Gudang".
                if (dgBeli[cstokl.Index, dgBeli.CurrentCell.RowIndex].Value.ToString() == "Toko")
                {
                    stokLokasi.SelectedIndex = 0;
                }
                else
                {
                    stokLokasi.SelectedIndex = 1;
                }

                // The row is re-priced from its new quantity, then the totals are rebuilt.
                HitungBaris(dgBeli.CurrentCell.ColumnIndex, dgBeli.CurrentCell.RowIndex);
                HitungTotal();
            }
        }

        private void PembelianBaruBtn_Click(object sender, EventArgs e)
        {
            Baru();
        }

        private void dgBeli_DoubleClick(object sender, EventArgs e)
        {
            // The quantity cell's double-click is UbahItems' alone (dgBeli_CellDoubleClick).
            if (dgBeli.CurrentCell.ColumnIndex == c_qty.Index) return;
            // Moves the clicked line back into the entry panel and removes it from the grid. The
            // user adds it again with the add button.
            var rows = dgBeli.CurrentCell.RowIndex;
            kodeBrgTxt.Text = dgBeli[c_kodebrg.Index, rows].Value.ToString();
            // Cari reloads the name, unit and price from the item master, so the price shown is
            // the master price, not the one stored on the line. The quantity box is not filled
            // from the row.
            Cari();
            diskonPercent.DoubleValue = Convert.ToDouble(dgBeli[c_diskon_p.Index, rows].Value);
            // Without a percent AddItems takes diskonRp per unit, so the line's discount goes back
            // divided by its quantity.
            decimal qtyBaris = Convert.ToDecimal(dgBeli[c_qty.Index, rows].Value);
            diskonRp.DecimalValue = Convert.ToDecimal(dgBeli[c_diskon.Index, rows].Value) / (diskonPercent.DoubleValue == 0 && qtyBaris != 0 ? qtyBaris : 1);
            kodeBrgTxt.Focus();
            // Totals are not recomputed here. They refresh when the line is added again.
            dgBeli.Rows.RemoveAt(rows);
        }

        private void Cari()
        {
            // Same lookup as Enter in kodeBrgTxt_KeyDown. It is used when a grid line is pulled
            // back for editing.
            if (!string.IsNullOrEmpty(kodeBrgTxt.Text))
            {
                var bc = new BarangClass();
                var bm = bc.cariBarang(kodeBrgTxt.Text);
                if (bm != null)
                {
                    namaBrgTxt.Text = bm.nama_barang;
                    hargaBeliDec.DecimalValue = bm.harga_pokok_rata2;
                    satuanLabel.Text = bm.satuan;
                    namaBrgTxt.Focus();
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("Barang Tidak diTemukan tekan F7", "Pencarian Tidak Ada", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                }
            }
        }

        private void dgBeli_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Delete)
            {
                if (dgBeli.CurrentCell.ColumnIndex == c_kodebrg.Index)
                {
                    UbahItems();
                }
            }
        }

        private void diskonPercent_TextChanged(object sender, EventArgs e)
        {
        }

        private void noFakturLabel_DoubleClick(object sender, EventArgs e)
        {
            // Double-clicking the invoice label toggles the hidden status combo, so the status
            // saved with the invoice can be changed.
            if (!statusCombo.Visible)
            {
                statusCombo.Visible = true;
            }
            else
            {
                statusCombo.Visible = false;
            }
        }

        private void hapusBtn_Click(object sender, EventArgs e)
        {
            // The warning lists what deleting does: stock goes down, the supplier debt for this
            // invoice is removed, and the data cannot be restored.
            var hapus = System.Windows.Forms.MessageBox.Show("Data Pembelian Akan Terhapus \n\r 1. Stok Akan Berkurang \n\r 2. Hutang Supplier Nota ini Akan di Hapus \n\r 3. Data Tidak Dapat Di Kembalikan  ", "Konfirmasi", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question);
            if (hapus == System.Windows.Forms.DialogResult.Yes)
            {
                var bc = new PembelianClass();
                // Deletes by the number currently in the box, then shows the class's message
                // whatever the outcome.
                bc.HapusPembelian(noFakturTxt.Text);
                System.Windows.Forms.MessageBox.Show(bc.Pesan, "Konfirmasi", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                // Returns the form to new-purchase mode through Baru. The invoice number box keeps
                // its text.
                PembelianBaruBtn.PerformClick();
            }
        }

        private void panel3_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {

        }
    }
}
