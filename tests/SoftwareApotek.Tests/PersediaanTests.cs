/*
 * Tests moving stock between Gudang and Toko, personal-use notes, stock analysis with its
 * adjustment screen, and carrying items between the two databases by CSV. Each test first saves
 * through the data classes on connections it opens itself, then checks stock columns, stock cards
 * and totals. It then drives the matching form without showing it, calling handlers and setting
 * controls through Screen. Where a handler's work finishes later, the test installs a
 * synchronization context (the Windows Forms one or the Sinkron class below) and waits for it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Threading;
using System.Transactions;
using System.Windows.Forms;
using Dapper;
using MySqlConnector;
using SoftwareApotek.Class;
using SoftwareApotek.Forms;
using SoftwareApotek.Forms.ImporEkspor;
using SoftwareApotek.Forms.Stok;
using Syncfusion.Windows.Forms.Tools;
using Xunit;

/// <summary>Stock moves, personal use, stock analysis and the item export/import.</summary>
public class PersediaanTests
{
    /// <summary>
    /// xUnit makes a new instance per test, so Db.Use() runs before each test.
    /// </summary>
    public PersediaanTests() => Db.Use();

    // MutasiForm.button2_Click: the number is drawn in Database 1, both databases save the same transfer
    [Fact]
    public void TransferMovesStockFromGudangToTokoInBothDatabasesWithCardsAndPrintsTheNote()
    {
        string kode = Db.Code("M"), no = null;
        Db.Item(kode, 10, both: true);
        var m = new Mutasi();
        var tgl = DateTime.Now;
        for (int db = 1; db <= 2; db++)
            using (var con = Db.Con(db))
            {
                con.Open();
                // In each database the number and the transfer share one transaction, which is
                // committed only after simpan.
                var tr = con.BeginTransaction();
                // no starts as null, so only the first pass draws a number. Database 2 saves under
                // the number Database 1 gave.
                no = no ?? m.noMutasi(tgl, con, tr);
                m.simpan(new tb_mutasi { no_mutasi = no, tgl_mutasi = tgl, kode_operator = "1", asal_stok = "Gudang", tujuan_stok = "Toko",
                    detail = new List<tb_mutasi_detail> { new tb_mutasi_detail { no_mutasi = no, kode_barang = kode, qty = 4 } } }, con, tr);
                tr.Commit();
            }

        // The number is the transfer's yyyyMM followed by five digits, and Substring(6) below
        // reads that counter.
        Assert.Matches("^" + tgl.ToString("yyyyMM") + @"\d{5}$", no);
        for (int db = 1; db <= 2; db++)
        {
            Assert.Equal("Gudang", Db.Get<string>("select asal_stok from tb_mutasi where no_mutasi=@no", new { no }, db));
            // In each database Gudang goes from 5 to 5 - 4 = 1, and Toko goes from 10 to 10 + 4 =
            // 14.
            Assert.Equal(1, Db.Stok(kode, "stok_gudang", db));
            Assert.Equal(14, Db.Stok(kode, "stok", db));
            Assert.Equal(4, Db.Get<double>("select keluar from tb_kartu_stok_gd where no_nota=@no", new { no }, db));
            Assert.Equal(4, Db.Get<double>("select masuk from tb_kartu_stok where no_nota=@no", new { no }, db));
        }
        // Getdata returns the saved line with the item's name joined on.
        var nota = m.Getdata(no).Single();
        Assert.Equal("Item " + kode, nota.nama_barang);
        Assert.Equal(4, nota.qty);
        using (var con = Db.Con())
        {
            con.Open();
            // noMutasi takes a transaction, so one is opened and disposed without a commit.
            using (var tr = con.BeginTransaction())
                Assert.Equal(int.Parse(no.Substring(6)) + 1, int.Parse(m.noMutasi(tgl, con, tr).Substring(6)));
        }

        // the screen keeps the transfer in neither database when either save fails, and keeps its lines
        string kode2 = Db.Code("M");
        Db.Item(kode2, 10, both: true);
        void Simpan(DateTime tanggal, string db1, string db2)
        {
            // Puts one line of 3 units of kode2 on a fresh form and points the two connection
            // strings at the given databases for the save only. Db.Use() in finally runs even when
            // the click throws. The grid must still hold the line afterwards.
            using var form = new SoftwareApotek.Forms.MutasiForm();
            Screen.Call(form, "MutasiForm_Load", null, EventArgs.Empty);
            Screen.Field<System.Windows.Forms.DateTimePicker>(form, "dateTimePicker1").Value = tanggal;
            Screen.Field<System.Windows.Forms.Control>(form, "kodebrg").Text = kode2;
            Screen.Field<System.Windows.Forms.Control>(form, "namabrg").Text = "Item " + kode2;
            Screen.Field<DoubleTextBox>(form, "qtydbl").DoubleValue = 3;
            // button1_Click moves the entered item into the grid before the save.
            Screen.Call(form, "button1_Click", null, EventArgs.Empty);
            (VarGlobal.Constring, VarGlobal.Constring2) = (db1, db2);
            try { using (Screen.AnswerYes()) Screen.Call(form, "button2_Click", null, EventArgs.Empty); }
            finally { Db.Use(); }
            Assert.Equal(1, Screen.Field<System.Windows.Forms.DataGridView>(form, "dataGridView1").RowCount);
        }
        // Here the failing side is Database 2, whose string points at information_schema.
        Simpan(tgl, Db.Cs("toko_syvotor"), Db.Cs("information_schema"));
        // Database 1 already holds the number the screen draws next, in a month of its own
        var lama = new DateTime(2001, 1, 15);
        string ada;
        using (var con = Db.Con())
        {
            con.Open();
            using (var tr = con.BeginTransaction()) ada = m.noMutasi(lama, con, tr);
            // If noMutasi gives a counter of 00007 for that month, ada is the same month with
            // 00008.
            ada = lama.ToString("yyyyMM") + (int.Parse(ada.Substring(6)) + 1).ToString("00000");
            // This is written on a plain connection, so the row stays until the finally below
            // deletes it.
            Dapper.SqlMapper.Execute(con, "INSERT INTO tb_mutasi SET no_mutasi=@ada, tgl_mutasi=@lama", new { ada, lama });
        }
        // Both strings now name the real databases, and the clash is in Database 1, so this time
        // the first save is the one that fails.
        try { Simpan(lama, Db.Cs("toko_syvotor"), Db.Cs("toko_syvotor2")); }
        finally { using (var con = Db.Con()) Dapper.SqlMapper.Execute(con, "DELETE FROM tb_mutasi WHERE no_mutasi=@ada", new { ada }); }
        // After both failed saves, kode2 still stands at stok 10 and stok_gudang 5 in each
        // database.
        for (int db = 1; db <= 2; db++)
            Assert.Equal((10.0, 5.0), (Db.Stok(kode2, "stok", db), Db.Stok(kode2, "stok_gudang", db)));
    }

    // PemakaianForm.simpanBtn_Click; totals as HitungTotal makes them (10% discount, rounded to 50)
    [Fact]
    public void PersonalUseNoteIsNumbered3YYAndLowersStockByTheQuantity()
    {
        string kode = Db.Code("U");
        Db.Item(kode, 10);
        // 2 x 1,234 = 2,468, a tenth of that is 246.8, and 2,468 - 246.8 = 2,221.2, which
        // Pembulatan takes to 2,200. The 21.2 difference is stored as pembulatan.
        decimal sub = 1234 * 2, diskon = sub * 0.1m, grand = VarGlobal.Pembulatan(sub - diskon);
        var pakai = new tb_pakai { kode_konsumen = "001", kode_operator = "TEST", tgl_nota = DateTime.Now, total_subtotal = sub,
            total_diskon = diskon, grand_total = grand, pembulatan = sub - diskon - grand, status_nota = 1,
            detail = new List<tb_pakai_detail> { new tb_pakai_detail { kode_barang = kode, harga = 1234, jumlah = 2, no_resep = "", satuan = "PCS", subtotal = sub, harga_pokok = 600 } } };
        var cls = new PakaiClass();
        string no;
        // NoNota and Insert share one connection inside the scope, and Complete keeps both.
        using (var scope = new TransactionScope())
        using (var con = new MySqlConnection(VarGlobal.Constring))
        {
            no = pakai.no_nota = cls.NoNota(con);
            pakai.bayar = grand;
            pakai.detail.ForEach(d => d.no_nota = no);
            cls.Insert(pakai, con);
            scope.Complete();
        }

        // The note number is 300 plus the two-digit year, then a dash and five digits.
        Assert.Matches("^" + (300 + DateTime.Now.Year % 100) + @"-\d{5}$", no);
        Assert.Equal(8, Db.Stok(kode));
        // The personal-use card row carries the quantity as keluar -2 under transaksi Pribadi.
        Assert.Equal(-2, Db.Get<double>("select keluar from tb_kartu_stok where no_nota=@no and kode_barang=@kode and transaksi='Pribadi'", new { no, kode }));
        Assert.Equal(2200m, grand);
        Assert.Equal(21.2m, Db.Get<decimal>("select pembulatan from tb_pakai where no_nota=@no", new { no }));
        // The profit on the line is (1,234 - 600) x 2 = 1,268.
        Assert.Equal(1268m, Db.Get<decimal>("select laba from tb_pakai_detail where no_nota=@no", new { no }));
        using (var con = Db.Con()) Assert.Equal(int.Parse(no.Substring(4)) + 1, int.Parse(cls.NoNota(con).Substring(4)));
        // the 10000th note of the year keeps five digits (rolled back)
        using (new TransactionScope())
        using (var con = Db.Con())
        {
            con.Open();
            con.Execute("insert into tb_pakai set no_nota=@n, tgl_nota=now()", new { n = no.Substring(0, 4) + "09999" });
            Assert.Equal(no.Substring(0, 4) + "10000", cls.NoNota(con));
        }

        // the screen: Enter on a customer with a 10% discount takes a tenth off; double-clicking a line takes it off the totals, and on an empty grid does nothing
        using (new TransactionScope())
        using (var form = new PemakaianForm())
        {
            // The scope is never completed, so this customer row goes away at the end. Its code is
            // built from the time of day.
            string member = "M" + DateTime.Now.ToString("HHmmssff");
            using (var con = Db.Con()) con.Execute("insert into tb_konsumen set kode=@member, nama=@member, diskon=10", new { member });
            var dg = Screen.Field<DataGridView>(form, "dgBeli");
            // A double-click before any line exists must do nothing.
            Screen.Call(form, "dgBeli_DoubleClick", null, EventArgs.Empty);
            Screen.Field<Control>(form, "kodeKonsumenText").Text = member;
            // Enter looks up the customer and applies its 10% discount to the totals.
            Screen.Call(form, "kodeKonsumenText_KeyDown", null, new KeyEventArgs(Keys.Enter));
            foreach (var jumlah in new[] { 2.0, 4.0 })
            {
                Screen.Field<Control>(form, "kodeBrgTxt").Text = kode;
                Screen.Field<Control>(form, "namaBrgTxt").Text = "Item " + kode;
                Screen.Field<CurrencyTextBox>(form, "hargaJualDec").DecimalValue = 1000;
                Screen.Field<DoubleTextBox>(form, "jumlhDbl").DoubleValue = jumlah;
                Screen.Call(form, "addBtn_Click", null, EventArgs.Empty);
            }
            // 2 + 4 units at 1,000 make 6,000, and a tenth off is 600, leaving 5,400.
            Assert.Equal((6000m, 600m, 5400m), (Screen.Field<CurrencyTextBox>(form, "totalSubtotaldec").DecimalValue,
                Screen.Field<CurrencyTextBox>(form, "diskonRpDec").DecimalValue, Screen.Field<CurrencyTextBox>(form, "GrandTotalDec").DecimalValue));
            // The first visible cell of row 0, the 2-unit line, becomes current.
            dg.CurrentCell = dg.Rows[0].Cells.Cast<DataGridViewCell>().First(c => c.Visible);
            Screen.Call(form, "dgBeli_DoubleClick", null, EventArgs.Empty);
            // With that line removed, the totals are 4,000 with 400 off, leaving 3,600.
            Assert.Equal((4000m, 400m, 3600m), (Screen.Field<CurrencyTextBox>(form, "totalSubtotaldec").DecimalValue,
                Screen.Field<CurrencyTextBox>(form, "diskonRpDec").DecimalValue, Screen.Field<CurrencyTextBox>(form, "GrandTotalDec").DecimalValue));
        }
    }

    // AnalisaStokForm: search (GetAnalisa), the Harga Beli filter; PenyesuaianStokForm.SimpanBtn_Click
    [Fact]
    public void StockAnalysisFindsTheItemAndAnAdjustmentSetsTheCountedStock()
    {
        string kode = Db.Code("A");
        Db.Item(kode, 10);
        // Picks this test's row out of a result table, or returns null when the item is absent.
        DataRow Row(DataTable t) => t.Select("kode_barang='" + kode + "'").SingleOrDefault();
        var cls = new BarangClass();

        // A search by code on Database 1 finds the starting stock of 10.
        Assert.Equal(10.0, Row(cls.GetAnalisaStok(kode, "", 0, "Database 1").Result)["stok"]);
        // The item's buying price is 600: a filter of 600 finds it and 601 does not.
        Assert.NotNull(Row(cls.GetAnalisaStok("", "", 600).Result));
        Assert.Null(Row(cls.GetAnalisaStok("", "", 601).Result));
        var budaya = System.Threading.Thread.CurrentThread.CurrentCulture;
        System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("id-ID"); // decimal comma
        // Under this culture, 599.5 must still find the item and 600.5 must not, the same bracket
        // around 600.
        Assert.NotNull(Row(cls.GetAnalisaStok("", "", 599.5m).Result));
        Assert.Null(Row(cls.GetAnalisaStok("", "", 600.5m).Result));
        System.Threading.Thread.CurrentThread.CurrentCulture = budaya;

        // double-clicking Stok, then Stok Gudang, opens the adjustment screen; the count is saved on that location's card
        void Sesuaikan(string lokasi, double hitung, double sekarang)
        {
            // Opens the adjustment form for one location of the item and checks that it shows the
            // current stock. It then enters the counted figure and saves.
            using var form = new PenyesuaianStokForm { lokasi = lokasi, kodeBarang = kode };
            Screen.Call(form, "PenyesuaianStokForm_Load", null, EventArgs.Empty);
            Assert.Equal(sekarang, Screen.Field<DoubleTextBox>(form, "stokSaatIni").DoubleValue);
            Screen.Field<DoubleTextBox>(form, "opnameDbl").DoubleValue = hitung;
            using (Screen.AnswerYes()) Screen.Call(form, "SimpanBtn_Click", null, EventArgs.Empty);
        }
        // Adjustment cards are numbered yyMMdd, then a dash and the item code.
        string nota = DateTime.Today.ToString("yyMMdd") + "-" + kode;
        Sesuaikan("Toko", 7, 10);
        Assert.Equal(7.0, Row(cls.GetAnalisaStok(kode, "", 0, "").Result)["stok"]);
        // Counting 7 where 10 stood records keluar as 7 - 10 = -3.
        Assert.Equal(-3, Db.Get<double>("select keluar from tb_kartu_stok where no_nota=@nota", new { nota }));
        Sesuaikan("Gudang", 8, 5);
        Assert.Equal((7, 8), (Db.Stok(kode), Db.Stok(kode, "stok_gudang")));
        // Counting Gudang's 5 as 8 records masuk of 8 - 5 = 3, and Toko's 7 is untouched.
        Assert.Equal(3, Db.Get<double>("select masuk from tb_kartu_stok_gd where no_nota=@nota", new { nota }));

        // the screen: an edited Harga 5 is saved, the stock card buttons do nothing on an empty grid,
        // and the OWNER deletes the last row shown
        using var form = new AnalisaStokForm();
        var grid = Screen.Field<DataGridView>(form, "dgBarang");
        void Cari(string teks, int baris)
        {
            Screen.Field<Control>(form, "cariBrgTxt").Text = teks;
            for (int i = 0; i < 200 && grid.RowCount != baris; i++) Thread.Sleep(50);
            Assert.Equal(baris, grid.RowCount);
        }
        Cari(kode, 1);
        int stok = Screen.Field<DataGridViewColumn>(form, "c_stok").Index;
        // Double-clicking the stok cell opens the adjustment screen for that row.
        using (Screen.AnswerYes()) Screen.Call(form, "dgBarang_CellDoubleClick", grid, new DataGridViewCellEventArgs(stok, 0));
        Assert.Equal(7.0, grid[stok, 0].Value); // the adjustment closed unsaved
        grid.CurrentCell = grid[Screen.Field<DataGridViewColumn>(form, "charga_5").Index, 0];
        // With chkRubahHarga ticked, setting the cell value writes the new price to barang.
        Screen.Field<CheckBoxAdv>(form, "chkRubahHarga").Checked = true;
        using (Screen.AnswerYes()) grid.CurrentCell.Value = 2500m;
        Assert.Equal(2500m, Db.Get<decimal>("select harga_5 from barang where kode_barang=@kode", new { kode }));
        // A search with no match empties the grid, so the two buttons below run on no rows and
        // must not throw.
        Cari("tidak ada " + kode, 0);
        Screen.Call(form, "kartuStokBtn_Click", null, EventArgs.Empty);
        Screen.Call(form, "sfButton1_Click_1", null, EventArgs.Empty);
        Cari(kode, 1);
        grid.CurrentCell = grid[0, 0];
        // Divisi and the context are swapped only for the delete and restored in finally.
        var (divisi, sinkron) = (VarGlobal.Divisi, new Sinkron());
        VarGlobal.Divisi = "OWNER";
        // The Delete handler finishes later. Sinkron runs its continuations inline and signals
        // Selesai when it completes.
        SynchronizationContext.SetSynchronizationContext(sinkron);
        try { using (Screen.AnswerYes()) Screen.Call(form, "dgBarang_KeyDown", grid, new KeyEventArgs(Keys.Delete)); }
        finally { SynchronizationContext.SetSynchronizationContext(null); VarGlobal.Divisi = divisi; }
        // Waits up to 10 seconds, then checks that nothing was thrown, that the row left the grid
        // and that the item left barang.
        Assert.True(sinkron.Selesai.Wait(10000));
        Assert.Null(sinkron.Galat);
        Assert.Equal(0, grid.RowCount);
        Assert.Equal(0, Db.Get<int>("select count(*) from barang where kode_barang=@kode", new { kode }));
    }

    /// <summary>Runs an async void handler's continuations at once and keeps what it throws.</summary>
    class Sinkron : SynchronizationContext
    {
        /// <summary>
        /// Holds the exception a posted continuation threw, or null.
        /// </summary>
        public Exception Galat;
        /// <summary>
        /// Set once the method running under this context reports completion.
        /// </summary>
        public readonly ManualResetEventSlim Selesai = new ManualResetEventSlim();
        /// <summary>
        /// Continuations run at once on the posting thread instead of being queued, so an exception
        /// is caught here and kept in Galat.
        /// </summary>
        public override void Post(SendOrPostCallback d, object state) { try { d(state); } catch (Exception e) { Galat = e; } }
        /// <summary>
        /// An async void method calls OperationCompleted on the context it captured when it ends,
        /// and that releases Selesai.
        /// </summary>
        public override void OperationCompleted() => Selesai.Set();
    }

    [Fact]
    public void ExportThenImportCarriesAnItemFromDatabase1ToDatabase2AndKeepsItsStockThere()
    {
        // The CSV goes to the temp folder under the item code and is deleted in finally.
        string kode = Db.Code("E"), path = Path.Combine(Path.GetTempPath(), kode + ".csv");
        Db.Item(kode, 10);
        // A quote in the barcode and a comma in lokasi check that both fields survive the CSV
        // round trip unchanged.
        using (var con = Db.Con()) con.Execute("update barang set barcode='899\"1',lokasi='Rak, 2' where kode_barang=@kode", new { kode });
        try
        {
            // Ekspor and Impor each return a count, and the two counts must match.
            int n = EksporForm.Ekspor(path, 1);
            Assert.Equal(n, ImporBarang.Impor(path, 2));
            var b = new BarangClass().cariBarangAll(kode, 2);
            Assert.Equal("Item " + kode, b.nama_barang);
            Assert.Equal(1500m, b.harga_1);
            Assert.Equal("899\"1", b.barcode);
            Assert.Equal("Rak, 2", b.lokasi);
            // Stock is not carried over, so the new item starts at 0 in Database 2.
            Assert.Equal(0, b.stok);

            // a second import updates the item and leaves Database 2's own stock alone
            using (var con = Db.Con(2)) con.Execute("update barang set stok=4, harga_1=1 where kode_barang=@kode", new { kode });
            // The second import puts harga_1 back from 1 to the exported 1,500 but leaves stok at
            // 4.
            ImporBarang.Impor(path, 2);
            Assert.Equal(4, Db.Stok(kode, "stok", 2));
            Assert.Equal(1500m, Db.Get<decimal>("select harga_1 from barang where kode_barang=@kode", new { kode }, 2));
        }
        finally { File.Delete(path); }
    }
}
