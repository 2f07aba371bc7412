/*
 * Runs the whole prescription flow against the database in one test: numbering, saving with
 * reserved stock, editing, an edit that fails, lookups and deletion. A single ResepClass instance
 * is used throughout. Each check depends on the stock left by the step before it, so the steps
 * cannot be reordered freely.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SoftwareApotek.Class;
using Xunit;

public class ResepTests
{
    public ResepTests() => Db.Use();

    [Fact]
    public void PrescriptionHoldsStockInProsesUntilDeletedAndCanBeFound()
    {
        var cls = new ResepClass();
        string kode = Db.Code("R");
        Db.Item(kode, 20);
        string no = cls.NoResep();
        // The number is today's date as yyMMdd, then "-R", then three digits, for example
        // 240215-R007. That 8-character prefix is why the counter is read from index 8 further
        // down.
        Assert.Matches("^" + DateTime.Now.ToString("yyMMdd") + @"-R\d{3}$", no);
        var resep = new tb_resep { no_resep = no, tgl = DateTime.Now, nama_konsumen = "Pasien " + kode, alamat = "-", subtotal = 4000, total = 4000,
            details = new List<tb_resep_detail> { new tb_resep_detail { no_resep = no, kode_barang = kode, jumlah = 4, subtotal = 4000 } } };

        cls.InsertResep(resep);
        Assert.True(cls.Saved, cls.Pesan);
        // Saving 4 of the 20 units moves them out of stok (20 → 16) and into stok_proses (0 → 4).
        // They are reserved, not sold.
        Assert.Equal(16, Db.Stok(kode));
        Assert.Equal(4, Db.Stok(kode, "stok_proses"));
        // price and cost of the line come from the item; the prescription is unpaid
        Assert.Equal(1000m, Db.Get<decimal>("select harga_resep from tb_resep_detail where no_resep=@no", new { no }));
        // The line's profit of 1600 equals 4 × (1000 − 600).
        Assert.Equal(1600m, Db.Get<decimal>("select laba from tb_resep_detail where no_resep=@no", new { no }));
        Assert.True(cls.StatusUpdate(no));
        Assert.False(cls.CekSudahBayar(no));
        // After the save the next number's counter is one higher, for example R007 then R008.
        Assert.Equal(int.Parse(no.Substring(8)) + 1, int.Parse(cls.NoResep().Substring(8)));

        resep.details[0].jumlah = 6;
        // Raising the line from 4 to 6 reserves the extra 2: stok goes 16 → 14 and stok_proses 4 →
        // 6. The detail sum of 6 shows the line was replaced, not added beside the old one.
        cls.UpdateResep(resep);
        Assert.True(cls.Saved, cls.Pesan);
        Assert.Equal(14, Db.Stok(kode));
        Assert.Equal(6, Db.Stok(kode, "stok_proses"));
        Assert.Equal(6, Db.Get<double>("select sum(jumlah) from tb_resep_detail where no_resep=@no", new { no }));

        // an update whose save fails (a note longer than its column) leaves the prescription and its reserved stock as they were
        resep.details[0].jumlah = 8;
        // Twenty copies of a 34-character sentence make a 680-character note.
        resep.catatan = string.Concat(Enumerable.Repeat("Diminum 3 x sehari sesudah makan. ", 20));
        cls.UpdateResep(resep);
        Assert.False(cls.Saved);
        Assert.Equal((14, 6), (Db.Stok(kode), Db.Stok(kode, "stok_proses")));
        Assert.Equal("N", Db.Get<string>("select hapus from tb_resep where no_resep=@no", new { no }));
        // The old values are put back so that resep matches the stored row for the lookups below.
        resep.details[0].jumlah = 6;
        resep.catatan = null;

        // CariResep takes the number without its date prefix ("R007"), while CariResep2 takes the
        // full number.
        Assert.Equal(resep.nama_konsumen, cls.CariResep(no.Substring(7)).nama_konsumen);
        Assert.Equal(no, cls.CariResep2(no).no_resep);
        // Other prescriptions from today may exist, so the history table is filtered down to this
        // number. The name filter narrows it to one row, and a range from two to three days ago
        // returns none.
        Assert.Single(cls.GetHistoryResep(DateTime.Today, DateTime.Today).Result.Select("no_resep='" + no + "'"));
        Assert.Single(cls.GetHistoryResep(DateTime.Today, DateTime.Today, "Pasien " + kode).Result.Rows.Cast<System.Data.DataRow>());
        Assert.Empty(cls.GetHistoryResep(DateTime.Today.AddDays(-3), DateTime.Today.AddDays(-2), "Pasien " + kode).Result.Rows.Cast<System.Data.DataRow>());
        Assert.Equal("Item " + kode, cls.GetHistoryDetail(no).Result.Rows[0]["nama_barang"]);

        // Deleting releases the reservation: stok returns to 20, stok_proses to 0, and the
        // prescription drops out of today's history.
        Assert.True(cls.HapusResep(no));
        Assert.Equal(20, Db.Stok(kode));
        Assert.Equal(0, Db.Stok(kode, "stok_proses"));
        Assert.Empty(cls.GetHistoryResep(DateTime.Today, DateTime.Today).Result.Select("no_resep='" + no + "'"));
    }
}
