using MySqlConnector;
using SoftwareApotek.Class;
using SoftwareApotek.Forms.Barang;
using Syncfusion.WinForms.Controls;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SoftwareApotek.Report
{
    /// <summary>
    /// Shows the shop stock of one item as of a chosen date: the sum of its stock card entries up
    /// to and including that date, through StokClass.GetSaldoAwal.
    /// </summary>
    public partial class cekStok : SfForm
    {
        public cekStok()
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

        private void kodeBrgTxt_KeyDown(object sender, KeyEventArgs e)
        {
            // F7 opens the item lookup, as on the other report screens.
            if (e.KeyCode == Keys.F7)
            {
                tampilbarang barang = new tampilbarang();
                barang.ShowDialog();
                kodeBrgTxt.Text = barang.kodeBarang;
                namaBarangLbl.Text = barang.namaBarang;
                cekBtn.Focus();
            }
        }

        private void cekBtn_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(kodeBrgTxt.Text))
            {
                MessageBox.Show("Pilih Kode Barang Dulu, Tekan F7", "Konfirmasi", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            double stok;
            using (MySqlConnection con = new MySqlConnection(VarGlobal.Constring))
            {
                StokClass stokClass = new StokClass();
                // The range starts well before any stock card entry, so the sum covers the whole
                // history up to the chosen date.
                stok = stokClass.GetSaldoAwal(new DateTime(1900, 1, 1), tanggalDt.Value.Date, kodeBrgTxt.Text, con);
            }
            stokLbl.Text = stok.ToString("#,##0.##");
        }

        private void keluarBtn_Click(object sender, EventArgs e)
        {
            this.Dispose();
        }
    }
}
