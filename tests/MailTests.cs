using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using CommonLibrary.Common;
using DevComponents.AdvTree;
using DevComponents.DotNetBar;
using MimeKit;
using Quavorio.Mail;
using Quavorio.Mail.Common;
using Quavorio.Model;
using Quavorio.Resume.Common;
using Xunit;
using static Tests.Ui;

namespace Tests
{
    /// <summary>
    /// The mailbox against the mail servers of tests/mailservers.sh: receiving resume mails
    /// (MailReceive) and the mail tab (frmMail) with its windows.
    /// </summary>
    [Collection("Database")]
    public class MailTests : IDisposable
    {
        private static readonly string Dir = AppDomain.CurrentDomain.BaseDirectory;
        private static readonly string Store = Path.Combine(Dir, "mail", "hr@example.com");
        private const string Pop3Box = "/tmp/elsavia-mail/pop3/hr/Maildir";
        private const string SmtpBox = "/tmp/elsavia-mail/smtp/new";
        private const string Html = "<html><body><p>个人简历</p><p>姓名：赵六</p><p>性别：男</p><p>出生日期：1991年2月3日</p>"
            + "<p>工作经验：4年</p><p>电子邮件：zhaoliu@example.com</p><p>手机：136-0013-6000</p><p>学历：本科</p></body></html>";
        private readonly int positionId;
        private readonly HashSet<string> smtpBefore = new HashSet<string>(Directory.GetFiles(SmtpBox));
        private readonly List<string> seen = new List<string>();
        private Form host;

        public MailTests()
        {
            TestDatabase.Create("Database");
            Dispose();
            Account.Save(new MailAccount { Email = "hr@example.com", Name = "HR", Smtp = "127.0.0.1", Pop3 = "127.0.0.1",
                Username = "hr", Pwd = "secret", IsRetain = true });
            Position p = new Position();
            p.PositionName = "Java工程师";
            Assert.True(p.Save());
            positionId = p.ID;
        }

        public void Dispose()
        {
            if (host != null)
            {
                foreach (Form f in host.OwnedForms) f.Dispose();
                host.Dispose();
                RunStatus.MainFormPtr = IntPtr.Zero;
            }
            RunStatus.OperatorLock = MutexOperator.None;
            foreach (string d in new[] { "mail", "file" })
                if (Directory.Exists(Path.Combine(Dir, d))) Directory.Delete(Path.Combine(Dir, d), true);
            foreach (string f in Directory.GetFiles(Pop3Box + "/new").Concat(Directory.GetFiles(Pop3Box + "/cur")))
                File.Delete(f);
        }

        private static string B64(byte[] data)
        {
            return Convert.ToBase64String(data, Base64FormattingOptions.InsertLineBreaks);
        }

        /// <summary>A raw mail with an HTML body, and the tests/data files docs attached in that order.</summary>
        private static string Raw(string from, string subject, string html, params string[] docs)
        {
            string body = "Content-Type: text/html; charset=utf-8\r\nContent-Transfer-Encoding: base64\r\n\r\n"
                + B64(Encoding.UTF8.GetBytes(html)) + "\r\n";
            docs = docs.Where(doc => doc != null).ToArray();
            if (docs.Length > 0)
                body = "Content-Type: multipart/mixed; boundary=\"b\"\r\n\r\n--b\r\n" + body
                    + string.Concat(docs.Select(doc => "--b\r\nContent-Type: application/msword\r\nContent-Disposition: attachment; filename=\"" + doc
                    + "\"\r\nContent-Transfer-Encoding: base64\r\n\r\n" + B64(File.ReadAllBytes(Path.Combine(Dir, "data", doc))) + "\r\n"))
                    + "--b--\r\n";
            return "From: candidate <" + from + ">\r\nTo: hr@example.com\r\nSubject: =?utf-8?B?" + B64(Encoding.UTF8.GetBytes(subject))
                + "?=\r\nDate: " + DateTime.Now.AddMinutes(-1).ToString("r") + "\r\nMIME-Version: 1.0\r\n" + body;
        }

