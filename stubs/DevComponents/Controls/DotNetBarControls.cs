// Stand-in for the UI control suite (DevComponents DotNetBar): the plain controls ButtonX, LabelX,
// PanelEx and ExpandableSplitter, each the WinForms control it extends; the suite's look-and-feel
// properties only keep their values.
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public class ButtonX : Button
    {
        public eButtonColor ColorTable { get; set; }
        public bool EnableMarkup { get; set; }
        public bool FadeEffect { get; set; }
        public bool FocusCuesEnabled { get; set; }
        public eImagePosition ImagePosition { get; set; }
        public EllipticalShapeDescriptor Shape { get; set; }
        public bool ShowSubItems { get; set; }
        public bool SplitButton { get; set; }
        public bool StopPulseOnMouseOver { get; set; }
        public eButtonTextAlignment TextAlignment { get; set; }
        public string Tooltip { get; set; }
    }

    public class LabelX : Label
    {
        public int PaddingBottom { get; set; }
        public int PaddingTop { get; set; }
        public StringAlignment TextAlignment { get; set; }
        public bool WordWrap { get; set; }
    }

    public class PanelEx : Panel
    {
        private readonly ItemStyle style = new ItemStyle();

        public Color CanvasColor { get; set; }
        public eDotNetBarStyle ColorSchemeStyle { get; set; }
        public ItemStyle Style { get { return style; } }
    }

    public class ExpandableSplitter : Splitter
    {
        public Color BackColor2 { get; set; }
        public eColorSchemePart BackColor2SchemePart { get; set; }
        public eColorSchemePart BackColorSchemePart { get; set; }
        public Color ExpandFillColor { get; set; }
        public eColorSchemePart ExpandFillColorSchemePart { get; set; }
        public Color ExpandLineColor { get; set; }
        public eColorSchemePart ExpandLineColorSchemePart { get; set; }
        public Control ExpandableControl { get; set; }
        public Color GripDarkColor { get; set; }
        public eColorSchemePart GripDarkColorSchemePart { get; set; }
        public Color GripLightColor { get; set; }
        public eColorSchemePart GripLightColorSchemePart { get; set; }
        public Color HotBackColor { get; set; }
        public Color HotBackColor2 { get; set; }
        public eColorSchemePart HotBackColor2SchemePart { get; set; }
        public eColorSchemePart HotBackColorSchemePart { get; set; }
        public Color HotExpandFillColor { get; set; }
        public eColorSchemePart HotExpandFillColorSchemePart { get; set; }
        public Color HotExpandLineColor { get; set; }
        public eColorSchemePart HotExpandLineColorSchemePart { get; set; }
        public Color HotGripDarkColor { get; set; }
        public eColorSchemePart HotGripDarkColorSchemePart { get; set; }
        public Color HotGripLightColor { get; set; }
        public eColorSchemePart HotGripLightColorSchemePart { get; set; }
        public eSplitterStyle Style { get; set; }
    }
}
