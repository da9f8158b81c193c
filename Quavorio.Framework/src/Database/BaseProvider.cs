using System.Data.Common;
using System;
using System.Collections.Generic;
using System.Data;

namespace Quavorio.Framework.Database
{
    /// <summary>
    /// 数据库的基本操作层
    /// 
    /// </summary>
    class BaseProvider
    {
        #region 以下成员用于实现数据库无关的操作
        private DbConnection connection;/*常见关系型数据库连接*/
        private DbTransaction transaction;/*常见关系型数据库事务*/
        #endregion



        /// <summary>
        /// 数据库事务
        /// </summary>
        public DbTransaction Transaction
        {
            get { return transaction; }
            set { transaction = value; }
        }
        /// <summary>
        /// 数据库连接
        /// </summary>
        public DbConnection Connection
        {
            get { return connection; }
            set { connection = value; }
        }

        /// <summary>
        /// 默认构造函数
        /// </summary>
        public BaseProvider(DbConnection connection)
        {
            this.connection = connection;
        }

        /// <summary>
        /// 默认构造函数
        /// </summary>
        /// <param name="connection">共享的数据库连接</param>
        /// <param name="transaction">共享的数据库事务</param>
        public BaseProvider(DbConnection connection,DbTransaction transaction)
        {
            this.connection = connection;
            this.transaction = transaction;
        }

        /// <summary>
        /// 使用共享事务/连接执行一条Sql,返回第一列的数据
        /// </summary>
        /// <param name="sql">SQL语句</param>
        /// <param name="parameters">Sql语句参数</param>
        /// <returns>第一列的数据</returns>
        public int ExecuteSql(string sql, params DbParameter[] parameters)
        {
            DbCommand command = connection.CreateCommand();
            if (transaction != null)
            {
                command.Transaction = transaction;
            }
            if (parameters != null)
            {
                command.Parameters.AddRange(parameters);
            }
            command.CommandText = sql;
            try
            {
                int intRow= Convert.ToInt32(command.ExecuteScalar());
                command.Dispose();
                command = null;
                return intRow;
            }
            catch(System.Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 使用共享事务/连接执行一条Sql,返回第一列的数据
        /// </summary>
        /// <param name="sql">SQL语句</param>
        /// <param name="parameters">Sql语句参数</param>
        /// <returns>第一列的数据</returns>
        public object ExecuteScalarSql(string sql, params DbParameter[] parameters)
        {
            DbCommand command = connection.CreateCommand();
            if (transaction != null)
            {
                command.Transaction = transaction;
            }
            if (parameters != null)
            {
                command.Parameters.AddRange(parameters);
            }
            command.CommandText = sql;
            object obj = command.ExecuteScalar();
            command.Dispose();
            command = null;
            return obj;
        }

        /// <summary>
        /// Sql查询
        /// </summary>
        /// <param name="sql">Sql语句</param>
        /// <param name="adapter">数据适配器</param>
        /// <param name="parameters">Sql语句参数</param>
        /// <returns>查询到的表</returns>
        public DataTable Query(string sql,DbDataAdapter adapter, DbTransaction transaction, params DbParameter[] parameters)
        {
            
            adapter.SelectCommand = connection.CreateCommand();
            adapter.SelectCommand.CommandText = sql;
            if (parameters != null)
            {
                adapter.SelectCommand.Parameters.AddRange(parameters);
            }
            if (transaction != null)
            {
                adapter.SelectCommand.Transaction = transaction;
            }
            else
            {
                //如果共享连接，并且共享连接下有事务的话，赋值上去
                if (this.transaction != null)
                {
                    adapter.SelectCommand.Transaction =this.transaction;
                }
            }
            DataTable dt = new DataTable();
            
            adapter.Fill(dt);
            return dt;
        }
    }
}
