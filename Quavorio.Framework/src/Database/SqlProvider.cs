/*
 * Builds SQL text for the table behind a model. UPDATE and INSERT statements are driven by the
 * column schema registered for the table name in DBEnvironment.DatabaseTableModelCollection, and
 * these two builders also create the DbParameter objects through the model and store the array on
 * baseModel.Parameters, so the returned text and that array have to be executed together. The
 * SELECT, DELETE and COUNT builders return plain text, with the id or the caller's where clause
 * joined directly into the string. The schema-driven builders throw if the table has not been
 * registered first.
 */
#region Using Directives

using System;
using System.Data;
using System.Data.Common;
using System.Text;
using Quavorio.Framework.Database.Sqlite;

#endregion

namespace Quavorio.Framework.Database
{
    /// <summary>
    /// 为数据库模型提供SQL语句.
    /// </summary>
    internal class SqlProvider
    {
        #region 创建修改数据的SQL语句
        /// <summary>
        /// 创建更新表的SQL语句.
        /// </summary>
        /// <param name="baseModel">数据库模型接口.</param>
        /// <returns>SQL语句.</returns>
        public string CreateUpdateSql(IBaseModel baseModel)
        {
            string tableName = baseModel.TableName;
            // Only DBNull.Value is treated as a missing id by the check that follows.
            object idObj = baseModel["id"];
            if (idObj == DBNull.Value)
            {
                throw new System.Exception("表[" + tableName + "]没有提供数据更新所需的ID。");
            }

            // The schema must already be registered under exactly this table name; otherwise the
            // else branch throws.
            if (DBEnvironment.DatabaseTableModelCollection.ContainsKey(tableName))
            {
                StringBuilder sb = new StringBuilder();
                System.Collections.Generic.Dictionary<string, TableModel> sqlVersion3
                    = DBEnvironment.DatabaseTableModelCollection[tableName];

                // One slot per non-key column: a schema of id, name and age gives 2 parameters.
                // This sizing holds only when exactly one column is marked as primary key.
                DbParameter[] parameters = new DbParameter[sqlVersion3.Count - 1];                         // 生成参数
                // The array is attached to the model before it is filled; it is the same array
                // object, so the entries set below are visible through baseModel.Parameters.
                baseModel.Parameters = parameters;
                int i = 0;

                // The table name is bracketed, while the column names that follow are written
                // bare.
                sb.Append("UPDATE  [" + tableName + "] SET ");
                foreach (string key in sqlVersion3.Keys)
                {
                    if (!sqlVersion3[key].PrimaryKey)
                    {
                        parameters[i] = baseModel.CreateParameter();
                        parameters[i].ParameterName = "@" + key;
                        parameters[i].Value = baseModel[key];
                        // The parameter's DbType comes from mapping the schema's declared data
                        // type through SqliteDataTypeProvider.
                        parameters[i].DbType = SqliteDataTypeProvider
                            .ConvertDBType(sqlVersion3[key].DataType);
                        i++;

                        // Each non-key column appends "col = @col,", so the SET list grows as
                        // "name = @name,age = @age,".
                        sb.Append(key + " = @" + key + ",");
                    }
                }
                // Removes the trailing comma, giving for example "UPDATE  [person] SET name =
                // @name,age = @age where id = 5".
                sb.Remove(sb.Length - 1, 1);
                // The WHERE uses a column literally named id with the value joined into the text,
                // whatever column the schema marks as primary key.
                sb.Append(" where id = " + idObj);

                return sb.ToString();
            }
            else
            {
                throw new System.Exception("表[" + tableName + "]所映射的模型框架没有初始化。");
            }
        }

