// Stand-in for the UI control suite (DevComponents DotNetBar): the controls that host items (Bar,
// ContextMenuBar, RibbonBar, ItemPanel, CrumbBar, RibbonControl with its tabs and panels). Each
// shows its items in a WinForms ToolStrip that is rebuilt whenever its Items change.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar.Rendering;

namespace DevComponents.DotNetBar
{
    public class Bar : Control, ISupportInitialize
    {
        private readonly SubItemsCollection items;
        private readonly ToolStrip strip = new ToolStrip();

        public Bar()
        {
            items = new SubItemsCollection(null, OnItemsChanged);
            strip.GripStyle = ToolStripGripStyle.Hidden;
            strip.Dock = DockStyle.Fill;
            Controls.Add(strip);
        }

        public eBarType BarType { get; set; }
        public bool CanAutoHide { get; set; }
        public SubItemsCollection Items { get { return items; } }
        public int PaddingTop { get; set; }
        public bool RoundCorners { get; set; }
        public bool Stretch { get; set; }
        public eDotNetBarStyle Style { get; set; }

        internal virtual void OnItemsChanged()
        {
            ItemViews.Fill(strip.Items, items, false);
        }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }

    // Holds a form's context menus and is not shown itself.
    public class ContextMenuBar : Bar
    {
        public ContextMenuBar()
        {
            Visible = false;
        }

        // A right click on the control pops up the menu item's sub-items, after its PopupOpen.
        public void SetContextMenuEx(Control control, ButtonItem menu)
        {
            control.ContextMenuStrip = menu == null ? null : menu.PopupMenu;
        }

        internal override void OnItemsChanged()
        {
        }
    }

    public class RibbonBar : Control
    {
        private readonly SubItemsCollection items;
        private readonly ElementStyle titleStyle = new ElementStyle();
        private ToolStrip strip;

        public RibbonBar()
        {
            items = new SubItemsCollection(null, OnItemsChanged);
        }

        public bool AutoOverflowEnabled { get; set; }
        public bool AutoScroll { get; set; }
        public bool AutoSizeItems { get; set; }
        public bool BackgroundHoverEnabled { get; set; }
        public bool CanCustomize { get; set; }
        public bool FadeEffect { get; set; }
        public int ItemSpacing { get; set; }
        public SubItemsCollection Items { get { return items; } }
        public eOrientation LayoutOrientation { get; set; }
        public string LicenseKey { get; set; }
        public bool ShowToolTips { get; set; }
        public eDotNetBarStyle Style { get; set; }
        public ElementStyle TitleStyle { get { return titleStyle; } }
        public bool TitleVisible { get; set; }

        // The strip joins Controls only with the first items: frmMain also uses a RibbonBar as the
        // plain container of one module, found as Controls[0].
        private void OnItemsChanged()
        {
            if (strip == null)
            {
                strip = new ToolStrip();
                strip.GripStyle = ToolStripGripStyle.Hidden;
                strip.LayoutStyle = ToolStripLayoutStyle.Flow;
                strip.Dock = DockStyle.Fill;
                Controls.Add(strip);
            }
            ItemViews.Fill(strip.Items, items, false);
        }
    }

    public class RibbonPanel : Panel
    {
        public eDotNetBarStyle ColorSchemeStyle { get; set; }
        public bool StretchLastRibbonBar { get; set; }
    }

    public class RibbonBarMergeContainer : RibbonPanel
    {
        public Color CanvasColor { get; set; }
    }

    public class RibbonLocalization
    {
        public string MaximizeRibbonText { get; set; }
        public string MinimizeRibbonText { get; set; }
        public string QatAddItemText { get; set; }
        public string QatCustomizeMenuLabel { get; set; }
        public string QatCustomizeText { get; set; }
        public string QatDialogAddButton { get; set; }
        public string QatDialogCancelButton { get; set; }
        public string QatDialogCaption { get; set; }
        public string QatDialogCategoriesLabel { get; set; }
        public string QatDialogOkButton { get; set; }
        public string QatDialogPlacementCheckbox { get; set; }
        public string QatDialogRemoveButton { get; set; }
        public string QatPlaceAboveRibbonText { get; set; }
        public string QatPlaceBelowRibbonText { get; set; }
        public string QatRemoveItemText { get; set; }
    }

    // One strip on top shows the quick-toolbar items, then the tabs and other items. Selecting a tab
    // (a click, or SelectedRibbonTabItem from code) checks it, shows its panel, hides the others and
    // raises SelectedRibbonTabChanged.
    public class RibbonControl : Control
    {
        private readonly SubItemsCollection items;
        private readonly SubItemsCollection quickToolbarItems;
        private readonly RibbonLocalization systemText = new RibbonLocalization();
        private readonly ToolStrip strip = new ToolStrip();
        private eOffice2007ColorScheme colorScheme;
        private RibbonTabItem selected;

        public RibbonControl()
        {
            items = new SubItemsCollection(null, OnItemsChanged);
            quickToolbarItems = new SubItemsCollection(null, OnItemsChanged);
            strip.GripStyle = ToolStripGripStyle.Hidden;
            strip.Dock = DockStyle.Top;
            Controls.Add(strip);
        }

