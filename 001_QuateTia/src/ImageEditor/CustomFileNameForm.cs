/*
 * Lets the user edit a custom file-name pattern and checks it on every keystroke. Each check
 * generates a sample name from the pattern and tests whether it forms a valid path. The Test
 * button generates a sample with an image or video extension and shows it.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using QuateTia.Screenpresso;
using QuateTia.RalreTro;

namespace ImageEditor
{
	internal partial class CustomFileNameForm : ThemedForm
	{
		/// <summary>
		/// Picks the extension used by Test: the default screenshot extension when true, ".mp4"
		/// otherwise.
		/// </summary>
		private readonly bool forImage = false;

		private IContainer components;
		private XButton btnCancel;
		private XButton btnOk;
		private System.Windows.Forms.TextBox txtFilename;
		private XButton btnTest;
		private System.Windows.Forms.Label lblDoc1;
		private System.Windows.Forms.Label lblDoc2;

		public CustomFileNameForm(bool forImage) : base()
		{
			InitializeComponent();

			this.forImage = forImage;

			lblDoc1.Text = Resources2.CustomFileNameDoc1;
			lblDoc2.Text = Resources2.CustomFileNameDoc2;
			btnTest.Text = Resources2.Test;
			btnOk.Text = Resources2.OK;
			btnCancel.Text = Resources2.Cancel;
			Text = Resources2.CustomFileName;
		}

		/// <summary>
		/// Hidden from designer serialization, so the designer does not persist the text box
		/// contents through this property.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public string FileNameText
		{
			get { return txtFilename.Text; }
			set { txtFilename.Text = value; }
		}

		private void TxtFilename_TextChanged(object sender, EventArgs e)
		{
			try
			{
				// Generates a name from fixed sample values: counter 1, the current time, the
				// screenshot extension, "WindowTitle" and "custom".
				string testFilename = CustomSettings.CreateUserDefinedMediaFilename(FileNameText, 1, DateTime.Now, App.Instance.Settings.ScreenshotDefaultExt, "WindowTitle", "custom", false);
				try
				{
					// Used only as a validity check: its result is discarded, and any exception
					// disables OK.
					Path.GetFullPath(testFilename);
					// OK needs both a non-empty generated name and typed text that is not just
					// whitespace.
					btnOk.Enabled = !string.IsNullOrEmpty(testFilename) && !string.IsNullOrEmpty(txtFilename.Text.Trim());
				}
				catch
				{
					btnOk.Enabled = false;
				}
			}
			catch(Exception ex)
			{
				// Exceptions from generating the name are reported in the exception dialog rather
				// than disabling OK.
				ExceptionReportForm.ShowException(this, ex, "TxtFilename_TextChanged");
			}
		}

		private void BtnTest_Click(object sender, EventArgs e)
		{
			try
			{
				string ext;
				if (forImage)
					ext = App.Instance.Settings.ScreenshotDefaultExt;
				else
					ext = ".mp4";
				// The custom value is taken from the pattern itself, and the generation call
				// passes true where the keystroke check passes false.
				string customValue = CustomSettings.GetUserCustomValue(FileNameText);
				string filename = CustomSettings.CreateUserDefinedMediaFilename(FileNameText, 1, DateTime.Now, ext, "WindowsTitle", customValue, true);
				XMessageBox.Show(this, filename, FileNameText, MessageBoxButtons.OK, MessageBoxIcon.None);

			}
			catch (Exception ex)
			{
				// Any failure is shown as an error message under the application title.
				XMessageBox.ShowError(this, ex.Message, AppInfo.Title);
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
