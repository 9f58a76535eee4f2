/*
 * Runs the reminder app's main window, which mostly sits hidden behind a tray icon. The
 * constructor makes sure the XML message store and INI settings exist and starts a thread to load
 * messages; Main_Load waits for that load before handling reminders missed while the app was off.
 * A one-second timer waits for the next whole minute and hands over to a minute timer that shows
 * due reminders and moves repeating ones forward, saving the dataset after each change. Closing
 * only hides the window unless Exit or a session end set endSessionPending, and a version check
 * reports from its own thread through a string that a timer polls.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Diagnostics;
using System.Resources;
using System.IO;
using System.Data.OleDb;
using System.Threading;
using System.Net;
using Timer = System.Windows.Forms.Timer;

namespace UINHelper2
{
    public class Main : FormBase
    {
        #region  声明对象
        private Timer timer1;
        public NotifyIcon notifyIcon1;
        /// <summary>
        /// Read once when the type is first used, so a later change to common.IniFilePath does not
        /// reach this field.
        /// </summary>
        private static string iniFilePath = common.IniFilePath;
        private IniFile iniFile;

        /// <summary>
        /// Windows message sent to top-level windows when the user session is ending; WndProc
        /// watches for it.
        /// </summary>
        private const int WM_QUERYENDSESSION = 17;
        /// <summary>
        /// Set by WndProc or the Exit menu item; while false, OnClosing cancels every close and
        /// hides the window instead.
        /// </summary>
        private bool endSessionPending;
        private Button btnMessConfig;
        private Button btnAbout;
        private Timer timer2;
        private System.ComponentModel.IContainer components;
        private Button btnConfig;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem menuItemMainForm;
        private ToolStripMenuItem menuItemMessage;
        private ToolStripMenuItem menuItemAbout;
        private ToolStripMenuItem menuItemExit;
        private frmMessageManage frmMessage;
        private about frmAbout;
        private frmOption _frmOption;
        private Label lblFeedBack;
        private Label lblCheckVersion;

        private StatusStrip statusStrip1;
        private ToolStripStatusLabel statusItisTime;
        private ToolStripStatusLabel statusTime;
        private ToolStripStatusLabel statusWeek;

        /// <summary>
        /// Shared between the CheckVersion thread and TimerCheckVersion_Tick: "1" while pending,
        /// "2" when no newer version exists, "0" on any failure, otherwise the newer version text.
        /// </summary>
        private string CheckVersionStatus;
        private Timer TimerCheckVersion;
        #endregion

        #region  加载
        /// <summary>
        /// False when started with /onstartup, so the first Activated event hides the window; it is
        /// then reset so later activations show normally.
        /// </summary>
        private Boolean showFlag = true;

        public Main(string[] args)
        {
            iniFile = new IniFile(iniFilePath);
            // A missing store is created holding an empty MessageDataSet before the reader thread
            // below starts.
            if (!File.Exists(common.XmlFilePath))
            {
                new XmlSerializerFile(common.XmlFilePath).WriteXML(new MessageDataSet());
            }

            common.ProductionInfor = new AssemblyHelper().Init();

            // Defaults are written only when the INI file is absent; ReadOption parses these keys
            // with Boolean.Parse, so the flags must stay true or false.
            if (!File.Exists(common.IniFilePath))
            {
                iniFile.IniWriteValue("配置", "AutoRun", "false");
                iniFile.IniWriteValue("配置", "TopMost", "true");
                iniFile.IniWriteValue("配置", "NotifyIcon", "true");
                iniFile.IniWriteValue("配置", "Language", common.Language.Lzh_cn.ToString());
            }

            // Loads messages in parallel with InitializeComponent; Main_Load blocks until
            // common.FinishReadXML becomes true before reading common.MessageUseful.
            Thread thread1 = new Thread(new ThreadStart(new common().ReadXML));
            thread1.Start();
            InitializeComponent();

            // 启动参数消息对话框在Task中显示
            if (args.Length > 0 && args[0].ToLower() == "/onstartup")
            {
                showFlag = false;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Main));
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
            this.btnMessConfig = new System.Windows.Forms.Button();
            this.btnAbout = new System.Windows.Forms.Button();
            this.btnConfig = new System.Windows.Forms.Button();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menuItemMainForm = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemMessage = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemAbout = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemExit = new System.Windows.Forms.ToolStripMenuItem();
            this.lblFeedBack = new System.Windows.Forms.Label();
            this.lblCheckVersion = new System.Windows.Forms.Label();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.statusItisTime = new System.Windows.Forms.ToolStripStatusLabel();
            this.statusTime = new System.Windows.Forms.ToolStripStatusLabel();
            this.statusWeek = new System.Windows.Forms.ToolStripStatusLabel();
            this.contextMenuStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // timer1
            // 
            this.timer1.Interval = 60000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // notifyIcon1
            // 
            resources.ApplyResources(this.notifyIcon1, "notifyIcon1");
            this.notifyIcon1.DoubleClick += new System.EventHandler(this.notifyIcon1_DoubleClick);
            // 
            // btnMessConfig
            // 
            this.btnMessConfig.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.btnMessConfig, "btnMessConfig");
            this.btnMessConfig.Name = "btnMessConfig";
            this.btnMessConfig.UseVisualStyleBackColor = false;
            this.btnMessConfig.Click += new System.EventHandler(this.btnMessConfig_Click);
            // 
            // btnAbout
            // 
            this.btnAbout.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.btnAbout, "btnAbout");
            this.btnAbout.Name = "btnAbout";
            this.btnAbout.UseVisualStyleBackColor = false;
            this.btnAbout.Click += new System.EventHandler(this.btnAbout_Click);
            // 
            // btnConfig
            // 
            this.btnConfig.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.btnConfig, "btnConfig");
            this.btnConfig.Name = "btnConfig";
            this.btnConfig.UseVisualStyleBackColor = false;
            this.btnConfig.Click += new System.EventHandler(this.btnConfig_Click);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItemMainForm,
            this.menuItemMessage,
            this.menuItemAbout,
            this.menuItemExit});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            resources.ApplyResources(this.contextMenuStrip1, "contextMenuStrip1");
            // 
            // menuItemMainForm
            // 
            this.menuItemMainForm.Name = "menuItemMainForm";
            resources.ApplyResources(this.menuItemMainForm, "menuItemMainForm");
            this.menuItemMainForm.Click += new System.EventHandler(this.menuItemMainForm_Click);
            // 
            // menuItemMessage
            // 
            resources.ApplyResources(this.menuItemMessage, "menuItemMessage");
            this.menuItemMessage.Name = "menuItemMessage";
            this.menuItemMessage.Click += new System.EventHandler(this.menuItemMessage_Click);
            // 
            // menuItemAbout
            // 
            this.menuItemAbout.Name = "menuItemAbout";
            resources.ApplyResources(this.menuItemAbout, "menuItemAbout");
            this.menuItemAbout.Click += new System.EventHandler(this.menuItemAbout_Click);
            // 
            // menuItemExit
            // 
            this.menuItemExit.Name = "menuItemExit";
            resources.ApplyResources(this.menuItemExit, "menuItemExit");
            this.menuItemExit.Click += new System.EventHandler(this.menuItemExit_Click);
            // 
            // lblFeedBack
            // 
            resources.ApplyResources(this.lblFeedBack, "lblFeedBack");
            this.lblFeedBack.BackColor = System.Drawing.Color.Transparent;
            this.lblFeedBack.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblFeedBack.ForeColor = System.Drawing.Color.Blue;
            this.lblFeedBack.Name = "lblFeedBack";
            this.lblFeedBack.Click += new System.EventHandler(this.lblFeedBack_Click);
            // 
            // lblCheckVersion
            // 
            resources.ApplyResources(this.lblCheckVersion, "lblCheckVersion");
            this.lblCheckVersion.BackColor = System.Drawing.Color.Transparent;
            this.lblCheckVersion.Name = "lblCheckVersion";
            // 
            // statusStrip1
            // 
            this.statusStrip1.BackColor = System.Drawing.Color.Transparent;
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.statusItisTime,
            this.statusTime,
            this.statusWeek});
            resources.ApplyResources(this.statusStrip1, "statusStrip1");
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.SizingGrip = false;
            // 
            // statusItisTime
            // 
            this.statusItisTime.Name = "statusItisTime";
            resources.ApplyResources(this.statusItisTime, "statusItisTime");
            // 
            // statusTime
            // 
            this.statusTime.Name = "statusTime";
            resources.ApplyResources(this.statusTime, "statusTime");
            // 
            // statusWeek
            // 
            this.statusWeek.Name = "statusWeek";
            resources.ApplyResources(this.statusWeek, "statusWeek");
            // 
            // Main
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.btnMessConfig);
            this.Controls.Add(this.lblFeedBack);
            this.Controls.Add(this.lblCheckVersion);
            this.Controls.Add(this.btnAbout);
            this.Controls.Add(this.btnConfig);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "Main";
            this.Activated += new System.EventHandler(this.Main_Activated);
            this.Load += new System.EventHandler(this.Main_Load);
            this.contextMenuStrip1.ResumeLayout(false);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private void Main_Load(object sender, System.EventArgs e)
        {
            btnAbout.Image = UINImage.imageAbout;
            btnAbout.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            btnMessConfig.Image = UINImage.imageMessage;
            btnMessConfig.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnConfig.Image = UINImage.imageConfig;
            btnConfig.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;

            notifyIcon1.Icon = UINImage.iconApp;
            this.Icon = UINImage.iconApp;

            menuItemMainForm.Image = UINImage.imageApp;
            menuItemAbout.Image = UINImage.imageAbout;
            menuItemMessage.Image = UINImage.imageMessage;

            this.ContextMenuStrip = contextMenuStrip1;
            notifyIcon1.ContextMenuStrip = contextMenuStrip1;

            statusTime.Text = common.SysDateTime.ToString("HH:mm");

            // Options are read and applied before the texts are loaded.
            ReadOption();
            loadLanguage();
            while (!common.FinishReadXML) Thread.Sleep(10);
            // Reached only after the loop above sees common.FinishReadXML, polling every 10 ms on
            // the UI thread, so the form does not respond until the load ends.
            ReadMessageOverdue();

            // timer2 ticks every second only to find the start of the next minute; timer1 takes
            // over from there.
            timer2 = new Timer();
            timer2.Interval = 1000;
            timer2.Tick += new EventHandler(Timer2_Tick);
            timer2.Enabled = true;
        }

        private void Timer2_Tick(object sender, System.EventArgs e)
        {
            // Once a tick lands in second 0, the minute timer starts, this minute's messages are
            // read at once and this one-shot timer is disposed.
            if (DateTime.Now.Second == 0)
            {
                timer1.Enabled = true;
                ReadMessage();
                timer2.Enabled = false;
                timer2.Dispose();
            }
        }
        private void Main_Activated(object sender, System.EventArgs e)
        {
            // 不显示消息界面
            if (!showFlag)
            {
                // Hides on the first activation only; the window then stays in the tray until
                // shown from the menu.
                this.Hide();
                showFlag = true;
            }
        }
        #endregion

        #region  应用语言
        /// <summary>
        /// Sets every visible text through resX, so a missing resource key shows as the raw key;
        /// the week label uses keys such as WeekMonday built from today's DayOfWeek.
        /// </summary>
        public override void loadLanguage()
        {
            btnMessConfig.Text = resX("MainButtonTask");
            btnConfig.Text = resX("MainButtonOption");
            lblCheckVersion.Text = resX("MainLabelCheckUpdate");
            lblFeedBack.Text = resX("MainLabelFeedBack");
            this.Text = resX("CommonProductName") + " V " + common.ProductionInfor.CustomerVersion;

            statusItisTime.Text = resX("MainStatusItisTime");
            statusWeek.Text = resX("Week" + System.DateTime.Today.DayOfWeek.ToString());

            lblCheckVersion.Cursor = Cursors.Hand;//光标样式
            lblCheckVersion.ForeColor = Color.Blue;
            // lblCheckVersion_Click removes this handler, so the label stays inert while a check
            // runs.
            lblCheckVersion.Click += new EventHandler(lblCheckVersion_Click);
        }
        #endregion

        #region  逻辑功能
        /// <summary>
        /// 读取需提醒的过期信息
        /// </summary>
        private void ReadMessageOverdue()
        {
            // Runs once at load for rows whose time is at or before common.SysDateTime, that is
            // reminders missed while the app was not running or due right now.
            foreach (MessageDataSet.MessageDataTableRow Row in common.MessageUseful)
            {
                if (Row.datetime <= common.SysDateTime)
                {
                    // The popup appears only when overdueM is set, but every such row is
                    // rescheduled or marked Overdue either way.
                    if (Row.overdueM)
                    {
                        BoxMessage messBox = new BoxMessage(Row);
                        messBox.Show();
                    }

                    //设置下一次
                    UpdateMessageOverdue(Row);
                }
            }
        }
        /// <summary>
        /// 设置各种循环提醒的下一次时间，并立刻保存
        /// </summary>
        /// <param name="messageRow"></param>
        private void UpdateMessageOverdue(MessageDataSet.MessageDataTableRow messageRow)
        {
            // A missed one-off reminder becomes Overdue, while one shown on time becomes Finish
            // in UpdateMessage.
            if (messageRow.type == (int)common.MessageType.Once)
            {
                messageRow.state = (int)common.MessageStatus.Overdue;
            }
            else if (messageRow.type == (int)common.MessageType.Repeat)
            {
                // ts is the delay from the stored time to now; each unit rounds it up to whole
                // periods so the new time lands at or after now. For example, stored 10:00, now
                // 10:07, Minute with frequency 5: ceil(7/5)=2, so 10 minutes are added, giving
                // 10:10.
                TimeSpan ts = System.DateTime.Now - messageRow.datetime;

                switch (messageRow.Unit)
                {
                    case "Minute":
                        messageRow.datetime = messageRow.datetime.AddMinutes(Math.Ceiling(ts.TotalMinutes / messageRow.frequency) * messageRow.frequency);
                        break;
                    case "Hour":
                        messageRow.datetime = messageRow.datetime.AddHours(Math.Ceiling(ts.TotalHours / messageRow.frequency) * messageRow.frequency);
                        break;
                    case "Day":
                        messageRow.datetime = messageRow.datetime.AddDays(Math.Ceiling(ts.TotalDays / messageRow.frequency) * messageRow.frequency);
                        break;
                    case "Week":
                        // Week works in days: 10 days late with frequency 1 gives ceil(10/7/1)=2,
                        // so 14 days are added.
                        messageRow.datetime = messageRow.datetime.AddDays(Math.Ceiling(ts.TotalDays / 7 / messageRow.frequency) * messageRow.frequency * 7);
                        break;
                    case "Month":
                        // Months are counted from calendar fields only, ignoring day and time, and
                        // forced to at least 1 so the reminder always advances; one more period is
                        // added when that still lands at or before now.
                        int months = (DateTime.Today.Year - messageRow.datetime.Year) * 12 + (System.DateTime.Today.Month - messageRow.datetime.Month);
                        if (months == 0)
                            months = 1;
                        // For example months=5 with frequency 2 gives ceil(2.5)=3, so 6 months are
                        // added.
                        double monthsmult = Math.Ceiling((double)months / messageRow.frequency);
                        if (messageRow.datetime.AddMonths((int)monthsmult * messageRow.frequency) <= System.DateTime.Now)
                            monthsmult++;
                        messageRow.datetime = messageRow.datetime.AddMonths((int)monthsmult * messageRow.frequency);
                        break;
                    case "Year":
                        // Whole years apart, forced to at least 1; for example 2 years late with
                        // frequency 3 gives ceil(2/3)=1, so 3 years are added. One more period is
                        // added when that still lands at or before now.
                        int years = DateTime.Today.Year - messageRow.datetime.Year;
                        if (years == 0)
                            years = 1;
                        double yearsmult = Math.Ceiling((double)years / messageRow.frequency);
                        if (messageRow.datetime.AddYears((int)yearsmult * messageRow.frequency) <= System.DateTime.Now)
                            yearsmult++;
                        messageRow.datetime = messageRow.datetime.AddYears((int)yearsmult * messageRow.frequency);
                        break;
                    // Any other Unit leaves the time unchanged, so the row stays in the past.
                    default:
                        break;
                }
            }

            // Commits pending row changes and rewrites the whole XML file after each single row,
            // so a load with several missed rows writes the file several times.
            common.Message.AcceptChanges();
            new XmlSerializerFile(common.XmlFilePath).WriteXML(common.Message);
        }
        /// <summary>
        /// 每分钟检查并提醒各种循环消息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void timer1_Tick(object sender, System.EventArgs e)
        {
            // Each tick runs to the next whole minute, so the ticks do not drift past one.
            timer1.Interval = 60000 - (int)(DateTime.Now.TimeOfDay.TotalMilliseconds % 60000);
            // Messages are read after the next interval is set; a tick at 12:00:00.250, for
            // instance, has just set 59750 ms.
            ReadMessage();
        }
        private void ReadMessage()
        {
            // Refreshes the clock label each minute; a row is shown only when its datetime equals
            // common.SysDateTime exactly.
            statusTime.Text = common.SysDateTime.ToString("HH:mm");
            foreach (MessageDataSet.MessageDataTableRow Row in common.MessageUseful)
            {
                if (Row.datetime == common.SysDateTime)
                {
                    BoxMessage messBox = new BoxMessage(Row);
                    messBox.Show();
                    // Each row is updated and saved right after its popup opens, before the next
                    // row is checked.
                    UpdateMessage(Row);
                }
            }
        }

        /// <summary>
        /// Advances a reminder just shown on time by exactly one period, with no catch-up as in
        /// UpdateMessageOverdue; a one-off row becomes Finish.
        /// </summary>
        private void UpdateMessage(MessageDataSet.MessageDataTableRow messageRow)
        {
            if (messageRow.type == (int)common.MessageType.Once)
            {
                messageRow.state = (int)common.MessageStatus.Finish;
            }
            else if (messageRow.type == (int)common.MessageType.Repeat)
            {
                switch (messageRow.Unit)
                {
                    case "Minute":
                        messageRow.datetime = messageRow.datetime.AddMinutes(messageRow.frequency);
                        break;
                    case "Hour":
                        messageRow.datetime = messageRow.datetime.AddHours(messageRow.frequency);
                        break;
                    case "Day":
                        messageRow.datetime = messageRow.datetime.AddDays(messageRow.frequency);
                        break;
                    case "Week":
                        messageRow.datetime = messageRow.datetime.AddDays(messageRow.frequency * 7);
                        break;
                    case "Month":
                        // AddMonths clamps to the last day of shorter months, so a reminder on day
                        // 31 moves to day 30 or earlier and keeps that day afterwards.
                        messageRow.datetime = messageRow.datetime.AddMonths(messageRow.frequency);
                        break;
                    case "Year":
                        messageRow.datetime = messageRow.datetime.AddYears(messageRow.frequency);
                        break;
                    default:
                        break;
                }
            }

            common.Message.AcceptChanges();
            new XmlSerializerFile(common.XmlFilePath).WriteXML(common.Message);
        }

        /// <summary>
        /// 在配置文件里读取当前项目参数配置保存在全局实例option中
        /// </summary>
        private void ReadOption()
        {
            // Boolean.Parse throws FormatException on anything but true or false in any letter
            // case, so the INI values must keep that form.
            Option o = new Option();
            o.autoRun = Boolean.Parse(iniFile.IniReadValue("配置", "AutoRun"));
            o.topMost = Boolean.Parse(iniFile.IniReadValue("配置", "TopMost"));
            o.showInTask = Boolean.Parse(iniFile.IniReadValue("配置", "NotifyIcon"));
            o.language = iniFile.IniReadValue("配置", "language");

            // common.option is set before o.init() runs, so init sees the new options as the
            // global instance.
            common.option = o;
            o.init();
        }
        #endregion

        #region  系统功能
        /// <summary>
        /// A close from the title bar only minimizes and hides to the tray; a real close needs
        /// endSessionPending set first, by Exit or a session end.
        /// </summary>
        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            // Check whether the endSessionPending flag is set.
            // If it's set, allow the form to close.
            if (endSessionPending)
            {
                e.Cancel = false;
            }
            else
            {
                e.Cancel = true;
                this.WindowState = FormWindowState.Minimized;
                this.Hide();
            }
            base.OnClosing(e);
        }

        protected override void WndProc(ref System.Windows.Forms.Message m)
        {
            if (m.Msg == WM_QUERYENDSESSION)
            {
                // Set the endSessionPending set before Windows shuts down,
                // in order to allow the form to close.
                endSessionPending = true;
            }
            // The message is always passed on, so default handling still runs.
            base.WndProc(ref m);
        }
        #endregion

        #region  事件处理
        private void notifyIcon1_DoubleClick(object sender, EventArgs e)
        {
            // Double-click opens the message manager, not the main window.
            menuItemMessage_Click(null, null);
        }

        private void btnMessConfig_Click(object sender, EventArgs e)
        {
            // A new form is made only when none exists or the previous one was closed (Created is
            // false); otherwise the click does nothing, not even bring it to the front.
            if (frmMessage == null || !frmMessage.Created)
            {
                frmMessage = new frmMessageManage();
                frmMessage.Show();
            }
        }

        private void btnAbout_Click(object sender, EventArgs e)
        {
            if (frmAbout == null || !frmAbout.Created)
            {
                frmAbout = new about();
                frmAbout.Show();
            }
        }

        private void btnConfig_Click(object sender, EventArgs e)
        {
            if (_frmOption == null || !_frmOption.Created)
            {
                _frmOption = new frmOption();
                // Shown with Main as owner, unlike the other two dialogs.
                _frmOption.Show(this);
            }
        }

        private void lblFeedBack_Click(object sender, EventArgs e)
        {
            // Process.Start hands the Company string to the shell, which opens it with whatever is
            // registered for it.
            Process.Start(common.ProductionInfor.Company);
        }

        private void menuItemMainForm_Click(object sender, EventArgs e)
        {
            // Shows the window from the tray and restores it from the minimized state OnClosing
            // left it in.
            this.Show();
            this.WindowState = FormWindowState.Normal;
            this.Activate();
        }

        private void menuItemMessage_Click(object sender, EventArgs e)
        {
            btnMessConfig_Click(null, null);
        }

        private void menuItemAbout_Click(object sender, EventArgs e)
        {
            btnAbout_Click(null, null);
        }

        private void menuItemExit_Click(object sender, EventArgs e)
        {
            // Set first so OnClosing does not cancel the shutdown that Application.Exit starts.
            endSessionPending = true;
            Application.Exit();
        }

        private void lblCheckVersion_Click(object sender, EventArgs e)
        {

            lblCheckVersion.ForeColor = Color.Black;
            lblCheckVersion.Cursor = Cursors.Default;
            // Further clicks do nothing; the label is not re-armed when the check ends unless
            // loadLanguage runs again.
            lblCheckVersion.Click -= new EventHandler(lblCheckVersion_Click);

            // Set to pending before the thread starts, so the first timer tick cannot see an
            // earlier result.
            CheckVersionStatus = "1";
            Thread thread1 = new Thread(new ThreadStart(CheckVersion));
            thread1.Start();

            TimerCheckVersion = new Timer();
            TimerCheckVersion.Interval = 500;
            TimerCheckVersion.Tick += new EventHandler(TimerCheckVersion_Tick);
            TimerCheckVersion.Enabled = true;
        }

        private void TimerCheckVersion_Tick(object sender, EventArgs e)
        {
            // While pending the label shows the waiting text; any other value stops and disposes
            // this timer and shows the result once.
            if (CheckVersionStatus == "1")
            {
                lblCheckVersion.Text = resX("CheckWaiting");
                return;
            }
            TimerCheckVersion.Enabled = false;
            TimerCheckVersion.Dispose();
            if (CheckVersionStatus == "2")
            {
                lblCheckVersion.Text = resX("CheckNoNewVersion");
                return;
            }
            if (CheckVersionStatus == "0")
            {
                lblCheckVersion.Text = resX("CheckNoNetWork");
                return;
            }
            // Any other value is the newer version text from CheckVersion, appended after the
            // CheckNewVersion string.
            lblCheckVersion.Text = resX("CheckNewVersion") + CheckVersionStatus;
        }
        #endregion

        /// <summary>
        /// Runs on a worker thread and reports only by assigning CheckVersionStatus, which the UI
        /// timer reads.
        /// </summary>
        private void CheckVersion()
        {
            WebClient client = new WebClient();
            try
            {
                Stream stream = client.OpenRead("http://www.updates.example/file/Version.txt");
                StreamReader reader = new StreamReader(stream);
                string verString = reader.ReadToEnd();
                reader.Close();
                client.Dispose();
                // Cuts the text at the first case-insensitive "uinhelper", takes its first line
                // and the part after the first colon; for example "UINHelper:2.1" followed by a
                // line break gives ver "2.1".
                verString = verString.Substring(verString.ToLower().IndexOf("uinhelper"));
                string[] verArr = verString.Replace("\r\n", "|").Split('|');
                string ver = verArr[0].Split(':')[1];
                // Compared as version numbers, so "1.10" is newer than "1.9".
                if (new Version(common.ProductionInfor.CustomerVersion).CompareTo(new Version(ver)) < 0)
                {
                    CheckVersionStatus = ver;
                }
                else
                {
                    CheckVersionStatus = "2";
                }
            }
            catch
            {
                // Every failure lands here, including no network, no marker (IndexOf gives -1 and
                // Substring throws), no colon, or a version that Version cannot parse.
                CheckVersionStatus = "0";
            }
        }
    }
}
