/*
 * Records payments on supplier invoices. insert updates an invoice's paid and remaining totals,
 * replaces its whole installment list and writes journal rows, all in one TransactionScope.
 * DataAngsuran reads the installments back. The outcome of insert is reported through sukses and
 * pesan instead of a return value.
 */
using Dapper;
using MySqlConnector;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Transactions;
namespace SoftwareApotek.Class
{
    public class tb_beli_angsuran
    {
        public int id_faktur { get; set; }
        public string no_faktur { get ; set ; }
        public DateTime tanggal_bayar { get ; set ; }
        public decimal jumlah_bayar { get ; set; }
        public string keterangan { get; set; }
        public string kode_operator { get; set; }
    }

    public class HutangClass
    {
        public bool sukses { get; set; }
        public string pesan { get; set; }
        /// <summary>
        /// Existing installments for the invoice are deleted before the given list is inserted, so
        /// angsuran must hold the full history, not just the new payment; Dapper runs query2 once
        /// per element. ts.Complete is reached only when every step succeeds. On a MySqlException
        /// the scope ends uncompleted and the work rolls back, while other exception types
        /// propagate with sukses unchanged.
        /// </summary>
        public void insert(tb_beli dataBeli,List<tb_beli_angsuran> angsuran,List<tb_jurnal> jurnals)
        {
            using (var ts = new TransactionScope()) {
                using (var con = new MySqlConnection(VarGlobal.Constring))
                {
                    var query = "UPDATE tb_beli SET jumlah_dibayar=@jumlah_dibayar,jumlah_sisa=@jumlah_sisa,status_lunas=@status_lunas where no_faktur=@no_faktur";
                    var query2 = "INSERT INTO tb_beli_angsuran SET no_faktur=@no_faktur,tanggal_bayar=@tanggal_bayar,jumlah_bayar=@jumlah_bayar,keterangan=@keterangan,kode_operator=@kode_operator";
                    
                    try
                    {
                    con.Execute(query, dataBeli);
                         con.Execute("DELETE FROM tb_beli_angsuran WHERE no_faktur=@no_faktur", new { no_faktur = dataBeli.no_faktur});
                    con.Execute(query2, angsuran);
                        TbJurnal tbJurnal = new TbJurnal();
                        
                            tbJurnal.Insert(jurnals, con);

                        ts.Complete();
                        pesan =  "Berhasil Simpan";
                        sukses = true;

                    }
                    catch (MySqlException ex)
                    {
                        pesan = "Tidak Berhasil Di Simpan " + ex.Message;
                        sukses = false;
                        
                    }
                }
            }
            
        }

        /// <summary>
        /// Returns an empty list when the invoice has no installments.
        /// </summary>
        public List<tb_beli_angsuran> DataAngsuran(string no_faktur)
        {
            List<tb_beli_angsuran> list;
            using (var con = new MySqlConnection(VarGlobal.Constring))
            {
                list = con.Query<tb_beli_angsuran>("select * from tb_beli_angsuran where no_faktur=@no_faktur", new {no_faktur=no_faktur}).ToList();
            }
            return list;    
        }
    }
}
