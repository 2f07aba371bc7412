/*
 * Lets the user pick an item from a read-only grid of items, filtered by name text and supplier
 * text. Each filter change and the initial load run GetData on a worker thread, and a result is
 * shown only if both boxes still hold the text it was queried with. Moving the grid's current cell
 * keeps kodeBarang and kodeTxt in step with that row. Double-click or Enter then closes the form
 * with that code still in kodeBarang, while the exit button empties it first.
 */
using SoftwareApotek.Class;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using Syncfusion.WinForms.Controls;

namespace SoftwareApotek.Forms.Barang
{
    public partial class tampilbarang : SfForm
    {
        public tampilbarang()
        {
            InitializeComponent();
            this.Style.TitleBar.Height = 26;
            this.Style.TitleBar.BackColor = Color.White;
            this.Style.TitleBar.IconBackColor = Color.FromArgb(15, 161, 212);
            this.BackColor = Color.White;
            this.Style.TitleBar.ForeColor = System.Drawing.ColorTranslator.FromHtml("#343434");
            this.Style.TitleBar.CloseButtonForeColor = Color.DarkGray;
            this.Style.TitleBar.MaximizeButtonForeColor = Color.DarkGray;
            this.Style.TitleBar.MinimizeButtonForeColor = Color.DarkGray;
            this.Style.TitleBar.HelpButtonForeColor = Color.DarkGray;
            this.Style.TitleBar.IconHorizontalAlignment = HorizontalAlignment.Left;
            // The chained assignment gives the form and its title bar the same font object.
            this.Style.TitleBar.Font = this.Font = new Font("Microsoft Sans Serif", 11, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Style.TitleBar.TextHorizontalAlignment = HorizontalAlignment.Center;
            this.Style.TitleBar.TextVerticalAlignment = System.Windows.Forms.VisualStyles.VerticalAlignment.Center;

        }
        private void dgBarang_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (dgBarang.CurrentCell != null)
            {

            }
        }

        private async void tampilBarang_Load(object sender, EventArgs e)
        {
            // The texts are captured before awaiting so they can be compared with the boxes after
            // the query returns.
            string cari = cariBrgTxt.Text, supp = SupplierTxt.Text;
            DataTable dt = await Task.Run(() => GetData(cari, supp));
            if (cari != cariBrgTxt.Text || supp != SupplierTxt.Text)
                return;
            this.dgBarang.DataSource = dt;
        }
        /// <summary>
        /// Task.Run unwraps the async lambda, so the awaited result is the DataTable and not a
        /// nested task. The table must carry the column names the designer columns bind to, such as
        /// kode_barang, because AutoGenerateColumns is off.
        /// </summary>
        private async Task<DataTable> GetData(string caribarang, string carisupp)
        {
            BarangClass barang = new BarangClass();
            DataTable tabel = await Task.Run(() => barang.GetDataTableAsync(caribarang, carisupp));

            return tabel;
        }
        private async void cari_TextChanged(object sender, EventArgs e)
        {
            string cari = cariBrgTxt.Text, supp = SupplierTxt.Text;
            DataTable dt = await Task.Run(() => GetData(cari, supp));

            // Each keystroke starts its own query; only the query for the text still in the boxes
            // sets the grid, so a slower earlier one cannot overwrite it.
            if (cari != cariBrgTxt.Text || supp != SupplierTxt.Text)
                return;
            this.dgBarang.DataSource = dt;
        }

        private void dgBarang_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 0)
            {
                this.Dispose();
            }
        }

        private void dgBarang_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {

                this.Dispose();
            }
        }

        public string kodeBarang { get; set; }
        public string namaBarang { get; set; }
        public decimal hargaUmum { get; set; }
        public decimal hargaResep { get; set; }
        public decimal hargaPokok { get; set; }


        public string kategori { get; set; }

        public string satuan { get; set; }


        private void keluarBtn_Click(object sender, EventArgs e)
        {
            kodeBarang = "";
            this.Close();
        }

        private void dgBarang_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void cari_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Return)
                dgBarang.Focus();
        }

        /// <summary>
        /// Clearing the name box raises cari_TextChanged, which starts a second query with the same
        /// empty name and the new supplier text. Whichever of the two finishes passes the
        /// stale-result check, since both used the current values.
        /// </summary>
        private async void SupplierTxt_TextChanged(object sender, EventArgs e)
        {
            cariBrgTxt.Text = "";
            string cari = cariBrgTxt.Text, supp = SupplierTxt.Text;
            DataTable dt = await Task.Run(() => GetData(cari, supp));

            if (cari != cariBrgTxt.Text || supp != SupplierTxt.Text)
                return;
            this.dgBarang.DataSource = dt;
        }

        private void dgBarang_CellEnter_1(object sender, DataGridViewCellEventArgs e)
        {
            // Each current-cell move overwrites kodeBarang, so the Enter and double-click paths
            // only have to close the form.
            if (dgBarang.Rows.Count > 0)
            {
                kodeBarang = dgBarang[kodebarangDataGridViewTextBoxColumn.Index, e.RowIndex].Value.ToString();
                kodeTxt.Text = kodeBarang;
            }
        }
        private double getValue(object data)
        {

            if (data == null)
            {
                return 0;
            }
            else
            {
                return Convert.ToDouble(data);
            }
        }

        private void dgBarang_KeyDown_1(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.Close();
                // Marking the key handled stops the grid's own Enter handling, which would move to
                // the next row. That move would raise CellEnter and swap kodeBarang for the row
                // below, for example row 4's code instead of row 3's.
                e.Handled = true;
            }
        }

        private void dgBarang_CellDoubleClick_1(object sender, DataGridViewCellEventArgs e)
        {
            // A double-click on the column header row gives RowIndex -1, which has no item to
            // select.
            if (e.RowIndex < 0)
                return;
            kodeBarang = dgBarang[kodebarangDataGridViewTextBoxColumn.Index, e.RowIndex].Value.ToString();
            kodeTxt.Text = kodeBarang;
            this.Close();
        }
    }
}
