/*
 * Keeps per-item stock ledgers and the matching stock columns of barang in step. Most Insert
 * methods write one movement row with masuk and keluar to a ledger table, then read the item's
 * current stock column, add masuk, subtract keluar and write the result back, all on the caller's
 * open connection and optional transaction. The pairing differs per method: tb_kartu_stok with
 * stok, tb_kartu_stok_gd and tb_kartu_stok3 with stok_gudang, tb_kartu_stok1 with stok_toko,
 * tb_kartu_stok2 with stok_rumah. ClearStok, GetSaldoAwal and GetKartuStok choose the ledger from
 * a lokasi string, and the caller owns opening, committing and closing.
 */
using Dapper;
using MySqlConnector;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Numerics;
namespace SoftwareApotek.Class
{
    /// <summary>
    /// Row shape for the ledger tables; the inserts here bind only kode_barang, no_nota, tanggal,
    /// transaksi, harga_beli, masuk and keluar, so kode_stok, waktu and supplier are not written by
    /// them.
    /// </summary>
    public class tb_kartu_stok
    {
        public BigInteger kode_stok { get; set; }
        public DateTime tanggal { get; set; }
        public DateTime waktu { get; set; }
        public string kode_barang { get; set; }
        public string no_nota { get; set; }
        public string transaksi { get; set; }
        public decimal harga_beli { get; set; }
        /// <summary>
        /// Quantities are doubles and both are applied to the stock column, so one row may carry an
        /// inflow and an outflow at once.
        /// </summary>
        public double masuk { get; set; }
        public double keluar { get; set; }
        public string supplier { get; set; }
    }
    public class StokClass
    {
        public string Pesan { get; set; }
        public bool Sukses { get; set; }

        /// <summary>
        /// Wipes an item's ledger and zeroes its stock under the caller's transaction: "Toko" means
        /// tb_kartu_stok and stok, and any other value, null included, means tb_kartu_stok_gd and
        /// stok_gudang.
        /// </summary>
        public void ClearStok(string kodeBarang ,MySqlConnection con, MySqlTransaction tr,string lokasi)
        {
            if(lokasi=="Toko")
            {
                con.Execute("delete from tb_kartu_stok where kode_barang=@kode_barang", new { kode_barang = kodeBarang }, transaction: tr);
                con.Execute("update barang set stok=0 where kode_barang=@kode", new { kode = kodeBarang }, transaction: tr);

            }
            else 
            {
                con.Execute("delete from tb_kartu_stok_gd where kode_barang=@kode_barang", new { kode_barang = kodeBarang }, transaction: tr);
                con.Execute("update barang set stok_gudang=0 where kode_barang=@kode", new { kode = kodeBarang }, transaction: tr);

            }
           
        }

