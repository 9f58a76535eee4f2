/*
 * Shows one reminder row in a fixed tool window that stays on top and opens centred on screen,
 * with its due time above its read-only text; OK or Enter closes it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace UINHelper2
{
    /// <summary>
    /// Pop-up for one due reminder: its content and the time it was due, on top of other windows.
    /// </summary>
    public class BoxMessage : FormBase
    {
        private Label lblTime;
        private TextBox txtContent;
        private Button btnOK;

        // Taken when the box is made, since Main moves the row's time on right after.
        private string content;
        private DateTime datetime;

        /// <summary>
        /// Content and time are copied before InitializeComponent and loadLanguage run, because
        /// loadLanguage is what puts them into the controls.
        /// </summary>
        public BoxMessage(MessageDataSet.MessageDataTableRow messageRow)
        {
            content = messageRow.content;
            datetime = messageRow.datetime;
            InitializeComponent();
            loadLanguage();
        }

        private void InitializeComponent()
        {
            this.lblTime = new System.Windows.Forms.Label();
            this.txtContent = new System.Windows.Forms.TextBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblTime
            // 
            this.lblTime.AutoSize = true;
            this.lblTime.Location = new System.Drawing.Point(12, 12);
            // 
            // txtContent
            // 
            this.txtContent.Location = new System.Drawing.Point(12, 36);
            this.txtContent.Multiline = true;
            this.txtContent.ReadOnly = true;
            this.txtContent.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtContent.Size = new System.Drawing.Size(296, 100);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(233, 146);
            this.btnOK.Size = new System.Drawing.Size(75, 25);
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // BoxMessage
            // 
            this.AcceptButton = this.btnOK;
            this.ClientSize = new System.Drawing.Size(320, 183);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.lblTime);
            this.Controls.Add(this.txtContent);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.TopMost = true;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public override void loadLanguage()
        {
            this.Text = resX("CommonProductName");
            // The format drops seconds, which matches the whole-minute times that frmMessageManage
            // stores.
            lblTime.Text = resX("MessageTime") + datetime.ToString("yyyy-MM-dd HH:mm");
            txtContent.Text = content;
            btnOK.Text = resX("btnOK");
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
