/*
 * Stores and looks up prescription records in MySQL through Dapper, each made of a tb_resep header
 * and tb_resep_detail lines. Saving moves each line's jumlah from barang.stok into
 * barang.stok_proses, and HapusResep moves it back and marks the header hapus='Y', so a saved
 * prescription keeps its items reserved until it is deleted. InsertResep and UpdateResep run
 * inside a TransactionScope and report their outcome through Pesan and Saved rather than a return
 * value, so callers read those properties after the call. Each method opens its own connection
 * from VarGlobal.Constring, and the history queries only return headers with hapus='N'.
 */
using Dapper;
using MySqlConnector;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System;


namespace SoftwareApotek.Class
{
    /// <summary>
    /// Its only state is the outcome of the last save, so one instance can serve both saves and
    /// lookups; Pesan and Saved are overwritten by every InsertResep or UpdateResep call.
    /// </summary>
    public class ResepClass
    {
        /// <summary>
        /// Message from the last InsertResep or UpdateResep; on a caught MySqlException it carries
        /// the error text after a fixed prefix.
        /// </summary>
        public string Pesan { get; set; }
        /// <summary>
        /// True only after the scope was marked complete; false when a MySqlException was caught
        /// or, in UpdateResep, when HapusResep reported failure.
        /// </summary>
        public bool Saved { get; set; }

        /// <summary>
        /// Writes the header, then all lines, then reserves stock per line; nothing is committed
        /// unless every step reaches Complete, because disposing the scope without it rolls the
        /// work back.
        /// </summary>
        public void InsertResep(tb_resep tb_Resep)
        {
            using (var transaction = new System.Transactions.TransactionScope())
            {
                using (var vcon = new MySqlConnection(VarGlobal.Constring))
                {
                    try
                    {
                        var vSql =
                           "INSERT INTO tb_resep SET no_resep=@no_resep,tgl=@tgl,no_nota=@no_nota,nama_konsumen=@nama_konsumen,alamat=@alamat,subtotal=@subtotal,tambahan=@tambahan,uang_resep=@uang_resep,total=@total,catatan=@catatan,waktu=@waktu,nama_operator=@nama_operator";
                        vcon.Execute(vSql, tb_Resep);
                        var vSqldetail =
                            "INSERT INTO tb_resep_detail SET no_resep=@no_resep,kode_barang=@kode_barang,jumlah=@jumlah,harga_resep=@harga_resep,subtotal=@subtotal,harga_pokok=@harga_pokok,subtotal_pokok=@subtotal_pokok,laba=@laba";
                        // Passing the details collection makes Dapper run the insert once per
                        // line, so an empty list inserts no detail rows.
                        vcon.Execute(vSqldetail, tb_Resep.details);

                        var vstok =
                              "UPDATE barang SET stok=stok-@qty,stok_proses=stok_proses+@qty where kode_barang=@kode_barang";
                        // Each line takes jumlah off stok and adds it to stok_proses; e.g. stok
                        // 20, stok_proses 0 and jumlah 3 become 17 and 3.
                        foreach (var item in tb_Resep.details)
                        {
                            vcon.Execute(vstok, new { qty = item.jumlah, kode_barang = item.kode_barang });

                        }



                        // Only marks the scope for commit; the commit itself happens when the
                        // using block disposes it.
                        transaction.Complete();
                        Pesan = "Data Resep Tersimpan ";
                        Saved = true;


                    }
                    catch (MySqlException vex)
                    {

                        // Only MySqlException is handled here; any other exception leaves the
                        // scope uncompleted and propagates with Pesan and Saved unchanged.
                        Pesan = "Gagal Simpan Karena" + vex.Message;
                        Saved = false;
                    }
                }
            }
        }

        /// <summary>
        /// Reports whether the prescription has a no_nota value: a missing row yields null and so
        /// false, and any non-null value gives true.
        /// </summary>
        public bool CekSudahBayar(string no_resep)
        {
            using (var vcon = new MySqlConnection(VarGlobal.Constring))
            {
                var vno_nota = vcon.ExecuteScalar<object>("select no_nota from tb_resep where no_resep=@no_resep", new { no_resep = no_resep });
                if(vno_nota == null)
                {
                    return false;
                }
                return true;
            }
        }

