/*
 * Drives the reminder manager, options and about dialogs by clicking buttons and setting controls
 * through reflection. It then checks the reminder file, the ini, the registry value and control
 * text. Each dialog is reached by clicking its button on the main window and reading the field
 * that holds it. Message boxes are answered through AnswerMessageBoxes, and their captured caption
 * and text are compared with the expected warnings and errors.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using UINHelper2;
using Xunit;

namespace UINHelper2.Tests
{
    public class WindowTests : TestProgram
    {
        private static frmMessageManage OpenMessageManage(Main main)
        {
            // The click creates the dialog and stores it in the frmMessage field, which is read
            // next.
            Get<Button>(main, "btnMessConfig").PerformClick();
            return Get<frmMessageManage>(main, "frmMessage");
        }

        private static void Fill(frmMessageManage form, string content, DateTime time, bool repeat, int frequency, int unit)
        {
            Get<TextBox>(form, "txtContent").Text = content;
            Get<DateTimePicker>(form, "dtpTime").Value = time;
            Get<RadioButton>(form, repeat ? "rbRepeat" : "rbOnce").Checked = true;
            Get<NumericUpDown>(form, "nudFrequency").Value = frequency;
            // The selected unit index decides the saved unit name: in these tests index 1 is saved
            // as "Hour", and index 0 is used for one-offs.
            Get<ComboBox>(form, "cboUnit").SelectedIndex = unit;
        }

        private static string[] SavedContents()
        {
            return new XmlSerializerFile(common.XmlFilePath).ReadXML().MessageDataTable.Cast<MessageDataSet.MessageDataTableRow>().Select(row => row.content).OrderBy(c => c).ToArray();
        }

        [Fact]
        public void ReminderManagerSavesEditsAndDeletes()
        {
            frmMessageManage form = OpenMessageManage(StartMain());
            ListView list = Get<ListView>(form, "lvMessage");
            // The extra 30 seconds are expected to be dropped on save: the row must hold exactly
            // SysDateTime plus one hour.
            DateTime later = common.SysDateTime.AddHours(1).AddSeconds(30);

            Fill(form, "water the plants", later, true, 2, 1);
            Get<Button>(form, "btnSave").PerformClick();
            Fill(form, "call home", later, false, 1, 0);
            Get<Button>(form, "btnSave").PerformClick();

            Assert.Equal(new[] { "call home", "water the plants" }, SavedContents());
            // The first row in the in-memory table is the first one saved, "water the plants".
            MessageDataSet.MessageDataTableRow saved = common.Message.MessageDataTable.Cast<MessageDataSet.MessageDataTableRow>().First();
            Assert.Equal(later.AddSeconds(-30), saved.datetime);
            Assert.Equal("Hour", saved.Unit);
            // The list columns are the time to the minute, the repeat description with frequency
            // and unit, the state text and the content.
            Assert.Equal(new[] { later.AddSeconds(-30).ToString("yyyy-MM-dd HH:mm"), "重复, 每 2 小时", "等待中", "water the plants" },
                list.Items[0].SubItems.Cast<ListViewItem.ListViewSubItem>().Select(item => item.Text));

            list.Items[1].Selected = true;
            // Edit loads the selected row into the fields, and the following Save replaces that
            // row's content instead of adding a row, so two rows remain.
            Get<Button>(form, "btnEdit").PerformClick();
            Assert.Equal("call home", Get<TextBox>(form, "txtContent").Text);
            Get<TextBox>(form, "txtContent").Text = "call home twice";
            Get<Button>(form, "btnSave").PerformClick();
            Assert.Equal(new[] { "call home twice", "water the plants" }, SavedContents());

            list.Items[0].Selected = true;
            // Delete asks once for confirmation, and answering Yes removes the row from both the
            // file and the list.
            Assert.Equal(new[] { "询问: 确定要删除这条提醒吗？" }, AnswerMessageBoxes(DialogResult.Yes, () => Get<Button>(form, "btnDelete").PerformClick()));
            Assert.Equal(new[] { "call home twice" }, SavedContents());
            Assert.Single(list.Items);
        }

        [Fact]
        public void ReminderManagerRefusesEmptyContentAndPastTime()
        {
            frmMessageManage form = OpenMessageManage(StartMain());
            Button save = Get<Button>(form, "btnSave");

            // Content made only of whitespace counts as empty and is refused with the content
            // warning.
            Fill(form, " ", common.SysDateTime.AddHours(1), false, 1, 0);
            Assert.Equal(new[] { "警告: 请填写提醒内容。" }, AnswerMessageBoxes(DialogResult.OK, save.PerformClick));
            // Even a time 59 seconds ahead is refused as not later than the current time.
            Fill(form, "too late", common.SysDateTime.AddSeconds(59), false, 1, 0);
            Assert.Equal(new[] { "警告: 提醒时间必须晚于当前时间。" }, AnswerMessageBoxes(DialogResult.OK, save.PerformClick));

            // Neither refusal adds a row, either in memory or in the file.
            Assert.Empty(common.Message.MessageDataTable);
            Assert.Empty(SavedContents());
        }

        [Fact]
        public void OptionsOkWritesAndAppliesThem()
        {
            Main main = StartMain();
            Get<Button>(main, "btnConfig").PerformClick();
            frmOption form = Get<frmOption>(main, "_frmOption");
            Get<CheckBox>(form, "chkAutoRun").Checked = true;
            Get<CheckBox>(form, "chkTopMost").Checked = false;
            Get<CheckBox>(form, "chkShowNotify").Checked = false;
            // Language index 0 is written to the ini as Len_us and switches the main window's text
            // to English at once.
            Get<ComboBox>(form, "cboLanguage").SelectedIndex = 0;
            Get<Button>(form, "btnOK").PerformClick();

            Assert.Equal(new[] { "[配置]", "AutoRun=true", "TopMost=false", "NotifyIcon=false", "Language=Len_us" }, File.ReadAllLines(common.IniFilePath));
            // Turning on auto run writes a registry value named UINHelper that holds the quoted
            // executable path followed by the startup switch.
            Assert.Equal("\"" + Application.ExecutablePath + "\" /onstartup", common.regWrite.GetValue("UINHelper"));
            Assert.False(main.TopMost);
            Assert.False(main.notifyIcon1.Visible);
            Assert.Equal("Reminders", Get<Button>(main, "btnMessConfig").Text);
            Assert.True(form.IsDisposed);

            // Disposing the window and starting a new one shows that the settings come back from
            // the ini rather than from the old window.
            main.Dispose();
            main = StartMain();
            Assert.Equal("Reminders", Get<Button>(main, "btnMessConfig").Text);
            Assert.False(main.TopMost);
            Get<Button>(main, "btnConfig").PerformClick();
            form = Get<frmOption>(main, "_frmOption");
            Assert.True(Get<CheckBox>(form, "chkAutoRun").Checked);
            Get<CheckBox>(form, "chkAutoRun").Checked = false;
            Get<Button>(form, "btnOK").PerformClick();
            // Unchecking auto run and pressing OK removes the registry value.
            Assert.Null(common.regWrite.GetValue("UINHelper"));
        }

        [Fact]
        public void AboutRefusesAWrongSerialAndAnEmptyName()
        {
            Main main = StartMain();
            Get<Button>(main, "btnAbout").PerformClick();
            about form = Get<about>(main, "frmAbout");
            Assert.Equal("UINHelper V " + common.ProductionInfor.CustomerVersion, Get<Label>(form, "lblProduct").Text);
            Assert.Equal("未注册", Get<Label>(form, "lblState").Text);

            Get<TextBox>(form, "txtUserName").Text = "someone";
            Get<TextBox>(form, "txtSn").Text = "0000-0000-0000-0000-0000";
            // A made-up serial with a name, and then the same serial with an empty name, each
            // produce exactly one error box.
            Assert.Equal(new[] { "错误: 用户名或注册码错误。" }, AnswerMessageBoxes(DialogResult.OK, Get<Button>(form, "btnRegiditer").PerformClick));
            Get<TextBox>(form, "txtUserName").Text = "";
            Assert.Equal(new[] { "错误: 用户名或注册码错误。" }, AnswerMessageBoxes(DialogResult.OK, Get<Button>(form, "btnRegiditer").PerformClick));

            // A refused registration writes no registration file and leaves the state label
            // unchanged.
            Assert.False(File.Exists(common.RegeditFilePath));
            Assert.Equal("未注册", Get<Label>(form, "lblState").Text);
        }
    }
}
