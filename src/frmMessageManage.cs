/*
 * Edits the shared reminder table common.Message. ShowMessages rebuilds the list from the table,
 * and each list item keeps its row in Tag. Edit copies the selected row into the fields and
 * remembers it in editRow. Save writes the fields back to that row or to a new one. SaveMessages
 * then commits the table, rewrites the reminder XML file and refreshes the list. Add clears the
 * fields and editRow.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace UINHelper2
{
    /// <summary>
    /// Lists every reminder of common.Message and adds, edits and deletes them; each change is
    /// written to the reminder file at once, as Main writes it.
    /// </summary>
    public class frmMessageManage : FormBase
    {
        private ListView lvMessage;
        private ColumnHeader colTime;
        private ColumnHeader colType;
        private ColumnHeader colStatus;
        private ColumnHeader colContent;
        private Label lblContent;
        private TextBox txtContent;
        private Label lblTime;
        private DateTimePicker dtpTime;
        private CheckBox chkOverdue;
        private Label lblType;
        private RadioButton rbOnce;
        private RadioButton rbRepeat;
        private Label lblEvery;
        private NumericUpDown nudFrequency;
        private ComboBox cboUnit;
        private Button btnAdd;
        private Button btnEdit;
        private Button btnDelete;
        private Button btnRefresh;
        private Button btnSave;

        // The reminder in the fields; null while a new one is being written.
        private MessageDataSet.MessageDataTableRow editRow;

        public frmMessageManage()
        {
            InitializeComponent();
            // loadLanguage must run before btnAdd_Click, because it fills cboUnit, and setting
            // SelectedIndex to 0 on an empty list throws.
            loadLanguage();
            btnAdd_Click(null, null);
            ShowMessages();
        }

        private void InitializeComponent()
        {
            this.lvMessage = new System.Windows.Forms.ListView();
            this.colTime = new System.Windows.Forms.ColumnHeader();
            this.colType = new System.Windows.Forms.ColumnHeader();
            this.colStatus = new System.Windows.Forms.ColumnHeader();
            this.colContent = new System.Windows.Forms.ColumnHeader();
            this.lblContent = new System.Windows.Forms.Label();
            this.txtContent = new System.Windows.Forms.TextBox();
            this.lblTime = new System.Windows.Forms.Label();
            this.dtpTime = new System.Windows.Forms.DateTimePicker();
            this.chkOverdue = new System.Windows.Forms.CheckBox();
            this.lblType = new System.Windows.Forms.Label();
            this.rbOnce = new System.Windows.Forms.RadioButton();
            this.rbRepeat = new System.Windows.Forms.RadioButton();
            this.lblEvery = new System.Windows.Forms.Label();
            this.nudFrequency = new System.Windows.Forms.NumericUpDown();
            this.cboUnit = new System.Windows.Forms.ComboBox();
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnEdit = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnRefresh = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.nudFrequency)).BeginInit();
            this.SuspendLayout();
            // 
            // lvMessage
            // 
            this.lvMessage.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colTime,
            this.colType,
            this.colStatus,
            this.colContent});
            this.lvMessage.FullRowSelect = true;
            this.lvMessage.HideSelection = false;
            this.lvMessage.Location = new System.Drawing.Point(12, 12);
            this.lvMessage.MultiSelect = false;
            this.lvMessage.Size = new System.Drawing.Size(560, 200);
            this.lvMessage.View = System.Windows.Forms.View.Details;
            this.colTime.Width = 120;
            this.colType.Width = 150;
            this.colStatus.Width = 70;
            this.colContent.Width = 200;
            // 
            // lblContent, txtContent
            // 
            this.lblContent.AutoSize = true;
            this.lblContent.Location = new System.Drawing.Point(12, 227);
            this.txtContent.Location = new System.Drawing.Point(80, 224);
            this.txtContent.Multiline = true;
            this.txtContent.Size = new System.Drawing.Size(492, 60);
            // 
            // lblTime, dtpTime, chkOverdue
            // 
            this.lblTime.AutoSize = true;
            this.lblTime.Location = new System.Drawing.Point(12, 297);
            this.dtpTime.CustomFormat = "yyyy-MM-dd HH:mm";
            this.dtpTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpTime.Location = new System.Drawing.Point(80, 294);
            this.dtpTime.Size = new System.Drawing.Size(150, 20);
            this.chkOverdue.AutoSize = true;
            this.chkOverdue.Location = new System.Drawing.Point(250, 296);
            // 
            // lblType, rbOnce, rbRepeat, lblEvery, nudFrequency, cboUnit
            // 
            this.lblType.AutoSize = true;
            this.lblType.Location = new System.Drawing.Point(12, 327);
            this.rbOnce.AutoSize = true;
            this.rbOnce.Location = new System.Drawing.Point(80, 325);
            this.rbRepeat.AutoSize = true;
            this.rbRepeat.Location = new System.Drawing.Point(190, 325);
            this.lblEvery.AutoSize = true;
            this.lblEvery.Location = new System.Drawing.Point(300, 327);
            this.nudFrequency.Location = new System.Drawing.Point(345, 324);
            this.nudFrequency.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
            this.nudFrequency.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudFrequency.Size = new System.Drawing.Size(60, 20);
            this.cboUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboUnit.Location = new System.Drawing.Point(415, 324);
            this.cboUnit.Size = new System.Drawing.Size(100, 21);
            // 
            // btnAdd, btnEdit, btnDelete, btnRefresh, btnSave
            // 
            this.btnAdd.Location = new System.Drawing.Point(12, 360);
            this.btnAdd.Size = new System.Drawing.Size(75, 25);
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            this.btnEdit.Location = new System.Drawing.Point(93, 360);
            this.btnEdit.Size = new System.Drawing.Size(75, 25);
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            this.btnDelete.Location = new System.Drawing.Point(174, 360);
            this.btnDelete.Size = new System.Drawing.Size(75, 25);
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            this.btnRefresh.Location = new System.Drawing.Point(255, 360);
            this.btnRefresh.Size = new System.Drawing.Size(75, 25);
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            this.btnSave.Location = new System.Drawing.Point(497, 360);
            this.btnSave.Size = new System.Drawing.Size(75, 25);
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // frmMessageManage
            // 
            this.ClientSize = new System.Drawing.Size(584, 397);
            this.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.lvMessage, this.lblContent, this.txtContent, this.lblTime, this.dtpTime, this.chkOverdue,
            this.lblType, this.rbOnce, this.rbRepeat, this.lblEvery, this.nudFrequency, this.cboUnit,
            this.btnAdd, this.btnEdit, this.btnDelete, this.btnRefresh, this.btnSave});
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            ((System.ComponentModel.ISupportInitialize)(this.nudFrequency)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public override void loadLanguage()
        {
            this.Text = resX("MainButtonTask");
            colTime.Text = resX("lblTime");
            colType.Text = resX("lblType");
            colStatus.Text = resX("lblStatus");
            colContent.Text = resX("lblContent");
            lblContent.Text = resX("lblContent");
            lblTime.Text = resX("lblTime");
            chkOverdue.Text = resX("OverdueMessage");
            lblType.Text = resX("lblType");
            rbOnce.Text = resX("MessageTypeOnce");
            rbRepeat.Text = resX("MessageTypeRepeat");
            lblEvery.Text = resX("MessageEvery");
            // Units are added in EUnit declaration order, so an item's index equals the position
            // of its name in Enum.GetNames. Edit and Save rely on this to map between the list
            // index and the stored Unit name.
            foreach (string unit in Enum.GetNames(typeof(common.EUnit)))
            {
                cboUnit.Items.Add(resX("Unit" + unit));
            }
            btnAdd.Text = resX("btnAdd");
            btnEdit.Text = resX("btnEdit");
            btnDelete.Text = resX("btnDelete");
            btnRefresh.Text = resX("btnRefresh");
            btnSave.Text = resX("btnSave");
        }

        private void ShowMessages()
        {
            lvMessage.Items.Clear();
            foreach (MessageDataSet.MessageDataTableRow row in common.Message.MessageDataTable)
            {
                string type = resX("MessageTypeOnce");
                // A Repeat row reads as the repeat text, the every text, the frequency, and the
                // text for the resource key "Unit" plus the stored unit name.
                if (row.type == (int)common.MessageType.Repeat)
                {
                    type = resX("MessageTypeRepeat") + ", " + resX("MessageEvery") + " " + row.frequency + " " + resX("Unit" + row.Unit);
                }
                // The int state is cast to MessageStatus, and its name is appended to
                // "MessageStatus" to form the resource key.
                ListViewItem item = new ListViewItem(new string[] {
                    row.datetime.ToString("yyyy-MM-dd HH:mm"),
                    type,
                    resX("MessageStatus" + (common.MessageStatus)row.state),
                    row.content});
                item.Tag = row;
                lvMessage.Items.Add(item);
            }
        }

        /// <summary>
        /// Commits the changes and rewrites the whole reminder file, then lists the reminders anew.
        /// </summary>
        private void SaveMessages()
        {
            // AcceptChanges removes rows marked Deleted and marks added rows Unchanged, so the
            // file and the rebuilt list hold only live rows.
            common.Message.AcceptChanges();
            new XmlSerializerFile(common.XmlFilePath).WriteXML(common.Message);
            ShowMessages();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            editRow = null;
            txtContent.Text = "";
            // The default time is one minute after common.SysDateTime, so an untouched new
            // reminder passes Save's future-time check unless that minute has already passed.
            dtpTime.Value = common.SysDateTime.AddMinutes(1);
            rbOnce.Checked = true;
            nudFrequency.Value = 1;
            cboUnit.SelectedIndex = 0;
            chkOverdue.Checked = true;
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (lvMessage.SelectedItems.Count == 0)
            {
                return;
            }
            // editRow is the live row in common.Message, not a copy, so Save changes it in place.
            editRow = (MessageDataSet.MessageDataTableRow)lvMessage.SelectedItems[0].Tag;
            txtContent.Text = editRow.content;
            dtpTime.Value = editRow.datetime;
            rbOnce.Checked = editRow.type == (int)common.MessageType.Once;
            rbRepeat.Checked = !rbOnce.Checked;
            if (rbRepeat.Checked)
            {
                nudFrequency.Value = editRow.frequency;
                // The stored unit name is turned back into a list index. A name that is not in
                // EUnit gives -1, which leaves no unit selected.
                cboUnit.SelectedIndex = Array.IndexOf(Enum.GetNames(typeof(common.EUnit)), editRow.Unit);
            }
            chkOverdue.Checked = editRow.overdueM;
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (lvMessage.SelectedItems.Count == 0)
            {
                return;
            }
            if (MessageBox.Show(resX("MessageBoxDelete"), resX("MessageBoxQues"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                ((MessageDataSet.MessageDataTableRow)lvMessage.SelectedItems[0].Tag).Delete();
                // A row that was only added is detached at once by Delete. Any other row is marked
                // Deleted, and AcceptChanges in SaveMessages then removes it.
                SaveMessages();
            }
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            ShowMessages();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            DateTime time = dtpTime.Value;
            // Seconds and milliseconds are dropped, so 10:05:42 becomes 10:05:00 before the check
            // and before storing.
            time = new DateTime(time.Year, time.Month, time.Day, time.Hour, time.Minute, 0);
            if (txtContent.Text.Trim() == "")
            {
                MessageBox.Show(resX("MessageBoxFillContent"), resX("MessageBoxWarning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // The time must be strictly after common.SysDateTime; a time equal to it is rejected.
            if (time <= common.SysDateTime)
            {
                MessageBox.Show(resX("MessageBoxTimeError"), resX("MessageBoxWarning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // A new reminder, or one deleted while it was in the fields, gets a new row.
            MessageDataSet.MessageDataTableRow row = editRow;
            // A row deleted and then committed by SaveMessages is Detached, which this test
            // catches. The replacement row gets a fresh GUID id.
            if (row == null || row.RowState == DataRowState.Detached)
            {
                row = common.Message.MessageDataTable.NewMessageDataTableRow();
                row.id = Guid.NewGuid().ToString();
            }
            row.content = txtContent.Text;
            row.datetime = time;
            row.type = rbOnce.Checked ? (int)common.MessageType.Once : (int)common.MessageType.Repeat;
            row.frequency = (int)nudFrequency.Value;
            row.Unit = Enum.GetNames(typeof(common.EUnit))[cboUnit.SelectedIndex];
            row.overdueM = chkOverdue.Checked;
            // Every save, whether new or edited, resets the state to Waiting, so a reminder that
            // has already fired becomes pending again.
            row.state = (int)common.MessageStatus.Waiting;
            if (row.RowState == DataRowState.Detached)
            {
                common.Message.MessageDataTable.AddMessageDataTableRow(row);
            }
            SaveMessages();
            // Clearing editRow here means a second Save adds another reminder instead of editing
            // this one again.
            btnAdd_Click(null, null);
        }
    }
}
