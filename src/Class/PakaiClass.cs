/*
 * Handles internal-use notes in tb_pakai. Insert writes a header and its lines on a connection the
 * caller supplies and pushes stock-card rows through BarangClass. NoNota builds the next note
 * number on a caller's connection. The two DataTable readers fill a table for a date range or for
 * one note, each opening its own connection from VarGlobal.Constring.
 */
using Dapper;
using MySqlConnector;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace SoftwareApotek.Class
{
    public class tb_pakai
    {
        public string no_nota { get; set; }
        public string kode_konsumen { get; set; }
        public string nama_konsumen { get; set; }
        public DateTime tgl_nota { get; set; }
        public string kode_operator { get; set; }

        public decimal total_subtotal { get; set; }
        public decimal total_diskon { get; set; }
        public decimal grand_total { get; set; }
        public decimal pembulatan { get; set; }
        public decimal bayar { get; set; }
        public int status_nota { get; set; }
        public List<tb_pakai_detail> detail { get; set; }

    }
    /// <summary>
    /// One line of a note. no_resep links it to a prescription, and lines that carry one are kept
    /// out of the stock-card step in Insert.
    /// </summary>
    public class tb_pakai_detail
    {

        public string no_nota { get; set; }
        public string no_resep { get; set; }
        public string kode_barang { get; set; }
        public string nama_barang { get; set; }
       public double jumlah { get; set; }
        public decimal harga { get; set; }
        public string satuan { get; set; }
      
        public decimal subtotal { get; set; }
        public decimal harga_pokok { get; set; }
        /// <summary>
        /// Cost of the line, always recomputed because the empty setter discards anything assigned:
        /// harga_pokok 2000 and jumlah 1.5 give 3000.
        /// </summary>
        public decimal subtotal_pokok
        {
            get { return harga_pokok * (decimal)jumlah; }
            set { }
        }
        /// <summary>
        /// Margin of the line from the same live values: subtotal 4000 against the 3000 cost above
        /// gives 1000. Both derived values go to Insert's query2 as parameters.
        /// </summary>
        public decimal laba
        {
            get { return subtotal - subtotal_pokok; }
            set { }
        }
     

    }
    public class PakaiClass
    {

        private StokClass stokClass = new StokClass();
        private BarangClass barangClass = new BarangClass();
        public string Pesan { get; set; }
        public bool Sukses { get; set; }
        /// <summary>
        /// Runs on the caller's connection, so any transaction belongs to the caller. Detail rows
        /// are saved, and the lines built below go on the shop stock card and take stok down.
        /// </summary>
        public void Insert(tb_pakai tb_pakai, MySqlConnection con)
        {


            var query1 = "INSERT INTO tb_pakai SET no_nota=@no_nota,tgl_nota=@tgl_nota,kode_operator=@kode_operator,kode_konsumen=@kode_konsumen,total_subtotal=@total_subtotal,total_diskon=@total_diskon,grand_total=@grand_total,pembulatan=@pembulatan,bayar=@bayar,status_nota=@status_nota";
            con.Execute(query1, tb_pakai);
            if (tb_pakai.detail != null)
            {
                var query2 = "INSERT INTO tb_pakai_detail SET  no_nota=@no_nota, no_resep=@no_resep,kode_barang=@kode_barang,jumlah=@jumlah,harga=@harga,satuan=@satuan,subtotal=@subtotal,harga_pokok=@harga_pokok,subtotal_pokok=@subtotal_pokok,laba=@laba";
                con.Execute(query2, tb_pakai.detail);
                // One timestamp is taken for every card row of this note, so they all share the
                // same tanggal.
                DateTime Tanggal = DateTime.Now;
                List<tb_kartu_stok> list = new List<tb_kartu_stok>();
                List<string> list2 = new List<string>();
                BarangFifo barangFifo = new BarangFifo();
                foreach (var detail in tb_pakai.detail)
                {

                    // Only lines without a prescription number produce a card row; prescription
                    // lines are collected into list2 instead.
                    if (string.IsNullOrEmpty(detail.no_resep))
                    {
                        // keluar is jumlah negated, so taking 3 units records keluar -3, with
                        // masuk 0.
                        list.Add(new tb_kartu_stok() { kode_barang = detail.kode_barang, tanggal = Tanggal, no_nota = detail.no_nota, transaksi = "Pribadi", masuk = 0, keluar = detail.jumlah * -1 });

                    }
                    else
                    {
                        list2.Add(detail.no_resep);
                    }

                }
                // The card rows go in as StokClass.InsertStokSync writes them, but synchronously:
                // waiting on that task from the screen's thread would never end.
                con.Execute("INSERT INTO tb_kartu_stok SET kode_barang=@kode_barang,no_nota=@no_nota,tanggal=@tanggal,transaksi=@transaksi,harga_beli=@harga_beli,masuk=@masuk,keluar=@keluar", list);
                // Receives the same list as the card insert above, so the card rows and the stock
                // change cover exactly the same lines.
                barangClass.UpdateStokKeluar(list, con);
            }
              
        }
        /// <summary>
        /// Numbers take the form prefix-sequence, where the prefix is 300 plus the two-digit year;
        /// a two-digit year of 25 gives 325 and a first note of 325-00001. The last number comes
        /// from MAX over the text column, so it is compared character by character.
        /// </summary>
        public string NoNota(MySqlConnection con)
        {
            int kunci = 300;
            // Takes the last two digits of the four-digit year.
            int thn = int.Parse(DateTime.Now.Year.ToString().Substring(2, 2));
            kunci = kunci + thn;
            var query = "select max(no_nota) from tb_pakai";
            var noNota = con.QueryFirstOrDefault<string>(query);
            string urut = "";
            // With no notes at all, MAX returns null and numbering starts at 00001.
            if (string.IsNullOrEmpty(noNota))
            {
                urut = kunci.ToString() + "-" + "00001";
            }
            else
            {
                // A different prefix means the latest note belongs to another year, so numbering
                // restarts at 00001.
                if (kunci.ToString() == noNota.Substring(0, 3))
                {
                    // The final five characters are the sequence, so 325-00041 yields 42.
                    int noUrut = int.Parse(noNota.Substring(noNota.Length - 5, 5)) + 1;
                    string urutakhir = "";
                    // Past 99999, which five digits cannot hold, the counter wraps to the unpadded
                    // "1", giving "325-1".
                    if (noUrut < 100000)
                    {
                        // Left-pads to five digits: 42 becomes 000042, trimmed to its last five
                        // characters, 00042.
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
        /// Lists notes whose tgl_nota falls on any day from awal through akhir. Any status below 3
        /// adds an equality filter, so 1 keeps status_nota 1; 3 or above shows every status.
        /// </summary>
        public DataTable GetDataPakailDataTable(DateTime awal, DateTime akhir, int status)
        {

            string where = "";
            if (status < 3)
            {
                where = string.Format("and status_nota={0}", status);

            }


            DataTable dataTable = new DataTable();
            using (var conn = new MySqlConnection(VarGlobal.Constring))

            {

                // The INNER JOIN drops notes whose kode_konsumen has no tb_konsumen row.
                string query = @" SELECT  tb_pakai.no_nota, tb_konsumen.nama, tb_pakai.tgl_nota, tb_pakai.kode_operator, 
 tb_pakai.total_subtotal, tb_pakai.total_diskon, tb_pakai.grand_total, tb_pakai.pembulatan, tb_pakai.bayar, tb_pakai.status_nota 
 FROM  tb_pakai INNER JOIN tb_konsumen ON tb_pakai.kode_konsumen = tb_konsumen.kode WHERE (tb_pakai.tgl_nota BETWEEN @awal AND @akhir) " + where;
                conn.Open();
                MySqlCommand cmd = new MySqlCommand()
                {
                    Connection = conn,
                    CommandText = query,
                };
                // awal starts at midnight and akhir ends at 23:59:59, so both end days are
                // included whatever their time part.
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
        public DataTable GetDataJualDetailDataTable(string no_nota)
        {
            DataTable detail = new DataTable();
            using (var conn = new MySqlConnection(VarGlobal.Constring))
            {
                // The LEFT JOINs keep every line of the note even when the item or prescription is
                // not found; those columns then come back null.
                string query = "SELECT        tb_pakai_detail.no_nota, tb_pakai_detail.no_resep,tb_resep.nama_operator, tb_pakai_detail.kode_barang, " +
               " barang.nama_barang, barang.kategori, tb_pakai_detail.jumlah, tb_pakai_detail.harga, tb_pakai_detail.satuan, tb_pakai_detail.subtotal FROM " +
               " tb_pakai_detail LEFT JOIN barang " +
               " ON tb_pakai_detail.kode_barang = barang.kode_barang " +
               "LEFT JOIN tb_resep ON tb_pakai_detail.no_resep=tb_resep.no_resep " +
               " WHERE " +
               " tb_pakai_detail.no_nota=@no_nota";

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
