/*
 * Records and reverses purchase invoices. Insert writes the tb_beli header and tb_beli_detail
 * lines, updates each item's dates in barang, adds a stock card row per line through StokClass,
 * and posts a balanced journal. Update undoes all of that and is the core of HapusPembelian, which
 * wraps it in a TransactionScope. Both methods take a connection from the caller so they can join
 * its transaction. The line's location, Toko or Gudang, is never stored with the line; KodeGudang
 * reads it back from the Gudang stock card. The read methods open their own connection on
 * VarGlobal.Constring and return DataTables or a filled tb_beli.
 */
using Dapper;
using MySqlConnector;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Transactions;

namespace SoftwareApotek.Class
{
    public class PembelianClass
    {
        /// <summary>
        /// Shared by Update and Insert, which each overwrite it before use; it holds whichever
        /// statement the running method built last.
        /// </summary>
        string Sql;
        StokClass stokClass = new StokClass();
        BarangClass barangClass = new BarangClass();
        public string Pesan { get; set; }
        public bool Sukses { get; set; }
        /// <summary>
        /// The codes of the invoice's lines that went into Gudang. tb_beli_detail keeps no
        /// location; the invoice's rows on the Gudang card tell.
        /// </summary>
        List<string> KodeGudang(string no_faktur, MySqlConnection con)
        {
            // An item bought on two Gudang lines of the same invoice appears twice here; callers
            // only test membership with Contains.
            return con.Query<string>("SELECT kode_barang FROM tb_kartu_stok_gd WHERE no_nota=@no_nota AND transaksi='Pembelian'", new { no_nota = no_faktur }).ToList();
        }

        public void Update(string no_faktur, MySqlConnection con)
        {
            // Must run before the Gudang card rows are deleted below, because after that the
            // invoice's Gudang lines can no longer be told apart from its Toko lines.
            var gudang = KodeGudang(no_faktur, con);
            // Removes every Toko card row carrying this nota number, whatever its transaksi, while
            // the Gudang delete keeps to Pembelian rows.
            con.Execute("DELETE FROM tb_kartu_stok WHERE no_nota=@no_nota", new { no_nota = no_faktur });
            con.Execute("DELETE FROM tb_kartu_stok_gd WHERE no_nota=@no_nota AND transaksi='Pembelian'", new { no_nota = no_faktur });

            Sql = "select * from tb_beli_detail WHERE no_faktur=@no_faktur";
            var myrecord = con.Query<tb_beli_detail>(Sql, new
            {
                no_faktur = no_faktur
            }).ToList();
            // Toko lines reduce stok and also rewrite harga_pokok_rata2; the Gudang statement
            // chosen below only reduces stok_gudang. For a line of jumlah 10 on an item with stok
            // 50, stok becomes 40.
            Sql = "UPDATE barang SET stok=stok-@masuk,harga_pokok_rata2=@harga_pokok where kode_barang=@kode_barang";

            foreach (var row in myrecord)
            {
                // Read on the same connection after the card rows are gone; a result of 0 falls
                // back to the line's own harga.
                decimal hargaPokok = barangClass.HargaPokok(row.kode_barang, con);
                // A Gudang line comes off stok_gudang, a Toko line off stok.
                con.Execute(gudang.Contains(row.kode_barang) ? "UPDATE barang SET stok_gudang=stok_gudang-@masuk where kode_barang=@kode_barang" : Sql, new
                {
                    masuk = row.jumlah,
                    kode_barang = row.kode_barang,
                    harga_pokok = hargaPokok == 0 ? row.harga : hargaPokok

                });
            }
            // Lines and header are removed after the stock loop, which still needed the lines;
            // journal rows are matched by reference and the lowercase transaksi that Insert uses.
            con.Execute("DELETE FROM tb_beli_detail WHERE no_faktur=@no_faktur", new { no_faktur = no_faktur });
            con.Execute("DELETE FROM tb_beli WHERE no_faktur=@no_faktur", new { no_faktur = no_faktur });
            con.Execute("DELETE FROM tb_jurnal WHERE no_referensi=@no_referensi and transaksi=@transaksi", new { no_referensi = no_faktur, transaksi = "pembelian" });
        }



