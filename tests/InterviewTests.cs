using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CommonLibrary.Common;
using DevComponents.DotNetBar;
using MimeKit;
using Quavorio.Interview;
using Quavorio.Model;
using Xunit;
using Interview = Quavorio.Model.Interview;
using static Tests.Ui;

namespace Tests
{
    /// <summary>
    /// The interview tab (frmInterview, docked in a form as frmMain hosts it) and its dialogs, on a
    /// fresh Database.db: three interviews in progress (two for Java工程师, one for 测试工程师), one finished.
    /// </summary>
    [Collection("Database")]
    public class InterviewTests : IClassFixture<WebServicesFixture>, IDisposable
    {
        private const string SmtpBox = "/tmp/elsavia-mail/smtp/new";
        private readonly DateTime today = DateTime.Today;
        private readonly int java, zhang, li, wang, i1, i2, i3, i4;
        private readonly List<Form> dialogs = new List<Form>();
        private Form host;

        public InterviewTests()
        {
            TestDatabase.Create("Database");
            java = AddPosition("Java工程师");
            int tester = AddPosition("测试工程师");
            zhang = AddResume("张三", java, "zhangsan@example.com");
            li = AddResume("李四", java, "lisi@example.com");
            wang = AddResume("王五", tester, "wangwu@example.com");
            i1 = AddInterview(zhang, java, "初试", today.AddHours(9), "未通知", false);
            i2 = AddInterview(li, java, "笔试", today.AddDays(1).AddHours(14), "已通知", false);
            i3 = AddInterview(wang, tester, "初试", today.AddHours(15), "未通知", false);
            i4 = AddInterview(zhang, java, "终试", today.AddDays(-3).AddHours(10), "已完成", true);
            Assert.True(new Sysinfo { Companyname = "星河科技", Address = "科技路1号", Tel = "010-12345678" }.Save());
            Quavorio.Mail.Common.Account.Save(new Quavorio.Mail.Common.MailAccount { Email = "hr@example.com", Name = "HR", Smtp = "127.0.0.1" });
        }

        public void Dispose()
        {
            // Left to the finalizer, closed dialogs fail on Mono at the end of the run.
            foreach (Form d in dialogs) d.Dispose();
            if (host != null) host.Dispose();
            File.Delete(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "mail", "Account.xml"));
            RunStatus.InterviewCount = RunStatus.ResumeCount = 40;
            RunStatus.OperatorLock = MutexOperator.None;
        }

        private static int AddPosition(string name)
        {
            Position p = new Position { PositionName = name };
            Assert.True(p.Save());
            return p.ID;
        }

        private static int AddResume(string name, int positionId, string email)
        {
            BasicInfo b = new BasicInfo { Name = name, PositionId = positionId, ResumeStatus = 1, Email = email, AddTime = DateTime.Now };
            Assert.True(b.Save());
            return b.ID;
        }

        private static int AddInterview(int resumeId, int positionId, string stage, DateTime start, string status, bool complete)
        {
            Interview i = new Interview { Resumeid = resumeId, PositionId = positionId, Interviewtype = stage, Charge = "赵经理",
                Startdt = start, Enddt = start.AddHours(1), Place = "会议室A", Status = status, IsComplete = complete, Remark = "" };
            Assert.True(i.Save());
            return i.Id;
        }

        private static Interview Stored(int id)
        {
            return new Interview().FindByID(id) as Interview;
        }

        private frmInterview Open()
        {
            host = new Form { Size = new System.Drawing.Size(1200, 800) };
            frmInterview interview = new frmInterview();
            interview.Progressbar = new ProgressBarItem();
            host.Controls.Add(interview);
            interview.Dock = DockStyle.Fill;
            host.Show();
            return interview;
        }

        private List<string> Answer(Action action, Func<Form, bool> answer = null)
        {
            return Ui.Answering(action, d => { dialogs.Add(d); return answer != null && answer(d); });
        }

        // After the answer returns, so that a modal form it opens is answered in turn.
        private static void Later(Control c, MethodInvoker action)
        {
            c.BeginInvoke(action);
        }

        // Clicks the entry (ribbon, bar or menu) that shows the item.
        private static void Click(Control root, string itemField)
        {
            ClickItem(root, itemField);
        }