        private static void ToPop3(string raw)
        {
            File.WriteAllText(Pop3Box + "/new/" + Guid.NewGuid().ToString("N"), raw);
        }

        /// <summary>The mails the SMTP server received during this test (for addresses @mailtests.example).</summary>
        private List<MimeMessage> Received()
        {
            return Directory.GetFiles(SmtpBox).Where(f => !smtpBefore.Contains(f)).Select(f => MimeMessage.Load(f))
                .Where(m => m.To.Mailboxes.Any(a => a.Address.EndsWith("@mailtests.example"))).ToList();
        }

        private static List<Mail> Mails(string where)
        {
            return new Mail().FindList(where + " order by id");
        }

        private static string[] ResumeNames(int position)
        {
            return new BasicInfo().FindList("positionid=" + position + " order by name").Select(b => b.Name).ToArray();
        }

        /// <summary>A stored mail as receiving (location 1) or sending (2 drafts, 3 sent) leaves it.</summary>
        private static Mail AddMail(string subject, int location, int exporttype, string html, string doc = null, int daysAgo = 0)
        {
            Mail m = new Mail();
            m.Location = location;
            m.Exporttype = exporttype;
            m.IsExport = exporttype != 0;
            m.MailId = m.Mailguid = Guid.NewGuid().ToString();
            m.FromName = "candidate";
            m.FromAddress = location == 1 ? "zhaoliu@mailtests.example" : "hr@example.com";
            m.ToAddress = location == 1 ? "hr@example.com" : "zhaoliu@mailtests.example";
            m.Subject = subject;
            m.Date = DateTime.Now.AddDays(-daysAgo).AddSeconds(Mails("1=1").Count);
            m.ReceiveDt = DateTime.Now;
            m.IsDel = m.IsClear = false;
            m.Attachments = doc != null;
            Assert.True(m.Save());
            Directory.CreateDirectory(Store);
            File.WriteAllText(Path.Combine(Store, m.Mailguid + ".eml"), Raw(m.FromAddress, subject, html, doc));
            return m;
        }

        private static string Receive(bool retain)
        {
            MailAccount account = Account.GetAccount();
            account.IsRetain = retain;
            Account.Save(account);
            string sql = null;
            MailReceive receive = new MailReceive();
            receive.Progressbar = new ProgressBarItem();
            receive.OnMailReceiveComplete += delegate(string s, bool any) { sql = s; };
            receive.Receive();
            return sql;
        }

        /// <summary>The mail tab, hosted in a window as frmMain hosts it.</summary>
        private frmMail Tab()
        {
            host = new Form();
            host.ClientSize = new System.Drawing.Size(1024, 700);
            frmMail tab = new frmMail();
            tab.Progressbar = new ProgressBarItem();
            host.Controls.Add(tab);
            tab.Dock = DockStyle.Fill;
            host.Show();
            Application.DoEvents();
            RunStatus.MainFormPtr = host.Handle;
            return tab;
        }

        /// <summary>Clicks the shown entry (ribbon button, menu entry) of the item in the field.</summary>
        private static void Click(Control owner, string field)
        {
            ClickItem(owner, field);
        }

