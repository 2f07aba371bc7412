/*
 * Records pharmacy sales receipts in MySQL through Dapper and plain ADO.NET, and reads them back
 * for listing, editing and printing. Insert and Update work on a connection the caller owns: they
 * write the header in tb_jual, its lines in tb_jual_detail and stock-card rows, and Update also
 * moves stok in barang up and back down. NoNota builds the next receipt number from the rows
 * already in tb_jual. The read methods each open and dispose their own connection from
 * VarGlobal.Constring or VarGlobal.Constring2. tb_resep and tb_resep_detail carry prescription
 * data, and several detail values are looked up from barang on every read.
 */
using Dapper;

using Serilog;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using MySqlConnector;
namespace SoftwareApotek.Class
{
    public class PenjualanClass
    {
        public string Pesan { get; set; }
        public bool Sukses { get; set; }
        /// <summary>
        /// Used by Insert to write one stock-card row per sold line.
        /// </summary>
        StokClass stokClass = new StokClass();
        BarangClass barangClass = new BarangClass();

        /// <summary>
        /// Writes the header, then, when detail is set, its lines and one stock-card row per line,
        /// all on con, which the caller opens and disposes. With detail null only the header is
        /// written. Dapper runs a statement once for each element of a list, so a receipt with
        /// three lines costs three detail inserts and three stock-card calls.
        /// </summary>
        public void Insert(tb_jual tb_Jual, MySqlConnection con)
        {
            string sql = "INSERT INTO tb_jual SET no_nota=@no_nota,tgl_nota=@tgl_nota,kode_operator=@kode_operator," +
                "kode_konsumen=@kode_konsumen,total_subtotal=@total_subtotal,total_diskon=@total_diskon," +
                "grand_total=@grand_total,pembulatan=@pembulatan,bayar=@bayar,bayar_nontunai=@bayar_nontunai," +
                "status_nota=@status_nota,bank=@bank,terima_uang=@terima_uang,keterangan=@keterangan";
            // Each @name is bound to the property of tb_Jual with the same name.
            con.Execute(sql, tb_Jual);
            
            if(tb_Jual.detail!=null)
            {
                string sqld = "INSERT INTO tb_jual_detail SET  no_nota=@no_nota, no_resep=@no_resep,kode_barang=@kode_barang,jumlah=@jumlah,harga=@harga,satuan=@satuan,subtotal=@subtotal," +
                    "harga_pokok=@harga_pokok,subtotal_pokok=@subtotal_pokok,laba=@laba";
                con.Execute(sqld, tb_Jual.detail);

                // One timestamp is taken before the loop, so every stock-card row of this receipt
                // carries the same tanggal.
                var tgl = DateTime.Now;
                foreach (var item in tb_Jual.detail)
                {
                    //...insert kartu stok
                    tb_kartu_stok kartuStok = new tb_kartu_stok
                    {
                        kode_barang = item.kode_barang,
                        tanggal = tgl,
                        no_nota = item.no_nota,
                        transaksi = "Penjualan",
                        masuk = 0,
                        keluar = item.jumlah
                    };
                    // Each sold line goes out as keluar with masuk 0, so the stock card shows the
                    // sale as an outflow only; stok goes down and the item's prices stay.
                    stokClass.InsertStokMutasi(kartuStok, con);
                }
            }
                
        }
        /// <summary>
        /// Lists receipts whose money is not yet marked received (terima_uang 'N') in the range,
        /// with the customer name from tb_konsumen. awal is cut to midnight, but akhir keeps its
        /// own hour and minute, so an akhir at 14:30 leaves out receipts later that day. Receipts
        /// whose kode_konsumen has no tb_konsumen row are dropped by the inner join.
        /// </summary>
        public List<tb_jual> Juals(DateTime awal, DateTime akhir)
        {
            using (MySqlConnection con = new MySqlConnection(VarGlobal.Constring))
            {
                var query3 = @"SELECT tj.no_nota,tj.tgl_nota,tk.nama 'nama_konsumen' ,tj.bayar  ,tj.bayar_nontunai,tj.bank FROM tb_jual tj INNER JOIN tb_konsumen tk ON
                        tj.kode_konsumen=tk.kode 
                        WHERE tj.terima_uang='N'
                        and tj.tgl_nota BETWEEN @awal AND @akhir";
                List<tb_jual> tb_Juals = con.Query<tb_jual>(query3, new
                {
                    awal = awal.ToString("yyyy-MM-dd 00:00"),
                    akhir = akhir.ToString("yyyy-MM-dd HH:mm")
                }).ToList();
                return tb_Juals;
            }
        }
        /// <summary>
        /// Loads one receipt header by number into a DataTable with the same columns as Juals, for
        /// binding; an unknown number gives an empty table.
        /// </summary>
        public DataTable Jualdt(string nota)
        {
            DataTable dataTable = new DataTable();
            using (MySqlConnection con = new MySqlConnection(VarGlobal.Constring))
            {
                var query3 = @"SELECT tj.no_nota,tj.tgl_nota,tk.nama 'nama_konsumen' ,tj.bayar  ,tj.bayar_nontunai,tj.bank FROM tb_jual tj INNER JOIN tb_konsumen tk ON
                        tj.kode_konsumen=tk.kode 
                        WHERE no_nota=@nota";
                MySqlCommand cmd = new MySqlCommand(query3, con);
                cmd.Parameters.AddWithValue("@nota", nota);
                MySqlDataAdapter dataAdapter = new MySqlDataAdapter(cmd);
                dataAdapter.Fill(dataTable);
                return dataTable;
            }
        }
        /// <summary>
        /// Marks the receipt as paid in both databases, first through Constring and then through
        /// Constring2, each on its own connection. An update that matches no row changes nothing,
        /// and the second still runs; if the first throws, the second does not run.
        /// </summary>
        public void UpdateTerimaUang(string no_nota)
        {
            using (MySqlConnection con = new MySqlConnection(VarGlobal.Constring))
            {
                var q = @"update tb_jual set terima_uang='Y' 
                where no_nota=@nota";
                con.Execute(q, new { nota = no_nota });
            }
            using (MySqlConnection con = new MySqlConnection(VarGlobal.Constring2))
            {
                var q = @"update tb_jual set terima_uang='Y' 
                where no_nota=@nota";
                con.Execute(q, new { nota = no_nota });
            }
        }
        /// <summary>
        /// Builds the next number as prefix-sequence, such as 131-00042. The prefix is 100 plus the
        /// last two digits of the current year, so year digits 31 give 131. max(no_nota) is a
        /// string maximum, which orders correctly while every number has a three-digit prefix and
        /// five padded digits.
        /// </summary>
        public string NoNota(MySqlConnection con)
        {
            int no_awal = 100;
            int tahun = int.Parse(DateTime.Now.Year.ToString().Substring(2, 2));
            no_awal += tahun;

            // Counting first keeps the max query from running on an empty table; an empty table,
            // or a null or empty max, gives prefix-00001.
            int ada = con.ExecuteScalar<int>("select count(*) from tb_jual");
            string no_baru = null;
            if (ada > 0) no_baru = con.QueryFirstOrDefault<string>("select max(no_nota) from tb_jual");

            string no_return = "";
            if (string.IsNullOrEmpty(no_baru))
            {
                no_return = no_awal.ToString() + "-00001";
            }
            else
            {
                // A stored maximum with a different prefix belongs to another year, so the
                // sequence restarts at 00001.
                if (no_awal.ToString() == no_baru.Substring(0, 3))
                {
                    // The last five characters hold the sequence: from 131-00042 this gives 42 + 1
                    // = 43.
                    var last = int.Parse(no_baru.Substring(no_baru.Length - 5, 5)) + 1;
                    string no = "";
                    if (last < 100000)
                    {
                        // '0000' + '43' is '000043', and its last five characters give 00043.
                        no = ("0000" + last.ToString()).Substring(("0000" + last.ToString()).Length - 5, 5);// pad left

                    }
                    else
                    {
                        // Past 99999, which five digits cannot hold, it restarts at 1, and this
                        // value is written without zero padding.
                        last = 1;
                        no = last.ToString();
                    }
                    no_return = no_awal.ToString() + "-" + no;
                }
                else
                {
                    no_return = no_awal.ToString() + "-00001";
                }

            }
            return no_return;
        }
        /// <summary>
        /// Returns receipts in the date range with the customer name and totals. status 1 reads the
        /// database behind Constring and any other value the one behind Constring2. awal runs from
        /// midnight and akhir to 23:59:59, so both end days are covered in full.
        /// </summary>
        public DataTable GetDataJualDataTable(DateTime awal, DateTime akhir, int status)
        {
            string cnn = "";
            if (status == 1)
            {
                cnn = VarGlobal.Constring;
            }
            else
            {
                cnn = VarGlobal.Constring2;
            }
            string query2 = "";
            if (status < 3)
            {
                query2 = "";
            }

            DataTable dtTable = new DataTable();
            using (MySqlConnection con = new MySqlConnection(cnn))
            {
                string sql = " SELECT  tb_jual.no_nota, tb_konsumen.nama, tb_jual.tgl_nota, tb_jual.kode_operator,  tb_jual.total_subtotal, tb_jual.total_diskon, tb_jual.grand_total, tb_jual.pembulatan, tb_jual.bayar, tb_jual.status_nota  FROM  tb_jual INNER JOIN tb_konsumen ON tb_jual.kode_konsumen = tb_konsumen.kode WHERE (tb_jual.tgl_nota BETWEEN @awal AND @akhir) " + query2;
                con.Open();
                MySqlCommand myCmd = new MySqlCommand()
                {
                    Connection = con,
                    CommandText = sql
                };
                MySqlParameter[] parameters = new[]
                {
                            new MySqlParameter("@awal", awal.ToString("yyyy-MM-dd 00:00")),
                            new MySqlParameter("@akhir", akhir.ToString("yyyy-MM-dd 23:59:59"))
                        };
                myCmd.Parameters.AddRange(parameters);
                MySqlDataAdapter adapter = new MySqlDataAdapter(myCmd);
                adapter.Fill(dtTable);
                con.Close();
                return dtTable;
            }
        }
        /// <summary>
        /// Lines of one receipt with item names from barang; a line whose kode_barang has no barang
        /// row is left out by the inner join.
        /// </summary>
        public DataTable GetDataJualDetailDataTable(string no_nota)
        {
            DataTable dtTable = new DataTable();
            using (MySqlConnection con = new MySqlConnection(VarGlobal.Constring))
            {
                string sql1 =
                        "SELECT        tb_jual_detail.no_nota,tb_jual_detail.kode_barang, " +
                        " barang.nama_barang, tb_jual_detail.jumlah, tb_jual_detail.harga, tb_jual_detail.satuan, tb_jual_detail.subtotal" +
                        " FROM  tb_jual_detail INNER JOIN barang  ON tb_jual_detail.kode_barang = barang.kode_barang  WHERE  tb_jual_detail.no_nota=@no_nota";
                con.Open();
                MySqlCommand myCmd = new MySqlCommand()
                {
                    Connection = con,
                    CommandText = sql1
                };
                myCmd.Parameters.AddWithValue("@no_nota", no_nota);
                MySqlDataAdapter adapter = new MySqlDataAdapter(myCmd);
                adapter.Fill(dtTable);
                con.Close();
                return dtTable;
            }
        }
        /// <summary>
        /// Lines of one prescription with name and category from barang. The argument is compared
        /// with no_resep, not with tb_jual_detail.
        /// </summary>
        public DataTable GetDataJualResepDataTable(string no_nota)
        {
            DataTable dtTable = new DataTable();
            using (MySqlConnection con = new MySqlConnection(VarGlobal.Constring))
            {
                string sql1 =
                        " SELECT        tb_resep_detail.no_resep, barang.nama_barang, barang.kategori, tb_resep_detail.jumlah, " +
                        " tb_resep_detail.harga_resep, tb_resep_detail.subtotal FROM tb_resep_detail " +
                        "INNER JOIN tb_resep   ON tb_resep.no_resep = tb_resep_detail.no_resep" +
                        "  INNER JOIN barang  ON tb_resep_detail.kode_barang = barang.kode_barang WHERE tb_resep.no_resep=@no_resep";
                con.Open();
                MySqlCommand myCmd = new MySqlCommand()
                {
                    Connection = con,
                    CommandText = sql1
                };
                myCmd.Parameters.AddWithValue("@no_resep", no_nota);
                MySqlDataAdapter adapter = new MySqlDataAdapter(myCmd);
                adapter.Fill(dtTable);
                con.Close();
                return dtTable;
            }
        }
        /// <summary>
        /// Loads a receipt header and all its lines. It uses Constring when that is set and falls
        /// back to Constring2. QueryFirst throws when no header matches, so an unknown number
        /// raises an exception instead of returning null.
        /// </summary>
        public tb_jual GetNotaJual(string no_nota)
        {
            string conString;
            if (!string.IsNullOrEmpty(VarGlobal.Constring))
            {
                conString = VarGlobal.Constring;
            }
            else
            {
                conString = VarGlobal.Constring2;
            }
            using (MySqlConnection con = new MySqlConnection(conString))
            {
                var query = @" SELECT tb_jual.no_nota,tb_jual.kode_konsumen,tb_konsumen.nama 'nama_konsumen', tb_jual.tgl_nota,tb_jual.total_subtotal,tb_jual.total_diskon,tb_jual.grand_total,tb_jual.pembulatan,tb_jual.bayar,tb_jual.bayar_nontunai,tb_jual.terima_uang,tb_jual.bank,tb_jual.keterangan FROM tb_jual  INNER JOIN tb_konsumen ON tb_jual.kode_konsumen = tb_konsumen.kode  WHERE tb_jual.no_nota=@no_nota";
                tb_jual tbjual = con.QueryFirst<tb_jual>(query, new { no_nota = no_nota });

                // The right join keeps lines whose item is missing from barang, with nama_barang
                // left null.
                var query1 = "SELECT tb_jual_detail.no_nota,tb_jual_detail.kode_barang,barang.nama_barang,tb_jual_detail.jumlah,tb_jual_detail.harga,tb_jual_detail.satuan,tb_jual_detail.subtotal FROM barang RIGHT JOIN tb_jual_detail ON tb_jual_detail.kode_barang = barang.kode_barang WHERE no_nota=@no_nota";
                List<tb_jual_detail> tb_Jual_Details = con.Query<tb_jual_detail>(query1, new { no_nota = no_nota }).ToList();
                tbjual.detail = tb_Jual_Details;
                return tbjual;
            }
        }
        /// <summary>
        /// Rewrites a receipt and its lines on con, keeping stok in barang in step. The order
        /// matters: old quantities are first added back to stok, then lines are updated, added or
        /// removed, and last each current quantity is taken off again and written to its stock-card
        /// row as keluar. For example stok 50 with an old line of 5 and a new one of 8 goes 50 + 5
        /// = 55, then 55 - 8 = 47. With detail null only the header changes and stok is untouched.
        /// </summary>
        public void Update(tb_jual DATAJUAL, MySqlConnection con)
        {
            string sql = "update tb_jual SET tgl_nota=@tgl_nota,kode_operator=@kode_operator," +
                "kode_konsumen=@kode_konsumen,total_subtotal=@total_subtotal,total_diskon=@total_diskon," +
                "grand_total=@grand_total,pembulatan=@pembulatan,bayar=@bayar,bayar_nontunai=@bayar_nontunai," +
                "status_nota=@status_nota,bank=@bank,terima_uang=@terima_uang,keterangan=@keterangan where no_nota=@no_nota ";
            con.Execute(sql, DATAJUAL);
            if (DATAJUAL.detail != null)
            {
                string sqld = "update tb_jual_detail SET  no_resep=@no_resep,jumlah=@jumlah,harga=@harga,satuan=@satuan,subtotal=@subtotal," +
                        "harga_pokok=@harga_pokok,subtotal_pokok=@subtotal_pokok,laba=@laba where kode_barang=@kode_barang and no_nota=@no_nota";
                var tgl = DateTime.Now;
                // The stored lines are read through GetNotaJual, which opens its own connection
                // rather than using con.
                List<tb_jual_detail> tb_Jual_Details2 = GetNotaJual(DATAJUAL.no_nota).detail;

                foreach (var item in tb_Jual_Details2)
                {
                    // Each stored line's jumlah is added back, undoing the sale as it stood before
                    // this edit.
                    double stokbarang_lama = con.ExecuteScalar<double>("select stok from barang where kode_barang=@kode_barang", new { kode_barang = item.kode_barang });
                    double stokkembali = stokbarang_lama + item.jumlah;
                    con.Execute("update barang set stok=@stokb  where kode_barang=@kode ", new { kode = item.kode_barang, stokb = stokkembali });

                }

                // Rows are matched on kode_barang and no_nota. A line whose item is not already on
                // the receipt matches no row, so it is inserted with a stock-card row that the loop
                // below fills in.
                con.Execute(sqld, DATAJUAL.detail);
                foreach (var item in DATAJUAL.detail.Where(d => !tb_Jual_Details2.Any(l => l.kode_barang == d.kode_barang)))
                {
                    con.Execute("INSERT INTO tb_jual_detail SET  no_nota=@no_nota, no_resep=@no_resep,kode_barang=@kode_barang,jumlah=@jumlah,harga=@harga,satuan=@satuan,subtotal=@subtotal," +
                        "harga_pokok=@harga_pokok,subtotal_pokok=@subtotal_pokok,laba=@laba", item);
                    con.Execute("INSERT INTO tb_kartu_stok SET kode_barang=@kode_barang,no_nota=@no_nota,tanggal=@tanggal,transaksi='Penjualan'", new { item.kode_barang, item.no_nota, tanggal = tgl });
                }
                // A line taken off the receipt has had its stock given back above, so its detail
                // and stock-card rows go as well.
                foreach (var item in tb_Jual_Details2.Where(l => !DATAJUAL.detail.Any(d => d.kode_barang == l.kode_barang)))
                {
                    // Matched on the stored line's kode_barang and no_nota, so every detail row
                    // for that item on this receipt goes.
                    con.Execute("delete from tb_jual_detail where kode_barang=@kode_barang and no_nota=@no_nota", item);
                    con.Execute("delete from tb_kartu_stok where kode_barang=@kode_barang and no_nota=@no_nota and transaksi='Penjualan'", item);
                }

                // Every current line, old or new, is subtracted here from the stok restored above,
                // and its stock-card rows are set to masuk 0 and keluar equal to the new jumlah.
                foreach (var item in DATAJUAL.detail)
                {

                    double stokbarang = con.ExecuteScalar<double>("select stok from barang where kode_barang=@kode_barang", new { kode_barang = item.kode_barang });
                    double stoksisa = stokbarang - item.jumlah;
                    // This matches all stock-card rows for the item on this receipt, whatever
                    // their transaksi.
                    con.Execute("update tb_kartu_stok set masuk=0,keluar=@stokbaru where kode_barang=@kode and no_nota=@nota", new { stokbaru = item.jumlah, kode = item.kode_barang, nota = item.no_nota });

                    con.Execute("update barang set stok=@stokb  where kode_barang=@kode ", new { kode = item.kode_barang, stokb = stoksisa });
                }

            }
        }
    }
    /// <summary>
    /// Prescription header; waktu and nama_operator are computed and not stored, so they give the
    /// time and operator at the moment they are read.
    /// </summary>
    public class tb_resep
    {
        public string no_resep { get; set; }
        public DateTime tgl { get; set; }
        public string no_nota { get; set; }
        public string nama_konsumen { get; set; }
        public string alamat { get; set; }
        public decimal subtotal { get; set; }
        public decimal tambahan { get; set; }
        public decimal uang_resep { get; set; }
        public decimal total { get; set; }
        public string catatan { get; set; }
        /// <summary>
        /// Returns the current time on each read.
        /// </summary>
        public DateTime waktu

