/*
 * Starts the main window through the shared test base and checks what a first start writes and
 * shows, how a start with the startup switch stays hidden, and what the update label reports with
 * and without network. Each test builds its own window on an emptied folder and reads files,
 * fields and control text to check the result. The update tests go through CheckVersion, which
 * clicks the label and pumps messages until the label's text changes.
 */
using System;
using System.IO;
using System.Net;
using System.Reflection;
using System.Windows.Forms;
using UINHelper2;
using Xunit;

namespace UINHelper2.Tests
{
    public class MainTests : TestProgram
    {
        [Fact]
        public void FirstStartWritesDefaultsAndShowsTheMainWindowInChinese()
        {
            Main main = StartMain();

            // On a clean folder the ini must hold exactly these five lines in this order, so
            // adding a key or reordering them breaks the test.
            Assert.Equal(new[] { "[配置]", "AutoRun=false", "TopMost=true", "NotifyIcon=true", "Language=Lzh_cn" }, File.ReadAllLines(common.IniFilePath));
            Assert.True(File.Exists(common.XmlFilePath));
            Assert.Empty(new XmlSerializerFile(common.XmlFilePath).ReadXML().MessageDataTable);
            Assert.True(main.Visible);
            Assert.Equal("UINHelper V " + common.ProductionInfor.CustomerVersion, main.Text);
            Assert.Equal("提醒", Get<Button>(main, "btnMessConfig").Text);
            Assert.Equal(common.SysDateTime.ToString("HH:mm"), Get<ToolStripStatusLabel>(main, "statusTime").Text);
            Assert.True(main.TopMost);
            Assert.True(main.notifyIcon1.Visible);
        }

        [Fact]
        public void OnStartupStaysInTheTrayAndClosingOnlyHides()
        {
            Main main = StartMain("/onstartup");
            // Activation is raised by hand because, with the startup switch, the window must hide
            // itself when it is activated and leave only the tray icon.
            Call(main, "Main_Activated", main, EventArgs.Empty);
            Assert.False(main.Visible);

            Call(main, "menuItemMainForm_Click", null, null);
            Assert.True(main.Visible);
            // Closing is turned into hiding: the form is not disposed, so the tray menu can show
            // it again.
            main.Close();
            Assert.False(main.Visible);
            Assert.False(main.IsDisposed);
        }

        [Fact]
        public void UpdateCheckShowsTheServedVersion()
        {
            Assert.Equal("发现新版本：2.1.0.0", CheckVersion(StartMain()));
        }

        [Fact]
        public void UpdateCheckWithoutNetworkSaysSo()
        {
            IWebProxy proxy = WebRequest.DefaultWebProxy;
            // Sending every WebRequest through a local proxy makes the version request fail, and
            // the finally block restores the old proxy so later tests are unaffected.
            WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:9");
            try
            {
                Assert.Equal("无法连接网络", CheckVersion(StartMain()));
            }
            finally
            {
                WebRequest.DefaultWebProxy = proxy;
            }
        }

        /// <summary>
        /// Clicks the update label as a user would and waits for the check to end.
        /// </summary>
        private static string CheckVersion(Main main)
        {
            Label label = Get<Label>(main, "lblCheckVersion");
            // OnClick is protected on Control, so reflection calls it to raise Click the way a
            // real click would, because a Label has no PerformClick.
            typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(label, new object[] { EventArgs.Empty });
            DateTime end = DateTime.Now.AddSeconds(20);
            // Loops while the label shows its idle or in-progress text, pumping messages so the
            // check can update it. After 20 seconds the loop ends and returns whatever text is
            // shown.
            while ((label.Text == "检查更新" || label.Text == "正在检查...") && DateTime.Now < end)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(50);
            }
            return label.Text;
        }
    }
}
