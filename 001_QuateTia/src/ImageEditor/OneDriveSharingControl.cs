/*
 * Lets the user pick a destination folder in a cloud drive through a tree that loads lazily, and
 * gives the host the chosen path and the public-link choice. BindAccount fills the path label and
 * checkbox from the account. Init then stores the service, subscribes to its StatusChanged event
 * and adds a root node with a "@" placeholder child. Expanding a node that holds the placeholder
 * starts an asynchronous scan, and OneDriveHelper_StatusChanged turns the returned items into
 * child nodes. The unwalked part of the account's saved folder sits in m_path; it is used up one
 * segment per scan, expanding matching nodes until that folder is selected.
 */
using QuateTia.RalreTro;
using static QuateTia.RalreTro.XAsync;
using QuateTia.Screenpresso;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Drawing;

using QuateTia;
namespace ImageEditor
{
    internal class OneDriveSharingControl : UserControl
    {
        private static readonly XLogger m_logger = new XLogger("OneDriveSharingUc", false);
        /// <summary>
        /// Set by BindAccount; Init reads its Folder, so BindAccount must be called first.
        /// </summary>
        private OneDriveAccount account;
        private OneDriveService m_oneDriveHelper;
        /// <summary>
        /// Saved folder segments not yet walked, separated by '/'; null or empty means automatic
        /// navigation is over.
        /// </summary>
        private string m_path;
        private IContainer components;
        private Label lblDestinationFolderPath;
        private TreeView2 treeViewFolder;
        private Label lblCurrentPath;
        private CheckBox chkGeneratePublicLink;

        public OneDriveSharingControl()
        {
            InitializeComponent();

            lblDestinationFolderPath.Text = Resources2.DestinationFolderPath;
            chkGeneratePublicLink.Text = Resources2.GeneratePublicLink;
        }

        public string CurrentPath
        {
            get { return lblCurrentPath.Text; }
        }

        public bool GeneratePublicLink
        {
            get { return chkGeneratePublicLink.Checked; }
        }

        public void BindAccount(OneDriveAccount account)
        {
            this.account = account;

            lblCurrentPath.Text = this.account.Folder;
            chkGeneratePublicLink.Checked = this.account.GeneratePublicLink;
        }

        public void Init(string[] filesPaths, OneDriveService helper)
        {
            //Caution!: For multiple upload we cannot activate the public link generation param.
            if (filesPaths != null && filesPaths.Length > 1)
            {
                chkGeneratePublicLink.Visible = false;
            }

            // The service is stored before Hook, which does nothing while it is null.
            m_oneDriveHelper = helper;

            Hook();

            // Leading slashes are trimmed so the first segment ends at the first '/':
            // "/Pictures/2020" becomes "Pictures/2020". An empty folder gives "/", whose first
            // segment is empty, so no child matches and the root is selected.
            if (string.IsNullOrEmpty(account.Folder))
            {
                m_path = "/";
            }
            else
            {
                m_path = account.Folder.TrimStart(new[] { '/' });
            }

            // GetNodePath returns "/" for any node without a parent, so the root's text is never
            // part of a path. The "@" child makes the node expandable and marks it as not yet
            // loaded; Tag false makes it selectable.
            var rootNode = treeViewFolder.Nodes.Add("/");
            rootNode.Nodes.Add("@");
            rootNode.Tag = false;

            rootNode.Expand();
        }

        /// <summary>
        /// The form unhooks this handler during an upload because the handler casts every
        /// successful result to a list of folder items, while the upload's result is a list of
        /// URLs.
        /// </summary>
        public void Hook()
        {
            if (m_oneDriveHelper != null)
            {
                m_logger.StartMethod(nameof(Hook));
                m_oneDriveHelper.StatusChanged += OneDriveHelper_StatusChanged;
            }
        }

        public void UnHook()
        {
            if (m_oneDriveHelper != null)
            {
                m_logger.StartMethod(nameof(UnHook));
                m_oneDriveHelper.StatusChanged -= OneDriveHelper_StatusChanged;
            }
        }

        public void CancelOperation()
        {
            if (m_oneDriveHelper != null)
            {
                m_logger.StartMethod(nameof(CancelOperation));

                if (m_oneDriveHelper.Running)
                {
                    m_oneDriveHelper.CancelOperation(500);
                }
            }
        }

