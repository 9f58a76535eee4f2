/*
 * Checks when reminders fire and how their saved rows change, both when the running window reads
 * reminders on a timer and when the window starts with reminders already overdue. Rows are added
 * straight to the shared data set, or to a fresh set written to the reminder file. The test then
 * invokes ReadMessage or starts the window, and reads the results back from the file and from the
 * open BoxMessage forms.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using UINHelper2;
using Xunit;

namespace UINHelper2.Tests
{
    public class ReminderTests : TestProgram
    {
        /// <summary>
        /// Adds a row keyed by a new Guid. In these tests type 0 is a one-off and type 1 a repeat,
        /// and the remaining columns stay fixed.
        /// </summary>
        private static MessageDataSet.MessageDataTableRow Add(MessageDataSet set, string content, int type, DateTime datetime, int frequency, string unit, bool overdueM)
        {
            return set.MessageDataTable.AddMessageDataTableRow(Guid.NewGuid().ToString(), type, datetime, 0, content, frequency, unit, overdueM, "Box", 0, null);
        }

        private static MessageDataSet.MessageDataTableRow Saved(string content)
        {
            // Single fails if a content is missing or repeated, so every content within a test
            // must be unique.
            return new XmlSerializerFile(common.XmlFilePath).ReadXML().MessageDataTable.Cast<MessageDataSet.MessageDataTableRow>().Single(row => row.content == content);
        }

        private static string[] Popped()
        {
            return Application.OpenForms.OfType<BoxMessage>().Select(box => Get<TextBox>(box, "txtContent").Text).ToArray();
        }

        [Fact]
        public void AtItsMinuteAReminderPopsAndIsSaved()
        {
            Main main = StartMain();
            DateTime now = common.SysDateTime;
            // Only rows due at the current minute fire: "once" and "every two hours" pop, while
            // "later", one minute ahead, keeps state 0.
            Add(common.Message, "once", 0, now, 1, "Minute", true);
            Add(common.Message, "every two hours", 1, now, 2, "Hour", true);
            Add(common.Message, "later", 0, now.AddMinutes(1), 1, "Minute", true);

            Call(main, "ReadMessage");

            Assert.Equal(new[] { "every two hours", "once" }, Popped().OrderBy(text => text));
            Assert.Equal("提醒时间：" + now.ToString("yyyy-MM-dd HH:mm"), Get<Label>(Application.OpenForms.OfType<BoxMessage>().First(), "lblTime").Text);
            // A fired one-off is marked state 1. A repeat stays at 0 and moves on by frequency
            // times unit, here now plus 2 hours.
            Assert.Equal(1, Saved("once").state);
            Assert.Equal(now.AddHours(2), Saved("every two hours").datetime);
            Assert.Equal(0, Saved("every two hours").state);
            Assert.Equal(0, Saved("later").state);
        }

        [Theory]
        [InlineData("Minute", 0, 0, 3)]
        [InlineData("Day", 0, 3, 0)]
        [InlineData("Week", 0, 21, 0)]
        [InlineData("Month", 3, 0, 0)]
        [InlineData("Year", 36, 0, 0)]
        public void ARepeatingReminderMovesOnByItsUnit(string unit, int months, int days, int minutes)
        {
            Main main = StartMain();
            DateTime now = common.SysDateTime;
            // Frequency 3 gives each expected shift: 3 minutes, 3 days, 21 days for weeks, 3
            // months, and 36 months for years.
            Add(common.Message, "repeat", 1, now, 3, unit, true);

            Call(main, "ReadMessage");

            Assert.Equal(now.AddMonths(months).AddDays(days).AddMinutes(minutes), Saved("repeat").datetime);
        }

        [Fact]
        public void MissedRemindersAreHandledAtStart()
        {
            DateTime now = common.SysDateTime;
            MessageDataSet set = new MessageDataSet();
            Add(set, "missed, remind", 0, now.AddHours(-1), 1, "Minute", true);
            Add(set, "missed, quiet", 0, now.AddHours(-1), 1, "Minute", false);
            // A missed repeat steps forward by whole periods until it lies in the future. For
            // example, now minus 40 minutes plus 15 minutes three times gives now plus 5 minutes,
            // and now minus 3 days plus 30 minutes gives now plus 30 minutes.
            Add(set, "every quarter hour", 1, now.AddMinutes(-40), 15, "Minute", false);
            Add(set, "every day", 1, now.AddDays(-3).AddMinutes(30), 1, "Day", false);
            Add(set, "tomorrow", 0, now.AddDays(1), 1, "Minute", true);
            // Month and year repeats step from their own start: now minus 2 months minus 1 minute
            // needs three months to pass now, and the yearly row needs four years.
            Add(set, "every month", 1, now.AddMonths(-2).AddMinutes(-1), 1, "Month", false);
            Add(set, "every year", 1, now.AddYears(-3).AddMinutes(-1), 1, "Year", false);
            // Reminders shown long ago stay in the file, and a long file is still being read while
            // the window is built.
            for (int i = 0; i < 5000; i++)
            {
                Add(set, "shown " + i, 0, now.AddDays(-1), 1, "Minute", true).state = 1;
            }
            new XmlSerializerFile(common.XmlFilePath).WriteXML(set);

            StartMain();

            // Only the missed one-off with overdueM true pops. Both missed one-offs end in state
            // 2, while the one due tomorrow stays at 0.
            Assert.Equal(new[] { "missed, remind" }, Popped());
            Assert.Equal(2, Saved("missed, remind").state);
            Assert.Equal(2, Saved("missed, quiet").state);
            Assert.Equal(now.AddMinutes(5), Saved("every quarter hour").datetime);
            Assert.Equal(now.AddMinutes(30), Saved("every day").datetime);
            Assert.Equal(0, Saved("tomorrow").state);
            Assert.Equal(now.AddMonths(-2).AddMinutes(-1).AddMonths(3), Saved("every month").datetime);
            Assert.Equal(now.AddYears(-3).AddMinutes(-1).AddYears(4), Saved("every year").datetime);
        }
    }
}