        private static void ClickNode(Control c, string text)
        {
            TreeView tree = Field<Control>(c, "treePosition").Controls.OfType<TreeView>().Single();
            TreeNode node = Nodes(tree.Nodes).First(n => n.Text.StartsWith(text));
            typeof(TreeView).GetMethod("OnNodeMouseClick", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(tree, new object[] { new TreeNodeMouseClickEventArgs(node, MouseButtons.Left, 1, 0, 0) });
        }

        private static IEnumerable<TreeNode> Nodes(TreeNodeCollection nodes)
        {
            return nodes.Cast<TreeNode>().SelectMany(n => new[] { n }.Concat(Nodes(n.Nodes)));
        }

        private static DataGridView Grid(Control c)
        {
            return Field<DataGridView>(c, "dataGridViewX1");
        }

        private static int[] Shown(Control c)
        {
            return Grid(c).Rows.Cast<DataGridViewRow>().Where(r => r.Cells["id"].Value != null)
                .Select(r => Convert.ToInt32(r.Cells["id"].Value)).ToArray();
        }

        private static void Select(Control c, params int[] ids)
        {
            DataGridView grid = Grid(c);
            grid.CurrentCell = grid.Rows[Array.IndexOf(Shown(c), ids[0])].Cells["name"];
            foreach (DataGridViewRow r in grid.Rows)
                r.Selected = r.Cells["id"].Value != null && ids.Contains(Convert.ToInt32(r.Cells["id"].Value));
        }

        private static List<MimeMessage> Received(HashSet<string> before)
        {
            return Directory.GetFiles(SmtpBox).Where(f => !before.Contains(f)).Select(f => MimeMessage.Load(f)).ToList();
        }

        [Fact]
        public void Browse_PagesWithTheInterviewPageSize_AndFilters()
        {
            RunStatus.InterviewCount = 2;
            RunStatus.ResumeCount = 40;
            frmInterview f = Open();
            Action<string, int[]> step = (item, ids) => { Click(f, item); Assert.Equal(ids, Shown(f)); };
            Assert.Equal(new[] { i3, i2 }, Shown(f));
            Assert.Equal("共3条面试记录", Field<LabelItem>(f, "lResult").Text);
            step("btnNext", new[] { i1 });
            Assert.Equal("2/2", Field<LabelItem>(f, "lIndex").Text);
            step("btnPre", new[] { i3, i2 });
            step("btnLast", new[] { i1 });
            step("btnFirst", new[] { i3, i2 });

            RunStatus.InterviewCount = 40;
            ClickNode(f, "测试工程师");
            Assert.Equal(new[] { i3 }, Shown(f));
            ClickNode(f, "已结束面试");
            Assert.Equal(new[] { i4 }, Shown(f));
            ClickNode(f, "进行中面试");
            step("btnStatus11i", new[] { i3, i1 });        // 状态: 未通知
            Click(f, "btnStatus15i");                       // 状态: 全部
            step("btntest2", new[] { i2 });                // 面试阶段: 笔试
            Click(f, "btntestall");
            step("btnTodayi", new[] { i3, i1 });           // 时间: 今天
        }

        [Fact]
        public void Paging_OffersTheNewPage_WhenTheTabIsShownAgain()
        {
            RunStatus.InterviewCount = 3;
            frmInterview f = Open();
            AddInterview(wang, java, "笔试", today.AddHours(11), "未通知", false);
            f.InitTree();                   // as frmMain does on switching back to the tab
            f.ReBindCurrentPageData();
            Assert.Equal("1/2", Field<LabelItem>(f, "lIndex").Text);
            Assert.Equal(new[] { false, false, true, true },
                new[] { "btnFirst", "btnPre", "btnNext", "btnLast" }.Select(b => Field<ButtonItem>(f, b).Enabled));
        }

        [Fact]
        public void Search_ByPositionAndCandidate_AndAgainWithTheKeptCriteria()
        {
            frmInterview f = Open();
            Click(f, "btnSearchi");
            frmSearch search = Ui.OpenForms().OfType<frmSearch>().Single();
            ComboBox position = Field<ComboBox>(search, "tbposition"), name = Field<ComboBox>(search, "tbname");
            position.SelectedIndex = position.FindStringExact("Java工程师");
            name.SelectedIndex = name.FindStringExact("张三");
            Ui.Find<Button>(search, "查询").PerformClick();
            Assert.Equal(new[] { i1 }, Shown(f));

            ClickNode(f, "已结束面试");
            Click(f, "btnSearchi");
            search = Ui.OpenForms().OfType<frmSearch>().Single();
            Assert.Equal("Java工程师/张三", Field<ComboBox>(search, "tbposition").Text + "/" + Field<ComboBox>(search, "tbname").Text);
            Ui.Find<Button>(search, "查询").PerformClick();
            Assert.Equal(new[] { i1 }, Shown(f));
        }

        private static void Fill(Form dialog, int stage, DateTime start, int status, string button)
        {
            Field<ComboBox>(dialog, "cbtype").SelectedIndex = stage;
            Field<DateTimePicker>(dialog, "tbstartdt").Value = start;
            Field<DateTimePicker>(dialog, "tbenddt").Value = start.AddHours(1);
            Field<TextBox>(dialog, "tbcharge").Text = "钱总";
            Field<TextBox>(dialog, "tbplace").Text = "会议室B";
            Field<ComboBox>(dialog, "cbtag").SelectedIndex = status;
            Later(dialog, Field<Button>(dialog, button).PerformClick);
        }

        [Fact]
        public void NewInterview_AndEdit_SaveTheStageAndStatusSet()
        {
            frmInterview f = Open();
            Select(f, i2);
            string stage = null;
            List<string> shown = Answer(() => Click(f, "btnNewInterviewi"), d =>
            {
                if (!(d is frmNewInterview)) return false;
                Fill(d, 2, today.AddDays(2).AddHours(10), 0, "btnsave");
                return true;
            });
            Assert.Contains(shown, t => t.Contains("保存成功"));
            int id = Shown(f)[0];
            Interview i = Stored(id);
            Assert.Equal(new object[] { li, java, "2次面试", "未通知", false, "钱总", today.AddDays(2).AddHours(10) },
                new object[] { i.Resumeid, i.PositionId, i.Interviewtype, i.Status, i.IsComplete, i.Charge, i.Startdt });

            Select(f, id);
            Answer(() => Click(f, "btnEditi"), d =>
            {
                if (!(d is frmNewInterview)) return false;
                stage = Field<ComboBox>(d, "cbtype").Text;
                Fill(d, 4, today.AddDays(3).AddHours(9), 1, "btnsave");
                return true;
            });
            Assert.Equal("2次面试", stage);
            i = Stored(id);
            Assert.Equal(new object[] { li, "终试", "已通知", today.AddDays(3).AddHours(9) }, new object[] { i.Resumeid, i.Interviewtype, i.Status, i.Startdt });
            Assert.Equal(5, new Interview().GetRowCount(""));
        }

        [Fact]
        public void StatusChange_CompletesTheSelectedInterviews()
        {
            frmInterview f = Open();
            Select(f, i1, i3);
            Click(f, "btnStatus3i");               // 已完成
            Assert.Equal(new object[] { "已完成", true, true }, new object[] { Stored(i3).Status, Stored(i3).IsComplete, Stored(i1).IsComplete });
            Assert.Equal(new[] { i2 }, Shown(f));
            ClickNode(f, "已结束面试");
            Assert.Equal(new[] { i4, i3, i1 }, Shown(f));
        }

        [Fact]
        public void Delete_RemovesTheSelectedInterview()
        {
            frmInterview f = Open();
            Select(f, i1);
            Assert.Contains(Answer(() => Click(f, "btnDeli")), t => t.Contains("确认删除?"));
            Assert.Equal(0, new Interview().GetRowCount("id=" + i1));
            Assert.Equal(new[] { i3, i2 }, Shown(f));
        }

        /// <summary>
        /// Answers a modal form the program shows on another thread of its own, on that thread, while
        /// this one waits without painting: Mono's GDI+ crashes when two threads draw text at once.
        /// </summary>
        private string OnItsThread(string text, Action<Form> answer)
        {
            Form d = null;
            for (DateTime end = DateTime.Now.AddSeconds(20); d == null && DateTime.Now < end; System.Threading.Thread.Sleep(50))
                try { d = Ui.OpenForms().FirstOrDefault(o => o.Visible && o.IsHandleCreated && o.InvokeRequired && Ui.TextOf(o).Contains(text)); }
                catch (InvalidOperationException) { }       // the list changed meanwhile
            if (d != null) d.Invoke(new MethodInvoker(delegate { answer(d); dialogs.Add(d); }));
            return text;
        }

        // Answers "open the folder?" with No; gives the new export folder.
        private string Export(frmInterview f, string item, string lastMessage, List<string> shown)
        {
            string files = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "file");
            string[] before = Directory.Exists(files) ? Directory.GetDirectories(files) : new string[0];
            bool onWorker = false;
            shown.AddRange(Answer(() =>
            {
                Click(f, item);
                DateTime end = DateTime.Now.AddSeconds(20);
                while (!shown.Any(t => t.Contains(lastMessage)) && DateTime.Now < end) Application.DoEvents();
            }, d =>
            {
                onWorker |= d.InvokeRequired;
                shown.Add(Ui.TextOf(d));
                Later(d, delegate { Ui.Click(d, "否", "No"); });
                return true;
            }));
            // The export's messages are asked on the tab's own thread, not on the export worker.
            Assert.False(onWorker);
            return Directory.GetDirectories(files).Except(before).Single();
        }

