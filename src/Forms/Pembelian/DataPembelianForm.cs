/*
 * Lets a user pick one purchase invoice from a grid of the purchases between two picker dates.
 * Load fills the pickers from today through VarGlobal, fetches the rows asynchronously from
 * PembelianClass and focuses the grid, and the show button refetches with whatever dates the
 * pickers hold then. Enter on the current row or a double-click on a row copies that row's
 * c_no_faktur cell into noFakturBeli and closes the form. The exit button clears the value and
 * closes.
 */
using System;
using System.Data;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using SoftwareApotek.Class;
using Syncfusion.WinForms.Controls;

namespace SoftwareApotek.Forms.Pembelian
{
    /// <summary>
    /// Purchase invoice lookup over a date range, the current month by default. The caller reads
    /// noFakturBeli after ShowDialog; it stays empty when the form is closed without a pick.
    /// </summary>
    public partial class DataPembelianForm : SfForm
    {
        /// <summary>
        /// Pilih sets this from the grid, and keluarBtn_Click resets it to "" just before closing.
        /// </summary>
        public string noFakturBeli { get; set; } = "";

        /// <summary>
        /// One instance per form, reused by every reload.
        /// </summary>
        PembelianClass pembelianClass = new PembelianClass();

        public DataPembelianForm()
        {
            InitializeComponent();
            // These assignments run after InitializeComponent, so they override any designer
            // values for the same properties.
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
            // The chained assignment gives the title bar and the form the same Font instance.
            this.Style.TitleBar.Font = this.Font = new Font("Microsoft Sans Serif", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Style.TitleBar.TextHorizontalAlignment = HorizontalAlignment.Center;
            this.Style.TitleBar.TextVerticalAlignment = System.Windows.Forms.VisualStyles.VerticalAlignment.Center;
        }

        /// <summary>
        /// Focus follows the await, so the grid gets focus only after the first load has filled it.
        /// </summary>
        private async void DataPembelianForm_Load(object sender, EventArgs e)
        {
            awalDt.Value = VarGlobal.Awal(DateTime.Now);
            akhirDt.Value = VarGlobal.Akhir(DateTime.Now);
            await TampilPembelian();
            dgBeli.Focus();
        }

        private async Task TampilPembelian()
        {
            // .Date drops the time of day the pickers carry, so both bounds reach the query as
            // midnight of their day.
            DataTable dt = await pembelianClass.GetPembelian(awalDt.Value.Date, akhirDt.Value.Date);
            // Assigning a new table rebinds the grid and discards the previous rows.
            dgBeli.DataSource = dt;
        }

        private async void tampilBtn_Click(object sender, EventArgs e)
        {
            await TampilPembelian();
        }

        private void dgBeli_KeyDown(object sender, KeyEventArgs e)
        {
            // An empty grid has no current cell, so Enter does nothing there.
            if (e.KeyCode == Keys.Return && dgBeli.CurrentCell != null)
            {
                // Handled keeps the grid from moving to the next row before the pick is read.
                e.Handled = true;
                Pilih(dgBeli.CurrentCell.RowIndex);
            }
        }

        private void dgBeli_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for the column header, which must not count as a pick.
            if (e.RowIndex < 0) return;
            Pilih(e.RowIndex);
        }

        private void Pilih(int baris)
        {
            // The column is found by c_no_faktur.Index, so the pick works whichever cell of the
            // row is current, and Convert.ToString turns a DBNull cell into "".
            noFakturBeli = Convert.ToString(dgBeli[c_no_faktur.Index, baris].Value);
            // Closing ends ShowDialog, and the caller then reads noFakturBeli.
            this.Close();
        }

        private void keluarBtn_Click(object sender, EventArgs e)
        {
            noFakturBeli = "";
            this.Close();
        }
    }
}
