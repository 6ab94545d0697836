/*
 * Dialog shown when the working folder cannot be accessed, giving the user three ways out. hra
 * adds wrapping explanatory labels to a layout panel. WorkingFolderActions holds the button
 * handlers, which write the chosen folder back to the owner's WorkingFolder and close it. The
 * dialog result tells the caller which path was taken: OK means another folder was chosen, and
 * Retry means the original folder is kept.
 */
using System;
using System.Windows.Forms;
using QuateTia.Screenpresso;
using QuateTia.RalreTro;

namespace ImageEditor
{
	internal sealed partial class FolderAccessErrorForm : ThemedForm
	{
		public string WorkingFolder { get; private set; }

		/// <summary>
		/// With a height of 0 in MaximumSize, labels wrap at 510 pixels wide and grow vertically.
		/// Turning off UseMnemonic makes ampersands in the text show literally.
		/// </summary>
		private static void hra(  TableLayoutPanel panel,   string name, string text)
		{
			panel.Controls.Add(new Label
			{
				Name = name,
				Text = text,
				AutoSize = true,
				Dock = DockStyle.Fill,
				MaximumSize = new System.Drawing.Size(510, 0),
				Margin = new Padding(0, 0, 0, 12),
				UseMnemonic = false
			});
		}

		/// <summary>
		/// The owner and folder fields must be set before these handlers run.
		/// </summary>
		private sealed class WorkingFolderActions
		{
			internal void OnOpenDefenderHistoryClick(  object s,   EventArgs e)
			{
				try
				{
					global::SettingsForms.AboutBox.OpenInDefaultBrowser("windowsdefender://history/", false);
				}
				catch (Exception ex)
				{
					XMessageBox.ShowError(this.owner, ex.Message, this.owner.Text);
				}
			}

			internal void OnChooseFolderClick(  object s,   EventArgs e)
			{
				FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog();
				folderBrowserDialog.Description = QuateTia.Screenpresso.Resources2.SelectAnotherWorkingFolder.Replace("&", "");
				folderBrowserDialog.ShowNewFolderButton = true;
				using (FolderBrowserDialog folderBrowserDialog2 = folderBrowserDialog)
				{
					bool cancelled = folderBrowserDialog2.ShowDialog(this.owner) != DialogResult.OK;
					if (!cancelled)
					{
						try
						{
							// If resolving the folder throws, the error is shown and the dialog
							// stays open so another folder can be picked.
							this.owner.WorkingFolder = WorkspaceFolders.ResolveFolder(folderBrowserDialog2.SelectedPath);
						}
						catch (Exception ex)
						{
							XMessageBox.ShowError(this.owner, ex.Message, this.owner.Text);
							return;
						}
						this.owner.DialogResult = DialogResult.OK;
						this.owner.Close();
					}
				}
			}

			internal void OnUseFolderClick(  object s,   EventArgs e)
			{
				try
				{
					// A folder that fails the writability check is reported, and the dialog stays
					// open.
					WorkspaceFolders.EnsureWritable(this.folder);
				}
				catch (Exception ex)
				{
					XMessageBox.ShowError(this.owner, ex.Message, this.owner.Text);
					return;
				}
				this.owner.WorkingFolder = this.folder;
				this.owner.DialogResult = DialogResult.Retry;
				this.owner.Close();
			}

			public FolderAccessErrorForm owner;

			public string folder;
		}
	}
}
