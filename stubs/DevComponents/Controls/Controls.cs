// Stand-in for the UI control suite (DevComponents DotNetBar.Controls): TextBoxX, ComboBoxEx,
// DataGridViewX, ProgressBarX, ListViewEx and GroupPanel, each the WinForms control it extends;
// the suite's look-and-feel properties only keep their values.
using System.Collections;
using System.ComponentModel;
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

        // A pick in a drop-down cell gives the cell the entry's ValueMember value, and the cell shows
        // the entry's DisplayMember, as on .NET; Mono's drop-down cell keeps and shows the text it is
        // given, so the grid's drop-down columns get a cell that looks the entry up both ways.
        protected override void OnColumnAdded(DataGridViewColumnEventArgs e)
        {
            if (e.Column is DataGridViewComboBoxColumn)
                e.Column.CellTemplate = new ValueComboBoxCell();
            base.OnColumnAdded(e);
        }

        private class ValueComboBoxCell : DataGridViewComboBoxCell
        {
            public override object ParseFormattedValue(object formattedValue, DataGridViewCellStyle cellStyle, TypeConverter formattedValueTypeConverter, TypeConverter valueTypeConverter)
            {
                return Lookup(DisplayMember, formattedValue, ValueMember)
                    ?? base.ParseFormattedValue(formattedValue, cellStyle, formattedValueTypeConverter, valueTypeConverter);
            }

            protected override object GetFormattedValue(object value, int rowIndex, ref DataGridViewCellStyle cellStyle, TypeConverter valueTypeConverter, TypeConverter formattedValueTypeConverter, DataGridViewDataErrorContexts context)
            {
                return Lookup(ValueMember, value, DisplayMember)
                    ?? base.GetFormattedValue(value, rowIndex, ref cellStyle, valueTypeConverter, formattedValueTypeConverter, context);
            }

            // Mono binds the editing box to the list without selecting the cell's own entry, so the box
            // would open on, and when left commit, the list's last pick: select the cell's entry, or none.
            public override void InitializeEditingControl(int rowIndex, object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
            {
                base.InitializeEditingControl(rowIndex, initialFormattedValue, dataGridViewCellStyle);
                ComboBox box = (ComboBox)DataGridView.EditingControl;
                box.SelectedIndex = box.FindStringExact(initialFormattedValue as string);
            }

            // The member to of the entry whose member from equals key; null when no entry has it.
            private object Lookup(string from, object key, string to)
            {
                IList items = DataSource is IListSource ? ((IListSource)DataSource).GetList() : DataSource as IList;
                foreach (object item in DisplayMember == "" || ValueMember == "" || items == null ? new object[0] : items)
                {
                    PropertyDescriptorCollection properties = TypeDescriptor.GetProperties(item);
                    if (Equals(properties.Find(from, true).GetValue(item), key))
                        return properties.Find(to, true).GetValue(item);
                }
                return null;
            }
        }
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
