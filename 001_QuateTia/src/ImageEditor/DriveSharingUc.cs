/*
 * Lets the user pick a Google Drive destination folder in a lazily loaded tree, and exposes the
 * chosen path, folder id and public-link choice. Each unscanned node holds a single "@"
 * placeholder child; expanding it starts an asynchronous scan, and DriveHelper_StatusChanged fills
 * in the children. On first load, pendingPath holds the account's saved path, and the status
 * handler walks it one segment per scan, expanding each matching child until the last one is
 * selected. The owning form detaches this control from the helper during uploads with UnHook and
 * reattaches it with Hook.
 */
using DriveHelper = global::SettingsForms.DriveHelper;
using QuateTia;
using QuateTia.Screenpresso;
using static QuateTia.RalreTro.XAsync;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace ImageEditor
{
	internal class DriveSharingUc : UserControl
	{
		public DriveSharingUc()
		{
			this.InitializeComponent();
			this.lblDestinationFolderPath.Text = Resources2.DestinationFolderPath;
			this.chkGeneratePublicLink.Text = Resources2.GeneratePublicLink;
		}

		public string CurrentPath
		{
			get
			{
				return this.lblCurrentPath.Text;
			}
		}

		/// <summary>
		/// Folder nodes carry their folder id as a string Tag, and the root carries "root"; error
		/// nodes carry a bool, so they give null.
		/// </summary>
		public string SelectedFolderId
		{
			get
			{
				TreeNode selectedNode = this.treeViewFolder.SelectedNode;
				if (selectedNode != null && selectedNode.Tag != null)
				{
					return selectedNode.Tag as string;
				}
				return null;
			}
		}

		public bool ShouldGeneratePublicLink
		{
			get
			{
				return this.chkGeneratePublicLink.Checked;
			}
		}

		public void LoadAccount(DriveAccount account)
		{
			this.account = account;
			this.lblCurrentPath.Text = this.account.FolderPath;
			this.chkGeneratePublicLink.Checked = this.account.GeneratePublicLink;
		}

		public void Init(string[] filesPaths, DriveHelper helper)
		{
			// A public link is offered only for a single file.
			if (filesPaths != null && filesPaths.Length > 1)
			{
				this.chkGeneratePublicLink.Visible = false;
			}
			this.helper = helper;
			this.Hook();
			// Example: a saved path of "/Photos/2024" becomes "Photos/2024"; an empty one becomes
			// "/", which walks no further than the root.
			if (string.IsNullOrEmpty(this.account.FolderPath))
			{
				this.pendingPath = "/";
			}
			else
			{
				this.pendingPath = this.account.FolderPath.TrimStart(new char[]
				{
					'/'
				});
			}
			TreeNode treeNode = this.treeViewFolder.Nodes.Add("/");
			treeNode.Nodes.Add("@");
			treeNode.Tag = "root";
			// Expanding the root fires BeforeExpand, which starts the first scan.
			treeNode.Expand();
		}

		public void Hook()
		{
			if (this.helper != null)
			{
				DriveSharingUc.log.StartMethod("Hook", new object[0]);
				this.helper.StatusChanged += this.DriveHelper_StatusChanged;
			}
		}

		public void UnHook()
		{
			if (this.helper != null)
			{
				DriveSharingUc.log.StartMethod("Hook", new object[0]);
				this.helper.StatusChanged -= this.DriveHelper_StatusChanged;
			}
		}

		public void CancelOperation()
		{
			DriveSharingUc.log.StartMethod("CancelOperation", new object[0]);
			if (this.helper != null && this.helper.Running)
			{
				this.helper.CancelOperation(500);
			}
		}

		private void TreeViewFolder_BeforeExpand(object sender, TreeViewCancelEventArgs e)
		{
			try
			{
				// Only a node whose sole child is the placeholder is still unscanned; scanned
				// nodes expand without a request.
				if (e.Node.Nodes.Count == 1 && e.Node.Nodes[0].Text == "@")
				{
					if (this.helper.Running)
					{
						// Only one helper operation can run, so expansion is refused until the
						// current one ends.
						e.Cancel = true;
					}
					else
					{
						e.Node.Nodes.Clear();
						string text = (string)e.Node.Tag;
						// The node itself is the operation's state and comes back as e.Tag in the
						// status handler.
						this.helper.BeginScanDirectory(text, e.Node);
					}
				}
			}
			catch (Exception exception)
			{
				DriveSharingUc.log.Exception("TreeViewFolder_BeforeExpand", exception);
				ExceptionReportForm.ShowException(base.ParentForm, exception, "DriveSharingUc.TreeViewFolder_BeforeExpand");
			}
		}

		private void TreeViewFolder_BeforeSelect(object sender, TreeViewCancelEventArgs e)
		{
			try
			{
				// Selection is blocked during a scan and for nodes without a Tag.
				e.Cancel = (this.helper.Running || e.Node == null || e.Node.Tag == null);
			}
			catch (Exception exception)
			{
				DriveSharingUc.log.Exception("TreeViewFolder_BeforeSelect", exception);
				ExceptionReportForm.ShowException(base.ParentForm, exception, "DriveSharingUc.TreeViewFolder_BeforeSelect");
			}
		}

		private void TreeViewFolder_AfterSelect(object sender, TreeViewEventArgs e)
		{
			try
			{
				this.lblCurrentPath.Text = this.GetNodePath(e.Node);
			}
			catch (Exception exception)
			{
				DriveSharingUc.log.Exception("TreeViewFolder_AfterSelect", exception);
				ExceptionReportForm.ShowException(base.ParentForm, exception, "DriveSharingUc.TreeViewFolder_AfterSelect");
			}
		}

		/// <summary>
		/// Builds the path from the root down; the root alone gives "/". Example: root, then
		/// "Photos", then "2024" gives "/" then "/Photos" then "/Photos/2024".
		/// </summary>
		private string GetNodePath(TreeNode node)
		{
			string text = null;
			if (node.Parent != null)
			{
				text = this.GetNodePath(node.Parent);
			}
			if (text == null)
			{
				return "/";
			}
			if (!string.IsNullOrEmpty(text) && !text.EndsWith("/"))
			{
				text += "/";
			}
			return text + node.Text;
		}

		private void DriveHelper_StatusChanged(object sender, XStatusChangedEventArgs e)
		{
			try
			{
				if (!base.IsDisposed && base.Created)
				{
					if (e.Running)
					{
						this.treeViewFolder.ProgressVisible = true;
					}
					else
					{
						this.treeViewFolder.ProgressVisible = false;
						// A cancelled scan only hides the progress indicator; the node keeps no
						// children and pendingPath is left as it was.
						if (!e.Cancelled)
						{
							TreeNode treeNode = (TreeNode)e.Tag;
							TreeNode childNode = null;
							if (e.Exception != null)
							{
								if (treeNode == null)
								{
									childNode = this.treeViewFolder.Nodes.Add(e.Exception.Message);
									// The error text is shown as a node, and its bool Tag keeps it
									// selectable but without a folder id.
									childNode.Tag = true;
								}
								else
								{
									childNode = treeNode.Nodes.Add(e.Exception.Message);
									childNode.Tag = true;
									treeNode.Expand();
								}
								// A failed scan ends the walk of the saved path.
								this.pendingPath = null;
							}
							else
							{
								List<Tuple<string, string>> entries = (List<Tuple<string, string>>)e.Result;
								if (entries != null)
								{
									foreach (Tuple<string, string> tuple in entries)
									{
										if (treeNode == null)
										{
											childNode = this.treeViewFolder.Nodes.Add(tuple.Item2);
										}
										else
										{
											childNode = treeNode.Nodes.Add(tuple.Item2);
											treeNode.Expand();
										}
										// Item1 is the folder id and Item2 the display name; each
										// new folder gets a placeholder so it can be expanded
										// later.
										childNode.Tag = tuple.Item1;
										childNode.Nodes.Add("@");
									}
								}
								if (!string.IsNullOrEmpty(this.pendingPath))
								{
									// With no children there is nothing further to descend into,
									// so the scanned node itself is selected.
									if (treeNode.Nodes.Count == 0)
									{
										this.pendingPath = null;
										this.SelectNode(treeNode);
									}
									else
									{
										// Takes the next segment. Example: "Photos/2024" gives
										// "Photos" and leaves "2024"; "2024" gives "2024" and
										// leaves null; "/" gives "" and leaves "", so the root is
										// selected unless a child has an empty name.
										int slashIndex = this.pendingPath.IndexOf('/');
										string text;
										if (slashIndex == -1)
										{
											text = this.pendingPath;
											this.pendingPath = null;
										}
										else
										{
											text = this.pendingPath.Substring(0, slashIndex);
											this.pendingPath = this.pendingPath.Substring(slashIndex + 1);
										}
										childNode = null;
										foreach (object node in treeNode.Nodes)
										{
											TreeNode subNode = (TreeNode)node;
											if (subNode.Text == text)
											{
												childNode = subNode;
												break;
											}
										}
										if (childNode == null)
										{
											this.pendingPath = null;
											this.SelectNode(treeNode);
										}
										else if (string.IsNullOrEmpty(this.pendingPath))
										{
											this.SelectNode(childNode);
										}
										else
										{
											// Expanding starts the next scan, which consumes the
											// next segment when it completes.
											childNode.Expand();
										}
									}
								}
							}
						}
					}
				}
			}
			catch (Exception exception)
			{
				DriveSharingUc.log.Exception("DriveHelper_StatusChanged", exception);
				ExceptionReportForm.ShowException(base.ParentForm, exception, "DriveSharingUc.DriveHelper_StatusChanged");
			}
		}

		/// <summary>
		/// A selection the user already made is never replaced; the selected node is only scrolled
		/// into view.
		/// </summary>
		private void SelectNode(TreeNode tn)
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
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.lblDestinationFolderPath = new Label();
			this.treeViewFolder = new TreeView2();
			this.lblCurrentPath = new Label();
			this.chkGeneratePublicLink = new CheckBox();
			base.SuspendLayout();
			// 
			// lblDestinationFolderPath
			// 
			this.lblDestinationFolderPath.AutoSize = true;
			this.lblDestinationFolderPath.Location = new System.Drawing.Point(3, 5);
			this.lblDestinationFolderPath.Name = "lblDestinationFolderPath";
			this.lblDestinationFolderPath.Size = new System.Drawing.Size(116, 13);
			this.lblDestinationFolderPath.TabIndex = 0;
			this.lblDestinationFolderPath.Text = "Destination folder path:";
			// 
			// treeViewFolder
			// 
			this.treeViewFolder.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
			this.treeViewFolder.HideSelection = false;
			this.treeViewFolder.Location = new System.Drawing.Point(4, 24);
			this.treeViewFolder.Name = "treeViewFolder";
			this.treeViewFolder.ProgressVisible = false;
			this.treeViewFolder.Size = new System.Drawing.Size(409, 223);
			this.treeViewFolder.TabIndex = 1;
			this.treeViewFolder.AfterSelect += this.TreeViewFolder_AfterSelect;
			this.treeViewFolder.BeforeExpand += this.TreeViewFolder_BeforeExpand;
			this.treeViewFolder.BeforeSelect += this.TreeViewFolder_BeforeSelect;
			// 
			// lblCurrentPath
			// 
			this.lblCurrentPath.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
			this.lblCurrentPath.Location = new System.Drawing.Point(3, 250);
			this.lblCurrentPath.Name = "lblCurrentPath";
			this.lblCurrentPath.Size = new System.Drawing.Size(404, 20);
			this.lblCurrentPath.TabIndex = 2;
			this.lblCurrentPath.Text = "/";
			// 
			// chkGeneratePublicLink
			// 
			this.chkGeneratePublicLink.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
			this.chkGeneratePublicLink.AutoSize = true;
			this.chkGeneratePublicLink.BackColor = System.Drawing.Color.Transparent;
			this.chkGeneratePublicLink.ForeColor = System.Drawing.Color.White;
			this.chkGeneratePublicLink.Location = new System.Drawing.Point(3, 273);
			this.chkGeneratePublicLink.Name = "chkGeneratePublicLink";
			this.chkGeneratePublicLink.Size = new System.Drawing.Size(120, 17);
			this.chkGeneratePublicLink.TabIndex = 3;
			this.chkGeneratePublicLink.Text = "&Generate public link";
			this.chkGeneratePublicLink.UseVisualStyleBackColor = false;
			// 
			// DriveSharingUc
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.FromArgb(55, 55, 55);
			this.Controls.Add(this.lblDestinationFolderPath);
			this.Controls.Add(this.treeViewFolder);
			this.Controls.Add(this.lblCurrentPath);
			this.Controls.Add(this.chkGeneratePublicLink);
			this.ForeColor = System.Drawing.Color.White;
			this.Name = "DriveSharingUc";
			this.Size = new System.Drawing.Size(416, 291);
			base.ResumeLayout(false);
			base.PerformLayout();
		}

		private static readonly XLogger log = new XLogger("DriveSharingUc", false);

		private DriveAccount account;

		private DriveHelper helper;

		/// <summary>
		/// The rest of the saved path still to be matched, relative to the last scanned node; it is
		/// null once the walk is over.
		/// </summary>
		private string pendingPath;

		private IContainer components;

		private Label lblDestinationFolderPath;

		private TreeView2 treeViewFolder;

		private Label lblCurrentPath;

		private CheckBox chkGeneratePublicLink;
	}
}
