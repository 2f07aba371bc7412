/*
 * Lets the user search, add, edit and delete suppliers through SupplierClass, with a search grid
 * on one side and edit fields on the other. GetSuppliers loads matching records off the UI thread
 * into the tbS cache and the grid. Picking a row by double-click or Enter copies that record from
 * tbS into the fields and sets the hidden mode box to "update". Saving inserts through Simpan and
 * then reloads the grid with the current search text. When model is "cari", picking a row also
 * disposes the form.
 */
using Microsoft.Win32;
using Syncfusion.Windows.Forms.Tools;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Syncfusion.Windows.Forms;
using SoftwareApotek.Class;
using Syncfusion.WinForms.Controls;
using System.Net.Http;
using Newtonsoft.Json;

namespace SoftwareApotek.Forms.Supplier
{
    public partial class SupplierForm : Syncfusion.WinForms.Controls.SfForm
    {
        /// <summary>
        /// Both are set from the picked record in GetSupplier, so they still hold its code and name
        /// after the form is disposed in "cari" mode.
        /// </summary>
        public string kode_supplier { get; set; }
        public string nama_supplier { get; set; }
        /// <summary>
        /// When "cari", the search box gets focus on load, and picking a row disposes the form.
        /// </summary>
        public string model { get; set; }
        SupplierClass supplier = new SupplierClass();

        /// <summary>
        /// Results of the last applied search; GetSupplier looks records up here, so only rows from
        /// the latest load can fill the fields.
        /// </summary>
        List<tb_supplier> tbS = new List<tb_supplier>();
        /// <summary>
        /// Bumped once per search so that GetSuppliers can tell whether a newer search has started
        /// since it began.
        /// </summary>
        int cariKe;
        public SupplierForm()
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
            this.Style.TitleBar.Font = this.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Style.TitleBar.TextHorizontalAlignment = HorizontalAlignment.Left;
            this.Style.TitleBar.TextVerticalAlignment = System.Windows.Forms.VisualStyles.VerticalAlignment.Center;
        }

        private async void SupplierForm_Load(object sender, EventArgs e)
        {

            // An empty filter string loads the initial list before any search text is typed.
            await GetSuppliers("");
            if (model == "cari") cariSupTxt.Focus();


        }

        async Task GetSuppliers(string cari)
        {
            // Typing "ab" starts two searches with tickets 1 and 2; if the first finishes last,
            // cariKe is already 2, so its results are dropped.
            int ke = ++cariKe;

            List<tb_supplier> gSuppliers = await Task.Run(() => {

                return supplier.GetSuppliers(cari).ToList();
            });
            // A search that ends after a later one has started is dropped.
            if (ke != cariKe) return;

            tbS = gSuppliers;


            // Rows are added as code then name, matching the c_kode_sup and c_nama_supp column
            // order.
            dgSup.Rows.Clear();
            foreach (var item in gSuppliers)
            {
                dgSup.Rows.Add(item.kode_supplier, item.nama);
            }

        }
        private void SupplierForm_KeyDown(object sender, KeyEventArgs e)
        {

            // With KeyPreview on, the form sees Enter first and turns it into Tab to move to the
            // next field.
            if (e.KeyCode == Keys.Return)
            {
                SendKeys.Send("{TAB}");
            }
        }

