/*
 * Shows a lazily loaded tree of the OneDrive account's folders and writes the folder the user
 * picks into the sync settings. The constructor adds a root "/" node with a placeholder child and
 * expands it. Expanding a node that still holds only the placeholder starts an asynchronous scan
 * through the helper, and the helper's StatusChanged event later fills that node with one child
 * per subfolder. As results arrive, the saved remote path is consumed one segment at a time,
 * expanding matching nodes until the target folder is reached and selected. Selecting a node, by
 * the user or by this preselection, passes its path built by GetPath to the settings object.
 */
using OneDriveHelper = global::ImageEditor.OneDriveService;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Collections.Generic;
using QuateTia.RalreTro;

namespace QuateTia.Screenpresso
{
    public partial class OneDriveSyncPropertiesUserControl : UserControl
    {
        /// <summary>
        /// OneDrive account for which folders are listed by the treeview
        /// </summary>
        readonly OneDriveAccount sharingAccount = null;

        /// <summary>
        /// OneDrive access for listing folders
        /// </summary>
        readonly OneDriveHelper access = null;

        /// <summary>
        /// OneDrive sync settings result object
        /// </summary>
        readonly SyncSettingsOneDrive syncSettings = null;

        /// <summary>
        /// For which folder are we interested in as path target
        /// </summary>
        string remoteFolderPath = null;

        private IContainer components;
        /// <summary>
        /// Holds one node per OneDrive folder; a node's Tag is false for a folder and true for an
        /// error message, and a lone child with text "@" marks a folder not yet loaded.
        /// </summary>
        private TreeView2 treeViewFolder;
        private Label labelTitle;
        private XTabControl tabControl;
        private XTabPage tabPage;
        private XButton btnHelp;

        /// <summary>Create a new instance</summary>
        public OneDriveSyncPropertiesUserControl(OneDriveAccount sharingAccount, SyncSettingsOneDrive syncSettings)
        {
            InitializeComponent();
            this.sharingAccount = sharingAccount;
            this.syncSettings = syncSettings;

            labelTitle.Text = string.Format(Resources2.SelectA0FolderToSynchronizeWith, "OneDrive");

            // The helper is handed the account's token through Buffer before any scan starts.
            access = new OneDriveHelper()
            {
                Buffer = this.sharingAccount.Token
            };
            // Subscribed before the root is expanded below, so the completion of the first scan is
            // handled.
            access.StatusChanged += OneDriveHelperForFolder_StatusChanged;

            // The saved path becomes the segments still to walk, without a leading slash:
            // "/Docs/Work" gives "Docs/Work". A blank setting gives "/", which the first
            // completion splits into an empty folder name and an empty rest, so unless a child has
            // empty text the root itself ends up selected.
            if (string.IsNullOrWhiteSpace(syncSettings.RemoteFolderPath))
                remoteFolderPath = "/";
            else
                remoteFolderPath = syncSettings.RemoteFolderPath.TrimStart('/');

            // The root has Tag false so it can be selected, and the "@" child makes it expandable;
            // Expand then raises BeforeExpand, which starts the first scan of "/".
            TreeNode tn = treeViewFolder.Nodes.Add("/");
            tn.Nodes.Add("@");
            tn.Tag = false;
            tn.Expand();
        }

        /// <summary>Before expanding node</summary>
        private void TreeViewFolder_BeforeExpand(object sender, TreeViewCancelEventArgs e)
        {
            try
            {
                // A lone "@" child is the placeholder for an unscanned folder; nodes already
                // loaded expand without a new scan.
                if (e.Node.Nodes.Count == 1 && e.Node.Nodes[0].Text == "@")   //Load the subfiles only when needed
                {
                    // Only one scan runs at a time, so expanding another unloaded node while the
                    // helper is busy is refused and its placeholder stays for a later try.
                    if (access.Running)
                    {
                        e.Cancel = true;
                    }
                    else
                    {
                        // The placeholder is removed before the scan, and the node is passed as
                        // the scan's tag so the completion handler knows where to add the results.
                        e.Node.Nodes.Clear();
                        string path = GetPath(e.Node);
                        access.BeginScanDirectory(path, e.Node);
                    }
                }
            }
            catch (Exception ex)
            {
                global::ImageEditor.ExceptionReportForm.ShowException(FindForm(), ex, $"{nameof(OneDriveSyncPropertiesUserControl)}.{nameof(TreeViewFolder_BeforeExpand)}");
            }
        }

