/*
 * Lets the user pick the remote Drive folder to sync with, from a folder tree that loads one level
 * at a time. The constructor adds a root node holding an "@" placeholder and expands it. Expanding
 * a node replaces its placeholder with an asynchronous scan of the folder id kept in its Tag. When
 * a scan completes, StatusChanged adds the child folders, and while m_initFolderPath still has
 * segments it expands the matching child to walk toward the saved folder. Selecting a node writes
 * its id and path to the SyncSettingsDrive, and expansion and selection are refused while a scan
 * is running.
 */
using DriveHelper = global::SettingsForms.DriveHelper;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using QuateTia.RalreTro;
using static QuateTia.RalreTro.XAsync;

namespace QuateTia.Screenpresso
{
  public partial class DriveSyncPropertiesUserControl : UserControl
  {
    /// <summary>
    /// Runs the asynchronous folder scans one at a time and reports them through StatusChanged; its
    /// Running flag gates expansion, selection and Dispose.
    /// </summary>
    private readonly DriveHelper m_driveHelper;
    private readonly SyncSettingsDrive m_syncSettingsDrive;
    /// <summary>
    /// Part of the saved remote path still to be walked during preselection, without leading
    /// slashes; set to null once the walk ends, fails or hits an error.
    /// </summary>
    private string m_initFolderPath;
    private IContainer components;
    private TreeView2 treeViewFolder;
    private Label label1;
    private XTabControl xTabControl1;
    private XTabPage xTabPage1;
    private XButton btnHelp;

    public DriveSyncPropertiesUserControl(
      DriveAccount sharingAccount,
      SyncSettingsDrive syncSettings)
    {
      this.InitializeComponent();
      this.m_syncSettingsDrive = syncSettings;
      this.label1.Text = string.Format(Resources2.SelectA0FolderToSynchronizeWith, "Drive");
      this.m_driveHelper = new DriveHelper(sharingAccount.UserId);
      this.m_driveHelper.StatusChanged += new EventHandler<XStatusChangedEventArgs>(this.DriveHelperForFolder_StatusChanged);
      // A blank saved path becomes "/", and "/Photos/Work" becomes "Photos/Work". For "/", the
      // walk later splits off an empty first segment, which normally matches no child, so the root
      // gets selected.
      if (string.IsNullOrWhiteSpace(this.m_syncSettingsDrive.RemoteFolderPath))
        this.m_initFolderPath = "/";
      else
        this.m_initFolderPath = this.m_syncSettingsDrive.RemoteFolderPath.TrimStart('/');
      // GetFolderPath never reads the root's text. Its Tag "root" is the folder id for the first
      // scan, and Expand raises BeforeExpand, which starts that scan.
      TreeNode treeNode = this.treeViewFolder.Nodes.Add("/");
      treeNode.Nodes.Add("@");
      treeNode.Tag = "root";
      treeNode.Expand();
    }

    private void TreeViewFolder_BeforeExpand(object sender, TreeViewCancelEventArgs e)
    {
      try
      {
        // Only a node whose sole child is the "@" placeholder gets loaded; a node that is already
        // loaded expands without a scan.
        if (e.Node.Nodes.Count != 1 || !(e.Node.Nodes[0].Text == "@"))
          return;
        // While a scan is running, the expansion is refused and the placeholder stays, so a later
        // expand can try again.
        if (this.m_driveHelper.Running)
        {
          e.Cancel = true;
        }
        else
        {
          // The placeholder is removed first. The node itself travels as the operation's tag, so
          // StatusChanged knows where to add the children.
          e.Node.Nodes.Clear();
          string folderId = (string) e.Node.Tag;
          this.m_driveHelper.BeginScanDirectory(folderId, e.Node);
        }
      }
      catch (Exception ex)
      {
        XForm.ShowXExceptionMessage(this.FindForm(), ex, "DriveSyncPropertiesUserControl.TreeViewFolder_BeforeExpand");
      }
    }

    private void TreeViewFolder_BeforeSelect(object sender, TreeViewCancelEventArgs e)
    {
      try
      {
        // Selection is refused while a scan runs and for nodes without a Tag.
        e.Cancel = this.m_driveHelper.Running || e.Node == null || e.Node.Tag == null;
      }
      catch (Exception ex)
      {
        XForm.ShowXExceptionMessage(this.FindForm(), ex, "DriveSyncPropertiesUserControl.TreeViewFolder_BeforeSelect");
      }
    }

    private void TreeViewFolder_AfterSelect(object sender, TreeViewEventArgs e)
    {
      try
      {
        if (e.Node == null)
          return;
        // Saves both the folder id from Tag and the slash path built from the node texts.
        this.m_syncSettingsDrive.ChangeFolder((string) e.Node.Tag, this.GetFolderPath(e.Node));
      }
      catch (Exception ex)
      {
        XForm.ShowXExceptionMessage(null, ex, "DriveSyncPropertiesUserControl.TreeViewFolder_AfterSelect");
      }
    }

    /// <summary>
    /// Builds the path by recursing up to the root, which gives "/". For Work under Photos under
    /// the root: "/" + "Photos" = "/Photos", then "/Photos" + "/" + "Work".
    /// </summary>
    private string GetFolderPath(TreeNode node)
    {
      if (node.Parent == null)
        return "/";
      string folderPath = this.GetFolderPath(node.Parent);
      if (!string.IsNullOrEmpty(folderPath) && !folderPath.EndsWith("/"))
        folderPath += "/";
      return folderPath + node.Text;
    }

