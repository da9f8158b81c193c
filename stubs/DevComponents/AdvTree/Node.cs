// Stand-in for the UI control suite (DevComponents AdvTree): the tree model. A Node keeps its
// text, name, tag, cells and child nodes and mirrors itself into a WinForms TreeNode that the
// AdvTree control shows.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace DevComponents.AdvTree
{
    public class Node
    {
        internal readonly TreeNode TreeNode = new TreeNode();
        internal NodeCollection Owner;
        private readonly NodeCollection nodes;
        private readonly CellCollection cells;
        private string text = "";
        private bool expanded;

        public Node()
        {
            TreeNode.Tag = this;
            nodes = new NodeCollection(this, null);
            cells = new CellCollection(this);
        }

        public event EventHandler NodeClick;
        public event EventHandler NodeDoubleClick;

        public string Name { get; set; }
        public object Tag { get; set; }
        public Image Image { get; set; }
        public bool Checked { get; set; }
        public bool DragDropEnabled { get; set; }
        public bool FullRowBackground { get; set; }
        public ButtonItem ContextMenu { get; set; }
        public NodeCollection Nodes { get { return nodes; } }
        public CellCollection Cells { get { return cells; } }

        public string Text
        {
            get { return text; }
            set { text = value ?? ""; TreeNode.Text = text; }
        }

        public bool Expanded
        {
            get { return expanded; }
            set { expanded = value; ApplyExpanded(false); }
        }

        internal Node Parent { get { return Owner == null ? null : Owner.ParentNode; } }
        public int Index { get { return Owner == null ? -1 : Owner.IndexOf(this); } }
        public Node PrevNode { get { return Sibling(-1); } }
        public Node NextNode { get { return Sibling(1); } }

        /// <summary>The texts from the root down to this node, joined by the tree's PathSeparator.</summary>
        public string FullPath
        {
            get
            {
                AdvTree tree = TreeControl;
                string separator = tree == null ? "\\" : tree.PathSeparator;
                return Parent == null ? Text : Parent.FullPath + separator + Text;
            }
        }

        internal AdvTree TreeControl
        {
            get
            {
                Node root = this;
                while (root.Parent != null)
                    root = root.Parent;
                return root.Owner == null ? null : root.Owner.Tree;
            }
        }

        /// <summary>A new node with this node's values (not its child nodes).</summary>
        public Node Copy()
        {
            Node copy = new Node();
            copy.Name = Name;
            copy.Text = Text;
            copy.Tag = Tag;
            copy.Image = Image;
            copy.Checked = Checked;
            copy.DragDropEnabled = DragDropEnabled;
            copy.FullRowBackground = FullRowBackground;
            copy.ContextMenu = ContextMenu;
            copy.expanded = expanded;
            foreach (Cell cell in cells)
                copy.Cells.Add(new Cell(cell.Text));
            return copy;
        }

        public void Remove()
        {
            if (Owner != null)
                Owner.Remove(this);
        }

        internal void ApplyExpanded(bool withChildren)
        {
            if (TreeNode.TreeView != null)
            {
                if (expanded)
                    TreeNode.Expand();
                else
                    TreeNode.Collapse();
            }
            if (withChildren)
                foreach (Node child in nodes)
                    child.ApplyExpanded(true);
        }

        internal void OnNodeClick()
        {
            if (NodeClick != null)
                NodeClick(this, EventArgs.Empty);
        }

        internal void OnNodeDoubleClick()
        {
            if (NodeDoubleClick != null)
                NodeDoubleClick(this, EventArgs.Empty);
        }

        private Node Sibling(int offset)
        {
            int i = Index + offset;
            return Owner == null || i < 0 || i >= Owner.Count ? null : Owner[i];
        }
    }

    /// <summary>The child nodes of a Node or the top nodes of an AdvTree.</summary>
    public class NodeCollection : CollectionBase
    {
        internal readonly Node ParentNode;
        internal readonly AdvTree Tree;

        internal NodeCollection(Node parentNode, AdvTree tree)
        {
            ParentNode = parentNode;
            Tree = tree;
        }

        internal Node this[int index] { get { return (Node)List[index]; } }

        public int Add(Node node)
        {
            return List.Add(node);
        }

        public void AddRange(Node[] nodes)
        {
            foreach (Node node in nodes)
                Add(node);
        }

        public void Insert(int index, Node node)
        {
            List.Insert(index, node);
        }

        public void Remove(Node node)
        {
            List.Remove(node);
        }

        internal int IndexOf(Node node)
        {
            return List.IndexOf(node);
        }

        /// <summary>The nodes whose Name is key, among these nodes (and all below them when searchAllChildren).</summary>
        public Node[] Find(string key, bool searchAllChildren)
        {
            List<Node> found = new List<Node>();
            foreach (Node node in List)
            {
                if (node.Name == key)
                    found.Add(node);
                if (searchAllChildren)
                    found.AddRange(node.Nodes.Find(key, true));
            }
            return found.ToArray();
        }

        private TreeNodeCollection Shown
        {
            get { return ParentNode != null ? ParentNode.TreeNode.Nodes : Tree.TreeView.Nodes; }
        }

        protected override void OnInsert(int index, object value)
        {
            Node node = (Node)value;
            if (node.Owner != null)
                node.Owner.Remove(node);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            Node node = (Node)value;
            node.Owner = this;
            Shown.Insert(index, node.TreeNode);
            node.ApplyExpanded(true);
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            Node node = (Node)value;
            node.Owner = null;
            node.TreeNode.Remove();
        }

        protected override void OnClear()
        {
            foreach (Node node in List)
                node.Owner = null;
            Shown.Clear();
        }
    }

    public class Cell
    {
        public Cell()
            : this("")
        {
        }

        public Cell(string text)
        {
            Text = text;
        }

        public string Text { get; set; }
        public string Name { get; set; }
        public ElementStyle StyleNormal { get; set; }
        public ElementStyle StyleMouseOver { get; set; }
    }

    /// <summary>The cells a node shows after its own text, one per further column.</summary>
    public class CellCollection : CollectionBase
    {
        private readonly Node owner;

        internal CellCollection(Node owner)
        {
            this.owner = owner;
        }

        internal Cell this[int index] { get { return (Cell)List[index]; } }

        public int Add(Cell cell)
        {
            int index = List.Add(cell);
            if (owner.TreeNode.TreeView != null)
                owner.TreeNode.TreeView.Invalidate();
            return index;
        }
    }

    public class NodeConnector
    {
        public Color LineColor { get; set; }
    }

    public class ColumnHeader
    {
        private readonly ColumnWidth width = new ColumnWidth();

        public string Name { get; set; }
        public string Text { get; set; }
        public ColumnWidth Width { get { return width; } }
    }

    public class ColumnWidth
    {
        public int Absolute { get; set; }
    }

    public class ColumnHeaderCollection : CollectionBase
    {
        internal ColumnHeader this[int index] { get { return (ColumnHeader)List[index]; } }

        public int Add(ColumnHeader column)
        {
            return List.Add(column);
        }
    }

    public class ElementStyleCollection : CollectionBase
    {
        public int Add(ElementStyle style)
        {
            return List.Add(style);
        }
    }

    public class TreeNodeMouseEventArgs : EventArgs
    {
        public TreeNodeMouseEventArgs(Node node, MouseButtons button)
        {
            Node = node;
            Button = button;
        }

        public Node Node { get; private set; }
        public MouseButtons Button { get; private set; }
    }

    public class AdvTreeNodeEventArgs : EventArgs
    {
        public AdvTreeNodeEventArgs(Node node)
        {
            Node = node;
        }

        public Node Node { get; private set; }
    }

    public delegate void TreeNodeMouseEventHandler(object sender, TreeNodeMouseEventArgs e);

    public delegate void AdvTreeNodeEventHandler(object sender, AdvTreeNodeEventArgs e);
}
