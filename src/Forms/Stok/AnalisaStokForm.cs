/*
 * A stock analysis window that loads item rows through BarangClass into the dgBarang grid and
 * passes the loaded table to RptHargaBarang report dialogs under different titles. Each loader
 * runs its query on a worker task, awaits it, then sets the grid's DataSource back on the UI
 * thread. GetAnalisa numbers its calls in muat so only the newest search reaches the grid. Grid
 * events open stock adjustment and stock card dialogs, delete an item with the Delete key for
 * division OWNER, and save the five prices while chkRubahHarga is checked. Import, export and the
 * database picker are shown only to division MASTER.
 */
using MySqlConnector;
using SoftwareApotek.Class;
using SoftwareApotek.Forms.ImporEkspor;
using SoftwareApotek.Report;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Syncfusion.WinForms.Controls;
using Dapper;
using System.Threading.Tasks;

namespace SoftwareApotek.Forms.Stok;

/// <summary>
/// Every handler finds cells by a column's Index and reads the item code from c_kode_barang in the
/// same row.
/// </summary>
public class AnalisaStokForm : SfForm
{
    private BindingSource analisaStokBindingSource;

    private DataSetGrid dataSetGrid;

    private SfButton cetakBtn;

    private SfButton keluarBtn;

    private Panel panel1;

    private Panel panel2;

    private SfButton tampilBarangBtn;

    private SfButton ReOrderStokBtn;

    private SfButton saldo0Btn;

    private BindingSource analisaStokBindingSource1;

    private DataSetGrid dataSetGrid1;

    private SfButton kartuStokBtn;

    /// <summary>
    /// The grid does not generate columns, so these fourteen columns, each mapped by
    /// DataPropertyName, are all it shows. Loaded tables must use those field names. c_harga_resep
    /// is bound to "satuan".
    /// </summary>
    private DataGridViewTextBoxColumn c_kode_barang;
    private DataGridViewTextBoxColumn c_harga_pokok_rata2;
    private DataGridViewTextBoxColumn c_namabarang;
    private DataGridViewTextBoxColumn c_kd_supplier;
    private DataGridViewTextBoxColumn c_harga_resep;
    private DataGridViewTextBoxColumn c_lokasi;
    private DataGridViewTextBoxColumn c_stok;
    private DataGridViewTextBoxColumn Cstok_gudang;
    private DataGridViewTextBoxColumn c_harga_beli;
    private DataGridViewTextBoxColumn ch1;
    private DataGridViewTextBoxColumn ch2;
    private DataGridViewTextBoxColumn ch3;
    private DataGridViewTextBoxColumn ch4;
    private DataGridViewTextBoxColumn charga_5;
    /// <summary>
    /// While checked, any grid cell value change writes all five prices of the current row to the
    /// database.
    /// </summary>
    private Syncfusion.Windows.Forms.Tools.CheckBoxAdv chkRubahHarga;
    private SfButton sfButton1;
    /// <summary>
    /// Holds "Database 1" or "Database 2". Its text goes to GetAnalisaStok and also picks the
    /// connection string used for price updates. It stays empty until an item is chosen.
    /// </summary>
    private ComboBox comboBox1;
    private Syncfusion.Windows.Forms.Tools.AutoLabel autoLabel3;
    private SfButton Imporbtn;
    private SfButton eksporBtn;
    private Syncfusion.Windows.Forms.Tools.AutoLabel autoLabel1;
    private Syncfusion.Windows.Forms.Tools.TextBoxExt cariBrgTxt;
    private DataGridView dgBarang;
    private Syncfusion.Windows.Forms.Tools.CurrencyTextBox hargaBeliDec;
    private IContainer components = null;
    /// <summary>
    /// Raised once per GetAnalisa call, on the UI thread before the first await. Each call keeps
    /// its own value to tell whether a newer call has started.
    /// </summary>
    private int muat;
    