        /// <summary>
        /// 创建插入数据SQL语句
        /// </summary>
        /// <param name="baseModel">数据库模型接口</param>
        /// <returns>SQL语句</returns>
        public String CreateInsertSql(IBaseModel baseModel)
        {
            string tableName = baseModel.TableName;
            if (DBEnvironment.DatabaseTableModelCollection.ContainsKey(tableName))
            {
                System.Collections.Generic.Dictionary<string, TableModel> sqlVersion3
                    = DBEnvironment.DatabaseTableModelCollection[tableName];
                StringBuilder sqlNameBuilder = new StringBuilder();
                StringBuilder sqlValueBuilder = new StringBuilder();

                // By default the key column is left out of the parameters; with AddAll set, the
                // array is resized to hold every column, key included.
                DbParameter[] parameters = new DbParameter[sqlVersion3.Count - 1];                // 生成参数
                if (baseModel.AddAll)
                {
                    parameters = new DbParameter[sqlVersion3.Count];
                }
                baseModel.Parameters = parameters;

                int index = 0;
                sqlNameBuilder.Append("INSERT INTO [" + tableName + "](");
                foreach (string key in sqlVersion3.Keys)
                {
                    // The primary-key column is written only when AddAll is set; all other columns
                    // are always written.
                    if (sqlVersion3[key].PrimaryKey)
                    {
                        if (baseModel.AddAll)
                        {
                            parameters[index] = baseModel.CreateParameter();
                            parameters[index].ParameterName = "@" + key;
                            parameters[index].Value = baseModel[key];
                            parameters[index].DbType = SqliteDataTypeProvider
                                .ConvertDBType(sqlVersion3[key].DataType);
                            index++;

                            // Names and placeholders are appended in the same pass, so the column
                            // list and the VALUES list keep matching positions.
                            sqlNameBuilder.Append(key + ",");
                            sqlValueBuilder.Append("@" + key + ",");
                        }
                    }
                    else
                    {
                        parameters[index] = baseModel.CreateParameter();
                        parameters[index].ParameterName = "@" + key;
                        parameters[index].Value = baseModel[key];
                        parameters[index].DbType = SqliteDataTypeProvider
                            .ConvertDBType(sqlVersion3[key].DataType);
                        index++;

                        sqlNameBuilder.Append(key + ",");
                        sqlValueBuilder.Append("@" + key + ",");
                    }
                }
                // Both builders end with a trailing comma, which is removed before the lists are
                // closed.
                sqlNameBuilder.Remove(sqlNameBuilder.Length - 1, 1);
                sqlValueBuilder.Remove(sqlValueBuilder.Length - 1, 1);
                sqlNameBuilder.Append(")");
                // No space separates ")" from VALUES, giving for example "INSERT INTO
                // [person](name,age)VALUES(@name,@age)".
                sqlNameBuilder.Append("VALUES(");
                sqlNameBuilder.Append(sqlValueBuilder.ToString() + ")");
                // A second statement is added that selects the table's largest id, so running the
                // batch also yields that value after the insert.
                sqlNameBuilder.Append(";select max(id) from [" + tableName + "]");

                return sqlNameBuilder.ToString();
            }
            else
            {
                throw new System.Exception("表[" + tableName + "]所映射的模型框架没有初始化。");
            }
        }
        #endregion

        #region 创建查询数据的SQL语句
        /// <summary>
        /// 创建SELECT SQL语句
        /// </summary>
        /// <param name="baseModel">数据库模型接口</param>
        /// <param name="sqlWhere">SQL语句的筛选条件(仅需填写 where 之后的字符串)数组形式</param>
        /// <returns>SQL语句</returns>
        public String CreateSelectSql(IBaseModel baseModel, params String[] sqlWhere)
        {
            String sqlWhereEx = "";
            // Only the first element of sqlWhere is used; any further elements are ignored, and a
            // null or empty first element leaves out the WHERE clause.
            if (sqlWhere.Length > 0)
            {
                if (!String.IsNullOrEmpty(sqlWhere[0]))
                {
                    sqlWhereEx = " where " + sqlWhere[0];
                }
            }
            string sql = "select * from [" + baseModel.TableName + "]" + sqlWhereEx;
            return sql;
        }

