/*
 * Lets the user edit a file-name template and shows what it expands to. Each edit expands the
 * template with sample values and no sanitizing, then checks the result with `Path.GetFullPath`.
 * OK is enabled only when that check succeeds and the text is not blank. Test expands the template
 * again with sanitizing and the media type's extension, then shows the result in a message box.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using QuateTia.Screenpresso;
using QuateTia.RalreTro;

namespace SettingsForms;

internal partial class CustomFileNameForm : BaseSettingsForm
{
	/// <summary>
	/// Chosen at construction. It only affects the extension used by Test, not the validation done
	/// on each edit.
	/// </summary>
	private readonly bool forImage;

	private IContainer components;

	private QuateTia.RalreTro.XButton btnCancel;

	private QuateTia.RalreTro.XButton btnOk;

	private TextBox txtFilename;

	private QuateTia.RalreTro.XButton btnTest;

	private Label lblDoc1;

	private Label lblDoc2;

	/// <summary>
	/// Reads and writes the text box directly. It is hidden from designer serialization, so the
	/// designer never writes a value for it into generated code.
	/// </summary>
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public string FileName
	{
		get
		{
			return txtFilename.Text;
		}
		set
		{
			txtFilename.Text = value;
		}
	}

	public CustomFileNameForm(bool forImage)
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

	private void TxtFilename_TextChanged(object sender, EventArgs e)
	{
		try
		{
			// Validation always uses the screenshot extension and fixed sample values (counter 1,
			// now, "custom"). Sanitizing is off so invalid path characters survive into `path` and
			// can make the check below fail.
			string path = CustomSettings.CreateUserDefinedMediaFilename(FileName, 1, DateTime.Now, App.Instance.Settings.ScreenshotDefaultExt, "WindowTitle", "custom", sanitize: false);
			try
			{
				// The return value is discarded; the call is made only so an invalid path throws
				// and falls through to the catch, which disables OK.
				Path.GetFullPath(path);
				// A template of only spaces keeps OK disabled even when the expanded path is
				// valid.
				btnOk.Enabled = !string.IsNullOrEmpty(path) && !string.IsNullOrEmpty(txtFilename.Text.Trim());
			}
			catch
			{
				btnOk.Enabled = false;
			}
		}
		catch (Exception exception)
		{
			// An error from the expansion itself is reported, and OK keeps whatever state it had
			// before.
			ErrorReporter.ShowException(this, exception, "TxtFilename_TextChanged");
		}
	}

	private void BtnTest_Click(object sender, EventArgs e)
	{
		try
		{
			// Video previews always end in ".mp4"; image previews use the configured screenshot
			// extension.
			string text = ((!forImage) ? ".mp4" : App.Instance.Settings.ScreenshotDefaultExt);
			// The custom value is taken from the template itself, so the preview shows the real
			// substitution instead of the "custom" placeholder used for validation.
			string userCustomValue = CustomSettings.GetUserCustomValue(FileName);
			string text2 = CustomSettings.CreateUserDefinedMediaFilename(FileName, 1, DateTime.Now, text, "WindowsTitle", userCustomValue, sanitize: true);
			XMessageBox.Show(this, text2, FileName, MessageBoxButtons.OK, MessageBoxIcon.None);
		}
		catch (Exception exception)
		{
			// Any failure from expansion is shown only as its message text.
			XMessageBox.ShowError(this, exception.Message, AppInfo.Title);
		}
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}
}
