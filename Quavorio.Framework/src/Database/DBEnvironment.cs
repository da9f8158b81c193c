using System;
using System.Collections.Generic;

namespace Quavorio.Framework.Database
{
    /// <summary>
    /// 数据库环境：连接字符串及各表结构缓存
    /// </summary>
    public static class DBEnvironment
    {
        public static string ConnectionString { get; set; }

        /// <summary>
        /// 以表名为键的表结构缓存，同时用作锁对象
        /// </summary>
        public static readonly Dictionary<string, Dictionary<string, TableModel>> DatabaseTableModelCollection
            = new Dictionary<string, Dictionary<string, TableModel>>(StringComparer.OrdinalIgnoreCase);
    }
}
