/*
 * Lets the user choose which record fields to export, and in what order, then writes the records
 * named by ListId as rows of a delimited .csv file. The left tree is filled at load from the
 * public fields of an ExcelResume. The right tree holds the chosen fields; each node's Tag is the
 * key used to index a BasicInfo record. The chosen fields and the separator are loaded from
 * config\cr.cfg in the constructor and written back by the save button. ListId must be set before
 * export, because the export loop walks it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Quavorio.Resume.Common;
using DevComponents.DotNetBar;
using DevComponents.AdvTree;


namespace Quavorio.Resume
{
    public partial class frmExport : Office2007Form
    {
        /// <summary>
        /// Record ids to export, read by btnExportCvs_Click; each id becomes one output row, in
        /// list order.
        /// </summary>
        List<int> listId;
        public List<int> ListId
        {
            get { return listId; }
            set { listId = value; }
        }
        public frmExport()
        {
            InitializeComponent();
            // Fills the chosen tree from the saved config before any tree handler is attached.
            BindTreeChooseCvs();
            treeFieldsCvs.NodeDoubleClick += new TreeNodeMouseEventHandler(treeFieldsCvs_NodeDoubleClick);
            treeChooseCvs.NodeDoubleClick += new TreeNodeMouseEventHandler(treeChooseCvs_NodeDoubleClick);
            treeChooseCvs.NodeClick += new TreeNodeMouseEventHandler(treeChooseCvs_NodeClick);
        }

        /// <summary>
        /// Each line but the last is split on spaces: the first token becomes the node text and the
        /// second becomes the Tag. The last line is the separator. For example, "Name
        /// name\r\nBirthday birthday\r\n," gives two nodes and the separator ",". Any read or parse
        /// error is swallowed, which keeps any nodes already added.
        /// </summary>
        private void BindTreeChooseCvs()
        {
            try
            {
                System.IO.StreamReader sr = new System.IO.StreamReader(Application.StartupPath + "\\config\\cr.cfg");
                string config = sr.ReadToEnd();
                sr.Close();
                string[] lines = config.Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
                // Stops one line short of the end, because the last line is the separator rather
                // than a field.
                for (int i = 0; i <= lines.Length - 2; i++)
                {
                    Node node = new Node();
                    string[] line = lines[i].Split(new string[] { " " }, StringSplitOptions.RemoveEmptyEntries);
                    node.Text = line[0];
                    node.Tag = line[1];
                    node.Image = Properties.Resources.Document;
                    node.Expanded = true;
                    node.DragDropEnabled = false;
                    treeChooseCvs.Nodes.Add(node);
                }
                // With an empty file the loop does not run and this index throws; the catch
                // absorbs it and tbCvs is left unchanged.
                tbCvs.Text = lines[lines.Length - 1];
            }
            catch
            {

            }
        }

        void treeChooseCvs_NodeClick(object sender, TreeNodeMouseEventArgs e)
        {
            SetStatus(e.Node, treeChooseCvs);
        }

        /// <summary>
        /// Sets the up and down buttons from the node's index among the tree's top-level nodes.
        /// When only one node exists, both buttons are disabled.
        /// </summary>
        private void SetStatus(Node node, AdvTree tree)
        {
            if (node.Index == 0)
            {
                btnUpCvs.Enabled = false;
            }
            else
            {
                btnUpCvs.Enabled = true;
            }
            if (node.Index == tree.Nodes.Count - 1)
            {
                btnDownCvs.Enabled = false;
            }
            else
            {
                btnDownCvs.Enabled = true;
            }
        }

        void treeChooseCvs_NodeDoubleClick(object sender, TreeNodeMouseEventArgs e)
        {
            // A double-click on a chosen field drops it from the export list.
            e.Node.Remove();
        }

        void treeFieldsCvs_NodeDoubleClick(object sender, TreeNodeMouseEventArgs e)
        {
            AddNodeCvs(e.Node);
        }

        private void frmExport_Load(object sender, EventArgs e)
        {
            BindField();
        }

        /// <summary>
        /// Each reflected field value is split on ':' into a label, which becomes the node text,
        /// and a key, which becomes the Tag. The value "请选择:" is skipped, so it never appears as a
        /// field.
        /// </summary>
        private void BindField()
        {
            ExcelResume cr = new ExcelResume();
            System.Reflection.FieldInfo[] lFI = cr.GetType().GetFields();
            foreach (System.Reflection.FieldInfo fi in lFI)
            {
                object temp = new object();
                temp = fi.GetValue(temp);
                if (temp.ToString() == "请选择:")
                {

                }
                else
                {
                    string[] str = temp.ToString().Split(':');
                    Node node = new Node();
                    node.Text = str[0];
                    // These two keys get "text" appended, so "X:edulevel" yields Tag
                    // "eduleveltext", and export reads that column of the record.
                    if (str[1] == "edulevel" || str[1] == "experience")
                    {
                        str[1] += "text";
                    }
                    node.Tag = str[1];
                    node.Image = Properties.Resources.Document;
                    node.Expanded = true;
                    node.DragDropEnabled = false;
                    treeFieldsCvs.Nodes.Add(node);
                }
            }
        }

        /// <summary>
        /// Adds a new node with the same text and tag, so the source tree keeps its own node.
        /// Duplicates are detected by Text only, not by Tag, and a found duplicate only shows a
        /// message.
        /// </summary>
        private void AddNodeCvs(Node node)
        {
            bool temp = false;
            foreach (Node n in treeChooseCvs.Nodes)
            {
                if (n.Text == node.Text)
                {
                    temp = true;
                    break;
                }
            }
            if (!temp)
            {
                Node n1 = new Node();
                n1.Text = node.Text;
                n1.Tag = node.Tag;
                n1.Image = Properties.Resources.Document;
                n1.Expanded = true;
                n1.DragDropEnabled = false;
                treeChooseCvs.Nodes.Add(n1);
            }
            else
            {
                DevComponents.DotNetBar.MessageBoxEx.Show("已添加");
            }
        }

        private void btnAddCvs_Click(object sender, EventArgs e)
        {
            if (treeFieldsCvs.SelectedNode == null)
            {
                DevComponents.DotNetBar.MessageBoxEx.Show("请选择一个字段");
                return;
            }
            AddNodeCvs(treeFieldsCvs.SelectedNode);
        }

        private void btnDelCvs_Click(object sender, EventArgs e)
        {
            if (treeChooseCvs.SelectedNode == null)
            {
                DevComponents.DotNetBar.MessageBoxEx.Show("请选择一个字段");
                return;
            }
            treeChooseCvs.SelectedNode.Remove();
        }

        /// <summary>
        /// Swaps the node with its previous sibling by removing both and reinserting them at the
        /// saved indexes.
        /// </summary>
        private void MoveUp(Node node, AdvTree tree)
        {
            // Nothing moves when there is no previous node. SetStatus disables btnUpCvs when the
            // selection is at index 0.
            Node pnode = node.PrevNode;
            if (pnode == null)
            {
                SetStatus(node, tree);
                return;
            }
            int nodeindex = node.Index;
            int pnodeindex = pnode.Index;
            tree.Nodes.Remove(node); tree.Nodes.Remove(pnode);

            // The lower index is filled first, so the second insert lands correctly. With node at
            // 3 and pnode at 2, both are removed, node goes to 2 and pnode to 3.
            tree.Nodes.Insert(pnodeindex, node); tree.Nodes.Insert(nodeindex, pnode);
            // Reselecting keeps repeated clicks moving the same node, and lets SetStatus read its
            // new index.
            tree.SelectedNode = node;
            SetStatus(node, tree);
        }
        private void MoveDown(Node node, AdvTree tree)
        {
            // Nothing moves when there is no next node. SetStatus disables btnDownCvs when the
            // selection is the last node.
            Node nnode = node.NextNode;
            if (nnode == null)
            {
                SetStatus(node, tree);
                return;
            }
            int nodeindex = node.Index;
            int nnodeindex = nnode.Index;
            tree.Nodes.Remove(node); tree.Nodes.Remove(nnode);

            // With node at 2 and nnode at 3, nnode is inserted at 2 first, then node at 3, which
            // swaps them.
            tree.Nodes.Insert(nodeindex, nnode); tree.Nodes.Insert(nnodeindex, node);
            tree.SelectedNode = node;
            SetStatus(node, tree);
        }

        private void btnUpCvs_Click(object sender, EventArgs e)
        {
            if (treeChooseCvs.SelectedNode == null)
            {
                DevComponents.DotNetBar.MessageBoxEx.Show("请选择一个字段");
                return;
            }
            MoveUp(treeChooseCvs.SelectedNode, treeChooseCvs);
        }

        private void btnDownCvs_Click(object sender, EventArgs e)
        {
            if (treeChooseCvs.SelectedNode == null)
            {
                DevComponents.DotNetBar.MessageBoxEx.Show("请选择一个字段");
                return;
            }
            MoveDown(treeChooseCvs.SelectedNode, treeChooseCvs);
        }

        /// <summary>
        /// Writes the same layout that BindTreeChooseCvs reads: one "text tag" line per chosen
        /// field, then the separator with no line break after it.
        /// </summary>
        private void btnSaveCvs_Click(object sender, EventArgs e)
        {
            if (treeChooseCvs.Nodes.Count == 0)
            {
                DevComponents.DotNetBar.MessageBoxEx.Show("请选择需要导出字段");
                return;
            }
            if (tbCvs.Text.Trim() == "")
            {
                DevComponents.DotNetBar.MessageBoxEx.Show("请输入分隔符");
                return;
            }
            string config = "";
            foreach (Node node in treeChooseCvs.Nodes)
            {
                config += node.Text + " " + node.Tag.ToString() + "\r\n";
            }
            config += tbCvs.Text.Trim();
            string path = Application.StartupPath + "\\config\\cr.cfg";
            try
            {
                // The file is overwritten, not appended. A write error is swallowed, so the
                // success message simply does not appear.
                System.IO.StreamWriter sw = new System.IO.StreamWriter(path, false);
                sw.Write(config);
                sw.Close();
                DevComponents.DotNetBar.MessageBoxEx.Show("保存成功");
            }
            catch
            {
            }
        }

        /// <summary>
        /// Requires at least one chosen field and a non-blank separator. The chosen Tags are then
        /// collected once and used as column keys for every record.
        /// </summary>
        private void btnExportCvs_Click(object sender, EventArgs e)
        {
            if (treeChooseCvs.Nodes.Count == 0)
            {
                DevComponents.DotNetBar.MessageBoxEx.Show("请选择需要导出字段");
                return;
            }
            if (tbCvs.Text.Trim() == "")
            {
                DevComponents.DotNetBar.MessageBoxEx.Show("请输入分隔符");
                return;
            }
            List<string> listTag = new List<string>();
            foreach (Node node in treeChooseCvs.Nodes)
            {
                listTag.Add(node.Tag.ToString());
            }
            string sw = "";
            // Each row appends every value followed by the separator. Record fields are indexed by
            // tag through the BasicInfo indexer.
            foreach (int id in listId)
            {
                Quavorio.Model.BasicInfo basic = new Quavorio.Model.BasicInfo();
                basic = basic.FindByID(id) as Quavorio.Model.BasicInfo;
                string str = "";
                foreach (string tag in listTag)
                {
                    if (tag == "birthday")
                    {
                        // Birthday is written as a date only; for example, a value at 1990-05-01
                        // 08:00 becomes "1990-05-01".
                        str += Convert.ToDateTime(basic[tag]).ToString("yyyy-MM-dd") + tbCvs.Text.Trim();
                    }
                    else
                    {
                        str += basic[tag].ToString() + tbCvs.Text.Trim();
                    }
                }
                // Removes exactly one character, the trailing separator when it is one character
                // long; for example, "a,b," becomes "a,b".
                str = str.Remove(str.Length - 1, 1);
                sw += str + "\r\n";
            }
            System.IO.StreamWriter sw2 = null;
            // Output goes to a file\yyyyMMdd folder under the startup path, created if absent.
            string path = Application.StartupPath + "\\file\\" + DateTime.Now.ToString("yyyyMMdd");
            Random rd = new Random();
            // The random suffix falls in 10000 to 999999 because the upper bound of Next is
            // exclusive. Repeated exports on one day therefore usually get distinct names, and a
            // repeated name overwrites the earlier file.
            string path2 = path + "\\自定义导出" + rd.Next(10000, 1000000).ToString() + ".csv";
            if (!System.IO.Directory.Exists(path))
            {
                System.IO.Directory.CreateDirectory(path);
            }
            try
            {
                // Written in the system's default encoding rather than UTF-8.
                sw2 = new System.IO.StreamWriter(path2, false, System.Text.Encoding.Default);
                sw2.Write(sw);
                sw2.Flush();
                sw2.Close();

                // Offers to open the folder only when there were ids to export. The form closes
                // after any successful write; on a failure the catch leaves it open.
                if (listId.Count > 0)
                {
                    if (DevComponents.DotNetBar.MessageBoxEx.Show("导出完毕，是否打开所在文件夹?", "确认", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        System.Diagnostics.Process.Start("explorer.exe", path);
                    }
                }
                this.Close();
            }
            catch
            {
            }
        }
    }
}
