/*
 * Reads mail from the local Outlook profile through COM interop when an instance is constructed,
 * and keeps the result as lists of OutlookMailItem keyed by folder. GetMailList starts Outlook,
 * takes the first store of the MAPI namespace, skips excluded folder names, and for each remaining
 * top-level folder reads its own mail and then walks its subfolders recursively. Each mail is
 * copied into an OutlookMailItem. Its .html, .htm and .doc attachments are saved under a Quavorio
 * folder in the temp directory, and their paths are recorded on the item. All lists go into the
 * shared dictionary exposed by MailList, and items or folders that throw are skipped without any
 * report.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Microsoft.Office.Interop.Outlook;

#endregion

namespace Quavorio.Framework.Outlook
{
    /// <summary>
    /// Outlook管理类
    /// </summary>
    public class OutlookManager
    {
        /// <summary>
        /// Outlook应用程序实例
        /// </summary>
        private Application outlookApp;

        /// <summary>
        /// 需要排除的文件夹
        /// </summary>
        private string dFolders = "已删除邮件,日历,联系人,日记,便笺,任务,草稿,垃圾邮件,发件箱,已发送邮件";

        /// <summary>
        /// 邮箱列表字典
        /// </summary>
        Dictionary<string, List<OutlookMailItem>> dict = new Dictionary<string, List<OutlookMailItem>>();

        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public OutlookManager()
        {
            // Construction does all of the reading, including writing attachments to disk, before
            // it returns.
            GetMailList();
        }
        #endregion

        #region 取得邮件列表
        /// <summary>
        /// 取得邮件列表
        /// </summary>
        private void GetMailList()
        {
            outlookApp = new Microsoft.Office.Interop.Outlook.ApplicationClass();
            // Outlook collections are 1-based, so f[1] is the first store, and the loop below runs
            // from 1 to Count inclusive.
            Microsoft.Office.Interop.Outlook.Folders f = outlookApp.GetNamespace("MAPI").Folders;
            CreateFolder();
            for (int i = 1; i <= f[1].Folders.Count; i++)
            {
                // This is a substring test on the comma-joined name list, so any folder whose name
                // occurs inside it is skipped too; for example, a folder named 邮件 matches because
                // 已删除邮件 contains it.
                if (dFolders.Contains(f[1].Folders[i].Name))
                {
                    continue;
                }
                // GetSubMailList reads only the children of the folder it is given, so the
                // folder's own mail needs this separate call first.
                GetMainMailList(f[1].Folders[i]);
                GetSubMailList(f[1].Folders[i]);
            }
        }
        #endregion

        /// <summary>
        /// 创建必须的文件夹
        /// </summary>
        private void CreateFolder()
        {
            // Path.GetTempPath already ends with a separator, so the joined path holds a doubled
            // backslash, which Windows path handling accepts.
            if (!Directory.Exists(Path.GetTempPath() + "\\Quavorio"))
            {
                Directory.CreateDirectory(Path.GetTempPath() + "\\Quavorio");
            }
        }

        /// <summary>
        /// 检测附件类型
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns></returns>
        private bool CheckAttachmentType(string fileName)
        {
            bool ret = false;
            // The extension is lower-cased before comparison, so "Report.HTM" passes; the
            // comparison is exact, so ".docx" does not.
            string fileExt = Path.GetExtension(fileName).ToLower();
            string[] filexts = new string[] { ".html", ".htm", ".doc" };
            foreach (string filext in filexts)
            {
                if (fileExt == filext)
                {
                    ret = true;
                }
            }
            return ret;
        }

        #region 取得主邮箱下的邮件列表
        /// <summary>
        /// 取得主邮箱下的邮件列表
        /// </summary>
        /// <param name="mainFolder">主邮箱</param>
        private void GetMainMailList(MAPIFolder mainFolder)
        {
            // Only folders whose default item type is mail are read; other folders get no
            // dictionary entry.
            if (mainFolder.DefaultItemType == OlItemType.olMailItem)
            {
                List<OutlookMailItem> mailList = new List<OutlookMailItem>();
                foreach (object mItem in mainFolder.Items)
                {
                    try
                    {
                        // Items that are not MailItem, such as other item types stored in a mail
                        // folder, become null and are skipped.
                        MailItem mailItem = mItem as MailItem;
                        if (mailItem != null)
                        {
                            List<string> attPaths = new List<string>();
                            OutlookMailItem oItem = new OutlookMailItem();
                            oItem.Subject = mailItem.Subject;
                            // Body receives the HTML body, not the plain-text body.
                            oItem.Body = mailItem.HTMLBody;
                            oItem.SenderName = mailItem.SenderName;
                            oItem.SenderEmail = mailItem.SenderEmailAddress;
                            oItem.RecTime = mailItem.ReceivedTime;
                            foreach (Attachment att in mailItem.Attachments)
                            {
                                //只保存后缀为"htm"，"html"，"doc"附件
                                if (CheckAttachmentType(att.FileName))
                                {
                                    // Each attachment gets its own folder, named by a GUID in "N"
                                    // format (32 hex digits with no hyphens), so attachments with
                                    // the same file name from different mails do not overwrite
                                    // each other.
                                    string attPath = Path.GetTempPath() + "\\Quavorio\\" + Guid.NewGuid().ToString("N");
                                    string attFileName = Path.GetFileName(att.FileName);
                                    Directory.CreateDirectory(attPath);

                                    // If the save throws, the catch below drops the whole mail,
                                    // not just this attachment.
                                    att.SaveAsFile(attPath + "\\" + attFileName);
                                    attPaths.Add(attPath + "\\" + attFileName);
                                }
                            }
                            oItem.AttachmentPath = attPaths;

                            if (mailList.Count == 0)
                                mailList.Add(oItem);
                            int i = 0;
                            foreach (OutlookMailItem item in mailList)
                            {
                                if (oItem.RecTime > item.RecTime)
                                    mailList.Insert(i, oItem);
                                i++;
                            }
                            if (!mailList.Contains(oItem))
                                mailList.Add(oItem);
                        }
                    }
                    catch
                    {
                        // An exception from any one item skips only that item, and reading
                        // continues with the next one.
                        continue;
                    }
                }
                // Keys are bare folder names, so when two top-level folders share a name, the
                // first list read is kept.
                if (!dict.ContainsKey(mainFolder.Name))
                {
                    dict.Add(mainFolder.Name, mailList);
                }
            }
        }
        #endregion

        #region 取得子邮箱下的邮件列表
        /// <summary>
        /// 取得子邮箱下的邮件列表
        /// </summary>
        /// <param name="folder">子邮箱</param>
        private void GetSubMailList(MAPIFolder folder)
        {
            foreach (MAPIFolder subFolder in folder.Folders)
            {
                try
                {
                    // A non-mail subfolder gets no entry of its own, but its children are still
                    // searched by the recursive call.
                    if (subFolder.DefaultItemType == OlItemType.olMailItem)
                    {
                        List<OutlookMailItem> mailList = new List<OutlookMailItem>();
                        foreach (object mItem in subFolder.Items)
                        {
                            try
                            {
                                MailItem mailItem = mItem as MailItem;
                                if (mailItem != null)
                                {
                                    List<string> attPaths = new List<string>();
                                    OutlookMailItem oItem = new OutlookMailItem();
                                    oItem.Subject = mailItem.Subject;
                                    oItem.Body = mailItem.HTMLBody;
                                    oItem.SenderName = mailItem.SenderName;
                                    oItem.SenderEmail = mailItem.SenderEmailAddress;
                                    oItem.RecTime = mailItem.ReceivedTime;
                                    foreach (Attachment att in mailItem.Attachments)
                                    {
                                        //只保存后缀为"htm"，"html"，"doc"附件
                                        if (CheckAttachmentType(att.FileName))
                                        {
                                            string attPath = Path.GetTempPath() + "\\Quavorio\\" + Guid.NewGuid().ToString("N");
                                            string attFileName = Path.GetFileName(att.FileName);
                                            Directory.CreateDirectory(attPath);

                                            att.SaveAsFile(attPath + "\\" + attFileName);
                                            attPaths.Add(attPath + "\\" + attFileName);
                                        }
                                    }
                                    oItem.AttachmentPath = attPaths;

                                    if (mailList.Count == 0)
                                        mailList.Add(oItem);
                                    int i = 0;
                                    foreach (OutlookMailItem item in mailList)
                                    {
                                        if (oItem.RecTime > item.RecTime)
                                            mailList.Insert(i, oItem);
                                        i++;
                                    }
                                    if (!mailList.Contains(oItem))
                                        mailList.Add(oItem);
                                }
                            }
                            catch
                            {
                                continue;
                            }
                        }
                        // The key joins the subfolder name and its immediate parent's name, so 项目
                        // under 收件箱 gives "项目[#quavorio#]收件箱"; a pair of the same names at another
                        // depth produces the same key, and the first list is kept.
                        if (!dict.ContainsKey(subFolder.Name + "[#quavorio#]" + folder.Name))
                        {
                            dict.Add(subFolder.Name + "[#quavorio#]" + folder.Name, mailList);
                        }
                    }
                    // Recursion goes as deep as the folder nesting, and each level keeps its own
                    // try/catch.
                    GetSubMailList(subFolder);
                }
                catch
                {
                    // An exception before the recursive call skips this subfolder and all of its
                    // descendants.
                    continue;
                }
            }
        }
        #endregion

        // 设置或取得邮件列表
        public Dictionary<string, List<OutlookMailItem>> MailList
        {
            get { return dict; }
            // Assigning replaces the whole dictionary; nothing is read from Outlook again.
            set { dict = value; }
        }

    }
}
