/*
 * Runs the startup sequence behind a borderless progress form and, separately, a background check
 * for a newer program build. Init must be called after construction: it creates the two service
 * proxies held in fields, then calls CheckVersion, CheckClient, UpdateTamplate, UpdateRecord and
 * InitSoft in that order, because each later step reads RunStatus values an earlier one set
 * (machine IDs, activation state). State is shared only through the static RunStatus and local
 * database records, and most network or file failures are swallowed so startup continues.
 * HKUpdate.Start waits three seconds, asks the update service, and offers to launch the updater.
 */
using DevComponents.DotNetBar;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Threading;
using System.Xml;
using CommonLibrary.Common;
using ElsaVia.AdAndTrend;
using ElsaVia.HKTamplate;
using Quavorio.Framework.Common;
using Quavorio.Model;
using ElsaVia.HKRecord;
using ElsaVia.ElsaViaUpdate;

namespace ElsaVia
{
    public partial class frmInit : Office2007Form
    {

        /// <summary>
        /// Ad service proxy, created in Init; SetImageAd uses it, so that method must not run
        /// before Init.
        /// </summary>
        ElsaVia.AdAndTrend.HKAdandTrend hkMain = null;
        /// <summary>
        /// Template service proxy, created in Init and used by CheckTamplateVersion and
        /// UpdateTamplate.
        /// </summary>
        HKTamplate.HKTamplate hkTamplate = null;
        public frmInit()
        {
            InitializeComponent();
        }

        public void Init()
        {
            hkMain = new HKAdandTrend();
            hkMain.Url = "http://www.resumetools.example/webservices/HKAdandTrend.asmx";
            // Timeout is in milliseconds, so each call through this proxy gives up after 10
            // seconds.
            hkMain.Timeout = 10000;

            hkTamplate = new HKTamplate.HKTamplate();
            hkTamplate.Url = "http://www.resumetools.example/webservices/HKTamplate.asmx";
            hkTamplate.Timeout = 10000;

            // Six stages; each Value below marks one finished stage, and Refresh forces the label
            // to repaint because these calls run synchronously on the UI thread.
            this.progressBarX1.Maximum = 6;
            Thread.Sleep(500);
            this.progressBarX1.Value = 1;
            this.lText.Text = "正在检测系统信息...";
            this.lText.Refresh();
            // CheckVersion must come first: it fills CpuId and MacAddress, which CheckClient and
            // UpdateRecord send to the services.
            CheckVersion();
            this.progressBarX1.Value = 2;
            this.lText.Text = "正在检测客户端合法性...";
            this.lText.Refresh();
            CheckClient();
            this.progressBarX1.Value = 3;
            this.lText.Text = "正在更新简历分析模板...";
            this.lText.Refresh();
            // Runs after CheckClient because it returns at once unless IsActive was set there.
            UpdateTamplate();
            this.progressBarX1.Value = 4;
            this.progressBarX1.Value = 5;
            this.lText.Text = "正在更新软件信息...";
            this.lText.Refresh();
            UpdateRecord();
            this.progressBarX1.Value = 6;
            this.lText.Text = "正在初始化软件...";
            this.lText.Refresh();
            // InitSoft runs last, so the last-login time it stores is the one CheckClient compares
            // against on the next start.
            InitSoft();
        }

