// Stand-in for the UI control suite (DevComponents AdvTree): a tree with optional columns, shown by
// a WinForms TreeView. Clicks and selection raise NodeClick, NodeDoubleClick and AfterNodeSelect;
// with columns, each row also shows its cells under a header strip.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace DevComponents.AdvTree
{
    public class AdvTree : UserControl, ISupportInitialize
    {
        internal readonly TreeView TreeView = new TreeView();
        private readonly Panel header = new Panel();
        private readonly NodeCollection nodes;
        private readonly ColumnHeaderCollection columns = new ColumnHeaderCollection();
        private readonly ElementStyleCollection styles = new ElementStyleCollection();
        private readonly ElementStyle backgroundStyle = new ElementStyle();

        public AdvTree()
        {
            nodes = new NodeCollection(null, this);
            PathSeparator = "\\";
            TreeView.Dock = DockStyle.Fill;
            TreeView.HideSelection = false;
            TreeView.DrawMode = TreeViewDrawMode.OwnerDrawText;
            TreeView.DrawNode += DrawNode;
            TreeView.NodeMouseClick += delegate(object sender, TreeNodeMouseClickEventArgs e) { OnNodeMouse(e, false); };
            TreeView.NodeMouseDoubleClick += delegate(object sender, TreeNodeMouseClickEventArgs e) { OnNodeMouse(e, true); };
            TreeView.AfterSelect += delegate(object sender, TreeViewEventArgs e)
            {
                if (AfterNodeSelect != null && e.Node != null)
                    AfterNodeSelect(this, new AdvTreeNodeEventArgs((Node)e.Node.Tag));
            };
            header.Dock = DockStyle.Top;
            header.Height = 20;
            header.Visible = false;
            header.Paint += PaintHeader;
            Controls.Add(TreeView);
            Controls.Add(header);
        }

        public event TreeNodeMouseEventHandler NodeClick;
        public event TreeNodeMouseEventHandler NodeDoubleClick;
        public event AdvTreeNodeEventHandler AfterNodeSelect;

        public NodeCollection Nodes { get { return nodes; } }
        public ColumnHeaderCollection Columns { get { return columns; } }
        public ElementStyleCollection Styles { get { return styles; } }
        public ElementStyle BackgroundStyle { get { return backgroundStyle; } }
        public string PathSeparator { get; set; }
        public bool DragDropEnabled { get; set; }
        public eExpandButtonType ExpandButtonType { get; set; }
        public int ExpandWidth { get; set; }
        public bool GridColumnLines { get; set; }
        public bool HotTracking { get; set; }
        public string LicenseKey { get; set; }
        public int NodeSpacing { get; set; }
        public ElementStyle NodeStyle { get; set; }
        public NodeConnector NodesConnector { get; set; }
        public bool SuspendPaint { get; set; }

        public Node SelectedNode
        {
            get { return TreeView.SelectedNode == null ? null : (Node)TreeView.SelectedNode.Tag; }
            set { TreeView.SelectedNode = value == null ? null : value.TreeNode; }
        }

        public void BeginUpdate()
        {
            TreeView.BeginUpdate();
        }

        public void EndUpdate()
        {
            TreeView.EndUpdate();
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            header.Visible = columns.Count > 0;
            TreeView.FullRowSelect = columns.Count > 0;
        }

        private void OnNodeMouse(TreeNodeMouseClickEventArgs e, bool twice)
        {
            Node node = e.Node == null ? null : e.Node.Tag as Node;
            if (node == null)
                return;
            if (twice)
            {
                node.OnNodeDoubleClick();
                if (NodeDoubleClick != null)
                    NodeDoubleClick(this, new TreeNodeMouseEventArgs(node, e.Button));
                return;
            }
            node.OnNodeClick();
            if (NodeClick != null)
                NodeClick(this, new TreeNodeMouseEventArgs(node, e.Button));
            if (e.Button == MouseButtons.Right && node.ContextMenu != null)
                node.ContextMenu.PopupMenu.Show(TreeView, e.Location);
        }

        // Column 0 holds the node's own text (after its indent); the further columns hold its cells.
        private void DrawNode(object sender, DrawTreeNodeEventArgs e)
        {
            Node node = e.Node.Tag as Node;
            if (columns.Count == 0 || node == null || e.Bounds.IsEmpty)
            {
                e.DrawDefault = true;
                return;
            }
            bool selected = (e.State & TreeNodeStates.Selected) != 0;
            Color fore = selected ? SystemColors.HighlightText : TreeView.ForeColor;
            Rectangle row = new Rectangle(e.Bounds.X, e.Bounds.Y, TreeView.ClientSize.Width - e.Bounds.X, e.Bounds.Height);
            using (Brush back = new SolidBrush(selected ? SystemColors.Highlight : TreeView.BackColor))
                e.Graphics.FillRectangle(back, row);
            int x = 0;
            for (int i = 0; i < columns.Count; i++)
            {
                int width = columns[i].Width.Absolute;
                Rectangle cell = i == 0 ? new Rectangle(e.Bounds.X, row.Y, width - e.Bounds.X, row.Height) : new Rectangle(x, row.Y, width, row.Height);
                Cell content = i > 0 && i - 1 < node.Cells.Count ? node.Cells[i - 1] : null;
                TextFormatFlags flags = TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix;
                if (content != null && content.StyleNormal != null && content.StyleNormal.TextAlignment == eStyleTextAlignment.Far)
                    flags |= TextFormatFlags.Right;
                TextRenderer.DrawText(e.Graphics, i == 0 ? node.Text : (content == null ? "" : content.Text), TreeView.Font, cell, fore, flags);
                x += width;
            }
        }

        private void PaintHeader(object sender, PaintEventArgs e)
        {
            int x = 0;
            for (int i = 0; i < columns.Count; i++)
            {
                Rectangle cell = new Rectangle(x, 0, columns[i].Width.Absolute, header.Height);
                ControlPaint.DrawBorder3D(e.Graphics, cell, Border3DStyle.Etched, Border3DSide.Right | Border3DSide.Bottom);
                TextRenderer.DrawText(e.Graphics, columns[i].Text, Font, cell, ForeColor,
                    TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix);
                x += cell.Width;
            }
        }
    }
}