        public void Insert(tb_beli tb_Beli, MySqlConnection con)
        {
            DateTime tgl_beli = tb_Beli.tgl_faktur;
            // jumlah_sisa starts equal to grand_total, so a new invoice is recorded as fully
            // unpaid.
            Sql = "INSERT INTO tb_beli SET no_faktur=@no_faktur,kode_supplier=@kode_supplier,ppn=@ppn,tgl_faktur=@tgl_faktur,jatuh_tempo=@jatuh_tempo,kode_operator=@kode_operator,total_subtotal=@total_subtotal,total_diskon=@total_diskon,total_ppn=@total_ppn,grand_total=@grand_total,jumlah_sisa=@grand_total";
            con.Execute(Sql, tb_Beli);
            // With details null only the header is written: no stock, barang dates or journal
            // entries follow.
            if (tb_Beli.details != null)
            {
                Sql = "INSERT INTO tb_beli_detail SET no_faktur=@no_faktur,kode_barang=@kode_barang,jumlah=@jumlah,harga=@harga,satuan=@satuan,subtotal=@subtotal,diskon_rp=@diskon_rp,ppn_rp=@ppn_rp,diskon_p=@diskon_p,expired=@expired";
                // Dapper runs this once per element of the list, so each detail must carry its own
                // no_faktur; the header's value is not copied onto the lines.
                con.Execute(Sql, tb_Beli.details);
                // One timestamp is shared by every card row of this invoice.
                DateTime t = DateTime.Now;
                foreach (var row in tb_Beli.details)
                {
                    Sql = "UPDATE barang SET tgl_beli_terakhir=@tgl_beli_terakhir,tgl_expired=@tgl_expired  where kode_barang=@kode_barang";
                    // Each line overwrites the item's last purchase date and expiry, so with two
                    // lines of one item the later line's expired wins. The card entry built next
                    // prices one unit at the net line value: subtotal 100000, diskon_rp 10000 and
                    // ppn_rp 9900 over jumlah 10 give harga_beli 9990. A jumlah of 0 makes the
                    // decimal division throw DivideByZeroException.
                    con.Execute(Sql, new { tgl_beli_terakhir = tgl_beli, tgl_expired = row.expired, kode_barang = row.kode_barang });
                    // menyimpan ke kartu stok

                    tb_kartu_stok tb_kartu_Stok = new tb_kartu_stok
                    {
                        kode_barang = row.kode_barang,
                        tanggal = t,
                        no_nota = row.no_faktur,
                        transaksi = "Pembelian",
                        harga_beli = ((row.subtotal - row.diskon_rp) + row.ppn_rp) / (decimal)row.jumlah,
                        masuk = row.jumlah,
                        keluar = 0,
                        supplier = tb_Beli.nama_supplier
                    };
                    // Only the exact text Toko goes to the Toko card; any other lokasi, null
                    // included, goes to Gudang, which is what KodeGudang later reads back.
                    if (row.lokasi == "Toko")
                    {
                        stokClass.InsertStok(tb_kartu_Stok, con);
                    }
                    else
                    {
                        stokClass.InsertStokGD(tb_kartu_Stok, con);
                    }

                }

                //POSTING JURNAL
                List<tb_jurnal> journalList = new List<tb_jurnal>();
                // The two debits add up to the credit: grand_total 110000 with total_ppn 10000
                // gives debits of 100000 and 10000 against a credit of 110000.
                journalList.Add(
                    new tb_jurnal
                    {
                        tanggal = tb_Beli.tgl_faktur,
                        no_referensi = tb_Beli.no_faktur,
                        no_akun = "1.113",//Persediaan barang dagang
                        debet = tb_Beli.grand_total - tb_Beli.total_ppn,
                        kredit = 0,
                        transaksi = "pembelian"
                    });
                journalList.Add(
                    new tb_jurnal
                    {
                        tanggal = tb_Beli.tgl_faktur,
                        no_referensi = tb_Beli.no_faktur,
                        no_akun = "1.114", //PPN MASUK DI BAYAR DI MUKA
                        debet = tb_Beli.total_ppn,
                        kredit = 0,
                        transaksi = "pembelian"
                    });
                journalList.Add(
                    new tb_jurnal
                    {
                        tanggal = tb_Beli.tgl_faktur,
                        no_referensi = tb_Beli.no_faktur,
                        no_akun = "2-101", //Utang usaha
                        debet = 0,
                        kredit = tb_Beli.grand_total,
                        transaksi = "pembelian"
                    });
                TbJurnal jurnal = new TbJurnal();
                // Passes the same connection so the journal joins whatever transaction the caller
                // holds.
                jurnal.Insert(journalList, con);

            }
        }

