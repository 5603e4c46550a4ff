/*
 * Routes database access through Npgsql. Each call opens its own connection from the HsHotelDAL
 * connection string, unless the calling thread is inside InTransaction, in which case it reuses
 * that transaction's connection. Arguments bind positionally to @p0, @p1 and so on. Update derives
 * insert, update and delete commands from a select on the target table.
 */
using System;
using System.Configuration;
using System.Data;
using Npgsql;

namespace Obneza.HsHotelDAL
{
    /// <summary>
    /// 配置文件读写：数据库连接串取自程序配置文件
    /// </summary>
    public static partial class XmlConfigurationFileRW
    {
        /// <summary>
        /// 客房数据库连接串（配置文件 connectionStrings 中名为 HsHotelDAL 的一项）
        /// </summary>
        public static ConnectionStringSettings HsHotelDALConnectionString
        {
            // Null when the configuration has no entry of that name, which makes Open throw.
            get { return ConfigurationManager.ConnectionStrings["HsHotelDAL"]; }
        }
    }

    /// <summary>
    /// 数据访问：以参数化 SQL 填充强类型表、执行语句、按主键保存表的改动。
    /// SQL 中的参数写作 @p0、@p1 ……，依次对应 args。
    /// </summary>
    public static class DbHelper
    {
        /// <summary>
        /// 打开一个数据库连接
        /// </summary>
        public static NpgsqlConnection Open()
        {
            NpgsqlConnection conn = new NpgsqlConnection(XmlConfigurationFileRW.HsHotelDALConnectionString.ConnectionString);
            conn.Open();
            // The caller owns the returned connection and must close it.
            return conn;
        }

        /// <summary>
        /// Per-thread, so a transaction on one thread does not capture statements run on other
        /// threads.
        /// </summary>
        [ThreadStatic]
        private static NpgsqlTransaction mTransaction;

        /// <summary>
        /// 在一个事务中执行 work：其间本线程经 DbHelper 执行的语句都在该事务中，work 抛出异常时全部回滚
        /// </summary>
        public static void InTransaction(Action work)
        {
            // A nested call joins the outer transaction, so its work commits or rolls back
            // together with the outer work.
            if (mTransaction != null)
            {
                work();
                return;
            }
            using (NpgsqlConnection conn = Open())
            using (NpgsqlTransaction tran = conn.BeginTransaction())
            {
                mTransaction = tran;
                try
                {
                    work();
                    // If work throws, Commit is skipped and disposing the uncommitted transaction
                    // rolls it back, while the exception still propagates.
                    tran.Commit();
                }
                finally
                {
                    // Cleared even on failure, so later calls on this thread open their own
                    // connections again.
                    mTransaction = null;
                }
            }
        }

        /// <summary>
        /// 在连接上执行 work：事务中为事务的连接，否则为新开的连接（用后关闭）
        /// </summary>
        private static T Run<T>(Func<NpgsqlConnection, T> work)
        {
            if (mTransaction != null) return work(mTransaction.Connection);
            // The connection closes as soon as work returns, so results must be fully read inside
            // work.
            using (NpgsqlConnection conn = Open())
            {
                return work(conn);
            }
        }

        private static NpgsqlCommand Command(NpgsqlConnection conn, string sql, object[] args)
        {
            NpgsqlCommand cmd = new NpgsqlCommand(sql, conn);
            for (int i = 0; i < args.Length; i++)
            {
                // Parameter i is named "p" plus i, and null becomes DBNull.Value. For example,
                // args (id, null) bind @p0 to id and @p1 to NULL.
                cmd.Parameters.AddWithValue("p" + i, args[i] ?? DBNull.Value);
            }
            return cmd;
        }

        /// <summary>
        /// 以查询结果填充表（列按名称对应，不分大小写），返回该表
        /// </summary>
        public static T Fill<T>(T table, string sql, params object[] args) where T : DataTable
        {
            return Run(conn =>
            {
                using (NpgsqlDataAdapter adapter = new NpgsqlDataAdapter(Command(conn, sql, args)))
                {
                    // Rows are appended to the passed table, which may already hold rows.
                    adapter.Fill(table);
                }
                return table;
            });
        }

        /// <summary>
        /// 执行语句，返回受影响的行数
        /// </summary>
        public static int Execute(string sql, params object[] args)
        {
            return Run(conn =>
            {
                using (NpgsqlCommand cmd = Command(conn, sql, args))
                {
                    return cmd.ExecuteNonQuery();
                }
            });
        }

        /// <summary>
        /// 执行查询，返回第一行第一列（无结果时为 null）
        /// </summary>
        public static object Scalar(string sql, params object[] args)
        {
            return Run(conn =>
            {
                using (NpgsqlCommand cmd = Command(conn, sql, args))
                {
                    object value = cmd.ExecuteScalar();
                    // Maps DBNull to null so callers can use ??, as Relieve does with min() over
                    // no rows.
                    return value == DBNull.Value ? null : value;
                }
            });
        }

        /// <summary>
        /// 把表中新增、修改、删除的行按主键写回数据库表 tableName（默认取表名），返回受影响的行数
        /// </summary>
        public static int Update(DataTable table, string tableName = null)
        {
            return Run(conn =>
            {
                // The select gives NpgsqlCommandBuilder the schema it needs to derive commands,
                // and the table needs a primary key for updates and deletes. When tableName is
                // omitted, the DataTable's own name is used.
                using (NpgsqlDataAdapter adapter = new NpgsqlDataAdapter("select * from " + (tableName ?? table.TableName), conn))
                using (NpgsqlCommandBuilder builder = new NpgsqlCommandBuilder(adapter))
                {
                    return adapter.Update(table);
                }
            });
        }
    }
}
