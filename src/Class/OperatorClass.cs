/*
 * Reads and writes tb_operator rows through Dapper, opening a new MySqlConnection from
 * VarGlobal.Constring for each call. The ubah_harga column works as a per-operator flag: Request,
 * DefaultRequest and RequestYes set it to R, N or Y, ListenRequest scans for R, and Response reads
 * it back. Insert, UpdatePassword and Hapus repeat their write on a second database when
 * VarGlobal.Constring2 is not empty. Insert and Hapus report their outcome through Pesan instead
 * of throwing on a MySqlException. Passwords are hashed by MySQL's md5 inside the statements.
 */
using Dapper;
using MySqlConnector;
using System.Collections.Generic;
using System.Linq;
namespace SoftwareApotek.Class
{
    public class OperatorClass
    {
        /// <summary>
        /// Set by Insert and Hapus to the outcome of the last of those calls; a failure on the
        /// second database replaces the first database's success text.
        /// </summary>
        public string Pesan { get; set; }

        public void Request(string karyawan)
        {
            using (MySqlConnection cn = new MySqlConnection(VarGlobal.Constring))
            {
                // Sets the operator's ubah_harga flag to R; if no row matches no_karyawan, nothing
                // changes and no error is raised.
                string sql = "update tb_operator set ubah_harga='R' WHERE no_karyawan=@kary ";
                cn.Execute(sql, new
                {
                    kary = karyawan
                });
            }
        }
        public void DefaultRequest(string karyawan)
        {
            using (MySqlConnection cn = new MySqlConnection(VarGlobal.Constring))
            {
                string sql = "update tb_operator set ubah_harga='N' WHERE no_karyawan=@kary ";
                cn.Execute(sql, new
                {
                    kary = karyawan
                });
            }
        } public void RequestYes(string karyawan)
        {
            using (MySqlConnection cn = new MySqlConnection(VarGlobal.Constring))
            {
                string sql = "update tb_operator set ubah_harga='Y' WHERE no_karyawan=@kary ";
                cn.Execute(sql, new
                {
                    kary = karyawan
                });
            }
        }
        public string Response(string karyawan)
        {
            using (MySqlConnection cn = new MySqlConnection(VarGlobal.Constring))
            {
                // Returns the ubah_harga value of the matching operator, or null when no row has
                // that no_karyawan, so a caller that set R can read here whether it has become Y
                // or N.
                string sql = "select ubah_harga from  tb_operator  WHERE no_karyawan=@kary ";
                return cn.ExecuteScalar<string>(sql, new
                {
                    kary = karyawan
                });
            }
        }
        public tb_operator ListenRequest()
        {
            using (MySqlConnection cn = new MySqlConnection(VarGlobal.Constring))
            {
                // Without an ORDER BY, MySQL decides which R row comes back when several operators
                // are pending; the result is null when none is R.
                string sql = "select * from  tb_operator  WHERE ubah_harga='R' ";
                return cn.QueryFirstOrDefault<tb_operator>(sql);
            }
        }

