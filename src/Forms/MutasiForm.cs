/*
 * Records a stock transfer: the operator looks up items by code, builds a list of code, name and
 * quantity in the grid, and saves it as one transfer header with detail lines. Saving writes the
 * same transfer to two databases, each in its own transaction, and commits both only after both
 * writes succeed, while the transfer number is generated through the first database. After a
 * successful save the form clears its inputs but keeps the number, which GetCetak then uses to
 * read the saved lines back and show them as a printable note.
 */
using Serilog;
using SoftwareApotek.Class;
using SoftwareApotek.Forms.Barang;
using Syncfusion.WinForms.Controls;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace SoftwareApotek.Forms
{
    public partial class MutasiForm : SfForm
    {
        public MutasiForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The route is set here and both combos are disabled, so with the item list Toko, Gudang
        /// every transfer goes from index 1, Gudang, to index 0, Toko.
        /// </summary>
        private void MutasiForm_Load(object sender, EventArgs e)
        {
            asalCombo.SelectedIndex = 1;
            tujuanCombo.SelectedIndex = 0;
        }

        /// <summary>
        /// F7 opens the item picker and copies the chosen code in, while Return looks up a typed
        /// code; both fill the name field, which button1_Click requires before an item can be
        /// added.
        /// </summary>
        private void kodebrg_KeyDown(object sender, KeyEventArgs e)
        {
            BarangClass bc = new BarangClass();
            BarangModel bm;

            if (e.KeyCode == Keys.F7)
            {
                tampilbarang f = new tampilbarang();
                f.ShowDialog();
                kodebrg.Text = f.kodeBarang;
                bm = bc.cariBarang(kodebrg.Text);
                // If the picked code finds no item, name and stock keep their previous values.
                if (bm == null)
                {
                    return;
                }
                namabrg.Text = bm.nama_barang;
                if (asalCombo.Text == "Gudang")
                {
                    stok.DoubleValue = bm.stok_gudang;
                }
                else
                {
                    stok.DoubleValue = bm.stok;
                }
                stok.DoubleValue = bm.stok_gudang;
                qtydbl.Focus();

            }
            else if (e.KeyCode == Keys.Return)
            {
                // With KeyPreview set, the form's own Enter handling also sees this key before
                // this handler runs.
                bm = bc.cariBarang(kodebrg.Text);
                if (bm != null)
                {
                    namabrg.Text = bm.nama_barang;
                    qtydbl.Focus();
                }
                else
                {
                    MessageBox.Show("Barang Tidak Di temukan", "konfirmasi", MessageBoxButtons.OK,
                             MessageBoxIcon.Warning);
                    kodebrg.Focus();
                }
            }
        }

        /// <summary>
        /// Resets for a new transfer but leaves noMutasitxt as it is, because GetCetak reads the
        /// saved number from it after this runs.
        /// </summary>
        private void kosong()
        {
            dataGridView1.Rows.Clear();
            kodebrg.Text = "";
            namabrg.Text = "";
            qtydbl.DoubleValue = 0;
            dateTimePicker1.Focus();
        }

        /// <summary>
        /// An empty name means no lookup has succeeded yet, so nothing is added and the inputs stay
        /// as they are.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (namabrg.Text != "")
            {
                addItems();
                kodebrg.Text = "";
                namabrg.Text = "";
                qtydbl.DoubleValue = 0;
                kodebrg.Focus();
            }
        }

        void addItems()
        {
            dataGridView1.Rows.Add(new string[]
            {
            kodebrg.Text,
            namabrg.Text,
            qtydbl.DoubleValue.ToString()
                });

        }

        /// <summary>
        /// KeyPreview makes this run whichever control has focus, so Enter moves focus to the next
        /// control in tab order.
        /// </summary>
        private void MutasiForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                SendKeys.Send("{TAB}");
            }
        }

        /// <summary>
        /// Marks the Enter character that follows the KeyDown as handled, so the focused control
        /// does not also process it.
        /// </summary>
        private void MutasiForm_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                e.Handled = true;
            }
        }

        private void button2_Click(object sender, EventArgs e)
        {

            tb_mutasi tb = new tb_mutasi();
            List<tb_mutasi_detail> data = new List<tb_mutasi_detail>();

            Mutasi m = new Mutasi();
            using (MySqlConnector.MySqlConnection conn = new MySqlConnector.MySqlConnection(VarGlobal.Constring))
            {
                conn.Open();
                var tx1 = conn.BeginTransaction();
                // The number comes through the first connection and tx1, and is then written into
                // the header and every detail line.
                noMutasitxt.Text = m.noMutasi(dateTimePicker1.Value, conn, tx1);
                tb.no_mutasi = noMutasitxt.Text;
                tb.tgl_mutasi = dateTimePicker1.Value;
                tb.kode_operator = VarGlobal.NomorOperator;
                tb.asal_stok = asalCombo.Text;
                tb.tujuan_stok = tujuanCombo.Text;
                // Rows come only from addItems, so every code and quantity cell holds a string.
                for (int x = 0; x < dataGridView1.RowCount; x++)
                {
                    data.Add(new tb_mutasi_detail
                    {
                        kode_barang = dataGridView1[ckode.Index, x].Value.ToString(),
                        no_mutasi = noMutasitxt.Text,
                        qty = Convert.ToDouble(dataGridView1[cqty.Index, x].Value)
                    });
                }
                tb.detail = data;

                try
                {
                    // Database 1 commits only after Database 2 has saved the same transfer, below.
                    m.simpan(tb, conn, tx1);
                }
                catch (Exception ex)
                {
                    Log.Error(ex.Message);
                    tx1.Rollback();
                    MessageBox.Show("Mutasi Tidak Tersimpan " + ex.Message, "Tidak Tersimpan");
                    // Returning here skips the second database and the printout, while the newly
                    // generated number stays shown in noMutasitxt.
                    conn.Close();
                    return;
                }

            // Still inside the Database 1 connection, whose transaction stays open meanwhile.
            using (MySqlConnector.MySqlConnection conn2 = new MySqlConnector.MySqlConnection(VarGlobal.Constring2))
            {
                conn2.Open();
                var tx2 = conn2.BeginTransaction();

                // The header is refilled from the same controls and given a new detail list, so
                // the second database receives the same number, date, operator, route and lines as
                // the first.
                tb.no_mutasi = noMutasitxt.Text;
                tb.tgl_mutasi = dateTimePicker1.Value;
                tb.kode_operator = VarGlobal.NomorOperator;
                tb.asal_stok = asalCombo.Text;
                tb.tujuan_stok = tujuanCombo.Text;
                data = new List<tb_mutasi_detail>();
                for (int x = 0; x < dataGridView1.RowCount; x++)
                {
                    data.Add(new tb_mutasi_detail
                    {
                        kode_barang = dataGridView1[ckode.Index, x].Value.ToString(),
                        no_mutasi = noMutasitxt.Text,
                        qty = Convert.ToDouble(dataGridView1[cqty.Index, x].Value)
                    });
                }
                tb.detail = data;

                try
                {
                    m.simpan(tb, conn2, tx2);
                    tx2.Commit();
                    tx1.Commit();
                    conn2.Close();
                    conn.Close();
                    kosong();
                    MessageBox.Show("Form D.O tersimpan", "konfirmasi", MessageBoxButtons.OK,
                          MessageBoxIcon.Information);
                }
                catch (Exception ex)
                {
                    // Neither database keeps the transfer, and the grid stays for another try.
                    Log.Error(ex.Message);
                    tx2.Rollback();
                    tx1.Rollback();
                    MessageBox.Show("Form D.O Tidak Tersimpan " + ex.Message, "Tidak Tersimpan");
                    conn2.Close();
                    conn.Close();
                    return;
                }


            }
            }
            // Reached only when both commits succeeded, because every failure path returns before
            // this.
            GetCetak();
        }

        /// <summary>
        /// Reads the saved transfer back by number through Getdata rather than from the cleared
        /// grid, copies each record into the NotaDO table of the report dataset, and shows that
        /// table in the note dialog.
        /// </summary>
        private void GetCetak()
        {
            Mutasi ms = new Mutasi();
            List<dataDO> data = ms.Getdata(noMutasitxt.Text);
            DataSetRpt ds = new DataSetRpt();

            foreach (dataDO item in data)
            {
                DataRow row = ds.Tables["NotaDO"].NewRow();


                row["no_mutasi"] = item.no_mutasi;
                row["tgl_mutasi"] = item.tgl_mutasi;
                row["kode_operator"] = item.kode_operator;
                row["kode_barang"] = item.kode_barang;
                row["nama_barang"] = item.nama_barang;
                row["qty"] = item.qty;

                ds.Tables["NotaDO"].Rows.Add(row);
            }

            NotaDO notado = new NotaDO();
            notado.datado = ds.Tables["NotaDO"];
            notado.ShowDialog();
        }
    }
}
