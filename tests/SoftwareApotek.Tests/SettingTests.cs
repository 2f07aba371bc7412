/*
 * Checks the settings classes against the database and files: expenses saved as a header with
 * lines, a discount share kept as a config record, connection strings read from JSON files with a
 * ping that falls back, and the states of an operator's price-change request. The discount, file
 * and operator tests put back what they change in finally blocks, so later runs start from the
 * same state.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Newtonsoft.Json;
using Dapper;
using SoftwareApotek.Class;
using Xunit;

public class SettingTests
{
    public SettingTests() => Db.Use();

    [Fact]
    public void ExpenseHeaderAndLinesAreSavedTogetherOrNotAtAll()
    {
        var biaya = new Biaya();
        string ket = Db.Code("Listrik ");
        biaya.insert(new tb_biaya { tanggal = DateTime.Today, kd_operator = "1", total_biaya = 300,
            details = new List<detail_biaya> { new detail_biaya { keterangan = ket, jumlah = 100 }, new detail_biaya { keterangan = ket + "b", jumlah = 200 } } });
        // The header id is found through the line's unique keterangan.
        int id = Db.Get<int>("select id_biaya from tb_biaya_detail where keterangan=@ket", new { ket });
        Assert.Equal(300m, Db.Get<decimal>("select total_biaya from tb_biaya where id_biaya=@id", new { id }));
        Assert.Equal(300m, Db.Get<decimal>("select sum(jumlah) from tb_biaya_detail where id_biaya=@id", new { id }));
        Assert.Contains(ket, biaya.GetBiaya());
        Assert.Contains(ket + "b", biaya.GetBiaya());

        // a line that cannot be stored takes its header with it
        int headers = Db.Get<int>("select count(*) from tb_biaya");
        // The 300-character keterangan makes the line insert fail. The header count staying the
        // same shows that header and lines are written in one transaction.
        Assert.ThrowsAny<Exception>(() => biaya.insert(new tb_biaya { tanggal = DateTime.Today, total_biaya = 1,
            details = new List<detail_biaya> { new detail_biaya { keterangan = new string('x', 300), jumlah = 1 } } }));
        Assert.Equal(headers, Db.Get<int>("select count(*) from tb_biaya"));

        // another client's header is committed after this save stored its own: the lines keep this save's header
        string ket2 = Db.Code("Air ");
        using (var lain = Db.Con())
        {
            lain.Open();
            // This transaction stays open while it locks the rows from the current highest id
            // upward.
            var tr = lain.BeginTransaction();
            lain.Execute("select id_biaya from tb_biaya where id_biaya >= (select max(id_biaya) from tb_biaya) for update", null, tr); // this save waits behind it
            var simpan = System.Threading.Tasks.Task.Run(() => biaya.insert(new tb_biaya { tanggal = DateTime.Today, kd_operator = "1", total_biaya = 50,
                details = new List<detail_biaya> { new detail_biaya { keterangan = ket2, jumlah = 50 } } }));
            // The one-second pause gives the concurrent save time to reach the lock before the
            // other header is inserted and committed.
            System.Threading.Thread.Sleep(1000);
            lain.Execute("insert into tb_biaya set tanggal=curdate(), total_biaya=7", null, tr);
            tr.Commit();
            simpan.Wait();
        }
        // The lines point to a header with total 50, not the other client's 7. They therefore
        // carry the id this save received, not whichever id was highest when they were written.
        Assert.Equal(50m, Db.Get<decimal>("select total_biaya from tb_biaya where id_biaya=(select id_biaya from tb_biaya_detail where keterangan=@ket2)", new { ket2 }));
    }

    [Fact]
    public void DiscountShareIsReadAndSet()
    {
        var pot = new potongan();
        // The current value is kept so finally can restore it, because setPotongan changes a
        // shared setting. The record's item must read "potong".
        var lama = pot.getPotongan();
        Assert.Equal("potong", lama.item);
        try
        {
            pot.setPotongan(new config { item = "potong", value = 0.25 });
            Assert.Equal(0.25, pot.getPotongan().value);
        }
        finally { pot.setPotongan(lama); }
    }

    [Fact]
    public void DatabaseSettingsGiveConnectionStringsAndPingFallsBack()
    {
        // databaseClass reads Application.StartupPath, which under the test host is the host's folder:
        // put the db1/db2.Json copied beside the tests there for the run
        string dir = Application.StartupPath, here = AppDomain.CurrentDomain.BaseDirectory;
        var placed = new List<string>();
        databaseClass d;
        try
        {
            foreach (var f in new[] { "db1.Json", "db2.Json" })
                if (!File.Exists(Path.Combine(dir, f))) { File.Copy(Path.Combine(here, f), Path.Combine(dir, f)); placed.Add(Path.Combine(dir, f)); }
            // The files only need to exist while the constructor reads them.
            d = new databaseClass();
        }
        finally { placed.ForEach(File.Delete); }
        Assert.Equal(Db.Cs("toko_syvotor"), d.Constring1);
        Assert.Equal(Db.Cs("toko_syvotor2"), d.Constring2);
        // PingDatabase returns 1 when the first connection string connects, 2 when only the second
        // does, and 3 when neither does. Port 1 on localhost with a two-second timeout fails
        // quickly.
        Assert.Equal(1, d.PingDatabase());
        var mati = "server=127.0.0.1;port=1;user=x;password=x;Connection Timeout=2";
        Assert.Equal(2, new databaseClass { Constring1 = mati, Constring2 = d.Constring2 }.PingDatabase());
        Assert.Equal(3, new databaseClass { Constring1 = mati, Constring2 = mati }.PingDatabase());

        // db.Json (Create writes it, then shows a MessageBox, so the test writes it the same way):
        // no file gives empty settings, a written file is read back
        string file = dir + "/db.Json";
        // This expects no db.Json to exist yet. ReadSetting then gives an object whose server is
        // null.
        Assert.False(File.Exists(file));
        Assert.Null(d.ReadSetting().server);
        try
        {
            File.WriteAllText(file, JsonConvert.SerializeObject(new db { server = "srv", database = "toko_syvotor", user = "u", password = "p", port = "3307" }));
            Assert.Equal("3307", d.ReadSetting().port);
            Assert.Equal("srv", d.ReadSetting().server);
        }
        finally { File.Delete(file); }
    }

    [Fact]
    public void PriceChangeRequestGoesFromNoneToRequestedToGranted()
    {
        var cls = new OperatorClass();
        string no = Db.Code("O");
        cls.Insert(new tb_operator { no_karyawan = no, divisi = "KASIR", nama = "Kasir " + no, password = "12345" });
        // The request goes N → R after Request → Y after RequestYes. ListenRequest returns the
        // operator while the request is R but not once it is granted, and it may return null,
        // hence the ?. check. DefaultRequest puts it back to N.
        Assert.Equal("N", cls.Response(no));
        try
        {
            cls.Request(no);
            Assert.Equal("R", cls.Response(no));
            Assert.Equal(no, cls.ListenRequest().no_karyawan);
            cls.RequestYes(no);
            Assert.Equal("Y", cls.Response(no));
            Assert.True(cls.ListenRequest()?.no_karyawan != no);
        }
        finally { cls.DefaultRequest(no); }
        Assert.Equal("N", cls.Response(no));
    }
}
