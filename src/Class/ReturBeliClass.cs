/*
 * Handles purchase returns. Insert writes a tb_retur_beli header and its lines on the caller's
 * connection and sends stock-out rows to BarangClass. NoNota builds the next return number from a
 * prefix of 300 plus the two-digit year. The two DataTable readers query tb_jual and
 * tb_jual_detail, each on its own connection from VarGlobal.Constring.
 */
using Dapper;
using MySqlConnector;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace SoftwareApotek.Class
{
    /// <summary>
    /// Header of a return. Its lines are typed as tb_jual_detail and are inserted through query2
    /// with only the columns that query names.
    /// </summary>
    public class tb_retur_beli
    {
        public string no_nota { get; set; }
        public string kode_supp { get; set; }
        public string nama_konsumer { get; set; }
        public DateTime tgl_nota { get; set; }
        public string kode_operator { get; set; }

        public decimal total_subtotal { get; set; }
        public decimal total_diskon { get; set; }
        public decimal grand_total { get; set; }
        public decimal pembulatan { get; set; }
        public decimal bayar { get; set; }
        public int status_nota { get; set; }
        public List<tb_jual_detail> detail { get; set; }

    }
    /// <summary>
    /// The fields match the columns that Insert's query2 writes for each line.
    /// </summary>
    public class tb_retur_beli_detail
    {

        public string no_nota { get; set; }
        public string kode_barang { get; set; }
        public string nama_barang { get; set; }
        public double jumlah { get; set; }
        public decimal harga { get; set; }
        public string satuan { get; set; }

        public decimal subtotal { get; set; }


    }
    public class ReturBeliClass
    {

        private StokClass stokClass = new StokClass();
        private BarangClass barangClass = new BarangClass();
        public string Pesan { get; set; }
        public bool Sukses { get; set; }
        /// <summary>
        /// Uses the caller's connection, in one TransactionScope, so a failing line or stock update
        /// leaves no header behind. The detail list is typed as sales lines, so the no_resep
        /// filter below applies to them as well.
        /// </summary>
        public void Insert(tb_retur_beli tb_Retur, MySqlConnection con)
        {
            // The using declaration disposes the scope when the method exits. Leaving without
            // reaching Complete, for example after a throw, rolls the work back.
            using var scope = new System.Transactions.TransactionScope();

            var query1 = "INSERT INTO tb_retur_beli SET no_nota=@no_nota,tgl_nota=@tgl_nota,kode_supp=@kode_supp,kode_operator=@kode_operator,total_subtotal=@total_subtotal,total_diskon=@total_diskon,grand_total=@grand_total,pembulatan=@pembulatan,bayar=@bayar,status_nota=@status_nota";
            con.Execute(query1, tb_Retur);
            if (tb_Retur.detail != null)
            {
                var query2 = "INSERT INTO tb_retur_beli_detail SET  no_nota=@no_nota, kode_barang=@kode_barang,jumlah=@jumlah,harga=@harga,satuan=@satuan,subtotal=@subtotal";
                con.Execute(query2, tb_Retur.detail);
                DateTime Tanggal = DateTime.Now;
                List<tb_kartu_stok> list = new List<tb_kartu_stok>();
                foreach (var detail in tb_Retur.detail)
                {

                    // Lines that carry a no_resep add no row and so do not change stock here.
                    if (string.IsNullOrEmpty(detail.no_resep))
                    {
                        // Each row gets transaksi ReturBeli, masuk 0 and keluar as jumlah negated,
                        // so returning 5 units records keluar -5.
                        list.Add(new tb_kartu_stok() { kode_barang = detail.kode_barang, tanggal = Tanggal, no_nota = detail.no_nota, transaksi = "ReturBeli", masuk = 0, keluar = detail.jumlah * -1 });

                    }

                }
                if (list != null)
                {
                    // Only stock is updated from these rows. Unlike the use-note insert, no
                    // tb_kartu_stok rows are written in this method.
                    barangClass.UpdateStokKeluar(list, con);
                }
              

            }
            scope.Complete();
        }
    
/// <summary>
/// The number is a prefix of 300 plus the two-digit year, a dash and a five-digit sequence found
/// from MAX(no_nota) over tb_retur_beli. A last number of 325-00099 becomes 325-00100, and a new
/// year's prefix restarts at 00001.
/// </summary>
public string NoNota(MySqlConnection con)
        {
            int kunci = 300;
            int thn = int.Parse(DateTime.Now.Year.ToString().Substring(2, 2));
            kunci = kunci + thn;
            var query = "select max(no_nota) from tb_retur_beli";
            var noNota = con.QueryFirstOrDefault<string>(query);
            string urut = "";
            // With no returns yet, MAX gives null and numbering starts at 00001.
            if (string.IsNullOrEmpty(noNota))
            {
                urut = kunci.ToString() + "-" + "00001";
            }
            else
            {
                if (kunci.ToString() == noNota.Substring(0, 3))
                {
                    int noUrut = int.Parse(noNota.Substring(noNota.Length - 5, 5)) + 1;
                    string urutakhir = "";
                    // Pads the sequence to five digits; at 100000 it becomes the unpadded 1.
                    if (noUrut < 100000)
                    {
                        urutakhir = ("0000" + noUrut.ToString()).Substring(("0000" + noUrut.ToString()).Length - 5, 5);
                    }
                    else
                    {
                        noUrut = 1;
                        urutakhir = noUrut.ToString();
                    }
                    urut = kunci.ToString() + "-" + urutakhir;

                }
                else
                {

                    urut = kunci.ToString() + "-" + "00001";
                }
            }
            return urut;

        }

        /// <summary>
        /// Reads tb_jual sales notes over the whole days from awal to akhir. A status below 3
        /// filters on status_nota; 3 or above returns every status.
        /// </summary>
        public DataTable GetDataJualDataTable(DateTime awal, DateTime akhir, int status)
        {

            string where = "";
            if (status < 3)
            {
                where = string.Format("and status_nota={0}", status);

            }


            DataTable dataTable = new DataTable();
            using (var conn = new MySqlConnection(VarGlobal.Constring))

            {

                // The INNER JOIN keeps only notes whose kode_konsumen matches a tb_konsumen row.
                string query = @" SELECT  tb_jual.no_nota, tb_konsumen.nama, tb_jual.tgl_nota, tb_jual.kode_operator, 
 tb_jual.total_subtotal, tb_jual.total_diskon, tb_jual.grand_total, tb_jual.pembulatan, tb_jual.bayar, tb_jual.status_nota 
 FROM  tb_jual INNER JOIN tb_konsumen ON tb_jual.kode_konsumen = tb_konsumen.kode WHERE (tb_jual.tgl_nota BETWEEN @awal AND @akhir) " + where;
                conn.Open();
                MySqlCommand cmd = new MySqlCommand()
                {
                    Connection = conn,
                    CommandText = query,
                };
                // The time parts are fixed to 00:00 and 23:59:59 so that all of akhir's day falls
                // inside BETWEEN.
                MySqlParameter[] param = new MySqlParameter[]
                {
                            new MySqlParameter("awal", awal.ToString("yyyy-MM-dd 00:00")),
                            new MySqlParameter("akhir", akhir.ToString("yyyy-MM-dd 23:59:59")),
                };
                cmd.Parameters.AddRange(param);
                MySqlDataAdapter adapter_query = new MySqlDataAdapter(cmd);
                adapter_query.Fill(dataTable);
                conn.Close();
            }

            return dataTable;
        }
        /// <summary>
        /// Returns the lines of one sales note by no_nota. The LEFT JOINs leave the item and
        /// prescription columns null when no match exists.
        /// </summary>
        public DataTable GetDataJualDetailDataTable(string no_nota)
        {
            DataTable detail = new DataTable();
            using (var conn = new MySqlConnection(VarGlobal.Constring))
            {
                string query = "SELECT        tb_jual_detail.no_nota, tb_jual_detail.no_resep,tb_resep.nama_operator, tb_jual_detail.kode_barang, " +
               " barang.nama_barang, barang.kategori, tb_jual_detail.jumlah, tb_jual_detail.harga, tb_jual_detail.satuan, tb_jual_detail.subtotal FROM " +
               " tb_jual_detail LEFT JOIN barang " +
               " ON tb_jual_detail.kode_barang = barang.kode_barang " +
               "LEFT JOIN tb_resep ON tb_jual_detail.no_resep=tb_resep.no_resep " +
               " WHERE " +
               " tb_jual_detail.no_nota=@no_nota";

                conn.Open();
                MySqlCommand cmd = new MySqlCommand()
                {
                    Connection = conn,
                    CommandText = query,
                };
                cmd.Parameters.Add(new MySqlParameter("no_nota", no_nota));

                MySqlDataAdapter adapter_query = new MySqlDataAdapter(cmd);
                adapter_query.Fill(detail);
                conn.Close();
                return detail;
            }


        }
    }
}
