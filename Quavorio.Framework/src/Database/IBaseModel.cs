using System.Collections.Generic;
using System.Data.Common;

namespace Quavorio.Framework.Database
{
    /// <summary>
    /// 数据模型接口
    /// </summary>
    public interface IBaseModel : IBaseModelOperate
    {
        string TableName { get; }
        object this[string column] { get; }
        DbParameter[] Parameters { get; set; }
        bool AddAll { get; }
        Dictionary<string, TableModel> TableSchema { get; }
        DbParameter CreateParameter();
        Dictionary<string, TableModel> GetTableSchema();
    }
}
