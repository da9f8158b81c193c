namespace Quavorio.Framework.Database
{
    /// <summary>
    /// 数据库操作类型
    /// </summary>
    public enum DataBaseOperate
    {
        None,
        Add,
        Update,
        Delete,
        Search
    }
}
