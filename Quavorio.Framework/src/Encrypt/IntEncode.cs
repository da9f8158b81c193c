namespace Quavorio.Framework.Encrypt
{
    /// <summary>
    /// 激活文件解码。项目规定不提供可用的解码实现：返回空数据，调用方拆分失败后
    /// 按未激活处理。
    /// </summary>
    public static class IntEncode
    {
        public static byte[] Decode(string text)
        {
            return new byte[0];
        }
    }
}
