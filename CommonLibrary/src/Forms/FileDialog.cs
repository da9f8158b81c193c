/*
 * Lets the user browse the desktop, documents folder and fixed drives and pick one file, exposing
 * its name and full path through FileName and FileFullName. Load builds a crumb-bar hierarchy
 * whose root has no Tag, and selecting any crumb item runs cbPath_SelectedItemChanging, which
 * fills advTree1 with either the top-level entries (InitTree) or a directory's folders and files
 * (LoadDirectories, then LoadFiles). Double-clicking tree nodes, and the side-panel buttons,
 * navigate only by choosing or creating a crumb item and selecting it, so the crumb bar is the
 * single place where listing happens. The selectedItem field is shared by all these handlers and
 * must hold the current crumb item before node_NodeDoubleClick or a side button runs.
 */
using System;
using System.Windows.Forms;
using System.IO;
using DevComponents.DotNetBar;

namespace CommonLibrary.Forms
{
    public partial class FileDialog : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// ".*" disables extension filtering in LoadFiles; otherwise this holds the part of the
        /// filter after '|'.
        /// </summary>
        private string Extension = ".*";
        /// <summary>
        /// Crumb item currently shown; node_NodeDoubleClick appends child items under it.
        /// </summary>
        DevComponents.DotNetBar.CrumbBarItem selectedItem;
        /// <summary>
        /// Right-aligns the size column; null until InitTree runs, and LoadFiles assigns it to
        /// every size cell.
        /// </summary>
        DevComponents.DotNetBar.ElementStyle _RightAlignFileSizeStyle = null;
        private string fileName;
        private string fileFullName;
        public FileDialog()
        {
            InitializeComponent();
        }
        /// <summary>
        /// The filter needs at least one '|': for "Text|.txt;.log" the pattern box shows "Text" and
        /// Extension becomes ".txt;.log". Without a '|', indexing [1] throws
        /// IndexOutOfRangeException.
        /// </summary>
        public FileDialog(string filter)
        {
            InitializeComponent();
            this.cbpattern.Text = filter.Split('|')[0];
            this.Extension = filter.Split('|')[1];
        }
        private void FileDialog_Load(object sender, EventArgs e)
        {
            InitCrumbBar();
        }

        /// <summary>
        /// The root item "我的电脑" has no Tag, which is how cbPath_SelectedItemChanging tells it apart
        /// from drive and folder items.
        /// </summary>
        private void InitCrumbBar()
        {
            DevComponents.DotNetBar.CrumbBarItem pcItem = new DevComponents.DotNetBar.CrumbBarItem();
            pcItem.Text = "我的电脑";
            pcItem.Image = Properties.Resources.computer;
            cbPath.Items.Add(pcItem);

            DevComponents.DotNetBar.CrumbBarItem desktopItem = new DevComponents.DotNetBar.CrumbBarItem();
            string dir_Desktop = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
            DirectoryInfo desktopDir = new DirectoryInfo(dir_Desktop);
            desktopItem.Tag = desktopDir;
            desktopItem.Text = "桌面";
            desktopItem.Image = Properties.Resources.desktop2;
            pcItem.SubItems.Add(desktopItem);

            DevComponents.DotNetBar.CrumbBarItem myDocuments = new DevComponents.DotNetBar.CrumbBarItem();
            string dir_myDocuments = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            DirectoryInfo myDocumentsDir = new DirectoryInfo(dir_myDocuments);
            myDocuments.Tag = myDocumentsDir;
            myDocuments.Text = "我的文档";
            myDocuments.Image = Properties.Resources.mydocuments;
            pcItem.SubItems.Add(myDocuments);

            DriveInfo[] drivers = System.IO.DriveInfo.GetDrives();

            foreach (DriveInfo d in drivers)
            {
                // Only fixed drives are listed, which avoids empty removable or network drives
                // whose root directory could not be read.
                if (d.DriveType != DriveType.Fixed)
                    continue;
                DevComponents.DotNetBar.CrumbBarItem driverItem = new DevComponents.DotNetBar.CrumbBarItem();
                driverItem.Tag = d;
                // For a drive named "C:\" this gives "本地磁盘(C:)"; InitTree builds the same text,
                // and the double-click handlers depend on the two texts being equal.
                driverItem.Text = "本地磁盘(" + d.Name.Replace("\\", "") + ")";
                driverItem.Image = Properties.Resources.hdd;
                pcItem.SubItems.Add(driverItem);
            }

            // When the crumb bar reports this change through cbPath_SelectedItemChanging, the
            // Tag-less root takes the branch that calls InitTree, which is how the tree first gets
            // filled.
            cbPath.SelectedItem = pcItem;
        }

