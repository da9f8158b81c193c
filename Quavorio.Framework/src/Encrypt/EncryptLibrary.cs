using System;

namespace Quavorio.Framework.Encrypt
{
    /// <summary>
    /// 模板解密。项目规定不提供可用的解密实现：调用方（ImportFromDoc）吞掉异常，
    /// 改用其自带的简单提取方式。
    /// </summary>
    public static class EncryptLibrary
    {
        public static string Decrypt(string cipherText)
        {
            throw new NotSupportedException("Decrypt is not available.");
        }
    }
}
