// Stand-in for the UI control suite (DevComponents DotNetBar.Controls): TextBoxX, ComboBoxEx,
// DataGridViewX, ProgressBarX, ListViewEx and GroupPanel, each the WinForms control it extends;
// the suite's look-and-feel properties only keep their values.
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar.Controls
{
    public class TextBoxX : TextBox
    {
        private readonly ElementStyle border = new ElementStyle();

        public ElementStyle Border { get { return border; } }
    }

    public class ComboBoxEx : ComboBox
    {
        // The designers switch every list to OwnerDrawFixed; the suite's combo draws its entries
        // itself, so this one does the same.
        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            base.OnDrawItem(e);
            if (e.Index < 0 || e.Index >= Items.Count)
                return;
            e.DrawBackground();
            TextRenderer.DrawText(e.Graphics, GetItemText(Items[e.Index]), e.Font, e.Bounds, e.ForeColor,
                TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
            e.DrawFocusRectangle();
        }

        // As the suite's combo does on .NET, where a searchable source (a DataView) finds the value
        // as the type of the bound value column, the value is first converted to that type: an int
        // then finds an Int64 id.
        public new object SelectedValue
        {
            get { return base.SelectedValue; }
            set
            {
                System.ComponentModel.IBindingList list = DataManager == null ? null : DataManager.List as System.ComponentModel.IBindingList;
                System.ComponentModel.PropertyDescriptor column = list == null || !list.SupportsSearching || ValueMember == "" ? null
                    : DataManager.GetItemProperties().Find(ValueMember, true);
                base.SelectedValue = value == null || column == null ? value : System.Convert.ChangeType(value, column.PropertyType);
            }
        }
    }

    public class DataGridViewX : DataGridView
    {
        public bool HighlightSelectedColumnHeaders { get; set; }
        public bool PaintEnhancedSelection { get; set; }
    }

    public class ProgressBarX : ProgressBar
    {
        public bool FocusCuesEnabled { get; set; }

        public eProgressItemType ProgressType
        {
            get { return Style == ProgressBarStyle.Marquee ? eProgressItemType.Marquee : eProgressItemType.Standard; }
            set { Style = value == eProgressItemType.Marquee ? ProgressBarStyle.Marquee : ProgressBarStyle.Blocks; }
        }
    }

    public class ListViewEx : ListView
    {
        private readonly ElementStyle border = new ElementStyle();

        public ElementStyle Border { get { return border; } }
    }

    public class GroupPanel : GroupBox
    {
        private readonly ElementStyle style = new ElementStyle();

        public Color CanvasColor { get; set; }
        public eDotNetBarStyle ColorSchemeStyle { get; set; }
        public bool DrawTitleBox { get; set; }
        public ElementStyle Style { get { return style; } }
    }
}
