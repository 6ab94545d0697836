/*
 * Dialog for editing desktop background settings: an image path, a background color and whether
 * desktop icons are hidden. The constructor copies a DesktopSettings into the controls and
 * localizes the labels. The Settings property builds a new DesktopSettings from whatever the
 * controls hold. When the dialog closes with OK, OnFormClosing checks that a non-empty path loads
 * as an image. If it does not, it flags the text box and keeps the dialog open.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using QuateTia.Screenpresso;
using QuateTia.RalreTro;


namespace ImageEditor
{
	internal partial class DesktopSettingsForm : ThemedForm
	{
		public DesktopSettingsForm(  DesktopSettings settings)
		{
			this.InitializeComponent();
			this.lblDescription.Text = Resources2.ThisWindowAllowsYouToConfigureTheWindowsDesktopBackground;
			this.lblFilePath.Text = Resources2.FilePath;
			this.lblColor.Text = Resources2.DesktopColor;
			this.btnOk.Text = Resources2.OK;
			this.btnCancel.Text = Resources2.Cancel;
			// The resource string is shared with a menu label, so mnemonic ampersands and colons
			// are stripped to make it a plain window title.
			this.Text = Resources2.CustomDesktop.Replace("&", string.Empty).Replace(":", string.Empty);
			this.txtFilePath.Text = settings.ImagePath;
			this.btnColor.SelectedColor = settings.Color;
			this.chkHideIcons.Text = Resources2.HideAllDesktopIcons;
			this.chkHideIcons.Checked = settings.HideIcons;
			MediaHelper.SetImageFileFilter(this.openFileDialog, false);
		}

		public DesktopSettings Settings
		{
			get
			{
				// Each read returns a fresh object from the current control values, so callers
				// should read it after the dialog returns OK.
				return new DesktopSettings
				{
					ImagePath = this.txtFilePath.Text,
					Color = this.btnColor.SelectedColor,
					HideIcons = this.chkHideIcons.Checked
				};
			}
		}

		protected override void OnFormClosing(FormClosingEventArgs e)
		{
			try
			{
				// Clearing the error first means a message from a previous rejected attempt does
				// not linger.
				this.errorProvider.SetError(this.txtFilePath, null);
				base.OnFormClosing(e);
				// Only OK is validated, and an empty path is accepted without any load.
				if (base.DialogResult == DialogResult.OK)
				{
					if (!string.IsNullOrEmpty(this.txtFilePath.Text))
					{
						try
						{
							// The image is loaded only to prove the file is readable and is
							// disposed straight away to release it.
							var image = ImageHelper.LoadImage(this.txtFilePath.Text, true);
							image.Dispose();
						}
						catch
						{
							this.errorProvider.SetError(this.txtFilePath, string.Format(Resources2.InvalidImageFilePath0, this.txtFilePath.Text));
							// Cancelling the close keeps the dialog open so the user can correct
							// the path.
							e.Cancel = true;
						}
					}
				}
			}
			catch (Exception ex)
			{
				ExceptionReportForm.ShowException(this, ex, "DesktopSettingsForm.OnFormClosing");
			}
		}

		private void BtnFilePath_Click(   object sender,   EventArgs e)
		{
			try
			{
				// The text box changes only when the file dialog is confirmed.
				bool cancelled = this.openFileDialog.ShowDialog(this) != DialogResult.OK;
				if (!cancelled)
				{
					this.txtFilePath.Text = this.openFileDialog.FileName;
				}
			}
			catch (Exception ex)
			{
				ExceptionReportForm.ShowException(this, ex, "DesktopSettingsForm.BtnFilePath_Click");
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

		private IContainer components;

		private Label lblFilePath;

		private Label lblDescription;

		private XButton btnFilePath;

		private TextBox txtFilePath;

		private Label lblColor;

		private XColorPickerButton btnColor;

		private XButton btnCancel;

		private XButton btnOk;

		private ErrorProvider errorProvider;

		private OpenFileDialog openFileDialog;

		private CheckBox chkHideIcons;
	}
}
