/*
 * Shows the account's Google Drive folders in a tree that loads lazily and lets the user pick an
 * upload folder and a public-link option. Each folder node carries its Drive id in Tag and starts
 * with a single "@" placeholder child. Expanding such a node asks the shared DriveHelper to list
 * its subfolders, and the listing comes back through DriveHelper_StatusChanged, which adds the
 * child nodes. Init seeds the root and a pending path taken from the account's last folder. Each
 * listing then consumes one segment of that path and expands or selects the matching child, which
 * reopens the last used folder. Hook and UnHook let the owning form take over the helper's status
 * events during an upload.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Google.Apis.Auth.OAuth2;
using Google.Apis.Translate.v2;
using Google.Apis.Translate.v2.Data;
using Google.Apis.Util;
using QuateTia;
using QuateTia.Screenpresso;
using QuateTia.RalreTro;
using static QuateTia.RalreTro.XAsync;

namespace SettingsForms
{
    /// <summary>
    /// Contains all the Google Drive specific options.
    /// </summary>
    class DriveSharingUc : UserControl
    {
        #region Static Fields

        static readonly XLogger log = new XLogger("DriveSharingUc", false);

        #endregion

        #region Fields

        DriveAccount account;
        DriveHelper driveHelper;
        /// <summary>
        /// Remaining segments of the folder path to reopen automatically. It is consumed one
        /// segment per completed listing and set to null once the walk ends or a scan fails.
        /// </summary>
        string pendingFolderPath;
        IContainer components;
        Label lblDestinationFolderPath;
        TreeView2 treeViewFolder;
        Label lblCurrentPath;
        CheckBox chkGeneratePublicLink;

        #endregion

        #region Properties

        public string DestinationFolderPath
        {
            get { return lblCurrentPath.Text; }
        }

        public string SelectedFolderId
        {
            get
            {
                // Returns the Drive folder id stored in the selected node's Tag, or null if
                // nothing is selected; the root node's id is "root".
                TreeNode selectedNode = treeViewFolder.SelectedNode;
                if (selectedNode == null)
                {
                    return null;
                }
                
                if (selectedNode.Tag == null)
                {
                    return null;
                }
                
                return (string) selectedNode.Tag;
            }
        }

        public bool GeneratePublicLink
        {
            get { return chkGeneratePublicLink.Checked; }
        }

        #endregion

        public DriveSharingUc()
        {
            InitializeComponent();
            lblDestinationFolderPath.Text = Resources2.DestinationFolderPath;
            chkGeneratePublicLink.Text = Resources2.GeneratePublicLink;
        }

        public void LoadAccount(DriveAccount account)
        {
            this.account = account;
            this.lblCurrentPath.Text = this.account.FolderPath;
            this.chkGeneratePublicLink.Checked = this.account.GeneratePublicLink;
        }

        public void Init(string[] filesPaths, DriveHelper helper)
        {
            // The public-link option is hidden when more than one file is being shared; for zero
            // or one file it stays as LoadAccount set it.
            if (filesPaths == null || filesPaths.Length <= 1)
            {
                
            }
            else
            {
                chkGeneratePublicLink.Visible = false;
            }
            
            this.driveHelper = helper;
            
            Hook();
            
            // Example: a saved path "/Work/Shots" becomes "Work/Shots". An empty saved path
            // becomes "/", which after the first listing splits into an empty segment that matches
            // no folder name, so the root itself gets selected.
            if (string.IsNullOrEmpty(this.account.FolderPath))
            {
                this.pendingFolderPath = "/";
            }
            else
            {
                this.pendingFolderPath = this.account.FolderPath.TrimStart(new[]{'/'});
            }

            // The root has only the placeholder child, so Expand immediately triggers
            // TreeViewFolder_BeforeExpand, which starts the first scan with the "root" id.
            TreeNode treeNode = treeViewFolder.Nodes.Add("/");
            treeNode.Nodes.Add("@");
            treeNode.Tag = "root";
            treeNode.Expand();
        }

        public void Hook()
        {
            if (driveHelper != null)
            {
                XLogger logger = log;
                string methodName = "Hook";
                object[] args = new object[0];
                logger.StartMethod(methodName, args);
                
                // Adds no more than one subscription per call, so calls must stay paired with
                // UnHook.
                driveHelper.StatusChanged += DriveHelper_StatusChanged;
            }
        }

        public void UnHook()
        {
            if (driveHelper != null)
            {
                XLogger logger = log;
                string methodName = "Hook";
                object[] args = new object[0];
                logger.StartMethod(methodName, args);
                
                driveHelper.StatusChanged -= DriveHelper_StatusChanged;
            }
        }

        public void CancelOperation()
        {
            if (driveHelper == null)
            {
                
            }
            else
            {
                if (driveHelper.Running)
                {
                    XLogger logger = log;
                    string methodName = "CancelOperation";
                    object[] args = new object[0];
                    logger.StartMethod(methodName, args);
                    
                    // Waits at most 500 ms for the helper to stop.
                    driveHelper.CancelOperation(500);
                }
            }
        }

        void TreeViewFolder_BeforeExpand(object sender, TreeViewCancelEventArgs e)
        {
            try
            {
                // A node whose only child is the "@" placeholder has not been listed yet; nodes
                // already listed expand normally without another scan.
                if (e.Node.Nodes.Count == 1 && e.Node.Nodes[0].Text == "@")
                {
                    if (driveHelper.Running)
                    {
                        // The helper runs one operation at a time, so the expansion is refused
                        // while a scan or upload is running, and the placeholder is kept for a
                        // later attempt.
                        e.Cancel = true;
                        return;
                    }
                    
                    // Removing the placeholder first means a second expand will not start another
                    // scan; the node itself is passed along and comes back as the event Tag.
                    e.Node.Nodes.Clear();
                    var path = (string)e.Node.Tag;
                    driveHelper.BeginScanDirectory(path, e.Node);
                }
            }
            catch (Exception exception)
            {
                log.Exception("TreeViewFolder_BeforeExpand", exception);
                ErrorReporter.ShowException(this.ParentForm, exception, "DriveSharingUc.TreeViewFolder_BeforeExpand");
            }
        }

        void TreeViewFolder_BeforeSelect(object sender, TreeViewCancelEventArgs e)
        {
            try
            {
                // Selection is blocked while the helper is busy, and for nodes without a folder
                // id, such as error-message nodes.
                e.Cancel = driveHelper.Running || e.Node == null || e.Node.Tag == null;
            }
            catch (Exception exception)
            {
                log.Exception("TreeViewFolder_BeforeSelect", exception);
                ErrorReporter.ShowException(this.ParentForm, exception, "DriveSharingUc.TreeViewFolder_BeforeSelect");
            }
        }

        void TreeViewFolder_AfterSelect(object sender, TreeViewEventArgs e)
        {
            try
            {
                this.lblCurrentPath.Text = GetNodePath(e.Node);
            }
            catch (Exception exception)
            {
                log.Exception("TreeViewFolder_AfterSelect", exception);
                ErrorReporter.ShowException(this.ParentForm, exception, "DriveSharingUc.TreeViewFolder_AfterSelect");
            }
        }

        /// <summary>
        /// Builds the displayed path from node texts, ignoring the root's own text. For example, a
        /// child "Work" of the root gives "/" + "Work" = "/Work", and its child "Shots" gives
        /// "/Work" + "/" + "Shots".
        /// </summary>
        string GetNodePath(TreeNode node)
        {
            if (node.Parent == null)
            {
                return "/";
            }
            
            string text = this.GetNodePath(node.Parent);
            if (!string.IsNullOrEmpty(text) && !text.EndsWith("/"))
            {
                text += "/";
            }
            return text + node.Text;
        }

        void DriveHelper_StatusChanged(object sender, XStatusChangedEventArgs e)
        {
            try
            {
                if (this.IsDisposed || !this.Created)
                {
                    return;
                }

                // The tree's progress indicator is on only while an operation runs; cancelled
                // operations only turn it off.
                if (e.Running)
                {
                    treeViewFolder.ProgressVisible = true;
                }
                else
                {
                    treeViewFolder.ProgressVisible = false;
                    if (e.Cancelled)
                    {
                        return;
                    }
                        
                    // The node that was expanded to start the scan.
                    TreeNode clickedNode = (TreeNode)e.Tag;
                    TreeNode node = null;
                    if (e.Exception != null)
                    {
                        log.Exception("ListFolder", e.Exception);
                        this.pendingFolderPath = null;
                        if (clickedNode == null)
                        {
                            // A failure is shown as a child node holding the message. Its null Tag
                            // makes it unselectable, and without a placeholder it cannot be
                            // expanded.
                            node = treeViewFolder.Nodes.Add(e.Exception.Message);
                            node.Tag = null;
                        }
                        else
                        {
                            node = clickedNode.Nodes.Add(e.Exception.Message);
                            node.Tag = null;
                            clickedNode.Expand();
                        }
                    }
                    else
                    {
                        // The result is a list of (folder id, folder name) pairs; a null list adds
                        // nothing.
                        List<Tuple<string, string>> list = (List<Tuple<string, string>>)e.Result;
                        if (list != null)
                        {
                            foreach (Tuple<string, string> current in list)
                            {
                                if (clickedNode == null)
                                {
                                    node = treeViewFolder.Nodes.Add(current.Item2);
                                }
                                else
                                {
                                    node = clickedNode.Nodes.Add(current.Item2);
                                    clickedNode.Expand();
                                }
                                // Each new folder keeps its id for selection and upload, and gets
                                // its own placeholder so it can be listed lazily later.
                                node.Tag = current.Item1;
                                node.Nodes.Add("@");
                            }
                        }
                        // Continues the automatic walk toward the last used folder, one path
                        // segment per completed listing.
                        if (!string.IsNullOrEmpty(this.pendingFolderPath))
                        {
                            // When the listed folder has no children, the walk cannot go deeper,
                            // so it ends on this folder.
                            if (clickedNode.Nodes.Count == 0)
                            {
                                this.pendingFolderPath = null;
                                this.SelectNode(clickedNode);
                            }
                            else
                            {
                                string text;
                                // Splits off the next segment. For example, "Work/Shots" gives
                                // segment "Work" and leaves "Shots"; then "Shots" has no '/', so
                                // it is the last segment and the pending path is cleared.
                                int num = this.pendingFolderPath.IndexOf('/');
                                if (num == -1)
                                {
                                    text = this.pendingFolderPath;
                                    this.pendingFolderPath = null;
                                }
                                else
                                {
                                    text = this.pendingFolderPath.Substring(0, num);
                                    this.pendingFolderPath = this.pendingFolderPath.Substring(num + 1);
                                }
                                node = null;
                                foreach (TreeNode treeNode in clickedNode.Nodes)
                                {
                                    if (treeNode.Text == text)
                                    {
                                        node = treeNode;
                                        break;
                                    }
                                }
                                // If the saved folder no longer exists, the walk stops at the
                                // deepest folder it found.
                                if (node == null)
                                {
                                    this.pendingFolderPath = null;
                                    this.SelectNode(clickedNode);
                                }
                                else
                                {
                                    // On the last segment the match is selected. Otherwise
                                    // expanding it starts the next scan, which comes back here
                                    // with that node as the clicked node.
                                    if (string.IsNullOrEmpty(this.pendingFolderPath))
                                    {
                                        this.SelectNode(node);
                                    }
                                    else
                                    {
                                        node.Expand();
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                log.Exception("DriveHelper_StatusChanged", exception);
                ErrorReporter.ShowException(this.ParentForm, exception, "DriveSharingUc.DriveHelper_StatusChanged");
            }
        }

        /// <summary>
        /// Leaves a selection the user has already made untouched, and only scrolls the current
        /// selection into view.
        /// </summary>
        void SelectNode(TreeNode tn)
        {
            if (this.treeViewFolder.SelectedNode == null)
            {
                this.treeViewFolder.SelectedNode = tn;
            }
            if (this.treeViewFolder.SelectedNode != null)
            {
                this.treeViewFolder.SelectedNode.EnsureVisible();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        void InitializeComponent()
        {
            this.chkGeneratePublicLink = new CheckBox();
            this.lblCurrentPath = new Label();
            this.lblDestinationFolderPath = new Label();
            this.treeViewFolder = new TreeView2();
            this.SuspendLayout();
            // 
            // chkGeneratePublicLink
            // 
            this.chkGeneratePublicLink.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.chkGeneratePublicLink.AutoSize = true;
            this.chkGeneratePublicLink.BackColor = Color.Transparent;
            this.chkGeneratePublicLink.ForeColor = Color.White;
            this.chkGeneratePublicLink.Location = new Point(3, 273);
            this.chkGeneratePublicLink.Name = "chkGeneratePublicLink";
            this.chkGeneratePublicLink.Size = new Size(120, 17);
            this.chkGeneratePublicLink.TabIndex = 3;
            this.chkGeneratePublicLink.Text = "&Generate public link";
            this.chkGeneratePublicLink.UseVisualStyleBackColor = false;
            // 
            // lblCurrentPath
            // 
            this.lblCurrentPath.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.lblCurrentPath.Location = new Point(3, 250);
            this.lblCurrentPath.Name = "lblCurrentPath";
            this.lblCurrentPath.Size = new Size(404, 20);
            this.lblCurrentPath.TabIndex = 2;
            this.lblCurrentPath.Text = "/";
            // 
            // lblDestinationFolderPath
            // 
            this.lblDestinationFolderPath.AutoSize = true;
            this.lblDestinationFolderPath.Location = new Point(3, 5);
            this.lblDestinationFolderPath.Name = "lblDestinationFolderPath";
            this.lblDestinationFolderPath.Size = new Size(116, 13);
            this.lblDestinationFolderPath.TabIndex = 0;
            this.lblDestinationFolderPath.Text = "Destination folder path:";
            // 
            // treeViewFolder
            // 
            this.treeViewFolder.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.treeViewFolder.HideSelection = false;
            this.treeViewFolder.Location = new Point(4, 24);
            this.treeViewFolder.Name = "treeViewFolder";
            this.treeViewFolder.ProgressVisible = false;
            this.treeViewFolder.Size = new Size(409, 223);
            this.treeViewFolder.TabIndex = 1;
            this.treeViewFolder.BeforeExpand += new TreeViewCancelEventHandler(this.TreeViewFolder_BeforeExpand);
            this.treeViewFolder.BeforeSelect += new TreeViewCancelEventHandler(this.TreeViewFolder_BeforeSelect);
            this.treeViewFolder.AfterSelect += new TreeViewEventHandler(this.TreeViewFolder_AfterSelect);
            // 
            // DriveSharingUc
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(55, 55, 55);
            this.Controls.Add(this.lblDestinationFolderPath);
            this.Controls.Add(this.treeViewFolder);
            this.Controls.Add(this.lblCurrentPath);
            this.Controls.Add(this.chkGeneratePublicLink);
            this.ForeColor = Color.White;
            this.Name = "DriveSharingUc";
            this.Size = new Size(416, 291);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
