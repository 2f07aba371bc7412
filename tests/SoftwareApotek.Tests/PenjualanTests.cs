/*
 * Tests sales through PenjualanClass and printing through CetakClass. Sale builds a one-line sale
 * at 1,500 a unit with 50,000 paid. The tests save it on whichever connection they open, then read
 * back stock, stock cards, receipt numbers, the unreceived list and report tables from both
 * databases. The printing test finds the output file by reading printer.txt beside the test
 * assembly, then checks the text laid out in that file.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Transactions;
using Dapper;
using SoftwareApotek.Class;
using Xunit;

public class PenjualanTests
{
    /// <summary>
    /// xUnit makes a new instance per test, so Db.Use() runs before each test.
    /// </summary>
    public PenjualanTests() => Db.Use();

    /// <summary>
    /// total_subtotal is 1,500 x jumlah, so 3 units make 4,500 and 5 units make 7,500. Customer 001
    /// is the one listed as UMUM further down.
    /// </summary>
    static tb_jual Sale(string nota, string kode, double jumlah) => new tb_jual
    {
        no_nota = nota, kode_konsumen = "001", tgl_nota = DateTime.Now, kode_operator = "1",
        total_subtotal = 1500m * (decimal)jumlah, bayar = 50000, terima_uang = "N", keterangan = "tes",
        detail = new List<tb_jual_detail> { new tb_jual_detail { no_nota = nota, kode_barang = kode, jumlah = jumlah, harga = 1500, satuan = "PCS", harga_pokok = 600 } }
    };

    [Fact]
    public void SaleWritesStockCardEditAdjustsStockAndReceiptIsMarkedInBothDatabases()
    {
        var cls = new PenjualanClass();
        string kode = Db.Code("J"), nota;
        Db.Item(kode, 20, both: true);
        using (var con = Db.Con())
        {
            nota = cls.NoNota(con);
            // The receipt number is 100 plus the two-digit year, then a dash and five digits, so
            // year yy gives the prefix 1yy.
            Assert.Matches("^" + (100 + DateTime.Now.Year % 100) + @"-\d{5}$", nota);
            cls.Insert(Sale(nota, kode, 3), con);
            // Substring(4) skips the prefix and dash. After the insert, NoNota hands out the next
            // counter.
            Assert.Equal(int.Parse(nota.Substring(4)) + 1, int.Parse(cls.NoNota(con).Substring(4)));
        }
        // The same sale goes into Database 2 under the same number.
        using (var con2 = Db.Con(2)) cls.Insert(Sale(nota, kode, 3), con2);

        // Database 1 now has 20 - 3 = 17.
        Assert.Equal(17, Db.Stok(kode));
        Assert.Equal(3, Db.Get<double>("select keluar from tb_kartu_stok where no_nota=@nota and kode_barang=@kode and transaksi='Penjualan'", new { nota, kode }));
        Assert.Equal(600m, Db.Get<decimal>("select harga_beli_terakhir from barang where kode_barang=@kode and tgl_beli_terakhir is null", new { kode })); // the last purchase stays

        // edit: 3 becomes 5, so stock goes from 17 to 15 and the card says 5 went out
        using (var con = Db.Con()) cls.Update(Sale(nota, kode, 5), con);
        // The update takes back the 3 and applies the 5, leaving 20 - 5 = 15.
        Assert.Equal(15, Db.Stok(kode));
        Assert.Equal(5, Db.Get<double>("select jumlah from tb_jual_detail where no_nota=@nota", new { nota }));
        Assert.Equal(5, Db.Get<double>("select keluar from tb_kartu_stok where no_nota=@nota and kode_barang=@kode", new { nota, kode }));

        // edit adding a second item writes its line and card; taking it off again removes them and gives its stock back
        string kode2 = Db.Code("J");
        Db.Item(kode2, 20);
        var edit = Sale(nota, kode, 5);
        edit.detail.Add(new tb_jual_detail { no_nota = nota, kode_barang = kode2, jumlah = 2, harga = 1500, satuan = "PCS", harga_pokok = 600 });
        using (var con = Db.Con()) cls.Update(edit, con);
        // Adding kode2 through an edit takes 2 from its 20, while kode stays at 15.
        Assert.Equal((15, 18), (Db.Stok(kode), Db.Stok(kode2)));
        Assert.Equal(2, Db.Get<double>("select jumlah from tb_jual_detail where no_nota=@nota and kode_barang=@kode2", new { nota, kode2 }));
        Assert.Equal(2, Db.Get<double>("select keluar from tb_kartu_stok where no_nota=@nota and kode_barang=@kode2", new { nota, kode2 }));
        using (var con = Db.Con()) cls.Update(Sale(nota, kode, 5), con);
        // Dropping the line returns kode2 to 20 and deletes its detail and card rows.
        Assert.Equal((15, 20), (Db.Stok(kode), Db.Stok(kode2)));
        Assert.Equal(0, Db.Get<int>("select count(*) from tb_jual_detail where no_nota=@nota and kode_barang=@kode2", new { nota, kode2 }));
        Assert.Equal(0, Db.Get<int>("select count(*) from tb_kartu_stok where no_nota=@nota and kode_barang=@kode2", new { nota, kode2 }));

        // the 10000th receipt of the year keeps five digits (rolled back)
        using (new TransactionScope())
        using (var con = Db.Con())
        {
            con.Open();
            // A row numbered 09999 under this year's prefix makes 10000 the next number. The scope
            // is never completed, so the row does not stay.
            con.Execute("insert into tb_jual set no_nota=@no, tgl_nota=now()", new { no = nota.Substring(0, 4) + "09999" });
            Assert.Equal(nota.Substring(0, 4) + "10000", cls.NoNota(con));
        }

        var today = DateTime.Today;
        // Juals lists unreceived sales in the range with the customer's name. After
        // UpdateTerimaUang the sale drops out of the list, and both databases hold Y.
        Assert.Contains(cls.Juals(today, today.AddDays(1)), j => j.no_nota == nota && j.nama_konsumen == "UMUM");
        cls.UpdateTerimaUang(nota);
        Assert.DoesNotContain(cls.Juals(today, today.AddDays(1)), j => j.no_nota == nota);
        Assert.Equal("Y", Db.Get<string>("select terima_uang from tb_jual where no_nota=@nota", new { nota }, 1));
        Assert.Equal("Y", Db.Get<string>("select terima_uang from tb_jual where no_nota=@nota", new { nota }, 2));

        // report tables
        Assert.Single(cls.GetDataJualDataTable(today, today, 1).Select("no_nota='" + nota + "'"));
        Assert.Single(cls.GetDataJualDataTable(today, today, 2).Select("no_nota='" + nota + "'"));
        Assert.Equal("Item " + kode, cls.GetDataJualDetailDataTable(nota).Rows[0]["nama_barang"]);
        Assert.Equal(1, cls.Jualdt(nota).Rows.Count);
        var nota1 = cls.GetNotaJual(nota);
        // After the edit the sale is 5 x 1,500 = 7,500, both for the line and for the whole
        // receipt.
        Assert.Equal(7500m, nota1.detail.Single().subtotal);
        Assert.Equal(7500m, nota1.grand_total);
    }

    [Fact]
    public void ReceiptAndDeliveryOrderGoToThePrinterFile()
    {
        var cls = new PenjualanClass();
        string kode = Db.Code("C"), nota;
        Db.Item(kode);
        using (var con = Db.Con())
        {
            nota = cls.NoNota(con);
            cls.Insert(Sale(nota, kode, 2), con);
        }
        // printer.txt beside the test assembly names the file the printouts are written to, and it
        // is read again after each print.
        var printer = File.ReadAllText(Path.Combine(Path.GetDirectoryName(typeof(CetakClass).Assembly.Location), "printer.txt")).Trim();

        new CetakClass().LoadCetak(nota);
        var struk = File.ReadAllText(printer);
        Assert.Contains("No Nota   :" + nota, struk);
        Assert.Contains("Member    :UMUM", struk);
        Assert.Contains("Item " + kode, struk);
        // 2 units x 1,500 = 3,000, and the change is 50,000 paid - 3,000 = 47,000.
        Assert.Matches(@"2\.00 X +1,500 +3,000", struk);
        Assert.Matches(@"Kembalian    : +47,000", struk);

        var mutasi = new tb_mutasi { no_mutasi = Db.Code("M"), tgl_mutasi = new DateTime(2024, 3, 5, 9, 30, 0),
            detail = new List<tb_mutasi_detail> { new tb_mutasi_detail { kode_barang = kode, qty = 4 } } };
        new CetakClass().CetakDo(mutasi);
        struk = File.ReadAllText(printer);
        Assert.Contains("Form D.O", struk);
        Assert.Contains("No Nota   :" + mutasi.no_mutasi, struk);
        // The transfer time prints as day-month-year hour:minute.
        Assert.Contains("Tanggal   :05-03-2024 09:30", struk);
        Assert.Contains("Kode       Nama Barang     QTY", struk);
        Assert.Matches(kode + " +Item " + kode + " +4\n", struk); // code, name and quantity in columns
        Assert.Matches(@"Jumlah Item    : +1", struk);
    }
}
