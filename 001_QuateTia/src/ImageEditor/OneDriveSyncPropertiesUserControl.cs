/*
 * Lets the user pick a remote OneDrive folder in a lazily loaded tree and writes the chosen path
 * into the sync settings. A folder node that may have children carries a single "@" placeholder
 * child. Expanding it clears the placeholder and starts an asynchronous scan on the service,
 * passing the node as the operation's tag. The service's StatusChanged event then fills that node
 * with subfolders or an error node, and opens the saved folder one path segment per scan so it
 * ends up selected. Any selection, by the user or by SelectNode, saves the node's full path
 * through AfterSelect.
 */
namespace ImageEditor
{
    using QuateTia.Screenpresso;
    using QuateTia.RalreTro;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Windows.Forms;

    /// <summary>
    /// This user control is used to change sync settings.
    /// </summary>
    internal partial class OneDriveSyncPropertiesUserControl : UserControl
    {
        #region Private Fields

        private readonly OneDriveAccount account;
        private readonly OneDriveService oneDriveService;
        private readonly SyncSettingsOneDrive syncSettings;
        /// <summary>
        /// Segments of the saved remote folder still to be opened, consumed one per finished scan
        /// and null once the walk ends; e.g. "/Docs/Shots" is stored as "Docs/Shots".
        /// </summary>
        private string pendingFolderPath;
        private IContainer components = null;
        private TreeView2 treeViewFolder;
        private Label lblDescription;
        private XTabControl tabCtrl;
        private XTabPage tabPage1;
        private XButton BtnHelp;

        #endregion Private Fields

        #region Public Constructor

        /// <summary>
        /// Construct the <see cref="OneDriveSyncPropertiesUserControl"/> object.
        /// </summary>
        public OneDriveSyncPropertiesUserControl(OneDriveAccount sharingAccount, SyncSettingsOneDrive syncSettings)
        {
            InitializeComponent();
            this.account = sharingAccount;
            this.syncSettings = syncSettings;
            this.lblDescription.Text = string.Format(Resources2.SelectA0FolderToSynchronizeWith, "OneDrive");

            this.oneDriveService = new OneDriveService
            {
                Buffer = this.account.Token
            };
            this.oneDriveService.StatusChanged += this.OneDriveService_StatusChanged;

            // With no saved folder the walk starts from "/": after the root scan IndexOf finds the
            // slash at 0, the segment is "", and unless a child has empty text no node matches, so
            // the root itself is selected.
            if (string.IsNullOrWhiteSpace(this.syncSettings.RemoteFolderPath))
            {
                this.pendingFolderPath = "/";
            }
            else
            {
                this.pendingFolderPath = this.syncSettings.RemoteFolderPath.TrimStart('/');
            }

            // The root has Tag false so it can be selected, and an "@" placeholder so expanding it
            // goes through TreeViewFolder_BeforeExpand and scans "/".
            TreeNode tn = this.treeViewFolder.Nodes.Add("/");
            tn.Nodes.Add("@");
            tn.Tag = false;
            tn.Expand();
        }

        #endregion Public Constructor

        private void TreeViewFolder_BeforeExpand(object sender, TreeViewCancelEventArgs e)
        {
            try
            {
                // Only a node whose sole child is the "@" placeholder still needs loading; nodes
                // that are already loaded expand without touching the service.
                if ((e.Node.Nodes.Count == 1) && (e.Node.Nodes[0].Text == "@"))
                {
                    // One scan at a time: expansion is refused while the service is busy, and the
                    // placeholder stays so a later expand can retry.
                    if (this.oneDriveService.Running)
                    {
                        e.Cancel = true;
                        return;
                    }

                    e.Node.Nodes.Clear();

                    string folder = this.GetFolderPath(e.Node);

                    // The node is passed as the operation tag and comes back as e.Tag in
                    // OneDriveService_StatusChanged, which adds the children under it.
                    this.oneDriveService.BeginScanDirectory(folder, e.Node);
                }
            }
            catch (Exception ex)
            {
                ExceptionReportForm.ShowException(this.FindForm(), ex, $"{this.GetType().Name}.TreeViewFolder_BeforeExpand");
            }
        }
        private void TreeViewFolder_BeforeSelect(object sender, TreeViewCancelEventArgs e)
        {
            try
            {
                // Selection is refused during a scan and for nodes whose Tag is null or true
                // (error messages); folder nodes carry false.
                e.Cancel = this.oneDriveService.Running || e.Node == null || e.Node.Tag == null || (bool)e.Node.Tag;
            }
            catch (Exception ex)
            {
                ExceptionReportForm.ShowException(this.FindForm(), ex, $"{this.GetType().Name}.TreeViewFolder_BeforeSelect");
            }
        }

