/*
 * Records repacking runs, in which one source item is used up and the detail items are produced.
 * Insert numbers the run with NoProduksi and then writes the same header, lines and stock
 * movements to the databases behind Constring and Constring2. All of these writes sit inside one
 * TransactionScope, which is completed only after both databases have been written.
 * updatestok_asal takes the source quantity out of barang.stok_produksi. updatestok_tujuan adds
 * each product to shop or warehouse stock, depending on that product's lokasi.
 */
using Dapper;
using MySqlConnector;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Transactions;
using Newtonsoft.Json;

namespace SoftwareApotek.Class
{
    public class tb_produksi
    {
        public string id_produksi { get; set; }
        public DateTime tanggal { get; set; }
        public string kode_barang { get; set; }
        public double qty { get; set; }
        public List<tb_produksi_detail> detail { get; set; }
    }
    public class tb_produksi_detail
    {
        public string id_produksi { get; set; }
        public string kode_barang { get; set; } 
        public double qty { get; set; }
        public string lokasi { get; set; }
    }
    public class TbProduksi
    {
        /// <summary>
        /// Builds an id from a three-digit prefix (400 plus the two-digit year), a dash and a
        /// five-digit sequence; for example, with year suffix 24 the prefix is 424, and a maximum
        /// id of 424-00017 gives 424-00018.
        /// </summary>
        public string NoProduksi(MySqlConnection con)
        {
            var no_awal = 400;
            // Takes the last two digits of the current year, so the prefix moves up by one each
            // year.
            int tahun = int.Parse(DateTime.Now.Year.ToString().Substring(2, 2));
            no_awal += tahun;
            // The count only decides whether max() is queried. An empty table leaves nobaru null,
            // and numbering starts at 00001.
            var jml = con.ExecuteScalar<int>("select count(*) from tb_produksi");
            string nobaru = null;
            if (jml > 0)
                nobaru = con.QueryFirstOrDefault<string>("select max(id_produksi) from tb_produksi");
            var hasil = "";
            if (string.IsNullOrEmpty(nobaru))
            {
                hasil = no_awal.ToString() + "-00001";
            }
            else
            {
                // When the stored maximum has a different prefix, such as one from an earlier
                // year, the sequence restarts at 00001 under the current prefix.
                if (no_awal.ToString() == nobaru.Substring(0, 3))
                {
                    // Reads the last five characters of the stored maximum as the previous
                    // sequence number and adds one.
                    int last = int.Parse(nobaru.Substring(nobaru.Length - 5, 5)) + 1;
                    var no = "";
                    // Past 99999 the sequence falls back to an unpadded "1", which sorts below
                    // existing ids under max().
                    if (last < 100000)
                    {
                        no = ("0000" + last.ToString()).Substring(("0000" + last.ToString()).Length - 5, 5);
                    }
                    else
                    {
                        last = 1;
                        no = last.ToString();
                    }

                    hasil = no_awal.ToString() + "-" + no;
                }
                else
                {
                    hasil = no_awal.ToString() + "-00001";
                }
            }

            return hasil;
        }
        public void Insert(tb_produksi produksi)
        {
            var sql = @"insert into tb_produksi set id_produksi=@id_produksi,
                        tanggal=@tanggal,kode_barang=@kode_barang,qty=@qty";
            var sql2 = "insert into tb_produksi_detail set id_produksi=@id_produksi,kode_barang=@kode_barang,qty=@qty";
            // Complete is reached only after both databases are written. An exception before that
            // point leaves the scope uncompleted when it is disposed.
            using (TransactionScope TS = new TransactionScope())
            {
                string idProduksi;
                using (MySqlConnection con = new MySqlConnection(VarGlobal.Constring))
                {
                    idProduksi = NoProduksi(con);
                }
                using (MySqlConnection con = new MySqlConnection(VarGlobal.Constring))
                {
                    idProduksi = NoProduksi(con);
                    // The header and every line get the same id, because sql2 takes id_produksi
                    // from each detail item.
                    produksi.id_produksi = idProduksi;
                    foreach (var detail in produksi.detail)
                    {
                        detail.id_produksi = idProduksi;
                    }
                    con.Execute(sql, produksi);
                    // Dapper runs sql once for the header and sql2 once for each detail element.
                    con.Execute(sql2, produksi.detail);
                    //produk asal
                    tb_kartu_stok kartu_Stok = new tb_kartu_stok();
                    kartu_Stok.kode_barang = produksi.kode_barang;
                    kartu_Stok.no_nota = produksi.id_produksi;
                    kartu_Stok.tanggal = produksi.tanggal;
                    kartu_Stok.masuk = 0;
                    kartu_Stok.keluar = produksi.qty;
                    kartu_Stok.transaksi = "repack";
                    // The source item is reduced by the whole qty of the run, and the movement is
                    // logged in the production stock card.
                    updatestok_asal(kartu_Stok, con);
                    //produk tujuan
                    List<tb_kartu_stok> lst_kartuStoklama = new List<tb_kartu_stok>();
                    // Each detail is sent as a one-element list so that updatestok_tujuan can
                    // route it by that detail's own lokasi.
                    foreach (var res in produksi.detail)
                    {
                        // The list is reused across details, so clearing it keeps earlier details
                        // from being posted again.
                        lst_kartuStoklama.Clear();
                        lst_kartuStoklama.Add(new tb_kartu_stok()
                        {
                            no_nota = produksi.id_produksi,
                            tanggal = produksi.tanggal,
                            masuk = res.qty,
                            keluar = 0,
                            harga_beli = 0,
                            kode_barang = res.kode_barang,
                            supplier = "",
                            transaksi = "repack"
                        });
                        updatestok_tujuan(lst_kartuStoklama, con,res.lokasi);
                    }
                }
                // Repeats the same writes on Constring2, using the id numbered from the first
                // database, so both databases hold matching records.
                using (MySqlConnection con = new MySqlConnection(VarGlobal.Constring2))
                {
                    produksi.id_produksi = idProduksi;
                    foreach (var detail in produksi.detail)
                    {
                        detail.id_produksi = idProduksi;
                    }
                    con.Execute(sql, produksi);
                    con.Execute(sql2, produksi.detail);
                    //produk asal
                    tb_kartu_stok kartu_Stok = new tb_kartu_stok();
                    kartu_Stok.kode_barang = produksi.kode_barang;
                    kartu_Stok.no_nota = produksi.id_produksi;
                    kartu_Stok.tanggal = produksi.tanggal;
                    kartu_Stok.masuk = 0;
                    kartu_Stok.keluar = produksi.qty;
                    kartu_Stok.transaksi = "repack";
                    updatestok_asal(kartu_Stok, con);

                    //produk tujuan
                    List<tb_kartu_stok> lst_kartuStoklama = new List<tb_kartu_stok>();
                    foreach (var res in produksi.detail)
                    {
                        lst_kartuStoklama.Clear();
                        lst_kartuStoklama.Add(new tb_kartu_stok()
                        {
                            no_nota = produksi.id_produksi,
                            tanggal = produksi.tanggal,
                            masuk = res.qty,
                            keluar = 0,
                            harga_beli = 0,
                            kode_barang = res.kode_barang,
                            supplier = "",
                            transaksi = "repack"
                        });
                        updatestok_tujuan(lst_kartuStoklama, con, res.lokasi);
                    }
                }
                TS.Complete();
            }
        }
        /// <summary>
        /// Logs the outgoing movement in tb_kartu_stok_produksi, then reads stok_produksi,
        /// subtracts keluar and writes the result back; for example, stock 10 with keluar 4 leaves
        /// 6.
        /// </summary>
        private void updatestok_asal(tb_kartu_stok kartu_Stok, MySqlConnection con)
        {
            var sql = "INSERT INTO tb_kartu_stok_produksi SET kode_barang=@kode_barang,no_nota=@no_nota,tanggal=@tanggal,transaksi=@transaksi,harga_beli=@harga_beli,masuk=@masuk,keluar=@keluar";
            con.Execute(sql, kartu_Stok);
            var stoklama = con.ExecuteScalar<double>("select stok_produksi from barang where kode_barang=@kode", new { kode = kartu_Stok.kode_barang });
            var stokbaru = stoklama - kartu_Stok.keluar;
            con.Execute("update barang set stok_produksi=@stbaru where kode_barang=@kode", new { stbaru = stokbaru, kode = kartu_Stok.kode_barang });
        }
        /// <summary>
        /// Any lokasi that contains "Toko" (case-sensitive) goes to tb_kartu_stok and barang.stok.
        /// Every other lokasi goes to tb_kartu_stok_gd and barang.stok_gudang. A null lokasi throws
        /// on IndexOf.
        /// </summary>
        private void updatestok_tujuan(List<tb_kartu_stok> kartu_Stoks, MySqlConnection con,string lokasi)
        {
            if(lokasi.IndexOf("Toko") >= 0)
            {
                var sql = "INSERT INTO tb_kartu_stok SET kode_barang=@kode_barang,no_nota=@no_nota,tanggal=@tanggal,transaksi=@transaksi,harga_beli=@harga_beli,masuk=@masuk,keluar=@keluar";
                con.Execute(sql, kartu_Stoks);
            }
            else
            {
                var sql = "INSERT INTO tb_kartu_stok_gd SET kode_barang=@kode_barang,no_nota=@no_nota,tanggal=@tanggal,transaksi=@transaksi,harga_beli=@harga_beli,masuk=@masuk,keluar=@keluar";
                con.Execute(sql, kartu_Stoks);
            }
            

            // Adds each masuk to the current stock by reading the value and writing it back; for
            // example, stock 5 with masuk 3 is stored as 8.
            foreach (var kartu_Stok in kartu_Stoks)
            {
                if (lokasi.IndexOf("Toko") >= 0)
                {
                    var stoklama = con.ExecuteScalar<double>("select stok from barang where kode_barang=@kode", new { kode = kartu_Stok.kode_barang });
                    var stokbaru = stoklama + kartu_Stok.masuk;
                    con.Execute("update barang set stok=@stbaru where kode_barang=@kode", new { stbaru = stokbaru, kode = kartu_Stok.kode_barang });
                }
                else
                {
                    var stoklama = con.ExecuteScalar<double>("select stok_gudang from barang where kode_barang=@kode", new { kode = kartu_Stok.kode_barang });
                    var stokbaru = stoklama + kartu_Stok.masuk;
                    con.Execute("update barang set stok_gudang=@stbaru where kode_barang=@kode", new { stbaru = stokbaru, kode = kartu_Stok.kode_barang });
                }
            }
            
        }
    }
}
