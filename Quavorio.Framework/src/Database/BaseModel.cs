using System.Data.Common;
using System;
using System.Collections.Generic;
using System.Data;

namespace Quavorio.Framework.Database
{
    [Serializable()]
    public class BaseModel : IBaseModel, IBaseModelOperate, IDisposable
    {
        internal DataRow currentRow;//当前模型数据

        internal Dictionary<string, TableModel> tableModelList;//表结构信息
        protected DbConnection connection;/*数据库操作连接*/
        protected DbTransaction transaction;/*数据库事务*/
        protected bool internalConnection = true;/*内部创建连接标志*/
        private BaseProvider baseProvider;/*持久层操作辅助类*/
        private SqlProvider sqlProvider;/*Sql操作辅助类*/
        private DbParameter[] parameters;/*数据库操作参数,非空值参考DatabaseParameter类,例如:new OleDbParameter("@page", 1)*/
        private string tableName="";/*表名*/
        /// <summary>
        /// 指示是否已经指定表名，如果指定则为True
        /// </summary>
        protected bool externTableName =false;
        private DataBaseOperate lastOperate = DataBaseOperate.None;/*最后数据库操作类型,通过该属性判断插入操作是否成功*/
        /// <summary>
        /// 是否已经修改过，如果已经修改过则在更新时用修改过的全表更新，否则不添加未修改的批量数据列
        /// </summary>
        protected bool addAll = false;/*用于添加数据段跳过，当外部程序给相关的列赋值时，将addAll设置为True，表示添加所有数据列*/

        /// <summary>
        /// 构建一个空的基模型，默认初始化表模式
        /// </summary>
        public BaseModel()
        {
            Init();
            sqlProvider = new SqlProvider();
        }

        /// <summary>
        /// 构建一个空的基模型，默认初始化表模式
        /// </summary>
        /// <param name="connection">数据库连接操作对象,使用本构造方法后不能使用在操作后主动关闭连接,同时也不能重复使用该连接进行其他数据库操作</param>
        public BaseModel(DbConnection connection)
        {
            this.internalConnection = false;
            this.connection = connection;
            sqlProvider = new SqlProvider();
            Init();
            baseProvider = new BaseProvider(connection, transaction);
        }

        /// <summary>
        /// 构建一个指定表名的基模型，默认初始化表模式
        /// </summary>
        /// <param name="tableName">数据库表名</param>
        public BaseModel(string tableName)
        {
            this.externTableName = true;
            this.tableName = tableName;
            Init();
            sqlProvider = new SqlProvider();
        }

        /// <summary>
        /// 构建一个空的基模型
        /// </summary>
        /// <param name="init">是否初始化表模式</param>
        public BaseModel(bool init)
        {
            if (init)
            {
                Init();
            }
            sqlProvider = new SqlProvider();
        }

        /// <summary>
        /// 构建一个使用共享连接的基模型
        /// </summary>
        /// <param name="connection">数据库连接操作对象</param>
        /// <param name="init">是否初始化表模式</param>
        public BaseModel(DbConnection connection, bool init)
        {
            this.internalConnection = false;
            this.connection = connection;
            sqlProvider = new SqlProvider();
            if (init)
            {
                Init();
            }
            baseProvider = new BaseProvider(connection, transaction);
        }

        /// <summary>
        /// 创建连接
        /// </summary>
        protected void CreateConnection()
        {
            if (internalConnection == true)
            {
                if (connection == null)
                {
                    connection = DBConnect();
                    baseProvider = new BaseProvider(connection, transaction);
                }
            }
        }

        /// <summary>
        /// 创建数据操作及表信息操作事务
        /// </summary>
        private void CreateTransaction()
        {
            if (internalConnection == true)
            {
                transaction = connection.BeginTransaction();
            }
            baseProvider.Transaction = transaction;
        }

        /// <summary>
        /// 提交事务
        /// </summary>
        private void CommitTransaction()
        {
            if (transaction != null)
            {
                if (internalConnection == true)
                {
                    transaction.Commit();
                    transaction = null;
                    baseProvider.Transaction = null;
                }
            }
        }

        /// <summary>
        /// 回滚事务
        /// </summary>
        private void RollbackTransaction()
        {
            if (transaction != null)
            {
                if (internalConnection == true)
                {
                    transaction.Rollback();
                    transaction = null;
                    baseProvider.Transaction = null;
                }
            }
        }

        /// <summary>
        /// 创建新的模型实例
        /// </summary>
        /// <returns>新的模型实例</returns>
        protected virtual IBaseModel CreateModel()
        {
            return Activator.CreateInstance(this.GetType(), connection) as IBaseModel;
        }

