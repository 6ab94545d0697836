using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using QuateTia.RalreTro;
using QuateTia.Screenpresso;

namespace ImageEditor
{
	internal partial class WorkspacesUserControl
	{
		/// <summary>
		/// Adds a tile under the others: a workspace tile takes the context menu, accepts drops
		/// and, when the workspace is synchronised with an account, carries a sync button.
		/// </summary>
		private XButton AddToFlowLayout(string text, Image image, string imageKey, WorkspaceSettings workspaceSettings, bool isChecked, EventHandler click, bool isWorkspace, string sharingAccountGuid)
		{
			int top = AutoScrollPosition.Y;
			foreach (Control control in Controls) top = Math.Max(top, control.Bottom);
			XButton tile = new XButton
			{
				Text = text,
				Image = image,
				Tag = workspaceSettings,
				Checked = isChecked,
				TextImageRelation = TextImageRelation.ImageAboveText,
				Location = new Point(0, top),
				Size = new Size(ClientSize.Width, 64),
				Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right
			};
			if (imageKey != null) tile.ImageKey = imageKey;
			tile.Click += click;
			if (isWorkspace)
			{
				tile.ContextMenuStrip = contextMenuStrip;
				tile.AllowDrop = !isReadOnly;
				tile.DragEnter += Button_DragEnter;
				tile.DragOver += Button_DragOver;
				tile.DragLeave += Button_DragLeave;
				tile.DragDrop += Button_DragDrop;
			}
			if (sharingAccountGuid != null)
			{
				XButton sync = new XButton { Size = new Size(20, 20), Location = new Point(2, 2), ImageKey = "sync" };
				sync.Click += BtnSynchronize_Click;
				toolTip.SetToolTip(sync, Resources2.SynchronizeNow);
				tile.Controls.Add(sync);
			}
			Controls.Add(tile);
			return tile;
		}

		private void InitializeComponent()
		{
			components = new Container();
			contextMenuStrip = new ContextMenuStrip(components);
			openFolderToolStripMenuItem = new ToolStripMenuItem();
			propertiesToolStripMenuItem = new ToolStripMenuItem();
			toolStripSeparator1 = new ToolStripSeparator();
			deleteWorkspaceToolStripMenuItem = new ToolStripMenuItem();
			newWorkspaceContextMenuStrip = new ContextMenuStrip(components);
			importToolStripMenuItem = new ToolStripMenuItem();
			toolTip = new ToolTip(components);
			reactivateCloudTimer = new Timer(components);
			folderBrowserDialog = new FolderBrowserDialog();
			contextMenuStrip.SuspendLayout();
			newWorkspaceContextMenuStrip.SuspendLayout();
			SuspendLayout();
			contextMenuStrip.Items.AddRange(new ToolStripItem[] { openFolderToolStripMenuItem, propertiesToolStripMenuItem, toolStripSeparator1, deleteWorkspaceToolStripMenuItem });
			contextMenuStrip.Name = "contextMenuStrip";
			contextMenuStrip.Opening += ContextMenuStrip_Opening;
			openFolderToolStripMenuItem.Name = "openFolderToolStripMenuItem";
			openFolderToolStripMenuItem.Click += OpenFolderToolStripMenuItem_Click;
			propertiesToolStripMenuItem.Name = "propertiesToolStripMenuItem";
			propertiesToolStripMenuItem.Click += PropertiesToolStripMenuItem_Click;
			toolStripSeparator1.Name = "toolStripSeparator1";
			deleteWorkspaceToolStripMenuItem.Name = "deleteWorkspaceToolStripMenuItem";
			deleteWorkspaceToolStripMenuItem.Click += DeleteWorkspaceToolStripMenuItem_Click;
			newWorkspaceContextMenuStrip.Items.AddRange(new ToolStripItem[] { importToolStripMenuItem });
			newWorkspaceContextMenuStrip.Name = "newWorkspaceContextMenuStrip";
			importToolStripMenuItem.Name = "importToolStripMenuItem";
			importToolStripMenuItem.Click += ImportToolStripMenuItem_Click;
			reactivateCloudTimer.Interval = 5000;
			reactivateCloudTimer.Tick += ReactivateCloudTimer_Tick;
			AllowDrop = true;
			AutoScaleDimensions = new SizeF(6F, 13F);
			AutoScaleMode = AutoScaleMode.Font;
			AutoScroll = true;
			Name = "WorkspacesUserControl";
			Size = new Size(130, 400);
			DragEnter += Workspaces_DragEnter;
			DragDrop += Workspaces_DragDrop;
			contextMenuStrip.ResumeLayout(false);
			newWorkspaceContextMenuStrip.ResumeLayout(false);
			ResumeLayout(false);
		}
	}
}
