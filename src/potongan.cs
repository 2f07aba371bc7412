/*
 * Reads and updates the single config row whose item is "potong".
 */
using Dapper;
using MySqlConnector;
using SoftwareApotek.Class;
using System.Linq;

public class potongan
{
    public config getPotongan()
    {
        using (var connection = new MySqlConnection(VarGlobal.Constring))
        {
            // Returns null when no such row exists.
            config data = connection.QueryFirstOrDefault<config>(@"select * from config where item=@item ", new
            {
                item = "potong"
            });
            return data;
        }
    }
    public void setPotongan(config dataconfig)
    {
        using (var connection = new MySqlConnection(VarGlobal.Constring))
        {
            var sql = @"update config set value=@value where item=@item";
            // Binds value and item from dataconfig, so item must be set; if no row matches,
            // nothing is changed.
            connection.Execute(sql, dataconfig);
        }
    }
}
