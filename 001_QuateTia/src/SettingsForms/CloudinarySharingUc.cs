/*
 * Lets the user pick a Cloudinary destination folder and an upload preset. The folder tree loads
 * lazily: each unexplored node holds a single "@" placeholder child, and expanding such a node
 * clears the placeholder and asks the helper, through ick, to list that node's subfolders, passing
 * the node along as the operation's tag. The status handler adds the listed folders, each with its
 * own placeholder, and walks pendingPath one segment per listing so that the account's saved
 * folder is reopened. Node Tag marks selectability: false for real folders and true for error
 * rows. DestinationFolder is the label text, which is set from the account or from the last
 * selected node.
 */
using CloudinaryHelper = global::ImageEditor.CloudinaryHelper;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using QuateTia.Screenpresso;

namespace SettingsForms
{
    class CloudinarySharingUc : UserControl
    {
        static readonly QuateTia.XLogger log = new QuateTia.XLogger("CloudinarySharingUc", false);

        /// <summary>
        /// Set by ApplyAccount and read by Init, so ApplyAccount has to be called first.
        /// </summary>
        CloudinaryAccount account;
        /// <summary>
        /// Null until Init runs; Hook, UnHook and CancelOperation do nothing while it is null.
        /// </summary>
        CloudinaryHelper helper;
        /// <summary>
        /// Holds the segments of the saved folder that are still to be opened, for example
        /// "photos/cats" shrinks to "cats" after the "photos" listing. It is null or empty once the
        /// walk has ended.
        /// </summary>
        string pendingPath;
        System.ComponentModel.IContainer components;
        Label lblDestinationFolderPath;
        TreeView2 treeViewFolder;
        Label lblCurrentPath;
        ComboBox cmbPresets;
        Label lblPresets;

        public CloudinarySharingUc()
        {
            InitializeComponent();

            lblDestinationFolderPath.Text = Resources2.DestinationFolderPath;
            lblPresets.Text = Resources2.Preset;
        }

        /// <summary>
        /// Because this reads the label, it returns the saved account folder until a node is
        /// selected, and "/" by default.
        /// </summary>
        public string DestinationFolder => lblCurrentPath.Text;

        /// <summary>
        /// Null when nothing is selected, and an empty string for the blank entry.
        /// </summary>
        public string SelectedPreset => (string)cmbPresets.SelectedItem;

        public void ApplyAccount(CloudinaryAccount account)
        {
            this.account = account;
            lblCurrentPath.Text = this.account.Folder;
        }

        public void Init(string[] filesPaths, CloudinaryHelper helper)
        {
            log.StartMethod(nameof(Init));
            this.helper = helper;
            Hook();

            // With no saved folder, the walk starts from "/", which splits into an empty name. No
            // child matches that name, so the walk selects the root node.
            if (string.IsNullOrEmpty(this.account.Folder))
            {
                pendingPath = "/";
            }
            else
            {
                // Leading slashes are removed so the path splits into names that match node texts,
                // for example "/photos/cats" becomes "photos/cats".
                pendingPath = this.account.Folder.TrimStart('/');
            }

            // The root "/" gets a placeholder and Tag false so that it can be selected; Expand
            // raises BeforeExpand, which starts the first listing.
            var tn = treeViewFolder.Nodes.Add("/");
            tn.Nodes.Add("@");
            tn.Tag = false;
            tn.Expand();

            // The blank first entry lets the user choose no preset; the saved preset is then
            // selected from the helper's list.
            cmbPresets.Items.Add(string.Empty);
            cmbPresets.Items.AddRange(this.helper.GetPresets());
            cmbPresets.SelectedItem = account.Preset;
        }

        /// <summary>
        /// The form calls Hook and UnHook as a pair around each upload, so the control ignores the
        /// upload's status events.
        /// </summary>
        public void Hook()
        {
            if (helper != null)
            {
                log.StartMethod(nameof(Hook));
                helper.StatusChanged += CloudinaryHelper_StatusChanged;
            }
        }

        public void UnHook()
        {
            if (helper != null)
            {
                log.StartMethod(nameof(UnHook));
                helper.StatusChanged -= CloudinaryHelper_StatusChanged;
            }
        }

        public void CancelOperation()
        {
            log.StartMethod(nameof(CancelOperation));
            if (helper != null && helper.Running)
            {
                helper.CancelOperation(500);
            }
        }

        void TreeViewFolder_BeforeExpand(object sender, TreeViewCancelEventArgs e)
        {
            try
            {
                // Only a node whose sole child is the placeholder is loaded; after loading,
                // expanding it again just shows its cached children.
                if (e.Node.Nodes.Count == 1 && e.Node.Nodes[0].Text == "@")
                {
                    // While the helper is busy, expansion is refused rather than queued.
                    if (helper.Running)
                    {
                        e.Cancel = true;
                        return;
                    }

                    e.Node.Nodes.Clear();

                    string folder = GetNodePath(e.Node);
                    // The node travels as the operation's tag and comes back as e.Tag in
                    // CloudinaryHelper_StatusChanged, which adds the listed children under it.
                    helper.ick(folder, e.Node);
                }
            }
            catch (Exception ex)
            {
                log.Exception(nameof(TreeViewFolder_BeforeExpand), ex);
                global::ImageEditor.ExceptionReportForm.ShowException(ParentForm, ex, "CloudinarySharingUc.TreeViewFolder_BeforeExpand");
            }
        }

