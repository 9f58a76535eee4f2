/*
 * Serves as the base of every test class. It redirects the static file paths in common to a
 * temporary folder for this process, empties that folder, and offers helpers that start the main
 * window, reach non-public fields and methods by reflection, and answer message boxes
 * automatically. Because common and Program.MainForm are static and shared, the assembly attribute
 * turns off parallel test runs.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using UINHelper2;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace UINHelper2.Tests
{
    /// <summary>
    /// Points the program's files at one folder of the test run and starts the main window as
    /// Program.Main does; each test starts from no ini, no reminder file and no registration.
    /// </summary>
    public abstract class TestProgram : IDisposable
    {
        /// <summary>
        /// The process id in the folder name keeps separate test processes from sharing files.
        /// </summary>
        protected static readonly string Folder = Path.Combine(Path.GetTempPath(), "uinhelper-tests-" + System.Diagnostics.Process.GetCurrentProcess().Id);

        protected TestProgram()
        {
            Directory.CreateDirectory(Folder);
            common.IniFilePath = Path.Combine(Folder, "UINHelper.ini");
            common.XmlFilePath = Path.Combine(Folder, "message.xml");
            common.RegeditFilePath = Path.Combine(Folder, "UINHelper.dat");
            // Deleting every file gives each test the missing ini, reminder file and registration
            // file that the first-start assertions rely on.
            foreach (string file in Directory.GetFiles(Folder))
            {
                File.Delete(file);
            }
            // Reset because the flag is static and would otherwise carry over the previous test's
            // value.
            common.FinishReadXML = false;
        }

        public void Dispose()
        {
            // OpenForms is copied to a list first because disposing a form removes it from that
            // collection during enumeration.
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                form.Dispose();
            }
            Program.MainForm = null;
        }

        protected static Main StartMain(params string[] args)
        {
            Program.MainForm = new Main(args);
            Program.MainForm.Show();
            // DoEvents runs the messages queued by showing the window before the test inspects it.
            Application.DoEvents();
            return Program.MainForm;
        }

        protected static T Get<T>(object owner, string name)
        {
            // A wrong name makes GetField return null and GetValue throw, and a wrong T makes the
            // cast throw.
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
        }

        protected static object Call(object owner, string method, params object[] args)
        {
            // Finds only non-public instance methods, so public methods cannot be called through
            // this helper.
            return owner.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(owner, args);
        }

        /// <summary>
        /// Runs action and answers each message box that it shows; returns "caption: text" of each.
        /// </summary>
        protected static List<string> AnswerMessageBoxes(DialogResult answer, Action action)
        {
            List<string> shown = new List<string>();
            // A Windows Forms timer ticks on the UI thread, and a modal message box keeps pumping
            // messages, so Tick runs while action is blocked inside the box.
            Timer timer = new Timer();
            timer.Interval = 100;
            timer.Tick += delegate
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                {
                    shown.Add(form.Text + ": " + Get<string>(form, "msgbox_text"));
                    // Setting DialogResult on a modal form closes it, so the box returns the given
                    // answer.
                    form.DialogResult = answer;
                }
            };
            timer.Start();
            action();
            // Boxes that open after action returns are not captured.
            timer.Dispose();
            return shown;
        }
    }
}
