/*
 * Rebuilds the test database for a test class. It connects to the postgres maintenance database
 * with pooling off, force-drops the configured database and recreates it from the database named
 * with a _template suffix. Pools are cleared first so no pooled connection keeps the old database
 * open during the drop.
 */
using System.Configuration;
using Npgsql;

namespace Hotel.Tests
{
    /// <summary>
    /// 测试类夹具：把测试库换成模板库（test.sh 建的 &lt;库名&gt;_template：表结构和基础数据）的新副本，
    /// 使一个测试类不受其他测试类留下的行影响
    /// </summary>
    public class FreshDatabase
    {
        public FreshDatabase()
        {
            NpgsqlConnectionStringBuilder b = new NpgsqlConnectionStringBuilder(ConfigurationManager.ConnectionStrings["HsHotelDAL"].ConnectionString);
            string db = b.Database;
            b.Database = "postgres";
            b.Pooling = false;
            NpgsqlConnection.ClearAllPools();
            using (NpgsqlConnection conn = new NpgsqlConnection(b.ConnectionString))
            {
                conn.Open();
                new NpgsqlCommand("drop database if exists " + db + " with (force)", conn).ExecuteNonQuery();
                new NpgsqlCommand("create database " + db + " template " + db + "_template", conn).ExecuteNonQuery();
            }
        }
    }
}
