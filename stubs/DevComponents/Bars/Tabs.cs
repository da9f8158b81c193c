// Stand-in for the UI control suite (DevComponents DotNetBar): the tab control. A strip of buttons,
// one per TabItem, sits above the tab panels; the selected tab's panel (its AttachedControl) is the
// one shown, and a change of tab raises SelectedTabChanged.
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public class TabControl : Control, ISupportInitialize
    {
        private readonly TabsCollection tabs;
        private readonly ToolStrip strip = new ToolStrip();
        private int selectedTabIndex = -1;

        public TabControl()
        {
            tabs = new TabsCollection(this);
            strip.GripStyle = ToolStripGripStyle.Hidden;
            strip.Dock = DockStyle.Top;
            Controls.Add(strip);
        }

        public bool CanReorderTabs { get; set; }
        public Font SelectedTabFont { get; set; }
        public eTabStripStyle Style { get; set; }
        public eTabStripAlignment TabAlignment { get; set; }
        public eTabLayoutType TabLayoutType { get; set; }
        public TabsCollection Tabs { get { return tabs; } }

        public int SelectedTabIndex
        {
            get { return selectedTabIndex; }
            set
            {
                bool changed = value != selectedTabIndex;
                selectedTabIndex = value;
                ShowSelected();
                if (changed && value >= 0 && value < tabs.Count && SelectedTabChanged != null)
                    SelectedTabChanged(this, new TabStripTabChangedEventArgs(tabs[value]));
            }
        }

        public event TabStrip.SelectedTabChangedEventHandler SelectedTabChanged;

        // The strip docks before the panels (Dock Fill) that the designer adds later.
        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            strip.SendToBack();
        }

        internal void OnTabsChanged()
        {
            strip.Items.Clear();
            foreach (TabItem tab in tabs)
            {
                TabItem clicked = tab;
                tab.Button = new ToolStripButton(tab.Text);
                tab.Button.Click += delegate { SelectedTabIndex = tabs.IndexOf(clicked); };
                strip.Items.Add(tab.Button);
            }
            ShowSelected();
        }

        internal void ShowSelected()
        {
            for (int i = 0; i < tabs.Count; i++)
            {
                tabs[i].Button.Checked = i == selectedTabIndex;
                if (tabs[i].AttachedControl != null)
                    tabs[i].AttachedControl.Visible = i == selectedTabIndex;
            }
        }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }

    public class TabsCollection : CollectionBase
    {
        private readonly TabControl owner;

        internal TabsCollection(TabControl owner)
        {
            this.owner = owner;
        }

        public TabItem this[int index]
        {
            get { return (TabItem)List[index]; }
        }

        public int Add(TabItem tab)
        {
            return List.Add(tab);
        }

        internal int IndexOf(TabItem tab)
        {
            return List.IndexOf(tab);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            ((TabItem)value).Owner = owner;
            owner.OnTabsChanged();
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            owner.OnTabsChanged();
        }

        protected override void OnClearComplete()
        {
            owner.OnTabsChanged();
        }
    }

    public class TabItem : Component
    {
        private string text;
        private Control attachedControl;

        // The tab control that holds this tab, and the button that shows it there.
        internal TabControl Owner;
        internal ToolStripButton Button;

        public TabItem(IContainer container)
        {
            if (container != null)
                container.Add(this);
        }

        public string Name { get; set; }

        public string Text
        {
            get { return text; }
            set
            {
                text = value;
                if (Button != null)
                    Button.Text = value;
            }
        }

        public Control AttachedControl
        {
            get { return attachedControl; }
            set
            {
                attachedControl = value;
                if (Owner != null)
                    Owner.ShowSelected();
            }
        }

        public override string ToString()
        {
            return Text;
        }
    }

    public class TabControlPanel : PanelEx
    {
        public TabItem TabItem { get; set; }
    }
}
