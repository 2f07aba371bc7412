/*
 * Checks rules shared by several data classes against the two test databases. It covers the yearly
 * note numbers of three note classes, the refusal of a supplier code, item code or invoice number
 * that is already taken, and the choice between Database 1 and Database 2 by a number or a label.
 * Each test first calls Db.Use. The numbering test empties its tables only inside a transaction
 * scope that is never completed, so every delete and insert there is rolled back when the scope is
 * disposed.
 */
using System;
using System.Data;
using System.Linq;
using System.Transactions;
using Dapper;
using MySqlConnector;
using SoftwareApotek.Class;
using SoftwareApotek.Forms;
using SoftwareApotek.Migration2025.Models;
using Xunit;

/// <summary>The shared rules: yearly numbering, refused duplicates, Database 1 or 2.</summary>
public class AturanTests
{
    /// <summary>
    /// xUnit builds a new instance for each test, so the connection strings, operator and invariant
    /// culture are set again before every test, whatever the test before it changed.
    /// </summary>
    public AturanTests() => Db.Use();

    [Fact]
    public void NoteNumbersStartAt00001OnAnEmptyTableAndAfterAPreviousYearsNumber()
    {
        // Two-digit year. In 2025 yy is 25, so the expected prefixes are 325 for pakai and
        // purchase-return notes and 125 for sales.
        int yy = DateTime.Now.Year % 100;
        // rolled back: the tables are emptied only inside the scope, which never completes
        using (new TransactionScope())
        using (var con = new MySqlConnection(VarGlobal.Constring))
        {
            // The connection is opened inside the scope so it joins the ambient transaction, and
            // NoNota gets this same connection so it sees the emptied table.
            con.Open();
            var pakai = new PakaiClass();
            con.Execute("delete from tb_pakai");
            // On an empty table the year's first number is the prefix plus 00001.
            Assert.Equal((300 + yy) + "-00001", pakai.NoNota(con));
            // A note carrying last year's prefix, e.g. 324-00042 in 2025, must not continue the
            // count: the new prefix starts again at 00001.
            con.Execute("insert into tb_pakai set no_nota=@no, tgl_nota=now()", new { no = (300 + yy - 1) + "-00042" });
            Assert.Equal((300 + yy) + "-00001", pakai.NoNota(con));

            con.Execute("delete from tb_retur_beli");
            con.Execute("insert into tb_retur_beli set no_nota=@no, tgl_nota=now()", new { no = (300 + yy - 1) + "-00042" });
            // Purchase returns follow the same rule as pakai notes, with the same prefix.
            Assert.Equal((300 + yy) + "-00001", new ReturBeliClass().NoNota(con));

            con.Execute("delete from tb_jual");
            con.Execute("insert into tb_jual set no_nota=@no, tgl_nota=now()", new { no = (100 + yy - 1) + "-00042" });
            // Sales use 100 + yy, so in 2025 a note 124-00042 must still give 125-00001.
            Assert.Equal((100 + yy) + "-00001", new PenjualanClass().NoNota(con));
        }
    }

    [Fact]
    public void TakenSupplierItemAndInvoiceNumbersAreRefused()
    {
        // Db.Code gives codes unique to the run, so the committed rows never clash with earlier
        // runs.
        string sup = Db.Code("S"), kode = Db.Code("D"), no = Db.Code("INV");
        new SupplierClass().Insert(new tb_supplier { kode_supplier = sup, nama = "Supplier " + sup }).Wait();
        Assert.True(new SupplierClass().KodeSudahAda(sup).Result);

        // The item is written first with name "Item " + kode and harga_1 1500, so the class's
        // Insert below meets a code already taken.
        Db.Item(kode);
        var cls = new BarangClass();
        using (var con = Db.Con())
        {
            con.Open();
            using (var tr = con.BeginTransaction())
            {
                // The Insert with the taken code must set Sukses false and change nothing, even
                // though the transaction is committed.
                cls.Insert(new BarangModel { kode_barang = kode, nama_barang = "Lain", satuan = "BOX", harga_1 = 1 }, con, tr);
                tr.Commit();
            }
        }
        Assert.False(cls.Sukses);
        Assert.Equal("Item " + kode, Db.Get<string>("select nama_barang from barang where kode_barang=@kode", new { kode }));
        Assert.Equal(1500m, Db.Get<decimal>("select harga_1 from barang where kode_barang=@kode", new { kode }));

        var beli = new PembelianClass();
        // CekNota is false before the invoice is saved and true after.
        Assert.False(beli.CekNota(no));
        using (var con = Db.Con())
            beli.Insert(new tb_beli { no_faktur = no, kode_supplier = sup, tgl_faktur = DateTime.Today, jatuh_tempo = DateTime.Today, grand_total = 1 }, con);
        Assert.True(beli.CekNota(no));
    }

    [Fact]
    public void Datalok1ReadsDatabase1AndAnyOtherValueDatabase2()
    {
        string kode = Db.Code("G");
        using (var con = Db.Con(2)) con.Execute("insert into barang set kode_barang=@kode, nama_barang=@kode, stok=6", new { kode });
        var cls = new BarangClass();
        // Location 1 reads Database 1, where the code is absent; 2 and 0 both find the row, so any
        // value but 1 reads Database 2.
        Assert.Null(cls.cariBarangAll(kode, 1));
        Assert.Equal(6, cls.cariBarangAll(kode, 2).stok);
        Assert.NotNull(cls.cariBarangAll(kode, 0));
        Assert.DoesNotContain(cls.GetBarangLimit(kode, true, 1), b => b.kode_barang == kode);
        Assert.Contains(cls.GetBarangLimit(kode, true, 0), b => b.kode_barang == kode);
        // GetAnalisaStok picks its database by the label text instead of a number.
        Assert.Single(cls.GetAnalisaStok(kode, "", 0, "Database 2").Result.Select("kode_barang='" + kode + "'"));
        Assert.Empty(cls.GetAnalisaStok(kode, "", 0, "Database 1").Result.Select("kode_barang='" + kode + "'"));

        // the year's sales of profit and loss come from Database 2 for the MASTER2 division only
        var rg = new LabaRugi();
        int y = DateTime.Now.Year;
        // The totals of both divisions are read before the sale is added, so the checks compare
        // differences and ignore sales left by other tests.
        VarGlobal.Divisi = "OWNER";
        decimal satu = rg.GetJualBersih(y);
        VarGlobal.Divisi = "MASTER2";
        decimal dua = rg.GetJualBersih(y);
        using (var con = Db.Con(2)) con.Execute("insert into tb_jual set no_nota=@no, tgl_nota=now(), grand_total=3000", new { no = Db.Code("0G") }); // sorts below the 1YY- numbers NoNota counts on
        // Only the MASTER2 total rises by the 3000 written to Database 2; the OWNER total stays as
        // it was.
        Assert.Equal(dua + 3000, rg.GetJualBersih(y));
        VarGlobal.Divisi = "OWNER";
        Assert.Equal(satu, rg.GetJualBersih(y));
    }
}
