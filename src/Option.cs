namespace UINHelper2
{
    using System.Windows.Forms;

    /// <summary>
    /// The options read from the ini file; init applies them to the program.
    /// </summary>
    public class Option
    {
        private const string RunValueName = "UINHelper";

        public bool autoRun;
        public bool topMost;
        public bool showInTask;
        public string language;

        public void init()
        {
            if (autoRun)
            {
                common.regWrite.SetValue(RunValueName, "\"" + Application.ExecutablePath + "\" /onstartup");
            }
            else
            {
                common.regWrite.DeleteValue(RunValueName, false);
            }
            Program.MainForm.TopMost = topMost;
            Program.MainForm.notifyIcon1.Visible = showInTask;
        }
    }
}
