/*
 * Saves, checks, deletes and lists suppliers in tb_supplier, with each method opening its own
 * connection from VarGlobal.Constring. Insert and KodeSudahAda are asynchronous, while Hapus and
 * GetSuppliers block the calling thread.
 */
using Dapper;
using MySqlConnector;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace SoftwareApotek.Class
{
    public class SupplierClass
    {
        public bool Sukses { get; set; }
        public string Pesan { get; set; }
        /// <summary>
        /// One statement both adds and edits: a clash on an existing key turns the insert into an
        /// update of every other field. On a MySqlException, Pesan is set before the exception is
        /// rethrown, so a caller that catches it can still show the message.
        /// </summary>
        public async Task<int> Insert(tb_supplier dataSupplier)
        {
            var sql =@" INSERT INTO tb_supplier
            SET  kode_supplier = @kode_supplier, nama = @nama, alamat =@alamat, telp =@telp, bank = @bank, no_account =@no_account, keterangan = @keterangan,pajak=@pajak ON DUPLICATE KEY UPDATE nama = @nama, alamat =@alamat, telp =@telp, bank = @bank, no_account =@no_account, keterangan = @keterangan,pajak=@pajak ";
            using (MySqlConnection con = new MySqlConnection(VarGlobal.Constring))
            {
                try
                {
                    int result = await con.ExecuteAsync(sql, dataSupplier);
                   
                    Pesan = "Data Supplier Berhasil Tersimpan";

                    return result;
                }
                catch (MySqlException ex)
                {

                    Pesan = " Data Supplier Tidak Tersimpan " + ex.Message;
                    throw;
                }
            }
        }

        public async Task<Boolean> KodeSudahAda(string kodeSupplier)
        {
            var sql = "select count(*) from tb_supplier where kode_supplier=@kode";

            using (MySqlConnection con = new MySqlConnection(VarGlobal.Constring))
            {
                int result =await con.ExecuteScalarAsync<int>(sql, new { kode = kodeSupplier });
                // True when at least one row has this kode_supplier.
                return result != 0;

            }
        }

        /// <summary>
        /// Deleting a code that does not exist affects no row and raises nothing.
        /// </summary>
        public void Hapus(string kode)
        {
            var sql = "delete from tb_supplier where kode_supplier=@kode";

            using (MySqlConnection con = new MySqlConnection(VarGlobal.Constring))
            {
                con.Execute(sql, new { kode = kode });
            }
        }

        public List<tb_supplier> GetSuppliers(string cari = "")
        {
            var kondisi = "";
           

            // An empty search returns every supplier. A null search fails this test and becomes
            // the pattern %%, which matches every non-null nama.
            if (cari != "")
            {
               
             kondisi = "where nama Like @cari";
            }

            string sql = "SELECT * FROM tb_supplier "+ kondisi;
            using (MySqlConnection con = new MySqlConnection(VarGlobal.Constring))
            {
                // The pattern wraps cari in %, so a match on any part of nama counts; any % or _
                // the user types acts as a wildcard.
                List<tb_supplier> supplier = con.Query<tb_supplier>(sql, new { cari = "%" + cari + "%" }).ToList();

                return supplier;
            }
        }
    }
}