        /// <summary>
        /// 获取主页图片广告
        /// </summary>
        private void SetImageAd()
        {
            // Downloads the ad image only when the server's GUID differs from the one saved in
            // images\ad.ini; the GIF is written before the ini, so a failed image write leaves the
            // old GUID and the download is tried again next time. A missing file or any service
            // error ends the method silently.
            try
            {
                StreamReader sr = null;
                StreamWriter sw = null;
                FileStream fs = null;
                //先读取本地配置文件,比较当前图片广告的GUID和本地保存的GUID是否相同
                sr = new StreamReader(Application.StartupPath + "\\images\\ad.ini", Encoding.Default);
                string localAdGuid = sr.ReadToEnd();
                sr.Close();
                //读取服务器上的图片广告GUID
                string imgAdGuid = hkMain.GetImgGuid(RunStatus.CSN);
                byte[] imgAd = null;
                //比较
                string imgAdString;
                // Equal GUIDs leave imgAd null, which skips all the writes below.
                if (imgAdGuid != localAdGuid)
                    imgAd = hkMain.GetImageAd(RunStatus.CSN, imgAdGuid);
                if (imgAd != null)
                {
                    fs = new FileStream(Application.StartupPath + "\\images\\ad.gif", FileMode.Create, FileAccess.Write);
                    fs.Write(imgAd, 0, imgAd.Length);
                    fs.Close();
                    sw = new StreamWriter(Application.StartupPath + "\\images\\ad.ini", false, Encoding.Default);
                    sw.Write(imgAdGuid);
                    sw.Close();
                    imgAdString = hkMain.GetAdStr(RunStatus.CSN, imgAdGuid);
                    // An empty ad string leaves index.htm unchanged; a non-empty one replaces the
                    // text between the ad markers.
                    if (imgAdString != "")
                    {
                        ChangeIndex(imgAdString, "ad");
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// 检查是否激活
        /// </summary>
        private void CheckClient()
        {
            // For an unactivated copy, the trial clock starts at the date the record service
            // returns for this CPU ID and MAC address, and any failure on that path marks the
            // trial expired with the day counts set to -1.
            RunStatus.IsActive = Active.Get();

            if (!RunStatus.IsActive)
            {
                try
                {
                    HKRecord.HKRecord hkr = new HKRecord.HKRecord();
                    hkr.Url = "http://www.resumetools.example/webservices/HKRecord.asmx";
                    hkr.Timeout = 10000;
                    string dt = hkr.GetFirstDt(RunStatus.CpuId, RunStatus.MacAddress);

                    if (dt != "")
                    {
                        // Convert.ToDateTime parses with the current culture; an unparsable date
                        // lands in the catch below and ends the trial.
                        DateTime time = Convert.ToDateTime(dt);
                        Quavorio.Model.Sysinfo sysinfo = new Quavorio.Model.Sysinfo();
                        // The local system record supplies the last login time that InitSoft saved
                        // on an earlier start.
                        sysinfo = sysinfo.FindByID(1) as Sysinfo;
                        DateTime LastLoginDt = sysinfo.LastLoginDt;
                        sysinfo.Dispose();
                        sysinfo = null;
                        // A stored last login at least three hours later than now means the clock
                        // went back; e.g. stored 12:00 and now 08:00 gives 4 hours, so the trial
                        // ends here without counting days.
                        if ((LastLoginDt - DateTime.Now).TotalHours >= 3)
                        {
                            RunStatus.TimeOut = true;
                            RunStatus.Days = -1;
                            RunStatus.UseDays = -1;
                            return;
                        }

                        // Days truncates to whole days: a first date 10 days and 23 hours ago
                        // counts as 10.
                        int UseDays = (DateTime.Now - time).Days;
                        RunStatus.UseDays = UseDays;
                        //使用天数超过试用期，设置为过期
                        if (UseDays > RunStatus.TrialDays)
                            RunStatus.TimeOut = true;
                    }
                    else
                    {
                        Quavorio.Model.Sysinfo sysinfo = new Quavorio.Model.Sysinfo();
                        if (sysinfo.Exist("id=1"))
                        {
                            //连接服务器提示激活，本地没有记录，说明是串改了本地时间
                            RunStatus.TimeOut = true;
                            //天数设置成无效
                            RunStatus.UseDays = -1;
                            RunStatus.Days = -1;
                        }
                        sysinfo.Dispose();
                        sysinfo = null;
                    }
                }
                catch
                {
                    RunStatus.TimeOut = true;
                    RunStatus.UseDays = -1;
                    RunStatus.Days = -1;
                }

            }
            else
            {
                //已激活，根据记录的天数来判断
                if (RunStatus.Days < 0)
                    RunStatus.TimeOut = true;
            }
            // Reached on every path except the clock-rollback return above; a failed call sets
            // CanUpdate to false.
            try
            {
                ElsaViaUpdate.HKUpdate hku = new ElsaViaUpdate.HKUpdate();
                hku.Url = "http://www.resumetools.example/webservices/HKUpdate.asmx";
                hku.Timeout = 10000;
                RunStatus.CanUpdate = hku.CheckUpdate2(RunStatus.ActiveCode);
            }
            catch
            {
                RunStatus.CanUpdate = false;
            }
        }

        /// <summary>
        /// 检测版本
        /// </summary>
        private void CheckVersion()
        {
            // The version comes from the ElsaVia.exe file in the startup folder, not from this
            // assembly. Nothing here catches errors, so a missing file or database record
            // propagates out of Init.
            System.Diagnostics.FileVersionInfo fv = System.Diagnostics.FileVersionInfo.GetVersionInfo(Application.StartupPath + "\\ElsaVia.exe");
            RunStatus.Version = fv.FileVersion;
            Quavorio.Model.DBVersion dbv = new DBVersion();
            // Record 1 holds the database version.
            dbv = dbv.FindByID(1) as DBVersion;
            RunStatus.DBVersion = dbv.Version;

            // These machine IDs are later sent to the record service, both for the trial date
            // lookup and the usage record.
            Computer c = Computer.Instance();
            RunStatus.CpuId = c.CpuID;
            RunStatus.MacAddress = c.MacAddress;
        }

        /// <summary>
        /// 软件初始化
        /// </summary>
        private void InitSoft()
        {
            // Loads every view-count row. Counts for the three known types are copied into
            // RunStatus, other types are ignored, and a repeated type keeps the last row's count.
            Viewcount vc = new Viewcount();
            List<Quavorio.Model.Viewcount> lvc = vc.FindList(new string[] { });
            foreach (Viewcount item in lvc)
            {
                if (item.Type == "resume")
                {
                    RunStatus.ResumeCount = item.Count;
                }
                if (item.Type == "interview")
                {
                    RunStatus.InterviewCount = item.Count;
                }
                if (item.Type == "mail")
                {
                    RunStatus.MailCount = item.Count;
                }
            }
            //检查临时文件夹是否存在，如果不存在则创建
            //Temp目录放置临时文件，去javascript报错的ini文件放置到该目录下
            try
            {
                // A failure to create the temp folder is ignored.
                if (!Directory.Exists(Path.GetTempPath() + "quavorio"))
                {
                    Directory.CreateDirectory(Path.GetTempPath() + "quavorio");
                }
            }
            catch
            {
            }
            //读取记录的最后登录时间
            Sysinfo sysinfo = new Sysinfo();
            // Only record 1 is read as the system record.
            if (sysinfo.Exist("id=1"))
            {
                sysinfo = sysinfo.FindByID(1) as Sysinfo;
                // The stored time only moves forward, so after the clock is set back the later
                // value stays, and CheckClient detects the gap on the next start.
                if (DateTime.Now > sysinfo.LastLoginDt)
                {
                    sysinfo.LastLoginDt = DateTime.Now;
                    sysinfo.Save();
                }
            }
            else
            {
                //生成GUID
                sysinfo.Companyguid = Guid.NewGuid().ToString();
                // On a first run a new record is saved with a fresh company GUID and the current
                // time.
                sysinfo.LastLoginDt = DateTime.Now;
                sysinfo.Save();
            }
        }

        /// <summary>
        /// 改变主页的相关信息
        /// </summary>
        /// <param name="text"></param>
        private void ChangeIndex(string text, string type)
        {
            // Each type picks a marker pair. The opening markers are 13 characters long
            // ("<!--start0-->"), so start + 13 is the first character after the opening marker and
            // end - start - 13 is the length up to the closing one. An unknown type leaves both
            // positions at 0, so Substring throws and the empty catch leaves the file unchanged.
            try
            {
                StreamReader sr = null;
                StreamWriter sw = null;
                sr = new StreamReader(Application.StartupPath + "\\index.htm", Encoding.Default);
                string currentText = sr.ReadToEnd();
                sr.Close();
                int start = 0;
                int end = 0;
                switch (type)
                {
                    case "soft":
                        start = currentText.IndexOf("<!--start0-->");
                        end = currentText.IndexOf("<!--end0-->");
                        break;
                    case "cooperation":
                        start = currentText.IndexOf("<!--start1-->");
                        end = currentText.IndexOf("<!--end1-->");
                        break;
                    case "ad":
                        start = currentText.IndexOf("<!--start2-->");
                        end = currentText.IndexOf("<!--end2-->");
                        break;
                }
                //获取第一个和第二个串之间的值，就是当前更新信息的值
                string curSub = currentText.Substring(start + 13, end - start - 13);
                //用新内容替换当前内容
                currentText = currentText.Replace(curSub, text);

                sw = new StreamWriter(Application.StartupPath + "\\index.htm", false, Encoding.Default);
                sw.Write(currentText);
                sw.Flush();
                sw.Close();
            }
            catch
            {
            }
        }

        private void UpdateRecord()
        {
            string csn = RunStatus.CSN;
            string version = RunStatus.Version;
            bool active = RunStatus.IsActive;
            // Fields are sent in a fixed order: CSN, program version, activation flag as "True" or
            // "False", CPU ID, MAC address. Service errors are ignored.
            string[] info = new string[] { csn, version, active.ToString(),RunStatus.CpuId,RunStatus.MacAddress };
            try
            {
                HKRecord.HKRecord hkr = new ElsaVia.HKRecord.HKRecord();
                hkr.Url = "http://www.resumetools.example/webservices/HKRecord.asmx";
                hkr.Timeout = 10000;
                hkr.UpdateRecordNew(info);
            }
            catch
            {
            }
        }

        /// <summary>
        /// 检查模板版本
        /// </summary>
        /// <returns></returns>
        private string CheckTamplateVersion()
        {
            return hkTamplate.CheckUpdate();
        }

        /// <summary>
        /// 更新模板
        /// </summary>
        private void UpdateTamplate()
        {
            // Only activated copies whose code the update service accepts get new templates.
            if (!RunStatus.IsActive)
                return;
            try
            {
                ElsaViaUpdate.HKUpdate hku = new ElsaViaUpdate.HKUpdate();
                hku.Url = "http://www.resumetools.example/webservices/HKUpdate.asmx";
                hku.Timeout = 10000;
                if (!hku.ChkUP(RunStatus.ActiveCode))
                    return;
                // The server version is compared as an exact string with the version attribute of
                // the second child node of the local www file. A missing or invalid file yields an
                // empty document, so that lookup fails and the outer catch ends the update.
                string currentVersion = CheckTamplateVersion();
                XmlNode node = TamplateXml.ChildNodes[1];
                string localVersion = node.Attributes["version"].Value;
                RunStatus.TamplateVersion = currentVersion;
                if (!localVersion.Equals(currentVersion))
                {
                    XmlNodeList childList = TamplateXml.GetElementsByTagName("www");
                    string tamplatePath = Application.StartupPath + "\\tamplate";
                    string[] sites ={ "51job_cn", "51job_en", "800hr_cn", "chinahr_cn", "chinahr_en", "cjol_cn"
                                    ,"cjol_en","ehr99_cn","job168_cn","job168_en","job1998_cn","jobcn_cn"
                                    ,"jobcn_en","shjob_cn","shjob_en","standard_cn","standard_en","zhaopin_cn"
                                    ,"zhaopin_en"};
                    // Each site file is fetched by name for the server version and overwritten in
                    // the tamplate folder. A failed write skips only that file, but a failed
                    // download ends the whole update through the outer catch.
                    foreach (string item in sites)
                    {
                        string filename = item;
                        string fileText = hkTamplate.GetFileStream(RunStatus.TamplateVersion, filename);
                        try
                        {
                            StreamWriter sw = new StreamWriter(tamplatePath + "\\" + filename, false);
                            sw.Write(fileText);
                            sw.Flush();
                            sw.Close();
                        }
                        catch
                        {
                        }
                    }
                    //所有文件下载完毕，更新www
                    try
                    {
                        // The www file is rewritten only after all downloads, with every
                        // occurrence of the old version text replaced. A run cut short keeps the
                        // old version, so the update is retried on the next start.
                        string s = TamplateXml.InnerXml.Replace(localVersion, currentVersion);
                        XmlDocument xtemp = new XmlDocument();
                        xtemp.LoadXml(s);
                        xtemp.Save(tamplatePath + "\\www");
                    }
                    catch
                    {
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Reads the file again on every access. A missing or invalid file gives an empty document
        /// instead of an error.
        /// </summary>
        private XmlDocument TamplateXml
        {
            get
            {
                XmlDocument xmlDoc = new XmlDocument();
                try
                {
                    StreamReader sw = new StreamReader(Application.StartupPath + "\\tamplate\\www");
                    xmlDoc.LoadXml(sw.ReadToEnd());
                    sw.Close();
                }
                catch
                {
                }
                return xmlDoc;
            }
        }

        private void frmInit_FormClosing(object sender, FormClosingEventArgs e)
        {
        }
    }

    #region 下载和激活
    /// <summary>
    /// 简历分析工具下载的类, 将会从服务器上主动下载相关信息, 并且根据信息弹出更新窗口, 进行更新
    /// </summary>
    public class HKUpdate
    {
        /// <summary>
        /// 具体工作
        /// </summary>
        private static System.ComponentModel.BackgroundWorker worker;
        /// <summary>
        /// Cached so that repeated update prompts reuse one delegate.
        /// </summary>
        private static System.Threading.WaitCallback w;

        /// <summary>
        /// 开始下载
        /// </summary>
        public static void Start()
        {
            // Turns off cross-thread control access checks process-wide before the prompt is later
            // shown from a thread-pool thread.
            System.Windows.Forms.Control.CheckForIllegalCrossThreadCalls = false;
            // The worker is created only once, so later calls to Start do nothing.
            if (worker == null)
            {
                worker = new System.ComponentModel.BackgroundWorker();
                worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(worker_RunWorkerCompleted);
                worker.DoWork += new DoWorkEventHandler(worker_DoWork);
                worker.RunWorkerAsync();
            }
        }

        private static void worker_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // The background step only waits three seconds; the service query itself runs in the
            // completed handler.
            System.Threading.Thread.Sleep(3000);
            return;
        }

        private static void worker_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            bool result = false;
            try
            {
                ElsaVia.ElsaViaUpdate.HKUpdate hku = new ElsaVia.ElsaViaUpdate.HKUpdate();
                hku.Url = "http://www.resumetools.example/webservices/HKUpdate.asmx";
                hku.Timeout = 10000;
                // Any service error leaves result false, so no prompt appears.
                result = hku.CheckUpdate(RunStatus.ActiveCode, RunStatus.CSN, RunStatus.Version);
            }
            catch
            {
            }
            //有更新
            if (result)
            {
                if (w == null) w = new System.Threading.WaitCallback(AskForUpdate);
                // The prompt runs on a thread-pool thread.
                System.Threading.ThreadPool.QueueUserWorkItem(w);
            }
        }

        private static void AskForUpdate(object obj)
        {
            // The main window, found through its saved handle, owns the prompt. Choosing Yes
            // starts AppUpdate.exe from the startup folder with the argument "<process id>:<CSN>",
            // e.g. "4312:ABC" for process 4312 and CSN "ABC". The current process keeps running.
            if (MessageBoxEx.Show((Control.FromHandle(RunStatus.MainFormPtr)), "发现新版本，是否进行更新？", "更新提示", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                //更新
                System.Diagnostics.Process.Start(System.Windows.Forms.Application.StartupPath + "\\AppUpdate.exe", Process.GetCurrentProcess().Id.ToString() + ":" + RunStatus.CSN);
            }
        }
    }
    #endregion
}
