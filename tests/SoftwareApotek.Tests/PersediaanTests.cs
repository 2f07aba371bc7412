using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Transactions;
using MySqlConnector;
using SoftwareApotek.Class;
using SoftwareApotek.Forms.ImporEkspor;
using SoftwareApotek.Forms.Stok;
using Syncfusion.Windows.Forms.Tools;
using Xunit;

/// <summary>Jobs 10-12 and the item export/import: stock moves, personal use, stock analysis.</summary>
public class PersediaanTests
{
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
                var tr = con.BeginTransaction();
                no = no ?? m.noMutasi(tgl, con, tr);
                m.simpan(new tb_mutasi { no_mutasi = no, tgl_mutasi = tgl, kode_operator = "1", asal_stok = "Gudang", tujuan_stok = "Toko",
                    detail = new List<tb_mutasi_detail> { new tb_mutasi_detail { no_mutasi = no, kode_barang = kode, qty = 4 } } }, con, tr);
                tr.Commit();
            }

        Assert.Matches("^" + tgl.ToString("yyyyMM") + @"\d{5}$", no);
        for (int db = 1; db <= 2; db++)
        {
            Assert.Equal("Gudang", Db.Get<string>("select asal_stok from tb_mutasi where no_mutasi=@no", new { no }, db));
            Assert.Equal(1, Db.Stok(kode, "stok_gudang", db));
            Assert.Equal(14, Db.Stok(kode, "stok", db));
            Assert.Equal(4, Db.Get<double>("select keluar from tb_kartu_stok_gd where no_nota=@no", new { no }, db));
            Assert.Equal(4, Db.Get<double>("select masuk from tb_kartu_stok where no_nota=@no", new { no }, db));
        }
        var nota = m.Getdata(no).Single();
        Assert.Equal("Item " + kode, nota.nama_barang);
        Assert.Equal(4, nota.qty);
        using (var con = Db.Con())
        {
            con.Open();
            using (var tr = con.BeginTransaction())
                Assert.Equal(int.Parse(no.Substring(6)) + 1, int.Parse(m.noMutasi(tgl, con, tr).Substring(6)));
        }
    }

    // PemakaianForm.simpanBtn_Click; totals as HitungTotal makes them (10% discount, rounded to 50)
    [Fact]
    public void PersonalUseNoteIsNumbered3YYAndLowersStockByTheQuantity()
    {
        string kode = Db.Code("U");
        Db.Item(kode, 10);
        decimal sub = 1234 * 2, diskon = sub * 0.1m, grand = VarGlobal.Pembulatan(sub - diskon);
        var pakai = new tb_pakai { kode_konsumen = "001", kode_operator = "TEST", tgl_nota = DateTime.Now, total_subtotal = sub,
            total_diskon = diskon, grand_total = grand, pembulatan = sub - diskon - grand, status_nota = 1,
            detail = new List<tb_pakai_detail> { new tb_pakai_detail { kode_barang = kode, harga = 1234, jumlah = 2, no_resep = "", satuan = "PCS", subtotal = sub, harga_pokok = 600 } } };
        var cls = new PakaiClass();
        string no;
        using (var scope = new TransactionScope())
        using (var con = new MySqlConnection(VarGlobal.Constring))
        {
            no = pakai.no_nota = cls.NoNota(con);
            pakai.bayar = grand;
            pakai.detail.ForEach(d => d.no_nota = no);
            cls.Insert(pakai, con);
            scope.Complete();
        }

        Assert.Matches("^" + (300 + DateTime.Now.Year % 100) + @"-\d{5}$", no);
        Assert.Equal(8, Db.Stok(kode));
        Assert.Equal(-2, Db.Get<double>("select keluar from tb_kartu_stok where no_nota=@no and kode_barang=@kode and transaksi='Pribadi'", new { no, kode }));
        Assert.Equal(2200m, grand);
        Assert.Equal(21.2m, Db.Get<decimal>("select pembulatan from tb_pakai where no_nota=@no", new { no }));
        Assert.Equal(1268m, Db.Get<decimal>("select laba from tb_pakai_detail where no_nota=@no", new { no }));
        using (var con = Db.Con()) Assert.Equal(int.Parse(no.Substring(4)) + 1, int.Parse(cls.NoNota(con).Substring(4)));
    }

    // AnalisaStokForm: search (GetAnalisa), the Harga Beli filter; PenyesuaianStokForm.SimpanBtn_Click
    [Fact]
    public void StockAnalysisFindsTheItemAndAnAdjustmentSetsTheCountedStock()
    {
        string kode = Db.Code("A");
        Db.Item(kode, 10);
        DataRow Row(DataTable t) => t.Select("kode_barang='" + kode + "'").SingleOrDefault();
        var cls = new BarangClass();

        Assert.Equal(10.0, Row(cls.GetAnalisaStok(kode, "", 0, "Database 1").Result)["stok"]);
        Assert.NotNull(Row(cls.GetAnalisaStok("", "", 600).Result));
        Assert.Null(Row(cls.GetAnalisaStok("", "", 601).Result));
        var budaya = System.Threading.Thread.CurrentThread.CurrentCulture;
        System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("id-ID"); // decimal comma
        Assert.NotNull(Row(cls.GetAnalisaStok("", "", 599.5m).Result));
        Assert.Null(Row(cls.GetAnalisaStok("", "", 600.5m).Result));
        System.Threading.Thread.CurrentThread.CurrentCulture = budaya;

        // double-clicking Stok, then Stok Gudang, opens the adjustment screen; the count is saved on that location's card
        void Sesuaikan(string lokasi, double hitung, double sekarang)
        {
            using var form = new PenyesuaianStokForm { lokasi = lokasi, kodeBarang = kode };
            Screen.Call(form, "PenyesuaianStokForm_Load", null, EventArgs.Empty);
            Assert.Equal(sekarang, Screen.Field<DoubleTextBox>(form, "stokSaatIni").DoubleValue);
            Screen.Field<DoubleTextBox>(form, "opnameDbl").DoubleValue = hitung;
            using (Screen.AnswerYes()) Screen.Call(form, "SimpanBtn_Click", null, EventArgs.Empty);
        }
        string nota = DateTime.Today.ToString("yyMMdd") + "-" + kode;
        Sesuaikan("Toko", 7, 10);
        Assert.Equal(7.0, Row(cls.GetAnalisaStok(kode, "", 0, "").Result)["stok"]);
        Assert.Equal(-3, Db.Get<double>("select keluar from tb_kartu_stok where no_nota=@nota", new { nota }));
        Sesuaikan("Gudang", 8, 5);
        Assert.Equal((7, 8), (Db.Stok(kode), Db.Stok(kode, "stok_gudang")));
        Assert.Equal(3, Db.Get<double>("select masuk from tb_kartu_stok_gd where no_nota=@nota", new { nota }));
    }

    [Fact]
    public void ExportThenImportCarriesAnItemFromDatabase1ToDatabase2AndKeepsItsStockThere()
    {
        string kode = Db.Code("E"), path = Path.Combine(Path.GetTempPath(), kode + ".csv");
        Db.Item(kode, 10);
        using (var con = Db.Con()) Dapper.SqlMapper.Execute(con, "update barang set barcode='899\"1',lokasi='Rak, 2' where kode_barang=@kode", new { kode });
        try
        {
            int n = EksporForm.Ekspor(path, 1);
            Assert.Equal(n, ImporBarang.Impor(path, 2));
            var b = new BarangClass().cariBarangAll(kode, 2);
            Assert.Equal("Item " + kode, b.nama_barang);
            Assert.Equal(1500m, b.harga_1);
            Assert.Equal("899\"1", b.barcode);
            Assert.Equal("Rak, 2", b.lokasi);
            Assert.Equal(0, b.stok);

            // a second import updates the item and leaves Database 2's own stock alone
            using (var con = Db.Con(2)) Dapper.SqlMapper.Execute(con, "update barang set stok=4, harga_1=1 where kode_barang=@kode", new { kode });
            ImporBarang.Impor(path, 2);
            Assert.Equal(4, Db.Stok(kode, "stok", 2));
            Assert.Equal(1500m, Db.Get<decimal>("select harga_1 from barang where kode_barang=@kode", new { kode }, 2));
        }
        finally { File.Delete(path); }
    }
}
