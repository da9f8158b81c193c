// Stand-in for the UI control suite (DevComponents DotNetBar, AdvTree, Editors): the enums used by
// the style objects, the plain controls, AdvTree and DateTimeInput (values as the code names them).
using System;

namespace DevComponents.DotNetBar
{
    public enum eColorSchemePart
    {
        None, BarBackground, BarBackground2, BarDockedBackground, BarDockedBackground2, BarDockedBorder,
        ItemCheckedBackground, ItemPressedBackground, ItemPressedBackground2, ItemText,
        PanelBackground, PanelBackground2, PanelBorder, PanelText
    }

    public enum eStyleBorderType { None, Solid }

    public enum eCornerType { Square, Rounded }

    public enum eStyleTextAlignment { Near, Center, Far }

    public enum eBorderType { None, SingleLine }

    [Flags]
    public enum eBorderSide { None = 0, Left = 1, Right = 2, Top = 4, Bottom = 8 }

    public enum eDotNetBarStyle { Office2007 }

    public enum eButtonColor { None, BlueOrb, BlueWithBackground, OrangeWithBackground }

    public enum eImagePosition { Left, Right, Top }

    public enum eButtonTextAlignment { Center, Right }

    public enum eSplitterStyle { Office2007 }

    public enum eProgressItemType { Standard, Marquee }
}

namespace DevComponents.AdvTree
{
    public enum eExpandButtonType { Rectangle, Triangle }
}

namespace DevComponents.Editors
{
    public enum eDateTimePickerFormat { Long, Custom }
}