    /// <summary>
    /// Title bar styling is applied after InitializeComponent, so it overrides any designer style.
    /// </summary>
    public AnalisaStokForm()
    {
        this.InitializeComponent();
        base.Style.TitleBar.Height = 26;
        base.Style.TitleBar.BackColor = Color.White;
        base.Style.TitleBar.IconBackColor = Color.FromArgb(15, 161, 212);
        this.BackColor = Color.White;
        base.Style.TitleBar.ForeColor = ColorTranslator.FromHtml("#343434");
        base.Style.TitleBar.CloseButtonForeColor = Color.DarkGray;
        base.Style.TitleBar.MaximizeButtonForeColor = Color.DarkGray;
        base.Style.TitleBar.MinimizeButtonForeColor = Color.DarkGray;
        base.Style.TitleBar.HelpButtonForeColor = Color.DarkGray;
        base.Style.TitleBar.IconHorizontalAlignment = HorizontalAlignment.Left;
        // The same 11-point font is assigned to both the form and its title bar.
        base.Style.TitleBar.Font = this.Font = new System.Drawing.Font("Microsoft Sans Serif", 11f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        base.Style.TitleBar.TextHorizontalAlignment = HorizontalAlignment.Center;
        base.Style.TitleBar.TextVerticalAlignment = System.Windows.Forms.VisualStyles.VerticalAlignment.Center;
    }
 
    /// <summary>
    /// Called with no arguments on Load, and with the search text and combo text from the search
    /// handlers. The worker blocks on hasil.Result, so the UI thread stays free while the query
    /// runs.
    /// </summary>
    private async Task GetAnalisa(string nama = "", string kategori = "", decimal harga = 0, string database = "")
    {
        // Example: two keystrokes take ke = 1 and ke = 2. If the first query finishes last, it
        // sees muat = 2 and drops its table.
        int ke = ++muat;
        BarangClass barang = new BarangClass();
        DataTable dt = new DataTable();
        // dt is captured by the lambda, written on the worker, and read only after the await.
        Task getdata = new Task(() =>
        {
            Task<DataTable> hasil = barang.GetAnalisaStok(nama, kategori, harga, database);
            dt = hasil.Result;
        });
        getdata.Start();
        await getdata;
        // A reload started later has the grid, so typing fast cannot leave older results shown.
        if (ke != muat) return;
        dgBarang.DataSource = dt;
    }

    /// <summary>
    /// Sets the grid, then opens the same table as a modal "Stok0" report. It does not use muat, so
    /// a GetAnalisa still pending can replace the grid later.
    /// </summary>
    private async Task GetStok0(string nama = "", string kategori = "", decimal harga = 0)
    {
        BarangClass barang = new BarangClass();
        DataTable dt = new DataTable();
        Task getdata = new Task(() =>
        {
            Task<DataTable> hasil = barang.GetStok0();
            dt = hasil.Result;
        });
        getdata.Start();
        await getdata;
        dgBarang.DataSource = dt;
        RptHargaBarang rptbarang = new RptHargaBarang();
        rptbarang.judul = "Stok0";
        rptbarang.data = dt;
        rptbarang.ShowDialog();
    }

    /// <summary>
    /// The cutoff passed is six months after now, including the current time of day. The rows are
    /// shown in the grid and in a modal report.
    /// </summary>
    private async Task GetExpired6()
    {
        BarangClass barang = new BarangClass();
        DataTable dt = new DataTable();
        Task getdata = new Task(() =>
        {
            Task<DataTable> hasil = barang.GetExpired6(DateTime.Now.AddMonths(6));
            dt = hasil.Result;
        });
        getdata.Start();
        await getdata;
        dgBarang.DataSource = dt;
        RptHargaBarang rptbarang = new RptHargaBarang();
        rptbarang.judul = "Expired 6 Bulan Lagi";
        rptbarang.data = dt;
        rptbarang.ShowDialog();
    }

    /// <summary>
    /// stok0 is passed straight to BarangClass.GetAsset. asetBtn_Click passes false and
    /// sfButton1_Click passes true. Both open a "Nilai Asset" report.
    /// </summary>
    private async Task GetAsset(bool stok0 = false)
    {
        BarangClass barang = new BarangClass();
        DataTable dt = new DataTable();
        Task getdata = new Task(() =>
        {
            Task<DataTable> hasil = barang.GetAsset(stok0);
            dt = hasil.Result;
        });
        getdata.Start();
        await getdata;
        dgBarang.DataSource = dt;
        RptHargaBarang rptbarang = new RptHargaBarang();
        rptbarang.judul = "Nilai Asset";
        rptbarang.data = dt;
        rptbarang.ShowDialog();
    }

    /// <summary>
    /// The grid is loaded before visibility is set. The division test is case-insensitive through
    /// ToUpper.
    /// </summary>
    private async void AnalisaStokForm_Load(object sender, EventArgs e)
    {
        await this.GetAnalisa();
        if (VarGlobal.Divisi.ToUpper() == "MASTER")
        {
            autoLabel3.Visible = true;
            comboBox1.Visible = true;
            Imporbtn.Visible = true;
            eksporBtn.Visible = true;
        }
        else
        {
            autoLabel3.Visible = false;
            comboBox1.Visible = false;
            Imporbtn.Visible = false;
            eksporBtn.Visible = false;
        }
    }

    /// <summary>
    /// TextChanged has already loaded this text, so Enter repeats the same query.
    /// </summary>
    private async void cariBrgTxt_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.Return)
        {
            await this.GetAnalisa(cariBrgTxt.Text, "", 0, comboBox1.Text);
        }
    }

    /// <summary>
    /// If the text was not empty, clearing it fires TextChanged and starts a reload. The GetAnalisa
    /// below starts after that one, so its result is the one kept.
    /// </summary>
    private async void kategoriCombo_SelectedIndexChanged(object sender, EventArgs e)
    {
        chkRubahHarga.Checked = false;
        cariBrgTxt.Text = "";
        await this.GetAnalisa(cariBrgTxt.Text, "", 0, comboBox1.Text);
    }

    /// <summary>
    /// No database argument is passed, so GetAnalisaStok receives the default empty name here.
    /// </summary>
    private async void hargaBeliDec_TextChanged(object sender, EventArgs e)
    {
        cariBrgTxt.Text = "";
        // Setting Text to empty fires cariBrgTxt_TextChanged and starts a second GetAnalisa.
        // This one starts last, so its filtered rows are what the grid shows.
        await this.GetAnalisa(cariBrgTxt.Text, "", hargaBeliDec.DecimalValue);
    }

    /// <summary>
    /// Disposing the form directly closes the window.
    /// </summary>
    private void keluarBtn_Click(object sender, EventArgs e)
    {
        this.Dispose();
    }

    /// <summary>
    /// The cast needs a DataTable, so this works only after a loader has replaced the designer's
    /// BindingSource. The report prints whatever rows were last loaded.
    /// </summary>
    private void cetakBtn_Click(object sender, EventArgs e)
    {
        chkRubahHarga.Checked = false;
        RptHargaBarang stok = new RptHargaBarang();
        stok.judul = "Harga Bebas";
        stok.data = (System.Data.DataTable)dgBarang.DataSource;
        stok.ShowDialog();
    }

    /// <summary>
    /// Identical to cetakBtn_Click apart from the report title.
    /// </summary>
    private void HargaResepbtn_Click(object sender, EventArgs e)
    {
        chkRubahHarga.Checked = false;
        RptHargaBarang stok = new RptHargaBarang();
        stok.judul = "Harga Resep";
        stok.data = (System.Data.DataTable)dgBarang.DataSource;
        stok.ShowDialog();
    }

    private void BeliTerakhir_Click(object sender, EventArgs e)
    {
        chkRubahHarga.Checked = false;
        RptHargaBarang stok = new RptHargaBarang();
        stok.judul = "Harga Beli";
        stok.data = (System.Data.DataTable)dgBarang.DataSource;
        stok.ShowDialog();
    }

    /// <summary>
    /// Wired to tampilBarangBtn.
    /// </summary>
    private void sfButton3_Click(object sender, EventArgs e)
    {
        chkRubahHarga.Checked = false;
        RptHargaBarang stok = new RptHargaBarang();
        stok.judul = "Daftar Barang";
        stok.data = (System.Data.DataTable)dgBarang.DataSource;
        stok.ShowDialog();
    }

    /// <summary>
    /// The only report handler that leaves chkRubahHarga as it was.
    /// </summary>
    private void cetakStokBtn_Click(object sender, EventArgs e)
    {
        RptHargaBarang stok = new RptHargaBarang();
        stok.judul = "Cetak Stok";
        stok.data = (System.Data.DataTable)dgBarang.DataSource;
        stok.ShowDialog();
    }

    private void ReOrderStokBtn_Click(object sender, EventArgs e)
    {
        chkRubahHarga.Checked = false;
        RptHargaBarang stok = new RptHargaBarang();
        stok.judul = "Reorder";
        stok.data = (System.Data.DataTable)dgBarang.DataSource;
        stok.ShowDialog();
    }

    /// <summary>
    /// Unchecking first means later cell edits save no prices until the box is checked again.
    /// </summary>
    private async void saldo0Btn_Click(object sender, EventArgs e)
    {
        chkRubahHarga.Checked = false;
        await this.GetStok0();
    }

    private async void asetBtn_Click(object sender, EventArgs e)
    {
        chkRubahHarga.Checked = false;
        await this.GetAsset();
    }

    private async void sfButton1_Click(object sender, EventArgs e)
    {
        chkRubahHarga.Checked = false;
        await this.GetAsset(true);
    }

    /// <summary>
    /// Header cells have RowIndex -1 and are ignored. The read-only Stok column is edited through
    /// this dialog for "Toko", and Stok Gudang for "Gudang".
    /// </summary>
    private void dgBarang_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
    {
        if (e.RowIndex < 0) return;

        if(e.ColumnIndex == c_stok.Index)
        {
            PenyesuaianStokForm ps = new PenyesuaianStokForm();
            ps.ShowInTaskbar = false;
            // DBNull.ToString gives an empty string, so a row with no code opens the dialog with
            // an empty kodeBarang.
            ps.kodeBarang = dgBarang[c_kode_barang.Index, e.RowIndex].Value.ToString();
            ps.lokasi = "Toko";
            ps.ShowDialog();
            // The grid cell is overwritten with ps.stokBaru whatever result the dialog closed
            // with; unsaved, that is the stock the dialog showed.
            dgBarang[e.ColumnIndex, e.RowIndex].Value = ps.stokBaru;

        }
        if (e.ColumnIndex == Cstok_gudang.Index)
        {
            PenyesuaianStokForm ps = new PenyesuaianStokForm();
            ps.ShowInTaskbar = false;
            ps.kodeBarang = dgBarang[c_kode_barang.Index, e.RowIndex].Value.ToString();
            ps.lokasi = "Gudang";
            ps.ShowDialog();
            dgBarang[e.ColumnIndex, e.RowIndex].Value = ps.stokBaru;

        }

    }

    private void kartuStokBtn_Click(object sender, EventArgs e)
    {
        // Uses the current cell's row; an empty grid has none, and no card opens.
        if (dgBarang.CurrentCell == null) return;
        RptKartuStokForm rptkartu = new RptKartuStokForm();
        // Code and name come from the current cell's row. lokasi "Toko" picks the shop card.
        rptkartu.kodeBarang = dgBarang[c_kode_barang.Index,dgBarang.CurrentCell.RowIndex].Value.ToString() ;
        rptkartu.namaBarang = dgBarang[c_namabarang.Index, dgBarang.CurrentCell.RowIndex].Value.ToString();
        rptkartu.ShowInTaskbar = false;
        rptkartu.lokasi = "Toko";
        rptkartu.ShowDialog();
    }

    /// <summary>
    /// Every keystroke reloads the grid; Enter in cariBrgTxt_KeyDown reloads it again.
    /// </summary>
    private async void cariBrgTxt_TextChanged(object sender, EventArgs e)
    {
        chkRubahHarga.Checked = false;
        await this.GetAnalisa(cariBrgTxt.Text, "", 0, comboBox1.Text);
    }

    /// <summary>
    /// Only division OWNER can delete. The grid has AllowUserToDeleteRows off, so the row goes away
    /// only through this query and the reload.
    /// </summary>
    private async void dgBarang_KeyDown(object sender, KeyEventArgs e)
    {
        if (VarGlobal.Divisi.ToUpper() != "OWNER") return;

        if (e.KeyCode == Keys.Delete && dgBarang.CurrentCell != null)
        {
            DialogResult dr = MessageBox.Show("Delete Data Barang", "Konfirmasi", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

            if (dr == DialogResult.Yes)
            {
                int row = dgBarang.CurrentCell.RowIndex;
                int col = dgBarang.CurrentCell.ColumnIndex;

                // The delete always uses VarGlobal.Constring, whatever comboBox1 selects. If the
                // database rejects it, the message is shown and the grid is still reloaded.
                using (MySqlConnection con = new MySqlConnection(VarGlobal.Constring))
                {
                    string kode = dgBarang[c_kode_barang.Index, row].Value.ToString();

                    try
                    {
                        con.Execute("delete from barang where kode_barang=@kode", new { kode = kode });
                    }
                    catch (MySqlException ex)
                    {
                        MessageBox.Show("Barang Tidak Dapat DiHapus" + ex.Message);
                    }
                }

                // The reload uses only the search text, not the selected database. Afterwards
                // focus goes back to the same row and column index, when that row still exists.
                await this.GetAnalisa(cariBrgTxt.Text);
                // Example: deleting row index 5 of six rows leaves five after the reload, and 5 <
                // 5 fails, so the focus is not restored.
                if (row < dgBarang.RowCount) dgBarang.CurrentCell = dgBarang[col, row];
            }
        }
    }

    private void dgBarang_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
    {

    }

    /// <summary>
    /// Raised for any column, and also by the stokBaru assignment in dgBarang_CellDoubleClick, so
    /// an adjustment saves prices too while the box is checked. The row comes from CurrentCell, not
    /// from e.RowIndex.
    /// </summary>
    private void dgBarang_CellValueChanged(object sender, DataGridViewCellEventArgs e)
    {
        if (dgBarang.RowCount > 0 && chkRubahHarga.Checked == true)
        {
            int row = dgBarang.CurrentCell.RowIndex;
            // Harga 1 to 5 are all read from the current row and written together, so editing one
            // price also resaves the other four.
            decimal h1 = Convert.ToDecimal(dgBarang[ch1.Index, row].Value);
            decimal h2 =Convert.ToDecimal( dgBarang[ch2.Index, row].Value);
            decimal h3 = Convert.ToDecimal(dgBarang[ch3.Index, row].Value);
            decimal h4 = Convert.ToDecimal(dgBarang[ch4.Index, row].Value);
            decimal h5 = Convert.ToDecimal(dgBarang[charga_5.Index, row].Value);

            // The chosen database, by the rule GetAnalisaStok lists it with.
            using (MySqlConnection con = new MySqlConnection(comboBox1.Text == "Database 1" || string.IsNullOrEmpty(comboBox1.Text) ? VarGlobal.Constring : VarGlobal.Constring2))
            {
                string kode = dgBarang[c_kode_barang.Index, row].Value.ToString();
                try
                {
                    con.Execute("update barang set harga_1=@h1,harga_2=@h2, harga_3=@h3,harga_4=@h4,harga_5=@h5 where kode_barang=@kode",
                        new { h1 = h1, h2 = h2, h3 = h3, h4 = h4, h5 = h5, kode = kode });
                    // One message box appears for every saved cell change.
                    MessageBox.Show("Harga Telah Updated!");
                    
                }
                catch (MySqlException ex)
                {
                    MessageBox.Show("update barang  gagal " + ex.Message);
                }
            }
        }
    }

    private void stok_tanggal_Click(object sender, EventArgs e)
    {
        Report.cekStok ts = new Report.cekStok();
        ts.ShowDialog();
    }

    /// <summary>
    /// Same as kartuStokBtn_Click but with lokasi "gd", unlike the "Gudang" used for stock
    /// adjustment.
    /// </summary>
    private void sfButton1_Click_1(object sender, EventArgs e)
    {
        if (dgBarang.CurrentCell == null) return;
        RptKartuStokForm rptkartu = new RptKartuStokForm();
        rptkartu.kodeBarang = dgBarang[c_kode_barang.Index, dgBarang.CurrentCell.RowIndex].Value.ToString();
        rptkartu.namaBarang = dgBarang[c_namabarang.Index, dgBarang.CurrentCell.RowIndex].Value.ToString();
        rptkartu.ShowInTaskbar = false;
        rptkartu.lokasi = "gd";
        rptkartu.ShowDialog();
    }

    /// <summary>
    /// Reloads with the current search text against the chosen database. chkRubahHarga keeps its
    /// state.
    /// </summary>
    private async void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
    {
        await this.GetAnalisa(cariBrgTxt.Text, "", 0, comboBox1.Text);
    }

    /// <summary>
    /// The grid is not reloaded after the dialog closes.
    /// </summary>
    private void eksporBtn_Click(object sender, EventArgs e)
    {
        EksporForm ekspor = new EksporForm();
        ekspor.ShowDialog();
    }

    private void Imporbtn_Click(object sender, EventArgs e)
    {
        ImporBarang impor = new ImporBarang();
        impor.ShowDialog();
    }

    /// <summary>
    /// components owns the two BindingSources created with it, so they are disposed here along with
    /// the form.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// The grid starts bound to analisaStokBindingSource1, which reads table "AnalisaStok" of
    /// dataSetGrid1, until the first load replaces it with a DataTable. hargaBeliDec gets its "Rp0"
    /// text before its TextChanged handler is attached, so building the form starts no query.
    /// </summary>
    private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            DataGridViewCellStyle dataGridViewCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            cetakBtn = new SfButton();
            keluarBtn = new SfButton();
            autoLabel1 = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            cariBrgTxt = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            dgBarang = new DataGridView();
            panel1 = new Panel();
            hargaBeliDec = new Syncfusion.Windows.Forms.Tools.CurrencyTextBox();
            panel2 = new Panel();
            eksporBtn = new SfButton();
            Imporbtn = new SfButton();
            saldo0Btn = new SfButton();
            ReOrderStokBtn = new SfButton();
            tampilBarangBtn = new SfButton();
            kartuStokBtn = new SfButton();
            chkRubahHarga = new Syncfusion.Windows.Forms.Tools.CheckBoxAdv();
            sfButton1 = new SfButton();
            comboBox1 = new ComboBox();
            autoLabel3 = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            analisaStokBindingSource = new BindingSource(components);
            dataSetGrid = new DataSetGrid();
            dataSetGrid1 = new DataSetGrid();
            analisaStokBindingSource1 = new BindingSource(components);
            c_kode_barang = new DataGridViewTextBoxColumn();
            c_harga_pokok_rata2 = new DataGridViewTextBoxColumn();
            c_namabarang = new DataGridViewTextBoxColumn();
            c_kd_supplier = new DataGridViewTextBoxColumn();
            c_harga_resep = new DataGridViewTextBoxColumn();
            c_lokasi = new DataGridViewTextBoxColumn();
            c_stok = new DataGridViewTextBoxColumn();
            Cstok_gudang = new DataGridViewTextBoxColumn();
            c_harga_beli = new DataGridViewTextBoxColumn();
            ch1 = new DataGridViewTextBoxColumn();
            ch2 = new DataGridViewTextBoxColumn();
            ch3 = new DataGridViewTextBoxColumn();
            ch4 = new DataGridViewTextBoxColumn();
            charga_5 = new DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)cariBrgTxt).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dgBarang).BeginInit();
            panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)hargaBeliDec).BeginInit();
            panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)chkRubahHarga).BeginInit();
            ((System.ComponentModel.ISupportInitialize)analisaStokBindingSource).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dataSetGrid).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dataSetGrid1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)analisaStokBindingSource1).BeginInit();
            SuspendLayout();
            // 
            // cetakBtn
            // 
            cetakBtn.AccessibleName = "Button";
            cetakBtn.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            cetakBtn.Font = new System.Drawing.Font("Segoe UI Semibold", 9f);
            cetakBtn.Location = new Point(3, 9);
            cetakBtn.Name = "cetakBtn";
            cetakBtn.Size = new Size(228, 28);
            cetakBtn.TabIndex = 19;
            cetakBtn.Text = "Cetak Harga Jual";
            cetakBtn.Click += cetakBtn_Click;
            // 
            // keluarBtn
            // 
            keluarBtn.AccessibleName = "Button";
            keluarBtn.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            keluarBtn.BackColor = Color.Gray;
            keluarBtn.Font = new System.Drawing.Font("Segoe UI Semibold", 9f);
            keluarBtn.ForeColor = Color.White;
            keluarBtn.Location = new Point(3, 439);
            keluarBtn.Name = "keluarBtn";
            keluarBtn.Size = new Size(218, 28);
            keluarBtn.Style.BackColor = Color.Gray;
            keluarBtn.Style.ForeColor = Color.White;
            keluarBtn.TabIndex = 13;
            keluarBtn.Text = "Tutup Form";
            keluarBtn.UseVisualStyleBackColor = false;
            keluarBtn.Click += keluarBtn_Click;
            // 
            // autoLabel1
            // 
            autoLabel1.Font = new System.Drawing.Font("Segoe UI", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            autoLabel1.Location = new Point(51, 5);
            autoLabel1.Name = "autoLabel1";
            autoLabel1.Size = new Size(117, 15);
            autoLabel1.TabIndex = 12;
            autoLabel1.Text = "Kode / Nama Barang";
            // 
            // cariBrgTxt
            // 
            cariBrgTxt.BeforeTouchSize = new Size(100, 23);
            cariBrgTxt.Font = new System.Drawing.Font("Segoe UI", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            cariBrgTxt.Location = new Point(51, 25);
            cariBrgTxt.Name = "cariBrgTxt";
            cariBrgTxt.Size = new Size(298, 23);
            cariBrgTxt.TabIndex = 10;
            cariBrgTxt.TextChanged += cariBrgTxt_TextChanged;
            cariBrgTxt.KeyDown += cariBrgTxt_KeyDown;
            // 
            // dgBarang
            // 
            dgBarang.AllowUserToAddRows = false;
            dgBarang.AllowUserToDeleteRows = false;
            dgBarang.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            dgBarang.AutoGenerateColumns = false;
            dgBarang.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle.BackColor = SystemColors.Control;
            dataGridViewCellStyle.Font = new System.Drawing.Font("Segoe UI", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dataGridViewCellStyle.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle.WrapMode = DataGridViewTriState.True;
            dgBarang.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle;
            dgBarang.ColumnHeadersHeight = 40;
            dgBarang.Columns.AddRange(new DataGridViewColumn[] { c_kode_barang, c_harga_pokok_rata2, c_namabarang, c_kd_supplier, c_harga_resep, c_lokasi, c_stok, Cstok_gudang, c_harga_beli, ch1, ch2, ch3, ch4, charga_5 });
            dgBarang.DataSource = analisaStokBindingSource1;
            dgBarang.Location = new Point(11, 10);
            dgBarang.Name = "dgBarang";
            dgBarang.RowHeadersWidth = 10;
            dgBarang.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Segoe UI", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dgBarang.Size = new Size(1029, 458);
            dgBarang.TabIndex = 11;
            dgBarang.CellDoubleClick += dgBarang_CellDoubleClick;
            dgBarang.CellValueChanged += dgBarang_CellValueChanged;
            dgBarang.CellValueNeeded += dgBarang_CellValueNeeded;
            dgBarang.KeyDown += dgBarang_KeyDown;
            // 
            // panel1
            // 
            panel1.Controls.Add(dgBarang);
            panel1.Font = new System.Drawing.Font("Segoe UI", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            panel1.Location = new Point(5, 59);
            panel1.Name = "panel1";
            panel1.Size = new Size(1050, 478);
            panel1.TabIndex = 22;
            // 
            // hargaBeliDec
            // 
            hargaBeliDec.AccessibilityEnabled = true;
            hargaBeliDec.BeforeTouchSize = new Size(100, 23);
            hargaBeliDec.CurrencyDecimalDigits = 0;
            hargaBeliDec.DecimalValue = new decimal(new int[] { 0, 0, 0, 0 });
            hargaBeliDec.Font = new System.Drawing.Font("Segoe UI", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            hargaBeliDec.Location = new Point(874, 27);
            hargaBeliDec.Name = "hargaBeliDec";
            hargaBeliDec.Size = new Size(100, 23);
            hargaBeliDec.TabIndex = 24;
            hargaBeliDec.Text = "Rp0";
            hargaBeliDec.TextChanged += hargaBeliDec_TextChanged;
            // 
            // panel2
            // 
            panel2.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            panel2.BorderStyle = BorderStyle.FixedSingle;
            panel2.Controls.Add(eksporBtn);
            panel2.Controls.Add(Imporbtn);
            panel2.Controls.Add(saldo0Btn);
            panel2.Controls.Add(ReOrderStokBtn);
            panel2.Controls.Add(tampilBarangBtn);
            panel2.Controls.Add(cetakBtn);
            panel2.Controls.Add(keluarBtn);
            panel2.Location = new Point(1061, 59);
            panel2.Name = "panel2";
            panel2.Size = new Size(236, 478);
            panel2.TabIndex = 25;
            // 
            // eksporBtn
            // 
            eksporBtn.AccessibleName = "Button";
            eksporBtn.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            eksporBtn.Font = new System.Drawing.Font("Segoe UI Semibold", 9f);
            eksporBtn.Location = new Point(3, 207);
            eksporBtn.Name = "eksporBtn";
            eksporBtn.Size = new Size(228, 28);
            eksporBtn.TabIndex = 31;
            eksporBtn.Text = "Ekspor Data Barang";
            eksporBtn.Click += eksporBtn_Click;
            // 
            // Imporbtn
            // 
            Imporbtn.AccessibleName = "Button";
            Imporbtn.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            Imporbtn.Font = new System.Drawing.Font("Segoe UI Semibold", 9f);
            Imporbtn.Location = new Point(3, 173);
            Imporbtn.Name = "Imporbtn";
            Imporbtn.Size = new Size(228, 28);
            Imporbtn.TabIndex = 30;
            Imporbtn.Text = "Impor Data Barang";
            Imporbtn.Click += Imporbtn_Click;
            // 
            // saldo0Btn
            // 
            saldo0Btn.AccessibleName = "Button";
            saldo0Btn.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            saldo0Btn.Font = new System.Drawing.Font("Segoe UI Semibold", 9f);
            saldo0Btn.Location = new Point(3, 126);
            saldo0Btn.Name = "saldo0Btn";
            saldo0Btn.Size = new Size(228, 28);
            saldo0Btn.TabIndex = 25;
            saldo0Btn.Text = "Saldo 0 / Minus";
            saldo0Btn.Click += saldo0Btn_Click;
            // 
            // ReOrderStokBtn
            // 
            ReOrderStokBtn.AccessibleName = "Button";
            ReOrderStokBtn.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            ReOrderStokBtn.Font = new System.Drawing.Font("Segoe UI Semibold", 9f);
            ReOrderStokBtn.Location = new Point(3, 92);
            ReOrderStokBtn.Name = "ReOrderStokBtn";
            ReOrderStokBtn.Size = new Size(228, 28);
            ReOrderStokBtn.TabIndex = 24;
            ReOrderStokBtn.Text = "Re-Order Stok";
            ReOrderStokBtn.Click += ReOrderStokBtn_Click;
            // 
            // tampilBarangBtn
            // 
            tampilBarangBtn.AccessibleName = "Button";
            tampilBarangBtn.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            tampilBarangBtn.Font = new System.Drawing.Font("Segoe UI Semibold", 9f);
            tampilBarangBtn.Location = new Point(-1, 43);
            tampilBarangBtn.Name = "tampilBarangBtn";
            tampilBarangBtn.Size = new Size(228, 28);
            tampilBarangBtn.TabIndex = 22;
            tampilBarangBtn.Text = "Cetak Daftar Barang";
            tampilBarangBtn.Click += sfButton3_Click;
            // 
            // kartuStokBtn
            // 
            kartuStokBtn.AccessibleName = "Button";
            kartuStokBtn.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            kartuStokBtn.Font = new System.Drawing.Font("Segoe UI Semibold", 9f);
            kartuStokBtn.Location = new Point(1038, 3);
            kartuStokBtn.Name = "kartuStokBtn";
            kartuStokBtn.Size = new Size(108, 45);
            kartuStokBtn.TabIndex = 29;
            kartuStokBtn.Text = "Kartu Stok Toko";
            kartuStokBtn.Click += kartuStokBtn_Click;
            // 
            // chkRubahHarga
            // 
            chkRubahHarga.AccessibilityEnabled = true;
            chkRubahHarga.BeforeTouchSize = new Size(99, 21);
            chkRubahHarga.Font = new System.Drawing.Font("Segoe UI", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            chkRubahHarga.Location = new Point(738, 27);
            chkRubahHarga.Name = "chkRubahHarga";
            chkRubahHarga.Size = new Size(99, 21);
            chkRubahHarga.TabIndex = 30;
            chkRubahHarga.Text = "Rubah Harga";
            // 
            // sfButton1
            // 
            sfButton1.AccessibleName = "Button";
            sfButton1.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            sfButton1.Font = new System.Drawing.Font("Segoe UI Semibold", 9f);
            sfButton1.Location = new Point(1175, 5);
            sfButton1.Name = "sfButton1";
            sfButton1.Size = new Size(108, 45);
            sfButton1.TabIndex = 31;
            sfButton1.Text = "Kartu Stok Gudang ";
            sfButton1.Click += sfButton1_Click_1;
            // 
            // comboBox1
            // 
            comboBox1.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox1.FormattingEnabled = true;
            comboBox1.Items.AddRange(new object[] { "Database 1", "Database 2" });
            comboBox1.Location = new Point(378, 25);
            comboBox1.Name = "comboBox1";
            comboBox1.Size = new Size(121, 21);
            comboBox1.TabIndex = 33;
            comboBox1.SelectedIndexChanged += comboBox1_SelectedIndexChanged;
            // 
            // autoLabel3
            // 
            autoLabel3.Font = new System.Drawing.Font("Segoe UI", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            autoLabel3.Location = new Point(378, 2);
            autoLabel3.Name = "autoLabel3";
            autoLabel3.Size = new Size(81, 15);
            autoLabel3.TabIndex = 32;
            autoLabel3.Text = "Opsi database";
            // 
            // analisaStokBindingSource
            // 
            analisaStokBindingSource.DataMember = "AnalisaStok";
            analisaStokBindingSource.DataSource = dataSetGrid;
            // 
            // dataSetGrid
            // 
            dataSetGrid.DataSetName = "DataSetGrid";
            dataSetGrid.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
            // 
            // dataSetGrid1
            // 
            dataSetGrid1.DataSetName = "DataSetGrid";
            dataSetGrid1.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
            // 
            // analisaStokBindingSource1
            // 
            analisaStokBindingSource1.DataMember = "AnalisaStok";
            analisaStokBindingSource1.DataSource = dataSetGrid1;
            // 
            // c_kode_barang
            // 
            c_kode_barang.DataPropertyName = "kode_barang";
            c_kode_barang.HeaderText = "Kode";
            c_kode_barang.Name = "c_kode_barang";
            c_kode_barang.ReadOnly = true;
            // 
            // c_harga_pokok_rata2
            // 
            c_harga_pokok_rata2.DataPropertyName = "harga_pokok_rata2";
            c_harga_pokok_rata2.HeaderText = "harga_pokok_rata2";
            c_harga_pokok_rata2.Name = "c_harga_pokok_rata2";
            c_harga_pokok_rata2.ReadOnly = true;
            c_harga_pokok_rata2.Visible = false;
            // 
            // c_namabarang
            // 
            c_namabarang.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            c_namabarang.DataPropertyName = "nama_barang";
            c_namabarang.HeaderText = "Nama";
            c_namabarang.Name = "c_namabarang";
            c_namabarang.ReadOnly = true;
            c_namabarang.Width = 300;
            // 
            // c_kd_supplier
            // 
            c_kd_supplier.DataPropertyName = "kd_supplier";
            c_kd_supplier.HeaderText = "kd_supplier";
            c_kd_supplier.Name = "c_kd_supplier";
            c_kd_supplier.ReadOnly = true;
            c_kd_supplier.Visible = false;
            // 
            // c_harga_resep
            // 
            c_harga_resep.DataPropertyName = "satuan";
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.Format = "N0";
            c_harga_resep.DefaultCellStyle = dataGridViewCellStyle2;
            c_harga_resep.HeaderText = "Satuan";
            c_harga_resep.Name = "c_harga_resep";
            c_harga_resep.ReadOnly = true;
            // 
            // c_lokasi
            // 
            c_lokasi.DataPropertyName = "lokasi";
            c_lokasi.HeaderText = "Lokasi";
            c_lokasi.Name = "c_lokasi";
            c_lokasi.ReadOnly = true;
            // 
            // c_stok
            // 
            c_stok.DataPropertyName = "stok";
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Format = "N0";
            c_stok.DefaultCellStyle = dataGridViewCellStyle3;
            c_stok.HeaderText = "Stok";
            c_stok.Name = "c_stok";
            c_stok.ReadOnly = true;
            // 
            // Cstok_gudang
            // 
            Cstok_gudang.DataPropertyName = "stok_gudang";
            Cstok_gudang.HeaderText = "Stok Gudang";
            Cstok_gudang.Name = "Cstok_gudang";
            // 
            // c_harga_beli
            // 
            c_harga_beli.DataPropertyName = "harga_beli";
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "N2";
            c_harga_beli.DefaultCellStyle = dataGridViewCellStyle4;
            c_harga_beli.HeaderText = "Harga Beli";
            c_harga_beli.Name = "c_harga_beli";
            c_harga_beli.ReadOnly = true;
            // 
            // ch1
            // 
            ch1.DataPropertyName = "harga_1";
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "N2";
            ch1.DefaultCellStyle = dataGridViewCellStyle5;
            ch1.HeaderText = "Harga 1";
            ch1.Name = "ch1";
            // 
            // ch2
            // 
            ch2.DataPropertyName = "harga_2";
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "N0";
            ch2.DefaultCellStyle = dataGridViewCellStyle6;
            ch2.HeaderText = "Harga 2";
            ch2.Name = "ch2";
            // 
            // ch3
            // 
            ch3.DataPropertyName = "harga_3";
            ch3.HeaderText = "Harga 3";
            ch3.Name = "ch3";
            // 
            // ch4
            // 
            ch4.DataPropertyName = "harga_4";
            ch4.HeaderText = "Harga 4";
            ch4.Name = "ch4";
            // 
            // charga_5
            // 
            charga_5.DataPropertyName = "harga_5";
            charga_5.HeaderText = "Harga 5";
            charga_5.Name = "charga_5";
            // 
            // AnalisaStokForm
            // 
            AutoScaleMode = AutoScaleMode.None;
            ClientSize = new Size(1302, 542);
            Controls.Add(comboBox1);
            Controls.Add(autoLabel3);
            Controls.Add(sfButton1);
            Controls.Add(chkRubahHarga);
            Controls.Add(kartuStokBtn);
            Controls.Add(panel2);
            Controls.Add(hargaBeliDec);
            Controls.Add(panel1);
            Controls.Add(autoLabel1);
            Controls.Add(cariBrgTxt);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "AnalisaStokForm";
            StartPosition = FormStartPosition.CenterParent;
            Style.MdiChild.IconHorizontalAlignment = HorizontalAlignment.Center;
            Style.MdiChild.IconVerticalAlignment = System.Windows.Forms.VisualStyles.VerticalAlignment.Center;
            Text = "AnalisaStokForm";
            Load += AnalisaStokForm_Load;
            ((System.ComponentModel.ISupportInitialize)cariBrgTxt).EndInit();
            ((System.ComponentModel.ISupportInitialize)dgBarang).EndInit();
            panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)hargaBeliDec).EndInit();
            panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)chkRubahHarga).EndInit();
            ((System.ComponentModel.ISupportInitialize)analisaStokBindingSource).EndInit();
            ((System.ComponentModel.ISupportInitialize)dataSetGrid).EndInit();
            ((System.ComponentModel.ISupportInitialize)dataSetGrid1).EndInit();
            ((System.ComponentModel.ISupportInitialize)analisaStokBindingSource1).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
}
