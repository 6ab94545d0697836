/*
 * Shows one XButton tile for each entry of the shared App.Instance.Settings.WorkspaceSettings
 * collection, plus an optional "New" tile, and turns clicks, keys, context-menu items and
 * drag-and-drop into changes of that collection. Each tile carries its WorkspaceSettings in Tag.
 * GetTileWorkspace recovers those settings either from a drop point or from the context menu's
 * SourceControl. After a path edits the collection (create, import, folder drop, delete, move,
 * properties), it calls RefreshWorkspaces, which clears and rebuilds every tile in collection
 * order. Switching workspaces goes through the WorkspaceForm property when it is set; when it is
 * null, a tile click raises this control's own Click instead.
 */
using QuateTia;
using QuateTia.Screenpresso;
using QuateTia.Screenpresso.Properties;
using QuateTia.RalreTro;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace ImageEditor
{
	internal partial class WorkspacesUserControl : UserControl
	{
		public WorkspacesUserControl()
		{
			this.InitializeComponent();
			// Must follow InitializeComponent because it writes to the menu items that call
			// creates.
			this.InitializeStrings();
		}

		public void InitializeStrings()
		{
			this.deleteWorkspaceToolStripMenuItem.Text = Resources2.Delete;
			this.propertiesToolStripMenuItem.Text = Resources2.Properties;
			this.openFolderToolStripMenuItem.Text = Resources2.OpenFolder;
			this.importToolStripMenuItem.Text = Resources2.ImportAnExistingFolder;
			// Tiles exist only after a first RefreshWorkspaces, so a later call rebuilds them to
			// pick up the new texts (the Default name and the New label), while the call from the
			// constructor skips the rebuild.
			if (this.Controls.Count > 0)
			{
				this.RefreshWorkspaces();
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public bool IsReadOnly
		{
			get
			{
				return this.isReadOnly;
			}
			set
			{
				// Only the editing items are hidden; Open folder stays visible. Tiles are not
				// rebuilt here, so the New tile and the move tooltips follow the new value only at
				// the next RefreshWorkspaces.
				this.deleteWorkspaceToolStripMenuItem.Visible = !value;
				this.toolStripSeparator1.Visible = !value;
				this.isReadOnly = value;
				this.propertiesToolStripMenuItem.Visible = !value;
				base.AllowDrop = !value;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public WorkspaceForm WorkspaceForm
		{
			get
			{
				return this.workspaceForm;
			}
			set
			{
				// May stay null; CreateWorkspace then skips syncing and switching, and tile clicks
				// raise this control's Click instead of changing the workspace.
				this.workspaceForm = value;
			}
		}

		/// <summary>
		/// Returns false when the purchase prompt or the properties dialog is not confirmed, and
		/// true once the dialog's settings are added (or found) and the tiles are rebuilt. A
		/// passed-in settings object only seeds the dialog; the result is read back from it.
		/// </summary>
		public bool CreateWorkspace(WorkspaceSettings workspaceSettings = null)
		{
			WorkspacesUserControl.Logger.StartMethod("CreateWorkspace", new object[0]);
			WorkspaceSettingsCollection workspaceSettings2 = App.Instance.Settings.WorkspaceSettings;
			bool result;
            // The prompt starts with the third workspace: Count 1 passes freely, while Count 2
            // without a valid license needs the purchase dialog to return OK.
            if (!LicenseManager2.ValidLicense && workspaceSettings2.Count > 1)
			{
				using (PurchaseForm purchaseForm = new PurchaseForm("newworkspace", FeatureTier.Pro, null, null))
				{
					if (purchaseForm.ShowDialog(this) != DialogResult.OK)
					{
						return false;
					}
				}
			}
			using (WorkspacePropertiesForm settingsDialog = new WorkspacePropertiesForm(workspaceSettings))
			{
				if (settingsDialog.ShowDialog(this.WorkspaceForm) != DialogResult.OK)
				{
					result = false;
				}
				else
				{
					workspaceSettings = settingsDialog.GetWorkspaceSettings();
					// A folder already registered is not added a second time, but the code still
					// switches to the dialog's settings and refreshes.
					if (WorkspaceSettingsCollection.Find(workspaceSettings2, workspaceSettings.FolderPath) == null)
					{
						if (!Directory.Exists(workspaceSettings.FolderPath))
						{
							Directory.CreateDirectory(workspaceSettings.FolderPath);
							// Only folders created here are marked managed;
							// PropertiesToolStripMenuItem_Click moves a folder on a path change
							// only when this flag is set.
							workspaceSettings.FolderIsManaged = true;
						}
						workspaceSettings2.Add(workspaceSettings);
					}
					if (this.WorkspaceForm != null)
					{
						// Sync processing runs before the switch, so the new entry is already part
						// of the collection it processes.
						App.Instance.SyncEngineManager.Process();
						this.WorkspaceForm.ChangeWorkspace(workspaceSettings);
					}
					this.RefreshWorkspaces();
					result = true;
				}
			}
			return result;
		}

		/// <summary>
		/// Rebuilds every tile from scratch. Any exception is logged and reported with the last
		/// step number reached, and tiles added before the failure stay in place.
		/// </summary>
		public void RefreshWorkspaces()
		{
			WorkspacesUserControl.Logger.StartMethod("RefreshWorkspaces", new object[0]);
			int step = 0;
			try
			{
				this.SuspendLayout();
				this.Controls.Clear();
				base.AutoScrollPosition = Point.Empty;
				CustomSettings settings = App.Instance.Settings;
				string currentWorkspace = settings.CurrentWorkspace;
				try
				{
					WorkspaceSettingsCollection workspaceSettings = settings.WorkspaceSettings;
					int i = 0;
					// A manual index is used so that RemoveAt skips nothing: after a removal the
					// loop continues without i++. For example, with [A, B, C], if B's folder
					// cannot be created, B is removed, C moves to index 1 and is checked next.
					while (i < workspaceSettings.Count)
					{
						WorkspaceSettings workspace = workspaceSettings[i];
						// The Default entry is exempt from this folder check and is never pruned.
						if (!workspace.Default && !Directory.Exists(workspace.FolderPath))
						{
							try
							{
								Directory.CreateDirectory(workspace.FolderPath);
							}
							catch
							{
								workspaceSettings.RemoveAt(i);
								continue;
							}
						}
						i++;
					}
				}
				catch (Exception)
				{
				}
				// step records the last step reached; it is appended to the exception report so a
				// failure can be traced to a step.
				step = 1;
				WorkspaceSettingsCollection workspaces = settings.WorkspaceSettings;
				// If sorting fails, the error is only logged and the current order is kept. Either
				// way, tiles are added in collection order, which ProcessCmdKey relies on to map a
				// tile index to a collection index.
				if (settings.WorkspacesSort)
				{
					try
					{
						workspaces.Sort();
					}
					catch (Exception ex)
					{
						WorkspacesUserControl.Logger.Exception("RefreshWorkspaces", ex);
					}
				}
				string text = null;
				XButton xbutton = null;
				foreach (WorkspaceSettings workspace in workspaces)
				{
					step = 2;
					if (workspace.Default)
					{
						// The Default entry's Name is overwritten with the localized text on every
						// rebuild.
						workspace.Name = Resources2.Default;
					}
					Image image;
					if (workspace.ThumbnailImage == null)
					{
						image = Resources.workspace32;
						// The third tile argument is "workspace" for the built-in icon and null
						// for a thumbnail, and it is set on each pass.
						text = "workspace";
					}
					else
					{
						// The tile gets its own copy of the thumbnail rather than the settings'
						// image object.
						image = (Bitmap)workspace.ThumbnailImage.Clone();
						text = null;
						try
						{
							// Reading Width probes whether the image is usable. If it throws, the
							// thumbnail is cleared and the image is read back from the property.
							int width = image.Width;
						}
						catch
						{
							workspace.ThumbnailImage = null;
							image = workspace.ThumbnailImage;
						}
					}
					step = 3;
					WorkspacesUserControl.Logger.Info("RefreshWorkspaces", 1, new object[]
					{
						"Adding",
						workspace.GetFolderPath()
					});
					// The tile is current when its folder path equals settings.CurrentWorkspace;
					// the last such tile is scrolled into view and focused at the end.
					bool isCurrent = workspace.GetFolderPath() == currentWorkspace;
					XButton workspaceButton = this.AddToFlowLayout(workspace.Name, image, text, workspace, isCurrent, new EventHandler(this.BtnWorkspace_Click), true, workspace.GetSharingAccountGuid());
					// AddToFlowLayout can return null, so tooltips and the current-tile choice
					// apply only to tiles actually added.
					if (workspaceButton != null)
					{
						step = 4;
						if (!this.isReadOnly && !workspace.Default)
						{
							// The Ctrl+Up/Down hint is shown only on tiles ProcessCmdKey can move:
							// not the Default entry and not in read-only mode.
							this.toolTip.SetToolTip(workspaceButton, Resources2.ControlUpDown);
						}
						if (isCurrent)
						{
							xbutton = workspaceButton;
						}
					}
				}
				if (!this.isReadOnly)
				{
					step = 5;
					// The New tile has a null Tag, so the tile lookups return null for it; its
					// drop-down menu offers the import item.
					XButton newButton = this.AddToFlowLayout(Resources2.New, Resources.plus32, "plus", null, false, new EventHandler(this.BtnNewWorkspace_Click), false, null);
					if (newButton != null)
					{
						newButton.DropDownMenuStrip = this.newWorkspaceContextMenuStrip;
						newButton.HotColor = Color.Orange;
					}
				}
				step = 6;
				// Layout resumes before ScrollControlIntoView so that the tile positions are final
				// when the scroll is computed.
				this.ResumeLayout();
				if (xbutton != null)
				{
					step = 7;
					this.ScrollControlIntoView(xbutton);
					xbutton.Focus();
				}
			}
			catch (Exception refreshEx)
			{
				WorkspacesUserControl.Logger.Exception("RefreshWorkspaces", refreshEx);
				ExceptionReportForm.ShowException(this.WorkspaceForm, refreshEx, "WorkspacesUserControl.RefreshWorkspaces.step" + step);
			}
		}

		/// <summary>
		/// Null and Default entries are ignored, so callers may pass whatever the selection or menu
		/// produced.
		/// </summary>
		public void DeleteWorkspace(WorkspaceSettings workspaceSettings)
		{
			WorkspacesUserControl.Logger.StartMethod("DeleteWorkspace", new object[0]);
			if (workspaceSettings == null || workspaceSettings.Default)
			{
				return;
			}
			using (DeleteWorkspaceForm deleteDialog = new DeleteWorkspaceForm(workspaceSettings))
			{
				if (deleteDialog.ShowDialog(this.WorkspaceForm) == DialogResult.OK)
				{
					CustomSettings settings = App.Instance.Settings;
					// When the current workspace is being deleted, the view switches to the entry
					// at index 0 before removal, so the form never shows a removed workspace.
					if (settings.CurrentWorkspace == workspaceSettings.GetFolderPath())
					{
						this.WorkspaceForm.ChangeWorkspace(settings.WorkspaceSettings[0]);
					}
					App.Instance.Settings.WorkspaceSettings.Remove(workspaceSettings);
					this.RefreshWorkspaces();
					App.Instance.SyncEngineManager.Process();
					// Files are deleted only when the dialog's checkbox is set, and only after the
					// entry is removed, the tiles are rebuilt and sync processing has run.
					if (deleteDialog.DeleteFilesChecked)
					{
						FileUtilities.DeleteFolder(workspaceSettings.FolderPath);
					}
				}
			}
		}

		/// <summary>
		/// Returns the Tag of the first checked tile, or null if no tile is checked. Every child is
		/// expected to be an XButton.
		/// </summary>
		public WorkspaceSettings GetSelectedWorkspace()
		{
			WorkspacesUserControl.Logger.StartMethod("GetSelectedWorkspace", new object[0]);
			foreach (XButton xbutton in this.Controls)
			{
				if (xbutton.Checked)
				{
					return xbutton.Tag as WorkspaceSettings;
				}
			}
			return null;
		}

		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			try
			{
				if (!this.isReadOnly)
				{
					// Delete is consumed (returns true) even when nothing is selected or the
					// selection is the Default entry, because DeleteWorkspace ignores those.
					if (keyData == Keys.Delete)
					{
						WorkspaceSettings selectedWorkspace = this.GetSelectedWorkspace();
						this.DeleteWorkspace(selectedWorkspace);
						return true;
					}
					// Finds the checked tile's index i and moves collection entry i up or down.
					// This depends on RefreshWorkspaces adding tiles in collection order. When
					// Move returns false, nothing is rebuilt.
					if (keyData == (Keys.Control | Keys.Up) || keyData == (Keys.Control | Keys.Down))
					{
						int i = 0;
						while (i < this.Controls.Count)
						{
							XButton xbutton = (XButton)this.Controls[i];
							if (xbutton.Checked)
							{
								WorkspaceSettingsCollection workspaceSettings = App.Instance.Settings.WorkspaceSettings;
								bool up = keyData.HasFlag(Keys.Up);
								if (!workspaceSettings.Move(i, up))
								{
									break;
								}
								this.RefreshWorkspaces();
								// Rebuilding the tiles can take focus away, so focus is set back
								// here to keep repeated Ctrl+Up/Down presses working.
								this.Focus();
								break;
							}
							else
							{
								i++;
							}
						}
					}
				}
				// Keys not handled above, including Ctrl+arrows after a move, go on to the base
				// handling.
				return base.ProcessCmdKey(ref msg, keyData);
			}
			catch (Exception ex)
			{
				WorkspacesUserControl.Logger.Exception("ProcessCmdKey", ex);
				ExceptionReportForm.ShowException(this.WorkspaceForm, ex, "WorkspacesUserControl.ProcessCmdKey");
				return true;
			}
		}

		/// <summary>
		/// Returns File when every existing path is a file, Folder when every existing path is a
		/// folder, and None for a mix or for no existing path at all. Paths that do not exist are
		/// ignored. For example, [a.png, b.png] gives File, and [dir, a.png] gives None at the
		/// second path.
		/// </summary>
		private static WorkspacesUserControl.DroppedItemKind GetDroppedItemKind(string[] paths)
		{
			WorkspacesUserControl.DroppedItemKind kind = WorkspacesUserControl.DroppedItemKind.None;
			foreach (string path in paths)
			{
				if (File.Exists(path))
				{
					if (kind != WorkspacesUserControl.DroppedItemKind.None && kind != WorkspacesUserControl.DroppedItemKind.File)
					{
						return WorkspacesUserControl.DroppedItemKind.None;
					}
					kind = WorkspacesUserControl.DroppedItemKind.File;
				}
				if (Directory.Exists(path))
				{
					if (kind != WorkspacesUserControl.DroppedItemKind.None && kind != WorkspacesUserControl.DroppedItemKind.Folder)
					{
						return WorkspacesUserControl.DroppedItemKind.None;
					}
					kind = WorkspacesUserControl.DroppedItemKind.Folder;
				}
			}
			return kind;
		}

		/// <summary>
		/// The sender sits inside a tile, so its Parent is the workspace tile. The button stays
		/// disabled until reactivateCloudTimer fires.
		/// </summary>
		private void BtnSynchronize_Click(object sender, EventArgs e)
		{
			WorkspacesUserControl.Logger.StartMethod("BtnSynchronize_Click", new object[0]);
			try
			{
				XButton xbutton = (XButton)sender;
				xbutton.Enabled = false;
				this.reactivateCloudTimer.Start();
				((XButton)xbutton.Parent).PerformClick();
				// Holding Ctrl offers a full re-fetch: after a Yes, the tile's sync database is
				// reset before processing runs.
				if (Control.ModifierKeys.HasFlag(Keys.Control))
				{
					if (XMessageBox.Show(this.WorkspaceForm, Resources2.DoYouWantToRetrieveAllFilesFromRemoteServer, Resources2.Confirmation, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
					{
						WorkspaceSettings workspaceSettings = (WorkspaceSettings)xbutton.Parent.Tag;
						workspaceSettings.SyncSettings.ResetDatabase();
					}
				}
				App.Instance.SyncEngineManager.Process();
			}
			catch (Exception ex)
			{
				WorkspacesUserControl.Logger.Exception("BtnSynchronize_Click", ex);
				ExceptionReportForm.ShowException(this.WorkspaceForm, ex, "WorkspacesUserControl.BtnSynchronize_Click");
			}
		}

		/// <summary>
		/// Stopping the timer first makes it fire once. Then the first child of each tile that has
		/// children is re-enabled, which includes the buttons BtnSynchronize_Click disabled.
		/// </summary>
		private void ReactivateCloudTimer_Tick(object sender, EventArgs e)
		{
			WorkspacesUserControl.Logger.StartMethod("ReactivateCloudTimer_Tick", new object[0]);
			try
			{
				this.reactivateCloudTimer.Stop();
				(from c in this.Controls.Cast<Control>()
				where c.Controls.Count > 0
				select c).Select((Control c) => c.Controls[0]).ToList().ForEach(delegate(Control c)
				{
					c.Enabled = true;
				});
			}
			catch (Exception ex)
			{
				WorkspacesUserControl.Logger.Exception("ReactivateCloudTimer_Tick", ex);
				ExceptionReportForm.ShowException(this.WorkspaceForm, ex, "WorkspacesUserControl.ReactivateCloudTimer_Tick");
			}
		}

		private void BtnWorkspace_Click(object sender, EventArgs e)
		{
			WorkspacesUserControl.Logger.StartMethod("BtnWorkspace_Click", new object[0]);
			try
			{
				XButton xbutton = sender as XButton;
				if (xbutton != null)
				{
					WorkspaceSettings workspaceSettings = xbutton.Tag as WorkspaceSettings;
					if (workspaceSettings != null)
					{
						// A click on the already current workspace does nothing when a form is
						// attached. Without a form, every click re-selects.
						if (this.WorkspaceForm == null || workspaceSettings.GetFolderPath() != App.Instance.Settings.CurrentWorkspace)
						{
							foreach (object control in this.Controls)
							{
								XButton button = (XButton)control;
								button.Checked = false;
							}
							xbutton.Checked = true;
							if (this.WorkspaceForm != null)
							{
								this.WorkspaceForm.ChangeWorkspace(workspaceSettings);
							}
							else
							{
								// With no form, raising this control's Click lets the host read
								// the choice through GetSelectedWorkspace.
								base.InvokeOnClick(this, EventArgs.Empty);
							}
						}
					}
				}
			}
			catch (Exception ex)
			{
				WorkspacesUserControl.Logger.Exception("BtnWorkspace_Click", ex);
				ExceptionReportForm.ShowException(this.WorkspaceForm, ex, "WorkspacesUserControl.BtnWorkspace_Click");
			}
		}

		private void BtnNewWorkspace_Click(object sender, EventArgs e)
		{
			WorkspacesUserControl.Logger.StartMethod("BtnNewWorkspace_Click", new object[0]);
			try
			{
				this.CreateWorkspace(null);
				// The event is tracked whether or not the workspace was actually created.
				LicenseManager2.Tracker.TrackEvent("WorkspacesUserControl", "BtnNewWorkspace_Click", "Folder");
			}
			catch (Exception ex)
			{
				WorkspacesUserControl.Logger.Exception("BtnNewWorkspace_Click", ex);
				XMessageBox.ShowError(this.WorkspaceForm, ex.Message, "WorkspacesUserControl.BtnNewWorkspace_Click");
			}
		}

		/// <summary>
		/// Accepts only drops made purely of folders, and rejects the whole drop if any of them is
		/// already a workspace. Exceptions are swallowed so that drag feedback never raises.
		/// </summary>
		private void Workspaces_DragEnter(object sender, DragEventArgs e)
		{
			try
			{
				IDataObject data = e.Data;
				if (data != null)
				{
					string[] paths = (string[])data.GetData(DataFormats.FileDrop);
					if (paths != null && paths.Length != 0)
					{
						if (WorkspacesUserControl.GetDroppedItemKind(paths) == WorkspacesUserControl.DroppedItemKind.Folder)
						{
							string[] array2 = paths;
							for (int i = 0; i < array2.Length; i++)
							{
								string folderPath = array2[i];
								if (WorkspaceSettingsCollection.FindWorkspaceSettings(folderPath) != null)
								{
									e.Effect = DragDropEffects.None;
									return;
								}
							}
							e.Effect = DragDropEffects.Link;
						}
					}
				}
			}
			catch
			{
			}
		}

		private void Workspaces_DragDrop(object sender, DragEventArgs e)
		{
			WorkspacesUserControl.Logger.StartMethod("Workspaces_DragDrop", new object[0]);
			try
			{
				Cursor.Current = Cursors.WaitCursor;
				string[] paths = (string[])e.Data.GetData(DataFormats.FileDrop);
				if (paths != null && paths.Length != 0)
				{
					if (WorkspacesUserControl.GetDroppedItemKind(paths) == WorkspacesUserControl.DroppedItemKind.Folder)
					{
						// Sorting makes the new workspaces get added in path order.
						Array.Sort<string>(paths);
						foreach (string folderPath in paths)
						{
							// Stops at the first purchase prompt that is declined; workspaces
							// added before it are kept. Duplicates are not checked here because
							// DragEnter already rejects them.
							if (!this.AddWorkspace(folderPath))
							{
								break;
							}
						}
						LicenseManager2.Tracker.TrackEvent("WorkspacesUserControl", "Workspaces_DragDrop", "Folder");
						this.RefreshWorkspaces();
					}
				}
			}
			catch (Exception ex)
			{
				WorkspacesUserControl.Logger.Exception("Workspaces_DragDrop", ex);
				ExceptionReportForm.ShowException(this.WorkspaceForm, ex, "WorkspacesUserControl.Workspaces_DragDrop");
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}

		/// <summary>
		/// Sets the effect for files dropped onto a tile: None for a tile without settings (such as
		/// New) or when any file already lives in that tile's folder, otherwise Copy with Ctrl held
		/// and Move without it. If the folder is missing, the effect is left unchanged.
		/// </summary>
		private void Button_DragEnter(object sender, DragEventArgs e)
		{
			try
			{
				IDataObject data = e.Data;
				if (data != null)
				{
					string[] paths = (string[])data.GetData(DataFormats.FileDrop);
					if (paths != null && paths.Length != 0)
					{
						if (WorkspacesUserControl.GetDroppedItemKind(paths) == WorkspacesUserControl.DroppedItemKind.File)
						{
							WorkspaceSettings tileWorkspace = this.GetTileWorkspace(e);
							if (tileWorkspace == null)
							{
								e.Effect = DragDropEffects.None;
							}
							else
							{
								string folderPath = tileWorkspace.GetFolderPath();
								if (Directory.Exists(folderPath))
								{
									string[] array2 = paths;
									for (int i = 0; i < array2.Length; i++)
									{
										string path = array2[i];
										// The parent directory is compared as an exact string with
										// the tile's folder path.
										if (Path.GetDirectoryName(path) == folderPath)
										{
											e.Effect = DragDropEffects.None;
											return;
										}
									}
									if (Control.ModifierKeys.HasFlag(Keys.Control))
									{
										e.Effect = DragDropEffects.Copy;
									}
									else
									{
										e.Effect = DragDropEffects.Move;
									}
									XDropHelper.DragEnter((Control)sender, e);
								}
							}
						}
					}
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// Re-evaluates the effect on every move, because the pointer can cross to another tile and
		/// Ctrl can change mid-drag. Folder drops over a tile are handled as if they were over the
		/// background.
		/// </summary>
		private void Button_DragOver(object sender, DragEventArgs e)
		{
			try
			{
				IDataObject data = e.Data;
				if (data != null)
				{
					string[] paths = (string[])data.GetData(DataFormats.FileDrop);
					if (paths != null && paths.Length != 0)
					{
						WorkspacesUserControl.DroppedItemKind kind = WorkspacesUserControl.GetDroppedItemKind(paths);
						if (kind == WorkspacesUserControl.DroppedItemKind.Folder)
						{
							this.Workspaces_DragEnter(sender, e);
						}
						else if (kind == WorkspacesUserControl.DroppedItemKind.File)
						{
							WorkspaceSettings tileWorkspace = this.GetTileWorkspace(e);
							if (tileWorkspace == null)
							{
								e.Effect = DragDropEffects.None;
							}
							else
							{
								string folderPath = tileWorkspace.GetFolderPath();
								if (Directory.Exists(folderPath))
								{
									string[] array2 = paths;
									for (int i = 0; i < array2.Length; i++)
									{
										string path = array2[i];
										if (Path.GetDirectoryName(path) == folderPath)
										{
											e.Effect = DragDropEffects.None;
											return;
										}
									}
									if (Control.ModifierKeys.HasFlag(Keys.Control))
									{
										e.Effect = DragDropEffects.Copy;
									}
									else
									{
										e.Effect = DragDropEffects.Move;
									}
									XDropHelper.DragOver(e);
								}
							}
						}
					}
				}
			}
			catch
			{
			}
		}

		private void Button_DragLeave(object sender, EventArgs e)
		{
			try
			{
				XDropHelper.DragLeave();
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Folder drops go to Workspaces_DragDrop. File drops are copied or moved into the tile's
		/// folder, and the form's list is refreshed afterwards.
		/// </summary>
		private void Button_DragDrop(object sender, DragEventArgs e)
		{
			WorkspacesUserControl.Logger.StartMethod("Button_DragDrop", new object[0]);
			try
			{
				Cursor.Current = Cursors.WaitCursor;
				string[] paths = (string[])e.Data.GetData(DataFormats.FileDrop);
				if (paths != null && paths.Length != 0)
				{
					WorkspacesUserControl.DroppedItemKind kind = WorkspacesUserControl.GetDroppedItemKind(paths);
					if (kind == WorkspacesUserControl.DroppedItemKind.Folder)
					{
						this.Workspaces_DragDrop(sender, e);
					}
					else
					{
						if (kind != WorkspacesUserControl.DroppedItemKind.File)
						{
							return;
						}
						WorkspaceSettings tileWorkspace = this.GetTileWorkspace(e);
						if (tileWorkspace == null)
						{
							return;
						}
						string folderPath = tileWorkspace.GetFolderPath();
						foreach (string path in paths)
						{
							// The target keeps the source file name inside the tile's folder.
							string text = Path.Combine(folderPath, Path.GetFileName(path));
							DialogResult dialogResult = DialogResult.Yes;
							if (File.Exists(text))
							{
								// An existing target prompts with No as the default button, so
								// pressing Enter skips the overwrite.
								dialogResult = XMessageBox.Show(this.WorkspaceForm, string.Format(Resources2.OAlreadyExistsDoYouWantToOverwriteIt, Path.GetFileName(text)), AppInfo.Title, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
							}
							XDropHelper.DragDrop(e);
							if (dialogResult == DialogResult.Yes)
							{
								// The copy flag is true only when the effect chosen during the
								// drag was Copy.
								MediaHelper.TransferMedia(path, text, e.Effect == DragDropEffects.Copy);
							}
						}
						LicenseManager2.Tracker.TrackEvent("WorkspacesUserControl", "Button_DragDrop", "File");
						this.WorkspaceForm.RefreshList(true);
					}
				}
			}
			catch (SystemException ex)
			{
				WorkspacesUserControl.Logger.Exception("Button_DragDrop1", ex);
				XMessageBox.ShowError(this.WorkspaceForm, ex.Message, "WorkspacesUserControl.Button_DragDrop");
			}
			catch (Exception dropEx)
			{
				WorkspacesUserControl.Logger.Exception("Button_DragDrop", dropEx);
				ExceptionReportForm.ShowException(this.WorkspaceForm, dropEx, "WorkspacesUserControl.Button_DragDrop");
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}

		/// <summary>
		/// Adds a workspace for the folder without checking for duplicates or creating the folder.
		/// It returns false only when the purchase prompt (the same gate as CreateWorkspace) is
		/// declined.
		/// </summary>
		private bool AddWorkspace(string folderPath)
		{
			WorkspaceSettingsCollection workspaceSettings = App.Instance.Settings.WorkspaceSettings;
			if (!LicenseManager2.ValidLicense && workspaceSettings.Count > 1)
			{
				using (PurchaseForm purchaseForm = new PurchaseForm("newworkspace", FeatureTier.Pro, null, null))
				{
					if (purchaseForm.ShowDialog(this) != DialogResult.OK)
					{
						return false;
					}
				}
			}
			WorkspaceSettings item = new WorkspaceSettings(folderPath);
			workspaceSettings.Add(item);
			return true;
		}

		private void ImportToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				if (this.folderBrowserDialog.ShowDialog(this) == DialogResult.OK)
				{
					// The return value is ignored; a declined prompt just leads to an unchanged
					// rebuild.
					this.AddWorkspace(this.folderBrowserDialog.SelectedPath);
					LicenseManager2.Tracker.TrackEvent("WorkspacesUserControl", "ImportToolStripMenuItem_Click", "Folder");
					this.RefreshWorkspaces();
				}
			}
			catch (Exception ex)
			{
				WorkspacesUserControl.Logger.Exception("ImportToolStripMenuItem_Click", ex);
				ExceptionReportForm.ShowException(this.WorkspaceForm, ex, "WorkspacesUserControl.ImportToolStripMenuItem_Click");
			}
		}

		private void ContextMenuStrip_Opening(object sender, CancelEventArgs e)
		{
			WorkspacesUserControl.Logger.StartMethod("ContextMenuStrip_Opening", new object[0]);
			try
			{
				// Both items start disabled and are enabled only for a tile whose settings are not
				// the Default entry, so the New tile and the background leave them off.
				this.propertiesToolStripMenuItem.Enabled = false;
				this.deleteWorkspaceToolStripMenuItem.Enabled = false;
				WorkspaceSettings workspaceSettings = this.GetTileWorkspace(sender);
				if (workspaceSettings == null)
				{
					return;
				}
				this.propertiesToolStripMenuItem.Enabled = !workspaceSettings.Default;
				this.deleteWorkspaceToolStripMenuItem.Enabled = !workspaceSettings.Default;
			}
			catch (Exception ex)
			{
				WorkspacesUserControl.Logger.Exception("ContextMenuStrip_Opening", ex);
				ExceptionReportForm.ShowException(this.WorkspaceForm, ex, "WorkspacesUserControl.ContextMenuStrip_Opening");
			}
		}

		private void OpenFolderToolStripMenuItem_Click(object sender, EventArgs e)
		{
			WorkspacesUserControl.Logger.StartMethod("OpenFolderToolStripMenuItem_Click", new object[0]);
			try
			{
				WorkspaceSettings workspaceSettings = this.GetTileWorkspace(sender);
				if (workspaceSettings == null)
				{
					return;
				}
				// Opens the folder with explorer.exe from the Windows folder, passing the
				// workspace path as the argument.
				Process.Start(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Windows), "explorer.exe"), workspaceSettings.GetFolderPath());
			}
			catch (Exception ex)
			{
				WorkspacesUserControl.Logger.Exception("OpenFolderToolStripMenuItem_Click", ex);
				ExceptionReportForm.ShowException(this.WorkspaceForm, ex, "WorkspacesUserControl.OpenFolderToolStripMenuItem_Click");
			}
		}

		private void DeleteWorkspaceToolStripMenuItem_Click(object sender, EventArgs e)
		{
			WorkspacesUserControl.Logger.StartMethod("DeleteWorkspaceToolStripMenuItem_Click", new object[0]);
			try
			{
				WorkspaceSettings workspaceSettings = this.GetTileWorkspace(sender);
				this.DeleteWorkspace(workspaceSettings);
			}
			catch (Exception ex)
			{
				WorkspacesUserControl.Logger.Exception("DeleteWorkspaceToolStripMenuItem_Click", ex);
				ExceptionReportForm.ShowException(this.WorkspaceForm, ex, "WorkspacesUserControl.DeleteWorkspaceToolStripMenuItem_Click");
			}
		}

		private void PropertiesToolStripMenuItem_Click(object sender, EventArgs e)
		{
			WorkspacesUserControl.Logger.StartMethod("PropertiesToolStripMenuItem_Click", new object[0]);
			// step records the last step reached and goes into the exception report.
			string step = "0";
			try
			{
				WorkspaceSettings workspaceSettings = this.GetTileWorkspace(sender);
				if (workspaceSettings == null || workspaceSettings.Default)
				{
					WorkspacesUserControl.Logger.Info("PropertiesToolStripMenuItem_Click", 1, new object[0]);
				}
				else
				{
					step = "1";
					using (WorkspacePropertiesForm settingsDialog = new WorkspacePropertiesForm(workspaceSettings))
					{
						step = "2";
						if (settingsDialog.ShowDialog(this.WorkspaceForm) != DialogResult.OK)
						{
							WorkspacesUserControl.Logger.Info("PropertiesToolStripMenuItem_Click", 2, new object[0]);
						}
						else
						{
							step = "3";
							WorkspaceSettings newSettings = settingsDialog.GetWorkspaceSettings();
							// The old path and sharing guid are captured before Synchronize, which
							// can overwrite them. ChangeSharingFolder later receives these old
							// values.
							string folderPath = workspaceSettings.FolderPath;
							string sharingAccountGuid = workspaceSettings.GetSharingAccountGuid();
							step = "4";
							workspaceSettings.Synchronize(newSettings, true);
							// The folder on disk is moved only for managed folders whose path
							// changed; then the current workspace is repointed to the new path.
							if (newSettings.FolderPath != folderPath && workspaceSettings.FolderIsManaged)
							{
								step = "5";
								Directory.Move(folderPath, newSettings.FolderPath);
								App.Instance.Settings.CurrentWorkspace = newSettings.FolderPath;
								this.WorkspaceForm.RefreshList(true);
							}
							step = "7";
							App.Instance.SyncEngineManager.Process();
							this.WorkspaceForm.ChangeSharingFolder(sharingAccountGuid, folderPath);
							this.RefreshWorkspaces();
						}
					}
				}
			}
			catch (Exception ex)
			{
				WorkspacesUserControl.Logger.Exception("PropertiesToolStripMenuItem_Click", ex);
				ExceptionReportForm.ShowException(this.WorkspaceForm, ex, "WorkspacesUserControl.PropertiesToolStripMenuItem_Click", "step " + step, false);
			}
		}

		/// <summary>
		/// Converts the drop point from screen to client coordinates and returns the settings of
		/// the first tile containing it. It returns null for a point outside all tiles or over a
		/// tile without settings.
		/// </summary>
		private WorkspaceSettings GetTileWorkspace(DragEventArgs e)
		{
			if (e == null)
			{
				return null;
			}
			Point p = base.PointToClient(new Point(e.X, e.Y));
			foreach (Control control in this.Controls)
			{
				if (control.Bounds.Contains(p))
				{
					WorkspaceSettings workspaceSettings = control.Tag as WorkspaceSettings;
					if (workspaceSettings == null)
					{
						return null;
					}
					return workspaceSettings;
				}
			}
			return null;
		}

		/// <summary>
		/// Menu handlers get either the ContextMenuStrip itself (Opening) or one of its items
		/// (Click); for an item, the strip is found through GetCurrentParent.
		/// </summary>
		private Control GetSourceControl(object sender)
		{
			ContextMenuStrip contextMenuStrip = sender as ContextMenuStrip;
			if (contextMenuStrip == null)
			{
				ToolStripMenuItem toolStripMenuItem = sender as ToolStripMenuItem;
				if (toolStripMenuItem == null)
				{
					return null;
				}
				contextMenuStrip = (toolStripMenuItem.GetCurrentParent() as ContextMenuStrip);
			}
			if (contextMenuStrip == null)
			{
				return null;
			}
			return contextMenuStrip.SourceControl;
		}

		/// <summary>
		/// Resolves the tile that opened the context menu; the result is null when the source is
		/// not an XButton or its Tag holds no settings.
		/// </summary>
		private WorkspaceSettings GetTileWorkspace(object sender)
		{
			XButton xbutton = this.GetSourceControl(sender) as XButton;
			if (xbutton == null)
			{
				return null;
			}
			return xbutton.Tag as WorkspaceSettings;
		}

		protected override void Dispose(bool disposing)
		{
			// The designer components are disposed only on an explicit Dispose, not from a
			// finalizer.
			if (disposing)
			{
				if (this.components != null)
				{
					this.components.Dispose();
				}
				base.Dispose(disposing);
			}
			else
			{
				base.Dispose(disposing);
			}
		}

		private static readonly XLogger Logger = new XLogger("WorkspacesUserControl", false);

		/// <summary>
		/// Read by RefreshWorkspaces and ProcessCmdKey; changes to it take effect at the next
		/// rebuild.
		/// </summary>
		private bool isReadOnly;

		private WorkspaceForm workspaceForm;

		private IContainer components;

		private ContextMenuStrip contextMenuStrip;

		private ToolStripMenuItem propertiesToolStripMenuItem;

		private ToolStripMenuItem deleteWorkspaceToolStripMenuItem;

		private ToolStripMenuItem openFolderToolStripMenuItem;

		private ToolStripSeparator toolStripSeparator1;

		private ToolTip toolTip;

		/// <summary>
		/// Started by BtnSynchronize_Click, and stopped on its first tick, which re-enables the
		/// tile child buttons.
		/// </summary>
		private Timer reactivateCloudTimer;

		private ContextMenuStrip newWorkspaceContextMenuStrip;

		private ToolStripMenuItem importToolStripMenuItem;

		private FolderBrowserDialog folderBrowserDialog;

		/// <summary>
		/// None means an empty, mixed or entirely nonexistent set of paths.
		/// </summary>
		private enum DroppedItemKind
		{
			None,
			File,
			Folder
		}

		/// <summary>
		/// Holds a guid string and matches a SharingAccount whose Guid equals it; the field must be
		/// set before MatchesSharingAccount is called.
		/// </summary>
		private sealed class SharingAccountFilter
		{
			internal bool MatchesSharingAccount(SharingAccount sa)
			{
				return this.sharingAccountGuid == sa.Guid;
			}

			public string sharingAccountGuid;
		}
	}
}