        /// <summary>
        /// Fills the tree with the same entries as the root crumb item's children, each with three
        /// extra cells for the type, size and date columns.
        /// </summary>
        private void InitTree()
        {
            DevComponents.AdvTree.Node desktopNode = new DevComponents.AdvTree.Node();
            string dir_Desktop = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
            DirectoryInfo desktopDir = new DirectoryInfo(dir_Desktop);
            desktopNode.Tag = desktopDir;
            desktopNode.Text = "桌面";
            desktopNode.Image = Properties.Resources.desktop2;
            desktopNode.NodeDoubleClick += new EventHandler(desktopNode_NodeDoubleClick);
            desktopNode.Cells.Add(new DevComponents.AdvTree.Cell());
            desktopNode.Cells.Add(new DevComponents.AdvTree.Cell());
            desktopNode.Cells.Add(new DevComponents.AdvTree.Cell());
            advTree1.Nodes.Add(desktopNode);

            DevComponents.AdvTree.Node MyDocuments = new DevComponents.AdvTree.Node();
            string dir_MyDocuments = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            DirectoryInfo MyDocumentsDir = new DirectoryInfo(dir_MyDocuments);
            MyDocuments.Tag = MyDocumentsDir;
            MyDocuments.Text = "我的文档";
            MyDocuments.Image = Properties.Resources.mydocuments;
            MyDocuments.NodeDoubleClick += new EventHandler(MyDocumentNode_NodeDoubleClick);
            MyDocuments.Cells.Add(new DevComponents.AdvTree.Cell());
            MyDocuments.Cells.Add(new DevComponents.AdvTree.Cell());
            MyDocuments.Cells.Add(new DevComponents.AdvTree.Cell());
            advTree1.Nodes.Add(MyDocuments);

            DriveInfo[] drivers = System.IO.DriveInfo.GetDrives();
            advTree1.BeginUpdate();
            
            foreach (DriveInfo d in drivers)
            {
                if (d.DriveType != DriveType.Fixed)
                    continue;
                
                DevComponents.AdvTree.Node driverNode = new DevComponents.AdvTree.Node();
                driverNode.Tag = d;
                driverNode.Text = "本地磁盘(" + d.Name.Replace("\\", "") + ")";
                driverNode.Image = Properties.Resources.hdd;
                driverNode.NodeDoubleClick += new EventHandler(nodeDriver_NodeDoubleClick);
                driverNode.Cells.Add(new DevComponents.AdvTree.Cell("本地磁盘"));
                driverNode.Cells.Add(new DevComponents.AdvTree.Cell());
                driverNode.Cells.Add(new DevComponents.AdvTree.Cell());
                advTree1.Nodes.Add(driverNode);
            }
            advTree1.EndUpdate();
            this._RightAlignFileSizeStyle = new DevComponents.DotNetBar.ElementStyle();
            this._RightAlignFileSizeStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Far;
        }
        /// <summary>
        /// Maps a top-level node back to the crumb item with the same Text under the root; if none
        /// matches, selectedItem keeps its old value and that item is reselected.
        /// </summary>
        private void desktopNode_NodeDoubleClick(object sender, EventArgs e)
        {
            DevComponents.AdvTree.Node newNode = (DevComponents.AdvTree.Node)sender;

            advTree1.Nodes.Clear();

            // Items[0] is the root item added first in InitCrumbBar.
            foreach (CrumbBarItem item in this.cbPath.Items[0].SubItems)
            {
                if (item.Text == newNode.Text)
                {
                    this.selectedItem = item;
                    break;
                }
            }

            cbPath.SelectedItem = selectedItem;
        }
        private void MyDocumentNode_NodeDoubleClick(object sender, EventArgs e)
        {
            DevComponents.AdvTree.Node newNode = (DevComponents.AdvTree.Node)sender;

            advTree1.Nodes.Clear();

            foreach (CrumbBarItem item in this.cbPath.Items[0].SubItems)
            {
                if (item.Text == newNode.Text)
                {
                    this.selectedItem = item;
                    break;
                }
            }

            cbPath.SelectedItem = selectedItem;
        }
        private void nodeDriver_NodeDoubleClick(object sender, EventArgs e)
        {
            DevComponents.AdvTree.Node newNode = (DevComponents.AdvTree.Node)sender;

            advTree1.Nodes.Clear();

            foreach (CrumbBarItem item in this.cbPath.Items[0].SubItems)
            {
                if (item.Text == newNode.Text)
                {
                    this.selectedItem = item;
                    break;
                }
            }

            cbPath.SelectedItem = selectedItem;
        }
        /// <summary>
        /// Lists visible subfolders and then calls LoadFiles; if the folder cannot be read it
        /// returns without listing anything, leaving the tree empty.
        /// </summary>
        private void LoadDirectories(DirectoryInfo directoryInfo)
        {
            DirectoryInfo[] directoryInfos;
            try
            {
                directoryInfos = directoryInfo.GetDirectories();
            }
            catch (UnauthorizedAccessException)
            {
                return;
            }

            foreach (DirectoryInfo item in directoryInfos)
            {
                // Folders with the Hidden attribute are skipped, even when other attributes are
                // set as well.
                if ((item.Attributes & FileAttributes.Hidden) == FileAttributes.Hidden)
                    continue;

                DevComponents.AdvTree.Node newAdvNode = new DevComponents.AdvTree.Node();
                newAdvNode.Tag = item;
                newAdvNode.Text = item.Name;
                newAdvNode.Image = Properties.Resources.folder;
                newAdvNode.NodeDoubleClick += new EventHandler(node_NodeDoubleClick);
                newAdvNode.Cells.Add(new DevComponents.AdvTree.Cell("文件夹"));
                newAdvNode.Cells.Add(new DevComponents.AdvTree.Cell());
                // A folder last written at 14:05 on 3 March 2021 shows as "2021-03-03 14:05".
                newAdvNode.Cells.Add(new DevComponents.AdvTree.Cell(item.LastWriteTime.ToString("yyyy-MM-dd HH:mm")));
                advTree1.Nodes.Add(newAdvNode);
            }
            LoadFiles(directoryInfo);
        }
        /// <summary>
        /// Unlike LoadDirectories it does not catch access errors, but it only runs after
        /// GetDirectories on the same folder has succeeded.
        /// </summary>
        private void LoadFiles(DirectoryInfo directoryInfo)
        {
            FileInfo[] fileInfos = directoryInfo.GetFiles();

            foreach (FileInfo item in fileInfos)
            {
                if ((item.Attributes & FileAttributes.Hidden) == FileAttributes.Hidden)
                    continue;
                // The match is a substring test on the lowercased extension: with Extension
                // ".txt;.log", "A.TXT" gives ".txt", which is found, so the file is shown.
                if (Extension != ".*" && !Extension.Contains(item.Extension.ToLower()))
                    continue;

                DevComponents.AdvTree.Node newAdvNode = new DevComponents.AdvTree.Node();
                newAdvNode.Text = item.Name;
                newAdvNode.Image = Properties.Resources.Document;
                newAdvNode.Tag = item;
                // Files react to a single click, which selects them; folders react to a double
                // click, which opens them.
                newAdvNode.NodeClick += new EventHandler(node_NodeClick);
                newAdvNode.Cells.Add(new DevComponents.AdvTree.Cell("文件"));
                DevComponents.AdvTree.Cell cellSize = new DevComponents.AdvTree.Cell(Common.Common.FormatFileSize(item.Length));
                cellSize.StyleNormal = this._RightAlignFileSizeStyle;
                newAdvNode.Cells.Add(cellSize);
                newAdvNode.Cells.Add(new DevComponents.AdvTree.Cell(item.LastWriteTime.ToString("yyyy-MM-dd HH:mm")));
                advTree1.Nodes.Add(newAdvNode);
            }
        }
        /// <summary>
        /// Opens a folder by finding or creating a child crumb item under selectedItem, so the
        /// crumb trail grows one level per double click.
        /// </summary>
        private void node_NodeDoubleClick(object sender, EventArgs e)
        {
            advTree1.Nodes.Clear();
            DevComponents.AdvTree.Node newNode = (DevComponents.AdvTree.Node)sender;
            DirectoryInfo di = (DirectoryInfo)newNode.Tag;

            DevComponents.DotNetBar.CrumbBarItem newItem = new DevComponents.DotNetBar.CrumbBarItem();
            newItem.Tag = di;
            newItem.Text = di.Name;

            bool isEqus = false;

            // Reusing an existing child with the same name keeps repeated visits to one folder
            // from adding duplicate crumb items.
            foreach (CrumbBarItem item in selectedItem.SubItems)
            {
                if (item.Text == newItem.Text)
                {
                    isEqus = true;
                    selectedItem = item;
                    break;
                }
            }
            if (isEqus == false)
            {
                selectedItem.SubItems.Add(newItem);
                selectedItem = newItem;
            }

            cbPath.SelectedItem = selectedItem;
        }
        /// <summary>
        /// Records the clicked file; these values are what FileName and FileFullName return after
        /// the dialog closes.
        /// </summary>
        private void node_NodeClick(object sender, EventArgs e)
        {
            DevComponents.AdvTree.Node newNode = sender as DevComponents.AdvTree.Node;
            FileInfo fi = (FileInfo)newNode.Tag;
            this.cbFilename.Text = fi.Name;
            fileName = fi.Name;
            fileFullName = fi.FullName;
        }


