/*
 * Saves an expense header and its detail lines in one transaction, and lists the distinct detail
 * descriptions. insert writes the header, reads back its generated id, stamps that id onto each
 * detail, then writes the details and commits.
 */
using Dapper;
using MySqlConnector;
using SoftwareApotek.Class;
using System.Collections.Generic;
using System.Linq;

public class Biaya
{
    public void insert(tb_biaya biaya)
    {
        using (var connection = new MySqlConnection(VarGlobal.Constring))
        {
            connection.Open();
            var trans = connection.BeginTransaction();
            var sql = @"Insert into tb_biaya set tanggal=@tanggal,
                            kd_operator=@kd_operator,total_biaya=@total_biaya;
                            select Last_Insert_id()";
            connection.Execute(sql, new
            {
                tanggal = biaya.tanggal,
                kd_operator = biaya.kd_operator,
                total_biaya = biaya.total_biaya
            }, trans);
            // LAST_INSERT_ID is scoped per connection, so this returns the id of the header just
            // inserted.
            int sid = connection.ExecuteScalar<int>(@"Select Last_Insert_id()", null, trans);

            var sql2 = @"insert into tb_biaya_detail set id_biaya=@id_biaya,
                            keterangan=@keterangan,jumlah=@jumlah";
            // A null details list throws here, before Commit, so nothing is committed.
            foreach (var item in biaya.details)
            {
                item.id_biaya = sid;
            }
            // Dapper runs the statement once per element, so an empty list inserts only the
            // header.
            connection.Execute(sql2, biaya.details, trans);
            trans.Commit();
            connection.Close();
        }
    }
    public List<string> GetBiaya()
    {
        using (var connection = new MySqlConnection(VarGlobal.Constring))
        {
            var sql = "select keterangan from tb_biaya_detail group by keterangan";
            List<string> result = connection.Query<string>(sql).ToList();
            return result;
        }
    }
}
