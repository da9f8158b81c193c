/*
 * Pulls mail from the configured POP3 account, records each new message, and tries to turn the
 * ones that match a job position into resumes. Receive walks the mailbox and skips UIDs already
 * stored. It saves each message to disk and asks MatchPosition for a position based on the sender
 * domain and subject. It then imports a resume from the mail body, or failing that from .htm,
 * .html or .doc attachments extracted into a temp folder. PositionList is loaded once in the
 * constructor, sorted longest name first, and grows or shrinks as positions are created from
 * subjects; the range of imported resume IDs becomes the SQL property handed to
 * OnMailReceiveComplete.
 */
using System;
using System.Collections.Generic;
using OpenMail.POP3;
using anmar.SharpMimeTools;
using System.Text.RegularExpressions;
using Quavorio.Framework.Database;
using Quavorio.Model;
using CommonLibrary.Common;
using Quavorio.Framework.Helpers;
using System.IO;
using Quavorio.Framework.Common;
using System.Windows.Forms;
using CommonLibrary.Import;
using Quavorio.Mail.Common;
using DevComponents.DotNetBar;
namespace Quavorio.Resume.Common
{
    public class MailReceive
    {
        /// <summary>
        /// Sender domains whose subjects follow the job-board pattern; only a From address
        /// containing one of them lets MatchPosition create a position from the subject.
        /// </summary>
        List<string> domain;
        Regex regex;
        /// <summary>
        /// Cached positions, kept in descending order of name length so a longer name is tried
        /// before a shorter name it contains.
        /// </summary>
        List<Model.Position> PositionList;
        /// <summary>
        /// 收取到的简历的最小ID
        /// </summary>
        int minResumeId = 0;
        /// <summary>
        /// Last resume ID imported; together with minResumeId it bounds the SQL filter.
        /// </summary>
        int maxResumeId = 0;
        /// <summary>
        /// 上一次匹配的职位是否由邮件主题新建
        /// </summary>
        bool newPosition = false;
        /// <summary>
        /// 是否有新邮件
        /// </summary>
        public bool HaveNewMail = false;
        public MailReceive()
        {
            // Loads the positions before any Receive call; the database is read only while the
            // list is still null.
            GetPositionList();
            domain = new List<string>();
            domain.Add("51job.com");
            domain.Add("chinahr.com");
            domain.Add("zhaopinmail.com");
            domain.Add("zhaopin.com");
            // Captures the text after 申请贵公司, 求职: or 应聘 and stops lazily at the first '(',
            // whitespace, comma or 职位; MatchPosition appends a space so that a name at the end of
            // the subject still ends at \s.
            regex = new Regex(@"(?<=申请贵公司|求职:|应聘).*?(?=\(|\s|,|职位)");
        }
        /// <summary>
        /// Progressbar must be assigned first, because it is used outside the per-message try; a
        /// null bar makes the outer handler report a failure.
        /// </summary>
        public void Receive()
        {
            POPClient conn = new POPClient();
            try
            {
                RunStatus.OperatorLock = MutexOperator.MailGet;
                MailAccount account = Quavorio.Mail.Common.Account.GetAccount();
                LogUtility.Log = true;
                account = Quavorio.Mail.Common.Account.GetAccount();
                conn.Disconnect();
                // Plain POP3 on port 110, using the account's host and credentials.
                conn.Connect(account.Pop3, 110);
                conn.Authenticate(account.Username, account.Pwd);
                int count = conn.GetMessageCount();
                progressbar.Maximum= count;
                Model.Mail mailHistory = new Model.Mail();
                Position p = new Position();
                // Messages are stored under the program folder in one subfolder per mailbox
                // address, and attachments go to a separate temp folder.
                string path = Application.StartupPath + "\\mail\\" + account.Email;
                string tempPath = Path.GetTempPath() + "quavorio";
                int i = 0;
                // Walks message numbers from the highest down to 1, while i counts processed
                // messages for the progress text, e.g. 3/10 on the third pass.
                for (int Outer = count; Outer >= 1; Outer--)
                {
                    i++;
                    // A failure anywhere in handling one message is swallowed by the empty catch
                    // below and the loop moves on; that message is then neither deleted nor
                    // reported to OnNodeTextChanged.
                    try
                    {
                        progressbar.Value = i;
                        progressbar.Text = "正在收取并分析邮件" + i + "/" + count;
                        string uid = conn.GetMessageUID(Outer);
                        // A UID already in the mail history is skipped without saving the message
                        // or deleting it from the server; quotes are doubled because the UID is
                        // spliced into the filter text.
                        if (mailHistory.Exist("mailid='" + (uid ?? "").Replace("'", "''") + "'")) continue;
                        string mailguid = System.Guid.NewGuid().ToString();
                        // A new GUID names the saved copy and links it to the mail record; a null
                        // result skips the message.
                        SharpMessage message = conn.SaveMessage(Outer, path, mailguid, false);
                        if (message == null) continue;
                        HaveNewMail = true;
                        //根据发件人网址和邮件主题匹配职位
                        int PostionId = MatchPosition(message.FromAddress, message.Subject);
                        Model.Mail m = new Model.Mail();
                        m.Status = "";
                        // Exporttype carries the matched position ID, and IsExport is true only
                        // when one was found.
                        if (PostionId == 0) m.IsExport = false; else m.IsExport = true;
                        m.Location = 1;
                        m.Exporttype = PostionId;
                        m.MailId = uid;
                        m.Mailguid = mailguid;
                        m.FromName = message.From;
                        m.FromAddress = message.FromAddress;
                        m.ToAddress = account.Email;
                        m.Subject = message.Subject;
                        if (message.Attachments.Count > 0) m.Attachments = true;
                        else m.Attachments = false;
                        m.Date = message.Date;
                        m.ReceiveDt = DateTime.Now;
                        m.IsDel = false;
                        m.IsClear = false;
                        // Saved before parsing, so the mail is stored even if no resume comes out
                        // of it.
                        m.Save();
                        bool success = false;
                        int ResumeId;
                        //邮件匹配到职位时解析简历
                        if (PostionId != 0)
                        {
                            ResumeId = 0;
                            ImportFromHtml.PositionId = PostionId;
                            // The body is tried first; attachments are read only when the body
                            // yields no resume ID.
                            ResumeId = ImportFromHtml.MailBody2Resume(message.Body);
                            if (ResumeId != 0)
                            {
                                // minResumeId keeps the first resume ID and is never overwritten
                                // afterwards.
                                if (minResumeId == 0)
                                {
                                    minResumeId = ResumeId;
                                }
                                success = true;
                            }
                            if (ResumeId == 0)
                            {
                                foreach (SharpAttachment attachment in message.Attachments)
                                {
                                    // Names that are empty or that resolve outside the temp folder
                                    // are skipped before anything is written.
                                    if (!IsInsideFolder(tempPath, attachment.Name)) continue;
                                    attachment.Save(tempPath, true);
                                    string savePath = tempPath + "\\" + attachment.Name;
                                    string ext = Path.GetExtension(savePath).ToLower();
                                    // Only .html, .htm and .doc are imported; other extensions
                                    // fall through the switch.
                                    switch (ext)
                                    {
                                        case ".html":
                                        case ".htm":
                                            ImportFromHtml.PositionId = PostionId;
                                            ResumeId = ImportFromHtml.Import(savePath);
                                            break;
                                        case ".doc":
                                            ImportFromDoc.PositionId = PostionId;
                                            ResumeId = ImportFromDoc.Import(savePath);
                                            break;
                                    }
                                    if (ResumeId != 0)
                                    {
                                        if (minResumeId == 0)
                                        {
                                            minResumeId = ResumeId;
                                        }
                                        // Each attachment that yields a resume moves maxResumeId
                                        // forward, so several resumes from one mail all fall
                                        // inside the range.
                                        maxResumeId = ResumeId;
                                        success = true;
                                    }
                                }
                            }
                            // Without a resume the mail record is reverted to unmatched, and a
                            // position that MatchPosition created for this mail is deleted again.
                            if (!success)//没有解析到简历
                            {
                                m.IsExport = false;
                                m.Exporttype = 0;
                                m.Update();
                                //没有解析到简历的话删除由主题新建的职位
                                if (newPosition)
                                {
                                    // newPosition still reflects MatchPosition's call for this
                                    // same message, so only a position created for it is removed,
                                    // both from the table and from the cache.
                                    p.Delete(PostionId);
                                    PositionList.RemoveAll(item => item.ID == PostionId);
                                }
                            }
                            if (ResumeId != 0) maxResumeId = ResumeId;
                        }
                        m.Dispose();
                        m = null;
                        // Unless the account keeps mail on the server, each processed message is
                        // deleted; skipped duplicates and null messages never reach this line.
                        if (!account.IsRetain) conn.DeleteMessage(Outer);
                        // Listeners get the position ID when a resume was imported, and 0
                        // otherwise.
                        if (OnNodeTextChanged != null)
                        {
                            if (success) OnNodeTextChanged(PostionId); else OnNodeTextChanged(0);
                        }
                    }
                    catch { }
                }
                conn.Disconnect();
                mailHistory.Dispose();
                mailHistory = null;
                p.Dispose();
                p = null;
                progressbar.Text = "";
                RunStatus.OperatorLock = MutexOperator.None;
                // HaveNewMail is only ever set to true in Receive, so it stays true for later runs
                // on the same instance.
                if (OnMailReceiveComplete != null) OnMailReceiveComplete(SQL, HaveNewMail);
            }
            catch (Exception ex)
            {
                // A failed connection or login ends the run: the session is closed and the user
                // is told; the caller frees the operator lock when Receive returns.
                conn.Disconnect();
                MessageBoxEx.Show("收取邮件失败：" + ex.Message);
            }
        }
        /// <summary>
        /// 根据发件人地址及邮件主题匹配职位Id
        /// </summary>
        /// <param name="from"></param>
        /// <param name="subject"></param>
        /// <returns></returns>
        int MatchPosition(string from, string subject)
        {
            int PostionId = 0;
            // Reset on every call so that Receive sees only a creation made for the current
            // subject.
            newPosition = false;
            //带域名的格式
            bool formatOne = false;
            //邮件主题转为半角
            subject = CommonLibrary.Common.Common.ToDBC(subject).ToLower() + " ";
            //去掉【应聘】关键词后的空白
            subject = Regex.Replace(subject, @"应聘\s*", "应聘");
            foreach (string item in domain)
            {
                if (from.ToLower().Contains(item))
                {
                    formatOne = true;
                    break;
                }
            }
            if (formatOne)
            {
                // Example: the subject 应聘 销售经理(北京) becomes 应聘销售经理(北京) plus a space, and the match
                // is 销售经理.
                string str=regex.Match(subject).Value;
                if (str != "")
                {
                    // Removes leading colons left before the name.
                    str = str.TrimStart(':');
                    Position p = new Position();
                    // Exact name lookup in the table; an unknown name becomes a new position saved
                    // to the database.
                    if (!p.Exist("positionname='" + str.Replace("'", "''") + "'"))
                    {
                            p.PositionName = str;
                            p.Save();
                            PostionId = p.ID;
                            newPosition = true;
                            // Inserts the new position before the first cached name that is no
                            // longer than it, keeping descending length order; if none qualifies
                            // or the list is empty, it is appended.
                            int index = 0;
                            foreach (var item in PositionList)
                            {
                                if (str.Length >= item.PositionName.Length)
                                {
                                    PositionList.Insert(index, p);
                                    break;
                                }
                                index++;
                            }
                            if (!PositionList.Contains(p)) PositionList.Add(p);
                    }
                    else
                    {
                        // For a known name, the ID comes from a substring search of the cache over
                        // the whole subject, longest name first; if no cached name appears, 0 is
                        // returned.
                        foreach (var item in PositionList)
                        {
                            if (subject.ToLower().Contains(item.PositionName.ToLower()))
                            {
                                PostionId = item.ID;
                                break;
                            }
                        }
                    }
                    p.Dispose();
                    p = null;
                }
            }
            else
            {
                // Other senders never create positions; the subject must contain a cached name,
                // compared in lower case.
                foreach (var item in PositionList)
                {
                    if (subject.ToLower().Contains(item.PositionName.ToLower()))
                    {
                        PostionId = item.ID;
                        break;
                    }
                }
            }
            return PostionId;
        }
        /// <summary>
        /// Returns true only if name, combined with folder, resolves inside folder. E.g. with
        /// folder C:\Temp\quavorio, a.doc passes, while ..\b.doc gives C:\Temp\b.doc and fails. A
        /// path that makes GetFullPath throw also returns false.
        /// </summary>
        static bool IsInsideFolder(string folder, string name)
        {
            if (string.IsNullOrEmpty(name)) return false;
            try
            {
                // A trailing separator is required so a sibling folder such as "quavorio2" does not
                // pass the prefix test.
                string baseDir = Path.GetFullPath(folder).TrimEnd('\\', '/') + Path.DirectorySeparatorChar;
                string full = Path.GetFullPath(Path.Combine(folder, name));
                return full.StartsWith(baseDir, StringComparison.OrdinalIgnoreCase);
            }
            catch (Exception)
            {
                return false;
            }
        }
        void GetPositionList()
        {
            if (PositionList == null)
            {
                Position p = new Position();
                // The 1=1 filter selects every position, ordered by name length descending for
                // longest-first matching.
                PositionList = p.FindList("1=1 order by length(positionname) desc");
            }
        }
        /// <summary>
        /// Filter for the resumes imported by this instance, e.g. a first ID of 57 and a last of 63
        /// give id between 57 and 63 and resumestatus=1; the filter is empty when no resume was
        /// imported.
        /// </summary>
        public string SQL
        {
            get
            {
                if (minResumeId != 0)
                    return "id between " + this.minResumeId + " and " + this.maxResumeId + " and resumestatus=1";
                else return "";
            }
        }
        /// <summary>
        /// Raised once for each message that is fully processed.
        /// </summary>
        public event NodeTextChangedHandler OnNodeTextChanged;
        public delegate void NodeTextChangedHandler(int positionId);
        /// <summary>
        /// Raised after a completed run with SQL and HaveNewMail; not raised when connecting or
        /// logging in fails.
        /// </summary>
        public event MailReceiveCompleteHandler OnMailReceiveComplete;
        public delegate void MailReceiveCompleteHandler(string str, bool result);
        public ProgressBarItem Progressbar
        {
            get { return progressbar; }
            set { progressbar = value; }
        }
        ProgressBarItem progressbar;
    }
}
