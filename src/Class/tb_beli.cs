/*
 * Plain property bags that Dapper maps to and from tb_beli and tb_beli_detail columns by name,
 * with the invoice header holding its lines in details. PembelianClass.Insert reads these objects
 * to write an invoice, and GetPembelianHis fills them to show one.
 */
using System;
using System.Collections.Generic;

namespace SoftwareApotek.Class
{
    public class tb_beli
    {
        public string no_faktur { get; set; }
        public string kode_supplier { get; set; }
        public string nama_supplier { get; set; }
        public double ppn { get; set; }
        public DateTime tgl_faktur { get; set; }
        public DateTime jatuh_tempo { get; set; }
        public string kode_operator { get; set; }
        public decimal total_subtotal { get; set; }
        public decimal total_diskon { get; set; }
        public decimal total_ppn { get; set; }
        public decimal grand_total { get; set; }
        public string keterangan { get; set; }
        public string konsinyasi { get; set; }
        public decimal jumlah_hutang { get; set; }
        public decimal jumlah_dibayar { get; set; }
        public decimal jumlah_sisa { get; set; }
        public string status_lunas { get; set; }
        public int status_nota { get; set; }


        /// <summary>
        /// Not a column: Insert writes these as tb_beli_detail rows, and GetPembelianHis fills the
        /// list, which stays null when only the header is mapped.
        /// </summary>
        public List<tb_beli_detail> details { get; set; }
    }
    public class tb_beli_detail
    {
        public string no_faktur { get; set; }
        public string kode_barang { get; set; }
        public string nama_barang { get; set; }
        public double jumlah { get; set; }
        public decimal harga { get; set; }
        public string satuan { get; set; }
        public decimal subtotal { get; set; }
        /// <summary>
        /// Stored as a fraction; GetPembelianHis returns it scaled by 100.
        /// </summary>
        public double diskon_p { get; set; }
        public decimal diskon_rp { get; set; }
        public decimal ppn_rp { get; set; }
        public DateTime expired { get; set; }
        /// <summary>
        /// Not stored in tb_beli_detail; Insert routes on Toko versus anything else, and
        /// GetPembelianHis restores it from the Gudang stock card.
        /// </summary>
        public string lokasi { get; set; }


    }
}
