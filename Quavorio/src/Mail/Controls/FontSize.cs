namespace Quavorio.Mail.Controls
{
    /// <summary>
    /// 编辑器的字号（NA：未指定）
    /// </summary>
    public enum FontSize
    {
        NA
    }
}
