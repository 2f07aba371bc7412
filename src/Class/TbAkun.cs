/*
 * tb_akun mirrors the columns of one account row, and TbAkun reads payment accounts through a new
 * connection built from VarGlobal.Constring.
 */
using Dapper;
using MySqlConnector;
using System.Collections.Generic;
using System.Linq;

namespace SoftwareApotek.Class
{
    public class tb_akun
    {
        public string no_akun { get; set; }
        public string akun_perkiraan { get; set; }
        public string laporan { get; set; }
        public string saldo { get; set; }
    }
    public class TbAkun
    {
        public List<string> AkunBayar()
        {
            // Keeps only accounts whose name starts with KAS or BANK and whose saldo is not
            // 'header', and returns each as one string; for example, account 1101 named KAS comes
            // back as '1101 - KAS'.
            var sql = 
                @" SELECT CONCAT(a.no_akun,' - ',a.akun_perkiraan) FROM tb_akun a 
  WHERE (a.akun_perkiraan LIKE 'KAS%' OR a.akun_perkiraan LIKE 'BANK%') AND a.saldo!='header' ";
            using (MySqlConnection con = new MySqlConnection(VarGlobal.Constring))
            {
                return con.Query<string>(sql, null).ToList();
            }
        }
    }
}
