using System.Data.Common;
using Quavorio.Framework.Database;
using System.Data.SQLite;
using System;
using System.Collections.Generic;
using System.Data;

namespace Quavorio.Framework.Database.Sqlite
{
    /// <summary>
    /// Sqlite的实现
    /// </summary>
    public class SqliteModel : BaseModel
    {
        string tableName = "";
        public SqliteModel(DbConnection connection)
            : base(connection)
        {
        }
        public SqliteModel()
        { }

        /// <summary>
        /// 构造函数,指定数据模型对应的数据库表名
        /// </summary>
        /// <param name="tableName">数据库表名</param>
        public SqliteModel(string tableName)
            :base(tableName)
        {
            this.tableName = tableName;
        }

        /// <summary>
        /// 创建新的模型实例
        /// </summary>
        /// <returns>新的模型实例</returns>
        protected override IBaseModel CreateModel()
        {
            return base.CreateModel();
        }

        public override string TableName
        { 
            get { 
                if (string.IsNullOrEmpty(tableName))
                {
                    return base.TableName;
                }
                else
                {
                    return tableName; 
                }
            }
            set { 
                tableName = value;
                externTableName = true;
            }
        }
        /// <summary>
        /// 建立数据库连接
        /// </summary>
        public override DbConnection DBConnect()
        {
            DbConnection conn = null;
            try
            {
                conn = new SQLiteConnection();
                conn.ConnectionString = DBEnvironment.ConnectionString;
                conn.Open();
            }
            catch
            {
                if (conn != null)
                {
                    conn.Dispose();
                }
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
                
                string columnName = "";
                string columnNameFieldOrigin = columnDR["COLUMN_NAME"] as string;
                foreach (string columnNameField in columnNameFieldOrigin.Split('.'))
                {
                    if (columnName == "")
                    {
                        columnName = columnNameField;
                    }
                    else
                    {
                        columnName = columnName + columnNameField[0].ToString().ToUpper() + columnNameField.Substring(1);
                    }
                }
                tm.ColumnName = columnName;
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
