/*
 * Plain property bag with no behaviour; qty is a double, so fractional quantities are kept.
 */
using System;

    public class dataDO
    {
        public string no_mutasi { get; set; }
        public DateTime tgl_mutasi { get; set; }
        public string kode_operator { get; set; }
        public string kode_barang { get; set; }
        public string nama_barang { get; set; }
        public double qty { get; set; }
    }
