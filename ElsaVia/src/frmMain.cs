/*
 * Builds the main window: it logs the user in, runs a start-up initializer behind a modal progress
 * dialog, applies the saved theme and shows a home page in an embedded browser whose script can
 * switch to the mail, resume and interview tabs. Each module control is created the first time its
 * tab is opened and then reused, with a refresh call on each later visit. A status-bar slider sets
 * the page size of whichever module tab is active; the value is stored per module and pushed into
 * the open control. Timers trim memory every minute and, once, 20 seconds after load, show renewal
 * and news alerts. On closing, a dialog decides whether to quit, back up and quit, or cancel.
 */
using System;
using System.IO;
using System.Drawing;
using System.Threading;
using DevComponents.DotNetBar;
using System.Windows.Forms;
using Quavorio.Framework.Database;
using ElsaVia.AdAndTrend;

namespace ElsaVia
{
    /// <summary>
    /// 主窗体
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]//如果该类不提供脚本支持，可以删除改行代码，在js中要使用主窗体里的方法，必须在类上方加上 ComVisible 属性,为true时代表带有脚本支持，为false时代表不带脚本支持
    public class frmMain : DevComponents.DotNetBar.Office2007RibbonForm
    {
        #region 窗体设计器生成的代码

        private DevComponents.DotNetBar.ItemContainer itemContainer1;
        private DevComponents.DotNetBar.ItemContainer itemContainer2;
        private DevComponents.DotNetBar.ItemContainer itemContainer3;
        private DevComponents.DotNetBar.ButtonItem btnSysinfo1;
        private DevComponents.DotNetBar.ButtonItem btnPwd1;
        private DevComponents.DotNetBar.ButtonItem btnBack1;
        private DevComponents.DotNetBar.ButtonItem btnRestore1;
        private DevComponents.DotNetBar.ItemContainer itemContainer4;
        private DevComponents.DotNetBar.ButtonItem btnQuit1;
        private DevComponents.DotNetBar.Office2007StartButton btnStart;
        private DevComponents.DotNetBar.ButtonItem btnHelp;
        private DevComponents.DotNetBar.ButtonItem colorblue;
        private DevComponents.DotNetBar.ButtonItem btnSkin;
        private DevComponents.DotNetBar.ButtonItem colorblack;
        private DevComponents.DotNetBar.ButtonItem colorsilver;
        private DevComponents.DotNetBar.ColorPickerDropDown colorchange;
        private DevComponents.DotNetBar.ButtonItem btnBack;
        private DevComponents.DotNetBar.ButtonItem btnPwd;
        private DevComponents.DotNetBar.ButtonItem btnRestore;
        private DevComponents.DotNetBar.SliderItem slider1;
        private DevComponents.DotNetBar.ButtonItem btnQuit;
        private DevComponents.DotNetBar.ButtonItem btnSysinfo;
        private DevComponents.DotNetBar.RibbonPanel pMail;
        private DevComponents.DotNetBar.RibbonBar rbMail;
        private DevComponents.DotNetBar.RibbonPanel pMenu;
        private DevComponents.DotNetBar.LabelItem lVersion;
        private DevComponents.DotNetBar.RibbonControl ribbonControl1;
        private DevComponents.DotNetBar.RibbonPanel pInterview;
        private DevComponents.DotNetBar.RibbonBar rbInterview;
        private DevComponents.DotNetBar.RibbonPanel pResume;
        private DevComponents.DotNetBar.RibbonBar rbResume;
        private RBTabItem tabMenu;
        private RBTabItem tabMail;
        private RBTabItem tabResume;
        private RBTabItem tabInterview;
        private DevComponents.DotNetBar.Bar bar1;
        private DevComponents.DotNetBar.LabelItem lDays;
        private System.Windows.Forms.Timer timer1;
        private DevComponents.DotNetBar.Command AppCommandTheme;
        private DevComponents.DotNetBar.ButtonItem btnTrend;
        private System.Windows.Forms.Timer timer2;
        private DevComponents.DotNetBar.SuperTooltip superTooltip1;
        private DevComponents.DotNetBar.RibbonBar rbMenu;
        private System.Windows.Forms.WebBrowser webBrowser1;
        private DevComponents.DotNetBar.ButtonItem VistaGlass;
        /// <summary>
        /// Public so other code can reach it; each module control receives this same bar as its
        /// Progressbar when its tab is first opened.
        /// </summary>
        public DevComponents.DotNetBar.ProgressBarItem progressBarItem1;
        private DevComponents.DotNetBar.LabelItem lpro;
        private DevComponents.DotNetBar.ButtonItem btnActive;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Standard designer disposal; components owns the two timers, so they are disposed
            // here with the form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. Four theme items share AppCommandTheme and are told apart only by
        /// CommandParameter. The slider runs from 40 to 80 in steps of 20, so it offers 40, 60 and
        /// 80. timer1 starts enabled at 60000 ms, while timer2 (20000 ms) stays off until
        /// frmMain_Load. Each tab is bound to its own panel and ribbon bar, which are empty until
        /// the tab is first opened. The quick toolbar and the start-menu column hold duplicate
        /// buttons wired to the *1 handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.AppCommandTheme = new DevComponents.DotNetBar.Command();
            this.slider1 = new DevComponents.DotNetBar.SliderItem();
            this.lVersion = new DevComponents.DotNetBar.LabelItem();
            this.bar1 = new DevComponents.DotNetBar.Bar();
            this.lDays = new DevComponents.DotNetBar.LabelItem();
            this.progressBarItem1 = new DevComponents.DotNetBar.ProgressBarItem();
            this.lpro = new DevComponents.DotNetBar.LabelItem();
            this.btnTrend = new DevComponents.DotNetBar.ButtonItem();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.superTooltip1 = new DevComponents.DotNetBar.SuperTooltip();
            this.btnSkin = new DevComponents.DotNetBar.ButtonItem();
            this.colorblue = new DevComponents.DotNetBar.ButtonItem();
            this.colorblack = new DevComponents.DotNetBar.ButtonItem();
            this.colorsilver = new DevComponents.DotNetBar.ButtonItem();
            this.VistaGlass = new DevComponents.DotNetBar.ButtonItem();
            this.colorchange = new DevComponents.DotNetBar.ColorPickerDropDown();
            this.btnHelp = new DevComponents.DotNetBar.ButtonItem();
            this.btnSysinfo = new DevComponents.DotNetBar.ButtonItem();
            this.btnPwd = new DevComponents.DotNetBar.ButtonItem();
            this.btnBack = new DevComponents.DotNetBar.ButtonItem();
            this.btnRestore = new DevComponents.DotNetBar.ButtonItem();
            this.btnQuit = new DevComponents.DotNetBar.ButtonItem();
            this.ribbonControl1 = new DevComponents.DotNetBar.RibbonControl();
            this.pMenu = new DevComponents.DotNetBar.RibbonPanel();
            this.rbMenu = new DevComponents.DotNetBar.RibbonBar();
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.pInterview = new DevComponents.DotNetBar.RibbonPanel();
            this.rbInterview = new DevComponents.DotNetBar.RibbonBar();
            this.pResume = new DevComponents.DotNetBar.RibbonPanel();
            this.rbResume = new DevComponents.DotNetBar.RibbonBar();
            this.pMail = new DevComponents.DotNetBar.RibbonPanel();
            this.rbMail = new DevComponents.DotNetBar.RibbonBar();
            this.tabMenu = new RBTabItem();
            this.tabMail = new RBTabItem();
            this.tabResume = new RBTabItem();
            this.tabInterview = new RBTabItem();
            this.btnActive = new DevComponents.DotNetBar.ButtonItem();
            this.btnStart = new DevComponents.DotNetBar.Office2007StartButton();
            this.itemContainer1 = new DevComponents.DotNetBar.ItemContainer();
            this.itemContainer2 = new DevComponents.DotNetBar.ItemContainer();
            this.itemContainer3 = new DevComponents.DotNetBar.ItemContainer();
            this.btnSysinfo1 = new DevComponents.DotNetBar.ButtonItem();
            this.btnPwd1 = new DevComponents.DotNetBar.ButtonItem();
            this.btnBack1 = new DevComponents.DotNetBar.ButtonItem();
            this.btnRestore1 = new DevComponents.DotNetBar.ButtonItem();
            this.itemContainer4 = new DevComponents.DotNetBar.ItemContainer();
            this.btnQuit1 = new DevComponents.DotNetBar.ButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).BeginInit();
            this.ribbonControl1.SuspendLayout();
            this.pMenu.SuspendLayout();
            this.rbMenu.SuspendLayout();
            this.pInterview.SuspendLayout();
            this.pResume.SuspendLayout();
            this.pMail.SuspendLayout();
            this.SuspendLayout();
            // 
            // AppCommandTheme
            // 
            this.AppCommandTheme.Executed += new System.EventHandler(this.AppCommandTheme_Executed);
            // 
            // slider1
            // 
            this.slider1.CanCustomize = false;
            this.slider1.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.slider1.LabelWidth = 25;
            this.slider1.Maximum = 80;
            this.slider1.Minimum = 40;
            this.slider1.Name = "slider1";
            this.slider1.Step = 20;
            this.superTooltip1.SetSuperTooltip(this.slider1, new DevComponents.DotNetBar.SuperTooltipInfo("分页记录数设置", "", "设置当前模块中每一页最多可以显示的记录数，该设置将被保存。", null, null, DevComponents.DotNetBar.eTooltipColor.Gray, true, true, new System.Drawing.Size(220, 70)));
            this.slider1.Value = 40;
            this.slider1.Width = 150;
            this.slider1.ValueChanged += new System.EventHandler(this.slider1_ValueChanged);
            // 
            // lVersion
            // 
            this.lVersion.Name = "lVersion";
            // 
            // bar1
            // 
            this.bar1.BarType = DevComponents.DotNetBar.eBarType.StatusBar;
            this.bar1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.bar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.lVersion,
            this.lDays,
            this.progressBarItem1,
            this.lpro,
            this.slider1,
            this.btnTrend});
            this.bar1.Location = new System.Drawing.Point(4, 568);
            this.bar1.Name = "bar1";
            this.bar1.PaddingTop = 2;
            this.bar1.RoundCorners = false;
            this.bar1.Size = new System.Drawing.Size(792, 28);
            this.bar1.Stretch = true;
            this.bar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.bar1.TabIndex = 3;
            this.bar1.TabStop = false;
            this.bar1.Text = "bar1";
            // 
            // lDays
            // 
            this.lDays.BeginGroup = true;
            this.lDays.Name = "lDays";
            // 
            // progressBarItem1
            // 
            this.progressBarItem1.CanCustomize = false;
            this.progressBarItem1.ChunkGradientAngle = 0F;
            this.progressBarItem1.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.progressBarItem1.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.progressBarItem1.Name = "progressBarItem1";
            this.progressBarItem1.RecentlyUsed = false;
            this.progressBarItem1.TextVisible = true;
            this.progressBarItem1.Value = 50;
            this.progressBarItem1.Width = 200;
            // 
            // lpro
            // 
            this.lpro.Name = "lpro";
            this.lpro.Width = 50;
            // 
            // btnTrend
            // 
            this.btnTrend.Image = ((System.Drawing.Image)(resources.GetObject("btnTrend.Image")));
            this.btnTrend.ImagePaddingHorizontal = 8;
            this.btnTrend.Name = "btnTrend";
            this.superTooltip1.SetSuperTooltip(this.btnTrend, new DevComponents.DotNetBar.SuperTooltipInfo("最新动态", "", "了解软件的最新动态。", null, null, DevComponents.DotNetBar.eTooltipColor.Gray, true, true, new System.Drawing.Size(200, 50)));
            this.btnTrend.Click += new System.EventHandler(this.btnTrend_Click);
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 60000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // timer2
            // 
            this.timer2.Interval = 20000;
            this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
            // 
            // superTooltip1
            // 
            this.superTooltip1.LicenseKey = "YOUR-DOTNETBAR-LICENSE-KEY";
            // 
            // btnSkin
            // 
            this.btnSkin.ImagePaddingHorizontal = 8;
            this.btnSkin.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.btnSkin.Name = "btnSkin";
            this.btnSkin.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.colorblue,
            this.colorblack,
            this.colorsilver,
            this.VistaGlass,
            this.colorchange});
            this.superTooltip1.SetSuperTooltip(this.btnSkin, new DevComponents.DotNetBar.SuperTooltipInfo("软件主题设置", "", "可以设置软件的主题样式和颜色，设置后下次登录就使用本次设置的主题。", null, null, DevComponents.DotNetBar.eTooltipColor.Gray, true, true, new System.Drawing.Size(220, 90)));
            this.btnSkin.Text = "主题";
            // 
            // colorblue
            // 
            this.colorblue.Command = this.AppCommandTheme;
            this.colorblue.CommandParameter = "Blue";
            this.colorblue.ImagePaddingHorizontal = 8;
            this.colorblue.Name = "colorblue";
            this.colorblue.Text = "Office 2007 <font color=\"Blue\"><b>Blue</b></font>";
            // 
            // colorblack
            // 
            this.colorblack.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.colorblack.Command = this.AppCommandTheme;
            this.colorblack.CommandParameter = "Black";
            this.colorblack.ImagePaddingHorizontal = 8;
            this.colorblack.Name = "colorblack";
            this.colorblack.SubItemsExpandWidth = 24;
            this.colorblack.Text = "Office 2007 <font color=\"black\"><b>Black</b></font>";
            // 
            // colorsilver
            // 
            this.colorsilver.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.colorsilver.Command = this.AppCommandTheme;
            this.colorsilver.CommandParameter = "Silver";
            this.colorsilver.ImagePaddingHorizontal = 8;
            this.colorsilver.Name = "colorsilver";
            this.colorsilver.SubItemsExpandWidth = 24;
            this.colorsilver.Text = "Office 2007 <font color=\"Silver\"><b>Silver</b></font>";
            // 
            // VistaGlass
            // 
            this.VistaGlass.Command = this.AppCommandTheme;
            this.VistaGlass.CommandParameter = "VistaGlass";
            this.VistaGlass.ImagePaddingHorizontal = 8;
            this.VistaGlass.Name = "VistaGlass";
            this.VistaGlass.Text = "Vista Glass";
            // 
            // colorchange
            // 
            this.colorchange.AutoCollapseOnClick = false;
            this.colorchange.BeginGroup = true;
            this.colorchange.Command = this.AppCommandTheme;
            this.colorchange.DisplayMoreColors = false;
            this.colorchange.DisplayStandardColors = false;
            this.colorchange.EnableMarkup = false;
            this.colorchange.ImagePaddingHorizontal = 8;
            this.colorchange.Name = "colorchange";
            this.colorchange.Text = "选择主题颜色";
            this.colorchange.ExpandChange += new System.EventHandler(this.colorchange_ExpandChange);
            this.colorchange.ColorPreview += new DevComponents.DotNetBar.ColorPreviewEventHandler(this.colorchange_ColorPreview);
            this.colorchange.PopupOpen += new DevComponents.DotNetBar.DotNetBarManager.PopupOpenEventHandler(this.colorchange_PopupOpen);
            this.colorchange.SelectedColorChanged += new System.EventHandler(this.colorchange_SelectedColorChanged);
            // 
            // btnHelp
            // 
            this.btnHelp.Image = ((System.Drawing.Image)(resources.GetObject("btnHelp.Image")));
            this.btnHelp.ImagePaddingHorizontal = 8;
            this.btnHelp.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.btnHelp.Name = "btnHelp";
            this.superTooltip1.SetSuperTooltip(this.btnHelp, new DevComponents.DotNetBar.SuperTooltipInfo("软件帮助", "", "链接到软件运营商的在线帮助页面中，你可以更加详细的了解软件的使用常识和问题解决方法。", null, null, DevComponents.DotNetBar.eTooltipColor.Gray, true, true, new System.Drawing.Size(220, 90)));
            this.btnHelp.Text = "帮助";
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // btnSysinfo
            // 
            this.btnSysinfo.Image = ((System.Drawing.Image)(resources.GetObject("btnSysinfo.Image")));
            this.btnSysinfo.ImagePaddingHorizontal = 8;
            this.btnSysinfo.Name = "btnSysinfo";
            this.superTooltip1.SetSuperTooltip(this.btnSysinfo, new DevComponents.DotNetBar.SuperTooltipInfo("系统配置", "", "设置用户的基本信息、邮件配置。", null, null, DevComponents.DotNetBar.eTooltipColor.Gray, true, true, new System.Drawing.Size(200, 65)));
            this.btnSysinfo.Text = "系统配置";
            this.btnSysinfo.Click += new System.EventHandler(this.btnSysinfo_Click);
            // 
            // btnPwd
            // 
            this.btnPwd.Image = ((System.Drawing.Image)(resources.GetObject("btnPwd.Image")));
            this.btnPwd.ImagePaddingHorizontal = 8;
            this.btnPwd.Name = "btnPwd";
            this.superTooltip1.SetSuperTooltip(this.btnPwd, new DevComponents.DotNetBar.SuperTooltipInfo("修改密码", "", "修改登录用户的密码。", null, null, DevComponents.DotNetBar.eTooltipColor.Gray, true, true, new System.Drawing.Size(200, 50)));
            this.btnPwd.Text = "修改密码";
            this.btnPwd.Click += new System.EventHandler(this.btnPwd_Click);
            // 
            // btnBack
            // 
            this.btnBack.Image = ((System.Drawing.Image)(resources.GetObject("btnBack.Image")));
            this.btnBack.ImagePaddingHorizontal = 8;
            this.btnBack.Name = "btnBack";
            this.superTooltip1.SetSuperTooltip(this.btnBack, new DevComponents.DotNetBar.SuperTooltipInfo("软件备份", "", "备份软件数据，可以在还原中还原该备份数据。", null, null, DevComponents.DotNetBar.eTooltipColor.Gray, true, true, new System.Drawing.Size(220, 65)));
            this.btnBack.Text = "备份";
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // btnRestore
            // 
            this.btnRestore.Image = ((System.Drawing.Image)(resources.GetObject("btnRestore.Image")));
            this.btnRestore.ImagePaddingHorizontal = 8;
            this.btnRestore.Name = "btnRestore";
            this.superTooltip1.SetSuperTooltip(this.btnRestore, new DevComponents.DotNetBar.SuperTooltipInfo("软件还原", "", "还原已前备份的数据，常用于出现较大的数据操作失误时，请谨慎使用该功能。", null, null, DevComponents.DotNetBar.eTooltipColor.Gray, true, true, new System.Drawing.Size(220, 80)));
            this.btnRestore.Text = "还原";
            this.btnRestore.Click += new System.EventHandler(this.btnRestore_Click);
            // 
            // btnQuit
            // 
            this.btnQuit.Image = ((System.Drawing.Image)(resources.GetObject("btnQuit.Image")));
            this.btnQuit.ImagePaddingHorizontal = 8;
            this.btnQuit.Name = "btnQuit";
            this.superTooltip1.SetSuperTooltip(this.btnQuit, new DevComponents.DotNetBar.SuperTooltipInfo("软件关闭", "", "关闭软件，可以选择直接关闭、备份关闭和取消关闭。", null, null, DevComponents.DotNetBar.eTooltipColor.Gray, true, true, new System.Drawing.Size(220, 60)));
            this.btnQuit.Text = "退出";
            this.btnQuit.Click += new System.EventHandler(this.btnQuit_Click);
            // 
            // ribbonControl1
            // 
            this.ribbonControl1.CanCustomize = false;
            this.ribbonControl1.CaptionVisible = true;
            this.ribbonControl1.Controls.Add(this.pMenu);
            this.ribbonControl1.Controls.Add(this.pInterview);
            this.ribbonControl1.Controls.Add(this.pResume);
            this.ribbonControl1.Controls.Add(this.pMail);
            this.ribbonControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ribbonControl1.EnableQatPlacement = false;
            this.ribbonControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.ribbonControl1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.tabMenu,
            this.tabMail,
            this.tabResume,
            this.tabInterview,
            this.btnSkin,
            this.btnActive,
            this.btnHelp});
            this.ribbonControl1.KeyTipsFont = new System.Drawing.Font("Tahoma", 6.75F);
            this.ribbonControl1.Location = new System.Drawing.Point(4, 1);
            this.ribbonControl1.MdiSystemItemVisible = false;
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.Office2007ColorTable = DevComponents.DotNetBar.Rendering.eOffice2007ColorScheme.Black;
            this.ribbonControl1.Padding = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ribbonControl1.QuickToolbarItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnStart,
            this.btnSysinfo,
            this.btnPwd,
            this.btnBack,
            this.btnRestore,
            this.btnQuit});
            this.ribbonControl1.Size = new System.Drawing.Size(792, 567);
            this.ribbonControl1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.ribbonControl1.SystemText.MaximizeRibbonText = "";
            this.ribbonControl1.SystemText.MinimizeRibbonText = "";
            this.ribbonControl1.SystemText.QatAddItemText = "";
            this.ribbonControl1.SystemText.QatCustomizeMenuLabel = "";
            this.ribbonControl1.SystemText.QatCustomizeText = "";
            this.ribbonControl1.SystemText.QatDialogAddButton = "";
            this.ribbonControl1.SystemText.QatDialogCancelButton = "";
            this.ribbonControl1.SystemText.QatDialogCaption = "";
            this.ribbonControl1.SystemText.QatDialogCategoriesLabel = "";
            this.ribbonControl1.SystemText.QatDialogOkButton = "";
            this.ribbonControl1.SystemText.QatDialogPlacementCheckbox = "";
            this.ribbonControl1.SystemText.QatDialogRemoveButton = "";
            this.ribbonControl1.SystemText.QatPlaceAboveRibbonText = "";
            this.ribbonControl1.SystemText.QatPlaceBelowRibbonText = "";
            this.ribbonControl1.SystemText.QatRemoveItemText = "";
            this.ribbonControl1.TabGroupHeight = 14;
            this.ribbonControl1.TabIndex = 4;
            this.ribbonControl1.UseCustomizeDialog = false;
            // 
            // pMenu
            // 
            this.pMenu.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.pMenu.Controls.Add(this.rbMenu);
            this.pMenu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pMenu.Location = new System.Drawing.Point(0, 55);
            this.pMenu.Name = "pMenu";
            this.pMenu.Padding = new System.Windows.Forms.Padding(1, 0, 1, 1);
            this.pMenu.Size = new System.Drawing.Size(792, 510);
            this.pMenu.StretchLastRibbonBar = true;
            this.pMenu.TabIndex = 1;
            // 
            // rbMenu
            // 
            this.rbMenu.AutoOverflowEnabled = true;
            this.rbMenu.BackgroundHoverEnabled = false;
            this.rbMenu.CanCustomize = false;
            this.rbMenu.Controls.Add(this.webBrowser1);
            this.rbMenu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rbMenu.FadeEffect = false;
            this.rbMenu.LicenseKey = "YOUR-DOTNETBAR-LICENSE-KEY";
            this.rbMenu.Location = new System.Drawing.Point(1, 0);
            this.rbMenu.Name = "rbMenu";
            this.rbMenu.ShowToolTips = false;
            this.rbMenu.Size = new System.Drawing.Size(790, 509);
            this.rbMenu.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.rbMenu.TabIndex = 0;
            this.rbMenu.TitleVisible = false;
            // 
            // webBrowser1
            // 
            this.webBrowser1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowser1.Location = new System.Drawing.Point(0, 0);
            this.webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.Size = new System.Drawing.Size(790, 509);
            this.webBrowser1.TabIndex = 1;
            // 
            // pInterview
            // 
            this.pInterview.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.pInterview.Controls.Add(this.rbInterview);
            this.pInterview.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pInterview.Location = new System.Drawing.Point(0, 55);
            this.pInterview.Name = "pInterview";
            this.pInterview.Padding = new System.Windows.Forms.Padding(1, 0, 1, 1);
            this.pInterview.Size = new System.Drawing.Size(792, 512);
            this.pInterview.StretchLastRibbonBar = true;
            this.pInterview.TabIndex = 3;
            this.pInterview.Visible = false;
            // 
            // rbInterview
            // 
            this.rbInterview.AutoOverflowEnabled = true;
            this.rbInterview.AutoScroll = true;
            this.rbInterview.BackgroundHoverEnabled = false;
            this.rbInterview.CanCustomize = false;
            this.rbInterview.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rbInterview.FadeEffect = false;
            this.rbInterview.LicenseKey = "YOUR-DOTNETBAR-LICENSE-KEY";
            this.rbInterview.Location = new System.Drawing.Point(1, 0);
            this.rbInterview.Name = "rbInterview";
            this.rbInterview.ShowToolTips = false;
            this.rbInterview.Size = new System.Drawing.Size(790, 511);
            this.rbInterview.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.rbInterview.TabIndex = 1;
            this.rbInterview.TitleVisible = false;
            // 
            // pResume
            // 
            this.pResume.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.pResume.Controls.Add(this.rbResume);
            this.pResume.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pResume.Location = new System.Drawing.Point(0, 55);
            this.pResume.Name = "pResume";
            this.pResume.Padding = new System.Windows.Forms.Padding(1, 0, 1, 1);
            this.pResume.Size = new System.Drawing.Size(792, 512);
            this.pResume.StretchLastRibbonBar = true;
            this.pResume.TabIndex = 2;
            this.pResume.Visible = false;
            // 
            // rbResume
            // 
            this.rbResume.AutoOverflowEnabled = true;
            this.rbResume.AutoScroll = true;
            this.rbResume.BackgroundHoverEnabled = false;
            this.rbResume.CanCustomize = false;
            this.rbResume.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rbResume.FadeEffect = false;
            this.rbResume.LicenseKey = "YOUR-DOTNETBAR-LICENSE-KEY";
            this.rbResume.Location = new System.Drawing.Point(1, 0);
            this.rbResume.Name = "rbResume";
            this.rbResume.ShowToolTips = false;
            this.rbResume.Size = new System.Drawing.Size(790, 511);
            this.rbResume.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.rbResume.TabIndex = 0;
            this.rbResume.TitleVisible = false;
            // 
            // pMail
            // 
            this.pMail.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.pMail.Controls.Add(this.rbMail);
            this.pMail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pMail.Location = new System.Drawing.Point(0, 55);
            this.pMail.Name = "pMail";
            this.pMail.Padding = new System.Windows.Forms.Padding(1, 0, 1, 1);
            this.pMail.Size = new System.Drawing.Size(792, 512);
            this.pMail.StretchLastRibbonBar = true;
            this.pMail.TabIndex = 5;
            this.pMail.Visible = false;
            // 
            // rbMail
            // 
            this.rbMail.AutoOverflowEnabled = true;
            this.rbMail.AutoScroll = true;
            this.rbMail.AutoSizeItems = false;
            this.rbMail.BackgroundHoverEnabled = false;
            this.rbMail.CanCustomize = false;
            this.rbMail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rbMail.FadeEffect = false;
            this.rbMail.LicenseKey = "YOUR-DOTNETBAR-LICENSE-KEY";
            this.rbMail.Location = new System.Drawing.Point(1, 0);
            this.rbMail.Name = "rbMail";
            this.rbMail.ShowToolTips = false;
            this.rbMail.Size = new System.Drawing.Size(790, 511);
            this.rbMail.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.rbMail.TabIndex = 2;
            this.rbMail.TitleVisible = false;
            // 
            // tabMenu
            // 
            this.tabMenu.Checked = true;
            this.tabMenu.ImagePaddingHorizontal = 8;
            this.tabMenu.Name = "tabMenu";
            this.tabMenu.Panel = this.pMenu;
            this.tabMenu.Text = "首页";
            // 
            // tabMail
            // 
            this.tabMail.AutoCheckOnClick = true;
            this.tabMail.CanCustomize = false;
            this.tabMail.ImagePaddingHorizontal = 8;
            this.tabMail.Name = "tabMail";
            this.tabMail.Panel = this.pMail;
            this.tabMail.Text = "邮件管理";
            // 
            // tabResume
            // 
            this.tabResume.ImagePaddingHorizontal = 8;
            this.tabResume.Name = "tabResume";
            this.tabResume.Panel = this.pResume;
            this.tabResume.Text = "简历管理";
            // 
            // tabInterview
            // 
            this.tabInterview.ImagePaddingHorizontal = 8;
            this.tabInterview.Name = "tabInterview";
            this.tabInterview.Panel = this.pInterview;
            this.tabInterview.Text = "面试管理";
            // 
            // btnActive
            // 
            this.btnActive.ImagePaddingHorizontal = 8;
            this.btnActive.Name = "btnActive";
            this.btnActive.Text = "软件激活";
            this.btnActive.Visible = false;
            this.btnActive.Click += new System.EventHandler(this.btnActive_Click);
            // 
            // btnStart
            // 
            this.btnStart.AutoExpandOnClick = true;
            this.btnStart.CanCustomize = false;
            this.btnStart.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Image;
            this.btnStart.Image = ((System.Drawing.Image)(resources.GetObject("btnStart.Image")));
            this.btnStart.ImagePaddingHorizontal = 2;
            this.btnStart.ImagePaddingVertical = 2;
            this.btnStart.Name = "btnStart";
            this.btnStart.ShowSubItems = false;
            this.btnStart.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer1});
            // 
            // itemContainer1
            // 
            this.itemContainer1.BackgroundStyle.Class = "RibbonFileMenuContainer";
            this.itemContainer1.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemContainer1.Name = "itemContainer1";
            this.itemContainer1.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer2,
            this.itemContainer4});
            // 
            // itemContainer2
            // 
            this.itemContainer2.BackgroundStyle.Class = "RibbonFileMenuTwoColumnContainer";
            this.itemContainer2.ItemSpacing = 0;
            this.itemContainer2.Name = "itemContainer2";
            this.itemContainer2.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer3});
            // 
            // itemContainer3
            // 
            this.itemContainer3.BackgroundStyle.Class = "RibbonFileMenuColumnOneContainer";
            this.itemContainer3.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemContainer3.MinimumSize = new System.Drawing.Size(120, 0);
            this.itemContainer3.Name = "itemContainer3";
            this.itemContainer3.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnSysinfo1,
            this.btnPwd1,
            this.btnBack1,
            this.btnRestore1});
            // 
            // btnSysinfo1
            // 
            this.btnSysinfo1.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnSysinfo1.Image = ((System.Drawing.Image)(resources.GetObject("btnSysinfo1.Image")));
            this.btnSysinfo1.ImagePaddingHorizontal = 8;
            this.btnSysinfo1.Name = "btnSysinfo1";
            this.btnSysinfo1.SubItemsExpandWidth = 24;
            this.btnSysinfo1.Text = "系统配置";
            this.btnSysinfo1.Click += new System.EventHandler(this.btnSysinfo1_Click);
            // 
            // btnPwd1
            // 
            this.btnPwd1.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnPwd1.Image = ((System.Drawing.Image)(resources.GetObject("btnPwd1.Image")));
            this.btnPwd1.ImagePaddingHorizontal = 8;
            this.btnPwd1.Name = "btnPwd1";
            this.btnPwd1.SubItemsExpandWidth = 24;
            this.btnPwd1.Text = "修改密码";
            this.btnPwd1.Click += new System.EventHandler(this.btnPwd1_Click);
            // 
            // btnBack1
            // 
            this.btnBack1.BeginGroup = true;
            this.btnBack1.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnBack1.Image = ((System.Drawing.Image)(resources.GetObject("btnBack1.Image")));
            this.btnBack1.ImagePaddingHorizontal = 8;
            this.btnBack1.Name = "btnBack1";
            this.btnBack1.SubItemsExpandWidth = 24;
            this.btnBack1.Text = "数据备份";
            this.btnBack1.Click += new System.EventHandler(this.btnBack1_Click);
            // 
            // btnRestore1
            // 
            this.btnRestore1.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnRestore1.Image = ((System.Drawing.Image)(resources.GetObject("btnRestore1.Image")));
            this.btnRestore1.ImagePaddingHorizontal = 8;
            this.btnRestore1.Name = "btnRestore1";
            this.btnRestore1.SubItemsExpandWidth = 24;
            this.btnRestore1.Text = "数据还原";
            this.btnRestore1.Click += new System.EventHandler(this.btnRestore1_Click);
            // 
            // itemContainer4
            // 
            this.itemContainer4.BackgroundStyle.Class = "RibbonFileMenuBottomContainer";
            this.itemContainer4.HorizontalItemAlignment = DevComponents.DotNetBar.eHorizontalItemsAlignment.Right;
            this.itemContainer4.Name = "itemContainer4";
            this.itemContainer4.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnQuit1});
            // 
            // btnQuit1
            // 
            this.btnQuit1.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnQuit1.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnQuit1.Image = ((System.Drawing.Image)(resources.GetObject("btnQuit1.Image")));
            this.btnQuit1.ImagePaddingHorizontal = 8;
            this.btnQuit1.Name = "btnQuit1";
            this.btnQuit1.SubItemsExpandWidth = 24;
            this.btnQuit1.Text = "退出";
            this.btnQuit1.Click += new System.EventHandler(this.btnQuit1_Click);
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 598);
            this.Controls.Add(this.ribbonControl1);
            this.Controls.Add(this.bar1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmMain";
            this.Text = "淘智招聘通";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMain_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).EndInit();
            this.ribbonControl1.ResumeLayout(false);
            this.ribbonControl1.PerformLayout();
            this.pMenu.ResumeLayout(false);
            this.rbMenu.ResumeLayout(false);
            this.pInterview.ResumeLayout(false);
            this.pResume.ResumeLayout(false);
            this.pMail.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        #region 定义成员变量

        /// <summary>
        /// Container that owns the timers created in InitializeComponent and is disposed in
        /// Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Window message sent for system-menu commands such as restore, maximize and close.
        /// </summary>
        private const int WM_SYSCOMMAND = 0x0112;
        /// <summary>
        /// Restore command value; WndProc compares it against wParam with the low four bits masked
        /// off.
        /// </summary>
        private const int SC_RESTORE = 0xF120;

        #region -- 记录当前tab标签

        /// <summary>
        /// Lower-cased name of the last tab handled by ribbonControl1_SelectedRibbonTabChanged,
        /// used to skip repeat events for the same tab; it is set to "tabmenu" before that handler
        /// is attached.
        /// </summary>
        private string SelectedTabItemName = "";// 当前选中的tab标签

        #endregion

        #region -- 进度条处理

        /// <summary>
        /// Worker whose only job is to marshal fInit.Init back onto the UI thread while the fInit
        /// dialog is modal.
        /// </summary>
        private System.ComponentModel.BackgroundWorker workder = null;
        /// <summary>
        /// Progress dialog shown during start-up; the worker's completion handler hides it and then
        /// clears this field.
        /// </summary>
        private frmInit fInit = null;

        private delegate void InitHandler();

        /// <summary>
        /// Bound to fInit.Init in the constructor and invoked from workder_DoWork.
        /// </summary>
        private InitHandler OnInit = null;
        #endregion

        #region -- 是否进行换色
        /// <summary>
        /// Set when the user actually picks a colour in colorchange; while it stays false, closing
        /// the picker undoes any preview.
        /// </summary>
        private bool m_ColorSelected = false;
        /// <summary>
        /// Scheme that colour tints are applied on top of; set by a theme command and re-read from
        /// the renderer each time the picker opens.
        /// </summary>
        private DevComponents.DotNetBar.Rendering.eOffice2007ColorScheme m_BaseColorScheme =
            DevComponents.DotNetBar.Rendering.eOffice2007ColorScheme.Blue;
        #endregion

        /// <summary>
        /// Set by timer2_Tick once the renewal alert has been shown, so a later news alert is
        /// stacked above it instead of on top of it.
        /// </summary>
        private bool view = false;
        #endregion

        #region 初始化
        /// <summary>
        /// 初始化
        /// </summary>
        public frmMain()
        {
            // Must come first; every later step in the constructor uses the controls created here.
            InitializeComponent();

            //解决开始和调整窗体大小过程中线程间访问的问题
            System.Windows.Forms.Control.CheckForIllegalCrossThreadCalls = false;

            // The database file is the one in the program's folder, wherever the program was
            // started from and whatever folder a file dialog leaves current.
            Quavorio.Framework.Database.DBEnvironment.ConnectionString = @"Data Source=" + Path.Combine(Application.StartupPath, "Database.db");

            //主窗口初始化
            SetStyle();

            #region -- 登录

            // Login comes before any initialization; if it is not confirmed, the form is closed
            // and the constructor returns without setting up the worker, tabs or menu.
            frmLogin frm = new frmLogin();
            if (frm.ShowDialog() != DialogResult.OK)
            {
                this.Close();
                return;
            }

            #endregion
            #region -- 初始化

            // Reading Handle here also creates the window handle, which the worker's Invoke in
            // workder_DoWork needs, so this must stay ahead of RunWorkerAsync.
            CommonLibrary.Common.RunStatus.MainFormPtr = this.Handle;

            // Lets script in the home page call public members of this form, such as Open; this is
            // why the class is ComVisible.
            this.webBrowser1.ObjectForScripting = this;

            this.workder = new System.ComponentModel.BackgroundWorker();
            this.workder.RunWorkerCompleted +=
                new System.ComponentModel.RunWorkerCompletedEventHandler(workder_RunWorkerCompleted);
            this.workder.DoWork += new System.ComponentModel.DoWorkEventHandler(workder_DoWork);

            this.fInit = new frmInit();
            this.OnInit = new InitHandler(this.fInit.Init);
            // The worker starts before the modal dialog. Its synchronous Invoke can only run once
            // the UI thread pumps messages, which happens inside fInit.ShowDialog. So Init always
            // runs within that dialog's loop, and the completion handler's Hide then lets
            // ShowDialog return.
            this.workder.RunWorkerAsync();
            this.fInit.ShowDialog(this);

            // Runs after initialization so the version, activation and trial values it shows are
            // already loaded.
            this.SetStatus();// 设置系统状态

            this.CheckTempFolder();// 检查缓存文件夹是否存在,不存在则创建

            #endregion

            // Preset to the home tab, which is selected by default, so the handler attached next
            // does nothing until a different tab is chosen.
            SelectedTabItemName = "tabmenu";
            this.ribbonControl1.SelectedRibbonTabChanged += new System.EventHandler(ribbonControl1_SelectedRibbonTabChanged);
            // Loads the home page only after the tab handler is attached, so page script calling
            // Open is handled right away.
            InitMenu();

            #region -- 还原更新

            // Puts the updater in the program folder before HKUpdate.Start runs.
            Restore();

            #endregion

            HKUpdate.Start();
        }

        /// <summary>
        /// The first timer2 tick, which shows alerts, comes 20 seconds after the window loads; the
        /// tick then turns the timer off.
        /// </summary>
        private void frmMain_Load(object sender, EventArgs e)
        {
            timer2.Enabled = true;
        }

        #region -- 窗口大小更改时

        /// <summary>
        /// 窗口大小更改时
        /// </summary>
        /// <param name="m">Message</param>
        protected override void WndProc(ref Message m)
        {
            // Restore commands are swallowed so the window always stays maximized. For example,
            // wParam 0xF122 masked with 0xFFF0 gives 0xF120, which matches SC_RESTORE. The window
            // is re-maximized if needed, the result is set to 0 and base handling is skipped. All
            // other messages fall through to the base WndProc.
            if (m.Msg == WM_SYSCOMMAND)
            {
                if (((int)m.WParam & 0xFFF0) == SC_RESTORE)
                {
                    if (!(this.WindowState == FormWindowState.Maximized))
                    {
                        this.WindowState = FormWindowState.Maximized;
                    }
                    m.Result = new IntPtr(0);

                    return;
                }
            }
            base.WndProc(ref m);
        }
        #endregion
        #region -- 刷新菜单页面

        /// <summary>
        /// 刷新菜单页面
        /// </summary>
        private void InitMenu()
        {
            try
            {
                // The page is read from the program folder as a file URI; a bad path or URI is
                // swallowed, leaving the browser blank.
                string loc = "file://" + Application.StartupPath + "/index.htm";
                webBrowser1.Url = new Uri(loc);
                // The home page has no paged list, so the page-size slider is disabled there.
                this.slider1.Enabled = false;
            }
            catch
            { }
        }
        #endregion

        /// <summary>
        /// 打开模块
        /// </summary>
        /// <param name="name">模块名称</param>
        public void Open(string name)
        {
            // Called from home-page script. Changing the selected tab fires
            // ribbonControl1_SelectedRibbonTabChanged, which does the actual module loading. Names
            // other than "mail", "resume" and "interview" are ignored.
            switch (name)
            {
                case "mail":
                    this.ribbonControl1.SelectedRibbonTabItem = this.tabMail;
                    break;
                case "resume":
                    this.ribbonControl1.SelectedRibbonTabItem = this.tabResume;
                    break;
                case "interview":
                    this.ribbonControl1.SelectedRibbonTabItem = this.tabInterview;
                    break;
            }
        }
        /// <summary>
        /// Tab选择改变事件
        /// </summary>
        private void ribbonControl1_SelectedRibbonTabChanged(object sender, EventArgs e)
        {
            // Module controls are created lazily, one per ribbon bar, so Controls[0] is always
            // that module's control once the count is non-zero. Setting slider1.Value below raises
            // slider1_ValueChanged for the newly selected tab. Because the value just came from
            // RunStatus, it usually equals the stored count and returns without saving.
            if (ribbonControl1.SelectedRibbonTabItem.Name.ToLower() != SelectedTabItemName)
            {
                switch (ribbonControl1.SelectedRibbonTabItem.Name.ToLower())
                {
                    case "tabmenu":// 打开首页
                        this.slider1.Enabled = false;
                        // Resetting to 40 while the home tab is selected reaches the default
                        // branch of slider1_ValueChanged, so nothing is saved.
                        this.slider1.Value = 40;
                        this.slider1.Text = "";
                        break;
                    case "tabmail":// 打开邮件
                        // With no mail account file, the configuration dialog is shown first. The
                        // file is checked again afterwards, so if the user cancels, no mail
                        // control is created but the slider is still enabled.
                        if (!File.Exists(Application.StartupPath + "\\mail\\Account.xml"))
                        {
                            Quavorio.Mail.frmConfig frm = new Quavorio.Mail.frmConfig();
                            frm.ShowDialog();
                        }
                        if (File.Exists(Application.StartupPath + "\\mail\\Account.xml"))
                        {
                            if (this.rbMail.Controls.Count == 0)
                            {
                                Quavorio.Mail.frmMail fmail = new Quavorio.Mail.frmMail();
                                fmail.Progressbar = this.progressBarItem1;
                                this.rbMail.Controls.Add(fmail);
                                fmail.Dock = DockStyle.Fill;
                            }
                            else
                            {
                                // On later visits the existing control is reused; it is assumed to
                                // be a frmMail, because only that type is ever added here.
                                Quavorio.Mail.frmMail fmail = this.rbMail.Controls[0] as Quavorio.Mail.frmMail;
                                fmail.LoadPosition();
                            }
                        }

                        this.slider1.Enabled = true;
                        this.slider1.Value = CommonLibrary.Common.RunStatus.MailCount;
                        this.slider1.Text = CommonLibrary.Common.RunStatus.MailCount.ToString();
                        break;
                    case "tabresume":// 打开简历管理
                        if (this.rbResume.Controls.Count == 0)
                        {
                            Quavorio.Resume.frmResume resume = new Quavorio.Resume.frmResume();
                            resume.Progressbar = this.progressBarItem1;
                            this.rbResume.Controls.Add(resume);
                            resume.Dock = DockStyle.Fill;
                        }
                        else
                        {
                            Quavorio.Resume.frmResume resume = this.rbResume.Controls[0] as Quavorio.Resume.frmResume;
                            // The resume control is refreshed on each later visit rather than
                            // rebuilt.
                            resume.InitTreeAndContextMenuAndCombobox();
                        }
                        this.slider1.Enabled = true;
                        this.slider1.Value = CommonLibrary.Common.RunStatus.ResumeCount;
                        this.slider1.Text = CommonLibrary.Common.RunStatus.ResumeCount.ToString();
                        break;
                    case "tabinterview":// 打开面试管理
                        if (this.rbInterview.Controls.Count == 0)
                        {
                            Quavorio.Interview.frmInterview interview = new Quavorio.Interview.frmInterview();
                            interview.Progressbar = this.progressBarItem1;
                            this.rbInterview.Controls.Add(interview);
                            interview.Dock = DockStyle.Fill;
                        }
                        else
                        {
                            Quavorio.Interview.frmInterview interview = this.rbInterview.Controls[0] as Quavorio.Interview.frmInterview;
                            // The tree is rebuilt before the current page is rebound, so the page
                            // reflects any changed categories.
                            interview.InitTree();
                            interview.ReBindCurrentPageData();
                        }
                        this.slider1.Enabled = true;
                        this.slider1.Value = CommonLibrary.Common.RunStatus.InterviewCount;
                        this.slider1.Text = CommonLibrary.Common.RunStatus.InterviewCount.ToString();
                        break;
                }
                // Recorded only after the switch runs, so a second event for the same tab is
                // ignored.
                this.SelectedTabItemName = this.ribbonControl1.SelectedRibbonTabItem.Name.ToLower();
            }
        }

        #endregion

        #region -- 异步事件处理

        private void workder_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // DoWork runs on a pool thread, where InvokeRequired is true, so Init is sent back to
            // the UI thread and this call blocks until it finishes.
            if (this.InvokeRequired)
                this.Invoke(this.OnInit);
        }

        private void workder_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // Hiding the modal fInit ends its ShowDialog in the constructor. The field is then
            // cleared, so a repeat completion has nothing to hide.
            if (this.fInit != null)
            {
                this.fInit.Hide();
                this.fInit = null;
            }
        }

        #endregion

        #region -- 设置系统状态

        /// <summary>
        /// Fills the status bar. For an inactive copy, the remaining trial days are shown when
        /// UseDays is within TrialDays and not -1; for example, TrialDays 30 and UseDays 12 shows
        /// 18 days left. Otherwise the trial is reported as over. An active copy shows the renew
        /// text only when TimeOut is set, and leaves lDays empty otherwise.
        /// </summary>
        private void SetStatus()
        {
            this.lVersion.Text = "版本：" + CommonLibrary.Common.RunStatus.Version;

            if (!CommonLibrary.Common.RunStatus.IsActive)// 用户到目前还没有激活软件
            {
                this.btnActive.Visible = true;
                this.Text = "淘智招聘通";
                if (CommonLibrary.Common.RunStatus.UseDays <= CommonLibrary.Common.RunStatus.TrialDays
                    && CommonLibrary.Common.RunStatus.UseDays != -1)// 试用
                    this.lDays.Text = "您的试用期还剩" + (CommonLibrary.Common.RunStatus.TrialDays -
                        CommonLibrary.Common.RunStatus.UseDays).ToString() + "天";

                else
                    this.lDays.Text = "软件试用期已过";
            }
            else
            {
                if (CommonLibrary.Common.RunStatus.TimeOut)
                {
                    this.btnActive.Visible = true;
                    this.lDays.Text = "您的软件已过期，请续费";
                }
            }
        }
        #endregion
        #region -- 释放空间
        private void ReduceMem()
        {
            try
            {
                System.Diagnostics.Process myProcess = System.Diagnostics.Process.GetCurrentProcess();
                // Runs every minute from timer1. Lowering the process's maximum working set to
                // 750000 bytes makes the system trim its resident pages. Any exception this raises
                // is swallowed.
                myProcess.MaxWorkingSet = (IntPtr)750000;
            }
            catch
            {
            }
        }
        #endregion
        #region -- 取得缓存目录
        /// <summary>
        /// 检查缓存文件夹是否存在,不存在则创建
        /// </summary>
        private void CheckTempFolder()
        {
            try
            {
                // GetTempPath ends with a separator, so plain concatenation gives a subfolder
                // named quavorio.
                if (!Directory.Exists(Path.GetTempPath() + "quavorio"))
                {
                    Directory.CreateDirectory(Path.GetTempPath() + "quavorio");
                }
            }
            catch
            {
            }
        }
        #endregion
        #region -- 数据备份
        /// <summary>
        /// 数据备份
        /// </summary>
        /// <returns>返回数据备份是否成功</returns>
        private bool DataBack()
        {
            // Backups go to backup\yyyyMMdd\Database[HH时mm分].bak under the program folder; a copy
            // made at 14:05 is named Database[14时05分].bak. Two backups in the same minute
            // overwrite each other, because the copy passes overwrite true.
            if (!Directory.Exists(Application.StartupPath + "\\backup"))
                Directory.CreateDirectory(Application.StartupPath + "\\backup");

            // The folder creation runs outside the try, so a failure here throws to the caller
            // instead of returning false.
            if (!Directory.Exists(Application.StartupPath + "\\backup\\" + DateTime.Now.ToString("yyyyMMdd")))
                Directory.CreateDirectory(Application.StartupPath + "\\backup\\" + DateTime.Now.ToString("yyyyMMdd"));

            try
            {
                // Only the copy itself is guarded; any copy failure, such as a locked or missing
                // database file, returns false and the caller shows no message.
                File.Copy(Application.StartupPath + "\\Database.db", Application.StartupPath + "\\backup\\" +
                     DateTime.Now.ToString("yyyyMMdd") + "\\Database[" + DateTime.Now.ToString("HH时mm分") + "].bak", true);
                return true;
            }
            catch
            {
                return false;
            }
        }
        #endregion
        #region -- 还原更新
        private void Restore()
        {
            try
            {
                // Copies the updater from the update folder over the one in the program folder; a
                // missing source file or a locked target is ignored.
                File.Copy(Application.StartupPath + "\\update\\AppUpdate.exe", Application.StartupPath + "\\AppUpdate.exe", true);
            }
            catch
            {
            }
        }
        #endregion

        #region 系统配置、修改密码、备份、还原、退出按钮
        private void btnSysinfo_Click(object sender, EventArgs e)
        {
            frmAllConfig frm = new frmAllConfig();
            frm.ShowDialog();
        }

        private void btnPwd_Click(object sender, EventArgs e)
        {
            frmPwd frm = new frmPwd();
            frm.ShowDialog();
        }
        private void btnBack_Click(object sender, EventArgs e)
        {
            // Success is reported only when DataBack returns true; a false result shows nothing.
            if (DataBack())
                MessageBoxEx.Show("备份完成");
        }
        private void btnRestore_Click(object sender, EventArgs e)
        {
            // The restore dialog opens only if the backup root exists; an empty backup folder
            // still passes this check.
            if (!Directory.Exists(Application.StartupPath + "\\backup"))
            {
                MessageBoxEx.Show("您没有备份过数据");
                return;
            }

            frmRestore frm = new frmRestore();
            frm.ShowDialog();
        }
        /// <summary>
        /// Close raises frmMain_FormClosing, so the quit dialog appears here just as it does for
        /// the window's close box.
        /// </summary>
        private void btnQuit_Click(object sender, EventArgs e)
        {
            //退出
            this.Close();
            return;
        }

        private void btnSysinfo1_Click(object sender, EventArgs e)
        {
            // The start-menu copies ignore their sender and just forward to the toolbar handlers
            // with nulls, which those handlers never read.
            this.btnSysinfo_Click(null, null);
        }

        private void btnPwd1_Click(object sender, EventArgs e)
        {
            this.btnPwd_Click(null, null);
        }

        private void btnBack1_Click(object sender, EventArgs e)
        {
            this.btnBack_Click(null, null);
        }

        private void btnRestore1_Click(object sender, EventArgs e)
        {
            this.btnRestore_Click(null, null);
        }

        private void btnQuit1_Click(object sender, EventArgs e)
        {
            this.btnQuit_Click(null, null);
        }

        private void btnHelp_Click(object sender, EventArgs e)
        {
            string url = "http://www.help-site.example/tzzpt.doc";
            // Opens the help document through the shell's default handler for the address.
            System.Diagnostics.Process.Start(url);
        }
        #endregion

        private void timer1_Tick(object sender, EventArgs e)
        {
            ReduceMem();
        }

        #region -- 窗口关闭事件

        /// <summary>
        /// Shows the close-choice dialog. OnCloseSoft is attached first so the backup and cleanup
        /// happen while that dialog is open, before closing goes on. Only CancelQuit keeps the
        /// window open. Any exception is swallowed, so the window then closes anyway.
        /// </summary>
        private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                frmCloseForm frm = new frmCloseForm();
                frm.OnCloseSoft += new frmCloseForm.CloseSoftHandler(frm_OnCloseSoft);
                frm.ShowDialog();

                if (frm.CloseOption == CommonLibrary.Common.CloseOptions.CancelQuit)
                    e.Cancel = true;
            }
            catch
            {
            }
        }

        /// <summary>
        /// 关闭选项
        /// </summary>
        /// <param name="option">选项</param>
        private void frm_OnCloseSoft(CommonLibrary.Common.CloseOptions option)
        {
            // Quit deletes the temp folder created by CheckTempFolder, with all its contents.
            // BackAndQuit backs up first and ignores the result. If DataBack throws, the delete is
            // skipped through the catch. Other options change nothing here.
            try
            {
                switch (option)
                {
                    case CommonLibrary.Common.CloseOptions.Quit:
                        Directory.Delete(Path.GetTempPath() + "quavorio", true);
                        break;
                    case CommonLibrary.Common.CloseOptions.BackAndQuit:
                        DataBack();// 备份
                        Directory.Delete(Path.GetTempPath() + "quavorio", true);
                        break;
                }
            }
            catch
            {
            }
        }

        #endregion

        #region -- 设置主题

        private void SetStyle()
        {
            // Reads config\default.ini as "Theme:A,R,G,B". For example, "Blue:255,0,183,239"
            // checks the Blue item and tints the Blue scheme with that colour. A missing file, too
            // few fields, non-numbers or components outside 0–255 all fall to the catch. A theme
            // name outside the four cases applies nothing.
            StreamReader sr = null;
            string info;
            string[] splitString;
            string theme;//主题
            string color;//颜色
            string[] aRstColor;
            Color Argbcolor;
            try
            {
                sr = new StreamReader(Application.StartupPath + @"\config\default.ini");//读取配置文件windows初始化
                info = sr.ReadToEnd();
                sr.Close();
                // Splitting on ':' with empty entries removed means the theme must come first and
                // the colour list second.
                splitString = info.Split(new char[] { ':' }, StringSplitOptions.RemoveEmptyEntries);
                theme = splitString[0];
                color = splitString[1];
                aRstColor = color.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                Argbcolor = Color.FromArgb(Convert.ToInt32(aRstColor[0]), Convert.ToInt32(aRstColor[1]), Convert.ToInt32(aRstColor[2]), Convert.ToInt32(aRstColor[3]));
                switch (theme)
                {
                    case "Silver":
                        colorblue.Checked = false;
                        colorblack.Checked = false;
                        colorsilver.Checked = true;
                        VistaGlass.Checked = false;
                        DevComponents.DotNetBar.RibbonPredefinedColorSchemes.ChangeOffice2007ColorTable(this, DevComponents.DotNetBar.Rendering.eOffice2007ColorScheme.Silver, Argbcolor);
                        break;
                    case "Blue":
                        colorblue.Checked = true;
                        colorblack.Checked = false;
                        colorsilver.Checked = false;
                        VistaGlass.Checked = false;
                        DevComponents.DotNetBar.RibbonPredefinedColorSchemes.ChangeOffice2007ColorTable(this, DevComponents.DotNetBar.Rendering.eOffice2007ColorScheme.Blue, Argbcolor);
                        break;
                    case "Black":
                        colorblue.Checked = false;
                        colorblack.Checked = true;
                        colorsilver.Checked = false;
                        VistaGlass.Checked = false;
                        DevComponents.DotNetBar.RibbonPredefinedColorSchemes.ChangeOffice2007ColorTable(this, DevComponents.DotNetBar.Rendering.eOffice2007ColorScheme.Black, Argbcolor);
                        break;
                    case "VistaGlass":
                        colorblue.Checked = false;
                        colorblack.Checked = false;
                        colorsilver.Checked = false;
                        VistaGlass.Checked = true;
                        DevComponents.DotNetBar.RibbonPredefinedColorSchemes.ChangeOffice2007ColorTable(this, DevComponents.DotNetBar.Rendering.eOffice2007ColorScheme.VistaGlass, Argbcolor);
                        break;
                }
            }
            catch
            {
                // Fallback for any read or parse failure: Silver tinted with ARGB 255,0,183,239.
                colorblue.Checked = false;
                colorblack.Checked = false;
                colorsilver.Checked = true;
                Color color2 = Color.FromArgb(255, 0, 183, 239);
                DevComponents.DotNetBar.RibbonPredefinedColorSchemes.ChangeOffice2007ColorTable(this, DevComponents.DotNetBar.Rendering.eOffice2007ColorScheme.Silver, color2);
            }
        }

        #region -- 选择颜色菜单事件实现

        #region -- Executed
        private void AppCommandTheme_Executed(object sender, EventArgs e)
        {


            // Handles both theme buttons, which pass a theme name, and the colour picker, which
            // passes the Color that colorchange_SelectedColorChanged stored as its
            // CommandParameter.
            DevComponents.DotNetBar.ICommandSource cmsbase = sender as DevComponents.DotNetBar.ICommandSource;
            if (cmsbase.CommandParameter is string)
            {
                // Default saved with the theme when the ini file has no readable colour part; the
                // format is A,R,G,B.
                string colorarg = "255,0,0,0";//透明度

                try
                {

                    StreamReader sr = new StreamReader(Application.StartupPath + @"\config\default.ini");//读取配置文件windows初始化
                    string info = sr.ReadToEnd();
                    sr.Close();
                    string[] splitString = info.Split(new char[] { ':' }, StringSplitOptions.RemoveEmptyEntries);
                    // Keeps the colour already saved, so switching themes rewrites the theme name
                    // but not the tint.
                    colorarg = splitString[1];
                }
                catch
                {
                }
                // The parameter must be exactly one of the enum's names; the four designer
                // parameters "Blue", "Black", "Silver" and "VistaGlass" are each parsed here.
                DevComponents.DotNetBar.Rendering.eOffice2007ColorScheme scheme = (DevComponents.DotNetBar.Rendering.eOffice2007ColorScheme)Enum.Parse(typeof(DevComponents.DotNetBar.Rendering.eOffice2007ColorScheme), cmsbase.CommandParameter.ToString());
                this.ribbonControl1.Office2007ColorTable = scheme;
                // Becomes the base that later colour previews and picks are tinted onto.
                m_BaseColorScheme = scheme;
                switch (cmsbase.CommandParameter.ToString())
                {
                    case "Blue":
                        colorblue.Checked = true;
                        colorblack.Checked = false;
                        colorsilver.Checked = false;
                        VistaGlass.Checked = false;
                        // Only the scheme is applied now; the saved colour string is written back
                        // so that SetStyle reads the theme and colour together at the next start.
                        Quavorio.Resume.Common.SoftConfig.RemeberColor("Blue", colorarg);
                        break;
                    case "Black":
                        colorblue.Checked = false;
                        colorblack.Checked = true;
                        colorsilver.Checked = false;
                        VistaGlass.Checked = false;
                        Quavorio.Resume.Common.SoftConfig.RemeberColor("Black", colorarg);
                        break;
                    case "Silver":
                        colorblue.Checked = false;
                        colorblack.Checked = false;
                        colorsilver.Checked = true;
                        VistaGlass.Checked = false;
                        Quavorio.Resume.Common.SoftConfig.RemeberColor("Silver", colorarg);
                        break;
                    case "VistaGlass":
                        colorblue.Checked = false;
                        colorblack.Checked = false;
                        colorsilver.Checked = false;
                        VistaGlass.Checked = true;
                        Quavorio.Resume.Common.SoftConfig.RemeberColor("VistaGlass", colorarg);
                        break;
                }
            }
            else if (cmsbase.CommandParameter is Color)
            {
                // Applies the picked tint on the current base scheme without saving it; the save
                // happens in colorchange_SelectedColorChanged.
                DevComponents.DotNetBar.RibbonPredefinedColorSchemes.ChangeOffice2007ColorTable(this, m_BaseColorScheme, (Color)cmsbase.CommandParameter);
            }
        }
        #endregion

        #region -- ColorPreview
        private void colorchange_ColorPreview(object sender, DevComponents.DotNetBar.ColorPreviewEventArgs e)
        {
            // Live preview while the pointer moves over colours; colorchange_ExpandChange reverts
            // it if nothing is chosen.
            DevComponents.DotNetBar.RibbonPredefinedColorSchemes.ChangeOffice2007ColorTable(this, m_BaseColorScheme, e.Color);
        }
        #endregion

        #region -- ExpandChange
        private void colorchange_ExpandChange(object sender, EventArgs e)
        {

            // On opening, the base scheme is captured from the global renderer, which is cast to
            // the Office 2007 renderer, and the selection flag is cleared.
            if (colorchange.Expanded)
            {
                m_ColorSelected = false;
                m_BaseColorScheme = ((DevComponents.DotNetBar.Rendering.Office2007Renderer)DevComponents.DotNetBar.Rendering.GlobalManager.Renderer).ColorTable.InitialColorScheme;
            }
            else
            {
                if (!m_ColorSelected)// revert back to selected color scheme in case preview was used and cancel is pressed
                {
                    // No colour was chosen, so the ribbon goes back to the captured scheme,
                    // dropping any preview tint.
                    this.ribbonControl1.Office2007ColorTable = m_BaseColorScheme;
                }
            }



        }
        #endregion

        #region -- SelectedColorChanged

        private void colorchange_SelectedColorChanged(object sender, EventArgs e)
        {
            // Marks the pick so that closing the popup keeps the tint instead of reverting it.
            m_ColorSelected = true;
            this.colorchange.CommandParameter = colorchange.SelectedColor;

            // Saved as A,R,G,B; for example, opaque ARGB 255,0,183,239 is stored as
            // "255,0,183,239", the layout SetStyle parses.
            string color = colorchange.SelectedColor.A + "," + colorchange.SelectedColor.R + "," + colorchange.SelectedColor.G + "," + colorchange.SelectedColor.B;
            // The colour is saved under whichever theme item is checked; if none is checked, it is
            // not saved.
            if (colorblue.Checked)
            {
                Quavorio.Resume.Common.SoftConfig.RemeberColor("Blue", color);
            }
            else if (colorblack.Checked)
            {
                Quavorio.Resume.Common.SoftConfig.RemeberColor("Black", color);
            }
            else if (colorsilver.Checked)
            {
                Quavorio.Resume.Common.SoftConfig.RemeberColor("Silver", color);
            }
            else if (VistaGlass.Checked)
            {
                Quavorio.Resume.Common.SoftConfig.RemeberColor("VistaGlass", color);
            }
        }

        #endregion

        #region -- PopupOpen

        private void colorchange_PopupOpen(object sender, DevComponents.DotNetBar.PopupOpenEventArgs e)
        {
            // Hides the picker's first sub item each time the popup opens.
            this.colorchange.SubItems[0].Visible = false;
        }

        #endregion

        #endregion

        #endregion

        #region -- 进度条调整事件

        private void slider1_ValueChanged(object sender, EventArgs e)
        {
            // The label always follows the value, even on the early returns below.
            this.slider1.Text = this.slider1.Value.ToString();

            Quavorio.Model.Viewcount viewcount = new Quavorio.Model.Viewcount();
            switch (ribbonControl1.SelectedRibbonTabItem.Name.ToLower())
            {
                case "tabmail":// 邮件管理改变
                    // Loads this module's stored page size. An equal value returns at once, which
                    // is what happens when a tab switch copies the stored count into the slider.
                    // Otherwise the new value is saved, copied into RunStatus and passed to the
                    // module control if it exists.
                    viewcount = viewcount.FindBySql("type='mail'") as Quavorio.Model.Viewcount;
                    if (viewcount.Count == this.slider1.Value)
                        return;

                    viewcount.Count = this.slider1.Value;
                    viewcount.Save();

                    CommonLibrary.Common.RunStatus.MailCount = this.slider1.Value;
                    if (this.rbMail.Controls.Count > 0)
                    {
                        Quavorio.Mail.frmMail fmail = this.rbMail.Controls[0] as Quavorio.Mail.frmMail;
                        fmail.ReSetDataCount();
                    }
                    break;
                case "tabresume":// 简历管理改变
                    viewcount = viewcount.FindBySql("type='resume'") as Quavorio.Model.Viewcount;
                    if (viewcount.Count == this.slider1.Value)
                        return;

                    viewcount.Count = this.slider1.Value;
                    viewcount.Save();

                    CommonLibrary.Common.RunStatus.ResumeCount = this.slider1.Value;

                    if (this.rbResume.Controls.Count > 0)
                    {
                        Quavorio.Resume.frmResume resume = this.rbResume.Controls[0] as Quavorio.Resume.frmResume;
                        resume.ReSetDataCount();
                    }
                    break;
                case "tabinterview":// 面试管理改变
                    viewcount = viewcount.FindBySql("type='interview'") as Quavorio.Model.Viewcount;
                    if (viewcount.Count == this.slider1.Value)
                        return;

                    viewcount.Count = this.slider1.Value;
                    viewcount.Save();

                    CommonLibrary.Common.RunStatus.InterviewCount = this.slider1.Value;

                    if (this.rbInterview.Controls.Count > 0)
                    {
                        Quavorio.Interview.frmInterview interview = this.rbInterview.Controls[0] as Quavorio.Interview.frmInterview;
                        interview.ReSetDataCount();
                    }
                    break;
                // On the home tab nothing is saved or refreshed.
                default:
                    break;
            }
        }
        #endregion

        #region -- 页面动态

        private void btnTrend_Click(object sender, EventArgs e)
        {
            try
            {
                // On-demand news check. Unlike the timer path, any non-empty result is shown
                // whether or not it was read before.
                HKAdandTrend trend1 = new HKAdandTrend();
                trend1.Url = "http://www.trend-service.example/webservices/HKAdandTrend.asmx";
                trend1.Timeout = 10000;
                trend1.GetTrendCompleted += new GetTrendCompletedEventHandler(trend1_GetTrendCompleted);
                trend1.GetTrendAsync(CommonLibrary.Common.RunStatus.CSN);
            }
            catch
            { }
        }

        private void trend1_GetTrendCompleted(object sender, GetTrendCompletedEventArgs e)
        {
            try
            {
                if (e.Result != "")
                {
                    string msgid = "", msg = "", url = "";
                    // The result is split on "[#hk#]" into message, link and message id, in that
                    // order. Fewer than three parts throws inside the try, and no alert is shown.
                    string[] temp = e.Result.Split(new string[] { "[#hk#]" }, StringSplitOptions.None);
                    msg = temp[0];
                    url = temp[1];
                    msgid = temp[2];
                    CommonLibrary.Forms.AlertForm alert = new CommonLibrary.Forms.AlertForm();
                    alert.MsgId = msgid;
                    alert.ChkVisible = true;
                    // Placed at the bottom of the working area.
                    alert.Y = Screen.PrimaryScreen.WorkingArea.Height;
                    alert.URL = url;
                    alert.AlertMsg = msg;
                    alert.Show(false);
                }
            }
            catch
            { }
        }

        #endregion

        private void timer2_Tick(object sender, EventArgs e)
        {
            // Runs once, 20 seconds after load. With Days from 0 to 7 a renewal alert is shown;
            // for example, Days 3 reports three days left, and Days 0 uses the one-day message.
            // The news check always follows.
            if (CommonLibrary.Common.RunStatus.Days <= 7 && CommonLibrary.Common.RunStatus.Days >= 0)
            {

                // Set before GetTrend starts, so the news alert, which arrives later, is raised
                // above this one.
                view = true;
                CommonLibrary.Forms.AlertForm alert = new CommonLibrary.Forms.AlertForm();
                alert.URL = "";
                alert.ChkVisible = false;
                alert.Y = Screen.PrimaryScreen.WorkingArea.Height;
                alert.AlertMsg = "您的软件还有" + CommonLibrary.Common.RunStatus.Days.ToString() + "天到期,请及时续费";

                if (CommonLibrary.Common.RunStatus.Days == 0)
                    alert.AlertMsg = "您的软件还可以使用一天,请及时续费";

                alert.Show(false);
            }
            GetTrend();
            // Turning the timer off at the end makes this a one-time tick.
            timer2.Enabled = false;
        }

        /// <summary>
        /// Same request as btnTrend_Click, but its completion passes through GetRead, so a message
        /// already read is not shown again.
        /// </summary>
        private void GetTrend()
        {
            try
            {
                HKAdandTrend trend = new HKAdandTrend();
                trend.Url = "http://www.trend-service.example/webservices/HKAdandTrend.asmx";
                trend.Timeout = 10000;
                trend.GetTrendCompleted += new GetTrendCompletedEventHandler(trend_GetTrendCompleted);
                trend.GetTrendAsync(CommonLibrary.Common.RunStatus.CSN);
            }
            catch
            { }
        }

        private void trend_GetTrendCompleted(object sender, GetTrendCompletedEventArgs e)
        {
            try
            {
                if (e.Result != "")
                {
                    string msgid = "", msg = "", url = "";
                    string[] temp = e.Result.Split(new string[] { "[#hk#]" }, StringSplitOptions.None);
                    msg = temp[0];
                    url = temp[1];
                    msgid = temp[2];
                    // Shown only when GetRead allows it, which also records a new message id.
                    if (GetRead(msgid))
                    {
                        CommonLibrary.Forms.AlertForm alert = new CommonLibrary.Forms.AlertForm();
                        alert.MsgId = msgid;
                        alert.ChkVisible = true;
                        alert.Y = Screen.PrimaryScreen.WorkingArea.Height;
                        if (view)
                        {
                            // When the renewal alert is on screen, this one is lifted by its own
                            // height plus one pixel so the two don't overlap.
                            alert.Y = Screen.PrimaryScreen.WorkingArea.Height - alert.Height - 1;
                        }
                        alert.URL = url;
                        alert.AlertMsg = msg;
                        alert.Show(false);
                    }
                }
            }
            catch
            { }
        }

        /// <summary>
        /// 是沿阅读
        /// </summary>
        /// <param name="msgId"></param>
        /// <returns></returns>
        private bool GetRead(string msgId)
        {
            // config\msg.ini holds "id,flag". The same id with flag "0" returns true, and the same
            // id with any other flag returns false. A new id returns true and rewrites the file as
            // "id,0". A missing or malformed file returns false. A write failure after a new id
            // still returns true, because flag is set before the write.
            bool flag = false;
            try
            {
                StreamReader sr = new StreamReader(Application.StartupPath + "\\config\\msg.ini");//读取配置文件
                string info = sr.ReadToEnd();
                sr.Close();
                string[] temp = info.Split(',');
                string oldId = temp[0];
                string oldFlag = temp[1];
                if (oldId == msgId)
                {
                    if (oldFlag == "0")
                        flag = true;
                    else flag = false;
                }
                else
                {
                    // Resets the stored state to "0" for the new id, so it is treated as unread
                    // until the flag is changed elsewhere.
                    flag = true;
                    StreamWriter sw = new StreamWriter(Application.StartupPath + "\\config\\msg.ini", false);
                    sw.Write(msgId + ",0");
                    sw.Flush();
                    sw.Close();
                }
            }
            catch
            {
            }
            return flag;
        }

        private void btnActive_Click(object sender, EventArgs e)
        {
            // The button is only visible when SetStatus finds the copy inactive or timed out.
            frmActive frm = new frmActive();
            frm.ShowDialog();
        }
    }
}