        private void TreeViewFolder_BeforeSelect(object sender, TreeViewCancelEventArgs e)
        {
            try
            {
                // Selection is refused while a scan runs and for nodes whose Tag is null or true,
                // such as error message nodes; only folder nodes with Tag false can be picked.
                e.Cancel = access.Running || e.Node == null || e.Node.Tag == null || (bool)e.Node.Tag;
            }
            catch (Exception ex)
            {
                global::ImageEditor.ExceptionReportForm.ShowException(FindForm(), ex, $"{nameof(OneDriveSyncPropertiesUserControl)}.{nameof(TreeViewFolder_BeforeSelect)}");
            }
        }

        /// <summary>Gets the OneDrive path for the given tree node</summary>
        private string GetPath(TreeNode node)
        {
            // Paths are built recursively from the root, which maps to "/": a child Docs gives
            // "/Docs", and its child Work gives "/Docs/Work". The slash is added only when the
            // parent path doesn't already end with one.
            if (node.Parent == null)
                return "/";

            string path = GetPath(node.Parent);
            if (!string.IsNullOrEmpty(path) && !path.EndsWith("/"))
            {
                path += "/";
            }

            return path + node.Text;
        }

        /// <summary>
        /// Runs on each state change of the helper. It toggles the tree's progress display, then,
        /// on a finished scan that was not cancelled, adds the results under the node given as the
        /// scan tag and advances the pending preselection path.
        /// </summary>
        private void OneDriveHelperForFolder_StatusChanged(object sender, XAsync.XStatusChangedEventArgs e)
        {
            try
            {
                //Decide what to do from the state of the helper
                if (IsDisposed || !Created)
                {
                }
                else if (e.Running)
                {
                    treeViewFolder.ProgressVisible = true;
                }
                else
                {
                    treeViewFolder.ProgressVisible = false;

                    if (e.Cancelled)
                    {
                    }
                    else
                    {
                        // e.Tag is the node passed to BeginScanDirectory; when it is null, entries
                        // go to the top level of the tree.
                        TreeNode tnRoot = (TreeNode)e.Tag, tn = null;
                        if (e.Exception != null)
                        {
                            // A failed scan adds an unselectable message node (Tag true) where the
                            // folder list would have gone.
                            if (tnRoot == null)
                            {
                                tn = treeViewFolder.Nodes.Add(e.Exception.Message);
                                tn.Tag = true;
                            }
                            else
                            {
                                tn = tnRoot.Nodes.Add(e.Exception.Message);
                                tn.Tag = true;
                                tnRoot.Expand();
                            }
                        }
                        else
                        {
                            List<OneDriveHelper.OneDriveItem> itf = (List<OneDriveHelper.OneDriveItem>)e.Result;
                            if (itf != null)
                            {
                                //Added folders will be listed
                                foreach (OneDriveHelper.OneDriveItem file in itf)
                                {
                                    // Only folders are shown and files in the result are skipped.
                                    // A folder with children gets the "@" placeholder so it can be
                                    // expanded and scanned later, while an empty one stays a leaf.
                                    if (file.IsDir)
                                    {
                                        if (tnRoot == null)
                                            tn = treeViewFolder.Nodes.Add(file.Name);
                                        else
                                        {
                                            tn = tnRoot.Nodes.Add(file.Name);
                                            tnRoot.Expand();
                                        }

                                        tn.Tag = false;

                                        if (file.Folder.ChildCount > 0)
                                            tn.Nodes.Add("@");
                                    }
                                }
                            }

                            // remoteFolderPath holds the still unmatched segments of the saved
                            // path; null or empty means preselection is finished.
                            if (!string.IsNullOrEmpty(remoteFolderPath))
                            {
                                // No subfolders were found, so the walk stops at the node just
                                // scanned.
                                if (tnRoot.Nodes.Count == 0)
                                {
                                    remoteFolderPath = null;
                                    SelectNode(tnRoot);
                                }
                                else
                                {
                                    // Splits off the next segment: "Docs/Work" gives folder "Docs"
                                    // with "Work" left over, while "Work" alone is the last
                                    // segment and ends the walk.
                                    int indx = remoteFolderPath.IndexOf('/');
                                    string folderName;
                                    if (indx == -1)
                                    {
                                        folderName = remoteFolderPath;
                                        remoteFolderPath = null;
                                    }
                                    else
                                    {
                                        folderName = remoteFolderPath.Substring(0, indx);
                                        remoteFolderPath = remoteFolderPath.Substring(indx + 1);
                                    }

                                    tn = null;
                                    foreach (TreeNode tnF in tnRoot.Nodes)
                                    {
                                        if (tnF.Text == folderName)
                                        {
                                            tn = tnF;
                                            break;
                                        }
                                    }

                                    // If the saved folder is not among the children, the walk
                                    // stops and the deepest folder reached is selected instead.
                                    if (tn == null)
                                    {
                                        remoteFolderPath = null;
                                        SelectNode(tnRoot);
                                    }
                                    else
                                    {
                                        // The matched node is selected when it is the last segment
                                        // or has no subfolders. Otherwise expanding it starts the
                                        // next scan, whose completion runs this step again for the
                                        // following segment.
                                        if (string.IsNullOrEmpty(remoteFolderPath) || tn.Nodes.Count == 0)
                                        {
                                            remoteFolderPath = null;
                                            SelectNode(tn);
                                        }
                                        else
                                            tn.Expand();
                                    }
                                }

                                treeViewFolder.Focus();
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                global::ImageEditor.ExceptionReportForm.ShowException(null, ex, $"{nameof(OneDriveSyncPropertiesUserControl)}.{nameof(OneDriveHelperForFolder_StatusChanged)}");
            }
        }

        private void TreeViewFolder_AfterSelect(object sender, TreeViewEventArgs e)
        {
            try
            {
                if (e.Node == null)
                    return;

                // Setting SelectedNode in code raises this event too, so the preselected folder is
                // also written back through ChangeFolder.
                syncSettings.ChangeFolder(GetPath(e.Node));
            }
            catch (Exception ex)
            {
                global::ImageEditor.ExceptionReportForm.ShowException(null, ex, $"{nameof(OneDriveSyncPropertiesUserControl)}.{nameof(TreeViewFolder_AfterSelect)}");
            }
        }

        private void SelectNode(TreeNode tn)
        {
            // An existing selection is kept, so a folder the user already picked is not replaced
            // by the preselection.
            if (treeViewFolder.SelectedNode == null)
                treeViewFolder.SelectedNode = tn;

            if (treeViewFolder.SelectedNode != null)
                treeViewFolder.SelectedNode.EnsureVisible();
        }

        private void BtnHelp_Click(object sender, EventArgs e)
        {
            try
            {
                List<Control> ctrls = new List<Control>(2);
                // The help text is shown in a popup with tooltip colours, placed above the clicked
                // button.
                Label l = new Label() { AutoSize = true, Text = string.Format(Resources2.ThisAllowsSynchronizationWith0, "OneDrive") };
                ctrls.Add(l);

                new XContextForm((Control)sender, XContextForm.XLocationStyle.Above, ctrls.ToArray(), false, false)
                {
                    BackColor = AppColors.TooltipBackColor,
                    ForeColor = AppColors.TooltipForeColor,
                    Padding = new Padding(8, 8, 8, 8),
                    TopMost = true
                }.Show(this);
            }
            catch (Exception ex)
            {
                global::ImageEditor.ExceptionReportForm.ShowException(FindForm(), ex, $"{nameof(OneDriveSyncPropertiesUserControl)}.{nameof(BtnHelp_Click)}");
            }
        }

        /// <summary>Clean up any resources being used.</summary>
        protected override void Dispose(bool disposing)
        {
            // A scan still in progress is cancelled before the components are disposed.
            if (access.Running)
                access.CancelOperation(1000);

            if (disposing)
            {
                components?.Dispose();
            }

            base.Dispose(disposing);
        }
    }
}
