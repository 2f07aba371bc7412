/*
 * Builds MySQL connection strings from two JSON settings files and tells which of the two servers
 * answers. The constructor reads db1.Json and db2.Json from the program folder into db objects and
 * fills Constring1 and Constring2. PingDatabase then uses those strings, so its answer depends on
 * construction having succeeded. Create and ReadSetting save and load a single db object as
 * db.Json, a separate file from the two the constructor reads.
 */
using Newtonsoft.Json;
using Serilog;
using System;
using System.IO;
using System.Windows.Forms;

namespace SoftwareApotek.Class
{
    /// <summary>
    /// Settings carried to and from JSON, whose keys map onto these property names. port stays a
    /// string because it is only pasted into the connection string.
    /// </summary>
    public class db
    {
        public string server { get; set; }
        public string database { get; set; }
        public string user { get; set; }
        public string password { get; set; }
        public string port { get; set; }
    
    }
    public class databaseClass
    {
        public string Constring1;
        public string Constring2; public string Pesan;
        /// <summary>
        /// Both strings are assigned only after both files parse. If either file is missing or
        /// unreadable, the error is logged and Constring1 and Constring2 stay null.
        /// </summary>
        public databaseClass()
        {
            try
            {
                string fileDB1 = Application.StartupPath + "/db1.Json";
                string fileDB2 = Application.StartupPath + "/db2.Json";
                // read JSON directly from a file
                string readDB1 = File.ReadAllText(fileDB1);
                string readDB2 = File.ReadAllText(fileDB2);
                db db1 = JsonConvert.DeserializeObject<db>(readDB1);
                db db2 = JsonConvert.DeserializeObject<db>(readDB2);
                this.Constring1 = "server=" + db1.server + ";database=" + db1.database + ";user=" + db1.user + ";password=" + db1.password + ";port=" + db1.port + ";charset=utf8;convertzerodatetime=true;SslMode=none";
                this.Constring2 = "server=" + db2.server + ";database=" + db2.database + ";user=" + db2.user + ";password=" + db2.password + ";port=" + db2.port + ";charset=utf8;convertzerodatetime=true;SslMode=none";
            }
            catch (Exception ex)
            {
                Log.Error("database file tidak di temukan \n" + ex.Message);
            }
      
        }    
    /// <summary>
    /// Returns 1 when the first server opens and answers a ping, 2 when only the second does, and 3
    /// when both fail. Only a MySqlException from the first attempt leads to the second; any other
    /// exception there leaves the method.
    /// </summary>
    public int PingDatabase()
    {
            try
            {
                using (var koneksi1 = new MySqlConnector.MySqlConnection(Constring1))
                {
                    koneksi1.Open();
                    koneksi1.Ping();
                    koneksi1.Close();
                }
                return 1;
            }
            catch (MySqlConnector.MySqlException)
            {
                try
                {
                    using (var koneksi2 = new MySqlConnector.MySqlConnection(Constring2))
                    {
                        koneksi2.Open();
                        koneksi2.Ping();
                        koneksi2.Close();
                    }
                    return 2;
                }catch (Exception)
                {
                    return 3;
                }    
            }
    }

    public void Create(db data)
        {
        var json = JsonConvert.SerializeObject(data);
        File.WriteAllText(Application.StartupPath +"/db.Json", json);
        MessageBox.Show("Database setting Tersimpan");
    }
    /// <summary>
    /// A missing file gives a new db whose fields are all null, rather than an exception.
    /// </summary>
    public db ReadSetting()
    {
            db data = new db();
        string file = Application.StartupPath + "/db.Json";
        if (File.Exists(file))
        {
            // read JSON directly from a file
            string readext = File.ReadAllText(file);
            data = JsonConvert.DeserializeObject<db>(readext);
            return data;
          
        }
        else
        {
                return data;
        }
    }
  
}
}
