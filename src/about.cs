using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace UINHelper2
{
    /// <summary>
    /// Product information and the registration: a serial is accepted only when it is the one
    /// common.GetSerialNumberByName gives for the user name.
    /// </summary>
    public class about : FormBase
    {
        private Label lblProduct;
        private Label lblCopyRight;
        private LinkLabel linkHomePage;
        private Label lblEmail;
        private Label lblQQ;
        private Label lblUserName;
        private TextBox txtUserName;
        private Label lblSn;
        private TextBox txtSn;
        private Button btnRegiditer;
        private Label lblState;
        private LinkLabel linkGetSN;

        public about()
        {
            InitializeComponent();
            loadLanguage();
        }

        private void InitializeComponent()
        {
            this.lblProduct = new System.Windows.Forms.Label();
            this.lblCopyRight = new System.Windows.Forms.Label();
            this.linkHomePage = new System.Windows.Forms.LinkLabel();
            this.lblEmail = new System.Windows.Forms.Label();
            this.lblQQ = new System.Windows.Forms.Label();
            this.lblUserName = new System.Windows.Forms.Label();
            this.txtUserName = new System.Windows.Forms.TextBox();
            this.lblSn = new System.Windows.Forms.Label();
            this.txtSn = new System.Windows.Forms.TextBox();
            this.btnRegiditer = new System.Windows.Forms.Button();
            this.lblState = new System.Windows.Forms.Label();
            this.linkGetSN = new System.Windows.Forms.LinkLabel();
            this.SuspendLayout();
            // 
            // lblProduct, lblCopyRight, linkHomePage, lblEmail, lblQQ
            // 
            this.lblProduct.AutoSize = true;
            this.lblProduct.Font = new System.Drawing.Font(this.Font, System.Drawing.FontStyle.Bold);
            this.lblProduct.Location = new System.Drawing.Point(16, 16);
            this.lblCopyRight.AutoSize = true;
            this.lblCopyRight.Location = new System.Drawing.Point(16, 42);
            this.linkHomePage.AutoSize = true;
            this.linkHomePage.Location = new System.Drawing.Point(16, 64);
            this.linkHomePage.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.link_LinkClicked);
            this.lblEmail.AutoSize = true;
            this.lblEmail.Location = new System.Drawing.Point(16, 86);
            this.lblQQ.AutoSize = true;
            this.lblQQ.Location = new System.Drawing.Point(16, 108);
            // 
            // lblUserName, txtUserName, lblSn, txtSn
            // 
            this.lblUserName.AutoSize = true;
            this.lblUserName.Location = new System.Drawing.Point(16, 143);
            this.txtUserName.Location = new System.Drawing.Point(110, 140);
            this.txtUserName.Size = new System.Drawing.Size(200, 20);
            this.lblSn.AutoSize = true;
            this.lblSn.Location = new System.Drawing.Point(16, 171);
            this.txtSn.Location = new System.Drawing.Point(110, 168);
            this.txtSn.Size = new System.Drawing.Size(200, 20);
            // 
            // btnRegiditer, lblState, linkGetSN
            // 
            this.btnRegiditer.Location = new System.Drawing.Point(235, 198);
            this.btnRegiditer.Size = new System.Drawing.Size(75, 25);
            this.btnRegiditer.Click += new System.EventHandler(this.btnRegiditer_Click);
            this.lblState.AutoSize = true;
            this.lblState.Location = new System.Drawing.Point(16, 204);
            this.linkGetSN.AutoSize = true;
            this.linkGetSN.Location = new System.Drawing.Point(110, 204);
            this.linkGetSN.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.link_LinkClicked);
            // 
            // about
            // 
            this.ClientSize = new System.Drawing.Size(328, 238);
            this.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.lblProduct, this.lblCopyRight, this.linkHomePage, this.lblEmail, this.lblQQ, this.lblUserName,
            this.txtUserName, this.lblSn, this.txtSn, this.btnRegiditer, this.lblState, this.linkGetSN});
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public override void loadLanguage()
        {
            this.Text = resX("AboutTitle");
            lblProduct.Text = resX("CommonProductName") + " V " + common.ProductionInfor.CustomerVersion;
            lblCopyRight.Text = resX("AboutCopyRight");
            linkHomePage.Text = resX("AboutHomePage");
            lblEmail.Text = resX("AboutEmail");
            lblQQ.Text = resX("AboutQQ");
            lblUserName.Text = resX("UserName");
            lblSn.Text = resX("sn");
            btnRegiditer.Text = resX("Regiditer");
            linkGetSN.Text = resX("GetSN");
            // The status is read from the file rather than kept in a field, so re-texting the form
            // reflects whatever pair is stored at that moment.
            lblState.Text = ReadRegeditStatus() == common.RegeditStatus.Regedited ? resX("Regiditered") : resX("UnRegiditered");
        }

        private static bool IsSerialNumber(string userName, string serialNumber)
        {
            // An empty name fails before any serial is computed. The comparison is exact and
            // case-sensitive, and the text box values are not trimmed, so a trailing space in
            // either field makes the check fail.
            return userName != "" && serialNumber == common.GetSerialNumberByName(userName);
        }

        /// <summary>
        /// The stored pair, the user name on the first line and the serial on the second, counts
        /// only when it passes the same check as the Regiditer button.
        /// </summary>
        private static common.RegeditStatus ReadRegeditStatus()
        {
            if (File.Exists(common.RegeditFilePath))
            {
                string[] lines = File.ReadAllLines(common.RegeditFilePath);
                // A file with fewer than two lines counts as unregistered, and any lines after the
                // second are ignored.
                if (lines.Length >= 2 && IsSerialNumber(lines[0], lines[1]))
                {
                    return common.RegeditStatus.Regedited;
                }
            }
            return common.RegeditStatus.UnRegedited;
        }

        private void btnRegiditer_Click(object sender, EventArgs e)
        {
            if (IsSerialNumber(txtUserName.Text, txtSn.Text))
            {
                // Overwrites any earlier pair. lblState is set directly here because the check has
                // just passed.
                File.WriteAllLines(common.RegeditFilePath, new string[] { txtUserName.Text, txtSn.Text });
                lblState.Text = resX("Regiditered");
                MessageBox.Show(resX("RegiditerSuccess"), resX("MessageBoxInfor"), MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                MessageBox.Show(resX("RegiditerError"), resX("MessageBoxError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void link_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process.Start(common.ProductionInfor.Company);
        }
    }
}