        /// <summary>
        /// HapusResep runs first, inside the same transaction, returning reserved stock and flagging
        /// the header hapus='Y'; the update below then resets hapus to 'N' and reserves stock again
        /// for the new items.
        /// </summary>
        public void UpdateResep(tb_resep tb_Resep)
        {
            using (var transaction = new System.Transactions.TransactionScope())
            {
                // This runs inside the scope, so if the release or the later save fails, the old
                // items stay reserved and the header is not left flagged as deleted.
                if (!HapusResep(tb_Resep.no_resep))
                {
                    Pesan = "Gagal Simpan Karena stok resep lama tidak kembali";
                    Saved = false;
                    return;
                }
                using (var vcon = new MySqlConnection(VarGlobal.Constring))
                {
                    try
                    {
                        var vSql =
                           "UPDATE tb_resep SET tgl=@tgl,no_nota=@no_nota,nama_konsumen=@nama_konsumen,alamat=@alamat,subtotal=@subtotal,tambahan=@tambahan,uang_resep=@uang_resep,total=@total,catatan=@catatan,waktu=@waktu,nama_operator=@nama_operator,hapus='N' WHERE  no_resep=@no_resep ";
                        vcon.Execute(vSql, tb_Resep);
                        var vSqldetail =
                            "INSERT INTO tb_resep_detail SET no_resep=@no_resep,kode_barang=@kode_barang,jumlah=@jumlah,harga_resep=@harga_resep,subtotal=@subtotal,harga_pokok=@harga_pokok,subtotal_pokok=@subtotal_pokok,laba=@laba";
                        // Removes all old rows, also when the new details list is empty.
                        vcon.Execute("DELETE from tb_resep_detail WHERE no_resep=@no_resep", tb_Resep);
                        // The old lines were deleted just above, so these rows replace them rather
                        // than adding to them.
                        vcon.Execute(vSqldetail, tb_Resep.details);

                        var vstok =
                              "UPDATE barang SET stok=stok-@qty,stok_proses=stok_proses+@qty where kode_barang=@kode_barang";
                        // Reserves stock for the new lines only, since HapusResep already returned
                        // the old quantities; e.g. an item changed from jumlah 2 to 5 ends with 5
                        // reserved, not 7.
                        foreach (var item in tb_Resep.details)
                        {
                            vcon.Execute(vstok, new { qty = item.jumlah, kode_barang = item.kode_barang });

                        }



                        // The scope opened inside HapusResep joined this one, so completing here
                        // also commits the stock it returned.
                        transaction.Complete();
                        Pesan = "Data Resep Tersimpan ";
                        Saved = true;


                    }
                    catch (MySqlException vex)
                    {

                        Pesan = "Gagal Simpan Karena" + vex.Message;
                        Saved = false;
                    }
                }
            }
        }
       
        /// <summary>
        /// Builds the next number as yyMMdd-R plus a three-digit counter that restarts at 001 each
        /// day, starting from the string maximum over all rows; the yyMMdd prefix makes that
        /// maximum the newest day's number.
        /// </summary>
        public string NoResep()
        {
            using (var vcon = new MySqlConnection(VarGlobal.Constring))
            {
                var vdate = DateTime.Now.ToString("yyMMdd");
                var vkode = "";
                var vSql =
                     "select max(no_resep) from tb_resep";
                string vmax = vcon.QueryFirstOrDefault<string>(vSql);
                // An empty table gives null, which starts at R001.
                if (string.IsNullOrEmpty(vmax))
                {
                    vkode = vdate + "-R001";
                }
                else
                {
                    // Compares the first six characters of the newest number with today's prefix
                    // to decide between continuing and restarting the counter.
                    if (vmax.Substring(0, 6) == vdate)
                    {
                        // Takes the last three digits and adds one; prefixing two zeros and
                        // keeping the last three turns 8 into 008 and 42 into 042, while 1000
                        // would become 000.
                        var vno = int.Parse(vmax.Substring(vmax.Length - 3, 3)) + 1;
                        var vno1 = "00" + vno;
                        vno1 = vno1.Substring(vno1.Length - 3, 3);
                        vno1 = "-R" + vno1;
                        vkode = vdate + vno1;
                    }
                    else
                    {
                        vkode = vdate + "-R001";
                    }
                }
                return vkode;
            }
        }

        /// <summary>
        /// Returns every header column for non-deleted prescriptions whose tgl lies from 00:00 on
        /// awal to 23:59 on akhir, with both bounds sent as formatted strings.
        /// </summary>
        public async Task<DataTable> GetHistoryResep(DateTime awal, DateTime akhir)
        {
            DataTable dt = new DataTable();
            using (var con = new MySqlConnection(VarGlobal.Constring))
            {
                await con.OpenAsync();
                MySqlCommand command = new MySqlCommand("Select * from tb_resep where hapus='N' AND tgl between @awal and @akhir");
                command.Connection = con;
                MySqlParameter[] parameters = {
                    new MySqlParameter("awal",awal.ToString("yyyy-MM-dd 00:00")),
                    new MySqlParameter("akhir",akhir.ToString("yyyy-MM-dd 23:59"))
                };
                command.Parameters.AddRange(parameters);

                MySqlDataAdapter adapter = new MySqlDataAdapter(command);
                // Fill loads the rows into dt; an empty DataTable is returned when nothing
                // matches.
                adapter.Fill(dt);
                await con.CloseAsync();
                return dt;
            }

        }

