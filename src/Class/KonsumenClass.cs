/*
 * Holds the row shapes for customers and operators, plus Dapper calls on the tb_konsumen table and
 * one on tb_supplier. Each call opens its own MySQL connection from VarGlobal.Constring and
 * disposes it before returning. Delete only marks a row with hapus='Y'. The name search and the
 * supplier list skip marked rows, but the lookups by kode still return them.
 */
using System.Collections.Generic;
using System.Linq;
using Dapper;
using MySqlConnector;
using SoftwareApotek.Class;

namespace SoftwareApotek.Class
{
    /// <summary>
    /// Dapper fills these properties from columns with the same names for Select *, and Insert
    /// sends them as parameters by name, so renaming one breaks both directions.
    /// </summary>
    public class tb_konsumen
    {
        public string kode { get; set; }
        public string nama { get; set; }
        public string telp { get; set; }

        public double diskon { get; set; }
        public string alamat { get; set; }
        public string keterangan { get; set; }
        public string harga { get; set; }
    }
    public class supplierClass
    {

        public string Pesan { get; set; }
        /// <summary>
        /// Returns the highest existing code other than '999' in number order, without incrementing
        /// it. It returns null when there are no rows.
        /// </summary>
        public string KodeBaru()
        {
            // Ordered as numbers, so '1000' counts as above '998'.
            var query = "Select kode from tb_konsumen where kode<>'999' order by kode+0 desc limit 1";
            using (var con = new MySqlConnection(VarGlobal.Constring))
            {
                return con.QueryFirstOrDefault<string>(query);
            }
        }
        public void Insert(tb_konsumen tb_Konsumen)
        {
            // This is an upsert keyed on kode.
            var query = "INSERT INTO tb_konsumen SET kode=@kode,nama=@nama,telp=@telp,diskon=@diskon,alamat=@alamat,keterangan=@keterangan,harga=@harga ON DUPLICATE KEY UPDATE nama=@nama,telp=@telp,diskon=@diskon,alamat=@alamat,keterangan=@keterangan,harga=@harga";
            using (var con = new MySqlConnection(VarGlobal.Constring))
            {
                // Every property goes in as a parameter, so on an existing kode a null property
                // overwrites the stored value with NULL.
                con.Execute(query, tb_Konsumen);
            }
        }
        public void Delete(string kodeHapus)
        {
            var query = "update  tb_konsumen set hapus='Y' where kode=@kode";
            using (var con = new MySqlConnection(VarGlobal.Constring))
            {
                // An unknown kode matches no row, and the update then changes nothing without
                // raising an error.
                con.Execute(query, new { kode=kodeHapus});
            }
        }
        /// <summary>
        /// Returns null when the code is not found.
        /// </summary>
        public string GetHarga(string kode)
        {
            using (var con = new MySqlConnection(VarGlobal.Constring))
            {
                // No hapus filter here, so a customer marked deleted still yields its stored
                // harga.
                return con.ExecuteScalar<string>("select harga from tb_konsumen where kode=@kode", new {kode=kode });
            }
        }
        public List<tb_konsumen> GetDataKonsumen(string cari)
        {
            var query = "Select * from tb_konsumen where hapus='N' AND nama like @cari";
            using (var con = new MySqlConnection(VarGlobal.Constring))
            {
                // Wrapping cari in % makes a substring match; an empty or null cari becomes '%%',
                // which lists every row with hapus='N'.
                return con.Query<tb_konsumen>(query, new { cari = "%" + cari + "%" }).ToList();
            }
        }
        public tb_konsumen GetKonsumen(string kode)
        {
            var query = "Select * from tb_konsumen where kode=@kode";
            using(var con = new MySqlConnection(VarGlobal.Constring))
            {
                // Returns null when no row has this kode; rows marked deleted are still returned.
                return con.QueryFirstOrDefault< tb_konsumen>(query, new { kode = kode });
            }
        }
        public List<tb_supplier>  GetSupplier()
        {
            var query = "Select * from tb_supplier where hapus='N'";
            using (var con = new MySqlConnection(VarGlobal.Constring))
            {
                return con.Query<tb_supplier>(query).ToList();
            }
        }


    }
    public class tb_operator
    {
        public string no_karyawan { get; set; }

        public string divisi { get; set; }
        public string nama { get; set; }
        public string alamat { get; set; }
        public string identitas { get; set; } 
        public string password { get; set; }
    }
  
}