        /// <summary>
        /// 创建SELECT SQL语句
        /// </summary>
        /// <param name="baseModel">数据库模型接口</param>
        /// <param name="id">数据的ID</param>
        public String CreateSelectSql(IBaseModel baseModel, Int32 id)
        {
            // The id is an int, so it goes into the text as a plain numeric literal.
            return "select * from [" + baseModel.TableName + "] where id = " + id;
        }
        #endregion

        #region 创建删除数据的SQL语句
        /// <summary>
        /// 创建DELETE SQL语句
        /// </summary>
        /// <param name="baseModel">数据库模型接口</param>
        /// <param name="sqlWhere">SQL语句的筛选条件(仅需填写 where 之后的字符串)</param>
        /// <returns>SQL语句</returns>
        public String CreateDeleteSql(IBaseModel baseModel, String sqlWhere)
        {
            // sqlWhere is placed verbatim after WHERE, so it must be a complete, non-empty
            // condition.
            return "DELETE FROM [" + baseModel.TableName + "] WHERE " + sqlWhere;
        }

        /// <summary>
        /// 创建DELETE SQL语句
        /// </summary>
        /// <param name="baseModel">数据库模型接口</param>
        /// <param name="id">数据ID</param>
        /// <returns>SQL语句</returns>
        public string CreateDeleteSql(IBaseModel baseModel, int id)
        {
            return "DELETE FROM [" + baseModel.TableName + "] WHERE id = " + id;
        }
        #endregion

        #region 创建获取数量的SQL语句
        /// <summary>
        /// 创建SELECT SQL语句
        /// </summary>
        /// <param name="baseModel">数据库模型接口</param>
        /// <returns>SQL语句</returns>
        public string CreateSelectCountSql(IBaseModel baseModel)
        {
            StringBuilder sb = new StringBuilder();
            // The table name is not bracketed here, unlike in the select and delete builders.
            sb.Append("SELECT COUNT(1) FROM " + baseModel.TableName);
            // Counts the rows whose id equals the model's current id value, which is joined into
            // the text as a string.
            sb.Append(" WHERE id = " + baseModel["id"]);
            return sb.ToString();
        }

        /// <summary>
        /// 创建SELECT SQL语句
        /// </summary>
        /// <param name="baseModel">数据库模型接口</param>
        /// <param name="sqlWhere">SELECT SQL语句where关键词后的查询表达式字串</param>
        /// <returns>SQL语句</returns>
        public String CreateSelectCountSql(IBaseModel baseModel, String sqlWhere)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("SELECT COUNT(1) FROM " + baseModel.TableName);
            sb.Append(" WHERE " + sqlWhere);
            return sb.ToString();
        }
        #endregion

        #region 获取某个表的数据条数
        /// <summary>
        /// 获取数据的个数
        /// </summary>
        /// <param name="baseModel">数据库模型接口</param>
        /// <param name="sqlWhere">SELECT SQL语句where关键词后的查询表达式字串</param>
        /// <returns>数量</returns>
        public String CreateCountSql(IBaseModel baseModel, String sqlWhere)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("SELECT COUNT(*) FROM " + baseModel.TableName);
            // Only an exact empty string leaves out the WHERE clause; any other value, including
            // whitespace, is appended after WHERE.
            if (sqlWhere != "")
                sb.Append(" WHERE " + sqlWhere);
            return sb.ToString();
        }

        /// <summary>
        /// 获取某个表的数据条数
        /// </summary>
        /// <param name="baseModel">数据库模型接口</param>
        /// <param name="sqlWhere">SELECT SQL语句where关键词后的查询表达式字串</param>
        /// <returns>数量</returns>
        public String CreateCountSql1(IBaseModel baseModel, String sqlWhere)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("SELECT COUNT(*) FROM " + baseModel.TableName);
            // sqlWhere is appended with no keyword or space, so the caller must supply both, for
            // example " WHERE age > 3".
            sb.Append(sqlWhere);
            return sb.ToString();
        }
        #endregion
    }
}