        private void TreeViewFolder_BeforeExpand(object sender, TreeViewCancelEventArgs e)
        {
            try
            {
                // Only a node whose sole child is the placeholder is loaded; a node already filled
                // expands without a new scan.
                if (e.Node.Nodes.Count == 1 && e.Node.Nodes[0].Text == "@")
                {
                    // While the service is busy the expansion is refused, and the placeholder
                    // stays so the node can be expanded later.
                    if (m_oneDriveHelper.Running)
                    {
                        e.Cancel = true;
                        return;
                    }

                    // The placeholder is removed before the scan, so the node is not loaded twice.
                    e.Node.Nodes.Clear();

                    //Build the path
                    var folderPath = GetNodePath(e.Node);

                    // The node is passed with the request and comes back as e.Tag, telling the
                    // status handler where to add the folders.
                    m_oneDriveHelper.BeginScanDirectory(folderPath, e.Node);
                }
            }
            catch (Exception ex)
            {
                m_logger.StartMethod(nameof(TreeViewFolder_BeforeExpand));
                ExceptionReportForm.ShowException(ParentForm, ex, "OneDriveSharingUc.TreeViewFolder_BeforeExpand");
            }
        }

        private void TreeViewFolder_BeforeSelect(object sender, TreeViewCancelEventArgs e)
        {
            try
            {
                // Folder nodes and the root carry Tag false; error nodes carry true and the
                // placeholder carries none, so only folders can be selected, and only while
                // nothing is running.
                e.Cancel = (m_oneDriveHelper.Running || e.Node == null || e.Node.Tag == null || (bool)e.Node.Tag == true);
            }
            catch (Exception ex)
            {
                m_logger.StartMethod(nameof(TreeViewFolder_BeforeSelect));
                ExceptionReportForm.ShowException(ParentForm, ex, "OneDriveSharingUc.TreeViewFolder_BeforeSelect");
            }
        }

        private void TreeViewFolder_AfterSelect(object sender, TreeViewEventArgs e)
        {
            try
            {
                lblCurrentPath.Text = GetNodePath(e.Node);
            }
            catch (Exception ex)
            {
                m_logger.StartMethod(nameof(TreeViewFolder_AfterSelect));
                ExceptionReportForm.ShowException(ParentForm, ex, "OneDriveSharingUc.TreeViewFolder_AfterSelect");
            }
        }

        /// <summary>
        /// Recurses up to the root, which yields "/". A root child "Pictures" gives "/Pictures"
        /// because the parent path already ends with '/'; one level deeper a slash is inserted,
        /// giving "/Pictures/2020".
        /// </summary>
        private string GetNodePath(TreeNode node)
        {
            string path = null;
            if (node.Parent != null)
            {
                path = GetNodePath(node.Parent);
            }
            else
            {
                return "/";
            }

            if (!string.IsNullOrEmpty(path) && !path.EndsWith("/"))
            {
                path += "/";
            }

            return path + node.Text;
        }