        /// <summary>
        /// Central listing step for every navigation: it clears any earlier file choice and then
        /// lists the contents of the newly selected crumb item.
        /// </summary>
        private void cbPath_SelectedItemChanging(object sender, DevComponents.DotNetBar.CrumbBarSelectionEventArgs e)
        {
            fileName = "";
            fileFullName = "";
            this.cbFilename.Text = "";
            DevComponents.DotNetBar.CrumbBarItem newNode = e.NewSelectedItem;
            this.selectedItem = newNode;

            DirectoryInfo di = null;
            // A drive item's child folders are dropped each time it is selected, so the trail
            // below a drive is rebuilt from scratch; folder items keep their children.
            if (newNode.Tag is DriveInfo)
            {
                //添加子项前删除以前的子项
                newNode.SubItems.Clear();

                DriveInfo driCount = (DriveInfo)newNode.Tag;
                di = driCount.RootDirectory;
            }
            else if (newNode.Tag is DirectoryInfo)
            {
                di = (DirectoryInfo)newNode.Tag;
            }
            else
            {
                // The Tag-less root shows the top-level entries; di stays null, so the method
                // returns below without listing a directory.
                advTree1.Nodes.Clear();
                InitTree();
            }
            if (di == null)
                return;

            advTree1.Nodes.Clear();
            this.LoadDirectories(di);
        }