        public DbConnection Connection
        {
            get { return connection; }
            set 
            {
                this.internalConnection = false;
                connection = value;
                if (baseProvider == null)
                {
                    baseProvider = new BaseProvider(connection, transaction);
                }
                else
                {
                    baseProvider.Connection = connection;
                }
            }
        }
        public DbTransaction Transaction
        {
            get { return transaction; }
            set { transaction = value; baseProvider.Transaction = transaction; }
        }
        public DbParameter[] Parameters
        {
            get { return parameters; }
            set { parameters = value; }
        }
        public virtual string TableName
        {
            get 
            {
                if (string.IsNullOrEmpty(tableName))
                {
                    return this.GetType().Name;
                }
                else
                {
                    return tableName; 
                }
            }
            set
            {
                tableName = value;
                externTableName = true;
            }
        } 
        //读取表结构的属性。
        public Dictionary<string, TableModel> TableSchema
        {
            get { return tableModelList; }
        }

        /// <summary>
        /// 判断是否已经指定过修改
        /// </summary>
        public bool AddAll
        {
            get { return addAll; }
            set { addAll = value; }
        }
        /*数据库访问方法*/
        public void Dispose()
        {
            if (internalConnection == true)
            {
                connection.Close();
            }
        }

        /// <summary>
        /// 执行T-SQL
        /// </summary>
        /// <param name="sql">要执行的T-SQL语句</param>
        public virtual int ExecuteSql(string sql)
        {
            this.CreateConnection();
            int result = baseProvider.ExecuteSql(sql);
            return result;
        }

        public virtual List<IBaseModel> ExecuteSqlToList(string sql)
        {
            DataTable dt = this.FindTableInternal(sql, null);
            List<IBaseModel> list = new List<IBaseModel>();
            foreach (DataRow row in dt.Rows)
            {
                IBaseModel model = this.CreateModel();
                model.Fill(row);
                list.Add(model);
            }
            return list;
        }

        public virtual Dictionary<string, TableModel> GetTableSchema()
        {
            return null;
        }

        /// <summary>
        /// 判断指定列是否存在
        /// </summary>
        /// <param name="field">检查的列名</param>
        /// <returns>存在则返回TRUE，否则返回False</returns>
        public virtual bool ExistField(string field)
        {
            return currentRow.Table.Columns.Contains(field);
        }
        public virtual object this[string column]
        {
            get { return currentRow[column]; }
            
            set {currentRow[column] = value; }
        }


        //数据操作

        /// <summary>
        /// 保存当前更改的模型
        /// </summary>
        /// <returns>成功则返回True，否则返回False</returns>
        public virtual bool Save()
        {
            if (BeforeSave())
            {
                object value = currentRow["id"];
                int id = 0;
                if (value != DBNull.Value)
                {
                    int.TryParse(value.ToString(), out id);
                }
                if (value == DBNull.Value || id == 0)
                {
                    return this.Add();
                }
                else
                {
                    return this.Update();
                }
            }
            return false;
        }

        /// <summary>
        /// 删除ID字段匹配的记录
        /// </summary>
        /// <returns>记录删除成功则返回真</returns>
        public virtual bool Delete()
        {
            object value = currentRow["id"];
            if (value != DBNull.Value)
            {
                return this.Delete(Convert.ToInt32(value));
            }
            return true;
        }

        /// <summary>
        /// 删除标识列匹配的记录
        /// </summary>
        /// <param name="id">标识Id</param>
        /// <returns>记录删除成功则返回真</returns>
        public virtual bool Delete(int id)
        {
            return Delete("id = " + id);
        }

