/*
 * Reads and writes rows of the barang table with Dapper over MySqlConnector, returning item
 * lookups, price tiers, new item codes, stock figures and report tables. newKode, CariKode, Insert
 * and Update run on the caller's connection and transaction, so the caller opens, commits or rolls
 * back. Most other methods open their own connection from VarGlobal.Constring, or from
 * VarGlobal.Constring2 when a selector argument asks for it. Insert calls CariKode first and
 * writes only for an unused code. Insert, Update and Delete report through the shared Pesan and
 * Sukses fields, and Delete hides an item by setting is_aktif to 'N' instead of removing the row.
 */
using Dapper;
using MySqlConnector;
using Serilog.Events;
using SoftwareApotek.Migration2025.Models;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;

namespace SoftwareApotek.Class
{
    /// <summary>
    /// Inherits BarangModel, but every method here works on its arguments and query results, not on
    /// the inherited properties.
    /// </summary>
    public class BarangClass : BarangModel
    {
        /// <summary>
        /// Receives the five price columns read by GetHarga; Dapper fills each property from the
        /// column of the same name.
        /// </summary>
        public class hargabarang
        {
            public decimal harga_1 { get; set; }
            public decimal harga_2 { get; set; }
            public decimal harga_3 { get; set; }
            public decimal harga_4 { get; set; }
            public decimal harga_5 { get; set; }
        }


        /// <summary>
        /// Reads from VarGlobal.Constring when datalok is 1 and from VarGlobal.Constring2 for any
        /// other value, including the default 0. Lists the active items whose code matches exactly
        /// or whose name contains the search text.
        /// </summary>
        public List<BarangModel> GetBarangLimit(string nama, bool full = false, int datalok = 0)
        {
            var sql = @"select kode_barang,nama_barang,harga_1,harga_2,harga_3,harga_4,harga_5,harga_pokok_rata2 from barang 
                  where is_aktif='Y' AND (kode_barang=@nama OR nama_barang Like @cari) ";
            var constring = "";
            if (datalok == 1)
            {
                constring = VarGlobal.Constring;
            }
            else
            {
                constring = VarGlobal.Constring2;
            }

            using var con = new MySqlConnection(constring);
            // An empty nama gives the pattern "%%", which matches every active item with a
            // non-null name, so the whole active list comes back.
            var data = con.Query<BarangModel>(sql, new { nama, cari = "%" + nama + "%" }, buffered: true).ToList();
            return data;
        }

        /// <summary>
        /// Maps jenis_harga "H1" to "H5" onto harga_1 to harga_5; the match is exact and
        /// case-sensitive, so "h1" falls through to the default.
        /// </summary>
        public decimal GetHarga(string kode, string jenis_harga)
        {
            using var con = new MySqlConnection(VarGlobal.Constring);
            // Matches code or barcode among active items only. QueryFirst throws when no row matches.
            var h = con.QueryFirst<hargabarang>("select harga_1,harga_2,harga_3,harga_4,harga_5 from barang where kode_barang=@kode and is_aktif='Y' or barcode=@barcode and is_aktif='Y' ", new { kode, barcode = kode });
            switch (jenis_harga)
            {
                case "H1":
                    return h.harga_1;
                case "H2":
                    return h.harga_2;
                case "H3":
                    return h.harga_3;
                case "H4":
                    return h.harga_4;
                case "H5":
                    return h.harga_5;
                // An unknown tier returns 0, so a caller cannot tell it apart from a price that is
                // really zero.
                default:
                    return decimal.Zero;
            }
        }

