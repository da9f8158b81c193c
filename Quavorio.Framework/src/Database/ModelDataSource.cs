namespace Quavorio.Framework.Database
{
    /// <summary>
    /// 数据模型实例来源
    /// </summary>
    public enum ModelDataSource
    {
        New,
        DataBase
    }
}
