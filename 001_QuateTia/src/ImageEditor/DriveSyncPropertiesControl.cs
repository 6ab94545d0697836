/*
 * Lets the user pick a remote Drive folder from a tree that loads lazily, and stores the choice in
 * the sync settings. Expanding a node that still holds its placeholder starts an asynchronous scan
 * on the helper. The finished scan comes back through StatusChanged and fills in child nodes. Each
 * finished scan also consumes one segment of pendingPath to reopen the saved folder. The helper's
 * Running flag allows one scan at a time by blocking both expand and select while a scan is in
 * progress.
 */
using DriveHelper = global::SettingsForms.DriveHelper;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using QuateTia.Screenpresso;
using static QuateTia.RalreTro.XAsync;

namespace ImageEditor
{
    internal partial class DriveSyncPropertiesControl : UserControl
    {
        /// <summary>
        /// Scans one folder at a time for the account's user; its StatusChanged event returns every
        /// scan result to the tree.
        /// </summary>
        private readonly DriveHelper driveHelper;
        private readonly SyncSettingsDrive syncSettings;
        /// <summary>
        /// The saved folder's segments still to be reopened, relative to the root and separated by
        /// '/'; null or empty means no restore walk is in progress.
        /// </summary>
        private string pendingPath;
        private IContainer components = null;

        private TreeView2 treeViewFolder;
        private Label lblDescription;
        private QuateTia.RalreTro.XTabControl tabCtrl;
        private QuateTia.RalreTro.XTabPage tabPage1;
        private QuateTia.RalreTro.XButton BtnHelp;

        public DriveSyncPropertiesControl(DriveAccount sharingAccount, SyncSettingsDrive syncSettings)
        {
            InitializeComponent();

            this.syncSettings = syncSettings;
            lblDescription.Text = String.Format(Resources2.SelectA0FolderToSynchronizeWith, "Drive");
            this.driveHelper = new DriveHelper(sharingAccount.UserId);
            this.driveHelper.StatusChanged += DriveHelperForFolder_StatusChanged;
            // A blank saved path becomes "/", which the first scan splits into an empty segment;
            // no child is named "", so the walk ends by selecting the root.
            if (String.IsNullOrWhiteSpace(this.syncSettings.RemoteFolderPath))
            {
                this.pendingPath = "/";
            }
            else
            {
                // The leading slash is dropped so that the first segment is a root child's name:
                // "/Photos/Work" becomes "Photos/Work".
                this.pendingPath = this.syncSettings.RemoteFolderPath.TrimStart('/');
            }

            var rootNode = this.treeViewFolder.Nodes.Add("/");
            // The "@" child gives the node an expand button and marks it as not yet listed.
            rootNode.Nodes.Add("@");
            // Tag is passed to BeginScanDirectory as the folder to list, and to ChangeFolder on
            // select; error nodes get a bool tag instead.
            rootNode.Tag = "root";
            // Expanding here raises BeforeExpand, which starts the first scan; that scan's result
            // also begins the restore walk.
            rootNode.Expand();
        }

