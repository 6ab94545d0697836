/*
 * Lets the user pick the remote folder to synchronize with, from a tree that is filled one level
 * at a time. Each unlisted folder node holds a single "@" placeholder child, and expanding it
 * replaces the placeholder with an asynchronous scan whose completion arrives in
 * DriveHelper_StatusChanged. That handler adds the child folders and then walks the saved path
 * held in pendingPath one segment per scan: expanding the matching child starts the next scan,
 * until the last segment is found and selected. Selecting a node writes its identifier and
 * slash-separated path back into the sync settings.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using QuateTia.Screenpresso;
using QuateTia.RalreTro;
using TreeView = QuateTia.Screenpresso.TreeView2;

namespace SettingsForms
{
    partial class DriveSyncPropertiesControl : UserControl
    {
        /// <summary>
        /// Runs the folder scans and reports start, end, error and result through StatusChanged.
        /// Only one scan runs at a time, because BeforeExpand and BeforeSelect refuse to act while
        /// Running is true.
        /// </summary>
        private readonly DriveHelper driveHelper;
        /// <summary>
        /// Settings object edited in place; AfterSelect pushes the chosen folder into it.
        /// </summary>
        private readonly SyncSettingsDrive syncSett;
        /// <summary>
        /// Part of the saved path still to be walked, without a leading slash. It becomes null once
        /// the walk ends, fails or finds no match.
        /// </summary>
        private string pendingPath;
        private IContainer components;
        private TreeView treeViewFolder;
        private Label lblDescription;
        private XTabControl tabCtrl;
        private XTabPage tabPage1;
        private XButton BtnHelp;

        public DriveSyncPropertiesControl(DriveAccount sharingAccount, SyncSettingsDrive syncSettings)
        {
            InitializeComponent();

            syncSett = syncSettings;
            lblDescription.Text = string.Format(Resources2.SelectA0FolderToSynchronizeWith, "Drive");

            // Drive
            driveHelper = new DriveHelper(sharingAccount.UserId);
            driveHelper.StatusChanged += DriveHelper_StatusChanged;

            // A blank saved path becomes "/". In StatusChanged that splits into an empty first
            // segment, which matches no child, so the root itself ends up selected.
            if (string.IsNullOrWhiteSpace(syncSett.RemoteFolderPath))
            {
                pendingPath = "/";
            }
            else
            {
                // Leading slashes are removed so that the first segment names a child of the root,
                // e.g. "/Photos/Trips" becomes "Photos/Trips".
                pendingPath = syncSett.RemoteFolderPath.TrimStart('/');
            }

            // The root carries the "@" placeholder so that expanding it triggers the first scan.
            // Its Tag "root" is the identifier passed to that scan.
            TreeNode root = treeViewFolder.Nodes.Add("/");
            root.Nodes.Add("@");
            root.Tag = "root";
            root.Expand();
        }

        #region TreeView

        private void TreeViewFolder_BeforeExpand(object sender, TreeViewCancelEventArgs e)
        {
            try
            {
                // Only a node whose sole child is the "@" placeholder is still unlisted. Nodes
                // already filled expand normally without a new scan.
                if (e.Node.Nodes.Count == 1 && e.Node.Nodes[0].Text == "@")
                {
                    // Expansion is refused rather than queued while another scan runs. The
                    // placeholder stays in place, so a later expand retries the scan.
                    if (driveHelper.Running)
                    {
                        // Still waiting for Async result
                        e.Cancel = true;
                        return;
                    }

                    // The placeholder is removed before the scan starts, so the node is not
                    // scanned twice and the results land in an empty child list.
                    e.Node.Nodes.Clear();
                    string tag = (string)e.Node.Tag;

                    // The node is passed as the async state and comes back as e.Tag in
                    // StatusChanged, which tells the handler where to add the children.
                    driveHelper.BeginScanDirectory(tag, e.Node);
                }
            }
            catch (Exception ex)
            {
                ErrorReporter.ShowException(FindForm(), ex, "DriveSyncPropertiesUserControl.TreeViewFolder_BeforeExpand");
            }
        }

        private void TreeViewFolder_BeforeSelect(object sender, TreeViewCancelEventArgs e)
        {
            try
            {
                // Blocks selection during a scan and on nodes without a Tag. Folder nodes carry
                // their identifier string as their Tag.
                e.Cancel = driveHelper.Running || e.Node == null || e.Node.Tag == null;
            }
            catch (Exception ex)
            {
                ErrorReporter.ShowException(FindForm(), ex, "DriveSyncPropertiesUserControl.TreeViewFolder_BeforeSelect");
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

                // Stores both the node's identifier and its readable path, such as
                // "/Photos/Trips".
                syncSett.ChangeFolder((string)e.Node.Tag, GetPath(e.Node));
            }
            catch (Exception ex)
            {
                ErrorReporter.ShowException(null, ex, "DriveSyncPropertiesUserControl.TreeViewFolder_AfterSelect");
            }
        }

        /// <summary>
        /// Recurses up to the root, which yields "/". A child of the root gives "/Photos" and its
        /// child gives "/Photos/Trips"; a slash is added only when the parent path does not already
        /// end with one.
        /// </summary>
        private string GetPath(TreeNode node)
        {
            if (node.Parent == null)
            {
                return "/";
            }

            string parentPath = GetPath(node.Parent);
            if (!string.IsNullOrEmpty(parentPath) && !parentPath.EndsWith("/"))
            {
                parentPath += "/";
            }

            return parentPath + node.Text;
        }
        #endregion

        private void DriveHelper_StatusChanged(object sender, XAsync.XStatusChangedEventArgs e)
        {
            try
            {
                // A scan can complete after the control has closed or before its handle exists;
                // the event is ignored in both cases.
                if (IsDisposed || !Created)
                {
                    return;
                }

                if (e.Running)
                {
                    // Started
                    treeViewFolder.ProgressVisible = true;
                    return;
                }
                else
                {
                    // Finished
                    treeViewFolder.ProgressVisible = false;

                    if (e.Cancelled)
                    {
                        return;
                    }
                }

                // The node whose expansion started this scan. When it is null, results are added
                // at the top level of the tree.
                TreeNode tn = (TreeNode)e.Tag;
                TreeNode newTN = null;

                // An API error is shown as a child node whose text is the message, tagged true,
                // and it also ends the walk of the saved path.
                if (e.Exception != null)
                {
                    // Api exception
                    if (tn == null)
                    {
                        // Node creation
                        newTN = treeViewFolder.Nodes.Add(e.Exception.Message);
                        newTN.Tag = true;
                    }
                    else
                    {
                        // Add result to tree
                        newTN = tn.Nodes.Add(e.Exception.Message);
                        newTN.Tag = true;
                        tn.Expand();
                    }

                    pendingPath = null;
                    return;
                }

                // Each entry is an (identifier, display name) pair. The name becomes the node text
                // and the identifier its Tag, and each new folder gets a "@" placeholder so it can
                // be scanned later.
                List<Tuple<string, string>> directories = (List<Tuple<string, string>>)e.Result;

                if (directories != null)
                {
                    foreach (Tuple<string, string> dir in directories)
                    {
                        if (tn == null)
                        {
                            // Node creation
                            newTN = treeViewFolder.Nodes.Add(dir.Item2);
                        }
                        else
                        {
                            // Add result to tree
                            newTN = tn.Nodes.Add(dir.Item2);
                            tn.Expand();
                        }

                        newTN.Tag = dir.Item1;
                        newTN.Nodes.Add("@");
                    }
                }

                // Trigger tree construction for saved path
                if (!string.IsNullOrEmpty(pendingPath))
                {
                    // A folder with no subfolders ends the walk here and becomes the selection.
                    if (tn.Nodes.Count == 0)
                    {
                        // No more child
                        pendingPath = null;
                        SelectNode(tn);
                    }
                    else
                    {
                        // Get first part of path
                        string first;
                        // Splits off the next segment. "Photos/Trips" gives first "Photos" and
                        // leaves "Trips"; a segment without a slash is the last one; and "/" gives
                        // an empty first segment and an empty rest.
                        int firstSlash = pendingPath.IndexOf('/');
                        if (firstSlash == -1)
                        {
                            first = pendingPath;
                            pendingPath = null;
                        }
                        else
                        {
                            first = pendingPath.Substring(0, firstSlash);
                            pendingPath = pendingPath.Substring(firstSlash + 1);
                        }

                        newTN = null;

                        // Names are compared exactly, case included, and the first match wins.
                        foreach (TreeNode node in tn.Nodes)
                        {
                            // Search for first part
                            if (node.Text == first)
                            {
                                newTN = node;
                                break;
                            }
                        }

                        // When the segment is not found, the deepest folder reached so far is
                        // selected instead.
                        if (newTN == null)
                        {
                            // Not found
                            pendingPath = null;
                            SelectNode(tn);
                        }
                        else
                        {
                            // An empty rest means the match is the saved folder itself. Otherwise,
                            // expanding it starts a scan whose completion re-enters this handler
                            // with the next segment.
                            if (string.IsNullOrEmpty(pendingPath))
                            {
                                // Select this folder
                                SelectNode(newTN);
                            }
                            else
                            {
                                // Push state
                                newTN.Expand();
                            }
                        }
                    }

                    // Focus goes to the tree after each step of the walk, so the selection shows
                    // as active.
                    treeViewFolder.Focus();
                }
            }
            catch (Exception ex)
            {
                ErrorReporter.ShowException(null, ex, "DriveSyncPropertiesUserControl.DriveHelperForFolder_StatusChanged");
            }
        }

        /// <summary>
        /// Selects only when nothing is selected yet, so a folder the user already picked is kept.
        /// Whatever is selected is then scrolled into view.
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

        #region Help

        /// <summary>
        /// Shows the explanation in a popup anchored above the help button, drawn in the accent
        /// colours and kept on top.
        /// </summary>
        private void BtnHelp_Click(object sender, EventArgs e)
        {
            try
            {
                List<Control> controls = new List<Control>(2);
                Label lbl = new Label()
                {
                    AutoSize = true,
                    Text = string.Format(Resources2.ThisAllowsSynchronizationWith0, "Drive")
                };
                controls.Add(lbl);

                new XContextForm((Control)sender, XContextForm.XLocationStyle.Above, controls.ToArray(), false, false)
                {
                    BackColor = BaseForm.AccentColor,
                    ForeColor = BaseForm.AccentTextColor,
                    Padding = new Padding(8, 8, 8, 8),
                    TopMost = true
                }.Show(this);
            }
            catch (Exception ex)
            {
                ErrorReporter.ShowException(FindForm(), ex, "DriveSyncPropertiesUserControl.BtnHelp_Click");
            }
        }
        #endregion

        /// <summary>
        /// Cancels a scan that is still running, then releases the designer components.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (driveHelper.Running)
            {
                driveHelper.CancelOperation(1000);
            }

            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }
    }
}
