using System;
using System.Drawing;
using System.Windows.Forms;
using QuateTia.RalreTro;
using QuateTia.Screenpresso;

namespace ImageEditor
{
	internal sealed partial class FolderAccessErrorForm
	{
		/// <summary>
		/// Tells that folder cannot be written and offers to use it anyway once fixed (Retry), to
		/// choose another one (OK), to open the antivirus history, or to cancel.
		/// </summary>
		public FolderAccessErrorForm(string folder, Exception error)
		{
			WorkingFolderActions actions = new WorkingFolderActions { owner = this, folder = folder };
			TableLayoutPanel panel = new TableLayoutPanel
			{
				Dock = DockStyle.Fill,
				AutoSize = true,
				ColumnCount = 1,
				Padding = new Padding(12)
			};
			hra(panel, "lblError", string.Format(Resources2.CantWriteToFolder0YouCanChange1WorkingFolderViaSettings, folder, AppInfo.Title));
			hra(panel, "lblException", error.Message);
			hra(panel, "lblChoose", string.Format(Resources2.ElseYouCanChooseAnother0SWorkingFolder, AppInfo.Title));

			FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoSize = true, FlowDirection = FlowDirection.RightToLeft };
			XButton btnCancel = new XButton { Name = "btnCancel", Text = Resources2.Cancel, AutoSize = true, DialogResult = DialogResult.Cancel };
			XButton btnUseFolder = new XButton { Name = "btnUseFolder", Text = Resources2.Retry, AutoSize = true };
			XButton btnChooseFolder = new XButton { Name = "btnChooseFolder", Text = Resources2.SelectAnotherWorkingFolder, AutoSize = true };
			LinkLabel lnkDefender = new LinkLabel { Name = "lnkDefender", Text = "Windows Defender", AutoSize = true };
			btnUseFolder.Click += actions.OnUseFolderClick;
			btnChooseFolder.Click += actions.OnChooseFolderClick;
			lnkDefender.Click += actions.OnOpenDefenderHistoryClick;
			buttons.Controls.AddRange(new Control[] { btnCancel, btnUseFolder, btnChooseFolder, lnkDefender });
			panel.Controls.Add(buttons);

			SuspendLayout();
			AutoScaleDimensions = new SizeF(6F, 13F);
			AutoScaleMode = AutoScaleMode.Font;
			AutoSize = true;
			AutoSizeMode = AutoSizeMode.GrowAndShrink;
			CancelButton = btnCancel;
			Controls.Add(panel);
			Name = "FolderAccessErrorForm";
			StartPosition = FormStartPosition.CenterScreen;
			Text = AppInfo.Title;
			WorkingFolder = folder;
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
