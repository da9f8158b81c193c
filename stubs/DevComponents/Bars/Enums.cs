// Stand-in for the UI control suite (DevComponents DotNetBar): the enums used by the item hosts,
// items, tabs, balloons and tooltips (values as the code names them). The enums of the plain
// controls and style objects stand in Style/Enums.cs.
namespace DevComponents.DotNetBar
{
    public enum eBallonStyle { Balloon, Office2003, Office2007Alert }

    public enum eBarType { Toolbar, StatusBar }

    public enum eButtonImageListSelection { NotSet }

    public enum eButtonStyle { Default, ImageAndText }

    public enum eHorizontalItemsAlignment { Left, Right }

    public enum eHotTrackingStyle { Default, Image }

    public enum eItemAlignment { Near, Far }

    public enum eMenuVisibility { VisibleAlways }

    public enum eOrientation { Horizontal, Vertical }

    // The code writes both spellings; Toolbar is the same value as ToolBar.
    public enum ePopupType { Menu, ToolBar, Toolbar = ToolBar }

    public enum eTabLayoutType { FitContainer, FixedWithNavigationBox }

    public enum eTabStripAlignment { Top, Bottom }

    public enum eTabStripStyle { Office2007Document, Windows7Taskbar }

    public enum eTooltipColor { Default, Blue, Gray }
}

namespace DevComponents.DotNetBar.Rendering
{
    // The theme code parses these names from strings ("Blue", "Black", "Silver", "VistaGlass").
    public enum eOffice2007ColorScheme { Blue, Black, Silver, VistaGlass }
}
