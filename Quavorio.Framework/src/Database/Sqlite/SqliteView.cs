using System.Data.Common;
using Quavorio.Framework.Database;
using System.Data.SQLite;
using System.Collections.Generic;
using System.Data;

namespace Quavorio.Framework.Database.Sqlite
{
    public class SqliteView:BaseModel
    {
        string tableName = "";
        public SqliteView(DbConnection connection)
            :base(connection)
        {
        }
        public SqliteView()
        { }

        public SqliteView(string tableName)
            :base(tableName)
        {
            this.tableName = tableName;
        }

        public override string TableName
        {
            get
            {
                if (string.IsNullOrEmpty(tableName))
                {
                    return base.TableName;
                }
                else
                {
                    return tableName;
                }
            }
            set
            {
                tableName = value;
            }
        }
        /// <summary>
        /// 建立数据库连接
        /// </summary>
        public override DbConnection DBConnect()
        {
            SQLiteConnection conn = new SQLiteConnection();
            try
            {
                conn.ConnectionString = DBEnvironment.ConnectionString;
                conn.Open();
            }
            catch
            {
                conn.Dispose();
                throw;
            }
            return conn;
        }
        /// <summary>
        /// 创建数据库操作适配器
        /// </summary>
        public override DbDataAdapter CreateDataAdapter()
        {
            return new SQLiteDataAdapter();
        }

        /// <summary>
        /// 创建数据模型基类的子类对象
        /// </summary>
        /// <returns>数据模型基类的子类对象</returns>
        public override IBaseModel CreateExtendModel()
        {
            return this;
        }

        /// <summary>
        /// 创建数据库操作参数
        /// </summary>
        public override DbParameter CreateParameter()
        {
            return new SQLiteParameter();
        }


        public override Dictionary<string, TableModel> GetTableSchema()
        {
            DataTable dt = this.connection.GetSchema("COLUMNS", new string[]{null,
                        "",
                        this.TableName,
                        null});
            Dictionary<string, TableModel> tableModelList = new Dictionary<string, TableModel>();
            foreach (DataRow columnDR in dt.Rows)
            {
                TableModel tm = new TableModel();
                tm.ColumnName = columnDR["COLUMN_NAME"] as string;
                tm.IsNullable = (bool)columnDR["IS_NULLABLE"];
                tm.DataType = columnDR["DATA_TYPE"] as string;
                tm.CharacterMaximumLength = (int)columnDR["CHARACTER_MAXIMUM_LENGTH"]; ;
                tm.PrimaryKey = (bool)columnDR["PRIMARY_KEY"];

                tableModelList.Add(tm.ColumnName, tm);
            }
            return tableModelList;
        }

        /// <summary>
        /// 初始化表
        /// </summary>
        /// <returns></returns>
        public override bool Init()
        {
            base.Init();
            //根据表列信息生成空表信息
            DataTable table = new DataTable();
            foreach (TableModel value in this.tableModelList.Values)
            {
                DataColumn dc = new DataColumn(value.ColumnName, SqliteDataTypeProvider.ConvertDBTypeToCSharpType(value.DataType));
                table.Columns.Add(dc);
            }
            currentRow = table.NewRow();
            return true;
        }


    }
}