        /// <summary>
        /// This function is always called at the finish of each building treeView node
        /// </summary>
        private void OneDriveHelper_StatusChanged(object sender, XStatusChangedEventArgs e)
        {
            try
            {
                // Events can arrive after the control is disposed or before its handle exists.
                if (this.IsDisposed || !this.Created)
                {
                    return;
                }

                // A running status only shows the progress indicator; items come with the later
                // status where Running is false.
                if (e.Running)
                {
                    treeViewFolder.ProgressVisible = true;
                    return;
                }
                else
                {
                    treeViewFolder.ProgressVisible = false;
                }

                if (e.Cancelled)
                {
                    return;
                }

                var parentNode = (TreeNode)e.Tag;
                TreeNode admittedParentNode = null;

                // An error stops automatic navigation and is shown as a node with Tag true, which
                // BeforeSelect will not select.
                if (e.Exception != null)
                {
                    m_path = null;
                    if (parentNode == null)
                    {
                        admittedParentNode = treeViewFolder.Nodes.Add(e.Exception.Message);
                        admittedParentNode.Tag = true;
                    }
                    else
                    {
                        admittedParentNode = parentNode.Nodes.Add(e.Exception.Message);
                        admittedParentNode.Tag = true;
                        parentNode.Expand();
                    }
                }
                else
                {
                    //Fill it with folder only
                    var items = (List<OneDriveService.OneDriveItem>)e.Result;
                    // Files are skipped; each folder becomes a selectable node, and only folders
                    // reporting children get a placeholder, so empty folders show no expand
                    // button.
                    if (items != null)
                    {
                        for (var i = 0; i < items.Count; ++i)
                        {
                            var item = items[i];
                            if (item.IsDir)
                            {
                                if (parentNode == null)
                                {
                                    admittedParentNode = treeViewFolder.Nodes.Add(item.Name);
                                }
                                else
                                {
                                    admittedParentNode = parentNode.Nodes.Add(item.Name);
                                    parentNode.Expand();
                                }

                                admittedParentNode.Tag = false;

                                if (item.Folder.ChildCount > 0)
                                {
                                    admittedParentNode.Nodes.Add("@");
                                }
                            }
                        }
                    }

                    // Walks one saved segment per completed scan. With m_path "Pictures/2020"
                    // after the root scan, nodeName is "Pictures" and m_path becomes "2020"; that
                    // child is expanded, which starts its scan, and the next call takes "2020",
                    // clears m_path and selects it.
                    if (!string.IsNullOrEmpty(m_path))
                    {
                        if (parentNode.Nodes.Count == 0)
                        {
                            m_path = null;
                            SelectNode(parentNode);
                        }
                        else
                        {
                            var index = m_path.IndexOf('/');
                            string nodeName;
                            if (index == -1)
                            {
                                nodeName = m_path;
                                m_path = null;
                            }
                            else
                            {
                                nodeName = m_path.Substring(0, index);
                                m_path = m_path.Substring(index + 1);
                            }

                            admittedParentNode = null;
                            foreach (TreeNode node in parentNode.Nodes)
                            {
                                if (node.Text == nodeName)
                                {
                                    admittedParentNode = node;
                                    break;
                                }
                            }

                            // A segment with no matching folder stops the walk at the deepest
                            // folder found.
                            if (admittedParentNode == null)
                            {
                                m_path = null;
                                SelectNode(parentNode);
                            }
                            else if (string.IsNullOrEmpty(m_path) || admittedParentNode.Nodes.Count == 0)
                            {
                                m_path = null;
                                SelectNode(admittedParentNode);
                            }
                            else
                            {
                                admittedParentNode.Expand();
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                m_logger.Exception(nameof(OneDriveHelper_StatusChanged), ex);
                ExceptionReportForm.ShowException(ParentForm, ex, "OneDriveSharingUc.OneDriveHelper_StatusChanged");
            }
        }

        /// <summary>
        /// Selection is set only when none exists, so a folder the user already picked is kept; the
        /// selected node is then scrolled into view.
        /// </summary>
        private void SelectNode(TreeNode tn)
        {
            if (treeViewFolder.SelectedNode == null)
            {
                treeViewFolder.SelectedNode = tn;
            }

            if (treeViewFolder.SelectedNode != null)
            {
                treeViewFolder.SelectedNode.EnsureVisible();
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

        private void InitializeComponent()
        {
            chkGeneratePublicLink = new CheckBox();
            lblCurrentPath = new Label();
            lblDestinationFolderPath = new Label();
            treeViewFolder = new TreeView2();
            SuspendLayout();
            // 
            // chkGeneratePublicLink
            // 
            chkGeneratePublicLink.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            chkGeneratePublicLink.AutoSize = true;
            chkGeneratePublicLink.BackColor = Color.Transparent;
            chkGeneratePublicLink.ForeColor = Color.White;
            chkGeneratePublicLink.Location = new Point(3, 273);
            chkGeneratePublicLink.Name = "chkGeneratePublicLink";
            chkGeneratePublicLink.Size = new Size(120, 17);
            chkGeneratePublicLink.TabIndex = 3;
            chkGeneratePublicLink.Text = "&Generate public link";
            chkGeneratePublicLink.UseVisualStyleBackColor = false;
            // 
            // lblCurrentPath
            // 
            lblCurrentPath.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            lblCurrentPath.Location = new Point(3, 250);
            lblCurrentPath.Name = "lblCurrentPath";
            lblCurrentPath.Size = new Size(404, 20);
            lblCurrentPath.TabIndex = 2;
            lblCurrentPath.Text = "/";
            // 
            // lblDestinationFolderPath
            // 
            lblDestinationFolderPath.AutoSize = true;
            lblDestinationFolderPath.Location = new Point(3, 5);
            lblDestinationFolderPath.Name = "lblDestinationFolderPath";
            lblDestinationFolderPath.Size = new Size(116, 13);
            lblDestinationFolderPath.TabIndex = 0;
            lblDestinationFolderPath.Text = "Destination folder path:";
            // 
            // treeViewFolder
            // 
            treeViewFolder.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            treeViewFolder.HideSelection = false;
            treeViewFolder.Location = new Point(4, 24);
            treeViewFolder.Name = "treeViewFolder";
            treeViewFolder.ProgressVisible = false;
            treeViewFolder.Size = new Size(409, 223);
            treeViewFolder.TabIndex = 1;
            treeViewFolder.BeforeExpand += TreeViewFolder_BeforeExpand;
            treeViewFolder.BeforeSelect += TreeViewFolder_BeforeSelect;
            treeViewFolder.AfterSelect += TreeViewFolder_AfterSelect;
            // 
            // OneDriveSharingUc
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.FromArgb(55, 55, 55);
            Controls.Add(lblDestinationFolderPath);
            Controls.Add(treeViewFolder);
            Controls.Add(lblCurrentPath);
            Controls.Add(chkGeneratePublicLink);
            ForeColor = Color.White;
            Name = "OneDriveSharingUc";
            Size = new Size(416, 291);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
