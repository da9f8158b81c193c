using System.Data;

namespace Quavorio.Framework.Database
{
    /// <summary>
    /// 数据模型操作接口
    /// </summary>
    public interface IBaseModelOperate
    {
        void Fill(DataRow row);
    }
}
