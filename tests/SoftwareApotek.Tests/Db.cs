using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Dapper;
using MySqlConnector;
using SoftwareApotek.Class;
using Xunit;

// The database tests share two databases and the numbering counters in them: run them one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// The databases made by db/setup.sh, reached the way databaseClass builds its connection strings.
/// Each test makes its own items with codes unique to the run, so runs do not depend on each other.
/// </summary>
static class Db
{
    public static string Cs(string database) =>
        "server=localhost;database=" + database + ";user=apotek;password=apotek;port=3306;charset=utf8;convertzerodatetime=true;SslMode=none";

    public static void Use()
    {
        VarGlobal.Constring = Cs("toko_syvotor");
        VarGlobal.Constring2 = Cs("toko_syvotor2");
        VarGlobal.Operator = "TEST";
        // receipts format numbers with the current culture
        System.Threading.Thread.CurrentThread.CurrentCulture = System.Globalization.CultureInfo.InvariantCulture;
        // a screen opened here leaves the thread's synchronization context alone, so a test that then
        // blocks on a data class's task does not wait for a message loop that never runs
        WindowsFormsSynchronizationContext.AutoInstall = false;
    }

    static int n;
    /// <summary>A code not used before, e.g. "J0614103512345" for prefix "J".</summary>
    public static string Code(string prefix) => prefix + DateTime.Now.ToString("MMddHHmmssff") + (++n % 10);

    public static MySqlConnection Con(int db = 1) => new MySqlConnection(db == 1 ? VarGlobal.Constring : VarGlobal.Constring2);

    /// <summary>An active item with stok, stok_gudang 5, stok_produksi 10, in Database 1 (and 2 when asked).</summary>
    public static void Item(string kode, double stok = 10, bool both = false)
    {
        for (int db = 1; db <= (both ? 2 : 1); db++)
            using (var con = Con(db))
                con.Execute(@"INSERT INTO barang SET kode_barang=@kode,nama_barang=@nama,satuan='PCS',kategori='N',
                    harga_1=1500,harga_2=1400,harga_resep=1000,harga_beli_terakhir=600,stok=@stok,stok_gudang=5,stok_produksi=10",
                    new { kode, nama = "Item " + kode, stok });
    }

    public static T Get<T>(string sql, object param = null, int db = 1)
    {
        using (var con = Con(db)) return con.ExecuteScalar<T>(sql, param);
    }

    public static double Stok(string kode, string kolom = "stok", int db = 1) =>
        Get<double>("select " + kolom + " from barang where kode_barang=@kode", new { kode }, db);
}

/// <summary>
/// A screen as the program joins it: its controls and handlers reached by name, its message boxes
/// answered Yes (an OK box just closes). Screens need a display: the tests run under xvfb-run.
/// </summary>
static class Screen
{
    const BindingFlags Own = BindingFlags.NonPublic | BindingFlags.Instance;

    public static T Field<T>(object form, string name) => (T)form.GetType().GetField(name, Own).GetValue(form);

    public static object Call(object form, string name, params object[] args) => form.GetType().GetMethod(name, Own).Invoke(form, args);

    /// <summary>Answers every modal dialog shown on this thread until disposed.</summary>
    public static IDisposable AnswerYes()
    {
        var timer = new Timer { Interval = 20 };
        timer.Tick += (s, e) =>
        {
            foreach (var f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                f.DialogResult = DialogResult.Yes;
        };
        timer.Start();
        return timer;
    }
}
