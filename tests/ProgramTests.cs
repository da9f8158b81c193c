using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows.Forms;
using CommonLibrary.Common;
using DevComponents.DotNetBar;
using ElsaVia;
using Quavorio.Mail.Common;
using Quavorio.Model;
using Xunit;
using static Tests.Ui;

namespace Tests
{
    /// <summary>
    /// The web-service stand-in (stubs/WebServices) on a free port with its own data folder, reached
    /// through http_proxy as the program reaches it. Calls holds the "Service.Method" lines it logs.
    /// </summary>
    public class WebServicesFixture : IDisposable
    {
        public readonly string Data;
        public readonly List<string> Calls = new List<string>();
        private readonly Process process;
        private readonly string proxy = Environment.GetEnvironmentVariable("http_proxy");

        public WebServicesFixture()
        {
            TcpListener free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            int port = ((IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();
            Data = Path.Combine(Path.GetTempPath(), "elsavia-ws-" + port);
            Directory.CreateDirectory(Data);
            ProcessStartInfo psi = new ProcessStartInfo("mono", "\"" + Path.Combine(Repo(), "stubs/WebServices/bin/Debug/net48/WebServices.exe")
                + "\" " + port + " \"" + Data + "\"");
            psi.UseShellExecute = false;
            psi.RedirectStandardOutput = true;
            ManualResetEvent listening = new ManualResetEvent(false);
            process = Process.Start(psi);
            process.OutputDataReceived += delegate(object s, DataReceivedEventArgs e)
            {
                listening.Set();
                if (e.Data != null) lock (Calls) Calls.Add(e.Data);
            };
            process.BeginOutputReadLine();
            Assert.True(listening.WaitOne(20000));
            Environment.SetEnvironmentVariable("http_proxy", "http://127.0.0.1:" + port);
            // Taken up again, as at the process's first web request (another test may have made it).
            WebRequest.DefaultWebProxy = WebRequest.GetSystemWebProxy();
        }

        private static string Repo([CallerFilePath] string file = "")
        {
            return Path.GetDirectoryName(Path.GetDirectoryName(file));
        }

        public int Count(string call)
        {
            lock (Calls) return Calls.Count(c => c == call);
        }

        public void Dispose()
        {
            process.Kill();
            process.WaitForExit();
            Directory.Delete(Data, true);
            Environment.SetEnvironmentVariable("http_proxy", proxy);
            WebRequest.DefaultWebProxy = WebRequest.GetSystemWebProxy();
        }
    }

    /// <summary>
    /// The program (ElsaVia): its start as Program.Main makes it (login, splash checks, main window and
    /// its modules), and the jobs of the main window and its dialogs, on a fresh Database.db.
    /// </summary>
    [Collection("Database")]
    public class ProgramTests : IClassFixture<WebServicesFixture>, IDisposable
    {
        private const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;
        private static readonly string Dir = AppDomain.CurrentDomain.BaseDirectory;
        private readonly WebServicesFixture ws;
        private readonly Dictionary<string, string> saved = new Dictionary<string, string>();
        private frmMain main;

        public ProgramTests(WebServicesFixture ws)
        {
            this.ws = ws;
            TestDatabase.Create("Database");
            foreach (string f in Directory.GetFiles(ws.Data)) File.Delete(f);
            lock (ws.Calls) ws.Calls.Clear();
            foreach (string f in new[] { @"config\default.ini", @"config\msg.ini", @"mail\Account.xml" })
                saved[f] = File.Exists(P(f)) ? File.ReadAllText(P(f)) : null;
            Directory.CreateDirectory(P("config"));
            File.WriteAllText(P(@"config\default.ini"), "Blue:255,0,183,239");
            File.WriteAllText(P(@"config\msg.ini"), "0,1");
            Reset();
        }

        private static void Reset()
        {
            RunStatus.IsActive = RunStatus.TimeOut = false;
            RunStatus.UseDays = 0;
            RunStatus.Days = -1;
            RunStatus.ResumeCount = RunStatus.InterviewCount = RunStatus.MailCount = 40;
        }

        public void Dispose()
        {
            if (main != null) main.Dispose();
            Environment.CurrentDirectory = Dir;
            foreach (KeyValuePair<string, string> f in saved)
                if (f.Value == null) File.Delete(P(f.Key)); else File.WriteAllText(P(f.Key), f.Value);
            if (Directory.Exists(P("backup"))) Directory.Delete(P("backup"), true);
            File.Delete(P("sa.ecp"));
            Directory.CreateDirectory(Path.GetTempPath() + "quavorio");
            Reset();
        }

        private static string P(string relative)
        {
            return Path.Combine(Dir, relative.Replace('\\', '/'));
        }

        /// <summary>Runs a on the form's own message loop, after the answering timer's tick.</summary>
        private static bool Later(Form f, Action a)
        {
            f.BeginInvoke(a);
            return true;
        }

        private static void Fill(Control form, string name, string text)
        {
            form.Controls.Find(name, true)[0].Text = text;
        }

        /// <summary>
        /// Starts the program as Program.Main does: answers the login dialog with login (default: as
        /// admin), lets the splash run its checks, then shows the main window.
        /// </summary>
        private List<string> Start(Action<Form> login = null)
        {
            List<string> shown = Ui.Answering(() => main = new frmMain(), f => f is frmInit || f is frmLogin && Later(f, delegate
            {
                Fill(f, "tbAccount", "admin");
                Fill(f, "tbPwd", "admin");
                if (login != null) login(f); else Ui.Click(f, "登录");
            }));
            if (!main.IsDisposed) main.Show();
            Application.DoEvents();
            return shown;
        }

        private static void SaveMailAccount()
        {
            Account.Save(new MailAccount { Email = "hr@example.com", Name = "HR", Smtp = "127.0.0.1", Pop3 = "127.0.0.1", Username = "hr", Pwd = "secret" });
        }

        /// <summary>Clicks the entry that shows frmMain's item (ribbon, toolbar, menu or status bar) named field.</summary>
        private void Click(string field)
        {
            Click(main, field);
        }

        private static void Click(Control root, string field)
        {
            ClickItem(root, field);
            Application.DoEvents();
        }

        private string Label(string field)
        {
            return Field<LabelItem>(main, field).Text;
        }

        /// <summary>The module a tab's ribbon bar holds after the tab is clicked.</summary>
        private Control Tab(string tab, string bar)
        {
            Click(tab);
            Control rb = Field<Control>(main, bar);
            return rb.Controls.Count == 0 ? null : rb.Controls[0];
        }

        [Fact]
        public void Start_LogsIn_RunsSplashChecks_FirstStartShowsThirtyTrialDays_EachTabLoadsItsModule()
        {
            SaveMailAccount();
            Start();
            // The first start: the record service now holds this machine's first-use date (today),
            // the local profile row exists, and the trial has all its 30 days left.
            Assert.Equal(1, ws.Count("HKRecord.UpdateRecordNew"));
            Assert.True(new Sysinfo().Exist("id=1"));
            Assert.Equal("您的试用期还剩30天", Label("lDays"));
            Assert.Equal("版本：3.0.0.0", Label("lVersion"));
            Assert.True(Field<ButtonItem>(main, "btnActive").Visible);

            // Each module is made on the first visit of its tab and kept for the next visits.
            Control resume = Tab("tabResume", "rbResume");
            Assert.IsType<Quavorio.Resume.frmResume>(resume);
            Assert.IsType<Quavorio.Interview.frmInterview>(Tab("tabInterview", "rbInterview"));
            Assert.IsType<Quavorio.Mail.frmMail>(Tab("tabMail", "rbMail"));
            Assert.Same(resume, Tab("tabResume", "rbResume"));
            Click("tabMenu");
            Assert.False(Field<SliderItem>(main, "slider1").Enabled);
        }

        [Fact]
        public void Login_RefusesAWrongPassword_ThenTheRightOneOpensTheMainWindow()
        {
            DialogResult afterWrong = DialogResult.None;
            List<string> shown = Start(f =>
            {
                Fill(f, "tbPwd", "Admin");
                Ui.Click(f, "登录");
                afterWrong = f.DialogResult;
                Fill(f, "tbPwd", "admin");
                Ui.Click(f, "登录");
            });
            Assert.Contains("用户名或密码错误", shown[1]);
            Assert.Equal(DialogResult.None, afterWrong);
            Assert.Equal(1, frmLogin.UserID);
            Assert.True(main.Visible);
        }

        [Fact]
        public void ChangePassword_NeedsTheOldPasswordAndTheSameNewOneTwice()
        {
            Start();
            List<string> shown = Ui.Answering(() => Click("btnPwd"), f => f is frmPwd && Later(f, delegate
            {
                Fill(f, "tbOld", "wrong");
                Fill(f, "tbNew", "n3w");
                Fill(f, "tbConfirm", "n3w");
                Ui.Click(f, "保存");
                Fill(f, "tbOld", "admin");
                Fill(f, "tbConfirm", "new");
                Ui.Click(f, "保存");
                Fill(f, "tbConfirm", "n3w");
                Ui.Click(f, "保存");
            }));
            Assert.Equal(4, shown.Count);
            Assert.Contains("原密码错误", shown[1]);
            Assert.Contains("两次输入的新密码不一致", shown[2]);
            Assert.Contains("密码修改成功", shown[3]);
            Assert.Equal("n3w", new User().FindList("account='admin'").Cast<User>().Single().Password);
        }

        [Fact]
        public void BackupMakesTheDatedCopy_RestorePutsItBack()
        {
            Start();
            // A file dialog may leave another folder current: the data stays the program folder's.
            Environment.CurrentDirectory = Path.GetTempPath();
            Assert.Contains("您没有备份过数据", Ui.Answering(() => Click("btnRestore")).Single());
            Assert.Contains("备份完成", Ui.Answering(() => Click("btnBack")).Single());
            string bak = Directory.GetFiles(P(@"backup\" + DateTime.Now.ToString("yyyyMMdd"))).Single();
            Assert.Matches(@"Database\[\d\d时\d\d分\]\.bak$", bak);

            Position p = new Position();
            p.PositionName = "备份后的职位";
            Assert.True(p.Save());
            string listed = null;
            List<string> shown = Ui.Answering(() => Click("btnRestore1"), f => f is frmRestore && Later(f, delegate
            {
                ListBox list = (ListBox)f.Controls.Find("lbBackup", true)[0];
                listed = list.Items[0].ToString();
                list.SelectedIndex = 0;
                Ui.Click(f, "还原");
            }));
            Assert.EndsWith(Path.GetFileName(bak), listed);
            Assert.Contains("还原完成", shown[1]);
            Assert.False(new Position().Exist("positionname='备份后的职位'"));
        }

        [Fact]
        public void Close_CancelKeepsTheWindow_BackupAndQuitBacksUp_QuitJustCloses()
        {
            string temp = Path.GetTempPath() + "quavorio";
            Func<string, Action> close = option => () => Ui.Answering(() => main.Close(), f => f is frmCloseForm && Later(f, () => Ui.Click(f, option)));
            Start();
            close("取消")();
            Assert.True(main.Visible);
            Assert.True(Directory.Exists(temp));
            close("备份并关闭")();
            Assert.True(main.IsDisposed);
            Assert.False(Directory.Exists(temp));
            Assert.Single(Directory.GetFiles(P("backup"), "*.bak", SearchOption.AllDirectories));

            Directory.Delete(P("backup"), true);
            Start();
            Assert.True(Directory.Exists(temp));
            close("直接关闭")();
            Assert.True(main.IsDisposed);
            Assert.False(Directory.Exists(temp));
            Assert.False(Directory.Exists(P("backup")));
        }

        private static DevComponents.DotNetBar.Rendering.eOffice2007ColorScheme Scheme()
        {
            return ((DevComponents.DotNetBar.Rendering.Office2007Renderer)DevComponents.DotNetBar.Rendering.GlobalManager.Renderer).ColorTable.InitialColorScheme;
        }

        [Fact]
        public void Theme_IsReadFromDefaultIni_AndAChosenThemeIsWrittenWithTheStoredColour()
        {
            File.WriteAllText(P(@"config\default.ini"), "Black:255,10,20,30");
            Start();
            Assert.True(Field<ButtonItem>(main, "colorblack").Checked);
            Assert.Equal(DevComponents.DotNetBar.Rendering.eOffice2007ColorScheme.Black, Scheme());
            Click("colorsilver");
            Assert.Equal("Silver:255,10,20,30", File.ReadAllText(P(@"config\default.ini")));
            Assert.True(Field<ButtonItem>(main, "colorsilver").Checked);
            Assert.False(Field<ButtonItem>(main, "colorblack").Checked);
            Assert.Equal(DevComponents.DotNetBar.Rendering.eOffice2007ColorScheme.Silver, Scheme());
        }

        [Fact]
        public void ColourPicker_AppliesAndStoresTheColourOnTheThemeInEffect()
        {
            // The picker's opening remembers the scheme in effect (Black from
            // default.ini), so the chosen colour is applied on it, not on the initial Blue.
            File.WriteAllText(P(@"config\default.ini"), "Black:255,10,20,30");
            Start();
            Ui.Answering(() => Click("colorchange"));
            System.Drawing.Color c = Field<ColorPickerDropDown>(main, "colorchange").SelectedColor;
            Assert.False(c.IsEmpty);
            Assert.Equal("Black:" + c.A + "," + c.R + "," + c.G + "," + c.B, File.ReadAllText(P(@"config\default.ini")));
            Assert.Equal(DevComponents.DotNetBar.Rendering.eOffice2007ColorScheme.Black, Scheme());
        }

        private static void AddResumes(int count)
        {
            Position p = new Position();
            p.PositionName = "Java工程师";
            Assert.True(p.Save());
            for (int i = 0; i < count; i++)
            {
                BasicInfo b = new BasicInfo();
                b.Name = "应聘者" + i;
                b.PositionId = p.ID;
                b.ResumeStatus = 1;
                b.Status = "新简历";
                b.AddTime = DateTime.Now;
                Assert.True(b.Save());
            }
        }

        [Fact]
        public void PageSizeSlider_SavesViewcountAndRepagesTheModule()
        {
            AddResumes(45);
            Start();
            Control resume = Tab("tabResume", "rbResume");
            Assert.Equal("1/2", Field<LabelItem>(resume, "lIndex").Text);
            ToolStripControlHost slider = (ToolStripControlHost)Entries(main).First(i => i.Tag == Field<object>(main, "slider1"));
            slider.Control.Controls.OfType<TrackBar>().Single().Value = 60;
            Assert.Equal(60, new Viewcount().FindList("type='resume'").Cast<Viewcount>().Single().Count);
            Assert.Equal(60, RunStatus.ResumeCount);
            Assert.Equal("1/1", Field<LabelItem>(resume, "lIndex").Text);
        }

        [Fact]
        public void Start31DaysAfterFirstUse_IsExpired_AndTheTrialLimitsDisableTheImports()
        {
            RecordFirstUse(DateTime.Now.AddDays(-31));
            Profile(DateTime.Now.AddDays(-1));
            SaveMailAccount();
            Start();
            Assert.Equal("软件试用期已过", Label("lDays"));
            Control resume = Tab("tabResume", "rbResume");
            foreach (string b in new[] { "btnFiler", "btnHtmlr", "btnQuavorioMailr", "btnOutlookr", "btnOutlookExpressr" })
                Assert.False(Field<ButtonItem>(resume, b).Enabled, b);
            Assert.False(Field<ButtonItem>(Tab("tabMail", "rbMail"), "btnReAndImportm").Enabled);
        }

        private void RecordFirstUse(DateTime date)
        {
            Quavorio.Framework.Common.Computer c = Quavorio.Framework.Common.Computer.Instance();
            File.WriteAllText(Path.Combine(ws.Data, "record.txt"), c.CpuID + "\t" + c.MacAddress + "\t" + date.ToString("yyyy-MM-dd HH:mm:ss") + "\n");
        }

        private static void Profile(DateTime lastLogin)
        {
            Sysinfo s = new Sysinfo();
            s.Companyguid = Guid.NewGuid().ToString();
            s.LastLoginDt = lastLogin;
            Assert.True(s.Save());
        }

        [Fact]
        public void Activation_IsRefused()
        {
            Start();
            List<string> shown = Ui.Answering(() => Click("btnActive"), f => f is frmActive && Later(f, delegate
            {
                Fill(f, "tbCode", "A1B2-C3D4-E5F6");
                Ui.Click(f, "激活");
                f.Close();
            }));
            Assert.Contains("激活失败，激活码无效", shown[1]);
            Assert.Equal(1, ws.Count("ElsaViaActive.CheckActive"));
            Assert.False(File.Exists(P("sa.ecp")));
        }

        private static void FillProfile(Control f, string tel)
        {
            Fill(f, "companyname", "星河科技");
            Fill(f, "city", "青岛");
            Fill(f, "hr", "王经理");
            Fill(f, "tel", tel);
            Fill(f, "email", "hr@example.com");
            Fill(f, "address", "科技路1号");
        }

        [Fact]
        public void Settings_CompanyProfileIsRegisteredWithTheRecordServiceAndSaved_MailAccountIsSaved_PagesStay()
        {
            Start();
            bool mailStays = false, cancelShown = true;
            List<string> shown = Ui.Answering(() => Click("btnSysinfo"), f => f is frmAllConfig && Later(f, delegate
            {
                Form page = f.Controls.Find("frmSysInfo", true).OfType<frmSysInfo>().Single();
                FillProfile(page, "0532-88888888");
                Ui.Click(page, "保存");
                // The mail page saves and stays, as the company page does.
                Field<System.Windows.Forms.TabControl>(f, "tabControl1").SelectedIndex = 1;
                Form mail = f.Controls.Find("frmConfig", true).OfType<Quavorio.Mail.frmConfig>().Single();
                cancelShown = Ui.Find<Button>(mail, "取消").Visible;
                Fill(mail, "tbEmail", "hr@example.com");
                Fill(mail, "tbPop3", "127.0.0.1");
                Ui.Click(mail, "保存");
                mailStays = mail.Visible && mail.Parent != null;
                f.Close();
            }));
            Assert.Contains("保存成功", shown[1]);
            Assert.Contains("保存成功", shown[2]);
            Assert.True(mailStays);
            Assert.False(cancelShown);
            Assert.Equal(new[] { "hr@example.com", "127.0.0.1" }, new[] { Account.GetAccount().Email, Account.GetAccount().Pop3 });
            Assert.Equal(1, ws.Count("HKRecord.AddFirstRecordNew"));
            Sysinfo s = new Sysinfo().FindByID(1) as Sysinfo;
            Assert.Equal(new[] { "星河科技", "青岛", "王经理", "0532-88888888", "hr@example.com", "科技路1号" },
                new[] { s.Companyname, s.City, s.Hr, s.Tel, s.Email, s.Address });
        }

        [Fact]
        public void UpdateOffer_AnsweredYes_StartsTheUpdaterWithPidAndCsn_AndTheProgramKeepsRunning()
        {
            // The update service reports a newer version. HKUpdate checks once per process:
            // its worker is cleared so that this start checks again.
            File.WriteAllText(Path.Combine(ws.Data, "version.txt"), "9.0.0.0");
            string log = Path.Combine(Path.GetTempPath(), "app-update.log");
            File.Delete(log);
            typeof(HKUpdate).GetField("worker", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
            Start();
            Func<bool> logged = () => File.Exists(log) && File.ReadAllText(log).EndsWith("\t" + Process.GetCurrentProcess().Id + "\t" + RunStatus.CSN + Environment.NewLine);
            List<string> shown = Ui.Answering(() => Until(logged), f => Later(f, () => Ui.Click(f, "是", "Yes")));
            Assert.Contains("发现新版本，是否进行更新？", shown.Single());
            Assert.True(logged());
            Until(() => false, 1000);
            Assert.True(main.Visible);
        }

        /// <summary>Pumps messages until done() or the time is up.</summary>
        private static bool Until(Func<bool> done, int ms = 15000)
        {
            Stopwatch w = Stopwatch.StartNew();
            while (!done() && w.ElapsedMilliseconds < ms)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            return done();
        }

        private static CommonLibrary.Forms.AlertForm Alert()
        {
            return Ui.OpenForms().OfType<CommonLibrary.Forms.AlertForm>().FirstOrDefault(a => a.Visible);
        }

        [Fact]
        public void News_IsShownOnce_AndNotAgainAfterItIsTickedRead()
        {
            File.WriteAllText(Path.Combine(ws.Data, "trend.txt"), "简历模板已更新[#hk#][#hk#]news-7\n");
            Start();
            Action tick = () => typeof(System.Windows.Forms.Timer).GetMethod("OnTick", Any)
                .Invoke(Field<System.Windows.Forms.Timer>(main, "timer2"), new object[] { EventArgs.Empty });
            tick();
            Assert.True(Until(() => Alert() != null));
            CommonLibrary.Forms.AlertForm alert = Alert();
            Assert.Equal("简历模板已更新", alert.AlertMsg);
            Assert.Equal("news-7,0", File.ReadAllText(P(@"config\msg.ini")));
            Ui.Find<CheckBox>(alert, "不再显示").Checked = true;
            Assert.Equal("news-7,1", File.ReadAllText(P(@"config\msg.ini")));
            alert.Close();

            tick();
            Assert.True(Until(() => ws.Count("HKAdandTrend.GetTrend") == 2));
            Until(() => false, 1000);
            Assert.Null(Alert());
        }

        [Theory]
        [InlineData("clock rolled back 25 hours")]
        [InlineData("first use unknown to the service, local profile present")]
        [InlineData("service unreachable")]
        public void TrialCheck_Expires(string when)
        {
            if (!when.StartsWith("first use")) RecordFirstUse(DateTime.Now.AddDays(-5));
            Profile(when.StartsWith("clock") ? DateTime.Now.AddHours(25) : DateTime.Now.AddDays(-1));
            IWebProxy proxy = WebRequest.DefaultWebProxy;
            if (when.EndsWith("unreachable")) WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:1");
            try
            {
                new frmInit().Init();
            }
            finally
            {
                WebRequest.DefaultWebProxy = proxy;
            }
            Assert.True(RunStatus.TimeOut);
            Assert.Equal(-1, RunStatus.UseDays);
        }

        [Fact]
        public void CancelledLogin_EndsTheStartBeforeAnyCheck()
        {
            Start(f => Ui.Click(f, "取消"));
            Assert.True(main.IsDisposed);
            Assert.Equal(0, ws.Count("HKRecord.GetFirstDt"));
            Assert.False(new Sysinfo().Exist("id=1"));
        }

        [Fact]
        public void CompanyProfile_WithAWrongPhone_OrNoService_IsNeitherRegisteredNorSaved()
        {
            frmSysInfo profile = new frmSysInfo();
            IWebProxy proxy = WebRequest.DefaultWebProxy;
            List<string> shown = Ui.Answering(() => profile.ShowDialog(), f => f == profile && Later(f, delegate
            {
                FillProfile(f, "0532 88888888");
                Ui.Click(f, "保存");
                FillProfile(f, "0532-88888888");
                WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:1");
                Ui.Click(f, "保存");
                WebRequest.DefaultWebProxy = proxy;
                f.Close();
            }));
            Assert.Contains("请输入正确的电话格式", shown[1]);
            Assert.Contains("无法连接服务器", shown[2]);
            Assert.Equal(0, ws.Count("HKRecord.AddFirstRecordNew"));
            Assert.False(new Sysinfo().Exist("id=1"));
        }
    }
}