        /// <summary>
        /// Filters by the date range and by names containing nama as plain text; an empty or null
        /// name matches every row in the range.
        /// </summary>
        public async Task<DataTable> GetHistoryResep(DateTime awal, DateTime akhir, string nama)
        {
            DataTable dt = new DataTable();
            using (var con = new MySqlConnection(VarGlobal.Constring))
            {
                await con.OpenAsync();
                MySqlCommand command = new MySqlCommand("Select * from tb_resep where hapus='N' AND tgl between @awal and @akhir and nama_konsumen LIKE CONCAT('%',@nama,'%') ");
                command.Connection = con;
                MySqlParameter[] parameters = {
                    new MySqlParameter("awal",awal.ToString("yyyy-MM-dd 00:00")),
                    new MySqlParameter("akhir",akhir.ToString("yyyy-MM-dd 23:59")),
                    new MySqlParameter("nama",nama ?? "")
                };
                command.Parameters.AddRange(parameters);

                MySqlDataAdapter adapter = new MySqlDataAdapter(command);
                adapter.Fill(dt);
                await con.CloseAsync();
                return dt;
            }

        }
        /// <summary>
        /// Lists a prescription's lines with nama_barang and kategori from barang; the inner join
        /// leaves out any line whose kode_barang has no barang row.
        /// </summary>
        public async Task<DataTable> GetHistoryDetail(string no_resep)
        {
            DataTable dt = new DataTable();
            using (var con = new MySqlConnection(VarGlobal.Constring))
            {
                await con.OpenAsync();
                MySqlCommand command = new MySqlCommand("Select d.*,nama_barang,kategori from tb_resep_detail d  inner join barang on d.kode_barang=barang.kode_barang where no_resep=@no_resep");
                command.Connection = con;
                command.Parameters.Add(new MySqlParameter("no_resep", no_resep));
                MySqlDataAdapter adapter = new MySqlDataAdapter(command);
                adapter.Fill(dt);
                await con.CloseAsync();
                return dt;
            }

        }

        /// <summary>
        /// True only when the prescription exists and its no_nota is still NULL; an unknown number
        /// counts zero rows and gives false.
        /// </summary>
        public bool StatusUpdate(string no_resep)
        {
            using (var vcon = new MySqlConnection(VarGlobal.Constring))
            {
                var vjumlah = vcon.QueryFirstOrDefault<int>("select count(*) from tb_resep where no_resep=@no_resep and no_nota is NULL",
                    new { no_resep = no_resep });
                return vjumlah > 0;
            }
        }

        /// <summary>
        /// Returns each line's jumlah from stok_proses to stok and flags the header hapus='Y',
        /// leaving the detail rows in place. Called from UpdateResep, this scope joins the outer
        /// one, so its work commits only with the outer Complete.
        /// </summary>
        public bool HapusResep(string no_resep)
        {
            using (var transaction = new System.Transactions.TransactionScope())
            {
                using (var vcon = new MySqlConnection(VarGlobal.Constring))
                {

                    // This read sits outside the try, so a failure here propagates instead of
                    // returning false.
                    var vdetails = vcon.Query<tb_resep_detail>("select * from tb_resep_detail where no_resep=@no_resep", new { no_resep = no_resep }).ToList();
                    if(vdetails != null)
                    {
                        try
                        {

                            foreach (var item in vdetails)
                            {
                                // Reverses the reservation made on save; e.g. stok 17 and
                                // stok_proses 3 with jumlah 3 go back to 20 and 0.
                                vcon.Execute("UPDATE barang SET stok=stok+@sm,stok_proses=stok_proses-@sm where kode_barang=@kode",
                                                       new { sm = item.jumlah, kode = item.kode_barang });
                            }
                            // Also reached with an empty line list, so a prescription without
                            // lines is still flagged.
                            vcon.Execute("UPDATE tb_resep SET hapus='Y' WHERE no_resep=@noresep",
                                                       new { noresep = no_resep });
                            transaction.Complete();
                            return true;
                        }
                        catch (Exception)
                        {

                            // Any exception ends the scope without Complete, rolling back the
                            // stock already returned, and the caller only sees false.
                            return false;
                        }

                    }

                    return true;
                }
            }
        }

        /// <summary>
        /// Prefixes today's yyMMdd- to a short code, so "R005" only finds today's R005; returns
        /// null when no row matches.
        /// </summary>
        public tb_resep CariResep(string kodeResep)
        {
            var vFormat = DateTime.Now.Date.ToString("yyMMdd-");
            kodeResep = vFormat + kodeResep;
            string vsql =
               "select * from tb_resep where no_resep=@no_resep ";
            using (var vcon = new MySqlConnection(VarGlobal.Constring))
            {
                return vcon.QueryFirstOrDefault<tb_resep>(vsql, new { no_resep = kodeResep });
            }
        }

        /// <summary>
        /// Same lookup with the full number as given, so it finds prescriptions from any day.
        /// </summary>
        public tb_resep CariResep2(string kodeResep)
        {
            string vsql =
               "select * from tb_resep where no_resep=@no_resep ";
            using (var vcon = new MySqlConnection(VarGlobal.Constring))
            {
                return vcon.QueryFirstOrDefault<tb_resep>(vsql, new { no_resep = kodeResep });
            }
        }

    }



}