        public int Insert(tb_operator dataOperator)
        {
            int MyRecord = 0;
            // On a duplicate key the existing row is overwritten and hapus goes back to N, so
            // saving a number that is already present revives an operator removed by Hapus. The
            // plain password is sent as a parameter and hashed by md5 in MySQL, the same way login
            // compares it.
            string sql = "INSERT INTO tb_operator SET no_karyawan=@no_karyawan,divisi=@divisi,nama=@nama,alamat=@alamat,identitas=@identitas,password=md5(@password) ON DUPLICATE KEY UPDATE no_karyawan=@no_karyawan,divisi=@divisi,nama=@nama,alamat=@alamat,identitas=@identitas,password=md5(@password),hapus='N'";

            using (MySqlConnection cn = new MySqlConnection(VarGlobal.Constring))
            {
                try
                {
                    // MyRecord keeps the affected-row count of this first database only; the
                    // second write below does not change it.
                    MyRecord = cn.Execute(sql, dataOperator);
                    Pesan = "Data Operator Sudah Tersimpan ";
                }
                catch (MySqlException s)
                {
                    Pesan = "Tidak Bisa Tersimpan " + s.Message;
                }
            }
            // An empty Constring2 means there is no mirror database; otherwise the same statement
            // and parameter object are replayed there.
            if (VarGlobal.Constring2 != "")
            {
                using (MySqlConnection cn = new MySqlConnection(VarGlobal.Constring2))
                {
                    try
                    {
                        cn.Execute(sql, dataOperator);
                    }
                    catch (MySqlException s)
                    {
                        Pesan = "Tidak Bisa Tersimpan " + s.Message;
                    }
                }
            }
            return MyRecord;
        }
        public int UpdatePassword(string NoOperator, string PasswordBaru)
        {
            int MyRecord = 0;
            using (MySqlConnection cn = new MySqlConnection(VarGlobal.Constring))
            {
                MyRecord = cn.Execute("update tb_operator set password=md5(@pass) where no_karyawan=@no", new { pass = PasswordBaru, no = NoOperator });
            }
            if (VarGlobal.Constring2 != "")
            {
                using (MySqlConnection cn = new MySqlConnection(VarGlobal.Constring2))
                {
                    // MyRecord is overwritten here, so when a mirror exists the returned count is
                    // that of the second database.
                    MyRecord = cn.Execute("update tb_operator set password=md5(@pass) where no_karyawan=@no", new { pass = PasswordBaru, no = NoOperator });
                }
            }
            return MyRecord;
        }
        public List<tb_operator> GetOperators(string cari = "")
        {
            // Without cari every row is returned, removed ones included; with cari, a value like
            // ab becomes the pattern %ab% on nama.
            string Filter = "";
            if (!string.IsNullOrEmpty(cari))
                Filter = "where nama Like @cari";
            string Sql = "Select * From tb_operator " + Filter;
            using (MySqlConnection cn = new MySqlConnection(VarGlobal.Constring))
            {
                var myrecord = (List<tb_operator>)cn.Query<tb_operator>(Sql, new { cari = "%" + cari + "%" });
                return myrecord;
            }
        }

        public tb_operator GetOperator(string noKaryawan)
        {
            // Unlike GetOperators and login, this lookup skips rows that Hapus marked with hapus
            // Y.
            string Sql = "Select * From tb_operator where no_karyawan=@no AND hapus='N'";
            using (MySqlConnection cn = new MySqlConnection(VarGlobal.Constring))
            {
                var myrecord = cn.QueryFirstOrDefault<tb_operator>(Sql, new { no = noKaryawan });
                return myrecord;
            }
        }

        public tb_operator login(string noKaryawan, string password)
        {
            // The count comes first so that QueryFirst below always finds at least one row; a
            // wrong number or password gives null rather than an exception. hapus is not checked
            // here.
            string sql = "Select count(*) from tb_operator where no_karyawan=@no_karyawan and password=md5(@pass)";

            using (MySqlConnection cn = new MySqlConnection(VarGlobal.Constring))
            {
                int rec = cn.ExecuteScalar<int>(sql, new { no_karyawan = noKaryawan, pass = password });
                if (rec > 0)
                {
                    tb_operator hasil = cn.QueryFirst<tb_operator>("select * from tb_operator where no_karyawan=@no_karyawan and password=md5(@pass)", new { no_karyawan = noKaryawan, pass = password });
                    return hasil;
                }
                else
                {
                    return null;
                }

            }
        }
        public void Hapus(string noKaryawan)
        {
            using (MySqlConnection cn = new MySqlConnection(VarGlobal.Constring))
            {
                try
                {
                    // Soft delete: the row stays and only hapus becomes Y, which GetOperator
                    // filters out and Insert resets.
                    cn.Execute("update tb_operator SET hapus='Y' WHERE no_karyawan=@no", new { no = noKaryawan });
                    Pesan = "Data Karyawan Berhasil Di Hapus";
                }
                catch (MySqlException s)
                {
                    Pesan = "Data Karyawan GAGAL Di Hapus" + s.Message;
                }
            }
            if (VarGlobal.Constring2 != "")
            {
                using (MySqlConnection cn2 = new MySqlConnection(VarGlobal.Constring2))
                {
                    try
                    {
                        cn2.Execute("update tb_operator SET hapus='Y' WHERE no_karyawan=@no", new { no = noKaryawan });
                    }
                    catch (MySqlException s)
                    {
                        Pesan = "Data Karyawan GAGAL Di Hapus" + s.Message;
                    }
                }
            }
        }

        public void ResetPassword(string noKaryawan)
        {
            // Sets the fixed password 12345 through UpdatePassword, so the mirror database is
            // updated too; a null noKaryawan throws a NullReferenceException at ToString.
            UpdatePassword(noKaryawan.ToString(), "12345");
        }


    }


}
