/*
 * Fills check boxes and a language list from common.option. On OK it builds a new Option from
 * them, writes its four values to the ini file and replaces common.option with it. It then applies
 * the options through Option.init and re-texts the main window before closing. Cancel closes
 * without writing or applying anything.
 */
using System;
using System.Windows.Forms;

namespace UINHelper2
{
    /// <summary>
    /// Edits the options of the ini file; OK writes them, applies them and re-texts the main window.
    /// </summary>
    public class frmOption : FormBase
    {
        private CheckBox chkAutoRun;
        private CheckBox chkTopMost;
        private CheckBox chkShowNotify;
        private Label lblLanguage;
        private ComboBox cboLanguage;
        private Button btnOK;
        private Button btnCancel;

        public frmOption()
        {
            InitializeComponent();
            loadLanguage();
            chkAutoRun.Checked = common.option.autoRun;
            chkTopMost.Checked = common.option.topMost;
            chkShowNotify.Checked = common.option.showInTask;
            // The stored language name is mapped to a list index by its position in the Language
            // enum, which matches the order in which loadLanguage adds the items. An unknown name
            // gives -1, which leaves nothing selected.
            cboLanguage.SelectedIndex = Array.IndexOf(Enum.GetNames(typeof(common.Language)), common.option.language);
        }

        private void InitializeComponent()
        {
            this.chkAutoRun = new System.Windows.Forms.CheckBox();
            this.chkTopMost = new System.Windows.Forms.CheckBox();
            this.chkShowNotify = new System.Windows.Forms.CheckBox();
            this.lblLanguage = new System.Windows.Forms.Label();
            this.cboLanguage = new System.Windows.Forms.ComboBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // chkAutoRun, chkTopMost, chkShowNotify
            // 
            this.chkAutoRun.AutoSize = true;
            this.chkAutoRun.Location = new System.Drawing.Point(16, 16);
            this.chkTopMost.AutoSize = true;
            this.chkTopMost.Location = new System.Drawing.Point(16, 42);
            this.chkShowNotify.AutoSize = true;
            this.chkShowNotify.Location = new System.Drawing.Point(16, 68);
            // 
            // lblLanguage, cboLanguage
            // 
            this.lblLanguage.AutoSize = true;
            this.lblLanguage.Location = new System.Drawing.Point(16, 100);
            this.cboLanguage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboLanguage.Location = new System.Drawing.Point(100, 97);
            this.cboLanguage.Size = new System.Drawing.Size(140, 21);
            // 
            // btnOK, btnCancel
            // 
            this.btnOK.Location = new System.Drawing.Point(84, 136);
            this.btnOK.Size = new System.Drawing.Size(75, 25);
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            this.btnCancel.Location = new System.Drawing.Point(165, 136);
            this.btnCancel.Size = new System.Drawing.Size(75, 25);
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // frmOption
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(256, 173);
            this.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.chkAutoRun, this.chkTopMost, this.chkShowNotify, this.lblLanguage, this.cboLanguage, this.btnOK, this.btnCancel});
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public override void loadLanguage()
        {
            this.Text = resX("MainButtonOption");
            chkAutoRun.Text = resX("OptionAutoRun");
            chkTopMost.Text = resX("OptionTopMost");
            chkShowNotify.Text = resX("OptionShowNotify");
            lblLanguage.Text = resX("OptionLanguage");
            foreach (string language in Enum.GetNames(typeof(common.Language)))
            {
                cboLanguage.Items.Add(resX(language));
            }
            btnOK.Text = resX("btnOK");
            btnCancel.Text = resX("btnCancel");
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            Option o = new Option();
            o.autoRun = chkAutoRun.Checked;
            o.topMost = chkTopMost.Checked;
            o.showInTask = chkShowNotify.Checked;
            o.language = Enum.GetNames(typeof(common.Language))[cboLanguage.SelectedIndex];

            IniFile iniFile = new IniFile(common.IniFilePath);
            // Booleans are stored as lower-case "true" or "false". All four keys go to the same
            // section, and each call rereads and rewrites the whole file.
            iniFile.IniWriteValue("配置", "AutoRun", o.autoRun.ToString().ToLower());
            iniFile.IniWriteValue("配置", "TopMost", o.topMost.ToString().ToLower());
            iniFile.IniWriteValue("配置", "NotifyIcon", o.showInTask.ToString().ToLower());
            iniFile.IniWriteValue("配置", "Language", o.language);

            // The new options become common.option before init and the main window's loadLanguage
            // run.
            common.option = o;
            o.init();
            Program.MainForm.loadLanguage();
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
