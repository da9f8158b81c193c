namespace ElsaVia
{
    /// <summary>
    /// 主窗体的功能页签
    /// </summary>
    public class RBTabItem : DevComponents.DotNetBar.RibbonTabItem
    {
    }
}
