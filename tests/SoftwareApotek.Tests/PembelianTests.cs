/*
 * Tests the purchase side against the two MySQL databases named by VarGlobal.Constring and
 * Constring2. It saves, reloads, resaves and deletes a supplier invoice through PembelianClass,
 * prices lines on the purchase form, and pays the debt through HutangClass and BayarHutangForm.
 * Faktur supplies one fixed invoice totalling 41,070, and the assertions trace those figures into
 * stock columns, stock cards and journal rows. Simpan follows the save button's order of calls,
 * and Count reads row counts. Forms are never shown: handlers are called and private controls are
 * set through Screen, so any Load handler must be called first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Transactions;
using System.Windows.Forms;
using MySqlConnector;
using SoftwareApotek.Class;
using SoftwareApotek.Forms.Pembelian;
using Syncfusion.Windows.Forms.Tools;
using Xunit;

/// <summary>Purchases, paying the supplier, the purchase-return history.</summary>
public class PembelianTests
{
    /// <summary>
    /// xUnit makes a new instance for every test, so Db.Use() runs before each test.
    /// </summary>
    public PembelianTests() => Db.Use();

    /// <summary>
    /// An invoice as PembelianForm's grid builds it (PPN 11%): item a 3 x 10,000 less 10% into Toko,
    /// item b 5 x 2,000 into Gudang. Subtotal 40,000, discount 3,000, PPN 2,970 + 1,100, total 41,070.
    /// </summary>
    static tb_beli Faktur(string no, string sup, string a, string b) => new tb_beli
    {
        no_faktur = no, kode_supplier = sup, nama_supplier = "Supplier " + sup, ppn = 0.11, tgl_faktur = DateTime.Today,
        jatuh_tempo = DateTime.Today.AddMonths(1), kode_operator = "TEST", total_subtotal = 40000, total_diskon = 3000,
        total_ppn = 4070, grand_total = 41070, keterangan = "", konsinyasi = "N",
        details = new List<tb_beli_detail> {
            new tb_beli_detail { no_faktur = no, kode_barang = a, jumlah = 3, harga = 10000, satuan = "PCS", subtotal = 30000,
                diskon_p = 0.1, diskon_rp = 3000, ppn_rp = 2970, expired = new DateTime(2030, 1, 31), lokasi = "Toko" },
            new tb_beli_detail { no_faktur = no, kode_barang = b, jumlah = 5, harga = 2000, satuan = "PCS", subtotal = 10000,
                diskon_p = 0, diskon_rp = 0, ppn_rp = 1100, expired = new DateTime(2030, 1, 31), lokasi = "Gudang" } }
    };

    /// <summary>simpanBtn_Click: each database in its own TransactionScope; a reloaded invoice goes through Update first.</summary>
    static void Simpan(tb_beli beli, bool ubah)
    {
        var bc = new PembelianClass();
        // Each connection string gets its own scope, and that scope completes before the next one
        // begins. If the second database throws, the first has already been committed.
        foreach (var cs in new[] { VarGlobal.Constring, VarGlobal.Constring2 })
            using (var scope = new TransactionScope())
            using (var con = new MySqlConnection(cs))
            {
                // For a reloaded invoice, Update runs on the same connection before Insert. This
                // is what keeps a resaved invoice to one copy of its header, lines, journal and
                // cards.
                if (ubah) bc.Update(beli.no_faktur, con);
                bc.Insert(beli, con);
                scope.Complete();
            }
    }

    static int Count(string table, string col, string no, int db = 1) =>
        Db.Get<int>("select count(*) from " + table + " where " + col + "=@no", new { no }, db);

    [Fact]
    public void PurchaseStocksTokoOrGudangPostsTheJournalInBothDatabasesAndCanBeReloadedAndDeleted()
    {
        string no = Db.Code("INV"), sup = Db.Code("S"), a = Db.Code("B"), b = Db.Code("B");
        // The expected figures below start each item at stok 10 and stok_gudang 5 in both
        // databases.
        Db.Item(a, 10, both: true);
        Db.Item(b, 10, both: true);
        // Insert returns a task, so Wait() blocks until the supplier row exists before the invoice
        // refers to it.
        new SupplierClass().Insert(new tb_supplier { kode_supplier = sup, nama = "Supplier " + sup }).Wait();

        // This is a first save, so no Update runs.
        Simpan(Faktur(no, sup, a, b), false);
        for (int db = 1; db <= 2; db++)
        {
            // Nothing has been paid yet, so the unpaid balance equals the grand total of 41,070.
            Assert.Equal(41070m, Db.Get<decimal>("select jumlah_sisa from tb_beli where no_faktur=@no", new { no }, db));
            Assert.Equal(2, Count("tb_beli_detail", "no_faktur", no, db));
            // Item a was booked into Toko: stok goes from 10 to 10 + 3 = 13, and its stok_gudang
            // stays at 5.
            Assert.Equal(13, Db.Stok(a, "stok", db));
            Assert.Equal(5, Db.Stok(a, "stok_gudang", db));
            // Item b was booked into Gudang: stok stays at 10, and stok_gudang goes from 5 to 5 +
            // 5 = 10.
            Assert.Equal(10, Db.Stok(b, "stok", db));
            Assert.Equal(10, Db.Stok(b, "stok_gudang", db));
            Assert.Equal(9990m, Db.Get<decimal>("select harga_beli from tb_kartu_stok where no_nota=@no", new { no }, db)); // (30000-3000+2970)/3
            // Only the Gudang line produces a row on the Gudang card, recording 5 in.
            Assert.Equal(5, Db.Get<double>("select masuk from tb_kartu_stok_gd where no_nota=@no", new { no }, db));
            // Account 1.113 is debited the amount net of discount: 40,000 - 3,000 = 37,000.
            Assert.Equal(37000m, Db.Get<decimal>("select debet from tb_jurnal where no_referensi=@no and no_akun='1.113'", new { no }, db)); // stock, not cash
            // PPN is debited to 1.114 on its own line: 2,970 + 1,100 = 4,070.
            Assert.Equal(4070m, Db.Get<decimal>("select debet from tb_jurnal where no_referensi=@no and no_akun='1.114'", new { no }, db));
            // The payable credit equals the two debits, 37,000 + 4,070 = 41,070, so the entry
            // balances.
            Assert.Equal(41070m, Db.Get<decimal>("select kredit from tb_jurnal where no_referensi=@no and no_akun='2-101'", new { no }, db));
        }

        // reloaded (EditTransaksi: discount back to a fraction, each line where its card says) and saved again: one copy stays
        var lama = new PembelianClass().GetPembelianHis(no).Result;
        Assert.Equal("Supplier " + sup, lama.nama_supplier);
        // The reload returns the discount as a percent, 10.0, while Faktur saved it as the
        // fraction 0.1.
        Assert.Equal(10.0, lama.details.Single(d => d.kode_barang == a).diskon_p, 6);
        Assert.Equal(new[] { "Toko", "Gudang" }, new[] { a, b }.Select(k => lama.details.Single(d => d.kode_barang == k).lokasi));
        // Each line gets the invoice number, and dividing 10.0 by 100 turns the discount back into
        // 0.1 before it is saved again.
        lama.details.ForEach(d => { d.no_faktur = no; d.diskon_p /= 100; });
        // ubah is true, so each database runs Update and then Insert.
        Simpan(lama, true);
        for (int db = 1; db <= 2; db++)
        {
            // There is still one header, two lines, three journal rows and one Gudang card row, so
            // the resave replaced the first save rather than adding to it.
            Assert.Equal(1, Count("tb_beli", "no_faktur", no, db));
            Assert.Equal(2, Count("tb_beli_detail", "no_faktur", no, db));
            Assert.Equal(3, Count("tb_jurnal", "no_referensi", no, db));
            Assert.Equal(1, Count("tb_kartu_stok_gd", "no_nota", no, db));
            // The discount is stored as 0.1 again, not as 10.
            Assert.Equal(0.1, Db.Get<double>("select diskon_p from tb_beli_detail where no_faktur=@no and kode_barang=@a", new { no, a }, db), 6);
            // Stock matches the first save, so the old invoice's quantities were taken back before
            // the same quantities were added again.
            Assert.Equal(13, Db.Stok(a, "stok", db));
            Assert.Equal((10, 10), (Db.Stok(b, "stok", db), Db.Stok(b, "stok_gudang", db)));
        }

        var cls = new PembelianClass();
        // The return value is not used; the outcome is read from Pesan.
        cls.HapusPembelian(no);
        Assert.Equal("Berhasil Di Hapus", cls.Pesan);
        // Count is called without db, so the checks after the delete read Database 1.
        Assert.Equal(0, Count("tb_beli", "no_faktur", no));
        Assert.Equal(0, Count("tb_beli_detail", "no_faktur", no));
        Assert.Equal(0, Count("tb_jurnal", "no_referensi", no));
        Assert.Equal(0, Count("tb_kartu_stok", "no_nota", no));
        Assert.Equal(0, Count("tb_kartu_stok_gd", "no_nota", no));
        // Both items are back to their starting figures, with a at stok 10 and b at stok 10 and
        // stok_gudang 5.
        Assert.Equal(10, Db.Stok(a));
        Assert.Equal((10, 5), (Db.Stok(b), Db.Stok(b, "stok_gudang")));
    }

    // PembelianForm.addBtn_Click: a discount in Rp with no percent is per unit, and the line's tax is on what is left
    [Fact]
    public void AnRpDiscountComesOffTheLineBeforeItsTax()
    {
        string kode = Db.Code("B");
        Db.Item(kode);
        using var form = new PembelianForm();
        // The form is never shown, so its Load handler is called directly to prepare it.
        Screen.Call(form, "PembelianForm_Load", null, EventArgs.Empty);
        // PPN is entered as a fraction: 0.11 means 11%.
        Screen.Field<PercentTextBox>(form, "ppnDec").DoubleValue = 0.11;
        Screen.Field<Control>(form, "kodeBrgTxt").Text = kode;
        Screen.Field<Control>(form, "namaBrgTxt").Text = "Barang";
        Screen.Field<CurrencyTextBox>(form, "hargaBeliDec").DecimalValue = 5000;
        Screen.Field<DoubleTextBox>(form, "jumlhDbl").DoubleValue = 4;
        // 500 Rp is entered with no percent, so it is taken off each unit.
        Screen.Field<CurrencyTextBox>(form, "diskonRp").DecimalValue = 500;
        Screen.Call(form, "addBtn_Click", null, EventArgs.Empty);
        // The price is 4 x 5,000 = 20,000, less 4 x 500 = 2,000, which leaves 18,000. 11% of that
        // is 1,980, so the total is 19,980.
        Assert.Equal((2000m, 1980m, 19980m), (Screen.Field<CurrencyTextBox>(form, "diskonTotalDec").DecimalValue,
            Screen.Field<CurrencyTextBox>(form, "ppnTotalDec").DecimalValue, Screen.Field<CurrencyTextBox>(form, "grandTotalDec").DecimalValue));

        // double-clicked, the line's discount comes back per unit; added again with its quantity, it is the same line
        var grid = Screen.Field<DataGridView>(form, "dgBeli");
        // The current cell in row 0 chooses which line the double-click brings back into the entry
        // fields.
        grid.CurrentCell = grid["c_namabrg", 0];
        Screen.Call(form, "dgBeli_DoubleClick", null, EventArgs.Empty);
        // Only price and quantity are typed again, and the discount comes from the double-click.
        // If the line were appended instead of replaced, the totals would double to 4,000, 3,960
        // and 39,960.
        Screen.Field<CurrencyTextBox>(form, "hargaBeliDec").DecimalValue = 5000;
        Screen.Field<DoubleTextBox>(form, "jumlhDbl").DoubleValue = 4;
        Screen.Call(form, "addBtn_Click", null, EventArgs.Empty);
        Assert.Equal((2000m, 1980m, 19980m), (Screen.Field<CurrencyTextBox>(form, "diskonTotalDec").DecimalValue,
            Screen.Field<CurrencyTextBox>(form, "ppnTotalDec").DecimalValue, Screen.Field<CurrencyTextBox>(form, "grandTotalDec").DecimalValue));
        // a new PPN rate reprices the line and keeps its Rp discount
        Screen.Field<PercentTextBox>(form, "ppnDec").DoubleValue = 0.1;
        // Nothing is clicked after the rate changes, so the value change alone must reprice the
        // line: 10% of 18,000 is 1,800, and 18,000 + 1,800 = 19,800. The 2,000 discount is
        // unchanged.
        Assert.Equal((2000m, 1800m, 19800m), (Screen.Field<CurrencyTextBox>(form, "diskonTotalDec").DecimalValue,
            Screen.Field<CurrencyTextBox>(form, "ppnTotalDec").DecimalValue, Screen.Field<CurrencyTextBox>(form, "grandTotalDec").DecimalValue));
    }

    // BayarHutangForm.simpanBtn_Click twice: the grid holds the loaded instalments plus the new ("baru") one
    [Fact]
    public void DebtPaymentsKeepTheirHistoryPostBalancedJournalPairsAndSetLunasWhenPaid()
    {
        string no = Db.Code("INV"), sup = Db.Code("S"), a = Db.Code("B"), b = Db.Code("B");
        Db.Item(a);
        Db.Item(b);
        // The invoice goes into Database 1 only, on a plain connection, so every check below reads
        // Database 1.
        using (var con = Db.Con()) new PembelianClass().Insert(Faktur(no, sup, a, b), con);
        // The first payment account starting with 1.111 is cut to its first five characters. This
        // puts the credit rows on the account that the sums below query.
        string dari = new TbAkun().AkunBayar().First(x => x.StartsWith("1.111")).Substring(0, 5);
        var hutang = new HutangClass();
        var angsuran = new List<tb_beli_angsuran>();
        // Follows the payment screen's order: reload the saved instalments, append the new one,
        // and derive the paid and remaining amounts from the whole list, so earlier payments count
        // toward the totals. The journal pair debits payable 2-101 and credits the source account
        // with the same amount.
        void Bayar(decimal jumlah)
        {
            angsuran = hutang.DataAngsuran(no);
            angsuran.Add(new tb_beli_angsuran { no_faktur = no, tanggal_bayar = DateTime.Today, jumlah_bayar = jumlah, keterangan = "cicil", kode_operator = "TEST" });
            // On the second call the reload gives [20,000], and adding 21,070 makes 41,070 paid.
            // 41,070 - 41,070 = 0 is left, so status_lunas becomes Y.
            decimal dibayar = angsuran.Sum(x => x.jumlah_bayar), sisa = 41070 - dibayar;
            hutang.insert(new tb_beli { no_faktur = no, jumlah_dibayar = dibayar, jumlah_sisa = sisa, status_lunas = sisa <= 0 ? "Y" : "N" }, angsuran,
                new List<tb_jurnal> {
                    new tb_jurnal { no_akun = "2-101", tanggal = DateTime.Today, debet = jumlah, no_referensi = no, transaksi = "bayar_hutang" },
                    new tb_jurnal { no_akun = dari, tanggal = DateTime.Today, kredit = jumlah, no_referensi = no, transaksi = "bayar_hutang" } });
            // When sukses is false, pesan is shown as the assertion message.
            Assert.True(hutang.sukses, hutang.pesan);
        }

        Bayar(20000);
        Assert.Equal("N", Db.Get<string>("select status_lunas from tb_beli where no_faktur=@no", new { no }));
        // 41,070 - 20,000 = 21,070 is still owed after the first instalment.
        Assert.Equal(21070m, Db.Get<decimal>("select jumlah_sisa from tb_beli where no_faktur=@no", new { no }));
        Bayar(21070);
        Assert.Equal("Y", Db.Get<string>("select status_lunas from tb_beli where no_faktur=@no", new { no }));
        Assert.Equal(41070m, Db.Get<decimal>("select jumlah_dibayar from tb_beli where no_faktur=@no", new { no }));
        Assert.Equal(0m, Db.Get<decimal>("select jumlah_sisa from tb_beli where no_faktur=@no", new { no }));
        // Both instalments stay in the history. Sorting the amounts keeps the check independent of
        // the order they are returned in.
        Assert.Equal(new[] { 20000m, 21070m }, hutang.DataAngsuran(no).Select(x => x.jumlah_bayar).OrderBy(x => x));
        Assert.Equal(41070m, Db.Get<decimal>("select sum(kredit) from tb_jurnal where no_referensi=@no and transaksi='bayar_hutang' and no_akun='1.111'", new { no }));
        Assert.Equal(41070m, Db.Get<decimal>("select sum(debet) from tb_jurnal where no_referensi=@no and transaksi='bayar_hutang' and no_akun='2-101'", new { no }));

        // journal lines written in a caller's transaction roll back with it
        using (var con = Db.Con())
        {
            // The journal insert is handed this connection and transaction, so rolling back the
            // transaction must also remove its line.
            con.Open();
            using (var tr = con.BeginTransaction())
            {
                new TbJurnal().Insert(new List<tb_jurnal> { new tb_jurnal { no_akun = dari, tanggal = DateTime.Today, debet = 1, no_referensi = no, transaksi = "batal" } }, con, tr);
                tr.Rollback();
            }
        }
        Assert.Equal(0, Db.Get<int>("select count(*) from tb_jurnal where no_referensi=@no and transaksi='batal'", new { no }));

        // the screen: the invoice loaded (cari), a saved instalment double-clicked stays, a payment with no
        // source chosen adds no row, one from a listed account is saved beside the two
        using var form = new BayarHutangForm();
        Screen.Call(form, "BayarHutangForm_Load", null, EventArgs.Empty);
        var grid = Screen.Field<DataGridView>(form, "dgBeli");
        Screen.Field<Control>(form, "noFakturTxt").Text = no;
        // With a Windows Forms context installed, work that cari posts back runs on this thread
        // while Application.DoEvents pumps messages. The loop waits up to ten seconds for the two
        // saved instalments to fill the grid.
        SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
        Screen.Call(form, "cari");
        for (var t = DateTime.Now.AddSeconds(10); grid.Rows.Count < 2 && DateTime.Now < t;) Application.DoEvents();
        // The context is cleared so that the rest of the test runs without it.
        SynchronizationContext.SetSynchronizationContext(null);
        using (Screen.AnswerYes()) Screen.Call(form, "cariFakturBtn_Click", null, EventArgs.Empty); // the lookup closed without a pick
        Assert.Equal(no, Screen.Field<Control>(form, "noFakturTxt").Text);
        grid.CurrentCell = grid[0, 0];
        // Double-clicking a saved instalment must leave it in the grid, so the count stays at 2.
        Screen.Call(form, "dgBeli_DoubleClick", null, EventArgs.Empty);
        Assert.Equal(2, grid.Rows.Count);
        // 1,000 is entered before any source account is chosen, so sfButton1_Click must add
        // nothing.
        Screen.Field<CurrencyTextBox>(form, "JumlahBayarDec").DecimalValue = 1000;
        Screen.Call(form, "sfButton1_Click", null, EventArgs.Empty);
        Assert.Equal(2, grid.Rows.Count);
        var akun = Screen.Field<ComboBox>(form, "akun_combo");
        // This selects the first listed account starting with 1.111, the account the sum at the
        // end reads.
        akun.SelectedIndex = akun.Items.IndexOf(akun.Items.Cast<string>().First(x => x.StartsWith("1.111")));
        Screen.Call(form, "sfButton1_Click", null, EventArgs.Empty);
        using (Screen.AnswerYes()) Screen.Call(form, "simpanBtn_Click", null, EventArgs.Empty);
        // The history now holds all three instalments.
        Assert.Equal(new[] { 1000m, 20000m, 21070m }, hutang.DataAngsuran(no).Select(x => x.jumlah_bayar).OrderBy(x => x));
        // The earlier 41,070 plus the 1,000 saved from the screen gives 42,070 credited to 1.111.
        Assert.Equal(42070m, Db.Get<decimal>("select sum(kredit) from tb_jurnal where no_referensi=@no and transaksi='bayar_hutang' and no_akun='1.111'", new { no }));
    }

    // HistoryReturBeli_Load: its only data-class call; the two procedures it calls are in StokTests
    [Fact]
    public void ReturnHistoryOffersTheNewSupplier()
    {
        string sup = Db.Code("S");
        new SupplierClass().Insert(new tb_supplier { kode_supplier = sup, nama = "Supplier " + sup }).Wait();
        // The supplier is written through SupplierClass and read back through
        // supplierClass.GetSupplier. Single fails if the new code is missing or listed twice.
        var s = new supplierClass().GetSupplier().Single(x => x.kode_supplier == sup);
        Assert.Equal("Supplier " + sup, s.nama);
    }
}
