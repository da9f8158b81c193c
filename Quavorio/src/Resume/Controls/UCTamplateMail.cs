/*
 * Lets a user edit one stored mail template: its subject, HTML body and file attachments. A caller
 * sets TamplateId and then calls InitControl, which loads the template record and its attachment
 * rows into the subject box, the HTML editor and the attachment list. AddAttachment and
 * DelAttachment write attachment rows to the database right away and mirror each change in the
 * list, while Save writes back only the title and body. Each list item holds the file bytes in Tag
 * and the row id in Name, and opening and deleting attachments rely on both.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using CommonLibrary.Forms;
using System.IO;
using Quavorio.Framework.Database;
using Quavorio.Model;
using System.Diagnostics;

namespace Quavorio.Resume.Controls
{
    public partial class UCTamplateMail : UserControl
    {
        /// <summary>
        /// Zero means no template has been chosen, and Save refuses to run while it is zero.
        /// </summary>
        private int tamplateId = 0;

        public UCTamplateMail()
        {
            InitializeComponent();
            listViewEx1.MouseDoubleClick += new MouseEventHandler(listViewEx1_MouseDoubleClick);
        }

        /// <summary>
        /// Writes the selected attachment's bytes to a temp file and opens it. Any failure,
        /// including a double-click with no selected item, is swallowed by the empty catch.
        /// </summary>
        void listViewEx1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            try
            {
                ListViewItem item = ((ListViewEx)sender).SelectedItems[0] as ListViewItem;
                string filename = item.Text;
                byte[] file = item.Tag as byte[];
                // The temp path is the system temp folder plus an "quavorio" subfolder plus the
                // stored file name; the subfolder is not created here, so if it is missing the
                // write throws and the empty catch swallows it, so nothing opens.
                string path = Path.GetTempPath() + "quavorio\\" + filename;
                FileStream fs = new FileStream(path, FileMode.Create, FileAccess.ReadWrite);
                fs.Write(file, 0, file.Length);
                fs.Close();

                // The process is started with the file path itself rather than a program, so the
                // file opens in whatever program its type is associated with.
                ProcessStartInfo pInfo = new ProcessStartInfo(path);
                new Process() { StartInfo = pInfo }.Start();
            }
            catch { }
        }

        /// <summary>
        /// 初始化控件
        /// </summary>
        public void InitControl()
        {
            // The record is looked up by tamplateId, so TamplateId must be set before this method
            // is called.
            Model.Tamplate model = new Model.Tamplate();
            model = model.FindByID(tamplateId) as Model.Tamplate;
            mailTitle.Text = model.Title;

            // When the editor already holds a document, OpenNew clears it before the new body is
            // assigned, so loading another template replaces the previous body.
            if (mailHtml.Document != null)
            {
                mailHtml.Document.OpenNew(true);
                mailHtml.DocumentText = model.Content;
            }
            else
            {
                mailHtml.DocumentText = model.Content;
            }

            #region 加载
            //加载附件
            listViewEx1.Items.Clear();
            Tamplatefile model2 = new Tamplatefile();

            // Rows are filtered by a raw condition string built from the id. For example, id 7
            // gives "tamplateid=7".
            List<Tamplatefile> templatFile = model2.FindList(new string[] { "tamplateid=" + model.Id });
            // The attachment list stays hidden when the template has no attachments.
            if (templatFile.Count > 0)
            {
                listViewEx1.Visible = true;
                ListViewItem item;

                foreach (Tamplatefile model3 in templatFile)
                {
                    item = new ListViewItem();
                    item.Tag = model3.Filebytes;
                    item.Text = model3.Filename;
                    // Name keeps the row id as text so that DelAttachment can convert it back and
                    // delete the matching row.
                    item.Name = model3.Id.ToString();
                    item.ImageIndex = 0;
                    listViewEx1.Items.Add(item);

                }
            }
            else
            {
                listViewEx1.Visible = false;
            }
            #endregion
        }

        public int TamplateId
        {
            get { return tamplateId; }
            set { tamplateId = value; }
        }

        private void UCTamplateMail_Load(object sender, EventArgs e)
        {
        }

        public void AddAttachment()
        {
            CommonLibrary.Forms.FileDialog dia = new CommonLibrary.Forms.FileDialog();
            dia.ShowDialog();
            // An empty file name skips all the work below.
            string file = dia.FileFullName;
            if (file != "")
            {
                try
                {
                    System.IO.FileInfo File = new System.IO.FileInfo(file);
                    byte[] bt = new byte[File.Length];
                    FileStream fs = new FileStream(file, FileMode.Open, FileAccess.Read);
                    // The buffer is sized to the file length. A file longer than int range makes
                    // Convert.ToInt32 throw, and the empty catch swallows that error.
                    fs.Read(bt, 0, Convert.ToInt32(File.Length)); //读取文件内容，这就是文件的二制数据
                    fs.Close();

                    Model.Tamplatefile model = new Quavorio.Model.Tamplatefile();
                    model.Tamplateid = tamplateId;
                    model.Filename = File.Name;
                    model.Filebytes = bt;
                    model.Save();

                    listViewEx1.Visible = true;
                    ListViewItem item = new ListViewItem();
                    item.Tag = bt;
                    item.Text = File.Name;
                    // The item takes model.Id only after Save, so a later delete can find the
                    // stored row.
                    item.Name = model.Id.ToString();
                    item.ImageIndex = 0;
                    listViewEx1.Items.Add(item);
                }
                catch { }
            }
        }

        public void DelAttachment()
        {
            if (listViewEx1.SelectedItems.Count == 0)
            {
                MessageBoxEx.Show("选择需要删除的附件");
            }
            else
            {
                if (MessageBoxEx.Show("确认删除?", "确认", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // Only the first selected item is used. MultiSelect is off, so at most one
                    // item can be selected.
                    ListViewItem item = listViewEx1.SelectedItems[0];
                    Model.Tamplatefile model = new Model.Tamplatefile();
                    // The database row is deleted before the item is removed from the list.
                    model.Delete(Convert.ToInt32(item.Name));
                    listViewEx1.Items.Remove(item);
                }
            }
        }

        /// <summary>
        /// 保存
        /// </summary>
        public void Save()
        {
            if (tamplateId == 0)
            {
                MessageBoxEx.Show("请选择要保存的模板！");
            }
            else
            {
                Model.Tamplate model = new Quavorio.Model.Tamplate();
                model = model.FindByID(tamplateId) as Model.Tamplate;
                model.Title = mailTitle.Text;
                // Attachments are not part of this save, because they were already stored when
                // they were added.
                model.Content = mailHtml.DocumentText;
                model.Save();
                MessageBoxEx.Show("保存成功！");
            }
        }
    }
}