        /// <summary>Clicks a folder: inbox, drafts, sent, delete, or the text a position's node starts with.</summary>
        private static void Folder(frmMail tab, string name)
        {
            Node node = new[] { "inbox", "drafts", "sent", "delete" }.Contains(name) ? Field<Node>(tab, name)
                : Field<Node>(tab, "inbox").Nodes.Cast<Node>().Single(n => n.Text.StartsWith(name));
            TreeNode shown = Field<TreeNode>(node, "TreeNode");
            typeof(TreeView).GetMethod("OnNodeMouseClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(shown.TreeView, new object[] { new TreeNodeMouseClickEventArgs(shown, MouseButtons.Left, 1, 0, 0) });
        }

        /// <summary>The subjects of the listed mails (the padding rows left out).</summary>
        private static string[] Listed(frmMail tab)
        {
            return Field<DataGridView>(tab, "dataGridViewX1").Rows.Cast<DataGridViewRow>().Where(r => r.Cells["id"].Value != null)
                .Select(r => r.Cells["subject"].Value.ToString()).ToArray();
        }

        /// <summary>Selects the listed mail and clicks it (clicks=2: double click).</summary>
        private static void Select(frmMail tab, string subject, int clicks = 1)
        {
            DataGridView grid = Field<DataGridView>(tab, "dataGridViewX1");
            DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().First(r => r.Cells["id"].Value != null && r.Cells["subject"].Value.ToString() == subject);
            grid.ClearSelection();
            row.Selected = true;
            typeof(DataGridView).GetMethod(clicks == 1 ? "OnCellMouseClick" : "OnCellMouseDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(grid, new object[] { new DataGridViewCellMouseEventArgs(6, row.Index, 0, 0, new MouseEventArgs(MouseButtons.Left, clicks, 0, 0, 0)) });
        }

        /// <summary>Lets the windows work until done() holds.</summary>
        private static void Wait(Func<bool> done)
        {
            for (int i = 0; i < 300 && !done(); i++)
            {
                Application.DoEvents();
                Thread.Sleep(50);
            }
            Assert.True(done());
        }

        private bool Seen(string text)
        {
            lock (seen) return seen.Any(s => s.Contains(text));
        }

        /// <summary>Runs action; each window opened meanwhile is noted and answered on its own thread: by answer,
        /// else a compose window gets to/subject/body (those given) and 发送, any other its OK/Yes.</summary>
        private void Answering(Action action, string to = null, string subject = null, string body = null, Func<Form, bool> answer = null)
        {
            Ui.Answering(action, f =>
            {
                lock (seen) seen.Add(Ui.TextOf(f));
                MethodInvoker act = delegate
                {
                    if (answer != null && answer(f)) return;
                    if (!(f is frmNewMail)) { Ui.Click(f, "确定", "OK", "是", "Yes"); return; }
                    if (to != null) f.Controls.Find("tbTo", true)[0].Text = to;
                    if (subject != null) f.Controls.Find("tbSubject", true)[0].Text = subject;
                    if (body != null) f.Controls.Find("mailHtml", true)[0].Text = body;
                    Ui.Click(f, "发送");
                };
                if (f.InvokeRequired) f.BeginInvoke(act); else act();
                return true;
            });
        }

        [Fact]
        public void Receive_StoresAndImportsResumeMails_SkipsThemNextTime_DeletesFromServerUnlessKept()
        {
            ToPop3(Raw("zhaoliu@example.com", "应聘Java工程师 赵六", Html));
            ToPop3(Raw("wangwu@example.com", "Java工程师 求职", "<html><body>您好，简历见附件。</body></html>", "mailresume.doc"));
            string sql = Receive(true);

            List<Mail> mails = Mails("1=1");
            Assert.Equal(2, mails.Count);
            Assert.All(mails, m => Assert.True(m.Location == 1 && m.Exporttype == positionId && m.IsExport));
            Assert.Equal(new[] { false, true }, mails.Select(m => m.Attachments).OrderBy(a => a));
            Assert.All(mails, m => Assert.True(File.Exists(Path.Combine(Store, m.Mailguid + ".eml"))));
            Assert.Equal(new[] { "王五", "赵六" }, ResumeNames(positionId));
            Assert.Equal(2, new BasicInfo().GetRowCount(sql));

            // Kept on the server, the two are known by their UID next time; new mails naming no
            // position, or naming one but holding no resume, go to 其它邮件 (the position stays),
            // and with "keep mail" off they leave the server.
            ToPop3(Raw("someone@example.com", "你好", "<html><body>hello</body></html>"));
            ToPop3(Raw("someone@example.com", "Java工程师 咨询", "<html><body>hello</body></html>"));
            Assert.Equal("", Receive(false));
            Assert.Equal(new[] { "Java工程师 咨询", "你好" }, Mails("exporttype=0").Select(m => m.Subject).OrderBy(t => t));
            Assert.Equal(4, Mails("1=1").Count);
            Assert.Equal(2, Directory.GetFiles(Pop3Box + "/cur").Length + Directory.GetFiles(Pop3Box + "/new").Length);
            Assert.True(new Position().Exist("id=" + positionId));
        }

        [Fact]
        public void Receive_AResumeAttachmentFollowedByANonResumeOne_IsInTheRunsSelection()
        {
            ToPop3(Raw("wangwu@example.com", "Java工程师 求职", "<html><body>您好，简历见附件。</body></html>", "mailresume.doc", "note.htm"));
            Assert.Equal(1, new BasicInfo().GetRowCount(Receive(true)));
        }

        [Fact]
        public void Receive_FromARecruitingSite_CreatesThePositionTheSubjectNames()
        {
            ToPop3(Raw("resume@51job.com", "应聘 数据分析师(北京)", Html));
            Receive(true);
            Position created = new Position().FindList("positionname='数据分析师'").Single();
            Assert.Equal(created.ID, Mails("1=1").Single().Exporttype);
            Assert.Equal(new[] { "赵六" }, ResumeNames(created.ID));
        }

        [Fact]
        public void Config_SavesTheAccountAndTheTabShowsIt()
        {
            frmMail tab = Tab();
            Answering(() => Click(tab, "btnConfigm"), answer: f =>
            {
                f.Controls["tbEmail"].Text = "jobs@example.com";
                f.Controls["tbPop3"].Text = "pop.example.com";
                ((CheckBox)f.Controls["chkAuth"]).Checked = true;
                Ui.Click(f, "保存");
                return true;
            });
            MailAccount a = Account.GetAccount();
            Assert.Equal(new object[] { "jobs@example.com", "HR", "127.0.0.1", "pop.example.com", "hr", "secret", true, true },
                new object[] { a.Email, a.Name, a.Smtp, a.Pop3, a.Username, a.Pwd, a.IsAuth, a.IsRetain });
            Assert.Equal("jobs@example.com", Field<Node>(tab, "nodeMain").Text);
        }

        [Fact]
        public void ReceiveAndImport_FromTheTab_FilesTheResumeUnderItsPositionFolder()
        {
            ToPop3(Raw("zhaoliu@example.com", "应聘Java工程师 赵六", Html));
            frmMail tab = Tab();
            Answering(() =>
            {
                Click(tab, "btnReAndImportm");
                Wait(() => Listed(tab).Length == 1);
            });
            Assert.Equal("Java工程师(1)", Field<Node>(tab, "inbox").Nodes.Cast<Node>().First().Text);
            Folder(tab, "Java工程师");
            Assert.Equal(new[] { "应聘Java工程师 赵六" }, Listed(tab));
        }

        [Fact]
        public void Receive_FromAnEmptyMailbox_SaysSoAndLeavesTheProgramFree()
        {
            frmMail tab = Tab();
            Answering(() =>
            {
                Click(tab, "btnReAndImportm");
                Wait(() => Seen("没有新邮件"));
            });
            Assert.Equal(MutexOperator.None, RunStatus.OperatorLock);
        }

        [Fact]
        public void Receive_FromAServerThatRefusesTheConnection_IsReported()
        {
            // No POP3 server listens there (a refused login is reported the same way, but the
            // server delays its answer more with each one).
            MailAccount account = Account.GetAccount();
            account.Pop3 = "127.0.0.2";
            Account.Save(account);
            frmMail tab = Tab();
            Answering(() =>
            {
                Click(tab, "btnReAndImportm");
                Wait(() => Seen("收取邮件失败"));
            });
            Assert.Equal(MutexOperator.None, RunStatus.OperatorLock);
        }

        [Fact]
        public void Browse_PositionFoldersAndDateFilter_AClickShowsTheMail_ADoubleClickOpensIt()
        {
            AddMail("你好", 1, 0, "<p>hello</p>", null, 3);
            AddMail("应聘Java工程师 赵六", 1, positionId, Html);
            frmMail tab = Tab();
            Assert.Equal(new[] { "应聘Java工程师 赵六", "你好" }, Listed(tab));
            Folder(tab, "其它邮件");
            Assert.Equal(new[] { "你好" }, Listed(tab));
            Folder(tab, "inbox");
            Click(tab, "btnTodaym");
            Assert.Equal(new[] { "应聘Java工程师 赵六" }, Listed(tab));

            Select(tab, "应聘Java工程师 赵六");
            string read = Field<Control>(tab, "mailBrowser1").Text;
            Assert.Contains("发件人：candidate <zhaoliu@mailtests.example>", read);
            Assert.Contains("主题：应聘Java工程师 赵六", read);
            Assert.Contains("姓名：赵六", read);
            Answering(() => Select(tab, "应聘Java工程师 赵六", 2));
            Assert.True(Seen("姓名：赵六"));
        }

        [Fact]
        public void Search_ListsTheInboxMailsWhoseSubjectMatches()
        {
            AddMail("应聘Java工程师 赵六", 1, positionId, Html);
            AddMail("应聘Java工程师 孙七", 1, positionId, Html);
            AddMail("你好", 1, 0, "<p>hello</p>");
            frmMail tab = Tab();
            Click(tab, "btnSearchm");
            Form search = Ui.OpenForms().OfType<Quavorio.Mail.frmSearch>().Single();
            Field<Control>(search, "subject").Text = "孙七";
            Ui.Find<Button>(search, "查询").PerformClick();
            Assert.Equal(new[] { "应聘Java工程师 孙七" }, Listed(tab));
        }

        [Fact]
        public void Send_NewReplyAndForward_ReachTheSmtpServerAndTheSentFolder()
        {
            AddMail("应聘Java工程师 赵六", 1, positionId, Html);
            AddMail("简历", 1, 0, "<p>见附件</p>", "mailresume.doc");
            frmMail tab = Tab();
            Answering(() =>
            {
                Click(tab, "btnNewm");
                Wait(() => Received().Count == 1);
            }, "boss@mailtests.example", "面试安排", "明天十点面试");
            Select(tab, "应聘Java工程师 赵六");
            Answering(() =>
            {
                Click(tab, "btnAnswerm");
                Wait(() => Received().Count == 2);
            });
            Form info = null;
            Answering(() =>
            {
                Select(tab, "简历", 2);
                Wait(() => Received().Count == 3);
            }, "boss@mailtests.example", answer: f =>
            {
                if (f is frmMailInfo) Click(info = f, "btnTransmit");
                return f is frmMailInfo;
            });
            // The forward ends on its own thread. Mono's MailMessage.Dispose, unlike .NET's, leaves
            // the attached file open until the collector finalizes it, which a later save of an
            // attachment of that name in the temp folder would meet.
            Assert.True(Field<Thread>(info, "backThread").Join(20000));
            GC.Collect();
            GC.WaitForPendingFinalizers();

            List<MimeMessage> sent = Received().OrderBy(m => m.Subject.Length).ToList();
            Assert.Equal(new[] { "面试安排", "转发：简历", "回复：应聘Java工程师 赵六" }, sent.Select(m => m.Subject));
            Assert.Equal(new[] { "boss@mailtests.example", "boss@mailtests.example", "zhaoliu@mailtests.example" }, sent.Select(m => m.To.Mailboxes.Single().Address));
            Assert.Contains("明天十点面试", sent[0].HtmlBody);
            Assert.Equal("mailresume.doc", sent[1].Attachments.OfType<MimePart>().Single().FileName);
            Assert.Contains("姓名：赵六", sent[2].HtmlBody);
            Folder(tab, "sent");
            Assert.Equal(3, Listed(tab).Length);
            Select(tab, "面试安排");
            Assert.Contains("明天十点面试", Field<Control>(tab, "mailBrowser1").Text);
        }

        [Fact]
        public void Send_Failed_KeepsTheMailAsDraft_WhichIsSentLaterFromTheDraftsFolder()
        {
            MailAccount account = Account.GetAccount();
            account.Smtp = "127.0.0.2";
            Account.Save(account);
            frmMail tab = Tab();
            Answering(() =>
            {
                Click(tab, "btnNewm");
                Wait(() => Seen("发送失败,已保存至草稿箱"));
            }, "boss@mailtests.example", "面试安排", "明天十点面试");
            Folder(tab, "drafts");
            Assert.Equal(new[] { "面试安排" }, Listed(tab));

            account.Smtp = "127.0.0.1";
            Account.Save(account);
            Answering(() =>
            {
                Select(tab, "面试安排", 2);
                Wait(() => Received().Count == 1 && Listed(tab).Length == 0);
            });
            Assert.Equal("面试安排", Received().Single().Subject);
            Assert.Equal("面试安排", Mails("location=3").Single().Subject);
        }

        [Fact]
        public void Save_KeepsTheNewMailInTheDraftsUnsent()
        {
            frmMail tab = Tab();
            Answering(() =>
            {
                Click(tab, "btnNewm");
                Wait(() => !Field<Thread>(tab, "backThread").IsAlive);
            }, answer: f =>
            {
                if (!(f is frmNewMail)) return false;
                f.Controls.Find("tbTo", true)[0].Text = "boss@mailtests.example";
                f.Controls.Find("tbSubject", true)[0].Text = "面试安排";
                Ui.Click(f, "保存");
                return true;
            });
            Folder(tab, "drafts");
            Assert.Equal(new[] { "面试安排" }, Listed(tab));
            Assert.Empty(Received());
            Assert.False(Seen("发送失败"));
        }

        [Fact]
        public void Delete_Restore_Empty()
        {
            Mail a = AddMail("甲", 1, 0, "<p>a</p>");
            AddMail("乙", 1, 0, "<p>b</p>");
            frmMail tab = Tab();
            Action delete = () => { Select(tab, "甲"); Answering(() => Click(tab, "btnClearm")); };
            delete();
            Assert.Equal(new[] { "乙" }, Listed(tab));
            Folder(tab, "delete");
            Assert.Equal(new[] { "甲" }, Listed(tab));
            Select(tab, "甲");
            Answering(() => Click(tab, "gridRestorem"));
            Assert.Empty(Listed(tab));
            Folder(tab, "inbox");
            Assert.Equal(new[] { "乙", "甲" }, Listed(tab));

            delete();
            Folder(tab, "delete");
            delete();
            Assert.Empty(Listed(tab));
            Assert.True((new Mail().FindByID(a.Id) as Mail).IsClear);
            Assert.False(File.Exists(Path.Combine(Store, a.Mailguid + ".eml")));
        }

        [Fact]
        public void ExportOriginalMails_CopiesTheSelectedEmlFiles()
        {
            Mail a = AddMail("甲", 1, 0, "<p>a</p>");
            AddMail("乙", 1, 0, "<p>b</p>");
            frmMail tab = Tab();
            Select(tab, "甲");
            Thread tabThread = Thread.CurrentThread;
            bool onWorker = false;
            Answering(() =>
            {
                Click(tab, "btnSourceMailm");
                Wait(() => Seen("导出完毕"));
            }, answer: f => { onWorker |= Thread.CurrentThread != tabThread; Ui.Click(f, "否", "No"); return true; });
            Assert.False(onWorker);
            string copy = Directory.GetFiles(Path.Combine(Dir, "file"), "*.eml", SearchOption.AllDirectories).Single();
            Assert.Equal(a.Mailguid + ".eml", Path.GetFileName(copy));
            Assert.Equal(File.ReadAllText(Path.Combine(Store, a.Mailguid + ".eml")), File.ReadAllText(copy));
        }

        [Fact]
        public void ImportOtherMails_AsResumesUnderTheChosenPosition()
        {
            AddMail("简历", 1, 0, Html);
            AddMail("你好", 1, 0, "<p>hello</p>");
            frmMail tab = Tab();
            Folder(tab, "其它邮件");
            Click(tab, "btnCheckAllm");
            Answering(() =>
            {
                Click(tab, "grid2Resume");
                Wait(() => Listed(tab).Length == 1);
            }, answer: f =>
            {
                if (!(f is frmChoosePosition)) return false;
                ((ComboBox)f.Controls["cbPosition"]).SelectedItem = "Java工程师";
                Ui.Click(f, "确定");
                return true;
            });
            Assert.True(Seen("成功导入1封邮件，但有1封邮件无法分析为简历"));
            Assert.Equal(new[] { "赵六" }, ResumeNames(positionId));
            Assert.Equal(new[] { "你好" }, Listed(tab));
            Folder(tab, "Java工程师");
            Assert.Equal(new[] { "简历" }, Listed(tab));
        }

        [Fact]
        public void Paging_UsesTheMailPageSize()
        {
            int mailCount = RunStatus.MailCount, resumeCount = RunStatus.ResumeCount;
            try
            {
                RunStatus.MailCount = 2;
                RunStatus.ResumeCount = 1;
                foreach (string subject in new[] { "一", "二", "三" })
                    AddMail(subject, 1, 0, "<p>" + subject + "</p>");
                frmMail tab = Tab();
                Assert.Equal(new[] { "三", "二" }, Listed(tab));
                Click(tab, "btnNext");
                Assert.Equal(new[] { "一" }, Listed(tab));
                Click(tab, "btnPre");
                Assert.Equal(new[] { "三", "二" }, Listed(tab));
                // frmMain stores a new page size of the mail tab and has the tab show it.
                RunStatus.MailCount = 3;
                tab.ReSetDataCount();
                Assert.Equal(new[] { "三", "二", "一" }, Listed(tab));
            }
            finally
            {
                RunStatus.MailCount = mailCount;
                RunStatus.ResumeCount = resumeCount;
            }
        }

        [Fact]
        public void Compose_WithoutOrWithAMalformedRecipient_AsksAgainAndKeepsNothing()
        {
            using (frmNewMail frm = new frmNewMail())
            {
                frm.MailState = MailStatus.New;
                frm.Progressbar = new ProgressBarItem();
                frm.Show();
                frm.Controls.Find("tbSubject", true)[0].Text = "面试安排";
                Answering(() => Ui.Click(frm, "发送"));
                frm.Controls.Find("tbTo", true)[0].Text = "boss at example";
                Answering(() => Ui.Click(frm, "发送"));
                Assert.True(Seen("请输入收件人") && Seen("邮件地址格式不正确") && frm.Visible);
            }
            Assert.Empty(Mails("1=1"));
            Assert.Empty(Received());
        }

        [Fact]
        public void MailJobs_WaitWhileAnotherOperationHoldsTheLock()
        {
            frmMail tab = Tab();
            RunStatus.OperatorLock = MutexOperator.ResumeImport;
            Answering(() =>
            {
                Click(tab, "btnNewm");
                Click(tab, "btnReAndImportm");
            });
            lock (seen) Assert.Equal(2, seen.Count(s => s.Contains(RunStatus.MutexOperatorMsg)));
            Assert.Null(Field<Thread>(tab, "backThread"));
        }
    }
}
