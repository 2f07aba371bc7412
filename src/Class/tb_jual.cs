/*
 * Holds a sale header and its lines, and derives the totals, line value, cost and profit from the
 * stored amounts rather than keeping them as independent values.
 */
using System;
using System.Collections.Generic;

namespace SoftwareApotek.Class
{
    public class tb_jual
    {

        public string no_nota { get; set; }
        public string kode_konsumen { get; set; }
        public string nama_konsumen { get; set; }
        public DateTime tgl_nota { get; set; }
        public string kode_operator { get; set; }
        public decimal total_subtotal { get; set; }
        public decimal total_diskon { get; set; }
        public decimal grand_total
        {
            // Read-only: total_subtotal 50000 less total_diskon 5000 gives 45000; pembulatan is
            // not part of it.
            get { return this.total_subtotal - this.total_diskon; }

        }
        public decimal pembulatan { get; set; }
        public decimal bayar { get; set; }
        public decimal bayar_nontunai { get; set; }
        public int status_nota { get; set; }
        public string bank { get; set; }
        public string terima_uang { get; set; }
        public string keterangan { get; set; }

        public List<tb_jual_detail> detail { get; set; }

    }
    public class tb_jual_detail
    {
        public long Id { get; set; }
        public string no_nota { get; set; }
        public string no_resep { get; set; }
        public string kode_barang { get; set; }
        public string nama_barang { get; set; }
        public double jumlah { get; set; }
        public decimal harga { get; set; }
        public string satuan { get; set; }
        public string lokasi { get; set; }
        /// <summary>
        /// The empty setter lets assignment and mapping compile but discards the value; harga 12000
        /// times jumlah 2 always yields 24000.
        /// </summary>
        public decimal subtotal
        {
            get { return this.harga * (decimal)this.jumlah; }
            set { }
        }
        public decimal harga_pokok { get; set; }
        public decimal subtotal_pokok {
            get {
                return harga_pokok * (decimal)jumlah;
            }
            set { }
        }
        /// <summary>
        /// Continuing that line with harga_pokok 9000, subtotal_pokok is 18000 and laba is 6000; as
        /// with subtotal, assigned values are ignored.
        /// </summary>
        public decimal laba
        {
            get {
                return subtotal - subtotal_pokok;
            }
            set { }
        }
        
    }
}