        /// <summary>
        /// Builds a code from the first character of Nama plus a five-digit counter one above the
        /// highest code with that first character. Example: Nama "Paracetamol" with a highest code
        /// "P00041" gives "P00042"; with no P codes it gives "P00001". Nama must have at least one
        /// character or Substring throws. The MAX runs inside the caller's transaction, so it sees
        /// rows that transaction has already inserted.
        /// </summary>
        public string newKode(string Nama, MySqlConnection con, MySqlTransaction tr)
        {
            string id = Nama.Substring(0, 1);
            // MAX compares the codes as strings, which orders them correctly while every tail has
            // the same five digits.
            var maxPlus = con.ExecuteScalar<string>(@"select Max(kode_barang) from barang 
            where LEFT(kode_barang,1)=@kode", new { kode = id }, tr);
            int number;
            if (!string.IsNullOrEmpty(maxPlus))
            {
                // Takes the last five characters as the counter: a stored code shorter than five
                // characters makes Substring throw, and a non-numeric tail makes int.Parse throw.
                string urut = maxPlus.Substring(maxPlus.Length - 5, 5);
                number = int.Parse(urut) + 1;

            }
            else
            {
                number = 1;
            }
            // Pads with four zeros and keeps the last five characters: 42 becomes "000042", then
            // "00042". Past 99999 the sixth digit is cut off, so 100000 becomes "00000".
            string strOut = "0000" + number.ToString();
            strOut = strOut.Substring(strOut.Length - 5, 5);
            return id + strOut;
        }

        /// <summary>
        /// Status text and flag set by Insert, Update and Delete for the caller to read. They
        /// persist across calls on the same instance, and none of these methods resets Sukses to
        /// false.
        /// </summary>
        public string Pesan;
        public bool Sukses;


        /// <summary>
        /// Finds one active item whose code or barcode equals cari, on VarGlobal.Constring, and
        /// returns null when nothing matches. If one row's code equals another row's barcode, the
        /// row returned depends on the order the database yields.
        /// </summary>
        public BarangModel cariBarang(string cari)
        {
            var koneksi = VarGlobal.Constring;

            var sql = "select * from barang where (kode_barang=@kode or barcode=@barcode) and is_aktif='Y'";
            using var con = new MySqlConnection(koneksi);
            var barang = con.QueryFirstOrDefault<BarangModel>(sql, new { kode = cari, barcode = cari });
            return barang;

        }

        /// <summary>
        /// Same lookup as cariBarang, except that datalok 1 selects VarGlobal.Constring and any
        /// other value selects VarGlobal.Constring2.
        /// </summary>
        public BarangModel cariBarangAll(string cari, int datalok)
        {
            var koneksi = "";
            if (datalok == 1)
            {
                koneksi = VarGlobal.Constring;
            }
            else
            {
                koneksi = VarGlobal.Constring2;
            }
            var sql = "select * from barang where (kode_barang=@kode or barcode=@barcode) and is_aktif='Y'";
            using var con = new MySqlConnection(koneksi);
            var barang = con.QueryFirstOrDefault<BarangModel>(sql, new { kode = cari, barcode = cari });
            return barang;

        }
        /// <summary>
        /// Counts rows with this exact kode_barang, active or not, inside the caller's transaction.
        /// Because inactive rows count, a code hidden by Delete still blocks Insert from reusing
        /// it.
        /// </summary>
        public int CariKode(string kodeBarang, MySqlConnection conn, MySqlTransaction tr)
        {

            var hasil = conn.ExecuteScalar<int>(@"Select count(*) from barang where kode_barang=@kodeBarang", new { kodeBarang }, tr);
            return hasil;
        }

        /// <summary>
        /// Lists active items whose name contains cariBarang, ordered by name. It matches on the
        /// name only, not on code or barcode. After ConfigureAwait(false), the rest of the method
        /// may run on a thread-pool thread.
        /// </summary>
        public async Task<List<BarangModel>> GetDataBarang(string cariBarang)
        {
            using var con = new MySqlConnection(VarGlobal.Constring);
            var sql = @"Select kode_barang,barcode,nama_barang,kd_supplier,harga_1,harga_resep,stok From barang WHERE is_aktif='Y' AND nama_barang LIKE @cari  order by nama_barang ";
            var data = await con.QueryAsync<BarangModel>(sql, new
            {
                cari = "%" + cariBarang + "%"
            }).ConfigureAwait(false);

            var barangs = data.ToList();
            return barangs;
        }

        /// <summary>
        /// Unlike cariBarang, it does not filter on is_aktif, so items hidden by Delete are still
        /// found. It returns null when no code or barcode matches.
        /// </summary>
        public async Task<BarangModel> GetBarang(string kodeBarang)
        {
            using var con = new MySqlConnection(VarGlobal.Constring);
            var sql = @"Select * From barang WHERE (kode_barang=@kode or barcode=@kode)";
            var data = await con.QueryFirstOrDefaultAsync<BarangModel>(sql, new
            {
                kode = kodeBarang
            }).ConfigureAwait(false);

            return data;
        }

        /// <summary>
        /// Fills a DataTable of active items whose name contains namabarang, ordered by name; the
        /// default empty namabarang lists every active item that has a name.
        /// </summary>
        public async Task<DataTable> GetDataTableAsync(string namabarang = "", string supplier = "")
        {
            using var con = new MySqlConnection(VarGlobal.Constring);
            string sql;
            if (namabarang != "")
            {
                sql = @"SELECT
                      barang.kode_barang,
                      barang.barcode,
                      barang.nama_barang,
                      barang.satuan,
                      barang.stok,
                      barang.stok_gudang,
                      barang.harga_1,
                      barang.harga_2,
                      barang.harga_3,
                      barang.harga_4
                    FROM barang
                      WHERE is_aktif='Y' AND nama_barang LIKE @cari order by nama_barang";
            }
            else
            {
                sql = @"SELECT
                          barang.kode_barang,
                          barang.barcode,
                          barang.nama_barang,
                          barang.satuan,
                          barang.stok,
                          barang.stok_gudang,
                          barang.harga_1,
                          barang.harga_2,
                          barang.harga_3,
                          barang.harga_4
                         FROM barang
                      WHERE is_aktif='Y' AND nama_barang LIKE @cari order by nama_barang";
            }
            // The connection is opened before Fill, and MySqlDataAdapter leaves an open connection
            // open, so CloseAsync closes it. If Fill throws, the using declaration disposes the
            // connection instead.
            await con.OpenAsync();
            var cmd = new MySqlCommand(sql)
            {
                Connection = con
            };
            cmd.Parameters.AddWithValue("cari", $"%{namabarang}%");
            cmd.Parameters.AddWithValue("cariS", $"%{supplier}%");

            var adp = new MySqlDataAdapter(cmd);
            var dt = new DataTable();
            adp.Fill(dt);
            await con.CloseAsync();
            return dt;
        }

        public void Insert(BarangModel barang, MySqlConnection con, MySqlTransaction tr)
        {
            string sql = @"INSERT INTO barang SET kode_barang=@kode_barang,barcode=@barcode,nama_barang=@nama_barang,satuan=@satuan,harga_pokok_rata2=@harga_pokok_rata2,harga_1=@harga_1,harga_2=@harga_2,harga_3=@harga_3,harga_4=@harga_4,harga_5=@harga_5,min_stok=@min_stok,stok=@stok,is_aktif='Y',lokasi=@lokasi,potongan=@potongan,barang.status=@status";

            if (CariKode(barang.kode_barang, con, tr) == 0)
            {
                con.Execute(sql, barang, tr);
                Sukses = true;
                Pesan = "Barang Baru Telah Tersimpan";

                Serilog.Log.Information(barang.kode_barang);
            }
        }

        /// <summary>
        /// Rewrites the listed columns for the row with barang.kode_barang and sets is_aktif back
        /// to 'Y', so an item hidden by Delete becomes active again. stok and harga_pokok_rata2 are
        /// not in the SET list and keep their stored values. A code with no row changes nothing but
        /// still sets Sukses, and any exception reaches the caller unchanged.
        /// </summary>
        public void Update(BarangModel barang, MySqlConnection con, MySqlTransaction tr)
        {
            string sql = @"UPDATE barang SET barcode=@barcode,nama_barang=@nama_barang,satuan=@satuan,harga_1=@harga_1,harga_2=@harga_2,harga_3=@harga_3,harga_4=@harga_4,harga_5=@harga_5,min_stok=@min_stok,is_aktif='Y',lokasi=@lokasi,potongan=@potongan,barang.status=@status WHERE kode_barang=@kode_barang";
            try
            {
                con.Execute(sql, barang, tr);
                Sukses = true;
                Pesan = "Barang Berhasil Di Update";
            }
            catch (Exception)
            {
                throw;
            }

        }
        /// <summary>
        /// Hides the item on its own connection, outside any transaction. A MySqlException becomes
        /// a Pesan message instead of being thrown, and other exceptions propagate. Sukses is never
        /// set here, and a code with no row still gets the success message.
        /// </summary>
        public void Delete(string kodeBarang)
        {
            using var con = new MySqlConnection(VarGlobal.Constring);
            string sql = @"UPDATE  barang SET is_aktif='N' WHERE kode_barang=@kode_barang";
            try
            {
                con.Execute(sql, new { kode_barang = kodeBarang });
                Pesan = "Data Barang Berhasil di Hapus";
            }
            catch (MySqlException ex)
            {
                Pesan = "Data Barang Tidak Berhasil di Hapus \n\r" + ex.Message;
            }

        }

        /// <summary>
        /// Returns the weighted average purchase price from tb_kartu_stok,
        /// sum(harga_beli*masuk)/sum(masuk). Example: entries (1000, 10) and (1200, 30) give
        /// (10000+36000)/40 = 1150. If either first sum is not above zero, it returns 0 and the
        /// division query never runs. The queries run on the given connection with no transaction.
        /// </summary>
        public decimal HargaPokok(string kode, MySqlConnection con)
        {
            decimal totalSub;
            decimal total;
            totalSub = con.ExecuteScalar<decimal>(@"select sum(harga_beli) from tb_kartu_stok where kode_barang=@kode", new { kode }, null);
            total = con.ExecuteScalar<decimal>(@"select sum(masuk) from tb_kartu_stok where kode_barang=@kode", new { kode }, null);
            if (totalSub > 0 && total > 0)
            {
                var hargaPokok = con.QueryFirstOrDefault<decimal>(@"select sum(harga_beli*masuk)/sum(masuk) from tb_kartu_stok where kode_barang=@kode", new { kode }, null);
                return hargaPokok;
            }
            else
            {
                return 0;
            }
        }
        /// <summary>
        /// Adds each entry's keluar to stok with one UPDATE per entry on the given connection and
        /// no transaction, so a failure midway leaves the earlier entries applied. The amount is
        /// added as stored, so stok goes down only when keluar is negative. Both parameters default
        /// to null but must be given, because a null list makes foreach throw.
        /// </summary>
        public void UpdateStokKeluar(List<tb_kartu_stok> _stok = null, MySqlConnection con = null)
        {
            var sql = "Update barang SET stok=stok+@qty where kode_barang=@kode_barang ";

            foreach (var item in _stok)
            {
                con.Execute(sql, new { qty = item.keluar, kode_barang = item.kode_barang });
            }
        }

        /// <summary>
        /// Runs the same per-entry loop as UpdateStokKeluar, but adds keluar to stok_proses and
        /// leaves stok unchanged.
        /// </summary>
        public void UpdateStokKeluarResep(List<tb_kartu_stok> _stok = null, MySqlConnection con = null)
        {
            var sql = "Update barang SET stok_proses=stok_proses+@qty where kode_barang=@kode_barang ";

            foreach (var item in _stok)
            {
                con.Execute(sql, new { qty = item.keluar, kode_barang = item.kode_barang });
            }
        }


        /// <summary>
        /// Reads stok for one code whether or not the item is active. A code with no row gives 0,
        /// because Dapper returns the default when there is no value.
        /// </summary>
        public double StokAkhir(string kodeBarang)
        {
            using var con = new MySqlConnection(VarGlobal.Constring);
            var StokAkhir = con.ExecuteScalar<double>("select stok from barang where kode_barang=@kode", new { kode = kodeBarang });
            return StokAkhir;
        }

        /// <summary>
        /// Uses VarGlobal.Constring for "Database 1" or an empty name and VarGlobal.Constring2 for
        /// anything else. A non-empty nama takes precedence and hargabeli is then ignored.
        /// Otherwise a hargabeli above 0 keeps items last bought at or above it, and with neither,
        /// every active item is listed. Example: nama "" and hargabeli 5000 list active items whose
        /// harga_beli_terakhir is 5000 or more.
        /// </summary>
        public async Task<DataTable> GetAnalisaStok(string nama = "", string kategori = "", decimal hargabeli = 0, string database = "")
        {
            string cs;
            if (database == "Database 1" || string.IsNullOrEmpty(database))
            {
                cs = VarGlobal.Constring;
            }
            else
            {
                cs = VarGlobal.Constring2;
            }
            using var con = new MySqlConnection(cs);
            var where = "";
            if (!string.IsNullOrEmpty(nama))
            {
                where = "  WHERE is_aktif='Y' and (nama_barang Like @cari or kode_barang=@nama or barcode=@nama)";
            }
            else if (hargabeli > decimal.Zero)
            {
                where = " WHERE is_aktif='Y' and harga_beli_terakhir >=@hargabeli ";
            }
            else
            {
                where = " WHERE is_aktif='Y' ";
            }


            // min_stok is returned twice, once under the alias re_order, and harga_beli_terakhir
            // is renamed harga_beli, so the DataTable column names follow these aliases.
            var sql = " SELECT   barang.kode_barang,barang.nama_barang,barang.kd_supplier,barang.satuan, barang.lokasi, barang.stok, barang.stok_gudang, barang.min_stok re_order, barang.harga_beli_terakhir harga_beli,  barang.harga_1,harga_2,harga_3,harga_4,harga_5,barang.min_stok FROM barang " + where + " ORDER BY kode_barang";
            await con.OpenAsync();
            var cmd = new MySqlCommand(sql)
            {
                Connection = con
            };
            // Only the WHERE fragment is built from fixed strings; the search values always go to
            // the server as parameters.
            cmd.Parameters.AddWithValue("cari", $"%{nama}%");
            cmd.Parameters.AddWithValue("nama", nama);
            cmd.Parameters.AddWithValue("hargabeli", hargabeli);

            var adp = new MySqlDataAdapter(cmd);
            var dt = new DataTable();
            adp.Fill(dt);
            await con.CloseAsync();
            return dt;
        }

        /// <summary>
        /// Lists active items with stok below 1, which covers zero and negative stock, lowest stock
        /// first.
        /// </summary>
        public async Task<DataTable> GetStok0()
        {
            using var con = new MySqlConnection(VarGlobal.Constring);

            var sql = " SELECT   barang.kode_barang,barang.nama_barang,barang.kd_supplier,barang.kategori,barang.satuan, barang.lokasi, barang.stok, barang.stok_gudang, barang.min_stok re_order, barang.harga_beli_terakhir harga_beli,  barang.harga_1,harga_2,barang.tgl_expired,barang.min_stok FROM barang where is_aktif='Y' and barang.stok<1 ORDER BY barang.stok";
            await con.OpenAsync();
            var cmd = new MySqlCommand(sql)
            {
                Connection = con
            };

            var adp = new MySqlDataAdapter(cmd);
            var dt = new DataTable();
            adp.Fill(dt);
            await con.CloseAsync();
            return dt;
        }


        /// <summary>
        /// Lists items with stock above zero whose tgl_expired is before tglMax, earliest first,
        /// and does not filter on is_aktif. The date is written into the SQL as yyyy-MM-dd, so its
        /// time of day is dropped and items expiring on tglMax's own day are excluded.
        /// </summary>
        public async Task<DataTable> GetExpired6(DateTime tglMax)
        {
            using var con = new MySqlConnection(VarGlobal.Constring);

            var sql = " SELECT   barang.kode_barang,barang.nama_barang,barang.kd_supplier,barang.kategori,barang.satuan, barang.lokasi, barang.stok, barang.min_stok re_order, barang.harga_beli_terakhir harga_beli,  barang.harga_bebas,harga_resep,barang.tgl_expired,barang.min_stok FROM barang where stok >0 AND tgl_expired<'" + tglMax.ToString("yyyy-MM-dd") + "' ORDER BY tgl_expired";
            await con.OpenAsync();
            var cmd = new MySqlCommand(sql)
            {
                Connection = con
            };

            var adp = new MySqlDataAdapter(cmd);
            var dt = new DataTable();
            adp.Fill(dt);
            await con.CloseAsync();
            return dt;
        }

        /// <summary>
        /// stok0 true keeps active items with stok of 0 or more, and false keeps those below 1, so
        /// stok 0 appears in both. Either way the largest stock comes first.
        /// </summary>
        public async Task<DataTable> GetAsset(bool stok0 = false)
        {
            using var con = new MySqlConnection(VarGlobal.Constring);
            string where = "";
            if (stok0)
            {
                where = "where is_aktif='Y' and stok>=0";
            }
            else
            {
                where = "where is_aktif='Y' and stok<1";
            }

            var sql = $" SELECT   barang.kode_barang,barang.nama_barang,barang.kd_supplier,barang.kategori,barang.satuan, barang.lokasi, barang.stok, barang.min_stok re_order, barang.harga_beli_terakhir harga_beli,  barang.harga_1,harga_2,harga_3,harga_4,harga_5,barang.min_stok,harga_pokok_rata2 FROM barang {where} ORDER BY stok DESC";
            await con.OpenAsync();
            var cmd = new MySqlCommand(sql)
            {
                Connection = con
            };

            var adp = new MySqlDataAdapter(cmd);
            var dt = new DataTable();
            adp.Fill(dt);
            await con.CloseAsync();
            return dt;
        }
    }
}