    private void DriveHelperForFolder_StatusChanged(object sender, XStatusChangedEventArgs e)
    {
      try
      {
        // Status events can arrive after the control is disposed or before its handle exists, and
        // those events are ignored.
        if (this.IsDisposed || !this.Created)
        {
          return;
        }
        else
        {
          if (e.Running)
          {
            this.treeViewFolder.ProgressVisible = true;
          }
          else
          {
            this.treeViewFolder.ProgressVisible = false;
            // A cancelled scan adds nothing, so the expanded node is left with neither children
            // nor a placeholder.
            if (e.Cancelled)
              return;
            // The node that was handed to BeginScanDirectory.
            TreeNode parentNode = (TreeNode) e.Tag;
            TreeNode addedNode = null;
            if (e.Exception != null)
            {
              // An error ends the preselection walk, and the message is shown as a node whose Tag
              // is true.
              this.m_initFolderPath = null;
              if (parentNode == null)
              {
                addedNode = this.treeViewFolder.Nodes.Add(e.Exception.Message);
                addedNode.Tag = true;
              }
              else
              {
                addedNode = parentNode.Nodes.Add(e.Exception.Message);
                addedNode.Tag = true;
                parentNode.Expand();
              }
            }
            else
            {
              // Each tuple is one child folder. Item1 is its id, kept in Tag for the next scan and
              // for ChangeFolder, and Item2 is the displayed name.
              List<Tuple<string, string>> tupleList = (List<Tuple<string, string>>) e.Result;
              if (tupleList != null)
              {
                foreach (Tuple<string, string> tuple in tupleList)
                {
                  if (parentNode == null)
                  {
                    addedNode = this.treeViewFolder.Nodes.Add(tuple.Item2);
                  }
                  else
                  {
                    addedNode = parentNode.Nodes.Add(tuple.Item2);
                    parentNode.Expand();
                  }
                  addedNode.Tag = tuple.Item1;
                  // The placeholder gives each child an expand glyph and marks it as not yet
                  // loaded.
                  addedNode.Nodes.Add("@");
                }
              }
              // Walks one segment per completed scan. For "Photos/Work", the root scan splits off
              // "Photos" and leaves "Work". Expanding "Photos" starts its scan, and on completion
              // "Work" has no slash, so the remainder becomes null and the match is selected.
              if (!string.IsNullOrEmpty(this.m_initFolderPath))
              {
                // With no children to descend into, the walk stops at this folder.
                if (parentNode.Nodes.Count == 0)
                {
                  this.m_initFolderPath = null;
                  this.SelectNode(parentNode);
                }
                else
                {
                  string firstSegment;
                  int length = this.m_initFolderPath.IndexOf('/');
                  if (length == -1)
                  {
                    firstSegment = this.m_initFolderPath;
                    this.m_initFolderPath = null;
                  }
                  else
                  {
                    firstSegment = this.m_initFolderPath.Substring(0, length);
                    this.m_initFolderPath = this.m_initFolderPath.Substring(length + 1);
                  }
                  TreeNode matchingNode = null;
                  foreach (TreeNode node in parentNode.Nodes)
                  {
                    if (node.Text == firstSegment)
                    {
                      matchingNode = node;
                      break;
                    }
                  }
                  // An unknown segment stops the walk and selects the deepest folder reached.
                  if (matchingNode == null)
                  {
                    this.m_initFolderPath = null;
                    this.SelectNode(parentNode);
                  }
                  else if (string.IsNullOrEmpty(this.m_initFolderPath))
                  {
                    this.SelectNode(matchingNode);
                  }
                  else
                  {
                    // Expanding raises BeforeExpand and the next scan, whose completion continues
                    // the walk here.
                    matchingNode.Expand();
                  }
                }
                this.treeViewFolder.Focus();
              }
            }
          }
        }
      }
      catch (Exception ex)
      {
        XForm.ShowXExceptionMessage(null, ex, "DriveSyncPropertiesUserControl.DriveHelperForFolder_StatusChanged");
      }
    }

    /// <summary>
    /// Keeps any existing selection and only fills an empty one. Setting SelectedNode raises
    /// BeforeSelect and AfterSelect, so an accepted selection is saved to the settings.
    /// </summary>
    private void SelectNode(TreeNode tn)
    {
      if (this.treeViewFolder.SelectedNode == null)
        this.treeViewFolder.SelectedNode = tn;
      if (this.treeViewFolder.SelectedNode == null)
        return;
      this.treeViewFolder.SelectedNode.EnsureVisible();
    }

    private void BtnHelp_Click(object sender, EventArgs e)
    {
      try
      {
        // Builds a one-label popup shown above the clicked button, on top of other windows.
        List<Control> controlList = new List<Control>(2);
        Label label = new Label();
        label.AutoSize = true;
        label.Text = string.Format(Resources2.ThisAllowsSynchronizationWith0, "Drive");
        controlList.Add(label);
        XContextForm xcontextForm = new XContextForm((Control)sender, XContextForm.XLocationStyle.Above, controlList.ToArray(), false, false)
        {
          BackColor = AppColors.TooltipBackColor,
          ForeColor = AppColors.TooltipForeColor,
          Padding = new Padding(8, 8, 8, 8),
          TopMost = true
        };
        xcontextForm.Show(this);
      }
      catch (Exception ex)
      {
        XForm.ShowXExceptionMessage(this.FindForm(), ex, "DriveSyncPropertiesUserControl.BtnHelp_Click");
      }
    }

    protected override void Dispose(bool disposing)
    {
      // A running scan is cancelled first, with 1000 passed as its wait, and only then are the
      // designer components disposed.
      if (this.m_driveHelper.Running)
        this.m_driveHelper.CancelOperation(1000);
      if (disposing)
      {
        if (this.components != null)
          this.components.Dispose();
      }
      base.Dispose(disposing);
    }
  }
}
