using Dapper;
using MySqlConnector;
using Serilog;
using SoftwareApotek.Class;
using SoftwareApotek.Migration2025.Models;
using Syncfusion.WinForms.Controls;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace SoftwareApotek.Forms.ImporEkspor
{
    /// <summary>
    /// Writes the active items of Database 1 or Database 2 to a CSV file, which ImporBarang reads
    /// into the other database. The file holds the item data only; stock counts and the average
    /// cost belong to each database's own stock card and stay out of it.
    /// </summary>
    public partial class EksporForm : SfForm
    {
        /// <summary>
        /// The CSV header, in the order Ekspor writes the columns. ImporBarang finds the columns by
        /// these names.
        /// </summary>
        public static readonly string[] Kolom =
        {
            "kode_barang", "barcode", "nama_barang", "satuan",
            "harga_1", "harga_2", "harga_3", "harga_4", "harga_5",
            "potongan", "min_stok", "lokasi", "status"
        };

        public EksporForm()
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

        private void EksporForm_Load(object sender, EventArgs e)
        {
            // Index 0 is Database 1 and index 1 is Database 2, as on inputBarangForm.
            databaseCombo.SelectedIndex = 0;
        }

        /// <summary>
        /// Writes every active item of the chosen database (datalok 1 uses VarGlobal.Constring,
        /// any other value VarGlobal.Constring2) to path, one line per item under a header line,
        /// and returns the number of items written. Text is quoted, numbers use a dot as the
        /// decimal separator, and a NULL is left as an empty unquoted field. Static, so it can run
        /// without opening the form.
        /// </summary>
        public static int Ekspor(string path, int datalok)
        {
            string constring = datalok == 1 ? VarGlobal.Constring : VarGlobal.Constring2;
            List<BarangModel> barangs;
            using (var con = new MySqlConnection(constring))
            {
                barangs = con.Query<BarangModel>(
                    "select kode_barang,barcode,nama_barang,satuan,harga_1,harga_2,harga_3,harga_4,harga_5,potongan,min_stok,lokasi,status " +
                    "from barang where is_aktif='Y' order by kode_barang").ToList();
            }

            var sb = new StringBuilder();
            sb.Append(string.Join(",", Kolom)).Append("\r\n");
            foreach (var b in barangs)
            {
                string[] nilai =
                {
                    Teks(b.kode_barang), Teks(b.barcode), Teks(b.nama_barang), Teks(b.satuan),
                    Angka(b.harga_1), Angka(b.harga_2), Angka(b.harga_3), Angka(b.harga_4), Angka(b.harga_5),
                    Angka(b.potongan), b.min_stok.ToString(CultureInfo.InvariantCulture),
                    Teks(b.lokasi), Teks(b.status)
                };
                sb.Append(string.Join(",", nilai)).Append("\r\n");
            }
            File.WriteAllText(path, sb.ToString(), Encoding.UTF8);
            return barangs.Count;
        }

        private static string Teks(string nilai)
        {
            if (nilai == null) return "";
            return "\"" + nilai.Replace("\"", "\"\"") + "\"";
        }

        private static string Angka(decimal nilai)
        {
            return nilai.ToString(CultureInfo.InvariantCulture);
        }

        private void eksporBtn_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(pathTxt.Text))
            {
                MessageBox.Show("Isi Nama File Dulu", "Konfirmasi", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                pathTxt.Focus();
                return;
            }
            try
            {
                int jumlah = Ekspor(pathTxt.Text, databaseCombo.SelectedIndex + 1);
                MessageBox.Show(string.Format("{0} barang dari {1} tersimpan ke {2}", jumlah, databaseCombo.Text, pathTxt.Text),
                    "Konfirmasi", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                Log.Error(ex.Message);
                MessageBox.Show("Ekspor Gagal " + ex.Message, "Konfirmasi", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void keluarBtn_Click(object sender, EventArgs e)
        {
            this.Dispose();
        }
    }
}
