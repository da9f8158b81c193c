// Stand-in for the UI control suite (DevComponents DotNetBar): the event arguments and delegates of
// the items, the crumb bar and the tab control, with the names (and nesting) the code uses.
using System;
using System.Drawing;

namespace DevComponents.DotNetBar
{
    public class PopupOpenEventArgs : EventArgs
    {
        public bool Cancel { get; set; }
    }

    public class CrumbBarSelectionEventArgs : EventArgs
    {
        internal CrumbBarSelectionEventArgs(CrumbBarItem newSelectedItem)
        {
            NewSelectedItem = newSelectedItem;
        }

        public CrumbBarItem NewSelectedItem { get; private set; }
    }

    public class ColorPreviewEventArgs : EventArgs
    {
        internal ColorPreviewEventArgs(Color color)
        {
            Color = color;
        }

        public Color Color { get; private set; }
    }

    public class TabStripTabChangedEventArgs : EventArgs
    {
        internal TabStripTabChangedEventArgs(TabItem newTab)
        {
            NewTab = newTab;
        }

        public TabItem NewTab { get; private set; }
    }

    public delegate void CrumBarSelectionEventHandler(object sender, CrumbBarSelectionEventArgs e);

    public delegate void ColorPreviewEventHandler(object sender, ColorPreviewEventArgs e);

    // Only holds the delegate the designers name as DotNetBarManager.PopupOpenEventHandler.
    public class DotNetBarManager
    {
        public delegate void PopupOpenEventHandler(object sender, PopupOpenEventArgs e);
    }

    // Only holds the delegate the code names as TabStrip.SelectedTabChangedEventHandler.
    public class TabStrip
    {
        public delegate void SelectedTabChangedEventHandler(object sender, TabStripTabChangedEventArgs e);
    }
}
