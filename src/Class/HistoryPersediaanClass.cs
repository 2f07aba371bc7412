/*
 * Defines a stock-history row and a method that computes two totals for one day with Dapper on a
 * fresh connection. The first is purchase value: the sum of subtotal minus ppn_rp over that day's
 * invoice lines. The second is cost of goods sold: harga_pokok times jumlah over that day's sales
 * lines.
 */
using Dapper;
using MySqlConnector;
using System;
namespace SoftwareApotek.Class
{
    public class history_persediaan
    {
        public int id { get; set; }
        public DateTime tgl { get; set; }
        public decimal stok_tambah { get; set; }
        public decimal stok_kurang { get; set; }
        public decimal penyesuaian_Stok { get; set; }
        public decimal sisa_stok { get; set; }
    }

    public class HistoryPersediaan
    {

        public void UpateStok(DateTime tgl)
        {
            using (var con = new MySqlConnection(VarGlobal.Constring))
            {
                // The date is passed as yyyy-MM-dd and compared by equality, so only rows whose
                // date column holds that day with no time part are counted.
                var p = new { tgl = tgl.ToString("yyyy-MM-dd") };
                var query1 = "SELECT    SUM(subtotal-ppn_rp) AS `total_masuk`" +
                    "    , `tb_beli`.`tgl_faktur`" +
                    " FROM   `toko_syvotor`.`tb_beli_detail` " +
                    " INNER JOIN `toko_syvotor`.`tb_beli` " +
                    " ON (`tb_beli_detail`.`no_faktur` = `tb_beli`.`no_faktur`)" +
                    " WHERE (`tb_beli`.`tgl_faktur` =@tgl)";
                // ExecuteScalar keeps only the first column, the sum; tgl_faktur in the select
                // list is not read.
                var stok_tambah = con.ExecuteScalar<decimal>(query1,p);
                var query = "SELECT SUM(harga_pokok*jumlah) " +
                "FROM  " +
                "`toko_syvotor`.`tb_jual_detail` " +
                "  INNER JOIN `toko_syvotor`.`tb_jual` " +
                "   ON ( " +
                "`tb_jual_detail`.`no_nota` = `tb_jual`.`no_nota` " +
                "   ) " +
                "WHERE (`tb_jual`.`tgl_nota` = @tgl)";
            var stok_kurang = con.ExecuteScalar<decimal>(query, p);
        }
    }

}
}