        /// <summary>
        /// Builds the remote path by walking up to the root: the root gives "/", its child "Docs"
        /// gives "/Docs", and a grandchild "Shots" gives "/Docs/Shots"; the slash test avoids
        /// doubling the root's "/".
        /// </summary>
        private string GetFolderPath(TreeNode node)
        {
            if (node.Parent == null)
            {
                return "/";
            }

            string folder = this.GetFolderPath(node.Parent);
            if (!string.IsNullOrEmpty(folder) && !folder.EndsWith("/"))
            {
                folder += "/";
            }

            return folder + node.Text;
        }
        private void OneDriveService_StatusChanged(object sender, XAsync.XStatusChangedEventArgs e)
        {
            try
            {
                // Events arriving after disposal or before the control is created are ignored,
                // since the tree cannot be updated then.
                if (this.IsDisposed || !this.Created)
                {
                    return;
                }

                // A Running event only shows the progress indicator; the event that ends the
                // operation handles the result.
                if (e.Running)
                {
                    this.treeViewFolder.ProgressVisible = true;
                    return;
                }
                else
                {
                    this.treeViewFolder.ProgressVisible = false;
                }

                if (e.Cancelled)
                {
                    return;
                }

                TreeNode parentNode = (TreeNode)e.Tag;
                TreeNode newNode = null;
                // A failed scan is shown as a node holding the message with Tag true, so
                // TreeViewFolder_BeforeSelect never lets it be picked, and the pending walk does
                // not continue.
                if (e.Exception != null)
                {
                    if (parentNode == null)
                    {
                        newNode = this.treeViewFolder.Nodes.Add(e.Exception.Message);
                        newNode.Tag = true;
                    }
                    else
                    {
                        newNode = parentNode.Nodes.Add(e.Exception.Message);
                        newNode.Tag = true;
                        parentNode.Expand();
                    }

                    return;
                }

                List<OneDriveService.OneDriveItem> items = (List<OneDriveService.OneDriveItem>)e.Result;
                if (items != null)
                {
                    foreach (OneDriveService.OneDriveItem i in items)
                    {
                        // Only folders are listed, each with Tag false; a folder that reports
                        // children gets an "@" placeholder, so it shows an expander and loads on
                        // demand.
                        if (i.IsDir)
                        {
                            if (parentNode == null)
                            {
                                newNode = this.treeViewFolder.Nodes.Add(i.Name);
                            }
                            else
                            {
                                newNode = parentNode.Nodes.Add(i.Name);
                                parentNode.Expand();
                            }

                            newNode.Tag = false;
                            if (i.Folder.ChildCount > 0)
                            {
                                newNode.Nodes.Add("@");
                            }
                        }
                    }
                }

                // Continues opening the saved folder: for "Docs/Shots", the root scan takes
                // "Docs", keeps "Shots" and expands the Docs node to start the next scan; that
                // scan's completion takes "Shots" and selects it.
                if (!string.IsNullOrEmpty(this.pendingFolderPath))
                {
                    // A scanned folder with no subfolders ends the walk at that folder.
                    if (parentNode.Nodes.Count == 0)
                    {
                        this.pendingFolderPath = null;
                        this.SelectNode(parentNode);
                    }
                    else
                    {
                        string folder;

                        int idx = this.pendingFolderPath.IndexOf('/');
                        if (idx == -1)
                        {
                            folder = this.pendingFolderPath;
                            this.pendingFolderPath = null;
                        }
                        else
                        {
                            folder = this.pendingFolderPath.Substring(0, idx);
                            this.pendingFolderPath = this.pendingFolderPath.Substring(idx + 1);
                        }

                        newNode = null;
                        foreach (TreeNode n in parentNode.Nodes)
                        {
                            if (n.Text == folder)
                            {
                                newNode = n;
                                break;
                            }
                        }

                        // A segment that is not found stops the walk at the parent; a match on the
                        // last segment, or one with no children to expand, is selected.
                        if (newNode == null)
                        {
                            this.pendingFolderPath = null;
                            this.SelectNode(parentNode);
                        }
                        else
                        if (string.IsNullOrEmpty(this.pendingFolderPath) || newNode.Nodes.Count == 0)
                        {
                            this.pendingFolderPath = null;
                            this.SelectNode(newNode);
                        }
                        else
                        {
                            // Expanding fires TreeViewFolder_BeforeExpand, which starts the scan
                            // whose completion consumes the next segment.
                            newNode.Expand();
                        }
                    }

                    this.treeViewFolder.Focus();
                }
            }
            catch (Exception ex)
            {
                ExceptionReportForm.ShowException(null, ex, $"{this.GetType().Name}.OneDriveHelperForFolder_StatusChanged");
            }
        }

