using DriveFolderLoader = global::SettingsForms.DriveHelper;
/*
 * Lets the user pick the remote Drive folder to sync with, using a folder tree that a
 * DriveFolderLoader fills one level at a time. Each unloaded node holds a single "@" placeholder
 * child. Expanding such a node clears the placeholder and starts a load, and the loader's
 * StatusChanged handler adds the returned folders under that node. The same handler walks
 * pendingPath one segment per load, expanding matching children until the saved folder is reached
 * and selected. Selecting a node writes its Tag id and slash path back into the sync settings.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using QuateTia.Screenpresso;
using QuateTia.RalreTro;
using static QuateTia.RalreTro.XAsync;

namespace SettingsForms
{
    internal partial class DriveSyncPropertiesUserControl : UserControl
    {
        /// <summary>
        /// Runs one folder listing at a time. Its Running flag blocks further expands and
        /// selections while a load is in flight.
        /// </summary>
        private readonly DriveFolderLoader driveHelperForFolder;

        private readonly SyncSettingsDrive settings;

        /// <summary>
        /// Part of the saved remote path still to be walked, without leading slashes. Each
        /// completed load removes its first segment, and null or empty ends the walk.
        /// </summary>
        private string pendingPath;

        private IContainer components;

        private TreeView2 treeViewFolder;

        private Label lblDescription;

        private XTabControl tabCtrl;

        private XTabPage tabPage1;

        private XButton BtnHelp;

        public DriveSyncPropertiesUserControl(DriveAccount sharingAccount, SyncSettingsDrive syncSettings)
        {
            InitializeComponent();
            settings = syncSettings;
            lblDescription.Text = string.Format(Resources2.SelectA0FolderToSynchronizeWith, "Drive");

            driveHelperForFolder = new DriveFolderLoader(sharingAccount.UserId);
            driveHelperForFolder.StatusChanged += DriveHelperForFolder_StatusChanged;

            // An unset path becomes "/". The first load splits it into an empty segment and an
            // empty rest, so unless a child has empty text, the root itself is selected.
            if (string.IsNullOrWhiteSpace(settings.RemoteFolderPath))
            {
                pendingPath = "/";
            }
            else
            {
                // Example: "/Docs/Shots" becomes "Docs/Shots", which is then matched against node
                // texts one segment at a time.
                pendingPath = settings.RemoteFolderPath.TrimStart('/');
            }

            // The root is tagged with the string "root", which is passed to ioo and ChangeFolder
            // like any folder tag. Expanding it here fires BeforeExpand and starts the first load.
            var root = treeViewFolder.Nodes.Add("/");
            root.Nodes.Add("@");
            root.Tag = "root";
            root.Expand();
        }

        private void TreeViewFolder_BeforeExpand(object sender, TreeViewCancelEventArgs e)
        {
            try
            {
                // A lone "@" child means the node was never loaded. Loaded nodes fall through, so
                // their children are not fetched again.
                if (e.Node.Nodes.Count == 1 && e.Node.Nodes[0].Text == "@")
                {
                    if (driveHelperForFolder.Running)
                    {
                        // Cancelling leaves the placeholder in place, so the node can still be
                        // expanded once the current load ends.
                        e.Cancel = true;
                    }
                    else
                    {
                        e.Node.Nodes.Clear();

                        var value = (string)e.Node.Tag;
                        // StatusChanged casts e.Tag back to a TreeNode, so this node is where the
                        // results are added.
                        driveHelperForFolder.ioo(value, e.Node);
                    }
                }
            }
            catch (Exception exception)
            {
                ErrorReporter.ShowException(FindForm(), exception, "DriveSyncPropertiesUserControl.TreeViewFolder_BeforeExpand");
            }
        }

        private void TreeViewFolder_BeforeSelect(object sender, TreeViewCancelEventArgs e)
        {
            try
            {
                // Refuses selection during a load, on "@" placeholders (null Tag) and on error
                // nodes (Tag is the bool true). Folder nodes carry a string Tag.
                e.Cancel = driveHelperForFolder.Running || e.Node == null || e.Node.Tag == null || e.Node.Tag is bool;
            }
            catch (Exception exception)
            {
                ErrorReporter.ShowException(FindForm(), exception, "DriveSyncPropertiesUserControl.TreeViewFolder_BeforeSelect");
            }
        }

        private void TreeViewFolder_AfterSelect(object sender, TreeViewEventArgs e)
        {
            try
            {
                if (e.Node != null)
                {
                    settings.ChangeFolder((string)e.Node.Tag, GetNodePath(e.Node));
                }
            }
            catch (Exception exception)
            {
                ErrorReporter.ShowException(null, exception, "DriveSyncPropertiesUserControl.TreeViewFolder_AfterSelect");
            }
        }

        /// <summary>
        /// Builds the path from the root down. The root gives "/", a child "Docs" gives "/Docs",
        /// and its child "Shots" gives "/Docs/Shots". The EndsWith check stops the root from
        /// producing "//Docs".
        /// </summary>
        private string GetNodePath(TreeNode node)
        {
            if (node.Parent == null)
            {
                return "/";
            }

            var result = GetNodePath(node.Parent);
            if (!string.IsNullOrEmpty(result) && !result.EndsWith("/"))
            {
                result += "/";
            }
            return result + node.Text;
        }

        private void DriveHelperForFolder_StatusChanged(object sender, XStatusChangedEventArgs e)
        {
            try
            {
                // Status can arrive after the control is closed or before its handle exists, and
                // touching the tree then would fail, so those events are dropped.
                if (IsDisposed || !Created)
                {
                    return;
                }

                if (e.Running)
                {
                    treeViewFolder.ProgressVisible = true;
                    return;
                }

                treeViewFolder.ProgressVisible = false;
                if (e.Cancelled)
                {
                    return;
                }

                var treeNode = (TreeNode)e.Tag;
                TreeNode treeNode2 = null;
                // A failed load shows its message as a node tagged true, which BeforeSelect then
                // refuses to select.
                if (e.Exception != null)
                {
                    pendingPath = null;
                    if (treeNode == null)
                    {
                        treeNode2 = treeViewFolder.Nodes.Add(e.Exception.Message);
                        treeNode2.Tag = true;
                        return;
                    }

                    treeNode2 = treeNode.Nodes.Add(e.Exception.Message);
                    treeNode2.Tag = true;
                    treeNode.Expand();
                }
                else
                {
                    // In each tuple, Item1 is the tag kept on the node and Item2 is the text
                    // shown. Every new node gets its own "@" placeholder so it can be expanded
                    // later.
                    var list = (List<Tuple<string, string>>)e.Result;
                    if (list != null)
                    {
                        foreach (var item in list)
                        {
                            if (treeNode == null)
                            {
                                treeNode2 = treeViewFolder.Nodes.Add(item.Item2);
                            }
                            else
                            {
                                treeNode2 = treeNode.Nodes.Add(item.Item2);
                                treeNode.Expand();
                            }
                            treeNode2.Tag = item.Item1;
                            treeNode2.Nodes.Add("@");
                        }
                    }

                    // Continues the saved-path walk. A node with no children is selected as it is;
                    // otherwise the first segment is split off pendingPath and matched against the
                    // children's text exactly.
                    if (!string.IsNullOrEmpty(pendingPath))
                    {
                        if (treeNode.Nodes.Count == 0)
                        {
                            pendingPath = null;
                            SelectNode(treeNode);
                        }
                        else
                        {
                            string text;
                            var num = pendingPath.IndexOf('/');
                            if (num == -1)
                            {
                                text = pendingPath;
                                pendingPath = null;
                            }
                            else
                            {
                                text = pendingPath.Substring(0, num);
                                pendingPath = pendingPath.Substring(num + 1);
                            }

                            treeNode2 = null;
                            foreach (TreeNode node in treeNode.Nodes)
                            {
                                if (node.Text == text)
                                {
                                    treeNode2 = node;
                                    break;
                                }
                            }

                            // No match selects the loaded node, and a match on the last segment is
                            // selected. Otherwise, expanding the match starts the next load, which
                            // returns here with the shorter pendingPath.
                            if (treeNode2 == null)
                            {
                                pendingPath = null;
                                SelectNode(treeNode);
                            }
                            else if (string.IsNullOrEmpty(pendingPath))
                            {
                                SelectNode(treeNode2);
                            }
                            else
                            {
                                treeNode2.Expand();
                            }
                        }
                        treeViewFolder.Focus();
                    }
                }
            }
            catch (Exception exception)
            {
                ErrorReporter.ShowException(null, exception, "DriveSyncPropertiesUserControl.DriveHelperForFolder_StatusChanged");
            }
        }

        /// <summary>
        /// Sets the selection only when none exists, so a node already picked is not replaced. The
        /// current selection is then scrolled into view.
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

        /// <summary>
        /// Shows a help popup above the clicked button, holding one auto-sized label with the
        /// service name filled in.
        /// </summary>
        private void BtnHelp_Click(object sender, EventArgs e)
        {
            try
            {
                var list = new List<Control>(2);
                var label = new Label
                {
                    AutoSize = true,
                    Text = string.Format(Resources2.ThisAllowsSynchronizationWith0, "Drive")
                };
                list.Add(label);

                new XContextForm((Control)sender, XContextForm.XLocationStyle.Above, list.ToArray(), false, false)
                {
                    BackColor = SettingsFormBase.aiwh,
                    ForeColor = SettingsFormBase.aiwj,
                    Padding = new Padding(8, 8, 8, 8),
                    TopMost = true
                }.Show(this);
            }
            catch (Exception exception)
            {
                ErrorReporter.ShowException(FindForm(), exception, "DriveSyncPropertiesUserControl.BtnHelp_Click");
            }
        }

        protected override void Dispose(bool disposing)
        {
            // A load that is still running is cancelled, passing 1000, before the components are
            // released, whether or not disposing is true.
            if (driveHelperForFolder.Running)
            {
                driveHelperForFolder.CancelOperation(1000);
            }

            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
    }
}