        public async Task<DataTable> GetPembelian(DateTime awal, DateTime akhir, string kodeSupplier = "")
        {
            using (MySqlConnection con = new MySqlConnection(VarGlobal.Constring))
            {
                string where = "";
                // The kd_supplier parameter is added below in every case but is only referenced
                // when this filter is set.
                if (!string.IsNullOrEmpty(kodeSupplier))
                {
                    where = "and tb_beli.kode_supplier=@kd_supplier";
                }
                await con.OpenAsync();
                // The inner join leaves out invoices whose kode_supplier has no tb_supplier row.
                string sql = " SELECT tb_beli.no_faktur,tb_supplier.nama,tb_beli.ppn,tb_beli.tgl_faktur,tb_beli.jatuh_tempo,tb_beli.kode_operator,tb_beli.total_subtotal,tb_beli.total_diskon,tb_beli.total_ppn,tb_beli.grand_total,tb_beli.jumlah_dibayar,tb_beli.keterangan,tb_beli.waktu FROM tb_beli INNER JOIN tb_supplier ON tb_beli.kode_supplier = tb_supplier.kode_supplier WHERE (tb_beli.tgl_faktur BETWEEN @awal and @akhir) " + where;
                MySqlCommand sqlCommand = new MySqlCommand(sql)
                {
                    Connection = con,

                };
                // Dates are sent as yyyy-MM-dd text, which drops any time part of awal and akhir.
                MySqlParameter[] parameter ={
                    new MySqlParameter("awal",awal.ToString("yyyy-MM-dd")),
                  new MySqlParameter("akhir",akhir.ToString("yyyy-MM-dd")),
                      new MySqlParameter("kd_supplier",kodeSupplier)
                  };

                sqlCommand.Parameters.AddRange(parameter);
                MySqlDataAdapter mySqlData = new MySqlDataAdapter(sqlCommand);
                DataTable dt = new DataTable();
                mySqlData.Fill(dt);
                await con.CloseAsync();

                return dt;
            }
        }
        public async Task<DataTable> GetPembelianDtl(string noFaktur)
        {
            using (MySqlConnection con = new MySqlConnection(VarGlobal.Constring))
            {
                await con.OpenAsync();
                // diskon_p is multiplied by 100 for display, so a stored 0.05 comes back as 5. The
                // inner join drops lines whose item is missing from barang.
                string sql = " SELECT tb_beli_detail.kode_barang,barang.nama_barang,tb_beli_detail.jumlah,tb_beli_detail.harga,tb_beli_detail.satuan,tb_beli_detail.subtotal,tb_beli_detail.diskon_p*100 diskon_p,tb_beli_detail.diskon_rp,tb_beli_detail.ppn_rp,tb_beli_detail.expired FROM tb_beli_detail INNER JOIN barang ON tb_beli_detail.kode_barang = barang.kode_barang WHERE no_faktur=@no_faktur";
                MySqlCommand sqlCommand = new MySqlCommand(sql)
                {
                    Connection = con,

                };
                MySqlParameter[] parameter ={
                  new MySqlParameter("no_faktur",noFaktur)
                  };

                sqlCommand.Parameters.AddRange(parameter);
                MySqlDataAdapter mySqlData = new MySqlDataAdapter(sqlCommand);
                DataTable dt = new DataTable();
                mySqlData.Fill(dt);
                await con.CloseAsync();

                return dt;
            }
        }
        public async Task<tb_beli> GetPembelianHis(string noFaktur)
        {
            string sql = " SELECT tb_beli.no_faktur,tb_beli.kode_supplier,tb_supplier.nama nama_supplier,tb_beli.ppn,tb_beli.tgl_faktur,tb_beli.jatuh_tempo,tb_beli.kode_operator,tb_beli.total_subtotal,tb_beli.total_diskon,tb_beli.total_ppn,tb_beli.grand_total,tb_beli.dibayar,tb_beli.keterangan,tb_beli.waktu,tb_beli.jumlah_dibayar,tb_beli.jumlah_sisa  FROM tb_beli INNER JOIN tb_supplier ON tb_beli.kode_supplier = tb_supplier.kode_supplier WHERE no_faktur=@nofaktur";
            using (MySqlConnection con = new MySqlConnection(VarGlobal.Constring))
            {

                // Dapper opens and closes con itself here; null means there is no invoice with
                // that number or no matching supplier row.
                tb_beli hasil = con.QueryFirstOrDefault<tb_beli>(sql, new { nofaktur = noFaktur });
                if (hasil == null)
                {
                    return null;
                }
                // Runs on its own connection, so these details carry diskon_p already scaled by
                // 100, not the fraction stored in tb_beli_detail.
                DataTable dt = await GetPembelianDtl(noFaktur);
                var gudang = KodeGudang(noFaktur, con);
                List<tb_beli_detail> details = new List<tb_beli_detail>();
                foreach (DataRow dataRow in dt.Rows)
                {
                    // expired must be non-null on each line, because Convert.ToDateTime throws on
                    // DBNull; lokasi is rebuilt from the Gudang card and defaults to Toko.
                    details.Add(new tb_beli_detail
                    {
                        kode_barang = dataRow["kode_barang"].ToString(),
                        nama_barang = dataRow["nama_barang"].ToString(),
                        jumlah = Convert.ToDouble(dataRow["jumlah"]),
                        diskon_p = Convert.ToDouble(dataRow["diskon_p"]),
                        diskon_rp = Convert.ToDecimal(dataRow["diskon_rp"]),
                        satuan = dataRow["satuan"].ToString(),
                        harga = Convert.ToDecimal(dataRow["harga"]),
                        subtotal = Convert.ToDecimal(dataRow["subtotal"]),
                        ppn_rp = Convert.ToDecimal(dataRow["ppn_rp"]),
                        expired = Convert.ToDateTime(dataRow["expired"]),
                        lokasi = gudang.Contains(dataRow["kode_barang"].ToString()) ? "Gudang" : "Toko"
                    });
                }
                hasil.details = details;
                return hasil;
            }
        }
        public bool CekNota(string nota)
        {
            using (MySqlConnection con = new MySqlConnection(VarGlobal.Constring))
            {
                // Any count above zero means the invoice number is already used in tb_beli.
                int hasil = con.ExecuteScalar<int>("select count(*) from tb_beli where no_faktur=@inv", new { inv = nota });
                if (hasil > 0)
                {
                    return true;

                }
                else
                {
                    return false;
                }
            }
        }

        public void HapusPembelian(string noFaktur)
        {
            // Complete is reached only when every delete has succeeded; on a MySqlException the
            // scope is disposed without Complete and the enlisted connection's work is rolled
            // back. Other exception types are not caught and leave the method.
            using (TransactionScope tr = new TransactionScope())
            {
                using (MySqlConnection con = new MySqlConnection(VarGlobal.Constring))
                {
                    try
                    {
                        Update(noFaktur, con);
                        // Installment rows are deleted with the invoice; Update itself leaves
                        // tb_beli_angsuran untouched.
                        con.Execute("DELETE FROM tb_beli_angsuran WHERE no_faktur=@no_faktur", new { no_faktur = noFaktur });
                        tr.Complete();
                        this.Pesan = "Berhasil Di Hapus";
                    }catch(MySqlException s)
                    {
                        this.Pesan = "Gagal Di Hapus "+s.Message;
                    }
                }
            }
        }
    }
}
