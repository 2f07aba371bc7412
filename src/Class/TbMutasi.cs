/*
 * Records stock transfers between the shop ("Toko") and another stock location. noMutasi and
 * simpan both take the caller's connection and transaction, so numbering and saving can share one
 * transaction. simpan writes the header and its lines, then posts two stock-card movements per
 * item through StokClass: an outgoing one at the source and an incoming one at the destination.
 * Getdata reads a saved transfer back with item names joined in from barang.
 */
using Dapper;
using MySqlConnector;
using System;
using System.Collections.Generic;
using System.Linq;

namespace SoftwareApotek.Class
{
    public class tb_mutasi
    {
        public string no_mutasi { get; set; }
        public DateTime tgl_mutasi { get; set; }
        public string kode_operator { get; set; }
        public string asal_stok { get; set; }
        public string tujuan_stok { get; set; }
        public List<tb_mutasi_detail> detail { get; set; }
    }
    public class tb_mutasi_detail
    {
        public string no_mutasi { get; set; }
        public string kode_barang { get; set; }
        /// <summary>
        /// Each read opens a new connection and looks the name up in barang by kode_barang. The
        /// setter discards its value, so the name is never stored on the object.
        /// </summary>
        public string nama_barang { 
            get
            {
                using (MySqlConnection con = new MySqlConnection(VarGlobal.Constring))
                {
                    return con.ExecuteScalar<string>("select nama_barang from barang where kode_barang=@kode",
                        new { kode = kode_barang });
                }
            }
            set { } }
        public double qty { get; set; }
    }
    public class Mutasi
    {
        /// <summary>
        /// Builds a number from yyyyMM of tgl followed by a five-digit sequence taken from the
        /// count of transfers already dated in that month; for example, with 2 transfers already in
        /// the month, the sequence part is 00003.
        /// </summary>
        public string noMutasi(DateTime tgl, MySqlConnection con, MySqlTransaction tr)
        {
            var hasil = tgl.ToString("yyyyMM");
            var sql = "SELECT COUNT(*) FROM tb_mutasi WHERE tgl_mutasi Like @tgl";
            // The pattern is the year-month text followed by %, so every transfer whose date
            // starts with that month is counted. Passing tr keeps the count inside the caller's
            // transaction.
            int nomor = con.ExecuteScalar<int>(sql, new {tgl= tgl.ToString("yyyy-MM") + "%" },tr);
            // The number follows the count, so the first transfer of a month is 00001.
            nomor += 1;
            var temp = "0000" + nomor.ToString();
            // Keeps the last five characters, so 3 becomes 00003; a count above 99999 is cut to
            // its last five digits.
            temp = temp.Substring(temp.Length - 5, 5);
            hasil += temp;
            return hasil;
        }
        /// <summary>
        /// Every statement runs on tr, so the header, its lines and all stock movements commit or
        /// roll back together with the caller's transaction.
        /// </summary>
        public void simpan(tb_mutasi data,MySqlConnection con, MySqlTransaction tr)
        {
            StokClass stok = new StokClass();
            var sql="INSERT INTO tb_mutasi SET no_mutasi=@no_mutasi,tgl_mutasi=@tgl_mutasi,kode_operator=@kode_operator,asal_stok=@asal_stok,tujuan_stok=@tujuan_stok";
            con.Execute(sql, data,tr);
            foreach (var item in data.detail)
            {
                // Each line row takes no_mutasi from its own item, not from the header, so every
                // item's no_mutasi must already hold the transfer number.
                sql = "INSERT INTO tb_mutasi_detail SET no_mutasi=@no_mutasi,kode_barang=@kode_barang,qty=@qty";
                con.Execute(sql,item,tr);
            }

            // The first pass posts each item's qty as outgoing at the source. An asal_stok of
            // exactly "Toko" uses InsertStokMutasi, and any other value uses InsertStokGDMutasi.
            foreach (var item in data.detail)
            {
                tb_kartu_stok barangasal = new tb_kartu_stok
                {
                    no_nota = data.no_mutasi,
                    tanggal = data.tgl_mutasi,
                    harga_beli = 0,
                    masuk = 0,
                    keluar = item.qty,
                    transaksi = "Mutasi",
                    kode_barang = item.kode_barang
                };
                if (data.asal_stok == "Toko")
                {
                    stok.InsertStokMutasi(barangasal, con,tr);
                }
                else
                {
                    stok.InsertStokGDMutasi(barangasal, con, tr);
                }
            }
            
            // The second pass posts the same qty as incoming at the destination, and tujuan_stok
            // chooses the method in the same way.
            foreach (var item in data.detail)
            {
                tb_kartu_stok barangtujuan = new tb_kartu_stok
                {
                    no_nota = data.no_mutasi,
                    tanggal = data.tgl_mutasi,
                    harga_beli = 0,
                    masuk = item.qty,
                    keluar = 0,
                    transaksi = "Mutasi",
                    kode_barang = item.kode_barang
                };

                if (data.tujuan_stok == "Toko")
                {
                    stok.InsertStokMutasi(barangtujuan, con, tr);
                }
                else
                {
                    stok.InsertStokGDMutasi(barangtujuan, con, tr);
                }
            }
        }
        /// <summary>
        /// Opens its own connection. The inner joins drop any line whose kode_barang has no row in
        /// barang, and an unknown number yields an empty list.
        /// </summary>
        public List<dataDO> Getdata(string nomutasi)
        {
            using (MySqlConnection con = new MySqlConnection(VarGlobal.Constring))
            {
                var sql = @"SELECT tm.no_mutasi,
                tm.tgl_mutasi,tm.kode_operator,
                tmd.kode_barang,br.nama_barang,tmd.qty 
                FROM tb_mutasi tm INNER JOIN tb_mutasi_detail tmd 
                ON tm.no_mutasi=tmd.no_mutasi INNER JOIN barang br
                ON br.kode_barang=tmd.kode_barang 
                WHERE tm.no_mutasi=@nomutasi";
                return con.Query<dataDO>(sql, new { nomutasi = nomutasi }).ToList();
            }
        }
    }
}
