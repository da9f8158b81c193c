using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using CommonLibrary.Common;
using FileDialog = CommonLibrary.Forms.FileDialog;
using DevComponents.AdvTree;
using DevComponents.DotNetBar;
using Quavorio.Model;
using Quavorio.Resume;
using Xunit;

namespace Tests
{
    // The resume tab (frmResume) in a form as frmMain hosts it, driven through its ribbon, tree and
    // grid menus and the dialogs they open.
    [Collection("Database")]
    public class ResumeTests : IDisposable
    {
        private const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;
        private readonly string dir = AppDomain.CurrentDomain.BaseDirectory;
        private readonly int java, web;
        private Form host;
        private frmResume resume;

        public ResumeTests()
        {
            TestDatabase.Create("Database");
            RunStatus.OperatorLock = MutexOperator.None;
            RunStatus.ResumeCount = 40;
            java = AddPosition("Java工程师");
            web = AddPosition("前端工程师");
        }

        public void Dispose()
        {
            if (host != null) host.Dispose();
            RunStatus.ResumeCount = 40;
            RunStatus.OperatorLock = MutexOperator.None;
            Environment.SetEnvironmentVariable("XDG_DESKTOP_DIR", null);
            foreach (string d in new[] { "file", "config", "mail" })
                if (Directory.Exists(Path.Combine(dir, d))) Directory.Delete(Path.Combine(dir, d), true);
        }

        private static int AddPosition(string name)
        {
            Position p = new Position();
            p.PositionName = name;
            p.Sex = "性别";
            Assert.True(p.Save());
            return p.ID;
        }

        // As the program makes one: notices not sent, education unset.
        private static int AddResume(string name, int positionId, int resumeStatus = 1, string filePath = "")
        {
            BasicInfo b = new BasicInfo();
            b.Name = name;
            b.PositionId = positionId;
            b.ResumeStatus = resumeStatus;
            b.Status = "新简历";
            b.Birthday = new DateTime(1990, 5, 12);
            b.AddTime = DateTime.Now;
            b.Email = name + "@example.com";
            b.FilePath = filePath;
            b.EduLevel = 0;
            b.ReceiveNotice = b.HireNotice = b.BoultNotice = false;
            Assert.True(b.Save());
            b.No = b.ID.ToString("000000");
            Assert.True(b.Save());
            return b.ID;
        }

        private static void AddInterview(int resumeId, int positionId)
        {
            Quavorio.Model.Interview i = new Quavorio.Model.Interview();
            i.Resumeid = resumeId;
            i.PositionId = positionId;
            Assert.True(i.Save());
        }

        private static void AddCompany()
        {
            Sysinfo sys = new Sysinfo();
            sys.Companyname = "示例公司";
            Assert.True(sys.Save());
        }

        private static BasicInfo Find(int id)
        {
            return new BasicInfo().FindByID(id) as BasicInfo;
        }

        private static string Cv(string name, string sep)
        {
            return string.Join(sep, "个人简历", "姓名：" + name, "性别：男", "出生日期：1990年5月12日", "工作经验：3年",
                "电子邮件：cv@example.com", "手机：13800138000", "学历：本科");
        }

        // A file on the desktop, which the program's file dialog shows.
        private void OnDesktop(string name, Action<string> write)
        {
            string desktop = Path.Combine(dir, "file", "desktop");
            Directory.CreateDirectory(desktop);
            write(Path.Combine(desktop, name));
            Environment.SetEnvironmentVariable("XDG_DESKTOP_DIR", desktop);
        }

        private string Exported(string pattern)
        {
            return Directory.GetFiles(Path.Combine(dir, "file", DateTime.Now.ToString("yyyyMMdd")), pattern).Single();
        }

        private void Open()
        {
            host = new Form();
            host.Size = new System.Drawing.Size(1200, 850);
            resume = new frmResume();
            resume.Progressbar = new ProgressBarItem();
            host.Controls.Add(resume);
            resume.Dock = DockStyle.Fill;
            host.Show();
        }

        private T F<T>(string name)
        {
            return Get<T>(resume, name);
        }

