/*
 * Prints sale receipts and delivery-order slips on an ESC/POS printer through ESC_POS_USB_NET.
 * LoadCetak reads a sale header and its lines from the chosen database and hands them to Cetak,
 * which prints the item lines, totals and change. CetakDo prints a tb_mutasi with its detail
 * lines. Both printing methods take the printer to use from printer.txt beside the executing
 * assembly and open the cash drawer first. Columns are made by left-padding each value with spaces
 * to a fixed width, and CetakFoot does this for the totals.
 */
using Dapper;
using ESC_POS_USB_NET.Enums;
using ESC_POS_USB_NET.Printer;
using MySqlConnector;
using SoftwareApotek.Migration2025.Models;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace SoftwareApotek.Class
{
    /// <summary>
    /// Holds the first row of the usaha table, as read by GetProfil.
    /// </summary>
    public class Usaha
    {
        public string nama { get; set; }
        public string alamat { get; set; }
        public string telp { get; set; }
    }

    public class CetakClass
    {
        /// <summary>
        /// Builds the whole receipt in the printer's buffer and sends it only at PrintDocument, so
        /// an exception before that point prints nothing. A missing printer.txt or an empty usaha
        /// table are two such cases.
        /// </summary>
        public void Cetak(tb_jual jual, List<tb_jual_detail> dtls, decimal bayar)
        {
            var assDir = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            var text = System.IO.File.ReadAllText(assDir + "/printer.txt");
            ESC_POS_USB_NET.Printer.Printer printer = new(text, "IBM860");
            Usaha usaha = GetProfil();
            printer.OpenDrawer();
            printer.InitializePrint();
            printer.Append("---------------------------------");
            printer.InitializePrint();
            printer.AlignLeft();
            printer.Append("Tanggal   :" + jual.tgl_nota.ToString("dd-MM-yy"));
            printer.Append("No Nota   :" + jual.no_nota);
            printer.Append("Member    :" + jual.nama_konsumen);

            printer.Append("---------------------------------");

            printer.CondensedMode(PrinterModeState.On);
            foreach (var item in dtls)
            {
                // Right-aligns jumlah in 9 characters, harga in 13 and subtotal in 16. For
                // example, a 4-character amount gets 5 leading spaces. A value longer than its
                // width makes the space count negative, and the string constructor throws.
                string s = item.jumlah.ToString("N2");
                int a = s.Trim().Length;
                double b = 9 - a;
                string spas = new(' ', (int)Math.Round(b));
                string Jml = spas + s;

                string s2 = item.harga.ToString("N0");
                int a2 = s2.Trim().Length;
                double b2 = 13 - a2;
                string spas2 = new(' ', (int)Math.Round(b2));
                string Hrg = spas2 + s2;

                string s3 = item.subtotal.ToString("N0");
                int a3 = s3.Trim().Length;
                double b3 = 16 - a3;
                string spas3 = new(' ', (int)Math.Round(b3));
                string SubTot = spas3 + s3;
                // A line with no item name prints as RESEP. LoadCetak's RIGHT JOIN produces such
                // lines when no barang row matches.
                printer.Append(string.IsNullOrEmpty(item.nama_barang) ? "RESEP" : item.nama_barang);
                printer.Append(Jml + " X" + Hrg + SubTot);


            }

            printer.Append("----------------------------------------");
            printer.Append("Sub Total    :" + CetakFoot(jual.total_subtotal.ToString("N0")));
            printer.Append("Diskon       :" + CetakFoot(jual.total_diskon.ToString("N0")));
            // The TOTAL label is written without a line feed, so its padded amount follows on the
            // same line.
            printer.AppendWithoutLf("TOTAL        :");
            printer.Append(CetakFoot(jual.grand_total.ToString("N0")));
            printer.Append("Tunai        :" + CetakFoot(jual.bayar.ToString("N0")));
            printer.Append("Non Tunai    :" + CetakFoot(jual.bayar_nontunai.ToString("N0")));
            // Change is bayar plus bayar_nontunai minus grand_total. For example, 50,000 + 0 -
            // 42,500 gives 7,500, and an underpaid sale prints a negative amount.
            printer.Append("Kembalian    :" + CetakFoot((jual.bayar + jual.bayar_nontunai - jual.grand_total).ToString("N0")));
            printer.Append("Ket          :" + jual.keterangan);

            printer.AlignCenter();
            printer.ExpandedMode(PrinterModeState.On);
            printer.DoubleWidth2();
            printer.BoldMode(PrinterModeState.On);
            printer.Append("TERIMA KASIH");
            printer.CondensedMode(PrinterModeState.Off);
            printer.FullPaperCut();
            printer.PrintDocument();
        }

        /// <summary>
        /// Prints a transfer slip with the number, date and time, then one line per detail with
        /// code, name and qty.
        /// </summary>
        public void CetakDo(tb_mutasi datado)
        {
            var assDir = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            var text = System.IO.File.ReadAllText(assDir + "/printer.txt");
            ESC_POS_USB_NET.Printer.Printer printer = new(text, "IBM860");
            Usaha usaha = GetProfil();
            printer.OpenDrawer();
            printer.InitializePrint();
            printer.Append("---------------------------------");
            printer.InitializePrint();
            printer.AlignCenter();
            printer.Append("Form D.O");
            printer.AlignLeft();

            printer.Append("No Nota   :" + datado.no_mutasi);
            printer.Append("Tanggal   :" + datado.tgl_mutasi.ToString("dd-MM-yyyy HH:mm"));


            printer.Append("Kode       Nama Barang     QTY");
            printer.Append("---------------------------------");
            printer.CondensedMode(PrinterModeState.On);


            foreach (var item in datado.detail)
            {
                string kd = item.kode_barang;
                int a = kd.Trim().Length;
                // Each value is right-aligned in its column of 9, 24 and 5 characters; a longer
                // value is not cut.
                if (a > 9) a = 9;
                double b = 9 - a;
                string spas = new(' ', (int)Math.Round(b));
                string kdg = spas + kd;

                string bar = item.nama_barang;
                int a2 = bar.Trim().Length;
                if (a2 > 24) a2 = 24;
                double b2 = 24 - a2;
                string spas2 = new(' ', (int)Math.Round(b2));
                string br = spas2 + bar;

                string qty = item.qty.ToString("N0");
                int a3 = qty.Trim().Length;
                // qty is capped at 4 characters inside a column of 5, so at least one space
                // separates it from the name.
                if (a3 > 4) a3 = 4;
                double b3 = 5 - a3;
                string spas3 = new(' ', (int)Math.Round(b3));
                string q = spas3 + qty;

                printer.Append(kdg + br + q);


            }

            printer.Append("----------------------------------------");
            // The item count is the number of detail lines, not the sum of their qty.
            printer.Append("Jumlah Item    :" + CetakFoot(datado.detail.Count().ToString()));


            printer.NewLine();
            printer.FullPaperCut();
            printer.PrintDocument();
        }

        /// <summary>
        /// Left-pads value to 26 characters so the totals line up after their labels; a 6-character
        /// amount gets 20 spaces. A value over 26 characters throws, as in the item lines.
        /// </summary>
        private string CetakFoot(string value)
        {
            string s = value;
            int a = s.Trim().Length;
            double b = 26 - a;
            string spas = new(' ', (int)Math.Round(b));
            string newS = spas + s;
            return newS;
        }

        /// <summary>
        /// Reads the first usaha row. QueryFirst throws on an empty table, and because both
        /// printing methods call this before OpenDrawer, printing stops before anything reaches the
        /// printer.
        /// </summary>
        private Usaha GetProfil()
        {
            using var con = new MySqlConnection(VarGlobal.Constring);
            Usaha usaha = con.QueryFirst<Usaha>("Select * From usaha Limit 1");
            return usaha;
        }

        /// <summary>
        /// database "1" selects VarGlobal.Constring, and any other string selects
        /// VarGlobal.Constring2. The header query INNER JOINs tb_konsumen, so a sale without a
        /// matching customer row returns nothing and QueryFirst throws. The detail query RIGHT
        /// JOINs barang, so every detail line is kept even when no item matches.
        /// </summary>
        public void LoadCetak(string no_nota, string database = "1")
        {
            string constring;
            if (database == "1")
            {
                constring = VarGlobal.Constring;
            }
            else
            {
                constring = VarGlobal.Constring2;
            }
            using var con = new MySqlConnection(constring);
            var sqlJual = @" SELECT tb_jual.no_nota,tb_konsumen.nama nama_konsumen,tb_jual.tgl_nota,tb_jual.total_subtotal,tb_jual.total_diskon,tb_jual.grand_total,tb_jual.pembulatan,tb_jual.bayar,tb_jual.bayar_nontunai,tb_jual.terima_uang,tb_jual.bank,tb_jual.keterangan FROM tb_jual 
 INNER JOIN tb_konsumen ON tb_jual.kode_konsumen = tb_konsumen.kode 
 WHERE tb_jual.no_nota=@no_nota";

            tb_jual jual = con.QueryFirst<tb_jual>(sqlJual, new { no_nota });


            var sqlDetail = @"SELECT tb_jual_detail.no_nota,tb_jual_detail.no_resep,barang.nama_barang,tb_jual_detail.jumlah,tb_jual_detail.harga,tb_jual_detail.satuan,tb_jual_detail.subtotal FROM barang RIGHT JOIN tb_jual_detail ON tb_jual_detail.kode_barang = barang.kode_barang WHERE no_nota=@no_nota";
            List<tb_jual_detail> dtls = con.Query<tb_jual_detail>(sqlDetail, new { no_nota }, buffered: true).ToList();
            Cetak(jual, dtls, 10000);



        }
    }
}