        public bool CanCustomize { get; set; }
        public bool CaptionVisible { get; set; }
        public bool EnableQatPlacement { get; set; }
        public SubItemsCollection Items { get { return items; } }
        public Font KeyTipsFont { get; set; }
        public bool MdiSystemItemVisible { get; set; }
        public SubItemsCollection QuickToolbarItems { get { return quickToolbarItems; } }
        public eDotNetBarStyle Style { get; set; }
        public RibbonLocalization SystemText { get { return systemText; } }
        public int TabGroupHeight { get; set; }
        public bool UseCustomizeDialog { get; set; }

        public eOffice2007ColorScheme Office2007ColorTable
        {
            get { return colorScheme; }
            set
            {
                colorScheme = value;
                GlobalManager.SetColorScheme(value);
            }
        }

        // Until a tab is selected, the tab the designer checked (else the first) counts as selected.
        public RibbonTabItem SelectedRibbonTabItem
        {
            get
            {
                if (selected != null)
                    return selected;
                RibbonTabItem first = null;
                foreach (BaseItem item in items)
                {
                    RibbonTabItem tab = item as RibbonTabItem;
                    if (tab != null && tab.Checked)
                        return tab;
                    if (first == null)
                        first = tab;
                }
                return first;
            }
            set
            {
                RibbonTabItem old = SelectedRibbonTabItem;
                selected = value;
                foreach (BaseItem item in items)
                {
                    RibbonTabItem tab = item as RibbonTabItem;
                    if (tab == null)
                        continue;
                    tab.Checked = tab == value;
                    if (tab.Panel != null)
                        tab.Panel.Visible = tab == value;
                }
                if (value != old && SelectedRibbonTabChanged != null)
                    SelectedRibbonTabChanged(this, System.EventArgs.Empty);
            }
        }

        public event System.EventHandler SelectedRibbonTabChanged;

        // The strip docks before the panels (Dock Fill) that the designer adds later.
        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            strip.SendToBack();
        }

        private void OnItemsChanged()
        {
            ItemViews.Fill(strip.Items, quickToolbarItems, false);
            if (strip.Items.Count > 0)
                strip.Items.Add(new ToolStripSeparator());
            ItemViews.Add(strip.Items, items, false);
            foreach (BaseItem item in items)
            {
                RibbonTabItem tab = item as RibbonTabItem;
                if (tab != null)
                    tab.Ribbon = this;
            }
        }
    }

    public class ItemPanel : Control
    {
        private readonly SubItemsCollection items;
        private readonly ElementStyle backgroundStyle = new ElementStyle();
        private readonly ToolStrip strip = new ToolStrip();
        private eOrientation layoutOrientation;

        public ItemPanel()
        {
            items = new SubItemsCollection(null, delegate { ItemViews.Fill(strip.Items, items, false); });
            strip.GripStyle = ToolStripGripStyle.Hidden;
            strip.Dock = DockStyle.Fill;
            Controls.Add(strip);
        }

        public ElementStyle BackgroundStyle { get { return backgroundStyle; } }
        public SubItemsCollection Items { get { return items; } }
        public string LicenseKey { get; set; }

        public eOrientation LayoutOrientation
        {
            get { return layoutOrientation; }
            set
            {
                layoutOrientation = value;
                strip.LayoutStyle = value == eOrientation.Vertical ? ToolStripLayoutStyle.VerticalStackWithOverflow : ToolStripLayoutStyle.HorizontalStackWithOverflow;
            }
        }
    }

    // Shows the path from the root item to the selected one, one split button per level: the button
    // selects its level, its drop-down lists the level's sub-items to select.
    public class CrumbBar : Control
    {
        private readonly CrumbBarItemsCollection items = new CrumbBarItemsCollection(null);
        private readonly ElementStyle backgroundStyle = new ElementStyle();
        private readonly ToolStrip strip = new ToolStrip();
        private CrumbBarItem selectedItem;

        public CrumbBar()
        {
            strip.GripStyle = ToolStripGripStyle.Hidden;
            strip.Dock = DockStyle.Fill;
            Controls.Add(strip);
        }

        public ElementStyle BackgroundStyle { get { return backgroundStyle; } }
        public CrumbBarItemsCollection Items { get { return items; } }
        public string LicenseKey { get; set; }

        // SelectedItemChanging is raised before the new item becomes the selected one.
        public CrumbBarItem SelectedItem
        {
            get { return selectedItem; }
            set
            {
                if (value == selectedItem)
                    return;
                if (SelectedItemChanging != null)
                    SelectedItemChanging(this, new CrumbBarSelectionEventArgs(value));
                selectedItem = value;
                ShowPath();
            }
        }

        public event CrumBarSelectionEventHandler SelectedItemChanging;

        private void ShowPath()
        {
            strip.Items.Clear();
            for (BaseItem level = selectedItem; level is CrumbBarItem; level = level.Parent)
            {
                CrumbBarItem crumb = (CrumbBarItem)level;
                ToolStripSplitButton button = new ToolStripSplitButton(crumb.DisplayText, crumb.Image);
                button.ButtonClick += delegate { SelectedItem = crumb; };
                foreach (BaseItem sub in crumb.SubItems)
                {
                    CrumbBarItem child = sub as CrumbBarItem;
                    if (child != null)
                        button.DropDownItems.Add(child.DisplayText, child.Image, delegate { SelectedItem = child; });
                }
                strip.Items.Insert(0, button);
            }
        }
    }
}