        /// <summary>
        /// 删除与条件匹配的所有记录
        /// </summary>
        /// <param name="sqlWhere">SQL语句</param>
        /// <returns>记录删除成功则返回真</returns>
        public bool Delete(string sqlWhere)
        {
            if (BeforeDelete())
            {
                try
                {
                    this.CreateConnection();
                    string sql = sqlProvider.CreateDeleteSql(this, sqlWhere);
                    baseProvider.ExecuteSql(sql);
                    this.AfterDelete();
                    this.CommitTransaction();
                    lastOperate = DataBaseOperate.Delete;
                }
                catch
                {
                    this.RollbackTransaction();
                    return false;
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// 更改现有记录
        /// </summary>
        /// <returns>更改成功则返回真</returns>
        public bool Update()
        {
            object value = currentRow["id"];
            if (value != DBNull.Value)
            {
                if (BeforeUpdate())
                {
                    try
                    {
                        this.CreateConnection();
                        string sql = sqlProvider.CreateUpdateSql(this);
                        baseProvider.ExecuteSql(sql, this.parameters);
                        this.CommitTransaction();
                        this.AfterUpdate();
                        AfterSave();
                        lastOperate = DataBaseOperate.Update;
                    }
                    catch 
                    {
                        this.RollbackTransaction();
                        return false;
                    }
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// 插入特定模型的记录
        /// </summary>
        /// <returns>成功则返回真</returns>
        public bool Add()
        {
            if (BeforeAdd())
            {
                try
                {
                    this.CreateConnection();
                    string sql = sqlProvider.CreateInsertSql(this);
                    currentRow["id"] = baseProvider.ExecuteScalarSql(sql, this.parameters);
                    this.CommitTransaction();
                    this.AfterAdd();
                    AfterSave();
                    lastOperate = DataBaseOperate.Add;
                }
                catch
                {
                    this.RollbackTransaction();
                    return false;
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// 根据条件判断是否已经存在记录
        /// </summary>
        /// <returns>是则返回True</returns>
        public bool Exist()
        {
            object value = this.currentRow["id"];
            if (value != DBNull.Value)
            {
                this.CreateConnection();
                string sql = sqlProvider.CreateSelectCountSql(this);
                int rows = baseProvider.ExecuteSql(sql);
                lastOperate = DataBaseOperate.Search;
                if (rows > 0)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// 根据条件判断是否已经存在记录
        /// </summary>
        /// <param name="sqlWhere">判断记录的SQL条件</param>
        /// <returns>Sql条件记录数大于0则返回True</returns>
        public bool Exist(string sqlWhere)
        {
            this.CreateConnection();
            string sql = sqlProvider.CreateSelectCountSql(this, sqlWhere);
            int rows = baseProvider.ExecuteSql(sql);
            lastOperate = DataBaseOperate.Search;
            if (rows > 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 根据条件读取记录数
        /// </summary>
        /// <param name="sqlWhere">判断记录的SQL条件</param>
        /// <returns>Sql条件记录数大于0则返回True</returns>
        public int QueryCount(string sqlWhere)
        {
            this.CreateConnection();
            string sql = sqlProvider.CreateSelectCountSql(this, sqlWhere);
            lastOperate = DataBaseOperate.Search;
            return baseProvider.ExecuteSql(sql);
        }

        /// <summary>
        /// 通过SQL读取表记录数
        /// </summary>
        /// <param name="sqlWhere">判断记录的SQL条件</param>
        /// <returns>Sql条件记录数</returns>
        public int GetRowCount(params string[] sqlWhere)
        {
            this.CreateConnection();
            string sql = sqlProvider.CreateCountSql(this, sqlWhere[0]);
            return baseProvider.ExecuteSql(sql);
        }

        /// <summary>
        /// 通过SQL读取表记录数
        /// </summary>
        /// <param name="sqlWhere">判断记录的SQL条件</param>
        /// <returns>Sql条件记录数</returns>
        public int GetRowCount1(params string[] sqlWhere)
        {
            this.CreateConnection();
            string sql = sqlProvider.CreateCountSql1(this, sqlWhere[0]);
            return baseProvider.ExecuteSql(sql);
        }

        /*读取专用数据表*/
        /// <summary>
        /// 读取表记录
        /// </summary>
        /// <param name="sqlWhere">读取记录的SQL条件</param>
        /// <returns>包含所有记录的数据表</returns>
        public virtual DataTable FindTable(params string[] sqlWhere)
        {
            string sql;
            sql = sqlProvider.CreateSelectSql(this, sqlWhere);
            DataTable dt = this.FindTableInternal(sql, null);
            return dt;
        }

        /// <summary>
        /// 通过SQL读取表记录
        /// </summary>
        /// <param name="sql">读取记录的SQL语句</param>
        /// <returns>包含所有记录的数据表</returns> 
        public virtual DataTable GetTableWithSql(string sql)
        {
            DataTable dt = this.FindTableInternal(sql, null);
            return dt;
        }

        /// <summary>
        /// 通过SQL读取数据表专用函数
        /// </summary>
        /// <param name="sql">读取专用数据表的Sql语句</param>
        /// <param name="transaction">共享的Transaction对象</param>
        /// <param name="parameters">Sql语句参数</param>
        /// <returns>返回T-SQL查询读取的表</returns>
        public virtual DataTable FindTableInternal(string sql, DbTransaction transaction, params DbParameter[] parameters)
        {
            this.CreateConnection();
            DbDataAdapter adapter = CreateDataAdapter();

            DataTable dt = baseProvider.Query(sql, adapter, transaction,parameters);
            lastOperate = DataBaseOperate.Search;
            return dt;
            //注意本函数在使用过程中不能关闭，ADO.NET每次都会新建一个SelectCommand实例，
            //注意本函数只能在使用一次后关闭连接
        }

        /// <summary>
        /// 根据ID取到相应的数据
        /// </summary>
        /// <param name="id">Id值</param>
        /// <returns>返回一个当前类的实例对象一行记录合并到了这个对象中，通过索引调用合并对象中相应的值</returns>        
        public virtual IBaseModel FindByID(int id)
        {
            string sql;
            sql = sqlProvider.CreateSelectSql(this, id);
            DataTable dt = this.FindTableInternal(sql, null);
            if (dt.Rows.Count > 0)
            {
                currentRow = dt.Rows[0];
            }
            lastOperate = DataBaseOperate.Search;
            return this;
        }

        /// <summary>
        /// 通过Sql获取一张表
        /// </summary>
        /// <param name="sqlWhere">查询的条件</param>
        /// <returns>表</returns>        
        public virtual DataTable FindTableBySql(string sqlWhere)
        {
            DataTable dt = this.FindTableInternal(sqlWhere, null);
            return dt;
        }

        /// <summary>
        /// 根据SQL取到相应的数据,期望返回1条记录
        /// </summary>
        /// <param name="sqlWhere">查询的条件</param>
        /// <returns>返回一个当前类的实例对象一行记录合并到了这个对象中，通过索引调用合并对象中相应的值</returns>        
        public virtual IBaseModel FindBySql(params string[] sqlWhere)
        {
            string sql;
            sql = sqlProvider.CreateSelectSql(this, sqlWhere);
            DataTable dt = this.FindTableInternal(sql, null);
            if (dt.Rows.Count > 0)
            {
                currentRow = dt.Rows[0];
            }
            lastOperate = DataBaseOperate.Search;
            return this;
        }

        /// <summary>
        /// 读取继承于数据模型基类对象的集合,由于BaseModel不能实例化，所以这里临时用了数据模型基类对象
        /// </summary>
        /// <param name="sqlWhere">查询的条件(可以包含占位符)</param>
        /// <returns>返回一个继承于数据模型基类的类对象集合,每个对象包含一行合并</returns>        
        public virtual List<IBaseModel> FindList(params string[] sqlWhere)
        {
            string sql;
            sql = sqlProvider.CreateSelectSql(this, sqlWhere);
            DataTable dt = this.FindTableInternal(sql, null);
            List<IBaseModel> list = new List<IBaseModel>();
            try
            {
                foreach (DataRow row in dt.Rows)
                {
                    IBaseModel model = this.CreateModel();
                    model.Fill(row);
                    list.Add(model);
                }
                lastOperate = DataBaseOperate.Search;
            }
            catch
            {
                throw new System.Exception();
            }
           
            return list;
        }

        /// <summary>
        /// 读取继承于数据模型基类对象的集合,由于BaseModel不能实例化，所以这里临时用了数据模型基类对象
        /// </summary>
        /// <param name="sqlWhere">查询的条件(无需指定Where关键字)</param>
        /// <param name="parameters">Sql语句参数</param>
        /// <returns>返回一个继承于数据模型基类的类对象集合,每个对象包含一行合并</returns>        
        public virtual List<IBaseModel> FindList(string sqlWhere,DbParameter[] parameters)
        {
            string sql;
            sql = sqlProvider.CreateSelectSql(this, sqlWhere);
            DataTable dt = this.FindTableInternal(sql,null,parameters);
            List<IBaseModel> list = new List<IBaseModel>();
            foreach (DataRow row in dt.Rows)
            {
                IBaseModel model = this.CreateModel();
                model.Fill(row);
                list.Add(model);
            }
            lastOperate = DataBaseOperate.Search;
            return list;
        }

        /// <summary>
        /// 初始化表
        /// </summary>
        /// <returns></returns>
        public virtual bool Init()
        {
            this.CreateConnection();
            lock (DBEnvironment.DatabaseTableModelCollection)
            {
                //只有没有表的时候才会插入
                //之前的做法是每次Init都是重新插入表信息，在有些情况下会变更
                //这样带来的问题是，如果第一个进来的不是主业务系统，而是后端的系统
                //例如替代性修理端的业务例程的时候，就会出现Cannot Insert Duplicate Key
                //暂时的解决办法是，只有没有表的时候才会插入
                if (DBEnvironment.DatabaseTableModelCollection.ContainsKey(this.TableName) == false)
                {
                    DBEnvironment.DatabaseTableModelCollection.Add(TableName, this.GetTableSchema());
                }
                tableModelList = DBEnvironment.DatabaseTableModelCollection[TableName];
            }

            return true;
        }
        #region 数据库连接及操作对象
        /// <summary>
        /// 建立数据库连接
        /// </summary>
        public virtual DbConnection DBConnect()
        {
            throw new System.Exception("没有为数据库联接做好准备。");
        }

        /// <summary>
        /// 获取数据库连接字符串
        /// </summary>
        public string ConnectionString
        {
            get { throw new System.Exception("The method or operation is not implemented."); }
        }

        /// <summary>
        /// 将数据行填充到数据模型类中
        /// </summary>
        /// <param name="row">数据行</param>
        public virtual void Fill(DataRow row)
        {
            currentRow = row;
        }
        /// <summary>
        /// 清除所有属性值为初始化值
        /// </summary>
        public virtual void Clear()
        {
            this.currentRow = this.currentRow.Table.NewRow();
        }

        /// <summary>
        /// 创建数据库操作参数
        /// </summary>
        public virtual DbParameter CreateParameter()
        {
            throw new System.Exception("必须提供创建数据操作所需的参数实例。");
        }

        /// <summary>
        /// 创建数据库操作适配器
        /// </summary>
        public virtual DbDataAdapter CreateDataAdapter()
        {
            throw new System.Exception("必须提供创建数据操作所需的数据适配器。");
        }

        /// <summary>
        /// 创建数据模型基类的子类对象
        /// </summary>
        /// <returns>数据模型基类的子类对象</returns>
        public virtual IBaseModel CreateExtendModel()
        {
            throw new System.Exception("必须提供创建数据操作所需的继承于数据模型基类的子类实例。");
        }
        #endregion

        #region 数据库操作前后事件
        /// <summary>
        /// 执行Save()方法前的前置事件
        /// </summary>
        /// <returns>前置条件为true则通过,否则中断继续执行返回false</returns>
        public virtual bool BeforeSave()
        {
            return true;
        }

        /// <summary>
        /// 执行Save()方法后的后置事件
        /// </summary>
        /// <returns>后置条件为true则通过,否则中断继续执行返回false</returns>
        public virtual bool AfterSave()
        {
            return true;
        }

        /// <summary>
        /// 执行Delete()方法前的前置事件
        /// </summary>
        /// <returns>前置条件为true则通过,否则中断继续执行返回false</returns>
        public virtual bool BeforeDelete()
        {
            return true;
        }

        /// <summary>
        /// 执行Delete()方法后的后置事件
        /// </summary>
        /// <returns>后置条件为true则通过,否则中断继续执行返回false</returns>
        public virtual bool AfterDelete()
        {
            return true;
        }

        /// <summary>
        /// 执行Update()方法前的前置事件
        /// </summary>
        /// <returns>前置条件为true则通过,否则中断继续执行返回false</returns>
        public virtual bool BeforeUpdate()
        {
            return true;
        }

        /// <summary>
        /// 执行Update()方法后的后置事件
        /// </summary>
        /// <returns>后置条件为true则通过,否则中断继续执行返回false</returns>
        public virtual bool AfterUpdate()
        {
            return true;
        }

        /// <summary>
        /// 执行Add()方法前的前置事件
        /// </summary>
        /// <returns>前置条件为true则通过,否则中断继续执行返回false</returns>
        public virtual bool BeforeAdd()
        {
            return true;
        }

        /// <summary>
        /// 执行Add()方法后的后置事件
        /// </summary>
        /// <returns>后置条件为true则通过,否则中断继续执行返回false</returns>
        public virtual bool AfterAdd()
        {
            return true;
        }
        #endregion
        /// <summary>
        /// 最后一次数据库更改操作
        /// </summary>
        /// <remarks>
        /// 本属性用于判断添加/修改是执行完全操作
        /// </remarks>
        public DataBaseOperate LastOperate
        {
            get
            {
                return lastOperate;
            }
        }

        /// <summary>
        /// 数据操作基类实例来源说明
        /// </summary>
        public ModelDataSource ModelDataSource
        {
            get 
            {
                object value = currentRow["id"];
                int id = 0;
                if (value != DBNull.Value)
                {
                    int.TryParse(value.ToString(), out id);
                }
                if (value == DBNull.Value || id == 0)
                {
                    return ModelDataSource.New;
                }
                else
                {
                    return ModelDataSource.DataBase;
                }
            }
        }
    }
}
