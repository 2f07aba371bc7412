/*
 * Keeps purchase batches per item in barang_fifo and draws outgoing quantities from them, oldest
 * first. Insert and InsertNoAsync write batches on the caller's connection and transaction.
 * AmbilFiFo later reads the batches whose sisa is positive and moves quantity from sisa into
 * qty_keluar. The inserts do not write sisa, so AmbilFiFo works from the value as stored.
 */
using Dapper;
using MySqlConnector;
using SoftwareApotek.Migration2025.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace SoftwareApotek.Class
{
    /// <summary>
    /// One batch row; sisa is the quantity still available to draw.
    /// </summary>
    public class barang_fifo
    {
        public long id { get; set; }
        public DateTime tgl { get; set; }
        public string noref { get; set; }
        public string kode_barang { get; set; }
        public decimal harga_beli { get; set; }
        public double qty_masuk { get; set; }
        public double qty_keluar { get; set; }
        public double sisa { get; set; }
    }
    public class BarangFifo
    {
        public async Task<bool> Insert(List<barang_fifo> brg, MySqlConnection con, MySqlTransaction tran)
        {
            var sql = "insert into barang_fifo set tgl=@tgl, noref=@noref,kode_barang=@kode_barang,qty_masuk=@qty_masuk,qty_keluar=@qty_keluar,harga_beli=@harga_beli";

            // Dapper runs the INSERT once per list element, and the method returns true whenever
            // nothing throws.
            await con.ExecuteAsync(sql, brg, tran);
            return true;
        }

        /// <summary>
        /// Draws qty from batches with remaining stock in id order, so the oldest batch is used
        /// first. It writes without a transaction; when the batches together hold less than qty,
        /// it empties them all and leaves the rest undrawn.
        /// </summary>
        public void AmbilFiFo(string kodbrg, double qty, MySqlConnection con)
        {
            var sql = "select id,kode_barang,harga_beli,qty_masuk,qty_keluar,sisa from barang_fifo " +
                " where kode_barang=@kode and sisa >0 order by id";
            var brg = con.Query<barang_fifo>(sql, new { kode = kodbrg }).ToList();
            var sisa = 0.0;
            var i = 0;
            var id = 0L;
            // Example: batches with sisa 4 then 10 and qty 6. The first batch goes to sisa 0 with
            // qty_keluar up by 4, leaving qty 2; the second goes to sisa 8 with qty_keluar up by
            // 2, and the loop stops.
            while (qty > 0 && i < brg.Count)
            {
                id = brg[i].id;
                sisa = brg[i].sisa;
                if (sisa >= qty)
                {
                    sisa = brg[i].sisa - qty;
                    con.Execute("update barang_fifo set qty_keluar=@qty,sisa=@sisa where id=@id", new { qty = brg[i].qty_keluar + qty, sisa, id });
                    qty = 0;
                }
                else if (qty >= sisa)
                {
                    qty -= sisa;
                    con.Execute("update barang_fifo set qty_keluar=@qty,sisa=@sisa where id=@id", new { qty = brg[i].qty_keluar + sisa, sisa = 0.0, id });
                }

                i++;
            }
        }

        /// <summary>
        /// Synchronous counterpart of Insert, with no return value.
        /// </summary>
        public void InsertNoAsync(List<barang_fifo> brg, MySqlConnection con, MySqlTransaction tran)
        {
            var sql = "insert into barang_fifo set tgl=@tgl, noref=@noref,kode_barang=@kode_barang,qty_masuk=@qty_masuk,qty_keluar=@qty_keluar,harga_beli=@harga_beli";
            con.Execute(sql, brg, tran);

        }

    }
}
