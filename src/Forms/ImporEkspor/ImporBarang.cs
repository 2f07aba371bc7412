/*
 * Reads an item CSV into the barang table of the chosen database. BacaCsv splits the text into
 * records of fields, and Impor maps the columns by header name. Inside one transaction, Impor
 * hands each record to BarangClass.Insert or Update, choosing by the result of CariKode. The click
 * handler checks the path, calls Impor with the combo index plus one, and reports either the count
 * or the error. Impor and BacaCsv are static and share no state with the form, which only supplies
 * the path and the database.
 */
using Dapper;
using MySqlConnector;
using Serilog;
using SoftwareApotek.Class;
using SoftwareApotek.Migration2025.Models;
using Syncfusion.WinForms.Controls;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace SoftwareApotek.Forms.ImporEkspor
{
    /// <summary>
    /// Reads a CSV file written by EksporForm into Database 1 or Database 2.
    /// </summary>
    public partial class ImporBarang : SfForm
    {
        public ImporBarang()
        {
            InitializeComponent();
            this.Style.TitleBar.Height = 26;
            this.Style.TitleBar.BackColor = Color.White;
            this.Style.TitleBar.IconBackColor = Color.FromArgb(15, 161, 212);
            this.BackColor = Color.White;
            this.Style.TitleBar.ForeColor = ColorTranslator.FromHtml("#343434");
            this.Style.TitleBar.CloseButtonForeColor = Color.DarkGray;
            this.Style.TitleBar.MaximizeButtonForeColor = Color.DarkGray;
            this.Style.TitleBar.MinimizeButtonForeColor = Color.DarkGray;
            this.Style.TitleBar.HelpButtonForeColor = Color.DarkGray;
            this.Style.TitleBar.IconHorizontalAlignment = HorizontalAlignment.Left;
            this.Style.TitleBar.Font = this.Font = new Font("Microsoft Sans Serif", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Style.TitleBar.TextHorizontalAlignment = HorizontalAlignment.Center;
            this.Style.TitleBar.TextVerticalAlignment = System.Windows.Forms.VisualStyles.VerticalAlignment.Center;
        }

        /// <summary>
        /// The default target is Database 2, while EksporForm defaults to Database 1, so running
        /// both screens with their defaults moves items from Database 1 into Database 2.
        /// </summary>
        private void ImporBarang_Load(object sender, EventArgs e)
        {
            // Index 0 is Database 1 and index 1 is Database 2, as on inputBarangForm.
            databaseCombo.SelectedIndex = 1;
        }

        /// <summary>
        /// Reads the items in path into the chosen database (datalok 1 uses VarGlobal.Constring,
        /// any other value VarGlobal.Constring2) in one transaction, and returns the number of
        /// items read. A code not yet in the database is inserted with zero stock and zero average
        /// cost; an existing code is updated and keeps its own stok and harga_pokok_rata2. Any
        /// error rolls the whole file back and is thrown to the caller. Static, so it can run
        /// without opening the form.
        /// </summary>
        public static int Impor(string path, int datalok)
        {
            // The whole file is read and parsed before any connection opens, and the first record
            // is the header. An empty file gives no records and returns 0 without touching the
            // database.
            List<List<string>> baris = BacaCsv(File.ReadAllText(path, Encoding.UTF8));
            if (baris.Count == 0)
            {
                return 0;
            }

            // Columns are found by header name, so their order in the file does not matter.
            var posisi = new Dictionary<string, int>();
            for (int i = 0; i < baris[0].Count; i++)
            {
                // A null header becomes "" and names are trimmed. If a header name appears twice,
                // the later column wins because its index overwrites the earlier one.
                posisi[(baris[0][i] ?? "").Trim()] = i;
            }
            // Only these two columns are required. Any other missing column reads as null for text
            // and as 0 for numbers through Ambil and Desimal.
            if (!posisi.ContainsKey("kode_barang") || !posisi.ContainsKey("nama_barang"))
            {
                throw new InvalidDataException("File tidak punya kolom kode_barang dan nama_barang");
            }

            string Ambil(List<string> rec, string kolom)
            {
                // Gives null when the column is not in the header or the record is shorter than
                // the header. For example, a 5-field record under a 13-column header gives null
                // for lokasi.
                return posisi.TryGetValue(kolom, out int i) && i < rec.Count ? rec[i] : null;
            }
            decimal Desimal(List<string> rec, string kolom)
            {
                string v = Ambil(rec, kolom);
                // Invariant culture matches the dot that Ekspor writes. Text that is not a number
                // throws FormatException, which rolls back the whole file.
                return string.IsNullOrEmpty(v) ? 0 : decimal.Parse(v, CultureInfo.InvariantCulture);
            }

            // Chooses the connection string the same way Ekspor does, so a datalok value carries
            // the same meaning on both screens.
            string constring = datalok == 1 ? VarGlobal.Constring : VarGlobal.Constring2;
            var barangClass = new BarangClass();
            int jumlah = 0;
            using (var con = new MySqlConnection(constring))
            {
                // The connection is opened explicitly because BeginTransaction needs an open
                // connection. The same con and tr go to every BarangClass call, so the rows commit
                // or roll back together.
                con.Open();
                using (MySqlTransaction tr = con.BeginTransaction())
                {
                    try
                    {
                        // Starts at 1 to skip the header. The error below counts the header as
                        // record 1, so n = 1 is reported as "Baris 2".
                        for (int n = 1; n < baris.Count; n++)
                        {
                            List<string> rec = baris[n];
                            // A blank line (such as one left after the last item) is skipped.
                            if (rec.Count == 1 && string.IsNullOrEmpty(rec[0])) continue;

                            string kode = Ambil(rec, "kode_barang");
                            if (string.IsNullOrEmpty(kode))
                            {
                                // Thrown inside the try, so the rows already written are rolled
                                // back before the caller sees it.
                                throw new InvalidDataException("Baris " + (n + 1) + " tidak punya kode_barang");
                            }
                            // min_stok is parsed as decimal and cast to int, which truncates, so
                            // "12.7" becomes 12. harga_pokok_rata2, stok, stok_gudang and is_aktif
                            // are not set and keep their default values in the model.
                            var barang = new BarangModel
                            {
                                kode_barang = kode,
                                barcode = Ambil(rec, "barcode"),
                                nama_barang = Ambil(rec, "nama_barang"),
                                satuan = Ambil(rec, "satuan"),
                                harga_1 = Desimal(rec, "harga_1"),
                                harga_2 = Desimal(rec, "harga_2"),
                                harga_3 = Desimal(rec, "harga_3"),
                                harga_4 = Desimal(rec, "harga_4"),
                                harga_5 = Desimal(rec, "harga_5"),
                                potongan = Desimal(rec, "potongan"),
                                min_stok = (int)Desimal(rec, "min_stok"),
                                lokasi = Ambil(rec, "lokasi"),
                                status = Ambil(rec, "status")
                            };

                            // A result of 0 inserts the item and any other result updates it.
                            if (barangClass.CariKode(kode, con, tr) == 0)
                            {
                                barangClass.Insert(barang, con, tr);
                            }
                            else
                            {
                                barangClass.Update(barang, con, tr);
                            }
                            // Counts only the records that were written, not skipped blank lines.
                            // The count is returned only after the commit succeeds.
                            jumlah++;
                        }
                        tr.Commit();
                    }
                    catch
                    {
                        // Rethrowing keeps the original exception, so imporBtn_Click can show its
                        // message.
                        tr.Rollback();
                        throw;
                    }
                }
            }
            return jumlah;
        }

        /// <summary>
        /// Splits CSV text into records of fields. A quoted field may hold commas, line breaks and
        /// doubled quotes; an empty unquoted field is read as null, an empty quoted one as "".
        /// </summary>
        private static List<List<string>> BacaCsv(string isi)
        {
            var hasil = new List<List<string>>();
            var rec = new List<string>();
            var field = new StringBuilder();
            // True while the reader is between an opening and a closing quote, where commas and
            // line breaks count as text.
            bool dikutip = false;
            // Records whether the current field had quotes at all. This lets TutupField tell an
            // empty quoted field from an empty unquoted one.
            bool adaKutip = false;
            int i = 0;

            void TutupField()
            {
                // For the line a,,"" this gives "a", null and "".
                rec.Add(field.Length == 0 && !adaKutip ? null : field.ToString());
                field.Clear();
                adaKutip = false;
            }

            while (i < isi.Length)
            {
                char c = isi[i];
                if (dikutip)
                {
                    if (c == '"')
                    {
                        // Inside quotes, a doubled quote stands for one literal quote, and the
                        // extra i++ skips the second one.
                        if (i + 1 < isi.Length && isi[i + 1] == '"')
                        {
                            field.Append('"');
                            i++;
                        }
                        else
                        {
                            // After the closing quote, any characters before the next comma are
                            // appended as plain text, so "ab"c reads as abc.
                            dikutip = false;
                        }
                    }
                    else
                    {
                        field.Append(c);
                    }
                }
                else if (c == '"')
                {
                    // A quote opens quoted mode wherever it appears, even in the middle of a
                    // field.
                    dikutip = true;
                    adaKutip = true;
                }
                else if (c == ',')
                {
                    TutupField();
                }
                else if (c == '\r' || c == '\n')
                {
                    // A CR, an LF or a CRLF ends the record. A blank line gives a record with a
                    // single null field, which Impor skips.
                    TutupField();
                    hasil.Add(rec);
                    rec = new List<string>();
                    // Skips the LF of a CRLF pair, so Windows line endings do not produce an extra
                    // empty record.
                    if (c == '\r' && i + 1 < isi.Length && isi[i + 1] == '\n') i++;
                }
                else
                {
                    field.Append(c);
                }
                i++;
            }
            // The last line may end without a line break.
            if (field.Length > 0 || adaKutip || rec.Count > 0)
            {
                // When the text ends with a line break, nothing is pending here and no extra
                // record is added.
                TutupField();
                hasil.Add(rec);
            }
            return hasil;
        }

        private void imporBtn_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(pathTxt.Text))
            {
                MessageBox.Show("Isi Nama File Dulu", "Konfirmasi", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                pathTxt.Focus();
                return;
            }
            try
            {
                // Combo index 0 becomes datalok 1 and index 1 becomes datalok 2.
                int jumlah = Impor(pathTxt.Text, databaseCombo.SelectedIndex + 1);
                MessageBox.Show(string.Format("{0} barang dari {1} tersimpan ke {2}", jumlah, pathTxt.Text, databaseCombo.Text),
                    "Konfirmasi", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                Log.Error(ex.Message);
                // Impor fails before its first write or rolls everything back, so the message can
                // say that nothing was saved.
                MessageBox.Show("Impor Gagal, tidak ada barang yang tersimpan. " + ex.Message, "Konfirmasi", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void keluarBtn_Click(object sender, EventArgs e)
        {
            this.Dispose();
        }
    }
}
