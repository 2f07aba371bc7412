/*
 * Drives the report screens and the data classes behind them against the test database, then
 * checks the rows each report receives. Screens are built without being shown. Their pickers and
 * text boxes are set through Screen.Field and their click handlers run through Screen.Call. The
 * rows are then read back from the report viewer's data source, which holds the object the handler
 * passed. Totals that other tests also add to are checked as differences from values read first.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Transactions;
using System.Windows.Forms;
using Dapper;
using Microsoft.Reporting.WinForms;
using SoftwareApotek.Class;
using SoftwareApotek.Forms;
using SoftwareApotek.Forms.Pembelian;
using Xunit;

/// <summary>The report screens; some run their reports on inline SQL in the screens and call no data class.</summary>
public class LaporanTests
{
    public LaporanTests() => Db.Use();

    // PenjualanLaporanForm.idkasir_TextChanged: the recap is asked for the name the cashier's number gives
    [Fact]
    public void CashierRecapTakesTheNameOfTheCashierNumber()
    {
        // GetOperator must give the operator's row for a known number and null for a number no
        // operator has.
        var cls = new OperatorClass();
        string no = Db.Code("K");
        cls.Insert(new tb_operator { no_karyawan = no, nama = "Kasir " + no, divisi = "KASIR", password = "12345" });
        Assert.Equal("Kasir " + no, cls.GetOperator(no).nama);
        Assert.Null(cls.GetOperator(Db.Code("X")));
    }

    // PenjualanLaporanOwner.ResepItems_Click: an item on prescriptions of two dates in the range is one row (rolled back)
    [Fact]
    public void PrescriptionItemRecapGivesOneRowPerItemOverTheRange()
    {
        string kode = Db.Code("RI");
        // The scope is never completed, so the item and both prescriptions roll back; the form's
        // query must still see them inside the scope.
        using (new TransactionScope())
        using (var form = new PenjualanLaporanOwner())
        {
            Db.Item(kode, 20);
            // One prescription yesterday and one today, each with 2 of the item, so the recap over
            // both days must give a single row with jumlah 4.
            foreach (var hari in new[] { -1, 0 })
                using (var con = Db.Con())
                {
                    string no = Db.Code("0RI"); // sorts below the yyMMdd- numbers NoResep counts on
                    con.Execute("insert into tb_resep set no_resep=@no, tgl=@tgl", new { no, tgl = DateTime.Today.AddDays(hari) });
                    con.Execute("insert into tb_resep_detail set no_resep=@no, kode_barang=@kode, jumlah=2, subtotal=2000", new { no, kode });
                }
            // The range covers exactly the two dates used above.
            Screen.Field<DateTimePicker>(form, "awalDt").Value = DateTime.Today.AddDays(-1);
            Screen.Field<DateTimePicker>(form, "akhirDt").Value = DateTime.Today;
            Screen.Call(form, "ResepItems_Click", null, EventArgs.Empty);
            // Select by code then Single fails if the item is split over two rows, one per date.
            var tabel = (DataTable)Screen.Field<ReportViewer>(form, "reportViewer1").LocalReport.DataSources[0].Value;
            Assert.Equal(4.0, Convert.ToDouble(tabel.Select("kode_barang='" + kode + "'").Single()["jumlah"]));
        }
    }

    // LabaRugiForm.sfButton1_Click: insert the year's row the first time, update it after
    [Fact]
    public void ProfitAndLossStoresThisYearsSalesPurchasesAndClosingStockOnce()
    {
        // The division is set because the yearly sales sum depends on it, as the Database 2 check
        // in AturanTests shows.
        VarGlobal.Divisi = "OWNER";
        var rg = new LabaRugi();
        int y = DateTime.Now.Year;
        // CekPeriode picks update or insert, so running Hitung twice must still leave one row for
        // the year.
        void Hitung()
        {
            var item = new tb_laba_rugi { periode = y };
            if (rg.CekPeriode(y)) rg.update(item); else rg.insert(item);
        }
        // Beli writes an invoice with supplier "-" and no lines, so only purchases grow, not
        // stock.
        void Beli(decimal total)
        {
            using (var con = Db.Con()) new PembelianClass().Insert(new tb_beli { no_faktur = Db.Code("LR"), kode_supplier = "-",
                tgl_faktur = DateTime.Today, jatuh_tempo = DateTime.Today, grand_total = total }, con);
        }
        // Baselines, because other tests also add sales, purchases and stock for this year.
        decimal jual0 = rg.GetJualBersih(y), beli0 = rg.GetPembelianBersih(y), akhir0 = rg.GetPersediaanAkhir(y);
        string kode = Db.Code("L");
        Db.Item(kode, 3);
        using (var con = Db.Con())
        {
            // Closing stock is expected to rise by 5000: stok 3 plus stok_gudang 2 at average cost
            // 1000; the stok_produksi of 10 set by Db.Item is not counted.
            con.Execute("update barang set harga_pokok_rata2=1000, stok_gudang=2 where kode_barang=@kode", new { kode });
            con.Execute("insert into tb_jual set no_nota=@no, tgl_nota=now(), grand_total=7000", new { no = Db.Code("0LR") }); // sorts below the 1YY- numbers NoNota counts on
            // Removing this year's row makes the first Hitung take the insert path.
            con.Execute("delete from tb_laba_rugi where periode=@y", new { y });
        }
        Beli(5000);

        Hitung();
        var row = rg.Getlaporan(y).Rows[0];
        Assert.Equal(jual0 + 7000, (decimal)row["penjualan_bersih"]);
        Assert.Equal(beli0 + 5000, (decimal)row["pembelian_bersih"]);
        Assert.Equal(akhir0 + 5000, (decimal)row["persediaan_akhir"]);

        // The second run after another 1000 purchase takes the update path: still one row, with
        // purchases at beli0 + 6000.
        Beli(1000);
        Hitung();
        Assert.Equal(1, rg.Getlaporan(y).Rows.Count);
        Assert.Equal(beli0 + 6000, (decimal)rg.Getlaporan(y).Rows[0]["pembelian_bersih"]);

        // opening stock: 2 x 1000 on the shop card and 1 x 1000 on the warehouse card, each counted once
        decimal awal0 = rg.GetPersediaanAwal(y);
        using (var con = Db.Con())
            foreach (var (kartu, masuk) in new[] { ("tb_kartu_stok", 2), ("tb_kartu_stok_gd", 1) })
                con.Execute("insert into " + kartu + " set kode_barang=@kode, no_nota=@kode, tanggal=now(), transaksi='Stok Awal', harga_beli=1000, masuk=@masuk", new { kode, masuk });
        // Hitung is run again so the stored row takes in the new card entries; the expected rise
        // is 3000.
        Hitung();
        Assert.Equal(awal0 + 3000, (decimal)rg.Getlaporan(y).Rows[0]["persediaan_awal"]);
    }

    // PembelianLaporanForm: each of the four buttons lists only the invoices of the period its header prints
    [Fact]
    public void PurchaseReportsKeepToThePickedPeriod()
    {
        // Two invoices for the same supplier and item, 1000 each: one dated today and one a year
        // ago, so only the first lies in the chosen period.
        string sup = Db.Code("S"), kode = Db.Code("B"), baru = Db.Code("INV"), lama = Db.Code("INV");
        Db.Item(kode);
        new SupplierClass().Insert(new tb_supplier { kode_supplier = sup, nama = "Supplier " + sup }).Wait();
        foreach (var (no, tgl) in new[] { (baru, DateTime.Today), (lama, DateTime.Today.AddYears(-1)) })
            using (var con = Db.Con()) new PembelianClass().Insert(new tb_beli { no_faktur = no, kode_supplier = sup, tgl_faktur = tgl, jatuh_tempo = tgl, grand_total = 1000,
                details = new List<tb_beli_detail> { new tb_beli_detail { no_faktur = no, kode_barang = kode, jumlah = 1, harga = 1000, subtotal = 1000, expired = tgl, lokasi = "Toko" } } }, con);

        using var form = new PembelianLaporanForm();
        // Seven days back to today takes in the new invoice and not the old one.
        Screen.Field<DateTimePicker>(form, "awalDt").Value = DateTime.Today.AddDays(-7);
        Screen.Field<DateTimePicker>(form, "akhirDt").Value = DateTime.Today;
        Screen.Field<Control>(form, "kdSupplierTxt").Text = sup;
        Screen.Field<Control>(form, "kodeBrgTxt").Text = kode;
        // Runs a button handler and returns its table; Single fails if the handler gave the viewer
        // more or fewer than one data source.
        DataTable Laporan(string tombol)
        {
            Screen.Call(form, tombol, null, EventArgs.Empty);
            return (DataTable)Screen.Field<ReportViewer>(form, "reportViewer1").LocalReport.DataSources.Single().Value;
        }
        // Each button must show today's invoice alone: the two lists hold only baru, the total is
        // 1000 rather than 2000, and the fourth report has one row.
        Assert.Equal(new[] { baru }, Laporan("tampilLaporanBtn_Click").Rows.Cast<DataRow>().Select(r => r["no_faktur"]));
        Assert.Equal(new[] { baru }, Laporan("sfButton2_Click").Rows.Cast<DataRow>().Select(r => r["no_faktur"]));
        Assert.Equal(1000m, Convert.ToDecimal(Laporan("sfButton3_Click").Rows.Cast<DataRow>().Single()["total"]));
        Assert.Single(Laporan("sfButton4_Click").Rows.Cast<DataRow>());
    }
}
