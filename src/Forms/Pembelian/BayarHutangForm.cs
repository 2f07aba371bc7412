/*
 * Records instalment payments against a purchase invoice and saves them with balanced journal
 * lines. The user picks an invoice through a dialog, and cari loads its header totals and earlier
 * instalments into the grid. Proses then adds new rows, marked "baru", from the entry fields.
 * hitung recomputes the paid amount, the remainder and the paid-in-full box from the grid after
 * every change. Saving builds an invoice update, an instalment record for every grid row and two
 * journal lines per new row, and passes all three to HutangClass.insert in one call.
 */
using Serilog;
using SoftwareApotek.Class;
using Syncfusion.Windows.Forms;
using Syncfusion.WinForms.Controls;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace SoftwareApotek.Forms.Pembelian
{
    public partial class BayarHutangForm : SfForm
    {
        /// <summary>
        /// Used only to load the invoice header in cari.
        /// </summary>
        PembelianClass pembelianClass = new PembelianClass();
        public BayarHutangForm()
        {
            // Styling runs after InitializeComponent, so these values replace whatever the
            // designer set on the title bar and form.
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
            // The chained assignment gives the form and the title bar the same Font.
            this.Style.TitleBar.Font = this.Font = new Font("Microsoft Sans Serif", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Style.TitleBar.TextHorizontalAlignment = HorizontalAlignment.Center;
            this.Style.TitleBar.TextVerticalAlignment = System.Windows.Forms.VisualStyles.VerticalAlignment.Center;
        }

        private void cariFakturBtn_Click(object sender, EventArgs e)
        {
            using DataPembelianForm form = new DataPembelianForm();
            form.ShowInTaskbar = false;
            form.ShowDialog();
            // This is read after the dialog closes. Closed without a pick, the loaded invoice stays.
            if (string.IsNullOrEmpty(form.noFakturBeli)) return;
            noFakturTxt.Text = form.noFakturBeli;
            cari();
            JumlahBayarDec.Focus();
        }

        /// <summary>
        /// Being async void, the caller does not wait for it, so JumlahBayarDec.Focus in
        /// cariFakturBtn_Click runs before the header arrives. If no header is found, the header
        /// fields keep their previous values, but the grid is still reloaded and totalled against
        /// them.
        /// </summary>
        private async void  cari()
        {
            if (!string.IsNullOrEmpty(noFakturTxt.Text))
            {
                tb_beli Beli = await pembelianClass.GetPembelianHis(noFakturTxt.Text);
                if (Beli != null)
                {
                    idSuppTxt.Text = Beli.kode_supplier;
                    namaSupTxt.Text = Beli.nama_supplier;
                    tglFakturDT.Value = Beli.tgl_faktur;
                    operatorText.Text = Beli.kode_operator;
                    totalFakturDec.DecimalValue = Beli.grand_total;
                    TotalBayarDec.DecimalValue = Beli.jumlah_dibayar;
                    totalSisaDec.DecimalValue = Beli.jumlah_sisa;
                }

                List<tb_beli_angsuran> _Angsurans;
                HutangClass hutangClass = new HutangClass();
                // Unlike the header, the instalments are fetched synchronously, after the header
                // await has finished.
                _Angsurans = hutangClass.DataAngsuran(noFakturTxt.Text);
                // Rows of an invoice loaded before are cleared, so loading again does not repeat
                // them.
                dgBeli.Rows.Clear();

                // Loaded rows leave the source and status cells empty. Because of this, saving
                // treats them as existing instalments and posts no journal lines for them.
                foreach (tb_beli_angsuran item in _Angsurans)
                {
                    dgBeli.Rows.Add();
                    int baris = dgBeli.Rows.Count - 1;
                    dgBeli[c_tanggal_bayar.Index, baris].Value = item.tanggal_bayar;
                    dgBeli[c_nominal.Index, baris].Value = item.jumlah_bayar;
                    dgBeli[c_keterangan.Index, baris].Value = item.keterangan;
                    dgBeli[c_operator.Index, baris].Value = item.kode_operator;
                }
                // This replaces the paid amount just taken from the header with the sum of the
                // grid rows.
                hitung();
            }
        }

        /// <summary>
        /// Wired to prosesBtn. It stores only the date part of the picker, so rows carry no time of
        /// day.
        /// </summary>
        private void sfButton1_Click(object sender, EventArgs e)
        {
            // A zero amount, or a source that is not one of the listed accounts, adds no row.
            if (JumlahBayarDec.DecimalValue == 0 || !akun_combo.Items.Contains(akun_combo.Text))
                return;
            dgBeli.Rows.Add();
            int baris = dgBeli.Rows.Count - 1;
            dgBeli[c_dari.Index, baris].Value =akun_combo.Text;
            dgBeli[c_tanggal_bayar.Index, baris].Value = tanggalBayarDT.Value.Date;
            dgBeli[c_nominal.Index, baris].Value = JumlahBayarDec.DecimalValue;
            dgBeli[c_keterangan.Index, baris].Value = keteranganTXT.Text;
            dgBeli[c_operator.Index, baris].Value = VarGlobal.Operator;
            dgBeli[c_status.Index, baris].Value = "baru";
            // Amount and description are cleared for the next entry, while the date and source
            // stay as they were.
            JumlahBayarDec.DecimalValue = 0;
            keteranganTXT.Text = "";
            hitung();
        }

        /// <summary>
        /// Sums the nominal column of every row, including loaded ones. For example, an invoice of
        /// 1,000,000 with rows of 400,000 and 600,000 gives paid 1,000,000, remainder 0, and the
        /// box checked. Overpaying gives a negative remainder and still checks it.
        /// </summary>
        void hitung()
        {
            decimal jml = 0;
            for (int i = 0; i < dgBeli.Rows.Count; i++)
            {
                // Convert.ToDecimal turns an empty (null) cell into 0, so such a row adds nothing.
                jml = jml + Convert.ToDecimal(dgBeli[c_nominal.Index, i].Value);
            }
            TotalBayarDec.DecimalValue = jml;
            totalSisaDec.DecimalValue = totalFakturDec.DecimalValue - TotalBayarDec.DecimalValue;
            if (totalSisaDec.DecimalValue <= 0)
            {
                chkLunas.Checked = true;
            }
            else
            {
                chkLunas.Checked = false;
            }
        }
        private void simpanBtn_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Simpan Data Pembayaran", "Pembayaran Faktur", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                HutangClass hutangClass = new HutangClass();
                // Only the invoice number, the totals and the status are filled in; every other
                // field keeps its default value.
                tb_beli Bayar = new tb_beli()
                {
                    no_faktur = noFakturTxt.Text,
                    jumlah_dibayar = TotalBayarDec.DecimalValue,
                    jumlah_sisa = totalSisaDec.DecimalValue,
                    status_lunas = chkLunas.Checked ? "Y" : "N"
                };
                List<tb_beli_angsuran> Angsurans = new List<tb_beli_angsuran>();
                List<tb_jurnal> Jurnals = new List<tb_jurnal>();
              

                for (int a = 0; a < dgBeli.Rows.Count; a++)
                {
                    // Only rows added in this session carry the "baru" status. Every row goes to
                    // the instalment list, and the new rows also post their journal lines.
                    if (Convert.ToString(dgBeli[c_status.Index,a].Value)=="baru")
                    {
                        string _dari = dgBeli[c_dari.Index, a].Value.ToString();
                        // The account code is the first five characters of the source text, the
                        // same length as "2-101". sfButton1_Click takes only a listed account.
                        _dari = _dari.Substring(0, 5);

                        // The debit to 2-101 and the credit to the source account use the same
                        // nominal, so each new row yields a balanced pair.
                        Jurnals.Add(new tb_jurnal()
                        {
                            no_akun = "2-101",
                            tanggal = Convert.ToDateTime(dgBeli[c_tanggal_bayar.Index, a].Value),
                            debet = Convert.ToDecimal(dgBeli[c_nominal.Index, a].Value),
                            kredit = 0,
                            no_referensi = noFakturTxt.Text,
                            transaksi = "bayar_hutang"
                        });

                        Jurnals.Add(new tb_jurnal()
                        {
                            no_akun = _dari,
                            tanggal = Convert.ToDateTime(dgBeli[c_tanggal_bayar.Index, a].Value),
                            debet = 0,
                            kredit = Convert.ToDecimal(dgBeli[c_nominal.Index, a].Value),
                            no_referensi = noFakturTxt.Text,
                            transaksi = "bayar_hutang"
                        });
                    }
                    // Every grid row, new or loaded, is sent as an instalment.
                    Angsurans.Add(new tb_beli_angsuran()
                    {
                        no_faktur = noFakturTxt.Text,
                        tanggal_bayar = Convert.ToDateTime(dgBeli[c_tanggal_bayar.Index, a].Value),
                        jumlah_bayar = Convert.ToDecimal(dgBeli[c_nominal.Index, a].Value),
                        keterangan = Convert.ToString(dgBeli[c_keterangan.Index, a].Value),
                        kode_operator = Convert.ToString(dgBeli[c_operator.Index, a].Value),
                    });
                }

               
                // sukses and pesan are read only after insert, so this order must be kept.
                hutangClass.insert(Bayar, Angsurans, Jurnals);
                if (hutangClass.sukses)
                {
                    MessageBox.Show(hutangClass.pesan, "Berhasil Tersimpan", MessageBoxButtons.OK,
                           MessageBoxIcon.Information);
                    // Runs only on success. On failure the grid and totals stay in place, so the
                    // user can save again.
                    kosongForm();
                }
                else
                {
                    MessageBox.Show(hutangClass.pesan, "Berhasil Tersimpan", MessageBoxButtons.OK,
                          MessageBoxIcon.Warning);
                }
            }
        }

        /// <summary>
        /// The payment entry fields, the source combo, the invoice date and the paid-in-full box
        /// are left as they were.
        /// </summary>
        void kosongForm()
        {
            noFakturTxt.Text = "";
            idSuppTxt.Text = "";
            namaSupTxt.Text = "";
            operatorText.Text = "";
            totalFakturDec.DecimalValue = 0;
            TotalBayarDec.DecimalValue = 0;
            totalSisaDec.DecimalValue = 0;
            dgBeli.Rows.Clear();
        }

        private void dgBeli_DoubleClick(object sender, EventArgs e)
        {
            // Only a row added in this session goes back for editing; a saved instalment is
            // already journalled and stays.
            if (dgBeli.CurrentCell == null || Convert.ToString(dgBeli[c_status.Index, dgBeli.CurrentCell.RowIndex].Value) != "baru")
                return;
            // The row goes back into the amount and date fields for editing, but the description
            // and source are not restored.
            int baris = dgBeli.CurrentCell.RowIndex;
            // Reading the cells before RemoveAt is required, because the row index no longer
            // points at this row afterwards.
            JumlahBayarDec.DecimalValue = Convert.ToDecimal(dgBeli[c_nominal.Index, baris].Value);
            tanggalBayarDT.Value = Convert.ToDateTime(dgBeli[c_tanggal_bayar.Index, baris].Value);
            dgBeli.Rows.RemoveAt(baris);
            // Recomputes the totals so the amount taken out of the grid no longer counts as paid.
            hitung();
        }

        private void sfButton2_Click(object sender, EventArgs e)
        {
            // Disposing closes the form and releases its controls.
            this.Dispose();
        }

        private void BayarHutangForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // KeyPreview is on, so the form sees Enter before the focused control and turns it
                // into a Tab, moving to the next field.
                SendKeys.Send("{TAB}");
            }
        }

        private void BayarHutangForm_Load(object sender, EventArgs e)
        {
            TbAkun tbAkun = new TbAkun();
            // These texts are the only sources that sfButton1_Click accepts, and saving uses their
            // first five characters as the account code.
            List<string> akuns = tbAkun.AkunBayar();
            foreach (string item in akuns)
            {
                akun_combo.Items.Add(item);
            }
        }
    }
}