        {
            get
            {
                return DateTime.Now;
            }
        }

        /// <summary>
        /// Reads VarGlobal.Operator on each access.
        /// </summary>
        public string nama_operator
        {
            get
            {
                return VarGlobal.Operator;
            }
        }

        public List<tb_resep_detail> details { get; set; }
    }

    /// <summary>
    /// Prescription line. satuan, harga_resep and harga_pokok are fetched from barang by
    /// kode_barang on every read, each opening its own connection. Their setters drop what is
    /// assigned, so a value Dapper maps from a query is ignored.
    /// </summary>
    public class tb_resep_detail
    {
        public string no_resep { get; set; }
        public string kode_barang { get; set; }
        public string nama_barang { get; set; }
        public string kategori { get; set; }
        /// <summary>
        /// The empty setter lets the property be assigned without effect; the getter always queries
        /// barang.
        /// </summary>
        public string satuan
        {
            get
            {
                using (MySqlConnection con = new MySqlConnection(VarGlobal.Constring))
                {
                    return con.ExecuteScalar<string>("select satuan from barang where kode_barang=@kode", new { kode = kode_barang });
                }
            }
            set
            {

            }
        }
        public double jumlah { get; set; }
        public decimal harga_resep
        {
            get
            {
                using (MySqlConnection con = new MySqlConnection(VarGlobal.Constring))
                {
                    return con.ExecuteScalar<decimal>("select harga_resep from barang where kode_barang=@kode", new { kode = kode_barang });
                }
            }
            set
            {

            }
        }

        public decimal subtotal { get; set; }
        public decimal harga_pokok
        {
            get
            {
                using (MySqlConnection con = new MySqlConnection(VarGlobal.Constring))
                {
                    return con.ExecuteScalar<decimal>("select harga_beli_terakhir from barang where kode_barang=@kode", new { kode = kode_barang });
                }
            }
            set
            {
            }
        }
        public decimal subtotal_pokok
        {
            get
            {
                // Example: harga_pokok 1500 and jumlah 4 give 6000. Each read queries barang once
                // through harga_pokok.
                return harga_pokok * (decimal)jumlah;
            }
            set
            {
            }
        }

        public decimal laba
        {
            get
            {
                // With subtotal 8000 and subtotal_pokok 6000 this gives 2000; it is negative when
                // cost exceeds the sale.
                return subtotal - subtotal_pokok;
            }
            set
            {
            }
        }
    }


}