        private void SupplierForm_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Swallows the Enter character so the focused control does not also receive it.
            if (e.KeyChar == (char)Keys.Enter)
            {
                // Mark the event as handled so it won't propagate further
                e.Handled = true;
            }
        }

        private async void sfButton1_Click(object sender, EventArgs e)
        {
            bool cek = Task.Run(() => cekKode(KodeSuppTxt.Text)).Result;
            // The duplicate-code result only blocks saving in "new" mode; in "update" mode the
            // record goes to Simpan whatever the check returned.
            if (cek == false || modeTxt.Text == "update")
            {
                tb_supplier dataSupplier = new tb_supplier()
                {
                    kode_supplier = KodeSuppTxt.Text,
                    nama = namaTxt.Text,
                    alamat = alamatTxt.Text,
                    telp = telpTxt.Text,
                    bank = bankTxt.Text,
                    no_account = norekTxt.Text,
                    keterangan = ketTxt.Text,

                };

                // Stored as "Y" or "N"; GetSupplier treats only "Y" as checked.
                dataSupplier.pajak = pajak.Checked ? "Y" :  "N" ;

                int res = Task.Run(() => Simpan(dataSupplier)).Result;

                if (res > 0)
                {
                    MessageBox.Show("Data Supplier Sudah Tersimpan", "Data Supplier", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    MessageBox.Show("Data Supplier Tidak Tersimpan", "Tidak Tersimpann", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                modeTxt.Text = "new";
                // Position is saved before the reload because GetSuppliers clears every row; -1
                // means there was no current cell.
                var row = dgSup.CurrentCell?.RowIndex ?? -1;
                var col = dgSup.CurrentCell?.ColumnIndex ?? 0;
                await GetSuppliers(cariSupTxt.Text);
                // Restored only if the row still exists, e.g. row 5 is not reselected when the
                // reload returns 3 rows.
                if (row >= 0 && row < dgSup.Rows.Count) dgSup.CurrentCell = dgSup[col, row];
            }
            else
            {
                MessageBox.Show("Kode Supplier Sudah Ada ", "Cek Kode Supplier", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        private async Task<bool> cekKode(string kode)
        {
            return await supplier.KodeSudahAda(kode);
        }

        private async Task<int> Simpan(tb_supplier dataS)
        {
            return await supplier.Insert(dataS);

        }

        private void kosong()
        {
        }

        private void splitContainer1_Panel1_Paint(object sender, PaintEventArgs e)
        {
        }

        private async void textBoxExt7_TextChanged(object sender, EventArgs e)
        {
            await GetSuppliers(cariSupTxt.Text);
        }

        private void dgSup_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;
            // Only the code is read from the grid; the other fields come from the tbS record,
            // since the grid shows just code and name.
            string kode = dgSup[c_kode_sup.Index, e.RowIndex].Value.ToString();
            GetSupplier(kode);
            // GetSupplier has already set kode_supplier and nama_supplier by the time the form is
            // disposed.
            if (model == "cari") this.Dispose();
            modeTxt.Text = "update";

        }

        private void GetSupplier(string kode)
        {
            // No match leaves the fields unchanged; if several records share the code, each
            // overwrites the fields and the last one wins.
            var k = tbS.Where(s => s.kode_supplier == kode);
            foreach (var item in k)
            {
                kode_supplier = item.kode_supplier;
                nama_supplier = item.nama;
                KodeSuppTxt.Text = item.kode_supplier;
                namaTxt.Text = item.nama;
                alamatTxt.Text = item.alamat;
                telpTxt.Text = item.telp;
                bankTxt.Text = item.bank;
                norekTxt.Text = item.no_account;
                ketTxt.Text = item.keterangan;
                pajak.Checked = item.pajak == "Y";
            }
        }

        private void sfTutupForm_Click(object sender, EventArgs e)
        {
            this.Dispose();
        }

        private void sfBaru_Click(object sender, EventArgs e)
        {
            kosong();
            KodeSuppTxt.Focus();
        }

        private void dgSup_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private async void sfHapus_Click(object sender, EventArgs e)
        {
            var res = MessageBox.Show("Hapus Data Supplier", "Hapus Data", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (res == DialogResult.Yes)
            {
                // Deletes the code in the edit box, which need not be the row selected in the
                // grid.
                string kode = KodeSuppTxt.Text;
                supplier.Hapus(kode);
                await GetSuppliers(cariSupTxt.Text);
                MessageBox.Show("Data Supplier Sudah Terhapus", "Konfirmasi", MessageBoxButtons.OK, MessageBoxIcon.Information);
                kosong();
            }
        }

        private void dgSup_KeyDown(object sender, KeyEventArgs e)
        {
            // A search that found nothing leaves no current row.
            if (e.KeyCode == Keys.Enter && dgSup.CurrentRow != null)
            {
                string k = dgSup[c_kode_sup.Index, dgSup.CurrentRow.Index].Value.ToString();
                GetSupplier(k);
                if (model == "cari") this.Dispose();
                modeTxt.Text = "update";

            }

        }

        private void cariSupTxt_KeyDown(object sender, KeyEventArgs e)
        {
            // Down arrow moves focus from the search box to the grid, where Enter picks the
            // current row.
            if (e.KeyCode == Keys.Down) dgSup.Focus();

        }
    }
}
