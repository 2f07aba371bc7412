/*
 * Exercises log-in and the master data for items, suppliers, customers and operators. It calls the
 * data classes the screens use and, for the item and customer screens, the screen's handlers
 * through Screen.Call and Screen.Field. An item is saved once per database under the same code,
 * and the Database 2 prices are cut by the config value potong and rounded by the form's own
 * private rounding method. Tests that change VarGlobal (operator, connection string) set it back,
 * and each constructor calls Db.Use again anyway.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Dapper;
using SoftwareApotek.Class;
using SoftwareApotek.Forms;
using SoftwareApotek.Forms.Barang;
using SoftwareApotek.Migration2025.Models;
using Syncfusion.Windows.Forms.Tools;
using Xunit;

/// <summary>Log-in and the master data screens, through the calls their handlers make.</summary>
public class MasterTests
{
    public MasterTests() => Db.Use();

    [Fact]
    public void LoginWithTheSeedOwnerSetsTheSessionAndAWrongPasswordIsRefused()
    {
        // The seed owner "1" with 12345 fills the operator name, number and division. The Operator
        // is set to TEST first, so the failed log-in can be seen to leave it untouched.
        Assert.True(LoginForm.Masuk("1", "12345"));
        Assert.Equal("OWNER", VarGlobal.Operator);
        Assert.Equal("1", VarGlobal.NomorOperator);
        Assert.Equal("OWNER", VarGlobal.Divisi);
        VarGlobal.Operator = "TEST";
        Assert.False(LoginForm.Masuk("1", "54321"));
        Assert.Equal("TEST", VarGlobal.Operator);
    }

    // inputBarangForm.sfButton2_Click with Database 1 chosen (new item), then with Database 2 chosen (update)
    [Fact]
    public void NewItemGetsALetterCodeInBothDatabasesWithDatabase2PricesCutAndRoundedUp()
    {
        var cls = new BarangClass();
        string nama = Db.Code("Wortel ");
        decimal h1 = 12345, h2 = 10000;
        // PembulatanKe100 is a private static method of the form, reached by reflection, so the
        // expected Database 2 prices are rounded exactly as the screen rounds them.
        var bulat = typeof(inputBarangForm).GetMethod("PembulatanKe100", BindingFlags.NonPublic | BindingFlags.Static);
        // With pot 0.1, 12345 minus 1234.5 gives 11110.5, which rounds up to 11200.
        decimal Cut(decimal h, double pot) => (decimal)bulat.Invoke(null, new object[] { h - h * (decimal)pot });
        BarangModel Model(string kode, decimal a, decimal b) => new BarangModel { kode_barang = kode, barcode = "", nama_barang = nama, satuan = "PCS",
            harga_1 = a, harga_2 = b, min_stok = 2, is_aktif = "Y", lokasi = "Toko" };

        // The cut fraction is read from the config table at run time, so the test follows whatever
        // value the database holds.
        double pot = Db.Get<double>("select value from config where item='potong'");
        string kode;
        using (var con = Db.Con())
        {
            con.Open();
            var tr = con.BeginTransaction();
            // newKode builds the code from the name; for a name starting with Wortel the check
            // further on expects W and five digits.
            kode = cls.newKode(nama, con, tr);
            Assert.Null(cls.cariBarangAll(kode, 1));
            cls.Insert(Model(kode, h1, h2), con, tr);
            tr.Commit();
        }
        using (var con = Db.Con(2))
        {
            con.Open();
            var tr = con.BeginTransaction();
            Assert.NotNull(cls.cariBarangAll(kode, 1)); // datalok is still 1: insert, not update
            // The same code is written to Database 2 with the cut prices, through a connection to
            // Database 2.
            cls.Insert(Model(kode, Cut(h1, pot), Cut(h2, pot)), con, tr);
            tr.Commit();
        }
        Assert.Matches(@"^W\d{5}$", kode);
        Assert.Equal(h1, Db.Get<decimal>("select harga_1 from barang where kode_barang=@kode", new { kode }));
        decimal d2 = Db.Get<decimal>("select harga_1 from barang where kode_barang=@kode", new { kode }, 2);
        // Database 2's price must be h1 less the cut, rounded up to the next multiple of 100.
        Assert.Equal(Math.Ceiling(h1 * (1 - (decimal)pot) / 100) * 100, d2);
        Assert.Equal(0, d2 % 100);
        Assert.Contains(cls.GetBarangLimit(nama, false, 0), b => b.kode_barang == kode); // the grid after saving

        // Database 2 chosen: Database 1 keeps its row (the insert finds the code taken), Database 2 is updated
        // and keeps its stock and average cost
        using (var con = Db.Con(2)) con.Execute("update barang set stok=8,harga_pokok_rata2=14000 where kode_barang=@kode", new { kode });
        // Inserting with prices of 1 into Database 1 must be refused, since the code exists there;
        // a later check finds harga_1 still equal to h1.
        using (var con = Db.Con())
        {
            con.Open();
            var tr = con.BeginTransaction();
            Assert.NotNull(cls.cariBarangAll(kode, 2));
            cls.Insert(Model(kode, 1, 1), con, tr);
            tr.Commit();
        }
        using (var con = Db.Con(2))
        {
            con.Open();
            var tr = con.BeginTransaction();
            // Update, not Insert, on Database 2: the prices change to the cut values of 20000 and
            // h2.
            cls.Update(Model(kode, Cut(20000, pot), Cut(h2, pot)), con, tr);
            tr.Commit();
        }
        Assert.Equal(h1, Db.Get<decimal>("select harga_1 from barang where kode_barang=@kode", new { kode }));
        Assert.Equal(Cut(20000, pot), Db.Get<decimal>("select harga_1 from barang where kode_barang=@kode", new { kode }, 2));
        // The update must leave the stock of 8 and average cost of 14000 written just before it.
        Assert.Equal((8.0, 14000m), (Db.Stok(kode, "stok", 2), Db.Get<decimal>("select harga_pokok_rata2 from barang where kode_barang=@kode", new { kode }, 2)));

        // the screen, Database 1 chosen: the search lists only the matching items, with their Harga Beli;
        // loading an item (grid click, F7 lookup) fills every field the save writes
        string kode2 = Db.Code("K");
        // A second item whose name also contains nama, with its own barcode, location, min_stok 7,
        // harga_5 5 and average cost 700, so the search finds both and a load can be told apart.
        using (var con = Db.Con())
            con.Execute("INSERT INTO barang SET kode_barang=@kode2,nama_barang=@nama2,barcode='899',lokasi='Rak 9',min_stok=7,harga_5=5,harga_pokok_rata2=700",
                new { kode2, nama2 = nama + " B" });
        using var form = new inputBarangForm();
        // The load handler is called directly because the form is never shown.
        Screen.Call(form, "inputBarangForm_Load", null, EventArgs.Empty);
        // Setting Text raises TextChanged, which must fill the grid; no search handler is called
        // here.
        Screen.Field<Control>(form, "textBoxExt1").Text = nama;
        // Rows keyed by the code in the first cell; ToDictionary throws if a code appears twice.
        var rows = Screen.Field<DataGridView>(form, "dataGridView1").Rows.Cast<DataGridViewRow>().ToDictionary(r => (string)r.Cells[0].Value);
        Assert.Equal(new[] { kode, kode2 }.OrderBy(k => k), rows.Keys.OrderBy(k => k));
        // The third column must show the average cost 700 as text.
        Assert.Equal("700", rows[kode2].Cells[2].Value);
        var (barcode, lokasi, minStok) = (Screen.Field<Control>(form, "barcodeText"), Screen.Field<Control>(form, "lokasi"), Screen.Field<IntegerTextBox>(form, "minStokInt"));
        // Loading kode2 and then kode checks that the second load overwrites each field, showing
        // kode's empty barcode, Toko and 2 instead of 899, Rak 9 and 7.
        foreach (var k in new[] { kode2, kode })
            Screen.Call(form, "dataGridView1_CellClick", null, new DataGridViewCellEventArgs(0, rows[k].Index));
        Assert.Equal(("", "Toko", 2L), (barcode.Text, lokasi.Text, minStok.IntegerValue));
        var aktif = Screen.Field<CheckBox>(form, "chkAktif");
        // The box is cleared first so the lookup has to set it back for kode2.
        aktif.Checked = false;
        Screen.Field<Control>(form, "kode_barangText").Text = kode2;
        Screen.Call(form, "cari");
        Assert.Equal(("899", "Rak 9", 7L, 5m, true), (barcode.Text, lokasi.Text, minStok.IntegerValue, Screen.Field<CurrencyTextBox>(form, "harga5_dec").DecimalValue, aktif.Checked));

        // a barcode typed in the code box loads its item under the item's own code, so the save updates that item;
        // deleting then clears every price, so none carries into the next new item
        string bc = Db.Code("BC");
        // kode2 gets the barcode bc and the prices harga_3 3 and harga_4 4, so the delete below
        // has non-zero prices to clear.
        using (var con = Db.Con()) con.Execute("update barang set barcode=@bc,harga_3=3,harga_4=4 where kode_barang=@kode2", new { bc, kode2 });
        Screen.Field<Control>(form, "kode_barangText").Text = bc;
        Screen.Call(form, "cari");
        Screen.Field<Control>(form, "satuanText").Text = "BOX";
        // AnswerYes's timer answers the confirmation while the save's modal box runs its message
        // loop on this thread.
        using (Screen.AnswerYes()) Screen.Call(form, "sfButton2_Click", null, EventArgs.Empty);
        // The save must change kode2's unit and create no item under the barcode's text.
        Assert.Equal("BOX", Db.Get<string>("select satuan from barang where kode_barang=@kode2", new { kode2 }));
        Assert.Equal(0, Db.Get<int>("select count(*) from barang where kode_barang=@bc", new { bc }));
        using (Screen.AnswerYes()) Screen.Call(form, "HapusBtn_Click", null, EventArgs.Empty);
        // After the delete, all three price boxes must read 0.
        Assert.Equal(new[] { 0m, 0m, 0m }, new[] { "harga3_dec", "harga4_dec", "harga5_dec" }.Select(h => Screen.Field<CurrencyTextBox>(form, h).DecimalValue));
    }

    [Fact]
    public void SupplierIsSavedEditedFoundAndDeleted()
    {
        var cls = new SupplierClass();
        string kode = Db.Code("S");
        tb_supplier Sup(string nama) => new tb_supplier { kode_supplier = kode, nama = nama, alamat = "Jl. 1", telp = "1", bank = "B", no_account = "2", keterangan = "", pajak = "Y" };

        Assert.False(cls.KodeSudahAda(kode).Result);
        // Insert returns 1 for a new code and 2 when it saves over an existing one.
        Assert.Equal(1, cls.Insert(Sup("PT " + kode)).Result);
        Assert.Equal(2, cls.Insert(Sup("CV " + kode)).Result); // update mode saves over the same code
        var found = cls.GetSuppliers("CV " + kode).Single();
        Assert.Equal(kode, found.kode_supplier);
        Assert.Equal("Y", found.pajak);
        // The old name is gone, so the second Insert replaced the row instead of adding one.
        Assert.Empty(cls.GetSuppliers("PT " + kode));

        // After Hapus the supplier is neither found by name nor reported as taken.
        cls.Hapus(kode);
        Assert.Empty(cls.GetSuppliers("CV " + kode));
        Assert.False(cls.KodeSudahAda(kode).Result);

        // SupplierForm: Enter in the grid when the search shows no supplier changes nothing
        using var form = new SoftwareApotek.Forms.Supplier.SupplierForm();
        // Enter on a grid with no supplier rows must leave the screen in new mode.
        Screen.Call(form, "dgSup_KeyDown", null, new KeyEventArgs(Keys.Enter));
        Assert.Equal("new", Screen.Field<Control>(form, "modeTxt").Text);
    }

    // KonsumenForm: GetKode on load, simpanBtn_Click, cariKons_TextChanged, hapusBtn_Click
    [Fact]
    public void CustomerTakesTheNextCodeIsFoundWithItsPriceTierAndIsHiddenWhenDeleted()
    {
        var cls = new supplierClass();
        string nama = Db.Code("Pelanggan ");
        string max = cls.KodeBaru();
        // Next code is max + 1 kept to its last three digits: max "041" gives "0042", so "042".
        string kode = ("00" + (int.Parse(max) + 1)).Substring(("00" + (int.Parse(max) + 1)).Length - 3, 3);
        var k = new tb_konsumen { kode = kode, nama = nama, telp = "08", alamat = "-", keterangan = "", harga = "H3", diskon = 0 };

        cls.Insert(k);
        // KodeBaru gives the highest code taken, not the next free one.
        Assert.Equal(kode, cls.KodeBaru());
        Assert.Equal(kode, cls.GetDataKonsumen(nama).Single().kode);
        Assert.Equal("H3", cls.GetHarga(kode));
        k.harga = "H2";
        // Inserting an existing code saves over it, here moving the price tier to H2.
        cls.Insert(k); // saving the chosen customer again
        Assert.Equal("H2", cls.GetHarga(kode));

        // The delete only marks hapus 'Y'; the row stays but the name search no longer returns it.
        cls.Delete(kode);
        Assert.Empty(cls.GetDataKonsumen(nama));
        Assert.Equal("Y", Db.Get<string>("select hapus from tb_konsumen where kode=@kode", new { kode }));

        // past 998 the next code skips 999 and grows to four digits (rolled back)
        using (new System.Transactions.TransactionScope())
        using (var form = new KonsumenForm())
        {
            // insert ignore skips a code already present, so the rows can be added whatever the
            // table holds.
            void Ada(string k) { using (var con = Db.Con()) con.Execute("insert ignore into tb_konsumen set kode=@k, nama=@k", new { k }); }
            Ada("998"); Ada("999");
            // GetKode writes the next code into kodeText: with 999 taken it gives 1000, and once
            // 1000 exists it gives 1001.
            Screen.Call(form, "GetKode");
            Assert.Equal("1000", Screen.Field<Control>(form, "kodeText").Text);
            Ada("1000");
            Screen.Call(form, "GetKode");
            Assert.Equal("1001", Screen.Field<Control>(form, "kodeText").Text);
        }
    }

    [Fact]
    public void OperatorIsSavedInBothDatabasesWithPassword12345ThenResetAndDeletedInBoth()
    {
        var cls = new OperatorClass();
        string no = Db.Code("O");
        string Pass(int db) => Db.Get<string>("select password from tb_operator where no_karyawan=@no", new { no }, db);
        // The database computes the expected MD5 hash, so stored passwords are compared with the
        // same function.
        string md5 = Db.Get<string>("select md5('12345')");

        // One Insert must write the operator to both databases, with the password stored as md5 of
        // 12345.
        cls.Insert(new tb_operator { no_karyawan = no, nama = "Kasir " + no, divisi = "KASIR", alamat = "-", identitas = "-", password = "12345" });
        Assert.Equal(md5, Pass(1));
        Assert.Equal(md5, Pass(2));
        Assert.Equal("Kasir " + no, cls.login(no, "12345").nama);

        cls.UpdatePassword(no, "rahasia");
        // UpdatePassword must change the hash stored in Database 2.
        Assert.NotEqual(md5, Pass(2));
        // ResetPassword must put md5 of 12345 back in both databases.
        cls.ResetPassword(no);
        Assert.Equal(md5, Pass(1));
        Assert.Equal(md5, Pass(2));

        // Hapus hides the operator from GetOperator and marks hapus 'Y' in Database 2 too.
        cls.Hapus(no);
        Assert.Null(cls.GetOperator(no));
        Assert.Equal("Y", Db.Get<string>("select hapus from tb_operator where no_karyawan=@no", new { no }, 2));

        // Database 1 not reachable while Database 2 is: the save and the delete report the failure
        VarGlobal.Constring = Db.Cs("toko_syvotor_tidak_ada");
        // Constring now names a database the test expects not to exist, while Constring2 still
        // reaches Database 2; the save must return 0 and set Pesan.
        Assert.Equal(0, cls.Insert(new tb_operator { no_karyawan = no, nama = "Kasir " + no, divisi = "KASIR", password = "12345" }));
        Assert.StartsWith("Tidak Bisa Tersimpan", cls.Pesan);
        cls.Hapus(no);
        Assert.StartsWith("Data Karyawan GAGAL", cls.Pesan);
        // Restores the connection strings for the rest of this test class's run; if an assert
        // above fails this line is skipped, but the next test's constructor calls Db.Use again.
        Db.Use();
    }
}
