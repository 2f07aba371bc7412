/*
 * Holds process-wide static state: two connection strings, the warehouse service address and the
 * signed-in operator details, along with helpers for month boundaries and rounding.
 */
using System;

namespace SoftwareApotek.Class
{
   public static class VarGlobal
    {
        public static string Constring { get; set; }
        public static string Constring2 { get; set; }
        public static string urlgudang { get; set; } = "https://localhost:7165/";
        public static string Operator { get; set; }
        public static string NomorOperator { get; set; }
        public static string Divisi { get; set; }
        public static DateTime  Awal(DateTime  tanggal)
        {
            return new DateTime (tanggal.Year, tanggal.Month, 1);
        }
        /// <summary>
        /// Returns the first day of the month plus one month minus one day; for example, a February
        /// date in a leap year gives the 29th.
        /// </summary>
        public static DateTime  Akhir(DateTime  tanggal)
        {
            DateTime  temp = new DateTime (tanggal.Year, tanggal.Month, 1);
            return temp.AddMonths(1).AddDays(-1);
        }
        /// <summary>
        /// Rounds to the nearest multiple of 50, with a remainder of 25 rounding up; for example,
        /// 1224 gives 1200 and 1225 gives 1250.
        /// </summary>
        public static decimal Pembulatan(decimal number)
        {
            decimal hasil = number - (number % 50);
            if ((number % 50) >= 25)
            {
                hasil = hasil + 50;
            }
            return hasil;
        }
    }
}
