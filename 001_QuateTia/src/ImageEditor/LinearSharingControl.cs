/*
 * Collects the fields for a new Linear issue (title, description, team, priority, assignee and
 * labels), and the hosting form reads them back through the public properties. The host calls
 * SetAccount first and then Init. Init fills the description with the file names of the shared
 * paths and loads teams and priorities from the helper. Selecting a team, including the
 * preselection Init makes, rebuilds the assignee and label lists from that team's members and
 * labels. The Selected getters return null, 0 or an empty array when nothing is chosen.
 */
using LinearClient = global::SettingsForms.LinearHelper;
using IssuePriority = global::SettingsForms.IssuePriority;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace ImageEditor
{
    internal class LinearSharingControl : UserControl
    {
        /// <summary>
        /// Set by SetAccount. Init reads its TeamId to choose the team shown first, so it must be
        /// set before Init runs.
        /// </summary>
        private QuateTia.Screenpresso.LinearAccount account;
        private static readonly QuateTia.XLogger log = new QuateTia.XLogger("LinearSharingUc", false);
        /// <summary>
        /// Helper passed to Init; its GetTeams and GetPriorities results fill the team and priority
        /// lists.
        /// </summary>
        private LinearClient client;
        private IContainer components;

        public LinearSharingControl()
        {
            InitializeComponent();
            lblTitle.Text = QuateTia.Screenpresso.Resources2.Title;
            lblDescription.Text = QuateTia.Screenpresso.Resources2.Description;
            lblTeam.Text = QuateTia.Screenpresso.Resources2.Team;
            lblPriority.Text = QuateTia.Screenpresso.Resources2.Priority;
            lblAssignee.Text = QuateTia.Screenpresso.Resources2.Assignee;
            lblLabels.Text = QuateTia.Screenpresso.Resources2.Labels;
        }
        public string Title
        {
            get { return txtTitle.Text; }
        }
        public string Description
        {
            get { return txtDescription.Text; }
        }
        public string SelectedTeamId
        {
            get 
            {
                Team team = (Team)cmbTeam.SelectedItem;
                if (team == null)
                {
                    return null;
                }
                return team.Id;
            }
        }
        public Int32 SelectedPriority
        {
            get
            {
                // Init fills the priority list but selects nothing in it, so this returns 0 until
                // the user picks a priority.
                IssuePriority priority = (IssuePriority)cmdPriority.SelectedItem;
                if (priority == null)
                {
                    return 0;
                }
                return priority.Priority;
            }
        }
        public string SelectedAssigneeId
        {
            get
            {
                NamedNode assignee = (NamedNode)cmdAssignee.SelectedItem;
                if (assignee == null)
                {
                    return null;
                }
                return assignee.Id;
            }
        }
        public string[] SelectedLabelIds
        {
            get
            {
                // Collects the Id of each checked label in list order. With nothing checked the
                // result is an empty array, not null.
                System.Collections.Generic.List<string> ids = new System.Collections.Generic.List<string>();
                foreach (NamedNode label in clbLabels.CheckedItems)
                {
                    ids.Add(label.Id);
                }
                return ids.ToArray();
            }
        }

        public void SetAccount(QuateTia.Screenpresso.LinearAccount account)
        {
            this.account = account;
        }

        // Names the SettingsForms Linear sharing form uses for the members above.
        public void ixy(QuateTia.Screenpresso.LinearAccount account) => SetAccount(account);

        public string aiki => SelectedTeamId;

        public Int32 aikj => SelectedPriority;

        public string aikk => SelectedAssigneeId;

        public string[] aikl => SelectedLabelIds;
        public void Init(LinearClient helper, string[] filesPaths)
        {
            // A wait cursor shows while loading and is reset in finally, even when a helper call
            // throws. Failures are logged and rethrown to the caller.
            log.StartMethod("Init");
            Cursor = Cursors.WaitCursor;
            try
            {
                client = helper;
                // Each path adds one line holding its file name: two paths give "a.png", newline,
                // "b.png", newline. The Substring below then drops the final newline, which
                // assumes at least one path was given.
                foreach (var filesPath in filesPaths)
                {
                    txtDescription.Text += new UploadAsset(filesPath).GetFileName() + Environment.NewLine;
                }
                txtDescription.Text = txtDescription.Text.Substring(0, txtDescription.Text.Length - Environment.NewLine.Length);
                txtDescription.SelectionStart = 0;
                Int32 selectedIndex = 0;
                foreach (var team in client.GetTeams())
                {
                    Int32 index = cmbTeam.Items.Add(team);
                    // Preselects the team whose Id equals the account's TeamId. If none matches,
                    // index 0 stays selected.
                    if (team.Id == account.TeamId)
                    {
                        selectedIndex = index;
                    }
                }
                // From the initial -1, setting the index raises SelectedIndexChanged, which fills
                // the assignee and label lists for this team.
                cmbTeam.SelectedIndex = selectedIndex;
                foreach (var item in client.GetPriorities())
                {
                    cmdPriority.Items.Add(item);
                }
            }
            catch (Exception ex)
            {
                log.Exception("Init", ex);
                throw;
            }
            finally
            {
                Cursor = null;
            }
        }
        private void CmbTeam_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Clears and refills the assignees and labels from the selected team, so earlier picks
            // and checks are lost on every team change. Errors are logged and shown in a report
            // dialog rather than rethrown. The step value records how far the handler got: 0
            // before the team is read, 1 while filling assignees, 2 while filling labels.
            log.StartMethod("CmbTeam_SelectedIndexChanged");
            String step = "0";
            try
            {
                Team team = (Team)cmbTeam.SelectedItem;
                step = "1";
                cmdAssignee.Items.Clear();
                foreach (var item in team.Members.Nodes)
                {
                    cmdAssignee.Items.Add(item);
                }
                step = "2";
                clbLabels.Items.Clear();
                foreach (var label in team.Labels.Nodes)
                {
                    clbLabels.Items.Add(label);
                }
            }
            catch (Exception ex)
            {
                log.Exception("CmbTeam_SelectedIndexChanged", ex);
                ExceptionReportForm.ShowException(this.FindForm(), ex, "LinearSharingUc.CmbTeam_SelectedIndexChanged", "step " + step, false);
            }
        }

        protected override void Dispose(Boolean disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblTitle = new System.Windows.Forms.Label();
            this.txtTitle = new System.Windows.Forms.TextBox();
            this.lblDescription = new System.Windows.Forms.Label();
            this.txtDescription = new System.Windows.Forms.TextBox();
            this.lblTeam = new System.Windows.Forms.Label();
            this.cmbTeam = new System.Windows.Forms.ComboBox();
            this.lblPriority = new System.Windows.Forms.Label();
            this.cmdPriority = new System.Windows.Forms.ComboBox();
            this.lblAssignee = new System.Windows.Forms.Label();
            this.cmdAssignee = new System.Windows.Forms.ComboBox();
            this.lblLabels = new System.Windows.Forms.Label();
            this.clbLabels = new System.Windows.Forms.CheckedListBox();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Location = new System.Drawing.Point(3, 3);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(30, 13);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "&Title:";
            // 
            // txtTitle
            // 
            this.txtTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTitle.Location = new System.Drawing.Point(3, 20);
            this.txtTitle.Name = "txtTitle";
            this.txtTitle.Size = new System.Drawing.Size(262, 20);
            this.txtTitle.TabIndex = 1;
            // 
            // lblDescription
            // 
            this.lblDescription.AutoSize = true;
            this.lblDescription.Location = new System.Drawing.Point(3, 44);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(63, 13);
            this.lblDescription.TabIndex = 4;
            this.lblDescription.Text = "&Description:";
            // 
            // txtDescription
            // 
            this.txtDescription.AcceptsReturn = true;
            this.txtDescription.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDescription.Location = new System.Drawing.Point(3, 61);
            this.txtDescription.Multiline = true;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(410, 102);
            this.txtDescription.TabIndex = 5;
            // 
            // lblTeam
            // 
            this.lblTeam.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblTeam.AutoSize = true;
            this.lblTeam.Location = new System.Drawing.Point(3, 166);
            this.lblTeam.Name = "lblTeam";
            this.lblTeam.Size = new System.Drawing.Size(37, 13);
            this.lblTeam.TabIndex = 6;
            this.lblTeam.Text = "Tea&m:";
            // 
            // cmbTeam
            // 
            this.cmbTeam.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbTeam.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTeam.FormattingEnabled = true;
            this.cmbTeam.Location = new System.Drawing.Point(3, 183);
            this.cmbTeam.Name = "cmbTeam";
            this.cmbTeam.Size = new System.Drawing.Size(181, 21);
            this.cmbTeam.TabIndex = 7;
            this.cmbTeam.SelectedIndexChanged += new System.EventHandler(this.CmbTeam_SelectedIndexChanged);
            // 
            // lblPriority
            // 
            this.lblPriority.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblPriority.AutoSize = true;
            this.lblPriority.Location = new System.Drawing.Point(268, 3);
            this.lblPriority.Name = "lblPriority";
            this.lblPriority.Size = new System.Drawing.Size(41, 13);
            this.lblPriority.TabIndex = 2;
            this.lblPriority.Text = "&Priority:";
            // 
            // cmdPriority
            // 
            this.cmdPriority.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdPriority.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmdPriority.FormattingEnabled = true;
            this.cmdPriority.Location = new System.Drawing.Point(271, 19);
            this.cmdPriority.Name = "cmdPriority";
            this.cmdPriority.Size = new System.Drawing.Size(142, 21);
            this.cmdPriority.TabIndex = 3;
            // 
            // lblAssignee
            // 
            this.lblAssignee.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblAssignee.AutoSize = true;
            this.lblAssignee.Location = new System.Drawing.Point(190, 166);
            this.lblAssignee.Name = "lblAssignee";
            this.lblAssignee.Size = new System.Drawing.Size(53, 13);
            this.lblAssignee.TabIndex = 8;
            this.lblAssignee.Text = "&Assignee:";
            // 
            // cmdAssignee
            // 
            this.cmdAssignee.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdAssignee.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmdAssignee.FormattingEnabled = true;
            this.cmdAssignee.Location = new System.Drawing.Point(193, 183);
            this.cmdAssignee.Name = "cmdAssignee";
            this.cmdAssignee.Size = new System.Drawing.Size(220, 21);
            this.cmdAssignee.TabIndex = 9;
            // 
            // lblLabels
            // 
            this.lblLabels.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblLabels.AutoSize = true;
            this.lblLabels.Location = new System.Drawing.Point(3, 207);
            this.lblLabels.Name = "lblLabels";
            this.lblLabels.Size = new System.Drawing.Size(41, 13);
            this.lblLabels.TabIndex = 10;
            this.lblLabels.Text = "&Labels:";
            // 
            // clbLabels
            // 
            this.clbLabels.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.clbLabels.CheckOnClick = true;
            this.clbLabels.Location = new System.Drawing.Point(3, 225);
            this.clbLabels.MultiColumn = true;
            this.clbLabels.Name = "clbLabels";
            this.clbLabels.Size = new System.Drawing.Size(410, 64);
            this.clbLabels.TabIndex = 11;
            // 
            // LinearSharingUc
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(55)))), ((int)(((byte)(55)))));
            this.Controls.Add(this.clbLabels);
            this.Controls.Add(this.cmdAssignee);
            this.Controls.Add(this.cmdPriority);
            this.Controls.Add(this.lblLabels);
            this.Controls.Add(this.cmbTeam);
            this.Controls.Add(this.lblAssignee);
            this.Controls.Add(this.txtDescription);
            this.Controls.Add(this.lblPriority);
            this.Controls.Add(this.lblDescription);
            this.Controls.Add(this.lblTeam);
            this.Controls.Add(this.txtTitle);
            this.Controls.Add(this.lblTitle);
            this.ForeColor = System.Drawing.Color.White;
            this.Name = "LinearSharingUc";
            this.Size = new System.Drawing.Size(416, 291);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Label lblTitle;
        private TextBox txtTitle;
        private Label lblDescription;
        private TextBox txtDescription;
        private Label lblTeam;
        private ComboBox cmbTeam;
        private Label lblPriority;
        private ComboBox cmdPriority;
        private Label lblAssignee;
        private ComboBox cmdAssignee;
        private Label lblLabels;
        private CheckedListBox clbLabels;
    }
}