        /// <summary>
        /// Records a movement in the main ledger and updates stok plus the last purchase date and
        /// price from the row; harga_pokok_rata2 is read and written back with the same value.
        /// </summary>
        public void InsertStok(tb_kartu_stok _Kartu_Stoks, MySqlConnection con, MySqlTransaction tran = null)
        {
            string query = "INSERT INTO tb_kartu_stok SET kode_barang=@kode_barang,no_nota=@no_nota,tanggal=@tanggal,transaksi=@transaksi,harga_beli=@harga_beli,masuk=@masuk,keluar=@keluar";
            con.Execute(query, _Kartu_Stoks, transaction: tran);
            var vstok =
              con.ExecuteScalar<double>("select stok from barang where kode_barang=@kode_barang", new { kode_barang = _Kartu_Stoks.kode_barang }, transaction: tran);
            var vhargaBeli =
            con.ExecuteScalar<decimal>("select harga_beli_terakhir from barang where kode_barang=@kode_barang", new { kode_barang = _Kartu_Stoks.kode_barang }, transaction: tran);
            var pokok =
           con.ExecuteScalar<decimal>("select harga_pokok_rata2 from barang where kode_barang=@kode_barang", new { kode_barang = _Kartu_Stoks.kode_barang }, transaction: tran);
            decimal vhargapokok = pokok;

            // New stock is old stock plus masuk minus keluar; e.g. stok 10 with masuk 5 and keluar
            // 0 gives 15. If no barang row matches, the reads give 0 and the update changes no
            // row.
            var vstok1 = vstok + _Kartu_Stoks.masuk - _Kartu_Stoks.keluar;
            con.Execute("update barang set stok=@stokb,tgl_beli_terakhir=@tgl,harga_beli_terakhir=@harga,harga_pokok_rata2=@hargapokok where kode_barang=@kode ",
                        new { kode = _Kartu_Stoks.kode_barang, stokb = vstok1, tgl = _Kartu_Stoks.tanggal, harga = _Kartu_Stoks.harga_beli, hargapokok = vhargapokok }, transaction: tran);

        }  
        /// <summary>
        /// Same ledger-then-column update as InsertStokMutasi, but on tb_kartu_stok1 and stok_toko,
        /// leaving dates and prices untouched.
        /// </summary>
        public void InsertStokMutasiToko(tb_kartu_stok _Kartu_Stoks, MySqlConnection con, MySqlTransaction tran = null)
        {
            string query = "INSERT INTO tb_kartu_stok1 SET kode_barang=@kode_barang,no_nota=@no_nota,tanggal=@tanggal,transaksi=@transaksi,harga_beli=@harga_beli,masuk=@masuk,keluar=@keluar";
            con.Execute(query, _Kartu_Stoks, transaction: tran);
            var vstok =
              con.ExecuteScalar<double>("select stok_toko from barang where kode_barang=@kode_barang", new { kode_barang = _Kartu_Stoks.kode_barang }, transaction: tran);
            var vstok1 = vstok + _Kartu_Stoks.masuk - _Kartu_Stoks.keluar;
            con.Execute("update barang set stok_toko=@stokb where kode_barang=@kode ",
                        new { kode = _Kartu_Stoks.kode_barang, stokb = vstok1 }, transaction: tran);
        }
        /// <summary>
        /// Variant for tb_kartu_stok2 and stok_rumah; e.g. stok_rumah 4 with keluar 4 becomes 0.
        /// </summary>
        public void InsertStokMutasiRM(tb_kartu_stok _Kartu_Stoks, MySqlConnection con, MySqlTransaction tran = null)
        {
            string query = "INSERT INTO tb_kartu_stok2 SET kode_barang=@kode_barang,no_nota=@no_nota,tanggal=@tanggal,transaksi=@transaksi,harga_beli=@harga_beli,masuk=@masuk,keluar=@keluar";
            con.Execute(query, _Kartu_Stoks, transaction: tran);
            var vstok =
              con.ExecuteScalar<double>("select stok_rumah from barang where kode_barang=@kode_barang", new { kode_barang = _Kartu_Stoks.kode_barang }, transaction: tran);
            var vstok1 = vstok + _Kartu_Stoks.masuk - _Kartu_Stoks.keluar;
            con.Execute("update barang set stok_rumah=@stokb where kode_barang=@kode ",
                        new { kode = _Kartu_Stoks.kode_barang, stokb = vstok1 }, transaction: tran);
        }
        /// <summary>
        /// Variant for tb_kartu_stok3 and stok_gudang; the same stok_gudang column is also changed
        /// by InsertStokGD and InsertStokGDMutasi through tb_kartu_stok_gd.
        /// </summary>
        public void InsertStokMutasiGD(tb_kartu_stok _Kartu_Stoks, MySqlConnection con, MySqlTransaction tran = null)
        {
            string query = "INSERT INTO tb_kartu_stok3 SET kode_barang=@kode_barang,no_nota=@no_nota,tanggal=@tanggal,transaksi=@transaksi,harga_beli=@harga_beli,masuk=@masuk,keluar=@keluar";
            con.Execute(query, _Kartu_Stoks, transaction: tran);
            var vstok =
              con.ExecuteScalar<double>("select stok_gudang from barang where kode_barang=@kode_barang", new { kode_barang = _Kartu_Stoks.kode_barang }, transaction: tran);
            var vstok1 = vstok + _Kartu_Stoks.masuk - _Kartu_Stoks.keluar;
            con.Execute("update barang set stok_gudang=@stokb where kode_barang=@kode ",
                        new { kode = _Kartu_Stoks.kode_barang, stokb = vstok1 }, transaction: tran);
        }

        /// <summary>
        /// Uses the same ledger and stok column as InsertStok but leaves the purchase date and
        /// prices untouched.
        /// </summary>
        public void InsertStokMutasi(tb_kartu_stok _Kartu_Stoks, MySqlConnection con, MySqlTransaction tran = null)
        {
            string query = "INSERT INTO tb_kartu_stok SET kode_barang=@kode_barang,no_nota=@no_nota,tanggal=@tanggal,transaksi=@transaksi,harga_beli=@harga_beli,masuk=@masuk,keluar=@keluar";
            con.Execute(query, _Kartu_Stoks, transaction: tran);
            var vstok =
              con.ExecuteScalar<double>("select stok from barang where kode_barang=@kode_barang", new { kode_barang = _Kartu_Stoks.kode_barang }, transaction: tran);
            var vstok1 = vstok + _Kartu_Stoks.masuk - _Kartu_Stoks.keluar;
            con.Execute("update barang set stok=@stokb where kode_barang=@kode ",
                        new { kode = _Kartu_Stoks.kode_barang, stokb = vstok1 }, transaction: tran);
        }
        /// <summary>
        /// Warehouse counterpart of InsertStok: updates stok_gudang and the last purchase date and
        /// price, but not harga_pokok_rata2.
        /// </summary>
        public void InsertStokGD(tb_kartu_stok _Kartu_Stoks, MySqlConnection con, MySqlTransaction tran = null)
        {
            string query = "INSERT INTO tb_kartu_stok_gd SET kode_barang=@kode_barang,no_nota=@no_nota,tanggal=@tanggal,transaksi=@transaksi,harga_beli=@harga_beli,masuk=@masuk,keluar=@keluar";
            con.Execute(query, _Kartu_Stoks, transaction: tran);
            var vstok =
              con.ExecuteScalar<double>("select stok_gudang from barang where kode_barang=@kode_barang", new { kode_barang = _Kartu_Stoks.kode_barang }, transaction: tran);
            var vstok1 = vstok + _Kartu_Stoks.masuk - _Kartu_Stoks.keluar;

            con.Execute("update barang set stok_gudang=@stokb,tgl_beli_terakhir=@tgl,harga_beli_terakhir=@harga where kode_barang=@kode ",
                        new { kode = _Kartu_Stoks.kode_barang, stokb = vstok1, tgl = _Kartu_Stoks.tanggal, harga = _Kartu_Stoks.harga_beli }, transaction: tran);

        }
        
