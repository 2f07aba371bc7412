/*
 * Covers stock movements and item data: purchase returns, repacking in production, stock cards per
 * location, item lookups with new-code numbering, and FIFO cost batches. Each test creates items
 * under fresh codes so they do not clash with existing rows, then reads results back with plain
 * SQL or stored procedures. Several checks run against both databases, and some steps share one
 * connection and transaction that is committed before reading back.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Dapper;
using MySqlConnector;
using SoftwareApotek.Class;
using SoftwareApotek.Migration2025.Models;
using Xunit;

public class StokTests
{
    public StokTests() => Db.Use();
    /// <summary>
    /// The two-digit year goes into number prefixes: returns use 300 + Yy and production uses 400 +
    /// Yy, so 2025 gives 325- and 425-.
    /// </summary>
    static readonly int Yy = DateTime.Now.Year % 100;

    static DataTable Call(string sql, string p)
    {
        using (var con = Db.Con())
        using (var cmd = new MySqlCommand(sql, con))
        {
            cmd.Parameters.AddWithValue("@p", p);
            var dt = new DataTable();
            new MySqlDataAdapter(cmd).Fill(dt);
            return dt;
        }
    }

    [Fact]
    public void PurchaseReturnLowersStockAndIsListedForItsSupplier()
    {
        var cls = new ReturBeliClass();
        string kode = Db.Code("B"), sup = Db.Code("S"), nota;
        Db.Item(kode, 10);
        new SupplierClass().Insert(new tb_supplier { kode_supplier = sup, nama = "Supplier " + sup }).Wait();
        using (var con = Db.Con())
        {
            nota = cls.NoNota(con);
            // Return numbers are 3YY-, then five digits.
            Assert.Matches("^" + (300 + Yy) + @"-\d{5}$", nota);
            cls.Insert(new tb_retur_beli { no_nota = nota, kode_supp = sup, tgl_nota = DateTime.Now, grand_total = 1800,
                detail = new List<tb_jual_detail> { new tb_jual_detail { no_nota = nota, kode_barang = kode, jumlah = 3, harga = 600 } } }, con);
            Assert.Equal(int.Parse(nota.Substring(4)) + 1, int.Parse(cls.NoNota(con).Substring(4)));
        }
        // Returning 3 units lowers stock from 10 to 7. The stored subtotal of 1800 is 3 × 600.
        Assert.Equal(7, Db.Stok(kode));
        Assert.Equal(1800m, Db.Get<decimal>("select subtotal from tb_retur_beli_detail where no_nota=@nota", new { nota }));
        // a line that cannot be stored (it lacks its note number) leaves no header behind
        string gagal = Db.Code("0R"); // sorts below the 3YY- numbers NoNota counts on
        // The line has no no_nota, so its insert raises a MySqlException. No header under that
        // number is left behind.
        using (var con = Db.Con())
            Assert.ThrowsAny<MySqlException>(() => cls.Insert(new tb_retur_beli { no_nota = gagal, kode_supp = sup, tgl_nota = DateTime.Now,
                detail = new List<tb_jual_detail> { new tb_jual_detail { kode_barang = kode, jumlah = 1, harga = 600 } } }, con));
        Assert.Equal(0, Db.Get<int>("select count(*) from tb_retur_beli where no_nota=@gagal", new { gagal }));

        var list = Call("CALL p_retur_beli(@p)", sup);
        Assert.Equal(nota, list.Rows[0]["no_nota"]);
        Assert.Equal("Supplier " + sup, list.Rows[0]["nama"]);
        var lines = Call("CALL  rpt_retur(@p)", nota);
        Assert.Equal("Item " + kode, lines.Rows[0]["nama_barang"]);
        // jumlah comes back as a double.
        Assert.Equal(3.0, lines.Rows[0]["jumlah"]);
    }

    [Fact]
    public void RepackTakesSourceFromProduksiStockAndAddsProductsToTokoAndGudangInBothDatabases()
    {
        string asal = Db.Code("P"), toko = Db.Code("P"), gudang = Db.Code("P");
        foreach (var k in new[] { asal, toko, gudang }) Db.Item(k, 10, both: true);
        var produksi = new tb_produksi { tanggal = DateTime.Now, kode_barang = asal, qty = 2, detail = new List<tb_produksi_detail> {
            new tb_produksi_detail { kode_barang = toko, qty = 4, lokasi = "Toko" },
            new tb_produksi_detail { kode_barang = gudang, qty = 6, lokasi = "Gudang" } } };

        // Insert writes the new number, 4YY- plus five digits, into produksi.id_produksi.
        new TbProduksi().Insert(produksi);

        string id = produksi.id_produksi;
        Assert.Matches("^" + (400 + Yy) + @"-\d{5}$", id);
        // In both databases, the source loses 2 from stok_produksi (10 → 8) with a card showing
        // keluar 2. The Toko product gains 4 in stok (10 → 14), and the Gudang product gains 6 in
        // stok_gudang, each with a matching masuk card.
        for (int db = 1; db <= 2; db++)
        {
            Assert.Equal(2, Db.Get<int>("select count(*) from tb_produksi_detail where id_produksi=@id", new { id }, db));
            Assert.Equal(8, Db.Stok(asal, "stok_produksi", db));
            Assert.Equal(2, Db.Get<double>("select keluar from tb_kartu_stok_produksi where no_nota=@id", new { id }, db));
            Assert.Equal(14, Db.Stok(toko, "stok", db));
            Assert.Equal(4, Db.Get<double>("select masuk from tb_kartu_stok where no_nota=@id", new { id }, db));
            Assert.Equal(11, Db.Stok(gudang, "stok_gudang", db));
            Assert.Equal(6, Db.Get<double>("select masuk from tb_kartu_stok_gd where no_nota=@id", new { id }, db));
        }
        // the id after the year's 9999th keeps its five digits (rolled back)
        using (new System.Transactions.TransactionScope())
        using (var con = Db.Con())
        {
            // The connection opens inside the scope and enlists in it. Complete is never called,
            // so disposal rolls back the 9999 row.
            con.Open();
            con.Execute("insert into tb_produksi set id_produksi=@id, tanggal=now()", new { id = (400 + Yy) + "-09999" });
            Assert.Equal((400 + Yy) + "-10000", new TbProduksi().NoProduksi(con));
        }
    }

    [Fact]
    public void StockCardsPerLocationGiveStockSaldoAndAverageCost()
    {
        var stok = new StokClass();
        string kode = Db.Code("K");
        Db.Item(kode, 0);
        var today = DateTime.Today;
        // Builds a card for this item under one note number, with an optional purchase price.
        tb_kartu_stok Card(double masuk, double keluar, decimal harga = 0) => new tb_kartu_stok
            { kode_barang = kode, no_nota = "N" + kode, tanggal = DateTime.Now, transaksi = "Tes", harga_beli = harga, masuk = masuk, keluar = keluar };
        using (var con = Db.Con())
        {
            con.Open();
            using (var tr = con.BeginTransaction())
            {
                // Three store cards, +10 at 1000, +30 at 2000 and −5, leave stok at 35. The cost
                // of 1750 is (10×1000 + 30×2000) / 40 = 70000 / 40.
                stok.InsertStok(Card(10, 0, 1000), con, tr);
                stok.InsertStok(Card(30, 0, 2000), con, tr);
                stok.InsertStok(Card(0, 5), con, tr);
                stok.InsertStokGD(Card(7, 0, 900), con, tr);
                stok.InsertStokMutasiToko(Card(3, 0), con, tr);
                stok.InsertStokMutasiRM(Card(2, 0), con, tr);
                stok.InsertStokMutasiGD(Card(0, 1), con, tr);
                tr.Commit();
            }
            Assert.Equal(35, Db.Stok(kode));
            Assert.Equal(11, Db.Stok(kode, "stok_gudang")); // 5 + 7 - 1
            Assert.Equal(3, Db.Stok(kode, "stok_toko"));
            Assert.Equal(2, Db.Stok(kode, "stok_rumah"));
            // The last purchase price is 900, taken from the Gudang card inserted after the store
            // cards.
            Assert.Equal(900m, Db.Get<decimal>("select harga_beli_terakhir from barang where kode_barang=@kode", new { kode }));
            Assert.Equal(1750m, new BarangClass().HargaPokok(kode, con));

            // The Toko card lists the three store entries in insertion order (masuk 10, 30, 0)
            // with rising kode_stok.
            var kartu = stok.GetKartuStok(today, today, kode, con, "Toko");
            Assert.Equal(new double[] { 10, 30, 0 }, kartu.Select(k => k.masuk));
            Assert.True(kartu[0].kode_stok < kartu[2].kode_stok);
            Assert.Equal(7, stok.GetKartuStok(today, today, kode, con, "Gudang").Single().masuk);
            // The opening balance over today's Gudang range is 7. For the range up to yesterday it
            // is 0, since no earlier cards exist.
            Assert.Equal(7, stok.GetSaldoAwal(today, today, kode, con, "Gudang"));
            Assert.Equal(0, stok.GetSaldoAwal(today.AddDays(-9), today.AddDays(-1), kode, con));

            // ClearStok for "Gudang" zeroes stok_gudang, and the card read with "gd" afterwards
            // comes back empty.
            using (var tr = con.BeginTransaction()) { stok.ClearStok(kode, con, tr, "Gudang"); tr.Commit(); }
            Assert.Equal(0, Db.Stok(kode, "stok_gudang"));
            Assert.Empty(stok.GetKartuStok(today, today, kode, con, "gd"));
        }
    }

    [Fact]
    public void ItemLookupsFindActiveItemsInEitherDatabaseAndNumberNewCodes()
    {
        var cls = new BarangClass();
        string kode = Db.Code("L");
        Db.Item(kode, 12, both: true);
        Assert.Equal("Item " + kode, cls.cariBarang(kode).nama_barang);
        Assert.Equal(12, cls.cariBarangAll(kode, 2).stok);
        Assert.Single(cls.GetBarangLimit(kode, datalok: 1), b => b.kode_barang == kode);
        Assert.Single(cls.GetDataBarang(kode).Result);
        // Price level "H2" gives 1400 for the test item.
        Assert.Equal(1400m, cls.GetHarga(kode, "H2"));
        Assert.Equal(12, cls.StokAkhir(kode));
        Assert.Single(cls.GetDataTableAsync(kode).Result.Rows.Cast<DataRow>());

        // After Delete, cariBarang no longer finds the item, yet GetBarang still reads it with
        // is_aktif "N".
        cls.Delete(kode);
        Assert.Null(cls.cariBarang(kode));
        Assert.Equal("N", cls.GetBarang(kode).Result.is_aktif);

        using (var con = Db.Con())
        {
            con.Open();
            using (var tr = con.BeginTransaction())
            {
                // newKode for "Qtes" gives "Q" plus five digits. After that code is inserted, the
                // next one is one higher and zero-padded, for example Q00041 then Q00042. Both
                // calls share the transaction, so the second call sees the insert.
                string baru = cls.newKode("Qtes", con, tr);
                Assert.Matches(@"^Q\d{5}$", baru);
                cls.Insert(new BarangModel { kode_barang = baru, nama_barang = "Qtes", satuan = "PCS", lokasi = "Toko" }, con, tr);
                Assert.Equal("Q" + (int.Parse(baru.Substring(1)) + 1).ToString("00000"), cls.newKode("Qtes", con, tr));
                tr.Commit();
            }
        }
    }

    [Fact]
    public void FifoBatchesStartFullAndAreDrawnOldestFirst()
    {
        string kode = Db.Code("F");
        var fifo = new BarangFifo();
        using (var con = Db.Con())
        {
            con.Open();
            using (var tr = con.BeginTransaction())
            {
                // Insert returns a Task, which is awaited before the commit. Each batch starts
                // with sisa equal to its qty_masuk.
                fifo.Insert(new List<barang_fifo> {
                    new barang_fifo { tgl = DateTime.Now, noref = "F1", kode_barang = kode, harga_beli = 1000, qty_masuk = 10 },
                    new barang_fifo { tgl = DateTime.Now, noref = "F2", kode_barang = kode, harga_beli = 1200, qty_masuk = 10 } }, con, tr).Wait();
                tr.Commit();
            }
            double[] Sisa() => con.Query<double>("select sisa from barang_fifo where kode_barang=@kode order by id", new { kode }).ToArray();
            Assert.Equal(new double[] { 10, 10 }, Sisa());
            // Draws come from the oldest batch first. Taking 4 leaves 6 and 10. Taking 8 then uses
            // the remaining 6 and 2 from the second batch, leaving 0 and 8 with qty_keluar 10 and
            // 2.
            fifo.AmbilFiFo(kode, 4, con);
            Assert.Equal(new double[] { 6, 10 }, Sisa());
            fifo.AmbilFiFo(kode, 8, con);
            Assert.Equal(new double[] { 0, 8 }, Sisa());
            Assert.Equal(new double[] { 10, 2 }, con.Query<double>("select qty_keluar from barang_fifo where kode_barang=@kode order by id", new { kode }));
            // more than the batches hold empties them; an item with no batch draws nothing
            fifo.AmbilFiFo(kode, 20, con);
            Assert.Equal(new double[] { 0, 0 }, Sisa());
            // A fresh code with no batches is drawn from without an exception.
            fifo.AmbilFiFo(Db.Code("F"), 1, con);
        }
        // the day totals of purchases and sales are read from Database 1 (the method keeps them to itself)
        new HistoryPersediaan().UpateStok(DateTime.Today);
    }
}
