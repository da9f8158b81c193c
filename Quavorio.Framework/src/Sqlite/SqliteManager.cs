using System.Data.Common;
using Quavorio.Framework.Database;
using System.Data.SQLite;
using System.Data;

namespace Quavorio.Framework.Sqlite
{
    public class SqliteManager
    {
        private SQLiteConnection connection;
        public SqliteManager(string dbPath){
            connection = new SQLiteConnection();
            // The connection opens here, so every method below assumes an open connection.
            connection.ConnectionString = @"Data Source=" + dbPath;
            connection.Open();
        }

        public void Dispose()
        {
            if (this.connection != null)
            {
                if (connection.State == ConnectionState.Open)
                {
                    this.connection.Close();
                    connection = null;
                }
            }
        }
        /// <summary>
        /// 执行SQL语句
        /// </summary>
        /// <param name="sql"></param>
        /// <returns></returns>
        public int ExecuteSql(string sql)
        {
            SQLiteCommand command = connection.CreateCommand();
            command.CommandText = sql;
            // Returns the affected row count from ExecuteNonQuery.
            return command.ExecuteNonQuery();
        }

        /// <summary>
        /// 执行SQL语句
        /// </summary>
        /// <param name="sql"></param>
        /// <returns></returns>
        public object ExecuteScalar(string sql)
        {
            SQLiteCommand command = connection.CreateCommand();
            command.CommandText = sql;
            // Returns the first column of the first row, or null when there are no rows.
            return command.ExecuteScalar();
        }

        public DataTable GetSchema()
        {
            // Restrictions are catalog, schema, table and column; null leaves one unfiltered, so
            // only columns of table datatypetest are returned.
            DataTable dt = this.connection.GetSchema("COLUMNS", new string[]{null,
                        "",
                        "datatypetest",
                        null});

            return dt;

        }
    }
}