        void TreeViewFolder_BeforeSelect(object sender, TreeViewCancelEventArgs e)
        {
            try
            {
                // Selection is refused while the helper works, and also for nodes with no Tag or
                // with Tag true, which are error rows.
                e.Cancel = helper.Running || e.Node == null || e.Node.Tag == null || (bool)e.Node.Tag;
            }
            catch (Exception ex)
            {
                log.Exception(nameof(TreeViewFolder_BeforeSelect), ex);
                global::ImageEditor.ExceptionReportForm.ShowException(ParentForm, ex, "CloudinarySharingUc.TreeViewFolder_BeforeSelect");
            }
        }

        void TreeViewFolder_AfterSelect(object sender, TreeViewEventArgs e)
        {
            try
            {
                lblCurrentPath.Text = GetNodePath(e.Node);
            }
            catch (Exception ex)
            {
                log.Exception(nameof(TreeViewFolder_AfterSelect), ex);
                global::ImageEditor.ExceptionReportForm.ShowException(ParentForm, ex, "CloudinarySharingUc.TreeViewFolder_AfterSelect");
            }
        }

        /// <summary>
        /// Builds the path recursively from the root. The root has no parent and gives "/"; its
        /// child "a" gets "/a", because "/" already ends with a slash; that node's child "b" gives
        /// "/a" + "/" + "b" = "/a/b".
        /// </summary>
        string GetNodePath(TreeNode node)
        {
            string parentName = null;
            if (node.Parent != null)
            {
                parentName = GetNodePath(node.Parent);
            }

            if (string.IsNullOrEmpty(parentName))
            {
                return "/";
            }
            if (!(string.IsNullOrEmpty(parentName) || parentName.EndsWith("/")))
            {
                parentName += "/";
            }
            return parentName + node.Text;
        }