        private void TreeViewFolder_BeforeExpand(object sender, TreeViewCancelEventArgs e)
        {
            try
            {
                // Only a node whose sole child is the placeholder gets scanned, so a folder that
                // is already listed is not listed again when it is expanded later.
                if (e.Node.Nodes.Count == 1 && e.Node.Nodes[0].Text == "@")
                {
                    // While a scan runs the expand is refused and the placeholder stays, so the
                    // same node can be expanded again afterwards.
                    if (this.driveHelper.Running)
                        e.Cancel = true;
                    else
                    {
                        // The placeholder is removed before the scan so that results land in an
                        // empty node; the node travels with the scan and comes back as the event's
                        // Tag.
                        e.Node.Nodes.Clear();
                        var root = (string)e.Node.Tag;
                        driveHelper.BeginScanDirectory(root, e.Node);
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionReportForm.ShowException(this.FindForm(), ex, "DriveSyncPropertiesUserControl.TreeViewFolder_BeforeExpand");
            }
        }

        private void TreeViewFolder_BeforeSelect(object sender, TreeViewCancelEventArgs e)
        {
            try
            {
                // Refuses selection while a scan runs, and for placeholders (null tag) and error
                // nodes, so only listed folders reach AfterSelect.
                e.Cancel = driveHelper.Running || e.Node == null || e.Node.Tag == null || e.Node.Tag is bool;
            }
            catch (Exception ex)
            {
                ExceptionReportForm.ShowException(this.FindForm(), ex, "DriveSyncPropertiesUserControl.TreeViewFolder_BeforeSelect");
            }
        }

        private void TreeViewFolder_AfterSelect(object sender, TreeViewEventArgs e)
        {
            try
            {
                if (e.Node == null) return;
                // The settings receive the node's Tag as the folder's identity together with a
                // display path built from node texts.
                this.syncSettings.ChangeFolder((string)e.Node.Tag, GetFolderPath(e.Node));
            }
            catch (Exception ex)
            {
                ExceptionReportForm.ShowException(null, ex, "DriveSyncPropertiesUserControl.TreeViewFolder_AfterSelect");
            }
        }

        /// <summary>
        /// Recurses up to the root, which yields "/", and joins each node's text with a single '/':
        /// a node Work under Photos gives "/", then "/Photos", then "/Photos/Work".
        /// </summary>
        private string GetFolderPath(TreeNode node)
        {
            if (node.Parent == null)
                return "/"; //root node

            var paths = this.GetFolderPath(node.Parent);

            if (!String.IsNullOrEmpty(paths))
            {
                if (!paths.EndsWith("/"))
                    paths += "/";
            }

            return paths + node.Text;
        }

        /// <summary>
        /// Raised both when a scan starts and when it ends; only the end carries a result, an
        /// exception or a cancellation.
        /// </summary>
        private void DriveHelperForFolder_StatusChanged(object sender, XStatusChangedEventArgs e)
        {
            try
            {
                // A scan can finish after the control is closed or before its handle exists, and
                // touching the tree then would fail, so the event is dropped.
                if (this.IsDisposed || !this.Created)
                {
                    return;
                }

                if (e.Running)
                {
                    this.treeViewFolder.ProgressVisible = true;
                    return;
                }

                this.treeViewFolder.ProgressVisible = false;

                if (e.Cancelled) return;

                // The node handed to BeginScanDirectory; a null node puts results at the top level
                // of the tree.
                var tn = (TreeNode)e.Tag;
                TreeNode newTn = null;

                if (e.Exception != null)
                {
                    if (tn == null)
                    {
                        newTn = treeViewFolder.Nodes.Add(e.Exception.Message);
                        newTn.Tag = true;
                    }
                    else
                    {
                        newTn = tn.Nodes.Add(e.Exception.Message);
                        newTn.Tag = true;
                        tn.Expand();
                    }

                    // On failure the restore walk stops here.
                    pendingPath = null;
                    return;
                }

                // Each tuple is one subfolder: Item1 becomes the Tag that later scans and
                // ChangeFolder receive, and Item2 the shown text that GetFolderPath and the walk
                // match against.
                var lst = (List<Tuple<string, string>>)e.Result;
                if (lst != null)
                {
                    foreach (var item in lst)
                    {
                        if (tn == null)
                        {
                            newTn = treeViewFolder.Nodes.Add(item.Item2);
                        }
                        else
                        {
                            newTn = tn.Nodes.Add(item.Item2);
                            tn.Expand();
                        }
                        newTn.Tag = item.Item1;
                        // Each new folder gets its own placeholder so it can be scanned when
                        // expanded.
                        newTn.Nodes.Add("@");
                    }
                }

                // Each finished scan takes the next segment and looks for a child with exactly
                // that text; for "Photos/Work" the root scan finds Photos and leaves "Work", then
                // Photos's scan finds Work and selects it.
                if (!String.IsNullOrEmpty(pendingPath))
                {
                    // A folder without subfolders ends the walk, and the deepest folder reached is
                    // selected.
                    if (tn.Nodes.Count == 0)
                    {
                        pendingPath = null;
                        this.SelectAndShowNode(tn);
                    }
                    else
                    {
                        string child;
                        var paths = this.pendingPath.IndexOf('/');
                        if (paths == -1)
                        {
                            child = pendingPath;
                            pendingPath = null;
                        }
                        else
                        {
                            child = this.pendingPath.Substring(0, paths);
                            pendingPath = this.pendingPath.Substring(paths + 1);
                        }

                        newTn = null;

                        foreach (TreeNode t in tn.Nodes)
                        {
                            if (t.Text == child)
                            {
                                newTn = t;
                                break;
                            }
                        }

                        // If no child matches, the walk stops on the scanned folder, so a saved
                        // folder that no longer exists falls back to its nearest listed parent.
                        if (newTn == null)
                        {
                            pendingPath = null;
                            this.SelectAndShowNode(tn);
                        }
                        else if (String.IsNullOrEmpty(this.pendingPath))
                        {
                            this.SelectAndShowNode(newTn);
                        }
                        else
                        {
                            // This raises BeforeExpand, and the scan it starts carries the walk
                            // one segment further.
                            newTn.Expand();
                        }
                    }

                    this.treeViewFolder.Focus();
                }
            }
            catch (Exception ex)
            {
                ExceptionReportForm.ShowException(null, ex, "DriveSyncPropertiesUserControl.DriveHelperForFolder_StatusChanged");
            }
        }

        /// <summary>
        /// BeforeSelect may refuse the node, so SelectedNode is read back instead of assuming tn
        /// was chosen.
        /// </summary>
        private void SelectAndShowNode(TreeNode tn)
        {
            this.treeViewFolder.SelectedNode = tn;

            if (this.treeViewFolder.SelectedNode != null)
                this.treeViewFolder.SelectedNode.EnsureVisible();
        }

        /// <summary>
        /// Shows a popup with a single label above the clicked button; sender is the anchor
        /// control.
        /// </summary>
        private void BtnHelp_Click(object sender, EventArgs e)
        {
            try
            {
                var lst = new List<Control>(2);

                var label = new Label { AutoSize = true, Text = String.Format(Resources2.ThisAllowsSynchronizationWith0, "Drive") };
                lst.Add(label);

                var frm = new QuateTia.RalreTro.XContextForm((Control)sender, QuateTia.RalreTro.XContextForm.XLocationStyle.Above, lst.ToArray(), false, false)
                {
                    BackColor = ThemedForm.FallbackBackColor,
                    ForeColor = ThemedForm.FallbackForeColor,
                    Padding = new Padding(8, 8, 8, 8),
                    TopMost = true
                };
                frm.Show(this);
            }
            catch (Exception ex)
            {
                ExceptionReportForm.ShowException(this.FindForm(), ex, "DriveSyncPropertiesUserControl.BtnHelp_Click");
            }
        }

        protected override void Dispose(bool disposing)
        {
            // A running scan is cancelled before the components are disposed; a result that still
            // arrives is dropped by the handler's IsDisposed check.
            if (this.driveHelper.Running)
                this.driveHelper.CancelOperation(1000);

            if (disposing && components != null)
                components.Dispose();

            base.Dispose(disposing);
        }
        
    }
}