        /// <summary>
        /// Same ledger table as InsertStokGD, but only stok_gudang changes.
        /// </summary>
        public void InsertStokGDMutasi(tb_kartu_stok _Kartu_Stoks, MySqlConnection con, MySqlTransaction tran = null)
        {
            string query = "INSERT INTO tb_kartu_stok_gd SET kode_barang=@kode_barang,no_nota=@no_nota,tanggal=@tanggal,transaksi=@transaksi,harga_beli=@harga_beli,masuk=@masuk,keluar=@keluar";
            con.Execute(query, _Kartu_Stoks, transaction: tran);
            var vstok =
              con.ExecuteScalar<double>("select stok_gudang from barang where kode_barang=@kode_barang", new { kode_barang = _Kartu_Stoks.kode_barang }, transaction: tran);
            var vstok1 = vstok + _Kartu_Stoks.masuk - _Kartu_Stoks.keluar;
            con.Execute("update barang set stok_gudang=@stokg where kode_barang=@kode ",
                        new { kode = _Kartu_Stoks.kode_barang, stokg = vstok1 }, transaction: tran);
        }

        /// <summary>
        /// Dapper runs the insert once per list element and returns the summed affected rows, so an
        /// empty list returns 0; unlike the other inserts, barang is not touched.
        /// </summary>
        public async Task<int> InsertStokSync(List<tb_kartu_stok> _Kartu_Stoks, MySqlConnection con, MySqlTransaction tran = null)
        {
            var sql =
                            "INSERT INTO tb_kartu_stok SET kode_barang=@kode_barang,no_nota=@no_nota,tanggal=@tanggal,transaksi=@transaksi,harga_beli=@harga_beli,masuk=@masuk,keluar=@keluar";
            return await con.ExecuteAsync(sql, _Kartu_Stoks, transaction: tran);


        }
        /// <summary>
        /// Overwrites stok with an absolute value, writes no ledger row and passes no transaction
        /// to Dapper.
        /// </summary>
        public void UpdateStokMaster(string kode, double stok, MySqlConnection con)
        {
            con.Execute("Update barang SET stok=@stok where kode_barang=@kode", new { stok = stok, kode = kode });
        }
        /// <summary>
        /// Returns the sum of masuk plus the sum of keluar for the item between the two dates, sent
        /// as yyyy-MM-dd. "Gudang" reads tb_kartu_stok_Gudang; every other value, the default empty
        /// string included, reads tb_kartu_stok.
        /// </summary>
        public double GetSaldoAwal(DateTime awal, DateTime akhir, string kodeBarang, MySqlConnection con, string lokasi = "")
        {
            string sql;
            if (lokasi == "Gudang")
            {
                sql =
                     "SELECT (sum(s.masuk)+sum(s.keluar)) FROM tb_kartu_stok_" + lokasi + " s WHERE s.kode_barang=@kodeBarang AND (s.tanggal BETWEEN @awal and @akhir )";
            }
            else
            {
                sql =
                     "SELECT (sum(s.masuk)+sum(s.keluar)) FROM tb_kartu_stok s WHERE s.kode_barang=@kodeBarang AND (s.tanggal BETWEEN @awal and @akhir )";
            }

            // For example, one row with masuk 10 and another with keluar 3 give 13.
            return con.ExecuteScalar<double>(sql, new
            {
                awal = awal.ToString("yyyy-MM-dd"),
                akhir = akhir.ToString("yyyy-MM-dd"),
                kodeBarang = kodeBarang
            });
        }
        /// <summary>
        /// "Toko" reads tb_kartu_stok; any other lokasi is appended to tb_kartu_stok_, so "gd"
        /// reads the table that ClearStok and InsertStokGD use. Rows come back in kode_stok order.
        /// </summary>
        public List<tb_kartu_stok> GetKartuStok(DateTime awal, DateTime akhir, string kode, MySqlConnection con, string lokasi)
        {
            string sql;
            if (lokasi == "Toko")
            {
                sql = "select * from tb_kartu_stok where kode_barang=@kode and tanggal between @awal AND @akhir order by kode_stok";

            }
            else
            {
                sql = "select * from tb_kartu_stok_" + lokasi + " where kode_barang=@kode and tanggal between @awal AND @akhir order by kode_stok";
            }
            return con.Query<tb_kartu_stok>(sql, new { kode = kode, awal = awal.ToString("yyyy-MM-dd"), akhir = akhir.ToString("yyyy-MM-dd") }).ToList();
        }



    }
}
