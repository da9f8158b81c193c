// Stand-in for the UI control suite (DevComponents DotNetBar): the items that bars, ribbons, menus
// and panels host, and the commands they run. An item is no control: each host shows it as a
// WinForms ToolStrip entry (menu item, label, combo box, progress bar or slider) that follows the
// item's values, so a click on the shown entry raises the item's Click and runs its Command.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public interface ICommandSource
    {
        object CommandParameter { get; set; }
    }

    public class Command : Component
    {
        public event EventHandler Executed;

        // The sender is the item that was clicked; handlers read its CommandParameter.
        internal void Execute(ICommandSource source)
        {
            if (Executed != null)
                Executed(source, EventArgs.Empty);
        }
    }

    public abstract class BaseItem : Component
    {
        private string text;
        private bool visible = true;
        private bool enabled = true;
        private int width;
        private SubItemsCollection subItems;

        // The entries that show this item now; each one's Tag is the item.
        internal readonly List<ToolStripItem> Views = new List<ToolStripItem>();
        // The collection that holds this item.
        internal SubItemsCollection Collection;
        internal string TooltipText;

        public string Name { get; set; }
        public object Tag { get; set; }
        public bool BeginGroup { get; set; }
        public bool CanCustomize { get; set; }
        public eItemAlignment ItemAlignment { get; set; }

        public string Text
        {
            get { return text; }
            set { text = value; Refresh(); }
        }

        public bool Visible
        {
            get { return visible; }
            set { visible = value; Refresh(); }
        }

        public bool Enabled
        {
            get { return enabled; }
            set { enabled = value; Refresh(); }
        }

        public int Width
        {
            get { return width; }
            set { width = value; Refresh(); }
        }

        public SubItemsCollection SubItems
        {
            get
            {
                if (subItems == null)
                    subItems = new SubItemsCollection(this, OnSubItemsChanged);
                return subItems;
            }
        }

        public event EventHandler Click;

        // The item whose SubItems hold this one, if any.
        internal BaseItem Parent
        {
            get { return Collection == null ? null : Collection.Owner; }
        }

        // The shown text leaves out the suite's markup tags (<b>, <font ...>).
        internal string DisplayText
        {
            get { return text == null ? "" : Regex.Replace(text, "<[^>]*>", ""); }
        }

        // Brings every shown entry in step with the item (on the entry's own thread).
        public void Refresh()
        {
            foreach (ToolStripItem view in Views.ToArray())
            {
                ToolStrip owner = view.Owner;
                if (owner != null && owner.IsHandleCreated && owner.InvokeRequired)
                    owner.BeginInvoke(new MethodInvoker(delegate { UpdateView(view); }));
                else
                    UpdateView(view);
            }
        }

        public override string ToString()
        {
            return Text;
        }

        // The entry that shows the item in a bar or in a menu; null for an item shown only through
        // its sub-items.
        internal abstract ToolStripItem CreateView(bool inMenu);

        internal virtual void UpdateView(ToolStripItem view)
        {
            view.Enabled = enabled;
            view.Available = visible;
            view.ToolTipText = TooltipText;
            view.Alignment = ItemAlignment == eItemAlignment.Far ? ToolStripItemAlignment.Right : ToolStripItemAlignment.Left;
        }

        internal virtual void OnSubItemsChanged()
        {
            if (Collection != null)
                Collection.OnChanged();
        }

        internal virtual void OnClick()
        {
            if (Click != null)
                Click(this, EventArgs.Empty);
        }
    }

    // Shows items as entries of a bar or a menu; an ItemContainer's sub-items stand in its place.
    internal static class ItemViews
    {
        internal static void Fill(ToolStripItemCollection target, IEnumerable items, bool inMenu)
        {
            Unbind(target);
            target.Clear();
            Add(target, items, inMenu);
        }

        internal static void Add(ToolStripItemCollection target, IEnumerable items, bool inMenu)
        {
            foreach (BaseItem item in items)
            {
                if (item.BeginGroup && target.Count > 0)
                    target.Add(new ToolStripSeparator());
                ToolStripItem view = item.CreateView(inMenu);
                if (view == null)
                {
                    Add(target, item.SubItems, inMenu);
                    continue;
                }
                view.Tag = item;
                item.Views.Add(view);
                target.Add(view);
                item.UpdateView(view);
            }
        }

        private static void Unbind(ToolStripItemCollection views)
        {
            foreach (ToolStripItem view in views)
            {
                BaseItem item = view.Tag as BaseItem;
                if (item != null)
                    item.Views.Remove(view);
                ToolStripDropDownItem dropDown = view as ToolStripDropDownItem;
                if (dropDown != null)
                    Unbind(dropDown.DropDownItems);
            }
        }
    }

    public class SubItemsCollection : CollectionBase
    {
        private readonly Action changed;
        private bool adding;

        internal SubItemsCollection(BaseItem owner, Action changed)
        {
            Owner = owner;
            this.changed = changed;
        }

        internal BaseItem Owner { get; private set; }

        public BaseItem this[int index]
        {
            get { return (BaseItem)List[index]; }
        }

        public int Add(BaseItem item)
        {
            return List.Add(item);
        }

        public void AddRange(BaseItem[] items)
        {
            adding = true;
            try
            {
                foreach (BaseItem item in items)
                    List.Add(item);
            }
            finally
            {
                adding = false;
            }
            OnChanged();
        }

        internal void OnChanged()
        {
            if (!adding && changed != null)
                changed();
        }

        protected override void OnInsertComplete(int index, object value)
        {
            ((BaseItem)value).Collection = this;
            OnChanged();
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            ((BaseItem)value).Collection = null;
            OnChanged();
        }

        protected override void OnClear()
        {
            foreach (BaseItem item in InnerList)
                item.Collection = null;
        }

        protected override void OnClearComplete()
        {
            OnChanged();
        }
    }

    public class CrumbBarItemsCollection : SubItemsCollection
    {
        internal CrumbBarItemsCollection(Action changed)
            : base(null, changed)
        {
        }

        public new CrumbBarItem this[int index]
        {
            get { return (CrumbBarItem)List[index]; }
        }
    }

    public class ButtonItem : BaseItem, ICommandSource
    {
        private bool isChecked;
        private Image image;
        private ContextMenuStrip popupMenu;

        public bool AutoExpandOnClick { get; set; }
        public eButtonStyle ButtonStyle { get; set; }
        public eButtonColor ColorTable { get; set; }
        public Command Command { get; set; }
        public object CommandParameter { get; set; }
        public eButtonImageListSelection ImageListSizeSelection { get; set; }
        public int ImagePaddingHorizontal { get; set; }
        public int ImagePaddingVertical { get; set; }
        public eImagePosition ImagePosition { get; set; }
        public ePopupType PopupType { get; set; }
        public bool SplitButton { get; set; }
        public int SubItemsExpandWidth { get; set; }

        public bool Checked
        {
            get { return isChecked; }
            set { isChecked = value; Refresh(); }
        }

        public Image Image
        {
            get { return image; }
            set { image = value; Refresh(); }
        }

        public string Tooltip
        {
            get { return TooltipText; }
            set { TooltipText = value; Refresh(); }
        }

        public event DotNetBarManager.PopupOpenEventHandler PopupOpen;

        // The sub-items as a context menu (ContextMenuBar.SetContextMenuEx, Node.ContextMenu); it
        // raises PopupOpen before it opens, and a handler may cancel it.
        internal ContextMenuStrip PopupMenu
        {
            get
            {
                if (popupMenu == null)
                {
                    popupMenu = new ContextMenuStrip();
                    popupMenu.Opening += delegate(object sender, CancelEventArgs e) { e.Cancel = !OnPopupOpen(); };
                    ItemViews.Fill(popupMenu.Items, SubItems, true);
                }
                return popupMenu;
            }
        }

        // Raises PopupOpen; false when a handler cancels the popup.
        internal bool OnPopupOpen()
        {
            PopupOpenEventArgs e = new PopupOpenEventArgs();
            if (PopupOpen != null)
                PopupOpen(this, e);
            return !e.Cancel;
        }

        // A menu item in menus; in bars a button, or a drop-down button when it has sub-items.
        internal override ToolStripItem CreateView(bool inMenu)
        {
            ToolStripItem view;
            if (inMenu || SubItems.Count > 0)
            {
                ToolStripDropDownItem dropDown = inMenu ? (ToolStripDropDownItem)new ToolStripMenuItem() : new ToolStripDropDownButton();
                dropDown.DropDown.Opening += delegate(object sender, CancelEventArgs e) { e.Cancel = !OnPopupOpen(); };
                ItemViews.Fill(dropDown.DropDownItems, SubItems, true);
                view = dropDown;
            }
            else
            {
                view = new ToolStripButton();
            }
            view.Click += delegate { if (Enabled) OnClick(); };
            return view;
        }

        internal override void UpdateView(ToolStripItem view)
        {
            base.UpdateView(view);
            view.Text = DisplayText;
            view.Image = image;
            if (ImagePosition == eImagePosition.Top)
                view.TextImageRelation = TextImageRelation.ImageAboveText;
            if (view is ToolStripMenuItem)
                ((ToolStripMenuItem)view).Checked = isChecked;
            else if (view is ToolStripButton)
                ((ToolStripButton)view).Checked = isChecked;
        }

        internal override void OnSubItemsChanged()
        {
            foreach (ToolStripItem view in Views.ToArray())
            {
                ToolStripDropDownItem dropDown = view as ToolStripDropDownItem;
                if (dropDown != null)
                    ItemViews.Fill(dropDown.DropDownItems, SubItems, true);
                else if (Collection != null)
                    Collection.OnChanged(); // the holder shows it again, as a drop-down button
            }
            if (popupMenu != null)
                ItemViews.Fill(popupMenu.Items, SubItems, true);
        }

        internal override void OnClick()
        {
            base.OnClick();
            if (Command != null)
                Command.Execute(this);
        }
    }

    public class CrumbBarItem : ButtonItem
    {
    }

    public class Office2007StartButton : ButtonItem
    {
        public eHotTrackingStyle HotTrackingStyle { get; set; }
        public bool ShowSubItems { get; set; }
    }

    public class RibbonTabItem : ButtonItem
    {
        // The ribbon whose Items hold this tab.
        internal RibbonControl Ribbon;

        public bool AutoCheckOnClick { get; set; }
        public RibbonPanel Panel { get; set; }

        internal override void OnClick()
        {
            if (Ribbon != null)
                Ribbon.SelectedRibbonTabItem = this;
            base.OnClick();
        }
    }

    // Clicking the entry opens a colour choice (PopupOpen first, Expanded while it is open; ExpandChange
    // on opening and on closing). A chosen colour is previewed, becomes SelectedColor, and then Click
    // and the Command run, before the choice closes.
    public class ColorPickerDropDown : ButtonItem
    {
        public ColorPickerDropDown()
        {
            // The palette part of the popup.
            SubItems.Add(new ItemContainer());
        }

        public bool AutoCollapseOnClick { get; set; }
        public bool DisplayMoreColors { get; set; }
        public bool DisplayStandardColors { get; set; }
        public bool EnableMarkup { get; set; }
        public bool Expanded { get; private set; }
        public Color SelectedColor { get; private set; }

        public event ColorPreviewEventHandler ColorPreview;
        public event EventHandler SelectedColorChanged;
        public event EventHandler ExpandChange;

        internal override ToolStripItem CreateView(bool inMenu)
        {
            ToolStripItem view = inMenu ? (ToolStripItem)new ToolStripMenuItem() : new ToolStripButton();
            view.Click += delegate { if (Enabled) OnClick(); };
            return view;
        }

        internal override void OnSubItemsChanged()
        {
        }

        internal override void OnClick()
        {
            if (!OnPopupOpen())
                return;
            Color chosen = Color.Empty;
            SetExpanded(true);
            using (ColorDialog dialog = new ColorDialog())
            {
                dialog.Color = SelectedColor;
                if (dialog.ShowDialog() == DialogResult.OK)
                    chosen = dialog.Color;
            }
            if (!chosen.IsEmpty)
            {
                if (ColorPreview != null)
                    ColorPreview(this, new ColorPreviewEventArgs(chosen));
                SelectedColor = chosen;
                if (SelectedColorChanged != null)
                    SelectedColorChanged(this, EventArgs.Empty);
                base.OnClick();
            }
            SetExpanded(false);
        }

        private void SetExpanded(bool expanded)
        {
            Expanded = expanded;
            if (ExpandChange != null)
                ExpandChange(this, EventArgs.Empty);
        }
    }

    public class LabelItem : BaseItem
    {
        internal override ToolStripItem CreateView(bool inMenu)
        {
            return new ToolStripLabel();
        }

        internal override void UpdateView(ToolStripItem view)
        {
            base.UpdateView(view);
            view.Text = DisplayText;
        }
    }

    // A layout group: hosts show its sub-items in its place.
    public class ItemContainer : BaseItem
    {
        private readonly ElementStyle backgroundStyle = new ElementStyle();

        public ElementStyle BackgroundStyle { get { return backgroundStyle; } }
        public eHorizontalItemsAlignment HorizontalItemAlignment { get; set; }
        public int ItemSpacing { get; set; }
        public eOrientation LayoutOrientation { get; set; }
        public Size MinimumSize { get; set; }

        internal override ToolStripItem CreateView(bool inMenu)
        {
            return null;
        }
    }

    // Shown as a drop-down list; its entries show their ToString() (Text for ComboItem and
    // ComboBoxItem). Setting SelectedIndex from code raises SelectedIndexChanged as a pick does.
    public class ComboBoxItem : BaseItem
    {
        private ToolStripComboBox box;

        public string Caption { get; set; }
        public int ComboWidth { get; set; }
        public int DropDownHeight { get; set; }
        public int DropDownWidth { get; set; }
        public int ItemHeight { get; set; }

        public ComboBox.ObjectCollection Items { get { return Box.Items; } }

        public int SelectedIndex
        {
            get { return Box.SelectedIndex; }
            set { Box.SelectedIndex = value; }
        }

        public object SelectedItem { get { return Box.SelectedItem; } }

        public event EventHandler SelectedIndexChanged;

        // Made on first use: most ComboBoxItems only serve as entries of another one's list.
        private ToolStripComboBox Box
        {
            get
            {
                if (box == null)
                {
                    box = new ToolStripComboBox();
                    box.DropDownStyle = ComboBoxStyle.DropDownList;
                    box.SelectedIndexChanged += delegate
                    {
                        if (SelectedIndexChanged != null)
                            SelectedIndexChanged(this, EventArgs.Empty);
                    };
                }
                return box;
            }
        }

        internal override ToolStripItem CreateView(bool inMenu)
        {
            return Box;
        }

        internal override void UpdateView(ToolStripItem view)
        {
            base.UpdateView(view);
            if (ComboWidth > 0)
                view.Width = ComboWidth;
        }
    }

    // Shows a bar filled to Value of Maximum, with the item's Text on it.
    public class ProgressBarItem : BaseItem
    {
        private int maximum = 100;
        private int value;

        public float ChunkGradientAngle { get; set; }
        public eMenuVisibility MenuVisibility { get; set; }
        public bool RecentlyUsed { get; set; }
        public bool TextVisible { get; set; }

        public int Maximum
        {
            get { return maximum; }
            set { maximum = value; Refresh(); }
        }

        public int Value
        {
            get { return value; }
            set { this.value = value; Refresh(); }
        }

        internal override ToolStripItem CreateView(bool inMenu)
        {
            return new ProgressView(this);
        }

        internal override void UpdateView(ToolStripItem view)
        {
            base.UpdateView(view);
            view.Size = new Size(Width > 0 ? Width : 100, 18);
            view.Invalidate();
            // Workers set Value in a loop on the UI thread: paint at once.
            if (view.Owner != null && view.Owner.IsHandleCreated)
                view.Owner.Update();
        }

        private class ProgressView : ToolStripItem
        {
            private readonly ProgressBarItem item;

            internal ProgressView(ProgressBarItem item)
            {
                this.item = item;
                AutoSize = false;
            }

            protected override void OnPaint(PaintEventArgs e)
            {
                Rectangle bar = new Rectangle(0, 1, Width - 1, Height - 3);
                int done = item.maximum <= 0 ? 0 : (int)((long)bar.Width * Math.Max(0, Math.Min(item.value, item.maximum)) / item.maximum);
                e.Graphics.FillRectangle(SystemBrushes.Window, bar);
                e.Graphics.FillRectangle(SystemBrushes.Highlight, bar.X, bar.Y, done, bar.Height);
                e.Graphics.DrawRectangle(SystemPens.ControlDark, bar);
                if (item.TextVisible)
                    TextRenderer.DrawText(e.Graphics, item.Text, Font, bar, SystemColors.ControlText);
            }
        }
    }

    // Shown as a track bar with the item's Text beside it. The user's moves snap to Step; Value set
    // by the user or from code raises ValueChanged when it changes.
    public class SliderItem : BaseItem
    {
        private int minimum;
        private int maximum = 100;
        private int step = 1;
        private int value;
        private bool updating;

        public int LabelWidth { get; set; }

        public int Minimum
        {
            get { return minimum; }
            set { minimum = value; Refresh(); }
        }

        public int Maximum
        {
            get { return maximum; }
            set { maximum = value; Refresh(); }
        }

        public int Step
        {
            get { return step; }
            set { step = value; Refresh(); }
        }

        public int Value
        {
            get { return value; }
            set
            {
                if (this.value == value)
                    return;
                this.value = value;
                Refresh();
                if (ValueChanged != null)
                    ValueChanged(this, EventArgs.Empty);
            }
        }

        public event EventHandler ValueChanged;

        internal override ToolStripItem CreateView(bool inMenu)
        {
            TrackBar track = new TrackBar();
            track.AutoSize = false;
            track.TickStyle = TickStyle.None;
            track.ValueChanged += delegate
            {
                if (updating)
                    return;
                int steps = (int)Math.Round((track.Value - minimum) / (double)Math.Max(step, 1));
                Value = Math.Min(maximum, minimum + steps * Math.Max(step, 1));
            };
            Label label = new Label();
            label.TextAlign = ContentAlignment.MiddleRight;
            Panel panel = new Panel();
            panel.Controls.Add(track);
            panel.Controls.Add(label);
            ToolStripControlHost view = new ToolStripControlHost(panel);
            view.AutoSize = false;
            return view;
        }

        internal override void UpdateView(ToolStripItem view)
        {
            base.UpdateView(view);
            Control panel = ((ToolStripControlHost)view).Control;
            TrackBar track = (TrackBar)panel.Controls[0];
            int width = Width > 0 ? Width : 150;
            int labelWidth = LabelWidth > 0 ? LabelWidth : 25;
            view.Size = panel.MinimumSize = new Size(width, 22);
            panel.Controls[1].Bounds = new Rectangle(0, 0, labelWidth, 22);
            panel.Controls[1].Text = Text;
            track.Bounds = new Rectangle(labelWidth, 0, Math.Max(width - labelWidth, 0), 22);
            updating = true;
            track.SetRange(minimum, Math.Max(minimum, maximum));
            track.SmallChange = track.LargeChange = Math.Max(step, 1);
            track.Value = Math.Max(track.Minimum, Math.Min(value, track.Maximum));
            updating = false;
        }
    }
}