        [Fact]
        public void Export_PlanHoldsTheSelectedRows_WithOrWithoutResumes()
        {
            BasicInfo b = new BasicInfo().FindByID(zhang) as BasicInfo;
            b.FilePath = "zs.doc";
            b.No = "000001";
            Assert.True(b.Save());
            string resume = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "file", "resume", "zs.doc");
            Directory.CreateDirectory(Path.GetDirectoryName(resume));
            File.WriteAllText(resume, "张三的简历");
            frmInterview f = Open();
            Select(f, i1, i3);
            List<string> shown = new List<string>();
            string plain = Export(f, "btnExporti1", "导出完毕", shown);
            string withResumes = Export(f, "btnExporti2", "有几个简历没有原始简历", shown);
            try
            {
                foreach (string folder in new[] { plain, withResumes })
                {
                    string xls = File.ReadAllText(Directory.GetFiles(folder, "面试计划*.xls").Single());
                    Assert.True(xls.Contains("张三") && xls.Contains("王五") && !xls.Contains("李四"));
                }
                Assert.Equal(new[] { "000001张三.doc" }, Directory.GetFiles(withResumes, "*.doc").Select(Path.GetFileName));
            }
            finally
            {
                Directory.Delete(plain, true);
                Directory.Delete(withResumes, true);
                File.Delete(resume);
            }
        }

        [Fact]
        public void Export_HoldsEachTickedInterviewOfOneCandidate()
        {
            int written = AddInterview(zhang, java, "笔试", today.AddHours(11), "未通知", false);
            frmInterview f = Open();
            Select(f, i1, written);
            List<string> shown = new List<string>();
            foreach (string item in new[] { "btnExporti1", "btnExporti2" })
            {
                string folder = Export(f, item, item == "btnExporti1" ? "导出完毕" : "有几个简历没有原始简历", shown);
                string xls = File.ReadAllText(Directory.GetFiles(folder, "面试计划*.xls").Single());
                Directory.Delete(folder, true);
                Assert.True(xls.Contains("初试") && xls.Contains("笔试"), item);
            }
        }

        private static string[] Day(frmSchedule s, DateTime day)
        {
            Field<DateTimePicker>(s, "date").Value = day;
            Calendar.DayView view = Field<Calendar.DayView>(s, "dayView1");
            List<Calendar.Appointment> drawn = null;
            Calendar.ResolveAppointmentsEventHandler seen = delegate(object o, Calendar.ResolveAppointmentsEventArgs a) { drawn = a.Appointments; };
            view.ResolveAppointments += seen;
            view.Refresh();
            view.ResolveAppointments -= seen;
            return drawn.OrderBy(a => a.StartDate).Select(a => a.Title).ToArray();
        }

        [Fact]
        public void Schedule_ListsThatDaysInterviews()
        {
            frmInterview f = Open();
            Click(f, "btnSchedulei");
            frmSchedule s = Ui.OpenForms().OfType<frmSchedule>().Single();
            try
            {
                Assert.Equal(new[] { "应聘者：张三   面试者：赵经理   应聘职位：Java工程师   时间：09:00-10:00",
                    "应聘者：王五   面试者：赵经理   应聘职位：测试工程师   时间：15:00-16:00" }, Day(s, today));
                Assert.Equal(new[] { "应聘者：李四   面试者：赵经理   应聘职位：Java工程师   时间：14:00-15:00" }, Day(s, today.AddDays(1)));
            }
            finally
            {
                s.Close();
            }
        }

        [Fact]
        public void MailNotice_ReachesTheSmtpServerAndMarksTheInterviewsNotified()
        {
            HashSet<string> before = new HashSet<string>(Directory.GetFiles(SmtpBox));
            frmInterview f = Open();
            bool reboundOnNoticeThread = false;
            Grid(f).RowsAdded += delegate { reboundOnNoticeThread |= Grid(f).InvokeRequired; };
            Click(f, "btnMaili");
            OnItsThread("通知", d => { Click(d, "buttonItem1"); Click(d, "btnSend"); });   // 全选, 确定发送
            OnItsThread("通知发送完毕", d => Ui.Click(d, "确定", "OK"));
            Assert.True(Field<System.Threading.Thread>(f, "backThread").Join(20000));
            // The list is rebound on the tab's own thread and shows the new status.
            Application.DoEvents();
            Assert.False(reboundOnNoticeThread);
            Assert.Equal(new object[] { "已通知", "已通知" }, Grid(f).Rows.Cast<DataGridViewRow>()
                .Where(r => r.Cells["id"].Value != null && new[] { i1, i3 }.Contains(Convert.ToInt32(r.Cells["id"].Value))).Select(r => r.Cells["status"].Value));
            List<MimeMessage> mails = Received(before);
            Assert.Equal(new[] { "wangwu@example.com", "zhangsan@example.com" }, mails.Select(m => m.To.Mailboxes.Single().Address).OrderBy(a => a));
            MimeMessage zs = mails.Single(m => m.To.ToString().Contains("zhangsan"));
            Assert.Equal("初试通知", zs.Subject);
            Assert.Equal("张三：您好！<br/>请于" + today.AddHours(9).ToString("yyyy-MM-dd HH:mm")
                + "到科技路1号参加初试。<br/>联系电话：010-12345678<br/>星河科技", zs.HtmlBody);
            Assert.Equal(new[] { "已通知", "已通知" }, new[] { Stored(i1).Status, Stored(i3).Status });
            Assert.Equal(MutexOperator.None, RunStatus.OperatorLock);
        }

        [Fact]
        public void Template_SavedKeepsItsPlaceholders_AndTheNoticeFillsThem()
        {
            frmInterview f = Open();
            List<string> shown = Answer(() => Click(f, "btnTamplatei"), d =>
            {
                if (!(d is frmNTamplate)) return false;
                Control mail = Field<Control>(d, "ucTamplateMail1");
                Field<TextBox>(mail, "mailTitle").Text = "面试邀请";
                Field<TextBox>(mail, "mailHtml").Text = "[姓名]，您好！\r\n请于[面试开始时间]到[公司名称]初试。";
                Field<TextBox>(d, "tbMsg").Text = "[姓名]请于[面试开始时间]到场";
                Later(d, delegate { Field<Button>(d, "btnSave").PerformClick(); d.Close(); });
                return true;
            });
            Assert.Contains(shown, t => t.Contains("保存成功！"));
            Assert.Equal("[姓名]请于[面试开始时间]到场", (new Tamplate().FindBySql("interviewsection='初试' and type='msg'") as Tamplate).Content);

            // A new interview of that stage, saved and notified by mail, gets the saved template.
            HashSet<string> before = new HashSet<string>(Directory.GetFiles(SmtpBox));
            Select(f, i3);
            Answer(() => Click(f, "btnNewInterviewi"), d =>
            {
                if (!(d is frmNewInterview)) return false;
                Field<CheckBox>(d, "chkMail").Checked = true;
                Fill(d, 0, today.AddDays(1).AddHours(9), 0, "btnSaveAndNotice");
                return true;
            });
            MimeMessage sent = Received(before).Single();
            Assert.Equal("wangwu@example.com 面试邀请", sent.To.Mailboxes.Single().Address + " " + sent.Subject);
            Assert.Contains("王五，您好！<br>\n请于" + today.AddDays(1).AddHours(9).ToString("yyyy-MM-dd HH:mm") + "到星河科技初试。",
                sent.HtmlBody.Replace("\r", ""));
            Assert.Equal("已通知", Stored(Shown(f)[0]).Status);
        }

        [Fact]
        public void SmsNotice_IsNotOfferedToAnUnactivatedCopy()
        {
            // Nothing passes Active.Get: the tab offers no SMS notice.
            Assert.False(Field<ButtonItem>(Open(), "btnMsgi").Enabled);
        }

        // ---- Rules and error paths of the jobs above ----

        // The end-time column sorts; the padding columns start after it.
        [Fact]
        public void Sort_ByEndTime_DescendingThenAscending()
        {
            frmInterview f = Open();
            MethodInfo header = typeof(DataGridView).GetMethod("OnColumnHeaderMouseClick", BindingFlags.Instance | BindingFlags.NonPublic);
            object[] click = { new DataGridViewCellMouseEventArgs(Grid(f).Columns["enddt"].Index, -1, 0, 0, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)) };
            header.Invoke(Grid(f), click);
            Assert.Equal(new[] { i2, i3, i1 }, Shown(f));
            header.Invoke(Grid(f), click);
            Assert.Equal(new[] { i1, i3, i2 }, Shown(f));
            Assert.Equal(DataGridViewColumnSortMode.NotSortable, Grid(f).Columns[14].SortMode);
        }

        [Fact]
        public void Actions_WantASelection_AndSingleRowActionsWantOne()
        {
            frmInterview f = Open();
            Grid(f).ClearSelection();
            foreach (string item in new[] { "btnEditi", "btnDeli", "btnStatus3i", "btnExporti1", "btnExporti2", "btnNewInterviewi" })
                Assert.Contains("请选择需要操作的", Answer(() => Click(f, item)).Single());
            Select(f, i1, i3);
            foreach (string item in new[] { "btnEditi", "btnNewInterviewi" })
                Assert.Contains("请选择一条记录进行操作", Answer(() => Click(f, item)).Single());
        }

        [Fact]
        public void NewInterview_RejectsEqualTimes_AndNoticeWithoutAWay_AndSmsWhenNotActive()
        {
            frmInterview f = Open();
            Select(f, i2);
            bool smsOffered = true;
            List<string> shown = Answer(() => Click(f, "btnNewInterviewi"), d =>
            {
                if (!(d is frmNewInterview)) return false;
                smsOffered = Field<CheckBox>(d, "chkMsg").Enabled;
                Field<CheckBox>(d, "chkMail").Checked = false;
                Field<DateTimePicker>(d, "tbstartdt").Value = today.AddDays(5).AddHours(9);
                Field<DateTimePicker>(d, "tbenddt").Value = today.AddDays(5).AddHours(9).AddSeconds(30);
                Later(d, delegate
                {
                    Field<Button>(d, "btnsave").PerformClick();
                    Field<Button>(d, "btnSaveAndNotice").PerformClick();
                    d.Close();
                });
                return true;
            });
            Assert.False(smsOffered);
            Assert.Contains(shown, t => t.Contains("面试结束时间与面试开始时间相同！"));
            Assert.Contains(shown, t => t.Contains("选择一种通知方式"));
            Assert.Equal(4, new Interview().GetRowCount(""));
        }

        [Fact]
        public void MailNotice_Rules_LockCompanyTicksAndABadAddress()
        {
            // Another bulk job holds the lock: the notice does not start.
            frmInterview f = Open();
            RunStatus.OperatorLock = MutexOperator.ResumeImport;
            Assert.Contains(RunStatus.MutexOperatorMsg, Answer(() => Click(f, "btnMaili")).Single());
            Assert.Null(Field<System.Threading.Thread>(f, "backThread"));
            RunStatus.OperatorLock = MutexOperator.None;

            // 王五's address is no address: he is skipped, 张三 is sent and marked.
            BasicInfo b = new BasicInfo().FindByID(wang) as BasicInfo;
            b.Email = "not an address";
            b.Save();
            frmNotice notice = new frmNotice { Progressbar = new ProgressBarItem(), NoticeType = "mail" };
            List<string> shown = Answer(() => notice.ShowDialog(), d =>
            {
                if (d != notice) return false;
                Later(d, delegate
                {
                    Click(d, "btnSend");               // nothing ticked
                    Sysinfo s = new Sysinfo().FindByID(1) as Sysinfo;
                    s.Companyname = "";
                    s.Save();
                    Click(d, "buttonItem1");
                    Click(d, "btnSend");               // no company: the system settings open (closed unsaved)
                    s.Companyname = "星河科技";
                    s.Save();
                    Click(d, "btnSend");
                });
                return true;
            });
            Assert.Contains(shown, t => t.Contains("选择要发送的面试"));
            Assert.Contains(shown, t => t.Contains("请先完善系统信息"));
            Assert.Contains(shown, t => t.StartsWith("系统信息"));
            Assert.Equal(new[] { "已通知", "未通知" }, new[] { Stored(i1).Status, Stored(i3).Status });
        }
    }
}