        private static T Get<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, Any).GetValue(o);
        }

        private static T C<T>(Control form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        private DataGridView Grid { get { return F<DataGridView>("dataGridViewX1"); } }

        // The names in the grid (padded with empty rows).
        private string[] Names()
        {
            return Grid.Rows.Cast<DataGridViewRow>().Where(r => r.Cells["id"].Value != null)
                .Select(r => r.Cells["name"].Value.ToString()).ToArray();
        }

        private string Texts(params string[] items)
        {
            return string.Join(" ", items.Select(i => F<object>(i) is LabelItem ? F<LabelItem>(i).Text : F<ButtonItem>(i).Enabled.ToString()));
        }

        // Selects these rows, as a click and ctrl-clicks do.
        private void Select(params string[] names)
        {
            List<DataGridViewRow> rows = Grid.Rows.Cast<DataGridViewRow>()
                .Where(r => r.Cells["id"].Value != null && names.Contains(r.Cells["name"].Value.ToString())).ToList();
            Grid.CurrentCell = rows[0].Cells["no"];
            rows.ForEach(r => r.Selected = true);
        }

        // Clicks the entry that shows the item in its bar or menu.
        private void Click(string item)
        {
            ((List<ToolStripItem>)typeof(BaseItem).GetField("Views", Any).GetValue(F<BaseItem>(item)))[0].PerformClick();
        }

        private static void Pick(ComboBox box, string text)
        {
            box.SelectedIndex = box.FindStringExact(text);
        }

        private static void Raise(Control c, string method, EventArgs e)
        {
            c.GetType().GetMethod(method, Any).Invoke(c, new object[] { e });
        }

        private static void ClickNode(TreeView tv, TreeNode tn, MouseButtons button = MouseButtons.Left)
        {
            Raise(tv, "OnNodeMouseClick", new TreeNodeMouseClickEventArgs(tn, button, 1, 0, 0));
        }

        private Node Node(string root, int positionId = 0)
        {
            return positionId == 0 ? F<Node>(root) : F<Node>(root).Nodes.Find(positionId.ToString(), false)[0];
        }

        // Clicks the node; with a menu item, right-clicks it then and clicks the item.
        private void ClickNode(Node node, string menuItem = null)
        {
            TreeView tv = F<AdvTree>("treePosition").Controls.OfType<TreeView>().Single();
            TreeNode tn = (TreeNode)typeof(Node).GetField("TreeNode", Any).GetValue(node);
            ClickNode(tv, tn);
            if (menuItem == null) return;
            ClickNode(tv, tn, MouseButtons.Right);
            Click(menuItem);
        }

        private static bool Choose(Form d, string name)
        {
            d.Controls.OfType<ItemPanel>().Single().Controls.OfType<ToolStrip>().Single()
                .Items.Cast<ToolStripItem>().Single(i => i.Text == "桌面").PerformClick();
            TreeView list = d.Controls.OfType<AdvTree>().Single().Controls.OfType<TreeView>().Single();
            ClickNode(list, list.Nodes.Cast<TreeNode>().Single(n => n.Text == name));
            Ui.Click(d, "打开");
            return true;
        }

        private static Func<Form, bool> Fill<T>(Action<T> fill, string button = null) where T : Form
        {
            return f =>
            {
                if (f is FileDialog || !(f is T)) return false;
                fill((T)f);
                if (button != null) Ui.Click(f, button);
                return true;
            };
        }

        // Runs the job, answering each modal window (answer, else its default button) on its own
        // thread after the tick (no tick runs while a window that a click opened waits). Gives each
        // caption, or a message box's message. The progress window is left to the job.
        private static List<string> Run(Action job, Func<Form, bool> answer = null)
        {
            List<Form> dialogs = new List<Form>();
            List<string> shown = Ui.Answering(job, f =>
            {
                dialogs.Add(f);
                if (!(f is CommonLibrary.Forms.frmCancelProgress))
                    f.BeginInvoke(new MethodInvoker(delegate
                    {
                        if (answer == null || !answer(f)) Ui.Click(f, "确定", "OK", "是", "Yes");
                    }));
                return true;
            });
            shown = shown.Select((s, i) => s.Split('\n')[dialogs[i].GetType().Name.Contains("MessageBox") ? 1 : 0]).ToList();
            // The program leaves its dialogs to the finalizer, which fails in Mono at exit.
            foreach (Form f in dialogs)
                if (!f.InvokeRequired) f.Dispose();
            return shown;
        }

        // Waits (answering) for the job's worker, at most a minute.
        private static void Until(Func<bool> done)
        {
            DateTime end = DateTime.Now.AddMinutes(1);
            while (!done() && DateTime.Now < end) { Application.DoEvents(); Thread.Sleep(20); }
            Application.DoEvents();
        }

        private void WaitForThread()
        {
            Thread t = F<Thread>("backThread");
            Until(() => !t.IsAlive);
        }

        [Fact]
        public void Browse_PagesByStageAndPosition()
        {
            AddResume("张三", java);
            AddResume("李四", web);
            AddResume("王五", java);
            AddResume("赵六", java, 5);
            RunStatus.ResumeCount = 2;
            Open();
            Assert.Equal(new[] { "王五", "李四" }, Names());
            Assert.Equal("共3份简历 1/2", Texts("lResult", "lIndex"));
            Click("btnNext");
            Assert.Equal(new[] { "张三" }, Names());
            Assert.Equal("2/2 False", Texts("lIndex", "btnNext"));
            Click("btnPre");
            Assert.Equal("1/2 False 王五", Texts("lIndex", "btnFirst") + " " + Names()[0]);
            Click("btnLast");
            Assert.Equal("2/2 张三", Texts("lIndex") + " " + Names()[0]);
            // Stepping down from the page's last resume onto its padding row.
            Assert.Equal(new[] { "已转到最后一条数据" }, Run(() => Ui.ClickItem(F<Control>("ucResumeInfo1"), "btndown")));
            // The main window's page-size slider.
            RunStatus.ResumeCount = 3;
            resume.ReSetDataCount();
            Assert.Equal("1/1 False 3", Texts("lIndex", "btnNext") + " " + Names().Length);
            ClickNode(Node("nodeMain", java));
            Assert.Equal(new[] { "王五", "张三" }, Names());
            Assert.Equal("Java工程师(2)", Node("nodeMain", java).Text);
            ClickNode(Node("nodePassed", java));
            Assert.Equal(new[] { "赵六" }, Names());
            ClickNode(Node("nodeBack"));
            Assert.Empty(Names());
        }

        [Fact]
        public void Search_ByKeywordPositionAndEvaluation()
        {
            BasicInfo b = Find(AddResume("张三", java));
            b.EduLevel = 6;
            Assert.True(b.Save());
            AddResume("张五", web);
            Valuation v = new Valuation();
            v.Resumeid = AddResume("李四", java);
            v.Content = "沟通能力好";
            Assert.True(v.Save());
            Open();
            // Keyword, evaluation text, or only the lower bounds of age and education (本科).
            foreach (string[] search in new[] { new[] { "张", "", "", "学历", "张三" }, new[] { "", "沟通", "", "学历", "李四" },
                new[] { "", "", "30", "本科", "张三" } })
            {
                Click("btnSearchr");
                Form f = F<frmSearch>("search");
                C<TextBox>(f, "tbKeys").Text = search[0];
                C<TextBox>(f, "tbValue").Text = search[1];
                C<TextBox>(f, "tbAgeMin").Text = search[2];
                Pick(C<ComboBox>(f, "cbEdulevel"), search[3]);
                Pick(C<ComboBox>(f, "cbPosition"), "Java工程师");
                Ui.Click(f, "查询");
                Assert.Equal(new[] { search[4] }, Names());
            }
            Assert.Equal("共1份简历", Texts("lResult"));
        }

        [Fact]
        public void Positions_NewAndEdit()
        {
            Open();
            Run(() => Click("btnPositionr"), Fill<frmPosition>(f =>
            {
                C<TextBox>(f, "positionName").Text = "ＵＩ设计师";
                C<ComboBox>(f, "edulevel").SelectedIndex = 6;
            }, "保存"));
            Position p = new Position().FindList("positionname='UI设计师'").Single();
            Assert.Equal(6, p.Edulevel);
            Assert.Equal("UI设计师(0)", Node("nodeMain", p.ID).Text);
            string shown = null;
            Run(() => ClickNode(Node("nodeMain", p.ID), "treeEdit"), Fill<frmPosition>(f =>
            {
                shown = C<TextBox>(f, "positionName").Text + C<ComboBox>(f, "edulevel").Text;
                C<TextBox>(f, "salary").Text = "8000";
            }, "保存"));
            Assert.Equal("UI设计师本科", shown);
            Assert.Equal("8000", (new Position().FindByID(p.ID) as Position).Salary);
        }

        [Fact]
        public void Positions_DeleteOnlyWithoutResumes()
        {
            AddResume("张三", java, 3);
            Open();
            Assert.Equal(new[] { "该职位下有简历,不能删除" }, Run(() => ClickNode(Node("nodeMain", java), "btnDelPosition")));
            Run(() => ClickNode(Node("nodeMain", web), "btnDelPosition"));
            Assert.False(new Position().Exist("id=" + web));
            Assert.Empty(F<Node>("nodeMain").Nodes.Find(web.ToString(), false));
        }

        [Fact]
        public void Positions_MergeMovesResumesAndInterviews()
        {
            int id = AddResume("张三", web);
            AddInterview(id, web);
            Open();
            Run(() => ClickNode(Node("nodeMain"), "btnPositionHBr"), Fill<frmPositionHB>(f =>
            {
                Pick(C<ComboBox>(f, "tbposition"), "Java工程师");
                Pick(C<ComboBox>(f, "tbposition1"), "前端工程师");
            }, "确定"));
            Assert.False(new Position().Exist("id=" + web));
            Assert.Equal(java, Find(id).PositionId);
            Assert.Equal(1, new Quavorio.Model.Interview().GetRowCount("positionid=" + java));
            Assert.Equal(new[] { "Java工程师(1)" }, F<Node>("nodeMain").Nodes.Cast<Node>().Select(n => n.Text));
        }

        [Fact]
        public void Positions_Export()
        {
            Position p = new Position().FindByID(java) as Position;
            p.Salary = "面议";
            Assert.True(p.Save());
            AddCompany();
            Open();
            Run(() => Click("btnPositionInfor"), Fill<Form>(f => C<CheckedListBox>(f, "clbPosition").SetItemChecked(0, false), "导出"));
            string xls = File.ReadAllText(Exported("职位*.xls"));
            Assert.True(xls.Contains("示例公司") && xls.Contains("面议") && !xls.Contains("前端工程师"));
        }

        [Fact]
        public void NewResume_ByHand()
        {
            Open();
            Run(() => Click("btnNewResumer"), Fill<frmNewResume>(f =>
            {
                Pick(C<ComboBox>(f, "tbposition"), "Java工程师");
                C<TextBox>(f, "tbName").Text = "孙七";
                C<ComboBox>(f, "cbSex").SelectedIndex = 2;
                C<ComboBox>(f, "cbEdulevel").SelectedIndex = 6;
            }, "保存"));
            BasicInfo b = new BasicInfo().FindList("name='孙七'").Single();
            Assert.Equal(new object[] { java, "女", 6, "本科", b.ID.ToString("000000"), "新简历", 1, "" },
                new object[] { b.PositionId, b.Sex, b.EduLevel, b.EduLevelText, b.No, b.Status, b.ResumeStatus, b.FilePath });
            Assert.Equal(new[] { "孙七" }, Names());
            Click("btnWeekr");                          // 时间: 一周内
            Assert.Equal(new[] { "孙七" }, Names());
        }

        [Fact]
        public void EditDetails_SavedWithTheListsKept()
        {
            BasicInfo b = Find(AddResume("张三", java));
            b.Sex = "男";
            b.EduLevel = 6;
            b.Experience = 3;
            Assert.True(b.Save());
            Open();
            Control info = F<Control>("ucResumeInfo1");
            Ui.Entries(info).First(e => e.Text == "基本信息").PerformClick();
            Get<TextBox>(info, "tbName").Text = "张三丰";
            Assert.Equal(new[] { "保存成功" }, Run(() => Ui.ClickItem(info, "btnSave")));
            b = Find(b.ID);
            Assert.Equal(new object[] { "张三丰", "男", 6, "本科", 3 }, new object[] { b.Name, b.Sex, b.EduLevel, b.EduLevelText, b.Experience });
            Assert.Equal(new[] { "张三丰" }, Names());
        }

        [Fact]
        public void ImportFromExcel_MappedColumnsBecomeResumes()
        {
            OnDesktop("resumes.xls", path => File.Copy(Path.Combine(dir, "data", "resumes.xls"), path));
            Directory.CreateDirectory(Path.Combine(dir, "config"));
            Open();
            List<string> shown = Run(delegate { Click("btnNewResumer1"); WaitForThread(); }, f =>
            {
                if (f is FileDialog) return Choose(f, "resumes.xls");
                if (!(f is frmNewResumeFromExcel)) return false;
                Pick(C<ComboBox>(f, "cbPosition"), "前端工程师");
                Ui.Click(f, "选择Excel文件");
                // Each column's field picked in its drop-down (the Excel column names are the fields' shown names).
                DataGridView grid = C<DataGridView>(f, "dataGridViewX1");
                foreach (DataGridViewRow row in grid.Rows)
                {
                    grid.CurrentCell = row.Cells["DataField"];
                    Pick((ComboBox)grid.EditingControl, row.Cells["ExcelColumn"].Value.ToString());
                }
                grid.CurrentCell = grid.Rows[0].Cells["ExcelColumn"];
                Ui.Click(f, "保存配置信息");
                Ui.Click(f, "导入");
                return true;
            });
            Assert.Equal("Excel导入完毕", shown.Last());
            Assert.StartsWith("姓名:name;\r\n性别:sex;", File.ReadAllText(Path.Combine(dir, "config", "er.cfg")));
            List<BasicInfo> list = new BasicInfo().FindList("positionid=" + web + " order by id");
            Assert.Equal(new[] { "张三", "李四" }, list.Select(b => b.Name));
            Assert.Equal(new object[] { "男", new DateTime(1990, 5, 12), "13800138000", list[0].ID.ToString("000000"), 1, "十年以上" },
                new object[] { list[0].Sex, list[0].Birthday, list[0].MobilePhone, list[0].No, list[0].ResumeStatus, list[1].ExperienceText });
            Assert.Equal("前端工程师(2)", Node("nodeMain", web).Text);
            Assert.Equal(MutexOperator.None, RunStatus.OperatorLock);
        }

        [Fact]
        public void ImportFromFolder_WordHtmlAndMailFiles()
        {
            string folder = Path.Combine(dir, "file", "cv");
            Directory.CreateDirectory(folder);
            File.WriteAllText(Path.Combine(folder, "a.doc"), Cv("张三", "\r\n"));
            File.WriteAllText(Path.Combine(folder, "b.htm"), "<html><body><p>" + Cv("李四", "</p><p>") + "</p></body></html>");
            File.WriteAllText(Path.Combine(folder, "c.txt"), Cv("王五", "\r\n"));
            File.WriteAllText(Path.Combine(folder, "d.eml"), "From: cv@example.com\r\nSubject: cv\r\nContent-Type: text/html; charset=utf-8\r\n\r\n"
                + "<html><body><p>" + Cv("赵六", "</p><p>") + "</p></body></html>");
            Open();
            List<string> shown = Run(delegate { Click("btnFiler"); WaitForThread(); }, Fill<frmFolder>(f =>
            {
                C<TextBox>(f, "tbFolder").Text = folder;
                Pick(C<ComboBox>(f, "cbPosition"), "Java工程师");
            }, "导入"));
            Assert.Equal("本地文件导入完毕", shown.Last());
            Assert.Equal(new[] { "张三", "李四", "赵六" }, new BasicInfo().FindList("positionid=" + java + " order by id").Select(b => b.Name));
            Assert.Equal(new[] { "赵六", "李四", "张三" }, Names());
        }

        [Fact]
        public void StatusTagAndPositionChanges()
        {
            int zs = AddResume("张三", java);
            int ls = AddResume("李四", java);
            foreach (string name in new[] { "王五", "赵六", "孙七", "周八" }) AddResume(name, java);
            Open();
            Select("张三");
            Click("statusFr");
            Assert.Equal(new object[] { "已通过筛选", 5 }, new object[] { Find(zs).Status, Find(zs).ResumeStatus });
            Assert.Equal("Java工程师(1)", Node("nodePassed", java).Text);
            // From five rows on, the change runs on a worker behind a progress window.
            Select(Names());
            Run(() => Click("tagCr"));
            Assert.Equal(5, new BasicInfo().GetRowCount("tag='C'"));
            Select("李四");
            ComboBoxItem cb = F<ComboBoxItem>("cbPositionr");
            cb.SelectedIndex = cb.Items.Cast<ComboBoxItem>().ToList().FindIndex(i => i.Text == "前端工程师");
            Assert.Equal(web, Find(ls).PositionId);
            Assert.Equal("前端工程师(1)", Node("nodeMain", web).Text);
            Select("李四");
            Run(() => Click("gridTranr"), Fill<Quavorio.Mail.frmChoosePosition>(f => Pick(C<ComboBox>(f, "cbPosition"), "Java工程师"), "确定"));
            Assert.Equal(java, Find(ls).PositionId);
        }

        [Fact]
        public void Delete_RestoreAndEmptyTheBin()
        {
            int zs = AddResume("张三", java);
            int ls = AddResume("李四", java, 1, "000002.htm");
            int ww = AddResume("王五", java);
            AddResume("孙七", java, 3);
            AddResume("赵六", java);
            string stored = Path.Combine(dir, "file", "resume", "000002.htm");
            Directory.CreateDirectory(Path.GetDirectoryName(stored));
            File.WriteAllText(stored, "<html></html>");
            Valuation v = new Valuation();
            v.Resumeid = ls;
            Assert.True(v.Save());
            Open();
            Select("张三", "李四", "王五");
            Run(() => Click("btnDelr"));
            Assert.Equal(new[] { 3, 3, 3 }, new[] { zs, ls, ww }.Select(id => Find(id).ResumeStatus));
            // The progress window, hidden at the end, no longer keeps the window disabled.
            Assert.True(host.Enabled);
            ClickNode(Node("nodeDel"));
            Assert.Equal("清空", F<ButtonItem>("btnDelr").Text);
            Select("王五");
            Click("gridRestorer");
            Assert.Equal(1, Find(ww).ResumeStatus);
            // Made by hand or from Excel, 张三 and 孙七 have no stored file.
            Select("张三");
            Run(() => Click("gridDelr"));
            Assert.False(new BasicInfo().Exist("id=" + zs));
            Assert.Equal(new[] { "孙七", "李四" }, Names());
            Select("李四");
            Run(() => Click("btnDelr"));
            Assert.Equal(0, new BasicInfo().GetRowCount("resumestatus=3") + new Valuation().GetRowCount(""));
            Assert.False(File.Exists(stored));
        }

        [Fact]
        public void ExportOriginalFiles()
        {
            AddResume("张三", java);
            AddResume("李四", java, 1, "000002.htm");
            Directory.CreateDirectory(Path.Combine(dir, "file", "resume"));
            File.WriteAllText(Path.Combine(dir, "file", "resume", "000002.htm"), "<html>李四</html>");
            Open();
            Select("张三", "李四");
            bool done = false, onWorker = false;
            Thread tabThread = Thread.CurrentThread;
            List<string> shown = Run(delegate { Click("btnExportHtmlr"); Until(() => done); }, f =>
            {
                done = Ui.TextOf(f).Contains("无法导出");
                onWorker |= Thread.CurrentThread != tabThread;
                Ui.Click(f, "否", "No");
                return true;
            });
            Assert.Equal("有几个简历没有原始简历，无法导出", shown.Last());
            Assert.False(onWorker);
            string copy = Directory.GetFiles(Path.Combine(dir, "file"), "*", SearchOption.AllDirectories).Single(x => !x.Contains("resume"));
            Assert.Equal("000002李四.htm<html>李四</html>", Path.GetFileName(copy) + File.ReadAllText(copy));
        }

        [Fact]
        public void ExportCustomCsv()
        {
            AddResume("张三", java);
            AddResume("李四", java);
            Open();
            Select("张三", "李四");
            Run(() => Click("btnExportr"), f =>
            {
                if (!(f is frmExport)) { Ui.Click(f, "否", "No"); return true; }
                AdvTree fields = C<AdvTree>(f, "treeFieldsCvs");
                foreach (string field in new[] { "姓名", "出生日期", "电子邮件" })
                {
                    fields.SelectedNode = fields.Nodes.Cast<Node>().Single(n => n.Text == field);
                    C<Button>(f, "btnAddCvs").PerformClick();
                }
                C<TextBox>(f, "tbCvs").Text = ";";
                Ui.Click(f, "导出");
                return true;
            });
            Assert.Equal(new[] { "张三;1990-05-12;张三@example.com", "李四;1990-05-12;李四@example.com" },
                File.ReadAllLines(Exported("自定义导出*.csv"), System.Text.Encoding.Default).OrderBy(l => l, StringComparer.Ordinal));
        }

        [Fact]
        public void Evaluation_AddedToTheSelectedResume()
        {
            AddResume("李四", java);
            int id = AddResume("张三", java);
            Open();
            // A ctrl-click leaves 李四 the current row and 张三 the one selected.
            Select("李四");
            Grid.ClearSelection();
            Grid.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToInt32(r.Cells["id"].Value) == id).Selected = true;
            Run(() => Click("btnNewvalue"), Fill<frmValue>(f =>
            {
                C<TextBox>(f, "tbMark").Text = "85";
                C<TextBox>(f, "tbContent").Text = "沟通能力好";
            }, "保存"));
            Valuation v = new Valuation().FindList("resumeid=" + id).Single();
            Assert.Equal("85沟通能力好", v.Mark + v.Content);
            Assert.Equal("简历评价(1)", Get<TabItem>(F<object>("ucResumeInfo1"), "tabValuation").Text);
        }

        [Fact]
        public void Statistics_CountsByPositionAndStage()
        {
            AddInterview(AddResume("张三", java), java);
            AddResume("李四", java, 5);
            AddResume("王五", web, 3);
            Open();
            List<string> rows = null;
            Run(() => Click("buStatistics"), Fill<frmStatistics>(f =>
            {
                rows = C<DataGridView>(f, "gridStatistics").Rows.Cast<DataGridViewRow>()
                    .Select(r => string.Join(",", r.Cells.Cast<DataGridViewCell>().Select(c => c.Value))).ToList();
                f.Close();
            }));
            Assert.Equal(new[] { "前端工程师,0,0,0,0,1,1,0", "Java工程师,1,1,0,0,0,2,1", "合计,1,1,0,0,1,3,1" }, rows);
        }

        [Fact]
        public void NoticeTemplates_EditedWithAnAttachment()
        {
            OnDesktop("公司简介.txt", path => File.WriteAllText(path, "简介"));
            Open();
            Run(() => Click("btnTamplater"), f =>
            {
                if (f is FileDialog) return Choose(f, "公司简介.txt");
                if (!(f is frmRTamplate)) return false;
                C<ListBox>(f, "lbNotice").SelectedIndex = 1;
                C<TextBox>(f, "mailTitle").Text = "录用通知书";
                C<TextBox>(f, "mailHtml").Text = "[姓名]：您已被录用。";
                Ui.Click(f, "添加附件");
                Ui.Click(f, "保存");
                f.Close();
                return true;
            });
            Tamplate t = new Tamplate().FindList("type='resume' and interviewsection='录用通知'").Single();
            Assert.Equal("录用通知书", t.Title);
            Assert.Contains("[姓名]：您已被录用。", t.Content);
            Tamplatefile file = new Tamplatefile().FindList("tamplateid=" + t.Id).Single();
            Assert.Equal(new object[] { "公司简介.txt", "简介" }, new object[] { file.Filename, System.Text.Encoding.UTF8.GetString(file.Filebytes) });
        }

        [Fact]
        public void NoticesByMail_SentWithTheTemplateAndFlagged()
        {
            BasicInfo b = Find(AddResume("张三", java));
            b.Email = "notice" + DateTime.Now.Ticks + "@example.com";
            Assert.True(b.Save());
            AddResume("李四", java, 5);
            Directory.CreateDirectory(Path.Combine(dir, "mail"));
            Quavorio.Mail.Common.Account.Save(new Quavorio.Mail.Common.MailAccount { Email = "hr@example.com", Smtp = "127.0.0.1" });
            AddCompany();
            Tamplatefile file = new Tamplatefile();
            file.Tamplateid = new Tamplate().FindList("interviewsection='收到简历通知'").Single().Id;
            file.Filename = "公司介绍.txt";
            file.Filebytes = System.Text.Encoding.UTF8.GetBytes("示例公司成立于2001年");
            Assert.True(file.Save());
            Open();
            List<string> listed = null;
            List<string> shown = Run(delegate { Click("btnReceiver"); WaitForThread(); }, Fill<frmRNotice>(f =>
                listed = C<DataGridView>(f, "gridResume").Rows.Cast<DataGridViewRow>().Select(r => r.Cells["name"].Value.ToString()).ToList(), "发送"));
            Assert.Equal(new[] { "张三" }, listed);
            Assert.Equal("通知发送完毕", shown.Last());
            Assert.True(Find(b.ID).ReceiveNotice);
            MimeKit.MimeMessage sent = MimeKit.MimeMessage.Load(Directory.GetFiles("/tmp/elsavia-mail/smtp/new").Single(m => File.ReadAllText(m).Contains("X-RcptTo: " + b.Email)));
            Assert.Equal("hr@example.com 简历已收到", sent.From.Mailboxes.Single().Address + " " + sent.Subject);
            Assert.Contains("张三：您好！", sent.HtmlBody);
            MimeKit.MimePart attachment = sent.Attachments.OfType<MimeKit.MimePart>().Single();
            MemoryStream content = new MemoryStream();
            attachment.Content.DecodeTo(content);
            Assert.Equal("公司介绍.txt 示例公司成立于2001年", attachment.FileName + " " + System.Text.Encoding.UTF8.GetString(content.ToArray()));
        }

        [Fact]
        public void Filters_DuplicatesAndMismatches()
        {
            foreach (string name in new[] { "张三", "李四", "张三" }) AddResume(name, java);
            AddResume("张三", web);
            BasicInfo b = Find(AddResume("王五", java));
            b.EduLevel = 6;
            Assert.True(b.Save());
            Position p = new Position().FindByID(java) as Position;
            p.Edulevel = 6;
            Assert.True(p.Save());
            Open();
            ClickNode(Node("nodeMain", java), "btnFilter1");
            Assert.Equal(new[] { "张三", "张三" }, Names());
            ClickNode(Node("nodeMain", java), "btnFilter");
            Assert.Equal(new[] { "张三", "李四", "张三" }, Names());
        }

        // The rules and error paths the jobs rest on.

        [Fact]
        public void Browse_FilterBarAndColumnSort()
        {
            int[] edu = { 6, 3, 7 };
            string[] names = { "张三", "李四", "王五" };
            for (int i = 0; i < 3; i++)
            {
                BasicInfo b = Find(AddResume(names[i], java));
                b.Tag = i < 2 ? "A" : "B";
                b.EduLevel = edu[i];
                Assert.True(b.Save());
            }
            Open();
            Click("btnTag1r");
            Assert.Equal(new[] { "李四", "张三" }, Names());
            Click("btnedu3");
            Assert.Equal(new[] { "张三" }, Names());
            Click("btnTag5r");
            for (int i = 0; i < 2; i++)
                Raise(Grid, "OnColumnHeaderMouseClick", new DataGridViewCellMouseEventArgs(Grid.Columns["no"].Index, -1, 0, 0, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)));
            Assert.Equal(new[] { "张三", "王五" }, Names());
        }

        [Fact]
        public void Positions_RefuseEmptyReservedDuplicateNamesAndSelfMerge()
        {
            Open();
            List<string> shown = Run(() => Click("btnPositionr"), Fill<frmPosition>(f =>
            {
                foreach (string name in new[] { "", "已删除简历", "Ｊａｖａ工程师" })
                {
                    C<TextBox>(f, "positionName").Text = name;
                    Ui.Click(f, "保存");
                }
                f.Close();
            }));
            Assert.Equal(new[] { "请输入职位名称", "职位名称不能为已删除简历", "该职位已存在" }, shown.Skip(1));
            shown = Run(() => ClickNode(Node("nodeMain"), "btnPositionHBr"), Fill<frmPositionHB>(f =>
            {
                Pick(C<ComboBox>(f, "tbposition"), "Java工程师");
                Pick(C<ComboBox>(f, "tbposition1"), "Java工程师");
                Ui.Click(f, "确定");
                f.Close();
            }));
            Assert.Equal("选择被合并职位", shown.Last());
            Assert.Equal(2, new Position().GetRowCount(""));
        }

        [Fact]
        public void Jobs_NeedAPositionAndAFreeLock()
        {
            new Position().Delete(web);
            new Position().Delete(java);
            Open();
            Assert.Equal(new[] { "当前无职位，请新建职位", "职位" }, Run(() => Click("btnNewResumer"), Fill<frmPosition>(f => f.Close())));
            RunStatus.OperatorLock = MutexOperator.MailGet;
            foreach (string item in new[] { "btnNewResumer1", "btnReceiver" })
                Assert.Equal(new[] { "正在收取邮件，请稍候操作" }, Run(() => Click(item)));
            Assert.Null(F<Thread>("backThread"));
        }
    }
}
