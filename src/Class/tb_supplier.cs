/*
 * Plain holder for one supplier row: eight string properties, with no validation or conversion of
 * values such as telp or pajak.
 */
using Dapper;
using MySqlConnector;

namespace SoftwareApotek.Class
{
    public class tb_supplier
    {
        public string kode_supplier { get; set; }
        public string nama { get; set; }
        public string alamat { get; set; }
        public string telp { get; set; }
        public string bank { get; set; }
        public string no_account { get; set; }
        public string keterangan { get; set; }
        public string pajak { get; set; }

    }


}
