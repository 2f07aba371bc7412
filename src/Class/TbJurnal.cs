/*
 * Writes journal rows: each tb_jurnal is one debit or credit line against an account number, and
 * TbJurnal stores a whole list on a connection the caller supplies.
 */
using Dapper;
using MySqlConnector;
using System;
using System.Collections.Generic;

namespace SoftwareApotek.Class
{
    public class tb_jurnal
    {
        public int id { get; set; }
        public DateTime tanggal { get; set; }
        public string no_referensi { get; set; }
        public string no_akun { get; set; }
        public decimal debet { get; set; }
        public decimal kredit { get; set; }
        public string transaksi { get; set; }
    }
    public class TbJurnal
    {
        /// <summary>
        /// Dapper runs the insert once for each list element, so every line becomes its own row and
        /// an empty list writes nothing.
        /// </summary>
        public void Insert(List<tb_jurnal> _Jurnals, MySqlConnection con
        , MySqlTransaction trans = null)
        {
            var sql = @"insert tb_jurnal set tanggal=@tanggal,no_referensi=@no_referensi,no_akun=@no_akun,
   debet=@debet,kredit=@kredit,transaksi=@transaksi";
            // A caller's open transaction is passed on, so these rows commit or roll back with it.
            con.Execute(sql, _Jurnals, trans);
        }
    }
}
