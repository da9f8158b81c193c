using System;

namespace Quavorio.Framework.Database
{
    /// <summary>
    /// 表列结构信息
    /// </summary>
    [Serializable()]
    public class TableModel
    {
        public string ColumnName { get; set; }
        public bool IsNullable { get; set; }
        public string DataType { get; set; }
        public int CharacterMaximumLength { get; set; }
        public bool PrimaryKey { get; set; }
    }
}