        private void btnDesktop_Click(object sender, EventArgs e)
        {
            DevComponents.DotNetBar.ButtonItem btnDesktop = (DevComponents.DotNetBar.ButtonItem)sender;
            // Clicking the button for the location already shown does nothing; the comparison uses
            // the shared text "桌面".
            if (selectedItem.Text == btnDesktop.Text)
                return;

            advTree1.Nodes.Clear();

            foreach (CrumbBarItem item in this.cbPath.Items[0].SubItems)
            {
                if(item.Text == btnDesktop.Text)
                {
                    this.selectedItem = item;
                    break;
                }
            }

            cbPath.SelectedItem = selectedItem;
        }
        private void btnMyDocument_Click(object sender, EventArgs e)
        {
            DevComponents.DotNetBar.ButtonItem btnMyDocument = (DevComponents.DotNetBar.ButtonItem)sender;
            if (selectedItem.Text == btnMyDocument.Text)
                return;

            advTree1.Nodes.Clear();

            foreach (CrumbBarItem item in this.cbPath.Items[0].SubItems)
            {
                if (item.Text == btnMyDocument.Text)
                {
                    this.selectedItem = item;
                    break;
                }
            }
            cbPath.SelectedItem = selectedItem;
        }
        private void btnMyComputer_Click(object sender, EventArgs e)
        {
            // The button text "我的电脑" equals the root crumb item's text, which is what stops a
            // second click from reloading.
            DevComponents.DotNetBar.ButtonItem btnMyComputer = (DevComponents.DotNetBar.ButtonItem)sender;
            if (selectedItem.Text == btnMyComputer.Text)
                return;
            advTree1.Nodes.Clear();
            InitTree();
            // Selects the root crumb item so the crumb bar matches the top-level tree.
            this.selectedItem = cbPath.Items[0];
            cbPath.SelectedItem = selectedItem;
        }


        /// <summary>
        /// For a modally shown form, setting DialogResult closes it; FileName may still be empty if
        /// no file was clicked after the last navigation.
        /// </summary>
        private void btnConfirm_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Clears the choice so callers reading FileName after cancelling get an empty string;
            // closing a modal form this way leaves DialogResult as Cancel.
            fileName = "";
            fileFullName = "";
            this.Close();
        }

        public string FileName
        {
            get { return fileName; }
            set { fileName = value; }
        }
        public string FileFullName
        {
            get { return fileFullName; }
            set { fileFullName = value; }
        }
    }
}