        private void TreeViewFolder_AfterSelect(object sender, TreeViewEventArgs e)
        {
            try
            {
                if (e.Node == null)
                {
                    return;
                }

                // Every selection, including those made by SelectNode, stores the node's full
                // path, e.g. "/Docs/Shots", in the sync settings.
                this.syncSettings.ChangeFolder(this.GetFolderPath(e.Node));
            }
            catch (Exception ex)
            {
                ExceptionReportForm.ShowException(null, ex, $"{this.GetType().Name}.TreeViewFolder_AfterSelect");
            }
        }
        private void SelectNode(TreeNode tn)
        {
            // Setting SelectedNode raises AfterSelect, so this also saves the path; EnsureVisible
            // expands ancestors and scrolls so the node is shown.
            this.treeViewFolder.SelectedNode = tn;
            if (this.treeViewFolder.SelectedNode != null)
            {
                this.treeViewFolder.SelectedNode.EnsureVisible();
            }
        }

        private void BtnHelp_Click(object sender, EventArgs e)
        {
            try
            {
                List<Control> controls = new List<Control>(2);

                Label lbl = new Label
                {
                    AutoSize = true,
                    Text = string.Format(Resources2.ThisAllowsSynchronizationWith0, "OneDrive")
                };

                controls.Add(lbl);

                // The help text is shown in a popup placed above the clicked button and owned by
                // this control.
                XContextForm cf = new XContextForm((Control)sender, XContextForm.XLocationStyle.Above, controls.ToArray(), false, false)
                {
                    BackColor = ThemedForm.FallbackBackColor,
                    ForeColor = ThemedForm.FallbackForeColor,
                    Padding = new Padding(8, 8, 8, 8),
                    TopMost = true
                };

                cf.Show(this);
            }
            catch (Exception ex)
            {
                ExceptionReportForm.ShowException(this.FindForm(), ex, $"{this.GetType().Name}.BtnHelp_Click");
            }
        }

        /// <summary>Releases the unmanaged resources used by the <see cref="T:System.Windows.Forms.Control" /> and its child controls and optionally releases the managed resources.</summary>
        /// <param name="disposing"><see langword="true" /> to release both managed and unmanaged resources; <see langword="false" /> to release only unmanaged resources.</param>
        protected override void Dispose(bool disposing)
        {
            // A scan that is still running is asked to cancel before the service is disposed.
            if (disposing && this.oneDriveService != null)
            {
                if (this.oneDriveService.Running)
                {
                    this.oneDriveService.CancelOperation(1000);
                }
                this.oneDriveService.Dispose();
            }

            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }
    }
}
