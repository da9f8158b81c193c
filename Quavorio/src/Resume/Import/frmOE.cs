/*
 * Shows a dialog that reads Outlook Express folders through the OESTORE folder manager, lists the
 * messages of a chosen folder in a grid, and turns the checked rows into MailInfo entries for the
 * caller. Building the form fills the toolbar position combo and the folder tree. Selecting a tree
 * node binds that folder's messages as OEMail rows, and each row's position combo is then filled
 * and preset from the subject. Import reads the grid back into MailList, fills unset positions
 * from the toolbar default and closes with DialogResult.OK. Load takes the resume-import operator
 * lock, and Import refuses to run unless that lock is still held.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using CommonLibrary.Common;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Quavorio.Model;
using Quavorio.Resume.Common;
using Quavorio.Resume.OE;
using Quavorio.Resume.Properties;
using OESTORE;

namespace Quavorio.Resume.Import
{
    public class frmOE : Office2007Form
    {
        private DevComponents.DotNetBar.Bar bar1;
        private DevComponents.AdvTree.AdvTree FoldersTree;
        private DevComponents.AdvTree.NodeConnector nodeConnector1;
        private DevComponents.DotNetBar.ElementStyle elementStyle1;
        private DevComponents.DotNetBar.Controls.DataGridViewX dataGridViewX1;
        private DevComponents.DotNetBar.ButtonItem buttonItem1;
        private DevComponents.DotNetBar.ButtonItem buttonItem2;
        private DevComponents.DotNetBar.ButtonItem buttonItem3;
        private DevComponents.DotNetBar.ButtonItem btnImport;
        private DevComponents.DotNetBar.ComboBoxItem cbPosition;
        private System.Windows.Forms.DataGridViewCheckBoxColumn chk;
        private System.Windows.Forms.DataGridViewComboBoxColumn position;
        private System.Windows.Forms.DataGridViewTextBoxColumn subject;
        private System.Windows.Forms.DataGridViewTextBoxColumn sendername;
        private System.Windows.Forms.DataGridViewTextBoxColumn to;
        private System.Windows.Forms.DataGridViewTextBoxColumn body;
        private System.Windows.Forms.DataGridViewTextBoxColumn attachmentpath;

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Apart from layout, this wires the four toolbar buttons and the form's Load event. The
        /// grid's subject, from, to, body and attachmentpath columns bind by DataPropertyName to
        /// OEMail properties. The position column has no binding and is filled per row in
        /// dataGridViewX1_RowsAdded.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle cellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.bar1 = new DevComponents.DotNetBar.Bar();
            this.buttonItem1 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem2 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem3 = new DevComponents.DotNetBar.ButtonItem();
            this.cbPosition = new DevComponents.DotNetBar.ComboBoxItem();
            this.btnImport = new DevComponents.DotNetBar.ButtonItem();
            this.FoldersTree = new DevComponents.AdvTree.AdvTree();
            this.nodeConnector1 = new DevComponents.AdvTree.NodeConnector();
            this.elementStyle1 = new DevComponents.DotNetBar.ElementStyle();
            this.dataGridViewX1 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.chk = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.position = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.subject = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sendername = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.to = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.body = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.attachmentpath = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FoldersTree)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewX1)).BeginInit();
            this.SuspendLayout();
            // 
            // bar1
            // 
            this.bar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.bar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem1,
            this.buttonItem2,
            this.buttonItem3,
            this.cbPosition,
            this.btnImport});
            this.bar1.Location = new System.Drawing.Point(0, 0);
            this.bar1.Name = "bar1";
            this.bar1.RoundCorners = false;
            this.bar1.Size = new System.Drawing.Size(822, 26);
            this.bar1.Stretch = true;
            this.bar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.bar1.TabIndex = 0;
            this.bar1.TabStop = false;
            this.bar1.Text = "导入";
            // 
            // buttonItem1
            // 
            this.buttonItem1.ImagePaddingHorizontal = 8;
            this.buttonItem1.Name = "buttonItem1";
            this.buttonItem1.Text = "全选";
            this.buttonItem1.Click += new System.EventHandler(this.buttonX1_Click);
            // 
            // buttonItem2
            // 
            this.buttonItem2.ImagePaddingHorizontal = 8;
            this.buttonItem2.Name = "buttonItem2";
            this.buttonItem2.Text = "全否";
            this.buttonItem2.Click += new System.EventHandler(this.buttonX2_Click);
            // 
            // buttonItem3
            // 
            this.buttonItem3.ImagePaddingHorizontal = 8;
            this.buttonItem3.Name = "buttonItem3";
            this.buttonItem3.Text = "反选";
            this.buttonItem3.Click += new System.EventHandler(this.buttonX3_Click);
            // 
            // cbPosition
            // 
            this.cbPosition.BeginGroup = true;
            this.cbPosition.ComboWidth = 120;
            this.cbPosition.DropDownHeight = 106;
            this.cbPosition.DropDownWidth = 120;
            this.cbPosition.Name = "cbPosition";
            // 
            // btnImport
            // 
            this.btnImport.ImagePaddingHorizontal = 8;
            this.btnImport.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.btnImport.Name = "btnImport";
            this.btnImport.Text = "导入";
            this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
            // 
            // FoldersTree
            // 
            this.FoldersTree.AccessibleRole = System.Windows.Forms.AccessibleRole.Outline;
            this.FoldersTree.AllowDrop = true;
            this.FoldersTree.BackColor = System.Drawing.SystemColors.Window;
            this.FoldersTree.BackgroundStyle.Class = "TreeBorderKey";
            this.FoldersTree.Dock = System.Windows.Forms.DockStyle.Left;
            this.FoldersTree.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.FoldersTree.Location = new System.Drawing.Point(0, 26);
            this.FoldersTree.Name = "FoldersTree";
            this.FoldersTree.NodesConnector = this.nodeConnector1;
            this.FoldersTree.NodeStyle = this.elementStyle1;
            this.FoldersTree.PathSeparator = ";";
            this.FoldersTree.Size = new System.Drawing.Size(151, 545);
            this.FoldersTree.Styles.Add(this.elementStyle1);
            this.FoldersTree.TabIndex = 7;
            this.FoldersTree.Text = "advTree1";
            // 
            // nodeConnector1
            // 
            this.nodeConnector1.LineColor = System.Drawing.SystemColors.ControlText;
            // 
            // elementStyle1
            // 
            this.elementStyle1.Name = "elementStyle1";
            this.elementStyle1.TextColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridViewX1
            // 
            this.dataGridViewX1.AllowUserToAddRows = false;
            this.dataGridViewX1.AllowUserToDeleteRows = false;
            this.dataGridViewX1.AllowUserToResizeRows = false;
            this.dataGridViewX1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridViewX1.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dataGridViewX1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGridViewX1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewX1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.chk,
            this.position,
            this.subject,
            this.sendername,
            this.to,
            this.body,
            this.attachmentpath});
            cellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            cellStyle.BackColor = System.Drawing.SystemColors.Window;
            cellStyle.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            cellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            cellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            cellStyle.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            cellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewX1.DefaultCellStyle = cellStyle;
            this.dataGridViewX1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewX1.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
            this.dataGridViewX1.HighlightSelectedColumnHeaders = false;
            this.dataGridViewX1.Location = new System.Drawing.Point(151, 26);
            this.dataGridViewX1.Name = "dataGridViewX1";
            this.dataGridViewX1.RowHeadersVisible = false;
            this.dataGridViewX1.RowTemplate.Height = 23;
            this.dataGridViewX1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewX1.Size = new System.Drawing.Size(671, 545);
            this.dataGridViewX1.TabIndex = 8;
            // 
            // chk
            // 
            this.chk.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.chk.HeaderText = "";
            this.chk.Name = "chk";
            this.chk.Width = 20;
            // 
            // position
            // 
            this.position.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.position.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.ComboBox;
            this.position.FillWeight = 169.4915F;
            this.position.HeaderText = "申请职位";
            this.position.Name = "position";
            this.position.Width = 110;
            // 
            // subject
            // 
            this.subject.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.subject.DataPropertyName = "subject";
            this.subject.FillWeight = 8.474579F;
            this.subject.HeaderText = "主题";
            this.subject.Name = "subject";
            this.subject.ReadOnly = true;
            // 
            // sendername
            // 
            this.sendername.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.sendername.DataPropertyName = "from";
            this.sendername.FillWeight = 122.0339F;
            this.sendername.HeaderText = "发信人";
            this.sendername.Name = "sendername";
            this.sendername.ReadOnly = true;
            this.sendername.Width = 180;
            // 
            // to
            // 
            this.to.DataPropertyName = "to";
            this.to.HeaderText = "收信人";
            this.to.Name = "to";
            this.to.ReadOnly = true;
            this.to.Visible = false;
            // 
            // body
            // 
            this.body.DataPropertyName = "body";
            this.body.HeaderText = "body";
            this.body.Name = "body";
            this.body.ReadOnly = true;
            this.body.Visible = false;
            // 
            // attachmentpath
            // 
            this.attachmentpath.DataPropertyName = "attachmentpath";
            this.attachmentpath.HeaderText = "attachment";
            this.attachmentpath.Name = "attachmentpath";
            this.attachmentpath.ReadOnly = true;
            this.attachmentpath.Visible = false;
            // 
            // frmOE
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(822, 571);
            this.Controls.Add(this.dataGridViewX1);
            this.Controls.Add(this.FoldersTree);
            this.Controls.Add(this.bar1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmOE";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Outlook Express";
            this.Load += new System.EventHandler(this.frmOE_Load);
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FoldersTree)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewX1)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Comma-joined folder names that LoadFoldersRecursively leaves out of the tree, together
        /// with their subfolders. It is tested with string.Contains, so any folder whose name
        /// occurs anywhere inside this string is skipped too.
        /// </summary>
        private string dFolders = "已删除邮件,草稿,发件箱,已发送邮件,";

        public frmOE()
        {
            Application.EnableVisualStyles();
            Application.DoEvents();
            InitializeComponent();
            // BindData must run after InitializeComponent has created cbPosition. RowsAdded is
            // hooked before any DataSource is set, so every bound row gets its combo list, and
            // folderManager has to exist before LoadFolders uses it.
            BindData();
            dataGridViewX1.RowsAdded += dataGridViewX1_RowsAdded;
            FoldersTree.AfterNodeSelect += FoldersTree_AfterNodeSelect;
            folderManager = new OEFolderManagerClass();
            LoadFolders();
        }

        /// <summary>
        /// Fills the toolbar default-position combo from the database, newest ID first, with a
        /// placeholder of ID 0 put at index 0 and selected. btnImport treats index 0 as "no
        /// default" and reads each item's Tag as the position ID.
        /// </summary>
        private void BindData()
        {
            Position p = new Position();
            p.ID = 0;
            p.PositionName = "选择默认职位";
            List<Position> list = p.FindList("1=1 order by id desc");
            list.Insert(0, p);
            foreach (Position model in list)
            {
                DevComponents.DotNetBar.ComboBoxItem item = new DevComponents.DotNetBar.ComboBoxItem();
                item.Text = model.PositionName;
                item.Tag = model.ID;
                this.cbPosition.Items.Add(item);
            }
            cbPosition.SelectedIndex = 0;
        }

        /// <summary>
        /// Gives each new grid row its own position list, which is queried again for every row,
        /// with a placeholder of ID 0 in front. Each row starts at value 0, so InitGrid has to run
        /// after binding to apply matched positions.
        /// </summary>
        void dataGridViewX1_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            for (int i = e.RowIndex; i < e.RowIndex + e.RowCount; i++)
            {
                DataGridViewComboBoxCell cel = dataGridViewX1.Rows[i].Cells["position"] as DataGridViewComboBoxCell;
                Position p = new Position();
                p.ID = 0;
                p.PositionName = "请选择";
                List<Position> list = p.FindList("1=1 order by id desc");
                list.Insert(0, p);
                cel.DataSource = list;
                cel.DisplayMember = "positionName";
                cel.ValueMember = "id";
                cel.Value = 0;
            }
        }

        /// <summary>
        /// Tree node Tags hold the OE folder ID. A Tag of -1 is ignored, and nodes without a Tag do
        /// nothing. ShowMessages rebinds the grid, which fires RowsAdded and resets every position
        /// to 0, so InitGrid must come after it.
        /// </summary>
        private void FoldersTree_AfterNodeSelect(object sender, DevComponents.AdvTree.AdvTreeNodeEventArgs e)
        {
            DevComponents.AdvTree.Node n = e.Node;
            if(n.Tag!=null)
            {
                int id = (int) n.Tag;
                if(id==-1)
                    return;
                selectedFolder = GetFolder(id);
                ShowMessages(selectedFolder);
                InitGrid();
            }
        }

        /// <summary>
        /// For each row, sets the position to the ID matched from the subject and ticks the row
        /// when a match is found. Rows with no match keep their check state and get position 0. If
        /// anything in the row throws, for example when the subject cell is null, the row just gets
        /// position 0.
        /// </summary>
        private void InitGrid()
        {
            string subject ;
            int pid;
            foreach (DataGridViewRow dr in this.dataGridViewX1.Rows)
            {
                try
                {
                    subject = dr.Cells["subject"].Value.ToString();
                    pid = MatchPosition(subject);
                    dr.Cells["position"].Value = pid ;
                    if (pid != 0)
                    {
                        dr.Cells["chk"].Value = true;
                    }
                }
                catch
                {
                    dr.Cells["position"].Value = 0;
                }
            }
        }

        /// <summary>
        /// Returns the ID of the first position, in FindList order, whose lower-cased name occurs
        /// in the ToDBC-converted, lower-cased subject, or 0 when none does. For example, the
        /// subject "Apply: Sales Manager" matches a position named "sales manager". When one name
        /// contains another, the one listed first wins.
        /// </summary>
        private int MatchPosition(string subject)
        {
            int pid = 0;
            Position p = new Position();
            List<Position> list = p.FindList();
            foreach (Position model in list)
            {
                if(CommonLibrary.Common.Common.ToDBC(subject).ToLower().Contains(model.PositionName.ToLower()))
                {
                    pid = model.ID;
                    break;
                }
            }
            return pid;
        }

        //Get folder object by specific folder id
        private OEFolder GetFolder(int folderId)
        {
            OEFolder folder = folderManager.GetFolder(folderId);
            return folder;
        }
        /// <summary>
        /// Created in the constructor; the tree loading and GetFolder both depend on it.
        /// </summary>
        private OEFolderManager folderManager;
        private OEFolder selectedFolder;
        /// <summary>
        /// Filled only by btnImport_Click. The caller reads it after the dialog returns
        /// DialogResult.OK.
        /// </summary>
        public List<MailInfo> MailList; 
        //Load all the folders
        public void LoadFolders()
        {
            // The tree is cleared first, so calling this again rebuilds it instead of adding
            // duplicates. Each top-level folder from the manager adds only its children, through
            // LoadFoldersRecursively, and the top-level folder itself gets no node.
            this.FoldersTree.Nodes.Clear();
            OEFolder rootFolder = folderManager.GetFirstFolder();
            while (rootFolder.IsNull() == 1)
            {
                this.LoadFoldersRecursively(null, rootFolder);
                rootFolder = folderManager.GetNextFolder();
            }
        }
        //Initialize the folder tree recursively, skipping the excluded folders
        private void LoadFoldersRecursively(DevComponents.AdvTree.Node parentNode, OEFolder folder)
        {
            // Walks the children depth-first, nesting each node under parentNode or at tree root
            // when parentNode is null, with every node expanded. An excluded folder's whole
            // subtree is dropped, because the recursion is never entered for it.
            OEFolder childFolder = folder.GetFirstChild();
            while (childFolder != null)
            {
                if(dFolders.Contains(childFolder.Name()))
                {
                    childFolder = folder.GetNextChild();
                    continue;
                }
                DevComponents.AdvTree.Node treeNode = new DevComponents.AdvTree.Node();
                treeNode.Text = childFolder.Name();
                treeNode.Tag = childFolder.GetID();
                treeNode.Image = Resources.folder;
                if (parentNode == null)
                    this.FoldersTree.Nodes.Add(treeNode);
                else
                    parentNode.Nodes.Add(treeNode);
                treeNode.Expanded = true;
                this.LoadFoldersRecursively(treeNode, childFolder);
                childFolder = folder.GetNextChild();
            }
        }
        //View all the messages in the selected folder
        public void ShowMessages(OEFolder folder)
        {
            // Messages are put at index 0, so the grid shows them in the reverse of the folder's
            // iteration order. A null folder, or a folder with nothing usable, binds an empty
            // list, which clears the grid.
            OEMessage message;
            List<OEMail> list=new List<OEMail>();
            if (folder != null)
            {
                message = folder.GetFirstMessage();
                while (message != null)
                {
                    // MsgInfo returns null for a message with neither attachments nor body text,
                    // and such messages are left out.
                    OEMail mail = MsgInfo(message);
                    if (mail != null)
                        list.Insert(0,mail);
                    message = folder.GetNextMessage();
                }
            }
            this.dataGridViewX1.DataSource = list;
            //释放内存
            GC.Collect();
            // The collect and wait pair is run twice, so objects that are only freed by finalizers
            // in the first pass can be collected in the second.
            GC.WaitForPendingFinalizers();
            GC.Collect();
            GC.WaitForPendingFinalizers(); 
        }

        //Get information about the message
        private OEMail MsgInfo(OEMessage message)
        {
            
            // Body holds the text of the HTML body, or "" when it yields none. Attachments are
            // written to disk only when the message has at least one. If any call throws, the
            // exception is swallowed and the mail is returned with whichever fields were already
            // set.
            OEMail mail= new OEMail();
            try
            {
                int handle =  message.GetBodyHandle(0, tagOEAPIBODYLOCATION.OEAPIBODYLOCATION_CURRENT);
                string fname = message.GetBodyDisplayName(handle);
                string from = message.GetDisplayFrom();
                string subject = message.GetNormalSubject();
                string to = message.GetDisplayTo();
                string txt = "";
                if(message.GetBodyText(message.GetHTMLBody())!=string.Empty)
                    txt = message.GetBodyText(message.GetHTMLBody());
                mail.From = from;
                mail.To = to;
                mail.Subject = subject;
                mail.Body = txt;
                if (message.GetFirstAttachment() != 0)
                {
                    GetAttachment(message, mail);
                }
                // Only messages with no attachment and no text are dropped, so a message that has
                // either one is returned.
                if (message.GetFirstAttachment() == 0 && txt == "")
                    return null;

            }
            catch
            {
            }
           return mail;
        }

        private void GetAttachment(OEMessage message,OEMail mail)
        {
            List<string> attch = new List<string>();
            int attHandle;
            // Files are written into a new subdirectory of this shared temp directory under the
            // attachment's own file name. The path list keeps the attachment order.
            string tmpDir = Path.GetTempPath()+"Quavorio";
            Directory.CreateDirectory(tmpDir);
            attHandle = message.GetFirstAttachment();
            while (attHandle != 0)
            {
                // Path.GetFileName drops any directory part from the attachment's stored name.
                // Each file gets its own GUID-named folder, so two attachments with the same name,
                // from one message or many, do not overwrite each other.
                string attName = Path.GetFileName(message.GetFilename(attHandle));
                string attDir = tmpDir + "\\" + Guid.NewGuid().ToString("N");
                Directory.CreateDirectory(attDir);
                message.SaveBodyToFile(attHandle, attDir + "\\" + attName, 0);
                attHandle = message.GetNextAttachment();
                attch.Add(attDir + @"\" + attName);
            }
            mail.AttachmentPath = attch;
        }

        private void btnImport_Click(object sender, EventArgs e)
        {
            // The lock is set in frmOE_Load. Import goes ahead only while it still holds ResumeImport.
            if(RunStatus.OperatorLock!=MutexOperator.ResumeImport)
            {
                MessageBoxEx.Show(RunStatus.MutexOperatorMsg);
                return;
            }
            // EndEdit commits any checkbox or combo edit still in progress, so the loop reads
            // current cell values. The select, clear and invert buttons below do the same first.
            dataGridViewX1.EndEdit();
            bool noselect=false;
            MailList = new List<MailInfo>();
            foreach (DataGridViewRow dr in this.dataGridViewX1.Rows)
            {
                if(Convert.ToBoolean(dr.Cells["chk"].Value))
                {
                    MailInfo infor = new MailInfo();
                    // A row left at 0 takes the toolbar default's Tag. When the default is the
                    // index-0 placeholder, that is still 0, which the check below catches.
                    infor.Positionid = Convert.ToInt32(dr.Cells["position"].Value);
                    if (infor.Positionid == 0)
                    {
                        DevComponents.DotNetBar.ComboBoxItem cbi =cbPosition.SelectedItem as DevComponents.DotNetBar.ComboBoxItem;
                        infor.Positionid = Convert.ToInt32(cbi.Tag);
                    }
                    // The cell holds the OEMail.AttachmentPath list, so this is null for mail
                    // without attachments.
                    infor.Attachmentpath =
                        dr.Cells["attachmentpath"].Value as List<string>;
                    infor.Bodytext =  dr.Cells["body"].Value == null ? "" : dr.Cells["body"].Value.ToString();

                    MailList.Add(infor);
                }
            }
            if (MailList.Count == 0)
            {
                MessageBoxEx.Show("请选择需要导入的邮件");
                return;
            }
            // When a real default is selected, every row at 0 has already taken its ID, so the
            // check is needed only for the placeholder. Any checked row still at 0 then stops the
            // import, and the dialog stays open.
            if (cbPosition.SelectedIndex == 0)
            {
                foreach (MailInfo mailInfo in MailList)
                {
                    if (mailInfo.Positionid == 0)
                    {
                        noselect = true;
                        break;
                    }
                }
                if (noselect)
                {
                    MessageBoxEx.Show("请为要导入的邮件选择职位");
                    return;
                }
            }
            base.DialogResult = DialogResult.OK;
            base.Close();
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            dataGridViewX1.EndEdit();
            foreach (DataGridViewRow dr in this.dataGridViewX1.Rows)
            {
                dr.Cells["chk"].Value = true;
            }
        }

        private void buttonX2_Click(object sender, EventArgs e)
        {
            dataGridViewX1.EndEdit();
            foreach (DataGridViewRow dr in this.dataGridViewX1.Rows)
            {
                dr.Cells["chk"].Value = false;
            }
        }

        private void buttonX3_Click(object sender, EventArgs e)
        {
            dataGridViewX1.EndEdit();
            foreach (DataGridViewRow dr in this.dataGridViewX1.Rows)
            {
                // Convert.ToBoolean(null) is false, so a checkbox that was never set becomes
                // checked.
                dr.Cells["chk"].Value = !Convert.ToBoolean(dr.Cells["chk"].Value);
            }
        }

        private DevComponents.DotNetBar.ProgressBarItem progressbar;

        /// <summary>
        /// The caller must set this before the form loads, since frmOE_Load writes to it straight
        /// away.
        /// </summary>
        public DevComponents.DotNetBar.ProgressBarItem Progressbar
        {
            get { return progressbar; }
            set { progressbar = value; }
        }

        private void frmOE_Load(object sender, EventArgs e)
        {
            this.progressbar.Text = "";
            // Taking the lock here is what lets btnImport_Click go ahead. If something else
            // replaces OperatorLock while the dialog is open, Import shows
            // RunStatus.MutexOperatorMsg instead.
            RunStatus.OperatorLock = MutexOperator.ResumeImport;
        }
    }
}