        void CloudinaryHelper_StatusChanged(object sender, QuateTia.RalreTro.XAsync.XStatusChangedEventArgs e)
        {
            try
            {
                if (IsDisposed || !Created)
                {
                    return;
                }
                if (e.Running)
                {
                    treeViewFolder.ProgressVisible = true;
                }
                else
                {
                    treeViewFolder.ProgressVisible = false;
                    if (e.Cancelled)
                    {
                        log.Info(nameof(CloudinaryHelper_StatusChanged), "e.Cancelled", e.Cancelled);
                    }
                    else
                    {
                        var parent = (TreeNode)e.Tag;
                        TreeNode tn = null;
                        // The error message becomes a node with Tag true, so it cannot be
                        // selected, and the pending walk is abandoned.
                        if (e.Exception != null)
                        {
                            log.Error(nameof(CloudinaryHelper_StatusChanged), "e.Exception", e.Exception);
                            if (parent == null)
                            {
                                tn = treeViewFolder.Nodes.Add(e.Exception.Message);
                                tn.Tag = true;
                            }
                            else
                            {
                                tn = parent.Nodes.Add(e.Exception.Message);
                                tn.Tag = true;
                                parent.Expand();
                            }
                            pendingPath = null;
                        }
                        else
                        {
                            var folders = (List<string>)e.Result;
                            if (folders == null)
                            {
                                log.Error(nameof(CloudinaryHelper_StatusChanged), "folders", folders);
                            }
                            else if (folders.Count == 0 || folders.Count >= 10000)
                            {
                                log.Info(nameof(CloudinaryHelper_StatusChanged), "folders.Count", folders.Count);
                            }
                            else
                            {
                                foreach (string folder in folders)
                                {
                                    if (parent == null)
                                    {
                                        tn = treeViewFolder.Nodes.Add(folder);
                                    }
                                    else
                                    {
                                        tn = parent.Nodes.Add(folder);
                                        parent.Expand();
                                    }
                                    tn.Tag = false;
                                    tn.Nodes.Add("@");
                                }
                            }
                            // Each finished listing moves the walk one step: the next segment of
                            // pendingPath is matched against the children just added under parent.
                            if (!string.IsNullOrEmpty(pendingPath))
                            {
                                // When the listed folder has no children, the walk stops there and
                                // selects that folder.
                                if (parent.Nodes.Count == 0)
                                {
                                    pendingPath = null;
                                    SelectNode(parent);
                                }
                                else
                                {
                                    string name;
                                    // Splits off the first segment: "photos/cats" gives the name
                                    // "photos" and leaves "cats"; a single segment such as "cats"
                                    // is taken whole and clears pendingPath.
                                    int index = pendingPath.IndexOf('/');
                                    if (index == -1)
                                    {
                                        name = pendingPath;
                                        pendingPath = null;
                                    }
                                    else
                                    {
                                        name = pendingPath.Substring(0, index);
                                        pendingPath = pendingPath.Substring(index + 1);
                                    }
                                    tn = null;
                                    foreach (TreeNode node in parent.Nodes)
                                    {
                                        if (node.Text == name)
                                        {
                                            tn = node;
                                            break;
                                        }
                                    }

                                    // When a segment is not found, the walk stops and selects the
                                    // deepest folder it reached.
                                    if (tn == null)
                                    {
                                        pendingPath = null;
                                        SelectNode(parent);
                                    }
                                    else if (string.IsNullOrEmpty(pendingPath))
                                    {
                                        SelectNode(tn);
                                    }
                                    else
                                    {
                                        // Expanding raises BeforeExpand and a new listing, and
                                        // that listing's status event continues the walk one level
                                        // down.
                                        tn.Expand();
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                log.Exception(nameof(CloudinaryHelper_StatusChanged), ex);
                global::ImageEditor.ExceptionReportForm.ShowException(ParentForm, ex, "CloudinarySharingUc.CloudinaryHelper_StatusChanged");
            }
        }

        /// <summary>
        /// The node is only assigned when nothing is selected yet, so an existing selection is
        /// kept; either way, the selected node is then scrolled into view.
        /// </summary>
        void SelectNode(TreeNode tn)
        {
            if (treeViewFolder.SelectedNode == null)
            {
                treeViewFolder.SelectedNode = tn;
            }
            var selected = treeViewFolder.SelectedNode;
            if (selected != null)
            {
                selected.EnsureVisible();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            lblCurrentPath = new System.Windows.Forms.Label();
            lblDestinationFolderPath = new System.Windows.Forms.Label();
            treeViewFolder = new QuateTia.Screenpresso.TreeView2();
            cmbPresets = new System.Windows.Forms.ComboBox();
            lblPresets = new System.Windows.Forms.Label();
            SuspendLayout();
            // 
            // lblCurrentPath
            // 
            lblCurrentPath.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            lblCurrentPath.Location = new System.Drawing.Point(3, 258);
            lblCurrentPath.Name = "lblCurrentPath";
            lblCurrentPath.Size = new System.Drawing.Size(404, 20);
            lblCurrentPath.TabIndex = 2;
            lblCurrentPath.Text = "/";
            // 
            // lblDestinationFolderPath
            // 
            lblDestinationFolderPath.AutoSize = true;
            lblDestinationFolderPath.Location = new System.Drawing.Point(3, 5);
            lblDestinationFolderPath.Name = "lblDestinationFolderPath";
            lblDestinationFolderPath.Size = new System.Drawing.Size(116, 13);
            lblDestinationFolderPath.TabIndex = 0;
            lblDestinationFolderPath.Text = "Destination folder path:";
            // 
            // treeViewFolder
            // 
            treeViewFolder.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            treeViewFolder.HideSelection = false;
            treeViewFolder.Location = new System.Drawing.Point(3, 24);
            treeViewFolder.Name = "treeViewFolder";
            treeViewFolder.ProgressVisible = false;
            treeViewFolder.Size = new System.Drawing.Size(409, 231);
            treeViewFolder.TabIndex = 1;
            treeViewFolder.BeforeExpand += TreeViewFolder_BeforeExpand;
            treeViewFolder.BeforeSelect += TreeViewFolder_BeforeSelect;
            treeViewFolder.AfterSelect += TreeViewFolder_AfterSelect;
            // 
            // cmbPresets
            // 
            cmbPresets.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            cmbPresets.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbPresets.FormattingEnabled = true;
            cmbPresets.Location = new System.Drawing.Point(66, 292);
            cmbPresets.Name = "cmbPresets";
            cmbPresets.Size = new System.Drawing.Size(121, 21);
            cmbPresets.TabIndex = 4;
            // 
            // lblPresets
            // 
            lblPresets.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            lblPresets.AutoSize = true;
            lblPresets.Location = new System.Drawing.Point(3, 294);
            lblPresets.Name = "lblPresets";
            lblPresets.Size = new System.Drawing.Size(45, 13);
            lblPresets.TabIndex = 3;
            lblPresets.Text = "Prese&ts:";
            // 
            // CloudinarySharingUc
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.Color.FromArgb(55, 55, 55);
            Controls.Add(cmbPresets);
            Controls.Add(lblPresets);
            Controls.Add(lblDestinationFolderPath);
            Controls.Add(treeViewFolder);
            Controls.Add(lblCurrentPath);
            ForeColor = System.Drawing.Color.White;
            Name = nameof(CloudinarySharingUc);
            Size = new System.Drawing.Size(416, 328);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
