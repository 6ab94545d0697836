/*
 * Modal dialog that edits a CustomSettings object across tabbed pages: general options,
 * screenshots, video capture, sharing accounts, hotkeys, an advanced property grid and support
 * tools. Each page is filled from the settings the first time it is selected, and its Tag is then
 * set so it is not reloaded. When the dialog closes with OK, OnFormClosed writes back only the
 * pages that were loaded, plus every hotkey. Some actions write to CustomSettings at once instead:
 * sharing accounts, sub-dialog results, the language and a few checkbox handlers. The initialized
 * flag is cleared while code fills controls, so change handlers ignore those updates. The pending
 * device ids keep a saved microphone or webcam that is not currently listed from being replaced
 * when the dialog saves.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Security;
using System.Threading.Tasks;
using System.Windows.Forms;
using Windows.Devices.Enumeration;
using Windows.System;
using QuateTia;
using QuateTia.Screenpresso;
using QuateTia.Screenpresso.Properties;
using QuateTia.RalreTro;

namespace ImageEditing;

internal partial class SettingsForm : BaseForm
{
	/// <summary>
	/// Tooltip text used for the video blur checkbox when VideoBlurFeature.era is false (see
	/// InitializeVideoStrings).
	/// </summary>
	private const string NotReadyText = "This feature is not ready yet.";

	/// <summary>
	/// Name of the tab page FirstInit should select. ShowSettingsPage sets it, and FirstInit clears
	/// it once used so later reloads keep the current tab.
	/// </summary>
	private string page;

	/// <summary>
	/// False while controls are filled from settings by code. TabCtrl_SelectedIndexChanged,
	/// CbAutoStartChecked_Changed, ChkSharingAutoClose_CheckedChanged and
	/// ChkShortcutElevatedPriviledges_CheckedChanged do nothing while it is false, so programmatic
	/// changes are not taken as user edits.
	/// </summary>
	private bool initialized;

	private static readonly XLogger Log = new XLogger("SettingsForm", false);

	/// <summary>
	/// Raised by SetCheckedSilently so PrivacyBlurSensitiveData_CheckedChanged skips the OCR check
	/// when a blur checkbox is loaded from settings rather than clicked.
	/// </summary>
	private bool updatingBlurCheckBox;

	/// <summary>
	/// Raised by SelectVideoQuality so CmbVideoQuality_SelectedIndexChanged skips its license check
	/// when the quality is set by code.
	/// </summary>
	private bool updatingVideoQuality;

	/// <summary>
	/// Saved microphone id that matched no listed device. SaveVideoInputSources stores it in
	/// preference to the combo's default entry, so a temporarily missing device is not forgotten.
	/// CmbAudioSource_SelectionChangeCommitted clears it once the user picks a device.
	/// </summary>
	private string pendingMicrophoneId;

	/// <summary>
	/// Webcam counterpart of pendingMicrophoneId, cleared by
	/// CmbVideoSelectedWebcam_SelectionChangeCommitted.
	/// </summary>
	private string pendingWebcamId;

	/// <summary>
	/// Drawn in iconFontName by SetGlyph on the refresh buttons; "↻" is shown instead when no icon
	/// font is installed.
	/// </summary>
	private const string RefreshGlyph = "\uE72C";

	/// <summary>
	/// Drawn in iconFontName by SetupConfigureButton; "⚙" is the plain-text fallback.
	/// </summary>
	private const string SettingsGlyph = "\uE713";

	/// <summary>
	/// Evaluated once, when the class is first used: the first of the two icon font families that
	/// is installed, or null when neither is. In that case SetGlyph writes the fallback characters
	/// in the button's own font.
	/// </summary>
	private static readonly string iconFontName = new string[2] { "Segoe Fluent Icons", "Segoe MDL2 Assets" }.FirstOrDefault((string name) => FontFamily.Families.Any((FontFamily family) => family.Name == name));

	private XButton btnConnectionDiagnostics;

	private XButton btnInstallDiagnostics;

	private System.ComponentModel.IContainer components;

	private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog;

	private System.Windows.Forms.Label lblDefaultFileFormat;

	private System.Windows.Forms.ComboBox cbScreenShotFileFormat;

	/// <summary>
	/// Each page's Tag is null until TabCtrl_SelectedIndexChanged has filled it, and true
	/// afterwards. OnFormClosing and OnFormClosed read the Tag to decide whether a page's controls
	/// hold real values.
	/// </summary>
	private XTabControl tabCtrl;

	private XTabPage tpGeneral;

	private XTabPage tpScreenshot;

	private XTabPage tpVideoCapture;

	private XTabPage tpSharing;

	private System.Windows.Forms.CheckBox chkPreviewWnd;

	private System.Windows.Forms.CheckBox chkAutoStart;

	private XButton btnOk;

	private XButton btnCancel;

	private System.Windows.Forms.ComboBox cbScreenshotAction;

	private System.Windows.Forms.Label lblActionToPerfmOnScreenshot;

	private XButton btnImageEffectSettings;

	private XButton btnImageResizeSettings;

	private System.Windows.Forms.Label lblFilename;

	private System.Windows.Forms.ComboBox cbScreenshotFilenameType;

	private System.Windows.Forms.CheckBox chkLiveUpdate;

	private System.Windows.Forms.ComboBox cbLanguages;

	private System.Windows.Forms.Label lblLanguages;

	private System.Windows.Forms.ToolTip toolTip;

	private System.Windows.Forms.Label lblSharingAccount;

	private XButton btnSharingAccountRemove;

	private System.Windows.Forms.ListView lvSharing;

	private System.Windows.Forms.ImageList sharingImageList;

	private System.Windows.Forms.LinkLabel lnkSharingDemos;

	private System.Windows.Forms.Label lblAddAcount;

	private XButton btnEMail;

	private XButton btnFtp;

	private System.Windows.Forms.ComboBox cbClipboardContent;

	private System.Windows.Forms.Label lblClipboardContent;

	private XButton btnScreenShotFileFormat;

	private XButton btnScreenshotFilename;

	private XButton btnImportOrExport;

	private System.Windows.Forms.OpenFileDialog openFileDialog1;

	private XButton btnYouTube;

	private XTabPage tpAdvanced;

	private XTabPage tpSupport;

	/// <summary>
	/// Bound to CustomSettings itself, so edits on the Advanced page change the settings object
	/// directly rather than on close. It is rebound whenever CustomSettings is replaced.
	/// </summary>
	private System.Windows.Forms.PropertyGrid propertyGrid;

	private XButton btnImgur;

	private XButton btnWatermakScreenshotSettings;

	private System.Windows.Forms.CheckBox chkHighlightMouse;

	private System.Windows.Forms.CheckBox chkHighlightMouseClick;

	private XButton btnVideoFilename;

	private System.Windows.Forms.ComboBox cbVideoFilenameType;

	private System.Windows.Forms.Label lblVideoFilename;

	private System.Windows.Forms.ContextMenuStrip advancedContextMenuStrip;

	private System.Windows.Forms.ToolStripMenuItem tsAdvancedReset;

	private System.Windows.Forms.ComboBox cmbVideoSelectedWebcam;

	private System.Windows.Forms.Label lblVideoSelectedWebcam;

	private XButton btnDropbox;

	private XButton btnAbout;

	private XButton btnUpgradeToPro;

	private XTitleBarHelpButton btnHelp;

	private System.Windows.Forms.CheckBox chkHotkeysElevatedPriviledges;

	private XTabPage tpHotKeys;

	private System.Windows.Forms.Label lblHotKeyScreenshot;

	private System.Windows.Forms.Label lblHotKeyScreenshotLastRegion;

	private HotKeyControl hkHotKeyScreenshotFullScreen;

	private HotKeyControl hkHotKeyScreenshotLastRegion;

	private HotKeyControl hkHotKeyScreenshot;

	private System.Windows.Forms.Label lblHotKeyVideoCaptureZoom;

	private System.Windows.Forms.Label lblHotKeyVideoCaptureWebcam;

	private System.Windows.Forms.Label lblHotKeyWorkspace;

	private System.Windows.Forms.Label lblHotKeyRecordVideoRegion;

	private System.Windows.Forms.Label lblHotKeyRecordVideo;

	private System.Windows.Forms.Label lblHotKeyScreenshotAutoscroll;

	private HotKeyControl hkHotKeyVideoCaptureWebcam;

	private HotKeyControl hkHotKeyRecordVideoRegion;

	private HotKeyControl hkHotKeyRecordVideo;

	private HotKeyControl hkHotKeyWorkspace;

	private HotKeyControl hkHotKeyScreenshotAutoscroll;

	/// <summary>
	/// Shows hotkeys that failed TestHotKey and an invalid workspace folder. HotKey_Updated and
	/// InitializeHotKeyControls clear all of its errors at once, not one control's error.
	/// </summary>
	private System.Windows.Forms.ErrorProvider errorProvider;

	private XButton btnRestoreDefaultHotKeys;

	private System.Windows.Forms.ComboBox cmbAudioSource;

	private System.Windows.Forms.Label lblAudioSource;

	private XButton btnDrive;

	private XButton btnAmazonS3;

	private XButton btnFileCopy;

	private XButton btnRunProgram;

	private HotKeyControl hkHotKeyScreenshotActiveWindow;

	private System.Windows.Forms.Label lblHotKeyScreenshotActiveWindow;

	private XButton btnOneNote;

	private System.Windows.Forms.ContextMenuStrip sharingContextMenuStrip;

	private System.Windows.Forms.ToolStripMenuItem testToolStripMenuItem;

	private XButton btnRestoreDefaultSettings;

	private XButton btnDesktopSettings;

	private HotKeyControl hkHotKeyAndroidCenter;

	private System.Windows.Forms.Label lblHotKeyAndroidCenter;

	private System.Windows.Forms.Label lblHotKeyScreenshotFullScreen;

	private HotKeyControl hkHotKeyReconizeQRCode;

	private System.Windows.Forms.Label lblHotKeyReconizeQRCode;

	private HotKeyControl hkHotKeyReconizeText;

	private System.Windows.Forms.Label lblHotKeyReconizeText;

	private XButton btnOneDrive;

	private System.Windows.Forms.CheckBox chkShowQuickCaptureWindow;

	private System.Windows.Forms.CheckBox chkEditorSavePosition;

	private XButton btnWatermakVideoSettings;

	private HotKeyControl hkHotKeyScreenshotDelay;

	private System.Windows.Forms.Label lblHotKeyScreenshotDelay;

	private HotKeyControl hkHotKeyShowcaseCountdown;

	private HotKeyControl hkHotKeyVideoCaptureZoom;

	private System.Windows.Forms.Label lblHotKeyShowcaseCountdown;

	private System.Windows.Forms.CheckBox cbCaptureMouseCursor;

	private System.Windows.Forms.CheckBox chkCaptureContext;

	private System.Windows.Forms.Label lblScreenshotBeforeCapture;

	private System.Windows.Forms.Label lblScreenshotCapture;

	private System.Windows.Forms.Label lblScreenshotAfterCapture;

	private System.Windows.Forms.CheckBox chkImageResize;

	private System.Windows.Forms.CheckBox chkImageEffect;

	private System.Windows.Forms.CheckBox chkWatermarkScreenshot;

	private System.Windows.Forms.CheckBox chkDesktop;

	private System.Windows.Forms.CheckBox chkScreenshotCountdown;

	private HotKeyControl hkHotKeyScreenshotColorPicker;

	private System.Windows.Forms.Label lblHotKeyScreenshotColorPicker;

	private HotKeyControl hkHotKeyShowQuickView;

	private System.Windows.Forms.Label lblHotKeyShowQuickView;

	private XButton btnOpenSettingsFolder;

	private System.Windows.Forms.CheckBox chkSharingAutoClose;

	private System.Windows.Forms.GroupBox gbDefaultWorkspace;

	private XButton btnBrowseWorkingFolder;

	private XButton btnDefaultWorkingFolder;

	private System.Windows.Forms.Label lblFreeDiskSpace1;

	private System.Windows.Forms.Label lblFreeDiskSpace;

	private System.Windows.Forms.TextBox txtWorkingFolder;

	private HotKeyControl hkHotKeyScreenshotAllScreens;

	private System.Windows.Forms.Label lblHotKeyScreenshotAllScreens;

	private XButton btnLinear;

	private System.Windows.Forms.NumericUpDown txtStopAfterDelay;

	private System.Windows.Forms.CheckBox chkStopAfterDelay;

	private System.Windows.Forms.Label lblStopAfterDelay;

	private System.Windows.Forms.NumericUpDown numScreenshotCountdown;

	private System.Windows.Forms.Label lblScreenshotCountdownSeconds;

	private System.Windows.Forms.NumericUpDown numVideoCountdown;

	private System.Windows.Forms.Label lblVideoCountdownSeconds;

	private System.Windows.Forms.CheckBox chkBlurSensitiveData;

	private HotKeyControl hkHotKeyScreenshot2;

	private System.Windows.Forms.Label lblHotKeyScreenshot2;

	private XButton btnCloudinary;

	private XButton btnVideoMicrophoneConfigure;

	private XButton btnVideoMicrophoneConfigurePrivacy;

	private XButton btnVideoWebcamConfigure;

	private XButton btnVideoWebcamConfigurePrivacy;

	private System.Windows.Forms.CheckBox chkAudioNoiseGate;

	private System.Windows.Forms.CheckBox chkPlaySoundOnMouseClick;

	private System.Windows.Forms.CheckBox chkVideoBlurSensitiveData;

	private System.Windows.Forms.Label lblVideoQuality;

	private XTrackBar trkAudioSystemLevel;

	private System.Windows.Forms.CheckBox chkSendDiagnosticData;

	private XButton btnSendBugReportNow;

	private System.Windows.Forms.ToolStripMenuItem tsGenerateTestStartupReport;

	private System.Windows.Forms.ToolStripMenuItem tsGenerateTestException;

	private XButton btnVideoMicrophoneRefresh;

	private XButton btnVideoWebcamRefresh;

	private XButton btnVideoRecoverTools;

	private System.Windows.Forms.Label lblMicrophoneGain;

	private System.Windows.Forms.Label lblAudioSystemLevel;

	private System.Windows.Forms.Label lblAudioSystemLevelValue;

	private System.Windows.Forms.NumericUpDown numMicrophoneGain;

	private System.Windows.Forms.CheckBox chkMicrophoneAutoGain;

	private System.Windows.Forms.Label lblVideoBeforeRecording;

	private System.Windows.Forms.Label lblVideoRecording;

	private System.Windows.Forms.Label lblVideoAfterRecording;

	private System.Windows.Forms.Label lblVideoMouse;

	private System.Windows.Forms.Label lblVideoMicrophone;

	private System.Windows.Forms.Label lblVideoContent;

	private System.Windows.Forms.CheckBox chkVideoCountdown;

	private System.Windows.Forms.CheckBox chkWatermarkVideo;

	private System.Windows.Forms.ComboBox cmbVideoQuality;

	private RoundedPanel pnlVideoMicrophone;

	private RoundedPanel pnlVideoSystemSound;

	private RoundedPanel pnlVideoWebcam;

	private RoundedPanel pnlVideoMouse;

	private RoundedPanel pnlVideoContent;

	/// <summary>
	/// Shows the install diagnostics dialog modally. A failure is logged and shown in a message box
	/// that uses the button's own title.
	/// </summary>
	private void BtnInstallDiagnostics_Click(object sender, EventArgs e)
	{
		try
		{
			using (InstallDiagnosticsForm form = new InstallDiagnosticsForm())
			{
				form.ShowDialog(this);
			}
		}
		catch (Exception ex)
		{
			Log.Exception("BtnInstallDiagnostics_Click", ex);
			XMessageBox.ShowError(this, ex.Message, Resources2.InstallDiagnosticsTitle);
		}
	}

	/// <summary>
	/// Shows the connection diagnostics dialog, then copies the application's current proxy
	/// settings into the edited settings. The copy sits in finally, so it runs even if the dialog
	/// throws.
	/// </summary>
	private void BtnConnectionDiagnostics_Click(object sender, EventArgs e)
	{
		try
		{
			using (ConnectionDiagnosticsForm form = new ConnectionDiagnosticsForm())
			{
				form.ShowDialog(this);
			}
		}
		catch (Exception ex)
		{
			Log.Exception("BtnConnectionDiagnostics_Click", ex);
			XMessageBox.ShowError(this, ex.Message, Resources2.ConnectionDiagnosticsTitle);
		}
		finally
		{
			// The Clone() result is stored rather than the application's own object. The
			// null-conditional leaves ProxySettings null when the application has none.
			CustomSettings.ProxySettings = App.Instance.Settings.ProxySettings?.Clone();
		}
	}

	/// <summary>
	/// Builds the two countdown spinners and their "seconds" labels in code and adds them to the
	/// screenshot and video pages. They start hidden; PlaceOptionControls later positions them and
	/// shows them only while their checkbox is checked. This must run before
	/// InitializeCountdownStrings or any layout code that reads these fields.
	/// </summary>
	private void CreateCountdownControls()
	{
		numScreenshotCountdown = CreateDelayUpDown("numScreenshotCountdown");
		// Places the spinner right after its checkbox in tab order. The video spinner gets its
		// TabIndex from LayoutVideoPage instead.
		numScreenshotCountdown.TabIndex = chkScreenshotCountdown.TabIndex + 1;
		lblScreenshotCountdownSeconds = new System.Windows.Forms.Label
		{
			Name = "lblScreenshotCountdownSeconds",
			AutoSize = true,
			Visible = false
		};
		tpScreenshot.Controls.Add(numScreenshotCountdown);
		tpScreenshot.Controls.Add(lblScreenshotCountdownSeconds);
		numVideoCountdown = CreateDelayUpDown("numVideoCountdown");
		lblVideoCountdownSeconds = new System.Windows.Forms.Label
		{
			Name = "lblVideoCountdownSeconds",
			AutoSize = true,
			Visible = false
		};
		tpVideoCapture.Controls.Add(numVideoCountdown);
		tpVideoCapture.Controls.Add(lblVideoCountdownSeconds);
	}

	/// <summary>
	/// Spinner shared by both countdowns: 1 to 100 seconds, starting at 5 until a page load assigns
	/// the saved delay through ClampDelay.
	/// </summary>
	private static System.Windows.Forms.NumericUpDown CreateDelayUpDown(string name)
	{
		return new System.Windows.Forms.NumericUpDown
		{
			Name = name,
			Minimum = 1m,
			Maximum = 100m,
			Value = 5m,
			Width = 50,
			Visible = false
		};
	}

	/// <summary>
	/// Sets the seconds suffix and the spinners' accessible names. It is called from
	/// InitializeStrings, so the text follows language changes.
	/// </summary>
	private void InitializeCountdownStrings()
	{
		System.Windows.Forms.Label[] array = new System.Windows.Forms.Label[2] { lblScreenshotCountdownSeconds, lblVideoCountdownSeconds };
		for (int i = 0; i < array.Length; i++)
		{
			array[i].Text = Resources2.CountdownSeconds;
		}
		numScreenshotCountdown.AccessibleName = Resources2.DelayInSeconds;
		numVideoCountdown.AccessibleName = Resources2.DelayInSeconds;
	}

	/// <summary>
	/// Forces a saved delay into the spinner's range, because assigning a NumericUpDown Value
	/// outside Minimum..Maximum throws. With the range 1..100, 0 becomes 1, 250 becomes 100 and 7
	/// stays 7.
	/// </summary>
	private static decimal ClampDelay(System.Windows.Forms.NumericUpDown delay, int seconds)
	{
		return Math.Max(delay.Minimum, Math.Min(delay.Maximum, seconds));
	}

	/// <summary>
	/// Keeps the given settings object as CustomSettings and edits it directly, then builds the
	/// designer controls and applies policies. The pages are filled later, from OnLoad.
	/// </summary>
	public SettingsForm(CustomSettings settings)
	{
		Log.StartMethod("ctor");
		CustomSettings = settings;
		InitializeComponent();
		propertyGrid.SelectedObject = CustomSettings;
		try
		{
			// If FontValidator.jvh rejects the designer font, the form switches to Arial 8. Any
			// exception from the check is swallowed and the font is left as it was.
			if (!FontValidator.jvh(Font))
			{
				Font = new System.Drawing.Font("Arial", 8f);
			}
		}
		catch
		{
		}
		// Runs in the constructor so pages removed by policy are already gone when FirstInit
		// clears tab tags and looks for the requested page.
		ApplyPolicies();
	}

	public CustomSettings CustomSettings { get; private set; }

	/// <summary>
	/// Lets only one settings dialog open at a time. If GetOpenForms yields a SettingsForm, that
	/// form is handed the page name and activated, and Cancel is returned without showing this
	/// instance. Otherwise this instance remembers the page for FirstInit and shows itself modally.
	/// </summary>
	public System.Windows.Forms.DialogResult ShowSettingsPage(System.Windows.Forms.IWin32Window owner, string page)
	{
		foreach (SettingsForm item in GetOpenForms().Cast<SettingsForm>())
		{
			item.page = page;
			item.Activate();
			// Returning inside the loop means at most the first open form is touched.
			return System.Windows.Forms.DialogResult.Cancel;
		}
		this.page = page;
		return ShowDialog(owner);
	}

	/// <summary>
	/// On DPI scaling, multiplies the image size of the sharing list and of both context menus by
	/// the factor. For example, a factor of 1.5 turns 16x16 icons into 24x24. Exceptions are
	/// swallowed.
	/// </summary>
	protected override void ScaleControl(System.Drawing.SizeF factor, System.Windows.Forms.BoundsSpecified specified)
	{
		try
		{
			if (sharingImageList == null || !specified.HasFlag(System.Windows.Forms.BoundsSpecified.Width))
			{
				return;
			}
			sharingImageList.ImageSize = new System.Drawing.Size((int)((float)sharingImageList.ImageSize.Width * factor.Width), (int)((float)sharingImageList.ImageSize.Height * factor.Height));
			advancedContextMenuStrip.ImageScalingSize = new System.Drawing.Size((int)((float)advancedContextMenuStrip.ImageScalingSize.Width * factor.Width), (int)((float)advancedContextMenuStrip.ImageScalingSize.Height * factor.Height));
			sharingContextMenuStrip.ImageScalingSize = new System.Drawing.Size((int)((float)sharingContextMenuStrip.ImageScalingSize.Width * factor.Width), (int)((float)sharingContextMenuStrip.ImageScalingSize.Height * factor.Height));
			base.ScaleControl(factor, specified);
		}
		catch (Exception)
		{
		}
	}

	protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData)
	{
		try
		{
			// Delete pressed in the focused sharing list with a selection removes the account
			// through the remove button's handler. Returning true stops further processing of the
			// key.
			if (keyData == System.Windows.Forms.Keys.Delete && lvSharing.Focused && lvSharing.SelectedIndices.Count > 0)
			{
				BtnSharingAccountRemove_Click(btnSharingAccountRemove, EventArgs.Empty);
				return true;
			}
		}
		catch (Exception ex)
		{
			ErrorReporter.ShowException(this, ex, "SettingsForm.ProcessCmdKey");
		}
		return base.ProcessCmdKey(ref msg, keyData);
	}

	/// <summary>
	/// FirstInit runs after base.OnLoad so Load subscribers have run first. Errors are logged and
	/// reported instead of stopping the form from opening.
	/// </summary>
	protected override void OnLoad(System.EventArgs e)
	{
		Log.StartMethod("OnLoad");
		try
		{
			base.OnLoad(e);
			FirstInit();
		}
		catch (Exception ex)
		{
			Log.Exception("OnLoad", ex);
			ErrorReporter.ShowException(this, ex, "SettingsForm.OnLoad");
		}
	}

	protected override void OnFormClosing(System.Windows.Forms.FormClosingEventArgs e)
	{
		// Checks the workspace folder only when closing with OK, after the General page was
		// loaded, and while the folder box is editable (it is read-only in portable mode).
		if (base.DialogResult != System.Windows.Forms.DialogResult.OK || tpGeneral.Tag == null || txtWorkingFolder.ReadOnly)
		{
			return;
		}
		string text = txtWorkingFolder.Text;
		if (text.EndsWith(AppInfo.Title))
		{
			// A path ending in AppInfo.Title is checked without that last part: the title and the
			// one character before it are cut off. So the folder "D:\Shots\" followed by the title
			// is valid when "D:\Shots" exists.
			text = text.Substring(0, text.Length - AppInfo.Title.Length - 1);
		}
		if (Directory.Exists(text))
		{
			return;
		}
		// Cancelling the close keeps the dialog open with the General tab selected and the error
		// shown next to the box, so the user can correct the path.
		Log.Warn("OnFormClosing", 1, "folderPath", text);
		errorProvider.SetError(txtWorkingFolder, string.Format(Resources2.InvalidFilePath0, text));
		tabCtrl.SelectedTab = tpGeneral;
		e.Cancel = true;
	}

	/// <summary>
	/// Copies control values into CustomSettings only for an OK result. Each page is written only
	/// if its Tag shows it was loaded, so pages never opened keep their stored values instead of
	/// designer defaults. text holds a step marker that EditorException carries, so a failure
	/// report shows how far saving got.
	/// </summary>
	protected override void OnFormClosed(System.Windows.Forms.FormClosedEventArgs e)
	{
		string text = "1";
		try
		{
			base.OnFormClosed(e);
			if (base.DialogResult != System.Windows.Forms.DialogResult.OK)
			{
				return;
			}
			if (tpGeneral.Tag != null)
			{
				text = "2";
				// Without a valid license this stores true whatever the box shows, matching how
				// TabCtrl_SelectedIndexChanged loads the box.
				CustomSettings.CheckForUpdate = chkLiveUpdate.Checked || !LicenseManager2.ValidLicense;
				CustomSettings.QuickCaptureWindowVisible = chkShowQuickCaptureWindow.Checked;
				CustomSettings.EditorSavePosition = chkEditorSavePosition.Checked;
				// In portable mode the box holds placeholder text and is read-only, so it must not
				// become the workspace path.
				if (!txtWorkingFolder.ReadOnly)
				{
					CustomSettings.DefaultWorkspace = txtWorkingFolder.Text;
				}
			}
			// Under the NoStats policy the checkbox is disabled and the stored value is left
			// unchanged.
			if (tpSupport.Tag != null && !App.Instance.Policies.NoStats)
			{
				CustomSettings.SendDiagnosticData = chkSendDiagnosticData.Checked;
			}
			if (tpScreenshot.Tag != null)
			{
				text = "3";
				// Stores the format as a lowercase extension with a dot, so the list item "PNG"
				// becomes ".png". With no selection the previous extension is kept.
				if (cbScreenShotFileFormat.SelectedIndex >= 0)
				{
					CustomSettings.ScreenshotDefaultExt = "." + cbScreenShotFileFormat.Text.ToLower();
				}
				// Combo indices are cast straight to enums, so the item order built in
				// InitializeStrings must match the enum declaration order.
				CustomSettings.ActionAfterScreenshot = (CustomSettings.ScreenshotAction)cbScreenshotAction.SelectedIndex;
				CustomSettings.ClipboardContent = (ClipboardDataType)cbClipboardContent.SelectedIndex;
				CustomSettings.ImageFilenameType = (CustomSettings.ScreenshotFilenameType)cbScreenshotFilenameType.SelectedIndex;
				CustomSettings.DefaultEffectsEnable = chkImageEffect.Checked;
				CustomSettings.DefaultResizeEnable = chkImageResize.Checked;
				CustomSettings.ScreenshotCaptureMouse = cbCaptureMouseCursor.Checked;
				CustomSettings.ScreenshotCaptureContext = chkCaptureContext.Checked;
				CustomSettings.WatermarkScreenshotIsEnabled = chkWatermarkScreenshot.Checked;
				// Under NoOcr the checkbox is hidden by ApplyPolicies, and its value is not saved.
				if (!App.Instance.Policies.NoOcr)
				{
					CustomSettings.BlurSensitiveData = chkBlurSensitiveData.Checked;
				}
				CustomSettings.DesktopCustomEnable = chkDesktop.Checked;
				CustomSettings.ScreenshotCountdown = chkScreenshotCountdown.Checked;
				CustomSettings.ScreenshotCaptureDelay = (int)numScreenshotCountdown.Value;
			}
			if (tpVideoCapture.Tag != null)
			{
				text = "4";
				CustomSettings.VideoFilenameType = (CustomSettings.ScreenshotFilenameType)cbVideoFilenameType.SelectedIndex;
				if (cmbVideoQuality.SelectedIndex >= 0)
				{
					CustomSettings.VideoCaptureQuality = (CustomSettings.VideoQualityLevel)cmbVideoQuality.SelectedIndex;
				}
				CustomSettings.DisplayPreview = chkPreviewWnd.Checked;
				CustomSettings.AudioNoiseGate = chkAudioNoiseGate.Checked;
				// The trackbar runs 1..10 and is stored as 0.1..1.0. For example, position 4 is
				// saved as 0.4.
				CustomSettings.AudioLoopbackVsMicrophoneBalance = trkAudioSystemLevel.Value / 10f;
				CustomSettings.AudioMicrophoneAutoGain = chkMicrophoneAutoGain.Checked;
				CustomSettings.AudioMicrophoneGainDb = (int)numMicrophoneGain.Value;
				CustomSettings.WatermarkVideoEnable = chkWatermarkVideo.Checked;
				// The video blur option is saved only when OCR is allowed and VideoBlurFeature.era
				// is true; otherwise the stored value is left alone.
				if (!App.Instance.Policies.NoOcr && VideoBlurFeature.era)
				{
					CustomSettings.VideoBlurSensitiveData = chkVideoBlurSensitiveData.Checked;
				}
				CustomSettings.VideoCountdown = chkVideoCountdown.Checked;
				CustomSettings.VideoCaptureDelay = (int)numVideoCountdown.Value;
				CustomSettings.VideoCaptureCursorHightlight = chkHighlightMouse.Checked;
				CustomSettings.VideoCaptureCursorHightlightClick = chkHighlightMouseClick.Checked;
				CustomSettings.VideoCaptureCursorHightlightClickWithSound = chkPlaySoundOnMouseClick.Checked;
				CustomSettings.VideoCaptureStopAfterDelay = chkStopAfterDelay.Checked;
				CustomSettings.VideoCaptureStopAfterDelayValue = (int)txtStopAfterDelay.Value;
				// Writes the device ids, preferring pending ids over the combo's fallback
				// selection.
				SaveVideoInputSources();
			}
			text = "5a";
			// Hotkeys are not gated by a Tag: InitializeHotKeyControls in FirstInit fills every
			// hotkey control from settings, so they hold stored values even if the page was never
			// opened.
			KeyEventArgs3 currentHotKey = hkHotKeyScreenshot.CurrentHotKey;
			text = "5b";
			CustomSettings.CaptureShortcutKey = currentHotKey.KeyData;
			CustomSettings.CaptureShortcutKeyWinModifier = currentHotKey.Win;
			text = "5c";
			if (hkHotKeyScreenshot2 != null)
			{
				text = "5d";
				KeyEventArgs3 currentHotKey2 = hkHotKeyScreenshot2.CurrentHotKey;
				text = "5e";
				// A non-empty second region shortcut is kept only if LicenseDialog.ValidateLicense
				// accepts the Pro feature for it. Otherwise the key is stored as Keys.None.
				if (currentHotKey2 != null && currentHotKey2.KeyData != Keys.None)
				{
					text = "5f";
					if (LicenseDialog.ValidateLicense(this, "second_shortcut", LicenseFeature.Pro, string.Format(Resources2.ScreenshotRegionSecondShortcut + ".", AppInfo.Title)))
					{
						text = "5g";
						CustomSettings.CaptureShortcutKey2 = currentHotKey2.KeyData;
						CustomSettings.CaptureShortcutKey2WinModifier = currentHotKey2.Win;
					}
					else
					{
						text = "5h";
						CustomSettings.CaptureShortcutKey2 = Keys.None;
					}
				}
				else if (currentHotKey2 != null)
				{
					CustomSettings.CaptureShortcutKey2 = Keys.None;
					CustomSettings.CaptureShortcutKey2WinModifier = currentHotKey2.Win;
				}
			}
			text = "6a";
			CustomSettings.HotKeyScreenshotActiveWindow = hkHotKeyScreenshotActiveWindow.CurrentHotKey.KeyData;
			text = "6b";
			CustomSettings.HotKeyScreenshotActiveWindowWinModifier = hkHotKeyScreenshotActiveWindow.CurrentHotKey.Win;
			text = "6c";
			CustomSettings.HotKeyScreenshotLastRegion = hkHotKeyScreenshotLastRegion.CurrentHotKey.KeyData;
			text = "6d";
			CustomSettings.HotKeyScreenshotLastRegionWinModifier = hkHotKeyScreenshotLastRegion.CurrentHotKey.Win;
			text = "7";
			CustomSettings.HotKeyScreenshotFullScreen = hkHotKeyScreenshotFullScreen.CurrentHotKey.KeyData;
			CustomSettings.HotKeyScreenshotFullScreenWinModifier = hkHotKeyScreenshotFullScreen.CurrentHotKey.Win;
			CustomSettings.HotKeyScreenshotAllScreens = hkHotKeyScreenshotAllScreens.CurrentHotKey.KeyData;
			CustomSettings.HotKeyScreenshotAllScreensWinModifier = hkHotKeyScreenshotAllScreens.CurrentHotKey.Win;
			CustomSettings.HotKeyScreenshotScrollingWnd = hkHotKeyScreenshotAutoscroll.CurrentHotKey.KeyData;
			text = "8";
			CustomSettings.HotKeyScreenshotScrollingWndWinModifier = hkHotKeyScreenshotAutoscroll.CurrentHotKey.Win;
			CustomSettings.HotKeyScreenshotDelay = hkHotKeyScreenshotDelay.CurrentHotKey.KeyData;
			CustomSettings.HotKeyScreenshotDelayWinModifier = hkHotKeyScreenshotDelay.CurrentHotKey.Win;
			text = "9";
			CustomSettings.HotKeyReconizeText = hkHotKeyReconizeText.CurrentHotKey.KeyData;
			CustomSettings.HotKeyReconizeTextWinModifier = hkHotKeyReconizeText.CurrentHotKey.Win;
			CustomSettings.HotKeyReconizeQRCode = hkHotKeyReconizeQRCode.CurrentHotKey.KeyData;
			CustomSettings.HotKeyReconizeQRCodeWinModifier = hkHotKeyReconizeQRCode.CurrentHotKey.Win;
			text = "10";
			CustomSettings.HotKeyScreenshotColorPicker = hkHotKeyScreenshotColorPicker.CurrentHotKey.KeyData;
			CustomSettings.HotKeyScreenshotColorPickerWinModifier = hkHotKeyScreenshotColorPicker.CurrentHotKey.Win;
			text = "11";
			CustomSettings.HotKeyPtTimer = hkHotKeyShowcaseCountdown.CurrentHotKey.KeyData;
			CustomSettings.HotKeyPtTimerWinModifier = hkHotKeyShowcaseCountdown.CurrentHotKey.Win;
			CustomSettings.HotKeyCaptureVideo = hkHotKeyRecordVideo.CurrentHotKey.KeyData;
			CustomSettings.HotKeyCaptureVideoWinModifier = hkHotKeyRecordVideo.CurrentHotKey.Win;
			CustomSettings.HotKeyCaptureVideoRegion = hkHotKeyRecordVideoRegion.CurrentHotKey.KeyData;
			CustomSettings.HotKeyCaptureVideoRegionWinModifier = hkHotKeyRecordVideoRegion.CurrentHotKey.Win;
			CustomSettings.HotKeyAndroidCenter = hkHotKeyAndroidCenter.CurrentHotKey.KeyData;
			CustomSettings.HotKeyAndroidCenterWinModifier = hkHotKeyAndroidCenter.CurrentHotKey.Win;
			CustomSettings.HotKeyOpenWorkspace = hkHotKeyWorkspace.CurrentHotKey.KeyData;
			CustomSettings.HotKeyOpenWorkspaceWinModifier = hkHotKeyWorkspace.CurrentHotKey.Win;
			text = "12";
			CustomSettings.CaptureVideoWebcamShortcutKey = hkHotKeyVideoCaptureWebcam.CurrentHotKey.KeyData;
			CustomSettings.CaptureVideoWebcamAlsoUseWinKey = hkHotKeyVideoCaptureWebcam.CurrentHotKey.Win;
			CustomSettings.CaptureVideoZoomShortcutKey = hkHotKeyVideoCaptureZoom.CurrentHotKey.KeyData;
			CustomSettings.CaptureVideoZoomAlsoUseWinKey = hkHotKeyVideoCaptureZoom.CurrentHotKey.Win;
			CustomSettings.HotKeyShowQuickView = hkHotKeyShowQuickView.CurrentHotKey.KeyData;
			CustomSettings.HotKeyShowQuickViewWinModifier = hkHotKeyShowQuickView.CurrentHotKey.Win;
		}
		catch (Exception ex)
		{
			Log.Exception("OnFormClosed", ex);
			// Rethrows with the last step marker, such as "6c", so the report shows which
			// assignment failed.
			throw new EditorException("SettingsForm", "OnFormClosed", text, ex);
		}
	}

	/// <summary>
	/// Puts localized text on every page and rebuilds combo lists in the current language while
	/// keeping their selected index. It also redoes the layout that depends on text widths. It runs
	/// from FirstInit and again on each language change, so it must be safe to repeat.
	/// </summary>
	private void InitializeStrings()
	{
		string text = "0";
		try
		{
			text = "1";
			tpGeneral.Text = Resources2.General;
			chkAutoStart.Text = Resources2.StartWithWindows;
			// The AutoUpdate0 resource holds a {0} placeholder that receives the product name; the
			// interpolation only inserts the resource text.
			chkLiveUpdate.Text = string.Format($"{Resources2.AutoUpdate0}", System.Windows.Forms.Application.ProductName);
			chkShowQuickCaptureWindow.Text = Resources2.ShowQuickCaptureWindow;
			chkEditorSavePosition.Text = Resources2.RememberEditorWindowSizeAndPosition;
			lblLanguages.Text = Resources2.Language;
			btnUpgradeToPro.Text = Resources2.UpgradeToPro;
			btnUpgradeToPro.Visible = !LicenseManager2.ValidLicense;
			btnAbout.Text = Resources2.About;
			toolTip.SetToolTip(btnHelp, Resources2.Help);
			text = "2";
			// The handler is detached while the list is rebuilt. Otherwise setting SelectedItem
			// would call CbLanguages_SelectedIndexChanged, which calls InitializeStrings again.
			// The finally block reattaches it even if building fails.
			cbLanguages.SelectedIndexChanged -= new System.EventHandler(CbLanguages_SelectedIndexChanged);
			try
			{
				// Pairs each available language with its display name and sorts by name using
				// current-culture, case-insensitive order. DisplayMember "Value" then shows the
				// name.
				KeyValuePair<Languages, string>[] array = (from language in Resources2.AvailableLanguages
						select new KeyValuePair<Languages, string>(language, Resources2.GetLanguageName(language))).OrderBy((KeyValuePair<Languages, string> language) => language.Value, StringComparer.CurrentCultureIgnoreCase).ToArray();
				// Falls back to default(Languages) when the saved language is not offered. The
				// First call below throws InvalidOperationException if that value is not in the
				// list either.
				Languages selectedLanguage = array.Any((KeyValuePair<Languages, string> language) => language.Key == CustomSettings.Language) ? CustomSettings.Language : default(Languages);
				cbLanguages.Items.Clear();
				cbLanguages.DisplayMember = "Value";
				cbLanguages.Items.AddRange(array.Cast<object>().ToArray());
				cbLanguages.SelectedItem = array.First((KeyValuePair<Languages, string> language) => language.Key == selectedLanguage);
				// Makes the drop-down wide enough for the longest name plus a scrollbar, and never
				// narrower than the combo.
				cbLanguages.DropDownWidth = Math.Max(cbLanguages.Width, array.Max((KeyValuePair<Languages, string> language) => System.Windows.Forms.TextRenderer.MeasureText(language.Value, cbLanguages.Font).Width) + SystemInformation.VerticalScrollBarWidth);
			}
			finally
			{
				cbLanguages.SelectedIndexChanged += new System.EventHandler(CbLanguages_SelectedIndexChanged);
			}
			text = "3";
			tpScreenshot.Text = Resources2.Screenshot;
			lblFilename.Text = Resources2.Filename;
			lblActionToPerfmOnScreenshot.Text = Resources2.ActionToPerformOnScreenshot;
			lblClipboardContent.Text = Resources2.ClipboardContent;
			lblDefaultFileFormat.Text = Resources2.DefaultFileFormat;
			cbCaptureMouseCursor.Text = Resources2.CaptureMouseCursor;
			chkCaptureContext.Text = Resources2.SaveCaptureContext;
			toolTip.SetToolTip(chkCaptureContext, Resources2.SaveTheCapturedWindowTitleApplicationAndWebPageAddressInThePressoFile);
			SetupConfigureButton(btnScreenShotFileFormat);
			SetupConfigureButton(btnScreenshotFilename);
			lblScreenshotBeforeCapture.Text = Resources2.ScreenshotBeforeCapture;
			lblScreenshotCapture.Text = Resources2.ScreenshotCapture;
			lblScreenshotAfterCapture.Text = Resources2.ScreenshotAfterCapture;
			chkImageResize.Text = Resources2.ScreenshotResizeImage;
			SetupConfigureButton(btnImageResizeSettings);
			chkImageEffect.Text = Resources2.ScreenshotApplyImageEffect;
			chkBlurSensitiveData.Text = Resources2.BlurSensitiveData;
			toolTip.SetToolTip(chkBlurSensitiveData, Resources2.AutomaticallyBlurDetectedEmailsAndCreditCardRequiresSomeMoreCpu);
			SetupConfigureButton(btnImageEffectSettings);
			chkWatermarkScreenshot.Text = Resources2.ScreenshotAddWatermark;
			SetupConfigureButton(btnWatermakScreenshotSettings);
			chkDesktop.Text = Resources2.ScreenshotUseCustomDesktop;
			SetupConfigureButton(btnDesktopSettings);
			chkScreenshotCountdown.Text = Resources2.ScreenshotDisplayCountdown;
			// Items.Clear drops the selection, so the index is saved and restored after refilling.
			// On the first call it is -1 and stays unset until FirstInit selects from settings.
			int selectedIndex = cbScreenshotFilenameType.SelectedIndex;
			cbScreenshotFilenameType.Items.Clear();
			cbScreenshotFilenameType.Items.AddRange(new object[3]
			{
				Resources2.Date,
				Resources2.NumberingDefault,
				Resources2.UserDefined
			});
			if (selectedIndex != -1)
			{
				cbScreenshotFilenameType.SelectedIndex = selectedIndex;
			}
			text = "4";
			selectedIndex = cbScreenshotAction.SelectedIndex;
			cbScreenshotAction.Items.Clear();
			// The order must match CustomSettings.ScreenshotAction, because OnFormClosed casts the
			// index to that enum. The Print entry has its "&" mnemonic removed.
			cbScreenshotAction.Items.AddRange(new object[5]
			{
				Resources2.OpenWorkspaceDefault,
				Resources2.OpenInternalEditor,
				Resources2.ShowBalloonTip,
				Resources2.DoNothing,
				Resources2.Print.Replace("&", string.Empty)
			});
			if (selectedIndex != -1)
			{
				cbScreenshotAction.SelectedIndex = selectedIndex;
			}
			selectedIndex = cbClipboardContent.SelectedIndex;
			cbClipboardContent.Items.Clear();
			// The order must match ClipboardDataType, which the selected index is cast to.
			cbClipboardContent.Items.AddRange(new object[4]
			{
				Resources2.ImageAndImageFilePath,
				Resources2.Image,
				Resources2.ImageFilePath,
				Resources2.DoNotCopyToClipboard
			});
			if (selectedIndex != -1)
			{
				cbClipboardContent.SelectedIndex = selectedIndex;
			}
			text = "5";
			tpVideoCapture.Text = Resources2.VideoCapture;
			lblVideoFilename.Text = Resources2.Filename;
			toolTip.SetToolTip(trkAudioSystemLevel, Resources2.SystemSoundLevelWhenRecordedWithTheMicrophone);
			trkAudioSystemLevel.AccessibleName = Resources2.SystemSoundLevelWhenRecordedWithTheMicrophone;
			chkHighlightMouse.Text = Resources2.DisplayACircleAroundTheMouse;
			chkHighlightMouseClick.Text = Resources2.HighlightMouseClick;
			chkPlaySoundOnMouseClick.Text = Resources2.PlayASoundOnMouseClick;
			lblVideoQuality.Text = Resources2.VideoQuality;
			lblAudioSource.Text = Resources2.VideoMicrophoneDevice;
			btnVideoMicrophoneConfigure.Text = Resources2.Configure;
			// Trims a trailing colon, either ASCII or full-width, and spaces from the webcam
			// label.
			lblVideoSelectedWebcam.Text = Resources2.Webcam.TrimEnd(':', '：', ' ');
			btnVideoWebcamConfigure.Text = Resources2.Configure;
			InitializeVideoStrings();
			InitializeCountdownStrings();
			chkStopAfterDelay.Text = Resources2.StopRecordingAfter;
			lblStopAfterDelay.Text = Resources2.StopRecordingAfterMinutes;
			tsAdvancedReset.Text = Resources2.Reset;
			text = "6";
			selectedIndex = cbVideoFilenameType.SelectedIndex;
			cbVideoFilenameType.Items.Clear();
			cbVideoFilenameType.Items.AddRange(new object[3]
			{
				Resources2.Date,
				Resources2.NumberingDefault,
				Resources2.UserDefined
			});
			if (selectedIndex != -1)
			{
				cbVideoFilenameType.SelectedIndex = selectedIndex;
			}
			text = "7";
			// Rebuilds the device lists here, because their default entries use localized labels.
			RefreshVideoInputSources();
			// Lines up the four screenshot combos just right of the widest label, 6 scaled pixels
			// after it. For example, labels ending at 140 and 152 at scale 1.25 put every combo at
			// 152 + 8 = 160.
			int num = (from label in new System.Windows.Forms.Label[4] { lblDefaultFileFormat, lblFilename, lblClipboardContent, lblActionToPerfmOnScreenshot }
				select label.Right).Max();
			float num2 = 6f;
			SizeF scaleFactor = XForm.ScaleFactor;
			int num3 = num + (int)Math.Round((double)(num2 * scaleFactor.Width));
			System.Windows.Forms.ComboBox[] array2 = new System.Windows.Forms.ComboBox[4] { cbScreenShotFileFormat, cbScreenshotFilenameType, cbClipboardContent, cbScreenshotAction };
			foreach (System.Windows.Forms.ComboBox comboBox in array2)
			{
				comboBox.Left = num3;
			}
			btnScreenShotFileFormat.Left = cbScreenShotFileFormat.Right + (int)Math.Round((double)(10f * XForm.ScaleFactor.Width));
			btnScreenshotFilename.Left = cbScreenshotFilenameType.Right + (int)Math.Round((double)(10f * XForm.ScaleFactor.Width));
			chkCaptureContext.Top = cbCaptureMouseCursor.Top;
			// Puts the capture-context checkbox on the mouse-cursor checkbox's line, at least 24
			// scaled pixels to its right and never left of the combo column.
			chkCaptureContext.Left = Math.Max(cbScreenshotFilenameType.Left, cbCaptureMouseCursor.Right + (int)Math.Round((double)(24f * XForm.ScaleFactor.Width)));
			PlaceOptionControls(chkImageResize, btnImageResizeSettings);
			PlaceOptionControls(chkImageEffect, btnImageEffectSettings);
			PlaceOptionControls(chkWatermarkScreenshot, btnWatermakScreenshotSettings);
			PlaceOptionControls(chkDesktop, btnDesktopSettings);
			PlaceOptionControls(chkScreenshotCountdown, numScreenshotCountdown, lblScreenshotCountdownSeconds);
			// The video page layout depends on label widths, so it is redone after every text
			// change.
			LayoutVideoPage();
			text = "10";
			gbDefaultWorkspace.Text = Resources2.DefaultWorkspaceFolder;
			lblFreeDiskSpace1.Text = Resources2.FreeDiskSpace;
			btnDefaultWorkingFolder.Text = Resources2.DefaultFolder;
			// Places the free-space value 5 pixels right of its caption, whose width changes with
			// the language.
			lblFreeDiskSpace.Location = new System.Drawing.Point(lblFreeDiskSpace1.Bounds.Right + 5, lblFreeDiskSpace.Location.Y);
			text = "11";
			tpSharing.Text = Resources2.Sharing.Replace("...", string.Empty);
			lblSharingAccount.Text = Resources2.Accounts;
			toolTip.SetToolTip(btnSharingAccountRemove, Resources2.AccountRemove.Replace("&", string.Empty));
			lnkSharingDemos.Text = Resources2.WatchDemos;
			lblAddAcount.Text = Resources2.AccountAddExplanation;
			// Strips the mnemonic "&", any colon and outer whitespace from the e-mail resource so
			// it fits as a button caption.
			btnEMail.Text = Resources2.EMail.Replace("&", string.Empty).Replace(":", string.Empty).Trim();
			btnFileCopy.Text = Resources2.FileCopy;
			btnRunProgram.Text = Resources2.RunProgramButton;
			toolTip.SetToolTip(btnRunProgram, Resources2.RunProgramExplanation);
			toolTip.SetToolTip(btnDrive, Resources2.AccountAdd);
			toolTip.SetToolTip(btnDropbox, Resources2.AccountAdd);
			toolTip.SetToolTip(btnEMail, Resources2.AccountAdd);
			toolTip.SetToolTip(btnFtp, Resources2.AccountAdd);
			toolTip.SetToolTip(btnImgur, Resources2.AccountAdd);
			toolTip.SetToolTip(btnYouTube, Resources2.AccountAdd);
			chkSharingAutoClose.Text = Resources2.CloseSharingWindowAutomatically;
			text = "12";
			tpHotKeys.Text = Resources2.HotKeys;
			chkHotkeysElevatedPriviledges.Text = Resources2.CatchShortcutsEvenFromWindowsHavingElevatedPriviledges;
			// French puts a space before the colon.
			string text2 = ((Resources2.Lang == Languages.French) ? " :" : ":");
			lblHotKeyScreenshot.Text = Resources2.ScreenshotRegion + text2;
			lblHotKeyScreenshot2.Text = Resources2.ScreenshotRegionSecondShortcut + text2;
			lblHotKeyScreenshotActiveWindow.Text = Resources2.ScreenshotActiveWindow + text2;
			lblHotKeyScreenshotLastRegion.Text = Resources2.ScreenshotLastRegion + text2;
			lblHotKeyScreenshotFullScreen.Text = Resources2.ScreenshotFullScreen + text2;
			lblHotKeyScreenshotAllScreens.Text = Resources2.ScreenshotAllScreens + text2;
			lblHotKeyScreenshotAutoscroll.Text = Resources2.ScreenshotAutoscroll + text2;
			lblHotKeyScreenshotDelay.Text = Resources2.ScreenshotDelay + text2;
			lblHotKeyScreenshotColorPicker.Text = Resources2.ColorPicker + text2;
			lblHotKeyReconizeText.Text = Resources2.RecognizeText + text2;
			lblHotKeyReconizeQRCode.Text = Resources2.DecodeQRCode + text2;
			lblHotKeyShowcaseCountdown.Text = Resources2.Timer + text2;
			lblHotKeyRecordVideo.Text = Resources2.RecordVideo + text2;
			lblHotKeyRecordVideoRegion.Text = Resources2.RecordVideoRegion + text2;
			lblHotKeyAndroidCenter.Text = Resources2.AndroidCenter + text2;
			lblHotKeyWorkspace.Text = Resources2.Workspace + text2;
			lblHotKeyVideoCaptureWebcam.Text = Resources2.ToggleWebcamInVideoCapture + text2;
			lblHotKeyVideoCaptureZoom.Text = Resources2.ActiveZoomDuringVideo + text2;
			lblHotKeyShowQuickView.Text = Resources2.ShowInQuickView + text2;
			btnRestoreDefaultHotKeys.Text = Resources2.RestoreDefaultHotKeys;
			text = "13";
			// Each HotKeyControl on the page refreshes its own texts.
			foreach (object control in tpHotKeys.Controls)
			{
				if (control is HotKeyControl hotKeyControl)
				{
					hotKeyControl.InitializeStrings();
				}
			}
			text = "14";
			tpAdvanced.Text = Resources2.Advanced;
			btnImportOrExport.Text = Resources2.ImportOrExportSettings;
			btnRestoreDefaultSettings.Text = Resources2.RestoreDefaultSettings;
			btnOpenSettingsFolder.Text = Resources2.OpenContainingFolder;
			text = "15";
			tpSupport.Text = Resources2.Support.TrimEnd(' ', ':', '：');
			chkSendDiagnosticData.Text = Resources2.SendDiagnosticData;
			btnSendBugReportNow.Text = Resources2.SendBugReportNow;
			tsGenerateTestStartupReport.Text = Resources2.GenerateTestStartupReport;
			tsGenerateTestException.Text = Resources2.GenerateTestException;
			btnConnectionDiagnostics.Text = Resources2.ConnectionDiagnosticsTitle;
			btnInstallDiagnostics.Text = Resources2.InstallDiagnosticsTitle;
			text = "16";
			btnOk.Text = Resources2.OK;
			btnCancel.Text = Resources2.Cancel;
			Text = string.Format($"{Resources2.OSettings}", System.Windows.Forms.Application.ProductName);
		}
		catch (Exception ex)
		{
			Log.Exception("InitializeString", ex);
			throw new EditorException("SettingsForm", "InitializeString", text, ex);
		}
	}

	/// <summary>
	/// Hides or disables controls, and removes whole tabs, according to App.Instance.Policies.
	/// Removed pages still exist as objects, which is why TabCtrl_SelectedIndexChanged checks a
	/// page's Visible before filling it.
	/// </summary>
	private void ApplyPolicies()
	{
		QuateTia.Screenpresso.Policies policies = App.Instance.Policies;
		chkSendDiagnosticData.Enabled = !policies.NoStats;
		btnSendBugReportNow.Enabled = !policies.NoStats && !policies.NoErrorReportingEmail;
		if (policies.NoUpdate)
		{
			// Forced off and disabled. TabCtrl_SelectedIndexChanged only reloads the box while it
			// is enabled.
			chkLiveUpdate.Checked = false;
			chkLiveUpdate.Enabled = false;
		}
		chkBlurSensitiveData.Visible = !policies.NoOcr;
		chkVideoBlurSensitiveData.Visible = !policies.NoOcr;
		if (policies.NoSharing)
		{
			tabCtrl.TabPages.Remove(tpSharing);
		}
		else
		{
			// Each account button is shown only if policy allows its share type. UpdateSharingList
			// applies the same filter to existing accounts.
			btnEMail.Visible = policies.GetSharing(CustomSettings.ShareActionType.EMail);
			btnFtp.Visible = policies.GetSharing(CustomSettings.ShareActionType.Ftp);
			btnYouTube.Visible = policies.GetSharing(CustomSettings.ShareActionType.YouTube);
			btnDropbox.Visible = policies.GetSharing(CustomSettings.ShareActionType.Dropbox);
			btnImgur.Visible = policies.GetSharing(CustomSettings.ShareActionType.Imgur);
			btnDrive.Visible = policies.GetSharing(CustomSettings.ShareActionType.Drive);
			btnAmazonS3.Visible = policies.GetSharing(CustomSettings.ShareActionType.S3);
			btnFileCopy.Visible = policies.GetSharing(CustomSettings.ShareActionType.FileCopy);
			btnOneNote.Visible = policies.GetSharing(CustomSettings.ShareActionType.OneNote);
			btnOneDrive.Visible = policies.GetSharing(CustomSettings.ShareActionType.OneDrive);
			btnLinear.Visible = policies.GetSharing(CustomSettings.ShareActionType.Linear);
			btnCloudinary.Visible = policies.GetSharing(CustomSettings.ShareActionType.Cloudinary);
			btnRunProgram.Visible = policies.GetSharing(CustomSettings.ShareActionType.RunProgram);
		}
		if (policies.NoVideo)
		{
			tabCtrl.TabPages.Remove(tpVideoCapture);
		}
	}

	/// <summary>
	/// Reset-and-reload sequence used on load, after an import and after restoring defaults. Texts,
	/// and with them the combo lists, are built first. Then every tab Tag is cleared so each page
	/// reloads from the current CustomSettings, then combos, devices, the requested page and
	/// hotkeys are set. Finally the current tab is loaded by calling the selection handler with
	/// initialized true.
	/// </summary>
	private void FirstInit()
	{
		Log.StartMethod("FirstInit");
		string text = "0";
		try
		{
			initialized = false;
			// Rebinds the grid because CustomSettings may have just been replaced.
			propertyGrid.SelectedObject = CustomSettings;
			InitializeStrings();
			foreach (XTabPage tabPage in tabCtrl.TabPages)
			{
				tabPage.Tag = null;
			}
			text = "2";
			// The combo lists these indices point into were rebuilt by InitializeStrings just
			// above.
			cbScreenshotFilenameType.SelectedIndex = (int)CustomSettings.ImageFilenameType;
			cbScreenshotAction.SelectedIndex = (int)CustomSettings.ActionAfterScreenshot;
			cbClipboardContent.SelectedIndex = (int)CustomSettings.ClipboardContent;
			text = "3";
			SelectVideoInputSources(CustomSettings.AudioSelectedMicrophoneId, CustomSettings.VideoWebcamId);
			text = "4";
			// The page name is matched against each tab's Name. An unknown name leaves the current
			// tab selected. Clearing it stops later FirstInit calls from jumping back to that tab.
			if (!string.IsNullOrEmpty(page))
			{
				foreach (XTabPage xTabPage in tabCtrl.TabPages)
				{
					if (xTabPage.Name.ToString() == page)
					{
						// Any selection event raised here is ignored because initialized is still
						// false; the explicit call at the end loads the chosen tab.
						tabCtrl.SelectTab(xTabPage);
						break;
					}
				}
				page = null;
			}
			text = "5";
			InitializeHotKeyControls();
			text = "6";
			initialized = true;
			TabCtrl_SelectedIndexChanged(this, EventArgs.Empty);
		}
		catch (Exception ex)
		{
			Log.Exception("SettingsForm", ex);
			throw new EditorException("SettingsForm", "FirstInit", text, ex);
		}
	}

	/// <summary>
	/// Loads a key and Win flag into the control and hooks duplicate checking. When
	/// ShortcutTestHotKeys is on, a key that TestHotKey reports as unavailable gets an error mark.
	/// It also gets an HotKeyUpdated handler that clears the mark once a usable key is entered.
	/// </summary>
	private void SetupHotKeyControl(HotKeyControl ctrl, Keys hotkey, bool winModifier)
	{
		ctrl.CurrentHotKey = new KeyEventArgs3(hotkey, winModifier);
		ctrl.HotKeyBeforeUpdate += HotKey_BeforeUpdate;
		if (!CustomSettings.ShortcutTestHotKeys)
		{
			return;
		}
		if (!ctrl.CurrentHotKey.TestHotKey())
		{
			errorProvider.SetError(ctrl, Resources2.UnableToSetKeyShortcutsItSeemsThereAreAlreadyUsedByAnotherApplication);
			ctrl.HotKeyUpdated += HotKey_Updated;
		}
	}

	/// <summary>
	/// Marks a proposed key invalid when another HotKeyControl on the hotkeys page in the same
	/// Group already has the same complete key press. Keys.None is never rejected, so several
	/// shortcuts may be cleared. Controls in different groups may share a combination.
	/// </summary>
	private void HotKey_BeforeUpdate(object sender, KeyEventArgs3 e)
	{
		HotKeyControl hotKeyControl = (HotKeyControl)sender;
		foreach (object control in tpHotKeys.Controls)
		{
			if (control is HotKeyControl otherControl && control != sender)
			{
				if (otherControl.CurrentHotKey != null && hotKeyControl.Group == otherControl.Group && e.KeyCode != Keys.None && e.CompleteKeyPress == otherControl.CurrentHotKey.CompleteKeyPress)
				{
					e.Valid = false;
				}
			}
		}
	}

	/// <summary>
	/// Clears every error on the provider, including other hotkeys and the workspace folder, once
	/// this control's new key passes TestHotKey.
	/// </summary>
	private void HotKey_Updated(object sender, KeyEventArgs3 e)
	{
		HotKeyControl hotKeyControl = sender as HotKeyControl;
		if (hotKeyControl != null && hotKeyControl.CurrentHotKey.TestHotKey())
		{
			errorProvider.Clear();
		}
	}

	/// <summary>
	/// Fills the selected tab from CustomSettings the first time it is shown after FirstInit, then
	/// sets its Tag to true. initialized is false during filling, so Checked or SelectedIndex
	/// assignments do not run user-edit logic, and re-entry returns early. The cursor and
	/// initialized are restored after the try, even when loading fails.
	/// </summary>
	private void TabCtrl_SelectedIndexChanged(object sender, EventArgs e)
	{
		try
		{
			if (!initialized || tabCtrl.SelectedTab.Tag != null)
			{
				return;
			}
			Cursor.Current = Cursors.WaitCursor;
			QuateTia.Screenpresso.Policies policies = App.Instance.Policies;
			initialized = false;
			int selectedIndex = tabCtrl.SelectedIndex;
			Log.StartMethod("TabCtrl_SelectedIndexChanged", "selectedIndex", selectedIndex);
			// Pages are identified by TabInfo.Index. The Visible checks in later branches skip
			// pages that ApplyPolicies removed.
			if (selectedIndex == tpGeneral.TabInfo.Index)
			{
				// Shown checked only when auto start is installed and AutoStartManager reports it
				// active.
				chkAutoStart.Checked = ((!AutoStartManager.IsAlreadyInstalled()) ? false : new AutoStartManager(this, silentMode: true, AutoStartManager.gun()).IsAutoStart());
				chkShowQuickCaptureWindow.Checked = CustomSettings.QuickCaptureWindowVisible;
				chkEditorSavePosition.Checked = CustomSettings.EditorSavePosition;
				// The live update box is hidden entirely when AutoStartManager.aidq is true.
				if (AutoStartManager.aidq)
				{
					chkLiveUpdate.Visible = false;
				}
				else if (chkLiveUpdate.Enabled)
				{
					// The handler is detached so loading the box does not run the license check in
					// CbLiveUpdate_CheckedChanged.
					chkLiveUpdate.CheckedChanged -= CbLiveUpdate_CheckedChanged;
					chkLiveUpdate.Checked = CustomSettings.CheckForUpdate || !LicenseManager2.ValidLicense;
					chkLiveUpdate.CheckedChanged += CbLiveUpdate_CheckedChanged;
				}
				// Any portable mode other than PortableFolder makes the workspace box a read-only
				// placeholder. OnFormClosing and OnFormClosed then ignore it.
				if (CustomSettings.PortableMode != 0 && CustomSettings.PortableMode != PortableModeFlags.PortableFolder)
				{
					lblFreeDiskSpace.Visible = false;
					lblFreeDiskSpace1.Visible = false;
					txtWorkingFolder.ReadOnly = true;
					txtWorkingFolder.Text = Resources2.PortableMode;
					btnDefaultWorkingFolder.Visible = false;
					btnBrowseWorkingFolder.Visible = false;
				}
				else
				{
					txtWorkingFolder.Text = CustomSettings.DefaultWorkspace;
					lblFreeDiskSpace.Text = GetAvailableDiskFreeSpace();
					// GetAvailableDiskFreeSpace returns empty for an empty path and null on error.
					// Assigning null to a Label's Text reads back as empty, so this test hides the
					// free-space labels in both cases.
					if (string.IsNullOrEmpty(lblFreeDiskSpace.Text))
					{
						lblFreeDiskSpace1.Visible = false;
						lblFreeDiskSpace.Visible = false;
					}
				}
			}
			else if (selectedIndex == tpScreenshot.TabInfo.Index && tpScreenshot.Visible)
			{
				// Rebuilt on each load from FileFormats.hpp in upper case. The NoImagePack policy
				// drops WEBP and JXL.
				cbScreenShotFileFormat.Items.Clear();
				for (int i = 0; i < FileFormats.hpp.Length; i++)
				{
					string text = FileFormats.hpp[i].ToUpper();
					if (policies.NoImagePack && (text == "WEBP" || text == "JXL"))
					{
						continue;
					}
					cbScreenShotFileFormat.Items.Add(text);
					// Selects the entry whose dotted form matches the saved extension ignoring
					// case; a saved ".Png" selects "PNG". Selecting it also runs
					// CbScreenShotFileFormat_SelectedIndexChanged, which shows or hides the
					// configure button.
					if (!string.IsNullOrEmpty(CustomSettings.ScreenshotDefaultExt) && CustomSettings.ScreenshotDefaultExt.Equals("." + FileFormats.hpp[i], StringComparison.InvariantCultureIgnoreCase))
					{
						try
						{
							cbScreenShotFileFormat.SelectedIndex = cbScreenShotFileFormat.Items.Count - 1;
						}
						catch
						{
						}
					}
				}
				cbCaptureMouseCursor.Checked = CustomSettings.ScreenshotCaptureMouse;
				chkCaptureContext.Checked = CustomSettings.ScreenshotCaptureContext;
				chkImageResize.Checked = CustomSettings.DefaultResizeEnable;
				chkImageEffect.Checked = CustomSettings.DefaultEffectsEnable;
				chkWatermarkScreenshot.Checked = CustomSettings.WatermarkScreenshotIsEnabled;
				SetCheckedSilently(chkBlurSensitiveData, CustomSettings.BlurSensitiveData);
				chkDesktop.Checked = CustomSettings.DesktopCustomEnable;
				chkScreenshotCountdown.Checked = CustomSettings.ScreenshotCountdown;
				// Clamped because an out-of-range Value would throw.
				numScreenshotCountdown.Value = ClampDelay(numScreenshotCountdown, CustomSettings.ScreenshotCaptureDelay);
				PlaceOptionControls(chkImageResize, btnImageResizeSettings);
				PlaceOptionControls(chkImageEffect, btnImageEffectSettings);
				PlaceOptionControls(chkWatermarkScreenshot, btnWatermakScreenshotSettings);
				PlaceOptionControls(chkDesktop, btnDesktopSettings);
				// Repositions the option controls now that checkbox states are known, and shows
				// only those whose checkbox is on.
				PlaceOptionControls(chkScreenshotCountdown, numScreenshotCountdown, lblScreenshotCountdownSeconds);
			}
			else if (selectedIndex == tpVideoCapture.TabInfo.Index && tpVideoCapture.Visible)
			{
				chkAudioNoiseGate.Checked = CustomSettings.AudioNoiseGate;
				// Turns the 0..1 balance into trackbar steps clamped to 1..10. A balance of 0.42
				// gives 4, 0 gives 1, and 2.0 gives 10.
				trkAudioSystemLevel.Value = Math.Max(1, Math.Min(10, (int)Math.Round(CustomSettings.AudioLoopbackVsMicrophoneBalance * 10f)));
				chkMicrophoneAutoGain.Checked = CustomSettings.AudioMicrophoneAutoGain;
				// The auto-gain box is set just before this. ChkMicrophoneAutoGain_CheckedChanged
				// calls UpdateMicrophoneGainRange, which sets the Maximum (10 or 30) that the
				// value from MicrophoneGainCalculator.ehk has to fit.
				numMicrophoneGain.Value = (decimal)MicrophoneGainCalculator.ehk(CustomSettings.AudioMicrophoneGainDb, CustomSettings.AudioMicrophoneAutoGain);
				cbVideoFilenameType.SelectedIndex = (int)CustomSettings.VideoFilenameType;
				chkPreviewWnd.Checked = CustomSettings.DisplayPreview;
				chkHighlightMouse.Checked = CustomSettings.VideoCaptureCursorHightlight;
				chkHighlightMouseClick.Checked = CustomSettings.VideoCaptureCursorHightlightClick;
				chkPlaySoundOnMouseClick.Checked = CustomSettings.VideoCaptureCursorHightlightClickWithSound;
				// Goes through SelectVideoQuality so loading a licensed quality level does not
				// prompt for a license.
				SelectVideoQuality(CustomSettings.VideoCaptureQuality);
				chkStopAfterDelay.Checked = CustomSettings.VideoCaptureStopAfterDelay;
				txtStopAfterDelay.Value = Math.Min(Math.Max(CustomSettings.VideoCaptureStopAfterDelayValue, txtStopAfterDelay.Minimum), txtStopAfterDelay.Maximum);
				chkWatermarkVideo.Checked = CustomSettings.WatermarkVideoEnable;
				// When VideoBlurFeature.era is false the blur box is shown unchecked and disabled.
				// It is set silently so no OCR check runs.
				SetCheckedSilently(chkVideoBlurSensitiveData, VideoBlurFeature.era && CustomSettings.VideoBlurSensitiveData);
				chkVideoBlurSensitiveData.Enabled = VideoBlurFeature.era;
				chkVideoCountdown.Checked = CustomSettings.VideoCountdown;
				numVideoCountdown.Value = ClampDelay(numVideoCountdown, CustomSettings.VideoCaptureDelay);
				PlaceOptionControls(chkWatermarkVideo, btnWatermakVideoSettings);
				PlaceOptionControls(chkVideoCountdown, numVideoCountdown, lblVideoCountdownSeconds);
			}
			else if (selectedIndex == tpSharing.TabInfo.Index && tpSharing.Visible)
			{
				// The &= can only hide the button, never show one that ApplyPolicies hid.
				btnYouTube.Visible &= tpVideoCapture.Enabled;
				// Icons are reloaded before the list is rebuilt, because list items use the image
				// list positions.
				InitializeSharingImages();
				UpdateSharingList();
				chkSharingAutoClose.Checked = CustomSettings.SharingAutoClose;
			}
			else if (selectedIndex == tpHotKeys.TabInfo.Index && tpHotKeys.Visible)
			{
				chkHotkeysElevatedPriviledges.Checked = CustomSettings.KeyInterceptorRpcServer;
			}
			else if (tabCtrl.SelectedTab == tpSupport)
			{
				chkSendDiagnosticData.Checked = !policies.NoStats && CustomSettings.SendDiagnosticData;
			}
			tabCtrl.SelectedTab.Tag = true;
		}
		catch (Exception ex)
		{
			ErrorReporter.ShowException(this, ex, "SettingsForm.TabCtrl_SelectedIndexChanged");
		}
		Cursor.Current = Cursors.Default;
		initialized = true;
	}

	/// <summary>
	/// The image list is addressed by position, and UpdateSharingList uses (int)SharingType as the
	/// image index. The order of these calls is therefore what maps each share type to its icon;
	/// adding or removing a line shifts every later icon.
	/// </summary>
	private void InitializeSharingImages()
	{
		sharingImageList.Images.Clear();
		XImageList.AddImage(sharingImageList, Resources.dropbox16, "dropbox");
		XImageList.AddImage(sharingImageList, Resources.dropbox16, "dropbox");
		XImageList.AddImage(sharingImageList, Resources.dropbox16, "dropbox");
		XImageList.AddImage(sharingImageList, Resources.dropbox16, "facebook");
		XImageList.AddImage(sharingImageList, Resources.dropbox16, "facebook");
		XImageList.AddImage(sharingImageList, Resources.email16, "email_black");
		XImageList.AddImage(sharingImageList, Resources.ftp16, "ftp_black");
		XImageList.AddImage(sharingImageList, Resources.youtube16, "youtube");
		XImageList.AddImage(sharingImageList, Resources.runProgram16, "runprogram");
		XImageList.AddImage(sharingImageList, Resources.dropbox16, "dropbox");
		XImageList.AddImage(sharingImageList, Resources.dropbox16, "dropbox");
		XImageList.AddImage(sharingImageList, Resources.imgur16, "imgur");
		XImageList.AddImage(sharingImageList, Resources.dropbox16, "dropbox");
		XImageList.AddImage(sharingImageList, Resources.dropbox16, "dropbox");
		XImageList.AddImage(sharingImageList, Resources.dropbox16, "dropbox");
		XImageList.AddImage(sharingImageList, Resources.dropbox16, "dropbox");
		XImageList.AddImage(sharingImageList, Resources.screenpressoCloud16, "screenpressocloud");
		XImageList.AddImage(sharingImageList, Resources.dropbox16, "dropbox");
		XImageList.AddImage(sharingImageList, Resources.drive16, "googledrive");
		XImageList.AddImage(sharingImageList, Resources.amazonS3_16, "amazons3");
		XImageList.AddImage(sharingImageList, Resources.fileCopy16, "filecopy");
		XImageList.AddImage(sharingImageList, Resources.oneNote16, "onenote");
		XImageList.AddImage(sharingImageList, Resources.oneDrive16, "onedrive");
		XImageList.AddImage(sharingImageList, Resources.linear16, "linear");
		XImageList.AddImage(sharingImageList, Resources.cloudinary16, "cloudinary");
		XImageList.AddImage(sharingImageList, Resources.runProgram16, "runprogram");
	}

	/// <summary>
	/// Acts only on user changes, and applies the change immediately through AutoStartManager
	/// rather than on OK. Turning it on while the application is not installed first asks to
	/// install. A refusal or a failed install unchecks the box.
	/// </summary>
	private void CbAutoStartChecked_Changed(object sender, EventArgs e)
	{
		Log.StartMethod("CbAutoStartChecked_Changed", "Checked", chkAutoStart.Checked);
		if (!initialized)
		{
			return;
		}
		try
		{
			if (chkAutoStart.Checked && !AutoStartManager.IsAlreadyInstalled())
			{
				if (XMessageBox.Show(this, string.Format($"{Resources2.YouNeedToInstall0ToTurnOnThisFeature}", System.Windows.Forms.Application.ProductName), Resources2.InstallationRequired, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
				{
					if (!new AutoStartManager(this).Install(showResult: true))
					{
						chkAutoStart.Checked = false;
					}
				}
				else
				{
					chkAutoStart.Checked = false;
				}
			}
			new AutoStartManager(this, silentMode: false, AutoStartManager.gun()).SetAutoStart(chkAutoStart.Checked);
		}
		catch (Exception ex)
		{
			Log.Exception("CbAutoStartChecked_Changed", ex);
			ErrorReporter.ShowException(this, ex, "SettingsForm.CbAutoStartChecked_Changed");
		}
	}

	/// <summary>
	/// If license validation fails, the box is forced back to checked with the handler detached so
	/// it does not run again. Either way, the activation and license keys are copied from the
	/// application settings so the edited copy holds the current ones when saved.
	/// </summary>
	private void CbLiveUpdate_CheckedChanged(object sender, EventArgs e)
	{
		Log.StartMethod("CbLiveUpdate_CheckedChanged");
		try
		{
			if (!LicenseDialog.ValidateLicense(this, "LiveUpdate", requestPro: false))
			{
				chkLiveUpdate.CheckedChanged -= CbLiveUpdate_CheckedChanged;
				chkLiveUpdate.Checked = true;
				chkLiveUpdate.CheckedChanged += CbLiveUpdate_CheckedChanged;
			}
			CustomSettings.ActivationKey = App.Instance.Settings.ActivationKey;
			CustomSettings.LicenseKey = App.Instance.Settings.LicenseKey;
		}
		catch (Exception ex)
		{
			Log.Exception("CbLiveUpdate_CheckedChanged", ex);
			ErrorReporter.ShowException(this, ex, "SettingsForm.CbLiveUpdate_CheckedChanged");
		}
	}

	/// <summary>
	/// Stores the chosen language at once and rebuilds all texts. Non-pair items, such as a null
	/// selection during list rebuilding, are ignored.
	/// </summary>
	private void CbLanguages_SelectedIndexChanged(object sender, EventArgs e)
	{
		Log.StartMethod("CbLanguages_SelectedIndexChanged");
		try
		{
			if (!(cbLanguages.SelectedItem is KeyValuePair<Languages, string> keyValuePair))
			{
				return;
			}
			CustomSettings.Language = keyValuePair.Key;
			InitializeStrings();
		}
		catch (Exception ex)
		{
			Log.Exception("CbLanguages_SelectedIndexChanged", ex);
			ErrorReporter.ShowException(this, ex, "SettingsForm.CbLanguages_SelectedIndexChanged");
		}
	}

	/// <summary>
	/// Lets the user choose a workspace folder. The chosen path is passed through FolderHelper.ial,
	/// then checked with FolderHelper.iaj. An IO, access or security error opens
	/// WorkingFolderErrorDialog.
	/// </summary>
	private void BtnBrowseWorkingFolder_Click(object sender, EventArgs e)
	{
		Log.StartMethod("BtnBrowseWorkingFolder_Click");
		try
		{
			errorProvider.SetError(txtWorkingFolder, null);
			folderBrowserDialog.SelectedPath = txtWorkingFolder.Text;
			if (folderBrowserDialog.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
			{
				string text = FolderHelper.ial(folderBrowserDialog.SelectedPath);
				try
				{
					FolderHelper.iaj(text);
				}
				catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException || ex is SecurityException)
				{
					using (WorkingFolderErrorDialog errorDialog = new WorkingFolderErrorDialog(text, ex))
					{
						// Retry or OK continues with the dialog's aigi path. Any other result
						// returns, leaving the box and the free space as they were.
						switch (errorDialog.ShowDialog(this))
						{
						case System.Windows.Forms.DialogResult.Retry:
						case System.Windows.Forms.DialogResult.OK:
							text = errorDialog.aigi;
							break;
						default:
							return;
						}
					}
				}
				txtWorkingFolder.Text = text;
			}
			// The free space is recomputed even when the folder dialog was cancelled.
			lblFreeDiskSpace.Text = GetAvailableDiskFreeSpace();
		}
		catch (InvalidOperationException ex2)
		{
			// Adding the number to the string yields distinct log tags ending in 1, 2 and 3, one
			// per catch block.
			Log.Exception(XLoggerLevel.Warning, "BtnBrowseWorkingFolder_Click" + 1, ex2);
			XMessageBox.ShowError(this, ex2.Message, "SettingsForm.BtnBrowseWorkingFolder_Click" + 1);
		}
		catch (SEHException ex3)
		{
			Log.Exception(XLoggerLevel.Warning, "BtnBrowseWorkingFolder_Click" + 2, ex3);
			XMessageBox.ShowError(this, ex3.Message, "SettingsForm.BtnBrowseWorkingFolder_Click" + 2);
		}
		catch (Exception ex4)
		{
			Log.Exception(XLoggerLevel.Warning, "BtnBrowseWorkingFolder_Click" + 3, ex4);
			ErrorReporter.ShowException(this, ex4, "SettingsForm.BtnBrowseWorkingFolder_Click" + 3);
		}
	}

	/// <summary>
	/// Assigns null and reads the property back, so the box shows whatever
	/// CustomSettings.DefaultWorkspace returns after being cleared. The setting itself changes
	/// immediately.
	/// </summary>
	private void BtnDefaultWorkingFolder_Click(object sender, EventArgs e)
	{
		try
		{
			CustomSettings.DefaultWorkspace = null;
			txtWorkingFolder.Text = CustomSettings.DefaultWorkspace;
		}
		catch (Exception ex)
		{
			Log.Exception("BtnDefaultWorkingFolder_Click", ex);
			ErrorReporter.ShowException(this, ex, "SettingsForm.BtnDefaultWorkingFolder_Click");
		}
	}

	private void BtnUpgradeToPro_Click(object sender, EventArgs e)
	{
		try
		{
			using (LicenseDialog licenseDialog = new LicenseDialog("Settings"))
			{
				licenseDialog.ShowDialog(this);
			}
			// After the license dialog, the upgrade button reflects the current license, and the
			// keys are copied into the edited settings so OK does not overwrite them with older
			// values.
			btnUpgradeToPro.Visible = !LicenseManager2.ValidLicense;
			CustomSettings.ActivationKey = App.Instance.Settings.ActivationKey;
			CustomSettings.LicenseKey = App.Instance.Settings.LicenseKey;
		}
		catch (Exception ex)
		{
			ErrorReporter.ShowException(null, ex, "SystrayForm.BtnUpgradeToPro_Click");
		}
	}

	private void BtnAbout_Click(object sender, EventArgs e)
	{
		try
		{
			// Records the click with ActionTracker.hdz before calling BrowserLauncher.cof with
			// this form as owner.
			LicenseManager2.ActionTracker.hdz("SettingsForm", "About box");
			using BrowserLauncher browserLauncher = new BrowserLauncher();
			browserLauncher.cof(this);
		}
		catch (Exception ex)
		{
			ErrorReporter.ShowException(null, ex, "SystrayForm.BtnAbout_Click");
		}
	}

	private void BtnImportOrExport_Click(object sender, EventArgs e)
	{
		Log.StartMethod("BtnImportOrExport_Click");
		string text = "1";
		try
		{
			using ImportExportDialog importExportDialog = new ImportExportDialog(CustomSettings);
			text = "2";
			if (importExportDialog.ShowDialog(this) == System.Windows.Forms.DialogResult.OK && importExportDialog.Settings != null)
			{
				text = "3";
				// The imported object takes over this form's SeqNum and is given the current
				// settings through UseUserFileOf before it replaces CustomSettings.
				importExportDialog.Settings.SeqNum = CustomSettings.SeqNum;
				importExportDialog.Settings.UseUserFileOf(CustomSettings);
				CustomSettings = importExportDialog.Settings;
				bool flag = false;
				// Non-blank imported keys are pushed into the application settings at once and
				// permissions are reapplied. Blank keys leave the application's keys untouched.
				if (!string.IsNullOrWhiteSpace(CustomSettings.ActivationKey))
				{
					App.Instance.Settings.ActivationKey = CustomSettings.ActivationKey;
					flag = true;
				}
				if (!string.IsNullOrWhiteSpace(CustomSettings.LicenseKey))
				{
					App.Instance.Settings.LicenseKey = CustomSettings.LicenseKey;
					flag = true;
				}
				if (flag)
				{
					LicenseManager2.ApplyPermissionsFromSettings();
					btnUpgradeToPro.Visible = !LicenseManager2.ValidLicense;
				}
				text = "4";
				propertyGrid.SelectedObject = CustomSettings;
				text = "5";
				// FirstInit clears every tab Tag, so all pages reload from the imported object.
				FirstInit();
			}
		}
		catch (Exception ex)
		{
			Log.Exception("BtnImportOrExport_Click", ex);
			ErrorReporter.ShowException(this, ex, "SettingsForm.BtnImportOrExport_Click", "step " + text, showAgainOption: false);
		}
	}

	private void BtnImageResizeSettings_Click(object sender, EventArgs e)
	{
		try
		{
			// Edits a Clone of DefaultResize, so cancelling leaves the stored resize settings
			// unchanged.
			using (ImageResizeDialog resizeDialog = new ImageResizeDialog(-1, -1, -1, CustomSettings.DefaultResize.Clone()))
			{
				if (resizeDialog.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
				{
					CustomSettings.DefaultResize = resizeDialog.aide;
				}
			}
		}
		catch (Exception ex)
		{
			ErrorReporter.ShowException(this, ex, "SettingsForm.BtnImageResizeSettings_Click");
		}
	}

	private void BtnImageEffectSettings_Click(object sender, EventArgs e)
	{
		try
		{
			using Bitmap template = new Bitmap(120, 120);
			using (Graphics graphics = Graphics.FromImage(template))
			{
				graphics.SmoothingMode = SmoothingMode.HighQuality;
				graphics.InterpolationMode = InterpolationMode.HighQualityBilinear;
				graphics.Clear(Color.Transparent);
				graphics.FillRectangle(Brushes.DarkBlue, 0, 0, 120, 120);
			}
			using EffectsForm effectsForm = new EffectsForm(template, CustomSettings.DefaultEffects.Clone());
			if (effectsForm.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
			{
				CustomSettings.DefaultEffects = effectsForm.Settings;
			}
		}
		catch (Exception ex)
		{
			ErrorReporter.ShowException(this, ex, "SettingsForm.BtnImageEffectSettings_Click");
		}
	}

	private void BtnWatermarkSettings_Click(object sender, EventArgs e)
	{
		try
		{
			// The screenshot and video buttons edit the same WaterMarkSettings object; only the
			// isVideo flag differs.
			using (WatermarkDialog watermarkDialog = new WatermarkDialog(CustomSettings.WaterMarkSettings, isVideo: false))
			{
				if (watermarkDialog.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
				{
					CustomSettings.WaterMarkSettings = watermarkDialog.Settings;
				}
			}
		}
		catch (Exception ex)
		{
			ErrorReporter.ShowException(this, ex, "SettingsForm.BtnWatermarkSettings_Click");
		}
	}

	private void BtnWatermarkVideoSettings_Click(object sender, EventArgs e)
	{
		try
		{
			using (WatermarkDialog watermarkDialog = new WatermarkDialog(CustomSettings.WaterMarkSettings, isVideo: true))
			{
				if (watermarkDialog.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
				{
					CustomSettings.WaterMarkSettings = watermarkDialog.Settings;
				}
			}
		}
		catch (Exception ex)
		{
			ErrorReporter.ShowException(this, ex, "SettingsForm.BtnWatermarkVideoSettings_Click");
		}
	}

	private void BtnDesktopSettings_Click(object sender, EventArgs e)
	{
		try
		{
			using (DesktopSettingsDialog desktopDialog = new DesktopSettingsDialog(CustomSettings.DesktopSettings))
			{
				if (desktopDialog.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
				{
					CustomSettings.DesktopSettings = desktopDialog.Settings;
				}
			}
		}
		catch (Exception ex)
		{
			ErrorReporter.ShowException(this, ex, "SettingsForm.BtnDesktopSettings_Click");
		}
	}

	/// <summary>
	/// Lays out controls on the checkbox's line. The first starts 8 scaled pixels past the
	/// checkbox, each next one 4 scaled pixels after the previous, all centred vertically. At scale
	/// 1, a checkbox ending at 200 puts a 50-wide spinner at 208..258 and its label at 262.
	/// Visibility follows the checkbox.
	/// </summary>
	private void PlaceOptionControls(System.Windows.Forms.CheckBox option, params System.Windows.Forms.Control[] controls)
	{
		int left = option.Right + (int)Math.Round((double)(8f * XForm.ScaleFactor.Width));
		foreach (System.Windows.Forms.Control control in controls)
		{
			// Centring uses integer division: a 17-high checkbox and a 23-high spinner give a top
			// offset of -3.
			control.Location = new System.Drawing.Point(left, option.Top + (option.Height - control.Height) / 2);
			control.Visible = option.Checked;
			left = control.Right + (int)Math.Round((double)(4f * XForm.ScaleFactor.Width));
		}
	}

	private void ChkImageResize_CheckedChanged(object sender, EventArgs e)
	{
		Log.StartMethod("ChkImageResize_CheckedChanged");
		try
		{
			PlaceOptionControls(chkImageResize, btnImageResizeSettings);
		}
		catch (Exception ex)
		{
			ErrorReporter.ShowException(this, ex, "SettingsForm.ChkImageResize_CheckedChanged");
		}
	}

	private void ChkImageEffect_CheckedChanged(object sender, EventArgs e)
	{
		Log.StartMethod("ChkImageEffect_CheckedChanged");
		try
		{
			PlaceOptionControls(chkImageEffect, btnImageEffectSettings);
		}
		catch (Exception ex)
		{
			ErrorReporter.ShowException(this, ex, "SettingsForm.ChkImageEffect_CheckedChanged");
		}
	}

	private void ChkWatermarkScreenshot_CheckedChanged(object sender, EventArgs e)
	{
		Log.StartMethod("ChkWatermarkScreenshot_CheckedChanged");
		try
		{
			// Makes sure a WaterMarkSettings object exists once watermarking is switched on.
			if (chkWatermarkScreenshot.Checked && CustomSettings.WaterMarkSettings == null)
			{
				CustomSettings.WaterMarkSettings = new WaterMarkSettings();
			}
			PlaceOptionControls(chkWatermarkScreenshot, btnWatermakScreenshotSettings);
		}
		catch (Exception ex)
		{
			ErrorReporter.ShowException(this, ex, "SettingsForm.ChkWatermarkScreenshot_CheckedChanged");
		}
	}

	private void ChkDesktop_CheckedChanged(object sender, EventArgs e)
	{
		Log.StartMethod("ChkDesktop_CheckedChanged");
		try
		{
			// Makes sure a DesktopSettings object exists once the custom desktop is switched on.
			if (chkDesktop.Checked && CustomSettings.DesktopSettings == null)
			{
				CustomSettings.DesktopSettings = new DesktopSettings();
			}
			PlaceOptionControls(chkDesktop, btnDesktopSettings);
		}
		catch (Exception ex)
		{
			ErrorReporter.ShowException(this, ex, "SettingsForm.ChkDesktop_CheckedChanged");
		}
	}

	private void ChkScreenshotCountdown_CheckedChanged(object sender, EventArgs e)
	{
		Log.StartMethod("ChkScreenshotCountdown_CheckedChanged");
		try
		{
			PlaceOptionControls(chkScreenshotCountdown, numScreenshotCountdown, lblScreenshotCountdownSeconds);
		}
		catch (Exception ex)
		{
			ErrorReporter.ShowException(this, ex, "SettingsForm.ChkScreenshotCountdown_CheckedChanged");
		}
	}

	private void CbScreenShotFileFormat_SelectedIndexChanged(object sender, EventArgs e)
	{
		Log.StartMethod("CbScreenShotFileFormat_SelectedIndexChanged");
		try
		{
			if (cbScreenShotFileFormat.SelectedIndex == -1)
			{
				btnScreenShotFileFormat.Visible = false;
				return;
			}
			string text = (string)cbScreenShotFileFormat.SelectedItem;
			if (string.IsNullOrEmpty(text))
			{
				btnScreenShotFileFormat.Visible = false;
				return;
			}
			text = text.ToLower();
			// Only the formats at positions 0, 4 and 5 of FileFormats.hpp have a configure dialog
			// (JPEG quality, TIFF compression and WebP in BtnScreenShotFileFormat_Click).
			btnScreenShotFileFormat.Visible = text == FileFormats.hpp[0] || text == FileFormats.hpp[4] || text == FileFormats.hpp[5];
		}
		catch (Exception ex)
		{
			ErrorReporter.ShowException(this, ex, "SettingsForm.CbScreenShotFileFormat_SelectedIndexChanged");
		}
	}

	/// <summary>
	/// Opens the dialog matching the selected format and stores its result only on OK. Any other
	/// format hides the button.
	/// </summary>
	private void BtnScreenShotFileFormat_Click(object sender, EventArgs e)
	{
		Log.StartMethod("BtnScreenShotFileFormat_Click");
		try
		{
			if (cbScreenShotFileFormat.SelectedIndex == -1)
			{
				btnScreenShotFileFormat.Visible = false;
				return;
			}
			string text = (string)cbScreenShotFileFormat.SelectedItem;
			if (string.IsNullOrEmpty(text))
			{
				btnScreenShotFileFormat.Visible = false;
				return;
			}
			text = text.ToLower();
			if (text == FileFormats.hpp[0])
			{
				using JpegQualityDialog jpegDialog = new JpegQualityDialog(CustomSettings.ScreenshotQuality);
				if (jpegDialog.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
				{
					CustomSettings.ScreenshotQuality = jpegDialog.aigk;
				}
				return;
			}
			if (text == FileFormats.hpp[4])
			{
				using TiffCompressionDialog tiffDialog = new TiffCompressionDialog(CustomSettings.TiffCompressOption);
				if (tiffDialog.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
				{
					CustomSettings.TiffCompressOption = tiffDialog.aigl;
				}
				return;
			}
			if (text == FileFormats.hpp[5])
			{
				using WebpDialog webpDialog = new WebpDialog(CustomSettings.Webp);
				if (webpDialog.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
				{
					CustomSettings.Webp = webpDialog.Webp;
				}
				return;
			}
			btnScreenShotFileFormat.Visible = false;
		}
		catch (Exception ex)
		{
			ErrorReporter.ShowException(this, ex, "SettingsForm.BtnScreenShotFileFormat_Click");
		}
	}

	private void BtnScreenshotFilename_Click(object sender, EventArgs e)
	{
		Log.StartMethod("BtnScreenshotFilename_Click");
		try
		{
			using FilenameDialog filenameDialog = new FilenameDialog(isImage: true);
			// The user-defined filename pattern is passed in and read back through the dialog's
			// aigh property.
			filenameDialog.aigh = CustomSettings.ImageUserDefinedFilename;
			if (filenameDialog.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
			{
				CustomSettings.ImageUserDefinedFilename = filenameDialog.aigh;
			}
		}
		catch (Exception ex)
		{
			ErrorReporter.ShowException(this, ex, "SettingsForm.BtnScreenshotFilename_Click");
		}
	}

	private void CbScreenshotFilenameType_SelectedIndexChanged(object sender, EventArgs e)
	{
		Log.StartMethod("CbScreenshotFilenameType_SelectedIndexChanged");
		try
		{
			if (cbScreenshotFilenameType.SelectedIndex == -1)
			{
				btnScreenshotFilename.Visible = false;
				return;
			}
			CustomSettings.ScreenshotFilenameType screenshotFilenameType = (CustomSettings.ScreenshotFilenameType)cbScreenshotFilenameType.SelectedIndex;
			// The configure button appears only for the UserDefined naming type.
			btnScreenshotFilename.Visible = screenshotFilenameType == CustomSettings.ScreenshotFilenameType.UserDefined;
		}
		catch (Exception ex)
		{
			ErrorReporter.ShowException(this, ex, "SettingsForm.CbScreenshotFilenameType_SelectedIndexChanged");
		}
	}

	private void BtnEMail_Click(object sender, EventArgs e)
	{
		Log.StartMethod("BtnEMail_Click");
		try
		{
			// Only one e-mail account is allowed. When one exists, the click does nothing.
			for (int i = 0; i < CustomSettings.SharingAccounts.Count; i++)
			{
				if (CustomSettings.SharingAccounts[i].SharingType == CustomSettings.ShareActionType.EMail)
				{
					return;
				}
			}
			SharingAccount account = EMailAccount.CreateAccount(this);
			AddSharingAccount(account);
		}
		catch (Exception ex)
		{
			XMessageBox.ShowError(this, ex.Message, "SettingsForm.BtnEMail_Click");
		}
	}

	private void BtnFtp_Click(object sender, EventArgs e)
	{
		Log.StartMethod("BtnFtp_Click");
		try
		{
			// Same pattern as the other account buttons: the type's CreateAccount builds an
			// account with this form as owner, and errors show only their message.
			SharingAccount account = FtpAccount.CreateAccount(this);
			AddSharingAccount(account);
		}
		catch (Exception ex)
		{
			XMessageBox.ShowError(this, ex.Message, "SettingsForm.BtnFtp_Click");
		}
	}

	private void BtnYouTube_Click(object sender, EventArgs e)
	{
		Log.StartMethod("BtnYouTube_Click");
		try
		{
			SharingAccount account = YouTubeAccount.CreateAccount(this);
			AddSharingAccount(account);
		}
		catch (Exception ex)
		{
			XMessageBox.ShowError(this, ex.Message, "SettingsForm.BtnYouTube_Click");
		}
	}

	private void BtnAmazonS3Account_Click(object sender, EventArgs e)
	{
		Log.StartMethod("BtnAmazonS3Account_Click");
		try
		{
			SharingAccount account = AmazonAccount.CreateAccount(this);
			AddSharingAccount(account);
		}
		catch (Exception ex)
		{
			XMessageBox.ShowError(this, ex.Message, "SettingsForm.BtnAmazonS3Account_Click");
		}
	}

	private void BtnCloudinaryAccount_Click(object sender, EventArgs e)
	{
		Log.StartMethod("BtnCloudinaryAccount_Click");
		try
		{
			SharingAccount account = CloudinaryAccount.CreateAccount(this);
			AddSharingAccount(account);
		}
		catch (Exception ex)
		{
			XMessageBox.ShowError(this, ex.Message, "SettingsForm.BtnCloudinaryAccount_Click");
		}
	}

	private void BtnDropboxAccount_Click(object sender, EventArgs e)
	{
		Log.StartMethod("BtnDropboxAccount_Click");
		try
		{
			SharingAccount account = DropboxAccount.CreateAccount(this);
			AddSharingAccount(account);
		}
		catch (Exception ex)
		{
			XMessageBox.ShowError(this, ex.Message, "SettingsForm.BtnDropboxAccount_Click");
		}
	}

	private void BtnImgurAccount_Click(object sender, EventArgs e)
	{
		Log.StartMethod("BtnImgurAccount_Click");
		try
		{
			SharingAccount account = ImgurAccount.CreateAccount(this);
			AddSharingAccount(account);
		}
		catch (Exception ex)
		{
			XMessageBox.ShowError(this, ex.Message, "SettingsForm.BtnImgurAccount_Click");
		}
	}

	private void BtnDriveAccount_Click(object sender, EventArgs e)
	{
		Log.StartMethod("BtnDriveAccount_Click");
		try
		{
			SharingAccount account = DriveAccount.CreateAccount(this);
			AddSharingAccount(account);
		}
		catch (Exception ex)
		{
			XMessageBox.ShowError(this, ex.Message, "SettingsForm.BtnDriveAccount_Click");
		}
	}

	private void BtnFileCopyAccount_Click(object sender, EventArgs e)
	{
		Log.StartMethod("BtnFileCopyAccount_Click");
		try
		{
			SharingAccount account = FileCopyAccount.CreateAccount(this);
			AddSharingAccount(account);
		}
		catch (Exception ex)
		{
			XMessageBox.ShowError(this, ex.Message, "SettingsForm.BtnFileCopyAccount_Click");
		}
	}

	private void BtnOneNoteAccount_Click(object sender, EventArgs e)
	{
		Log.StartMethod("BtnOneNoteAccount_Click");
		try
		{
			SharingAccount account = OneNoteAccount.CreateAccount(this);
			AddSharingAccount(account);
		}
		catch (Exception ex)
		{
			XMessageBox.ShowError(this, ex.Message, "SettingsForm.BtnOneNoteAccount_Click");
		}
	}

	private void BtnOneDriveAccount_Click(object sender, EventArgs e)
	{
		Log.StartMethod("BtnOneDriveAccount_Click");
		try
		{
			SharingAccount account = OneDriveAccount.CreateAccount(this);
			AddSharingAccount(account);
		}
		catch (Exception ex)
		{
			XMessageBox.ShowError(this, ex.Message, "SettingsForm.BtnOneDriveAccount_Click");
		}
	}

	private void BtnLinearAccount_Click(object sender, EventArgs e)
	{
		Log.StartMethod("BtnLinearAccount_Click");
		try
		{
			SharingAccount account = LinearAccount.CreateAccount(this);
			AddSharingAccount(account);
		}
		catch (Exception ex)
		{
			XMessageBox.ShowError(this, ex.Message, "SettingsForm.BtnLinearAccount_Click");
		}
	}

	private void BtnRunProgramAccount_Click(object sender, EventArgs e)
	{
		Log.StartMethod("BtnRunProgramAccount_Click");
		try
		{
			SharingAccount account = RunProgramAccount.CreateAccount(this);
			AddSharingAccount(account);
		}
		catch (Exception ex)
		{
			XMessageBox.ShowError(this, ex.Message, "SettingsForm.BtnRunProgramAccount_Click");
		}
	}

	/// <summary>
	/// Adds to the edited settings' list right away and redraws it. A null account is ignored.
	/// </summary>
	private void AddSharingAccount(SharingAccount sa)
	{
		if (sa != null)
		{
			CustomSettings.SharingAccounts.Add(sa);
			UpdateSharingList();
		}
	}

	private void BtnSharingAccountRemove_Click(object sender, EventArgs e)
	{
		Log.StartMethod("BtnSharingAccountRemove_Click");
		if (lvSharing.SelectedIndices.Count <= 0)
		{
			XMessageBox.Show(this, Resources2.YouMustFirstSelectAnItem, Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			return;
		}
		// Asks for confirmation only when ConfirmDelete is set; the default button is the second
		// one, No.
		if (CustomSettings.ConfirmDelete && XMessageBox.Show(this, Resources2.DoYouWantToRemoveSelectedItem, Resources2.Confirmation, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != System.Windows.Forms.DialogResult.Yes)
		{
			return;
		}
		try
		{
			Cursor.Current = Cursors.WaitCursor;
			int num = lvSharing.SelectedIndices[0];
			// The account is removed through the item's Tag, not by position. The list can omit
			// accounts that policy filters out, so list indices do not match positions in
			// SharingAccounts.
			if (num >= 0 && num < lvSharing.Items.Count && lvSharing.Items[num].Tag is SharingAccount sharingAccount)
			{
				CustomSettings.SharingAccounts.Remove(sharingAccount);
				UpdateSharingList();
			}
			Cursor.Current = Cursors.Default;
		}
		catch (Exception ex)
		{
			Log.Exception("BtnSharingAccountRemove_Click", ex);
			ErrorReporter.ShowException(this, ex, "SettingsForm.BtnSharingAccountRemove_Click");
		}
	}

	private void LnkSharingDemos_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
	{
		Log.StartMethod("LnkSharingDemos_LinkClicked");
		try
		{
			BrowserLauncher.OpenInDefaultBrowser("https://www.youtube.com/results?search_query=screenpresso");
			lnkSharingDemos.LinkVisited = false;
		}
		catch (Exception ex)
		{
			Log.Exception("LnkSharingDemos_LinkClicked", ex);
			ErrorReporter.ShowException(this, ex, "SettingsForm.LnkSharingDemos_LinkClicked");
		}
	}

	private void LvSharing_DoubleClick(object sender, EventArgs e)
	{
		Log.StartMethod("LvSharing_DoubleClick");
		try
		{
			if (lvSharing.SelectedIndices.Count > 0)
			{
				int num = lvSharing.SelectedIndices[0];
				List<SharingAccount> sharingAccounts = CustomSettings.SharingAccounts;
				// Edits the account in place only if it is still in the settings list, then
				// redraws to show a changed menu text.
				if (num >= 0 && num < lvSharing.Items.Count && lvSharing.Items[num].Tag is SharingAccount account && sharingAccounts.Contains(account))
				{
					account.ModifyAccount(this);
					UpdateSharingList();
				}
			}
		}
		catch (Exception ex)
		{
			Log.Exception("LvSharing_DoubleClick", ex);
			ErrorReporter.ShowException(this, ex, "SettingsForm.LvSharing_DoubleClick");
		}
	}

	private void ChkSharingAutoClose_CheckedChanged(object sender, EventArgs e)
	{
		Log.StartMethod("ChkSharingAutoClose_CheckedChanged");
		try
		{
			// Ignored while initialized is false, so loading the box from SharingAutoClose does
			// not change the setting.
			if (initialized)
			{
				CustomSettings.SharingAutoClose = !CustomSettings.SharingAutoClose;
			}
		}
		catch (Exception ex)
		{
			Log.Exception("ChkSharingAutoClose_CheckedChanged", ex);
			ErrorReporter.ShowException(this, ex, "SettingsForm.ChkSharingAutoClose_CheckedChanged");
		}
	}

	/// <summary>
	/// Rebuilds the list from CustomSettings.SharingAccounts. Accounts whose type policy forbids
	/// are left out, each item's Tag keeps its account, and the image index is the share type's
	/// numeric value.
	/// </summary>
	private void UpdateSharingList()
	{
		Log.StartMethod("UpdateSharingList");
		lvSharing.Items.Clear();
		List<SharingAccount> list = CustomSettings.SharingAccounts;
		if (list == null || list.Count <= 0)
		{
			return;
		}
		QuateTia.Screenpresso.Policies policies = App.Instance.Policies;
		for (int num = 1; num < list.Count; num++)
		{
			SharingAccount sharingAccount = list[num];
			if (policies.GetSharing(sharingAccount.SharingType))
			{
				lvSharing.Items.Add(sharingAccount.MenuText, (int)sharingAccount.SharingType).Tag = sharingAccount;
			}
		}
	}

	/// <summary>
	/// Returns the free space on the workspace path's drive: empty for an empty path, null on any
	/// error. 5,368,709,120 bytes gives 5120 MB, which is 5.00 GB; exactly 1024 MB stays "1024 MB"
	/// because the GB form needs more than 1.
	/// </summary>
	private string GetAvailableDiskFreeSpace()
	{
		Log.StartMethod("GetAvailableDiskFreeSpace");
		try
		{
			if (string.IsNullOrEmpty(txtWorkingFolder.Text))
			{
				return string.Empty;
			}
			// A relative path has an empty root, which DriveInfo rejects. The error is caught and
			// null is returned.
			DriveInfo driveInfo = new DriveInfo(Path.GetPathRoot(txtWorkingFolder.Text));
			long num = driveInfo.AvailableFreeSpace / 1024 / 1024;
			float num2 = (float)num / 1024f;
			if (num2 > 1f)
			{
				return $"{num2:F2} GB";
			}
			return $"{num} MB";
		}
		catch (Exception ex)
		{
			Log.Exception(XLoggerLevel.Warning, "GetAvailableDiskFreeSpace", ex);
			return null;
		}
	}

	private void BtnVideoFilename_Click(object sender, EventArgs e)
	{
		Log.StartMethod("BtnVideoFilename_Click");
		try
		{
			using FilenameDialog filenameDialog = new FilenameDialog(isImage: false);
			// Same flow as the screenshot filename button, but for the video pattern.
			filenameDialog.aigh = CustomSettings.VideoUserDefinedFilename;
			if (filenameDialog.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
			{
				CustomSettings.VideoUserDefinedFilename = filenameDialog.aigh;
			}
		}
		catch (Exception ex)
		{
			Log.Exception("BtnVideoFilename_Click", ex);
			ErrorReporter.ShowException(this, ex, "SettingsForm.BtnVideoFilename_Click");
		}
	}

	private void CbVideoFilenameType_SelectedIndexChanged(object sender, EventArgs e)
	{
		Log.StartMethod("CbVideoFilenameType_SelectedIndexChanged");
		try
		{
			if (cbVideoFilenameType.SelectedIndex == -1)
			{
				btnVideoFilename.Visible = false;
				return;
			}
			CustomSettings.ScreenshotFilenameType screenshotFilenameType = (CustomSettings.ScreenshotFilenameType)cbVideoFilenameType.SelectedIndex;
			btnVideoFilename.Visible = screenshotFilenameType == CustomSettings.ScreenshotFilenameType.UserDefined;
		}
		catch (Exception ex)
		{
			Log.Exception("CbVideoFilenameType_SelectedIndexChanged", ex);
			ErrorReporter.ShowException(this, ex, "SettingsForm.CbVideoFilenameType_SelectedIndexChanged");
		}
	}

	/// <summary>
	/// Enables Reset only when the grid's selected property can be reset on the object the grid
	/// shows.
	/// </summary>
	private void AdvancedContextMenuStrip_Opening(object sender, CancelEventArgs e)
	{
		Log.StartMethod("AdvancedContextMenuStrip_Opening");
		try
		{
			GridItem selectedGridItem = propertyGrid.SelectedGridItem;
			tsAdvancedReset.Enabled = selectedGridItem.PropertyDescriptor.CanResetValue(propertyGrid.SelectedObject);
		}
		catch (Exception ex)
		{
			Log.Exception("AdvancedContextMenuStrip_Opening", ex);
			ErrorReporter.ShowException(this, ex, "SettingsForm.AdvancedContextMenuStrip_Opening");
		}
	}

	private void TsAdvancedReset_Click(object sender, EventArgs e)
	{
		Log.StartMethod("TsAdvancedReset_Click");
		try
		{
			// Resets through the grid, so the change lands directly in CustomSettings.
			propertyGrid.ResetSelectedProperty();
		}
		catch (Exception ex)
		{
			Log.Exception("TsAdvancedReset_Click", ex);
			ErrorReporter.ShowException(this, ex, "SettingsForm.TsAdvancedReset_Click");
		}
	}

	private void BtnHelp_Click(object sender, EventArgs e)
	{
		Log.StartMethod("BtnHelp_Click");
		try
		{
			// Help is delegated to BrowserLauncher.coe with this form as owner.
			BrowserLauncher.coe(this);
		}
		catch (Exception ex)
		{
			Log.Exception("BtnHelp_Click", ex);
			ErrorReporter.ShowException(this, ex, "SettingsForm.BtnHelp_Click");
		}
	}

	private void BtnRestoreDefault_Click(object sender, EventArgs e)
	{
		Log.StartMethod("BtnRestoreDefault_Click");
		try
		{
			// Resets all hotkeys in the edited settings at once, then reloads the hotkey controls
			// from them.
			CustomSettings.ResetHotKeys();
			InitializeHotKeyControls();
		}
		catch (Exception ex)
		{
			Log.Exception("BtnRestoreDefault_Click", ex);
			ErrorReporter.ShowException(this, ex, "SettingsForm.BtnRestoreDefault_Click");
		}
	}

	private void BtnRestoreDefaultSettings_Click(object sender, EventArgs e)
	{
		ResetSettingsToDefault();
	}

	private void ResetSettingsToDefault()
	{
		Log.StartMethod("ResetSettingsToDefault");
		try
		{
			// The second button, Cancel, is the default. On OK the whole settings object is
			// replaced and the form is rebuilt through FirstInit.
			if (XMessageBox.Show(this, Resources2.ResetSettingsToDefaultConfirmation, Resources2.ResetSettingsToDefault, MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.OK)
			{
				CustomSettings = CreateDefaultSettings();
				FirstInit();
			}
		}
		catch (Exception ex)
		{
			Log.Exception("ResetSettingsToDefault", ex);
			ErrorReporter.ShowException(this, ex, "SettingsForm.ResetSettingsToDefault");
		}
	}

	/// <summary>
	/// Builds fresh defaults while keeping the license keys, both agreement flags, SeqNum and the
	/// user file of the current settings. Diagnostics are turned off, and version checking is
	/// disabled on the new object.
	/// </summary>
	private CustomSettings CreateDefaultSettings()
	{
		CustomSettings customSettings = CustomSettings.Create(resetHotKeys: true);
		customSettings.SendDiagnosticData = false;
		// Gives the new object a new list filled from its own SharingAccountsXml.
		customSettings.SharingAccounts = new List<SharingAccount>(customSettings.SharingAccountsXml);
		customSettings.ActivationKey = CustomSettings.ActivationKey;
		customSettings.LicenseKey = CustomSettings.LicenseKey;
		customSettings.FirstTimeSettings.LicenseAgreed = CustomSettings.FirstTimeSettings.LicenseAgreed;
		customSettings.FirstTimeSettings.ScreenpressoCloudLicenseAgreed = CustomSettings.FirstTimeSettings.ScreenpressoCloudLicenseAgreed;
		customSettings.SeqNum = CustomSettings.SeqNum;
		customSettings.CheckSettingsVersion = false;
		customSettings.UseUserFileOf(CustomSettings);
		return customSettings;
	}

	private void BtnOpenSettingsFolder_Click(object sender, EventArgs e)
	{
		Log.StartMethod("BtnOpenSettingsFolder_Click");
		try
		{
			FileInfo fileInfo = (string.IsNullOrEmpty(CustomSettings.FilePath) ? CustomSettings.GetConfigPath() : new FileInfo(CustomSettings.FilePath));
			// explorer with "/e,/select," and the quoted full path opens the containing folder
			// with the settings file selected.
			Process.Start("explorer", "/e,/select,\"" + fileInfo.FullName + "\"");
		}
		catch (Win32Exception ex)
		{
			Log.Exception("BtnOpenSettingsFolder_Click1", ex);
			XMessageBox.ShowError(this, ex.Message, AppInfo.Title);
		}
		catch (Exception ex2)
		{
			Log.Exception("BtnOpenSettingsFolder_Click", ex2);
			ErrorReporter.ShowException(this, ex2, "SettingsForm.BtnOpenSettingsFolder_Click");
		}
	}

	private void ChkShortcutElevatedPriviledges_CheckedChanged(object sender, EventArgs e)
	{
		Log.StartMethod("ChkShortcutElevatedPriviledges_CheckedChanged");
		try
		{
			if (!initialized)
			{
				return;
			}
			// Warns about the second process when the option is turned on. Ignored during loading
			// because initialized is false.
			if (chkHotkeysElevatedPriviledges.Checked)
			{
				XMessageBox.Show(this, Resources2.WhenThisSettingIsEnableASecondSoftwareNamedScreenpressorpcExe, AppInfo.Title, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
			CustomSettings.KeyInterceptorRpcServer = !CustomSettings.KeyInterceptorRpcServer;
		}
		catch (Exception ex)
		{
			Log.Exception("ChkShortcutElevatedPriviledges_CheckedChanged", ex);
			ErrorReporter.ShowException(this, ex, "SettingsForm.ChkShortcutElevatedPriviledges_CheckedChanged");
		}
	}

	/// <summary>
	/// Fills every hotkey control from CustomSettings and hooks their reset events. The error
	/// provider is cleared first so marks from earlier keys do not remain. The Log.Info numbers
	/// mark progress.
	/// </summary>
	private void InitializeHotKeyControls()
	{
		Log.StartMethod("InitializeHotKeyControls");
		errorProvider.Clear();
		SetupHotKeyControl(hkHotKeyScreenshot, CustomSettings.CaptureShortcutKey, CustomSettings.CaptureShortcutKeyWinModifier);
		SetupHotKeyControl(hkHotKeyScreenshot2, CustomSettings.CaptureShortcutKey2, CustomSettings.CaptureShortcutKey2WinModifier);
		Log.Info("InitializeHotKeyControls", 1);
		SetupHotKeyControl(hkHotKeyScreenshotActiveWindow, CustomSettings.HotKeyScreenshotActiveWindow, CustomSettings.HotKeyScreenshotActiveWindowWinModifier);
		SetupHotKeyControl(hkHotKeyScreenshotLastRegion, CustomSettings.HotKeyScreenshotLastRegion, CustomSettings.HotKeyScreenshotLastRegionWinModifier);
		SetupHotKeyControl(hkHotKeyScreenshotFullScreen, CustomSettings.HotKeyScreenshotFullScreen, CustomSettings.HotKeyScreenshotFullScreenWinModifier);
		SetupHotKeyControl(hkHotKeyScreenshotAllScreens, CustomSettings.HotKeyScreenshotAllScreens, CustomSettings.HotKeyScreenshotAllScreensWinModifier);
		SetupHotKeyControl(hkHotKeyScreenshotAutoscroll, CustomSettings.HotKeyScreenshotScrollingWnd, CustomSettings.HotKeyScreenshotScrollingWndWinModifier);
		SetupHotKeyControl(hkHotKeyScreenshotDelay, CustomSettings.HotKeyScreenshotDelay, CustomSettings.HotKeyScreenshotDelayWinModifier);
		SetupHotKeyControl(hkHotKeyScreenshotColorPicker, CustomSettings.HotKeyScreenshotColorPicker, CustomSettings.HotKeyScreenshotColorPickerWinModifier);
		Log.Info("InitializeHotKeyControls", 2);
		SetupHotKeyControl(hkHotKeyReconizeText, CustomSettings.HotKeyReconizeText, CustomSettings.HotKeyReconizeTextWinModifier);
		SetupHotKeyControl(hkHotKeyReconizeQRCode, CustomSettings.HotKeyReconizeQRCode, CustomSettings.HotKeyReconizeQRCodeWinModifier);
		SetupHotKeyControl(hkHotKeyShowcaseCountdown, CustomSettings.HotKeyPtTimer, CustomSettings.HotKeyPtTimerWinModifier);
		SetupHotKeyControl(hkHotKeyRecordVideo, CustomSettings.HotKeyCaptureVideo, CustomSettings.HotKeyCaptureVideoWinModifier);
		SetupHotKeyControl(hkHotKeyRecordVideoRegion, CustomSettings.HotKeyCaptureVideoRegion, CustomSettings.HotKeyCaptureVideoRegionWinModifier);
		SetupHotKeyControl(hkHotKeyAndroidCenter, CustomSettings.HotKeyAndroidCenter, CustomSettings.HotKeyAndroidCenterWinModifier);
		Log.Info("InitializeHotKeyControls", 3);
		SetupHotKeyControl(hkHotKeyWorkspace, CustomSettings.HotKeyOpenWorkspace, CustomSettings.HotKeyOpenWorkspaceWinModifier);
		SetupHotKeyControl(hkHotKeyVideoCaptureWebcam, CustomSettings.CaptureVideoWebcamShortcutKey, CustomSettings.CaptureVideoWebcamAlsoUseWinKey);
		SetupHotKeyControl(hkHotKeyVideoCaptureZoom, CustomSettings.CaptureVideoZoomShortcutKey, CustomSettings.CaptureVideoZoomAlsoUseWinKey);
		SetupHotKeyControl(hkHotKeyShowQuickView, CustomSettings.HotKeyShowQuickView, CustomSettings.HotKeyShowQuickViewWinModifier);
		Log.Info("InitializeHotKeyControls", 4);
		// Each ResetHotKey handler resets one key in CustomSettings and hands the new key and Win
		// flag back through out parameters.
		hkHotKeyScreenshot.ResetHotKey += OnResetHotKeyScreenshot;
		hkHotKeyScreenshot2.ResetHotKey += OnResetHotKeyScreenshot2;
		hkHotKeyScreenshotActiveWindow.ResetHotKey += OnResetHotKeyScreenshotActiveWindow;
		hkHotKeyScreenshotLastRegion.ResetHotKey += OnResetHotKeyScreenshotLastRegion;
		hkHotKeyScreenshotFullScreen.ResetHotKey += OnResetHotKeyScreenshotFullScreen;
		hkHotKeyScreenshotAllScreens.ResetHotKey += OnResetHotKeyScreenshotAllScreens;
		hkHotKeyScreenshotAutoscroll.ResetHotKey += OnResetHotKeyScreenshotAutoscroll;
		hkHotKeyScreenshotDelay.ResetHotKey += OnResetHotKeyScreenshotDelay;
		hkHotKeyReconizeText.ResetHotKey += OnResetHotKeyReconizeText;
		hkHotKeyReconizeQRCode.ResetHotKey += OnResetHotKeyReconizeQRCode;
		hkHotKeyShowcaseCountdown.ResetHotKey += OnResetHotKeyShowcaseCountdown;
		hkHotKeyScreenshotColorPicker.ResetHotKey += OnResetHotKeyScreenshotColorPicker;
		hkHotKeyRecordVideo.ResetHotKey += OnResetHotKeyRecordVideo;
		hkHotKeyRecordVideoRegion.ResetHotKey += OnResetHotKeyRecordVideoRegion;
		hkHotKeyAndroidCenter.ResetHotKey += OnResetHotKeyAndroidCenter;
		hkHotKeyWorkspace.ResetHotKey += OnResetHotKeyWorkspace;
		hkHotKeyVideoCaptureWebcam.ResetHotKey += OnResetHotKeyVideoCaptureWebcam;
		hkHotKeyVideoCaptureZoom.ResetHotKey += OnResetHotKeyVideoCaptureZoom;
		hkHotKeyShowQuickView.ResetHotKey += OnResetHotKeyShowQuickView;
		Log.Info("InitializeHotKeyControls", 5);
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// The flag is cleared in finally, so an exception in a CheckedChanged handler cannot leave the
	/// blur check disabled.
	/// </summary>
	private void SetCheckedSilently(System.Windows.Forms.CheckBox checkbox, bool value)
	{
		updatingBlurCheckBox = true;
		try
		{
			checkbox.Checked = value;
		}
		finally
		{
			updatingBlurCheckBox = false;
		}
	}

	/// <summary>
	/// Runs only for user changes to either blur checkbox. When the box is checked, OcrEngine.jqr
	/// is called with whether it is the video box; a null result or an exception unchecks it.
	/// Unchecking re-enters this handler with Checked false, which does nothing.
	/// </summary>
	private void PrivacyBlurSensitiveData_CheckedChanged(object sender, EventArgs e)
	{
		if (updatingBlurCheckBox)
		{
			return;
		}
		System.Windows.Forms.CheckBox checkBox = (System.Windows.Forms.CheckBox)sender;
		if (checkBox.Checked)
		{
			try
			{
				if (OcrEngine.jqr(null, this, checkBox == chkVideoBlurSensitiveData) == null)
				{
					checkBox.Checked = false;
				}
			}
			catch (Exception ex)
			{
				checkBox.Checked = false;
				ErrorReporter.ShowException(this, ex, "SettingsForm.PrivacyBlurSensitiveData_CheckedChanged");
			}
		}
	}

	private void BtnSendBugReportNow_Click(object sender, EventArgs e)
	{
		using (ErrorReporter errorReporter = new ErrorReporter("SettingsForm.ManualReport"))
		{
			errorReporter.ShowDialog(this);
		}
		// Copies the e-mail the report dialog may have stored in the application settings, so OK
		// does not restore the older one.
		CustomSettings.BugReportEmail = App.Instance.Settings.BugReportEmail;
	}

	/// <summary>
	/// The menu item is disabled while DiagnosticsReporter.klv runs, so only one test report is
	/// sent at a time. The IsDisposed checks cover the form closing during the await.
	/// </summary>
	private async void TsGenerateTestStartupReport_Click(object sender, EventArgs e)
	{
		tsGenerateTestStartupReport.Enabled = false;
		try
		{
			bool sent = await DiagnosticsReporter.klv();
			if (!base.IsDisposed)
			{
				XMessageBox.Show(this, sent ? Resources2.TestStartupReportSent : Resources2.TestStartupReportFailed, Resources2.GenerateTestStartupReport, MessageBoxButtons.OK, sent ? MessageBoxIcon.Information : MessageBoxIcon.Error);
			}
		}
		finally
		{
			if (!base.IsDisposed)
			{
				tsGenerateTestStartupReport.Enabled = true;
			}
		}
	}

	private void TsGenerateTestException_Click(object sender, EventArgs e)
	{
		try
		{
			// Throws and catches a real exception so ErrorReporter receives one with a stack
			// trace.
			throw new InvalidOperationException("This is a test exception generated from Support settings.");
		}
		catch (InvalidOperationException ex)
		{
			using (ErrorReporter errorReporter = new ErrorReporter("SettingsForm.TestException", ex, Resources2.TestExceptionDescription))
			{
				errorReporter.ShowDialog(this);
			}
		}
	}

	/// <summary>
	/// Wraps the given controls in a RoundedPanel added to the video page. Adding a control to the
	/// panel takes it out of its former parent.
	/// </summary>
	private RoundedPanel CreateGroupPanel(string name, params System.Windows.Forms.Control[] controls)
	{
		RoundedPanel panel = new RoundedPanel
		{
			Name = name
		};
		panel.Controls.AddRange(controls);
		tpVideoCapture.Controls.Add(panel);
		return panel;
	}

	/// <summary>
	/// Computes the whole video page layout from scaled constants and current label widths, using a
	/// SettingsLayout cursor that moves down the page. Group panels get panel-relative coordinates.
	/// Tab order follows placement order.
	/// </summary>
	private void LayoutVideoPage()
	{
		SettingsLayout layout = new SettingsLayout();
		layout.form = this;
		layout.scale = XForm.ScaleFactor;
		layout.headingLeft = lblScreenshotAfterCapture.Left;
		layout.itemLeft = chkImageResize.Left;
		// Sub-items are indented 16 scaled pixels past the normal items.
		layout.subItemLeft = layout.itemLeft + layout.ScaleWidth(16);
		layout.gap = layout.ScaleWidth(6);
		layout.checkRow = layout.ScaleHeight(26);
		layout.fieldRow = layout.ScaleHeight(28);
		// Rows end 16 scaled pixels inside the page. Group panels reach 10 pixels left of the
		// items and 8 past the right edge.
		layout.rightEdge = tpVideoCapture.ClientSize.Width - layout.ScaleWidth(16);
		layout.groupLeft = layout.itemLeft - layout.ScaleWidth(10);
		layout.groupRight = layout.rightEdge + layout.ScaleWidth(8);
		// Every combo on the page starts at one column: right of the widest label in its own
		// indent, plus the gap. At scale 1 with items at 20 and sub-items at 36, an 80-wide label
		// ends at 100 and a 90-wide sub-label at 126, so combos start at 132.
		layout.fieldLeft = new int[6]
		{
			layout.itemLeft + lblVideoFilename.Width,
			layout.itemLeft + lblVideoQuality.Width,
			layout.subItemLeft + lblAudioSource.Width,
			layout.subItemLeft + lblMicrophoneGain.Width,
			layout.itemLeft + lblAudioSystemLevel.Width,
			layout.itemLeft + lblVideoSelectedWebcam.Width
		}.Max() + layout.gap;
		SetGlyph(btnVideoMicrophoneRefresh, RefreshGlyph, "↻");
		SetGlyph(btnVideoWebcamRefresh, RefreshGlyph, "↻");
		foreach (XButton button in new XButton[4] { btnVideoFilename, btnVideoMicrophoneConfigure, btnVideoWebcamConfigure, btnWatermakVideoSettings })
		{
			SetupConfigureButton(button);
		}
		foreach (XButton button in new XButton[2] { btnVideoMicrophoneConfigurePrivacy, btnVideoWebcamConfigurePrivacy })
		{
			button.Width = System.Windows.Forms.TextRenderer.MeasureText(button.Text.Replace("&", string.Empty), button.Font).Width + layout.ScaleWidth(24);
		}
		// Room needed after the webcam combo for its refresh, configure and permissions buttons,
		// with their gaps.
		int buttonsWidth = btnVideoWebcamRefresh.Width + btnVideoWebcamConfigure.Width + btnVideoWebcamConfigurePrivacy.Width + 3 * layout.gap;
		// Combo width is whatever space is left, clamped to 120..200 scaled pixels. With right
		// edge 500, column 132 and buttons 200, the 168 left is used as is.
		layout.fieldWidth = Math.Max(layout.ScaleWidth(120), Math.Min(layout.ScaleWidth(200), layout.rightEdge - layout.fieldLeft - buttonsWidth));
		foreach (System.Windows.Forms.ComboBox comboBox in new System.Windows.Forms.ComboBox[4] { cbVideoFilenameType, cmbVideoQuality, cmbAudioSource, cmbVideoSelectedWebcam })
		{
			comboBox.Width = layout.fieldWidth;
		}
		// The quality combo may be twice as wide but never past the right edge.
		cmbVideoQuality.Width = Math.Min(2 * layout.fieldWidth, layout.rightEdge - layout.fieldLeft);
		// AutoScrollPosition.Y is negative when the page is scrolled, so rows are placed relative
		// to the scrolled content.
		layout.top = layout.ScaleHeight(20) + tpVideoCapture.AutoScrollPosition.Y;
		layout.originX = 0;
		layout.tabIndex = 0;
		layout.PlaceHeading(lblVideoBeforeRecording);
		layout.PlaceRow(layout.checkRow, layout.itemLeft, chkVideoCountdown, numVideoCountdown, lblVideoCountdownSeconds);
		layout.PlaceHeading(lblVideoRecording);
		layout.PlaceLabeledRow(layout.itemLeft, lblVideoFilename, cbVideoFilenameType, btnVideoFilename);
		layout.PlaceRow(layout.checkRow, layout.itemLeft, chkStopAfterDelay, txtStopAfterDelay, lblStopAfterDelay);
		layout.PlaceLabeledRow(layout.itemLeft, lblVideoQuality, cmbVideoQuality);
		layout.top += layout.ScaleHeight(4);
		layout.PlaceGroupPanel(pnlVideoMicrophone, layout.PlaceMicrophoneGroup);
		layout.PlaceGroupPanel(pnlVideoSystemSound, layout.PlaceSystemSoundGroup);
		layout.PlaceGroupPanel(pnlVideoWebcam, layout.PlaceWebcamGroup);
		layout.PlaceGroupPanel(pnlVideoMouse, layout.PlaceMouseGroup);
		layout.PlaceGroupPanel(pnlVideoContent, layout.PlaceContentGroup);
		layout.PlaceHeading(lblVideoAfterRecording);
		btnVideoRecoverTools.Size = new System.Drawing.Size(System.Windows.Forms.TextRenderer.MeasureText(btnVideoRecoverTools.Text.Replace("&", string.Empty), btnVideoRecoverTools.Font).Width + layout.ScaleWidth(24), layout.ScaleHeight(27));
		int recoverLeft = layout.rightEdge - btnVideoRecoverTools.Width;
		// The recovery tool button sits right-aligned on the preview checkbox's row when both fit
		// with 16 pixels between them. Otherwise it moves to its own row below.
		if (layout.itemLeft + chkPreviewWnd.Width + layout.ScaleWidth(16) <= recoverLeft)
		{
			int top = layout.top;
			int rowHeight = Math.Max(layout.checkRow, btnVideoRecoverTools.Height);
			layout.PlaceRow(rowHeight, layout.itemLeft, chkPreviewWnd);
			btnVideoRecoverTools.Location = new System.Drawing.Point(recoverLeft, top + (rowHeight - btnVideoRecoverTools.Height) / 2);
			btnVideoRecoverTools.TabIndex = layout.tabIndex++;
		}
		else
		{
			layout.PlaceRow(layout.checkRow, layout.itemLeft, chkPreviewWnd);
			layout.top += layout.ScaleHeight(4);
			layout.PlaceRow(btnVideoRecoverTools.Height + layout.ScaleHeight(4), layout.itemLeft, btnVideoRecoverTools);
		}
		// Runs after layout so the countdown and watermark extras follow their checkboxes' final
		// positions and states.
		PlaceOptionControls(chkVideoCountdown, numVideoCountdown, lblVideoCountdownSeconds);
		PlaceOptionControls(chkWatermarkVideo, btnWatermakVideoSettings);
	}

	/// <summary>
	/// Turns a button into a square gear icon with a localized accessible name, because the glyph
	/// itself has no readable text.
	/// </summary>
	private void SetupConfigureButton(XButton button)
	{
		SetGlyph(button, SettingsGlyph, "⚙");
		button.AccessibleName = Resources2.Configure.Replace("&", string.Empty).TrimEnd('.');
	}

	/// <summary>
	/// Uses the icon font and glyph when available, otherwise the fallback character. The font is
	/// replaced only when it differs, so repeated calls do not create new fonts. The button becomes
	/// a square two pixels taller than the microphone combo, e.g. 25x25 for a 23-high combo.
	/// </summary>
	private void SetGlyph(XButton button, string glyph, string fallback)
	{
		if (iconFontName == null)
		{
			button.Text = fallback;
		}
		else
		{
			if (button.Font.Name != iconFontName)
			{
				button.Font = new System.Drawing.Font(iconFontName, 10f, FontStyle.Regular, GraphicsUnit.Point);
			}
			button.Text = glyph;
		}
		button.Size = new System.Drawing.Size(cmbAudioSource.Height + 2, cmbAudioSource.Height + 2);
	}

	private void ChkVideoCountdown_CheckedChanged(object sender, EventArgs e)
	{
		try
		{
			PlaceOptionControls(chkVideoCountdown, numVideoCountdown, lblVideoCountdownSeconds);
		}
		catch (Exception ex)
		{
			ErrorReporter.ShowException(this, ex, "SettingsForm.ChkVideoCountdown_CheckedChanged");
		}
	}

	private void ChkWatermarkVideo_CheckedChanged(object sender, EventArgs e)
	{
		try
		{
			if (chkWatermarkVideo.Checked && CustomSettings.WaterMarkSettings == null)
			{
				CustomSettings.WaterMarkSettings = new WaterMarkSettings();
			}
			PlaceOptionControls(chkWatermarkVideo, btnWatermakVideoSettings);
		}
		catch (Exception ex)
		{
			ErrorReporter.ShowException(this, ex, "SettingsForm.ChkWatermarkVideo_CheckedChanged");
		}
	}

	/// <summary>
	/// Re-reads microphones and webcams and keeps the intended choice. For each, the pending
	/// unmatched id wins, then the current selection, then the saved setting. The ids are read
	/// before the DataSource is replaced, because replacing it changes the selection.
	/// </summary>
	private void RefreshVideoInputSources()
	{
		string microphoneId = pendingMicrophoneId ?? ((string)cmbAudioSource.SelectedValue) ?? CustomSettings.AudioSelectedMicrophoneId;
		string webcamId = pendingWebcamId ?? ((string)cmbVideoSelectedWebcam.SelectedValue) ?? CustomSettings.VideoWebcamId;
		IEnumerable<DeviceItem> microphones = from device in AudioCapture.GetInputDevices()
			select new DeviceItem
			{
				Id = device.Id,
				Name = device.Name
			};
		DeviceItem[] webcams = GetVideoDevices();
		// DeviceItem.eyv builds each list from the devices and the localized default label.
		cmbAudioSource.DataSource = DeviceItem.eyv(microphones, Resources2.DefaultMicrophone);
		cmbVideoSelectedWebcam.DataSource = DeviceItem.eyv(webcams, Resources2.DefaultWebcam);
		SelectVideoInputSources(microphoneId, webcamId);
	}

	/// <summary>
	/// Saves a device only when its combo has a selection. A pending id is saved instead of the
	/// fallback entry, so an unplugged device stays configured.
	/// </summary>
	private void SaveVideoInputSources()
	{
		if (cmbAudioSource.SelectedItem != null)
		{
			CustomSettings.AudioSelectedMicrophoneId = pendingMicrophoneId ?? ((string)cmbAudioSource.SelectedValue);
		}
		if (cmbVideoSelectedWebcam.SelectedItem != null)
		{
			CustomSettings.VideoWebcamId = pendingWebcamId ?? ((string)cmbVideoSelectedWebcam.SelectedValue);
			// An empty webcam id also resets VideoSelectedWebcam to 0.
			if (string.IsNullOrEmpty(CustomSettings.VideoWebcamId))
			{
				CustomSettings.VideoSelectedWebcam = 0;
			}
		}
	}

	/// <summary>
	/// Waits synchronously for the Windows device enumeration to finish, and keeps only enabled
	/// video capture devices.
	/// </summary>
	private static DeviceItem[] GetVideoDevices()
	{
		return (from device in DeviceInformation.FindAllAsync(DeviceClass.VideoCapture).AsTask().GetAwaiter().GetResult()
			where device.IsEnabled
			select new DeviceItem
			{
				Id = device.Id,
				Name = device.Name
			}).ToArray();
	}

	/// <summary>
	/// Selects both devices and keeps as pending any id that matched nothing.
	/// </summary>
	private void SelectVideoInputSources(string microphoneId, string webcamId)
	{
		pendingMicrophoneId = SelectDevice(cmbAudioSource, microphoneId);
		pendingWebcamId = SelectDevice(cmbVideoSelectedWebcam, webcamId);
	}

	/// <summary>
	/// Selects the item DeviceItem.eyt matches with the id, else the entry with an empty Id, or
	/// nothing if there is none. Returns null when matched or when the id is empty. Otherwise it
	/// returns the id so the caller keeps it pending: a saved "X" missing from the list selects the
	/// default entry and returns "X".
	/// </summary>
	private static string SelectDevice(System.Windows.Forms.ComboBox combo, string id)
	{
		DeviceIdMatcher matcher = new DeviceIdMatcher
		{
			id = id
		};
		DeviceItem[] array = combo.Items.Cast<DeviceItem>().ToArray();
		DeviceItem match = array.FirstOrDefault(matcher.MatchesDeviceId);
		combo.SelectedItem = match ?? array.FirstOrDefault((DeviceItem device) => string.IsNullOrEmpty(device.Id));
		if (match != null)
		{
			return null;
		}
		if (!string.IsNullOrEmpty(matcher.id))
		{
			return matcher.id;
		}
		return null;
	}

	private void BtnRefreshVideoInputs_Click(object sender, EventArgs e)
	{
		try
		{
			RefreshVideoInputSources();
		}
		catch (Exception ex)
		{
			ErrorReporter.ShowException(this, ex, "SettingsForm.RefreshVideoInputSources");
		}
	}

	private void InitializeVideoStrings()
	{
		// Applies the video page texts, rebuilds the localized quality list, and refreshes the
		// gain range and its tooltip.
		foreach (XButton xButton in new XButton[2] { btnVideoMicrophoneRefresh, btnVideoWebcamRefresh })
		{
			xButton.AccessibleName = Resources2.RefreshVideoInputs;
			toolTip.SetToolTip(xButton, Resources2.RefreshVideoInputs);
		}
		lblVideoBeforeRecording.Text = Resources2.VideoBeforeRecording;
		lblVideoRecording.Text = Resources2.VideoRecording;
		lblVideoAfterRecording.Text = Resources2.VideoAfterRecording;
		lblVideoMouse.Text = Resources2.VideoMouse;
		lblVideoMicrophone.Text = Resources2.VideoMicrophone;
		lblVideoContent.Text = Resources2.VideoContent;
		cmbVideoQuality.AccessibleName = Resources2.VideoQuality.Replace("&", string.Empty).TrimEnd(':', ' ');
		toolTip.SetToolTip(cmbVideoQuality, Resources2.ImproveQualityAndLatencyButIncreaseTheGeneratedVideoFileSize);
		FillVideoQualities();
		cmbAudioSource.AccessibleName = Resources2.VideoMicrophone;
		chkAudioNoiseGate.Text = Resources2.VideoMuteWhenSilent;
		toolTip.SetToolTip(chkAudioNoiseGate, Resources2.VideoMuteWhenSilentDescription);
		chkVideoCountdown.Text = Resources2.ScreenshotDisplayCountdown;
		chkWatermarkVideo.Text = Resources2.VideoAddWatermark;
		chkPreviewWnd.Text = Resources2.VideoShowPreview;
		btnVideoRecoverTools.Text = Resources2.RecoveringTool;
		lblMicrophoneGain.Text = Resources2.VideoMicrophoneGain;
		chkVideoBlurSensitiveData.Text = Resources2.BlurSensitiveData;
		toolTip.SetToolTip(chkVideoBlurSensitiveData, VideoBlurFeature.era ? Resources2.AutomaticallyBlurDetectedEmailsAndCreditCardRequiresSomeMoreCpu : NotReadyText);
		btnVideoMicrophoneConfigurePrivacy.Text = Resources2.VideoDevicePermissions;
		btnVideoWebcamConfigurePrivacy.Text = Resources2.VideoDevicePermissions;
		toolTip.SetToolTip(btnVideoMicrophoneConfigure, Resources2.VideoMicrophoneSettingsDescription);
		toolTip.SetToolTip(btnVideoMicrophoneConfigurePrivacy, Resources2.VideoMicrophonePermissionsDescription);
		toolTip.SetToolTip(btnVideoWebcamConfigure, Resources2.VideoWebcamSettingsDescription);
		toolTip.SetToolTip(btnVideoWebcamConfigurePrivacy, Resources2.VideoWebcamPermissionsDescription);
		lblAudioSystemLevel.Text = Resources2.VideoSystemSoundLevel;
		numMicrophoneGain.AccessibleName = Resources2.MicrophoneGain;
		chkMicrophoneAutoGain.Text = Resources2.VideoMicrophoneAutoGain;
		toolTip.SetToolTip(chkMicrophoneAutoGain, Resources2.VideoMicrophoneAutoGainDescription);
		UpdateMicrophoneGainRange();
	}

	/// <summary>
	/// The gain spinner allows up to 10 with automatic gain and 30 without. A value above a lowered
	/// Maximum is pulled down to it by NumericUpDown.
	/// </summary>
	private void UpdateMicrophoneGainRange()
	{
		bool @checked = chkMicrophoneAutoGain.Checked;
		numMicrophoneGain.Maximum = (@checked ? 10 : 30);
		toolTip.SetToolTip(numMicrophoneGain, @checked ? Resources2.MicrophoneAutoGainOffsetDescription : Resources2.MicrophoneGainDescription);
	}

	private void UpdateAudioSystemLevelLabel()
	{
		// Shows trackbar steps 1..10 as 10% to 100%.
		lblAudioSystemLevelValue.Text = $"{trkAudioSystemLevel.Value * 10}%";
	}

	/// <summary>
	/// Unchecks the box when it is turned on and the license check fails. Unchecking re-enters the
	/// handler with Checked false, which passes.
	/// </summary>
	private void ValidateLicenseOption(System.Windows.Forms.CheckBox control, string origin)
	{
		try
		{
			if (control.Checked && !LicenseDialog.ValidateLicense(this, origin, requestPro: false))
			{
				control.Checked = false;
			}
		}
		catch (Exception ex)
		{
			ErrorReporter.ShowException(this, ex, "SettingsForm." + origin);
		}
	}

	private void ChkAudioNoiseGate_CheckedChanged(object sender, EventArgs e)
	{
		ValidateLicenseOption(chkAudioNoiseGate, "AudioNoisegate");
	}

	private void CmbVideoQuality_SelectedIndexChanged(object sender, EventArgs e)
	{
		if (updatingVideoQuality || cmbVideoQuality.SelectedIndex < 0)
		{
			return;
		}
		try
		{
			// Quality levels above index 2 need a license; without one the selection falls back to
			// 2. That assignment re-enters the handler with index 2, which passes.
			if (cmbVideoQuality.SelectedIndex > 2 && !LicenseDialog.ValidateLicense(this, "VideoQuality", requestPro: false))
			{
				cmbVideoQuality.SelectedIndex = 2;
			}
		}
		catch (Exception ex)
		{
			Log.Exception("CmbVideoQuality_SelectedIndexChanged", ex);
		}
	}

	private void SelectVideoQuality(CustomSettings.VideoQualityLevel quality)
	{
		updatingVideoQuality = true;
		try
		{
			// Clamps to the list. Level 7 with five items selects index 4, and a negative value
			// selects 0.
			cmbVideoQuality.SelectedIndex = Math.Max(0, Math.Min(cmbVideoQuality.Items.Count - 1, (int)quality));
		}
		finally
		{
			updatingVideoQuality = false;
		}
	}

	/// <summary>
	/// Lists the enum values in declaration order, which is the order OnFormClosed relies on when
	/// casting the index back. The previous index is kept, and 2 is used when nothing was selected.
	/// </summary>
	private void FillVideoQualities()
	{
		int selectedIndex = cmbVideoQuality.SelectedIndex;
		cmbVideoQuality.Items.Clear();
		CustomSettings.VideoQualityLevel[] array = (CustomSettings.VideoQualityLevel[])Enum.GetValues(typeof(CustomSettings.VideoQualityLevel));
		foreach (CustomSettings.VideoQualityLevel videoQualityLevel in array)
		{
			cmbVideoQuality.Items.Add(Resources2.VideoQualityPreset(videoQualityLevel, new QualityPresetInfo(videoQualityLevel).aiat));
		}
		SelectVideoQuality((CustomSettings.VideoQualityLevel)((selectedIndex < 0) ? 2 : selectedIndex));
	}

	/// <summary>
	/// Opens a Windows settings page through the WinRT launcher; its boolean result is ignored.
	/// Errors appear as a message tagged with the origin.
	/// </summary>
	private async Task LaunchSettingsUri(string uri, string origin)
	{
		try
		{
			await System.WindowsRuntimeSystemExtensions.GetAwaiter<bool>(Launcher.LaunchUriAsync(new Uri(uri)));
		}
		catch (Exception ex)
		{
			XMessageBox.ShowError(this, ex.Message, "SettingsForm." + origin);
		}
	}

	private async void BtnVideoMicrophoneConfigure_Click(object sender, EventArgs e)
	{
		await LaunchSettingsUri("ms-settings:sound", "BtnVideoMicrophoneConfigure_Click");
	}

	private async void BtnVideoMicrophoneConfigurePrivacy_Click(object sender, EventArgs e)
	{
		await LaunchSettingsUri("ms-settings:privacy-microphone", "BtnVideoMicrophoneConfigurePrivacy_Click");
	}

	private async void BtnVideoWebcamConfigure_Click(object sender, EventArgs e)
	{
		await LaunchSettingsUri("ms-settings:camera", "BtnVideoWebcamConfigure_Click");
	}

	private async void BtnVideoWebcamConfigurePrivacy_Click(object sender, EventArgs e)
	{
		await LaunchSettingsUri("ms-settings:privacy-webcam", "BtnVideoWebcamConfigurePrivacy_Click");
	}

	private void BtnVideoRecoverTools_Click(object sender, EventArgs e)
	{
		Log.StartMethod("BtnVideoRecoverTools_Click");
		try
		{
			using VideoRecoverToolForm videoRecoverToolForm = new VideoRecoverToolForm();
			videoRecoverToolForm.ShowDialog(this);
		}
		catch (Exception ex)
		{
			Log.Exception("BtnVideoRecoverTools_Click", ex);
			ErrorReporter.ShowException(this, ex, "SettingsForm.BtnVideoRecoverTools_Click");
		}
	}

	/// <summary>
	/// The reset handlers below all reset one key in CustomSettings and return its new value.
	/// </summary>
	private void OnResetHotKeyScreenshot(out Keys key, out bool winModifier)
	{
		CustomSettings.ResetHotKeyCapture();
		key = CustomSettings.CaptureShortcutKey;
		winModifier = CustomSettings.CaptureShortcutKeyWinModifier;
	}

	private void OnResetHotKeyScreenshot2(out Keys key, out bool winModifier)
	{
		CustomSettings.ResetHotKeyCapture2();
		key = CustomSettings.CaptureShortcutKey2;
		winModifier = CustomSettings.CaptureShortcutKey2WinModifier;
	}

	private void OnResetHotKeyScreenshotActiveWindow(out Keys key, out bool winModifier)
	{
		CustomSettings.ResetHotKeyScreenshotActiveWindow();
		key = CustomSettings.HotKeyScreenshotActiveWindow;
		winModifier = CustomSettings.HotKeyScreenshotActiveWindowWinModifier;
	}

	private void OnResetHotKeyScreenshotLastRegion(out Keys key, out bool winModifier)
	{
		CustomSettings.ResetHotKeyScreenshotLastRegion();
		key = CustomSettings.HotKeyScreenshotLastRegion;
		winModifier = CustomSettings.HotKeyScreenshotLastRegionWinModifier;
	}

	private void OnResetHotKeyScreenshotFullScreen(out Keys key, out bool winModifier)
	{
		CustomSettings.ResetHotKeyScreenshotFullScreen();
		key = CustomSettings.HotKeyScreenshotFullScreen;
		winModifier = CustomSettings.HotKeyScreenshotFullScreenWinModifier;
	}

	private void OnResetHotKeyScreenshotAllScreens(out Keys key, out bool winModifier)
	{
		CustomSettings.ResetHotKeyScreenshotAllScreens();
		key = CustomSettings.HotKeyScreenshotAllScreens;
		winModifier = CustomSettings.HotKeyScreenshotAllScreensWinModifier;
	}

	private void OnResetHotKeyScreenshotAutoscroll(out Keys key, out bool winModifier)
	{
		CustomSettings.ResetHotKeyScreenshotScrollingWnd();
		key = CustomSettings.HotKeyScreenshotScrollingWnd;
		winModifier = CustomSettings.HotKeyScreenshotScrollingWndWinModifier;
	}

	private void OnResetHotKeyScreenshotDelay(out Keys key, out bool winModifier)
	{
		CustomSettings.ResetHotKeyScreenshotDelay();
		key = CustomSettings.HotKeyScreenshotDelay;
		winModifier = CustomSettings.HotKeyScreenshotDelayWinModifier;
	}

	private void OnResetHotKeyReconizeText(out Keys key, out bool winModifier)
	{
		CustomSettings.ResetHotKeyReconizeText();
		key = CustomSettings.HotKeyReconizeText;
		winModifier = CustomSettings.HotKeyReconizeTextWinModifier;
	}

	private void OnResetHotKeyReconizeQRCode(out Keys key, out bool winModifier)
	{
		CustomSettings.ResetHotKeyReconizeQRCode();
		key = CustomSettings.HotKeyReconizeQRCode;
		winModifier = CustomSettings.HotKeyReconizeQRCodeWinModifier;
	}

	private void OnResetHotKeyShowcaseCountdown(out Keys key, out bool winModifier)
	{
		CustomSettings.ResethotKeyPtTimer();
		key = CustomSettings.HotKeyPtTimer;
		winModifier = CustomSettings.HotKeyPtTimerWinModifier;
	}

	private void OnResetHotKeyScreenshotColorPicker(out Keys key, out bool winModifier)
	{
		CustomSettings.ResethotKeyScreenshotColorPicker();
		key = CustomSettings.HotKeyScreenshotColorPicker;
		winModifier = CustomSettings.HotKeyScreenshotColorPickerWinModifier;
	}

	private void OnResetHotKeyRecordVideo(out Keys key, out bool winModifier)
	{
		CustomSettings.ResetHotKeyCaptureVideo();
		key = CustomSettings.HotKeyCaptureVideo;
		winModifier = CustomSettings.HotKeyCaptureVideoWinModifier;
	}

	private void OnResetHotKeyRecordVideoRegion(out Keys key, out bool winModifier)
	{
		CustomSettings.ResetHotKeyCaptureVideoRegion();
		key = CustomSettings.HotKeyCaptureVideoRegion;
		winModifier = CustomSettings.HotKeyCaptureVideoRegionWinModifier;
	}

	private void OnResetHotKeyAndroidCenter(out Keys key, out bool winModifier)
	{
		CustomSettings.ResetHotKeyAndroidCenter();
		key = CustomSettings.HotKeyAndroidCenter;
		winModifier = CustomSettings.HotKeyAndroidCenterWinModifier;
	}

	private void OnResetHotKeyWorkspace(out Keys key, out bool winModifier)
	{
		CustomSettings.ResetHotKeyOpenWorkspace();
		key = CustomSettings.HotKeyOpenWorkspace;
		winModifier = CustomSettings.HotKeyOpenWorkspaceWinModifier;
	}

	private void OnResetHotKeyVideoCaptureWebcam(out Keys key, out bool winModifier)
	{
		CustomSettings.ResetHotKeyCaptureVideoWebcam();
		key = CustomSettings.CaptureVideoWebcamShortcutKey;
		winModifier = CustomSettings.CaptureVideoWebcamAlsoUseWinKey;
	}

	private void OnResetHotKeyVideoCaptureZoom(out Keys key, out bool winModifier)
	{
		CustomSettings.ResetHotKeyCaptureVideoZoom();
		key = CustomSettings.CaptureVideoZoomShortcutKey;
		winModifier = CustomSettings.CaptureVideoZoomAlsoUseWinKey;
	}

	private void OnResetHotKeyShowQuickView(out Keys key, out bool winModifier)
	{
		CustomSettings.ResetHotKeyShowQuickView();
		key = CustomSettings.HotKeyShowQuickView;
		winModifier = CustomSettings.HotKeyShowQuickViewWinModifier;
	}

	private void CmbAudioSource_SelectionChangeCommitted(object sender, EventArgs e)
	{
		// A user choice replaces any remembered missing device, so SaveVideoInputSources stores
		// the selected one.
		pendingMicrophoneId = null;
	}

	private void CmbVideoSelectedWebcam_SelectionChangeCommitted(object sender, EventArgs e)
	{
		pendingWebcamId = null;
	}

	private void TrkAudioSystemLevel_ValueChanged(object sender, XValueChangedEventArgs e)
	{
		UpdateAudioSystemLevelLabel();
	}

	private void ChkMicrophoneAutoGain_CheckedChanged(object sender, EventArgs e)
	{
		UpdateMicrophoneGainRange();
	}

	/// <summary>
	/// Panel drawn as a rounded rectangle slightly darker than its surroundings, used to group
	/// video page rows.
	/// </summary>
	private sealed class RoundedPanel : System.Windows.Forms.Panel
	{
		public RoundedPanel()
		{
			// User painting with double buffering and redraw on resize, so the corners are
			// repainted at every size without flicker.
			SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
		}

		private Color ParentBackColor
		{
			// Finds the first opaque colour behind the panel: the tab page, then the tab control's
			// page colour, then ancestors in order. SystemColors.Control is the last resort.
			get
			{
				if (Parent is XTabPage tabPage)
				{
					if (tabPage.BackColor.A == 255)
					{
						return tabPage.BackColor;
					}
					if (tabPage.Parent is XTabControl tabControl && tabControl.TabPageBackColor.A == 255)
					{
						return tabControl.TabPageBackColor;
					}
				}
				for (System.Windows.Forms.Control control = Parent; control != null; control = control.Parent)
				{
					if (control.BackColor.A == 255)
					{
						return control.BackColor;
					}
				}
				return SystemColors.Control;
			}
		}

		protected override void OnParentChanged(EventArgs e)
		{
			base.OnParentChanged(e);
			// The background colour depends on the parent, so it is recomputed whenever the panel
			// is reparented.
			UpdateBackColor();
		}

		public void UpdateBackColor()
		{
			Color color = ParentBackColor;
			// Darkens each channel by 7. A parent colour of (240, 240, 240) gives (233, 233, 233).
			BackColor = Color.FromArgb(ReduceChannel(color.R), ReduceChannel(color.G), ReduceChannel(color.B));
		}

		protected override void OnPaintBackground(PaintEventArgs e)
		{
			// Clears with the parent's colour first, so the area outside the rounded corners
			// matches the background.
			e.Graphics.Clear(ParentBackColor);
			e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
			// Corner diameter of 12 scaled pixels, e.g. 18 at 150%.
			int diameter = (int)Math.Round((double)(12f * XForm.ScaleFactor.Width));
			// Width and Height minus one keep the right and bottom arcs inside the drawable area.
			Rectangle bounds = new Rectangle(0, 0, Width - 1, Height - 1);
			using GraphicsPath path = new GraphicsPath();
			using SolidBrush brush = new SolidBrush(BackColor);
			path.AddArc(bounds.Left, bounds.Top, diameter, diameter, 180f, 90f);
			path.AddArc(bounds.Right - diameter, bounds.Top, diameter, diameter, 270f, 90f);
			path.AddArc(bounds.Right - diameter, bounds.Bottom - diameter, diameter, diameter, 0f, 90f);
			path.AddArc(bounds.Left, bounds.Bottom - diameter, diameter, diameter, 90f, 90f);
			path.CloseFigure();
			e.Graphics.FillPath(brush, path);
		}

		internal static int ReduceChannel(int value)
		{
			// Floors at 0, so a channel of 5 becomes 0 instead of going negative.
			return Math.Max(0, value - 7);
		}
	}

	/// <summary>
	/// Shows a control's tooltip while it is disabled and under the pointer, using mouse events
	/// from the parent. shown tracks whether the tip is up so it is shown or hidden only on
	/// changes.
	/// </summary>
	private sealed class HoverTipHandler
	{
		public System.Windows.Forms.Control control;

		public bool shown;

		public SettingsForm owner;

		public System.Windows.Forms.Control parent;

		internal void UpdateHoverTip(object sender, MouseEventArgs e)
		{
			// control.Bounds is in parent coordinates, so e must come from the parent's mouse
			// events for this test to work.
			bool inside = !control.Enabled && control.Visible && control.Bounds.Contains(e.Location);
			if (inside == shown)
			{
				return;
			}
			shown = inside;
			if (inside)
			{
				// The tip appears 4 pixels below the control, in the parent's coordinates.
				owner.toolTip.Show(owner.toolTip.GetToolTip(control), parent, control.Left, control.Bottom + 4);
			}
			else
			{
				owner.toolTip.Hide(parent);
			}
		}

		internal void HideHoverTip(object sender, EventArgs e)
		{
			// Hides the tip only if this handler showed it.
			if (shown)
			{
				shown = false;
				owner.toolTip.Hide(parent);
			}
		}
	}

	/// <summary>
	/// Layout cursor for the video page. top moves down row by row and tabIndex counts up in
	/// placement order. originX turns page coordinates into group-panel coordinates while a group
	/// is being laid out.
	/// </summary>
	private sealed class SettingsLayout
	{
		public SizeF scale;

		/// <summary>
		/// Subtracted from x positions while inside a group panel. Callers pass page coordinates
		/// and controls land at panel-relative positions; it is 0 outside panels.
		/// </summary>
		public int originX;

		/// <summary>
		/// Top of the next row in the current container's coordinates.
		/// </summary>
		public int top;

		public int tabIndex;

		public int gap;

		public int fieldRow;

		/// <summary>
		/// Shared left edge of the field column, set by LayoutVideoPage.
		/// </summary>
		public int fieldLeft;

		public int fieldWidth;

		public int itemLeft;

		public int rightEdge;

		public int checkRow;

		public int headingLeft;

		public int groupLeft;

		public int groupRight;

		public SettingsForm form;

		public int subItemLeft;

		internal int ScaleWidth(int value)
		{
			// Rounds the scaled value: 16 at scale 1.25 gives 20.
			return (int)Math.Round((double)(value * scale.Width));
		}

		internal int ScaleHeight(int value)
		{
			return (int)Math.Round((double)(value * scale.Height));
		}

		/// <summary>
		/// Puts the controls left to right in one row, each centred vertically in rowHeight and gap
		/// pixels after the previous one. Then top advances by rowHeight. A 17-high checkbox in a
		/// 26-high row gets an offset of 4.
		/// </summary>
		internal void PlaceRow(int rowHeight, int left, params System.Windows.Forms.Control[] controls)
		{
			foreach (System.Windows.Forms.Control control in controls)
			{
				control.Location = new System.Drawing.Point(left - originX, top + (rowHeight - control.Height) / 2);
				control.TabIndex = tabIndex++;
				// control.Right is container-relative, so adding originX turns it back into page
				// coordinates for the next control.
				left = control.Right + originX + gap;
			}
			top += rowHeight;
		}

		internal void PlaceLabeledRow(int labelLeft, System.Windows.Forms.Label label, params System.Windows.Forms.Control[] controls)
		{
			// Centres the label in the field row at its own left, then puts the controls in the
			// shared field column.
			label.Location = new System.Drawing.Point(labelLeft - originX, top + (fieldRow - label.Height) / 2);
			label.TabIndex = tabIndex++;
			PlaceRow(fieldRow, fieldLeft, controls);
		}

		internal void PlaceSliderRow(System.Windows.Forms.Label label, XTrackBar slider, System.Windows.Forms.Label valueLabel)
		{
			// XSlidder is the track part inside the trackbar. The trackbar is widened so the track
			// itself spans fieldWidth, then shifted left by the track's offset so the track starts
			// at the field column. With an 8-pixel margin on each side the control becomes
			// fieldWidth + 16 wide.
			int sliderOffset = slider.XSlidder.Left;
			slider.Width = fieldWidth + sliderOffset + (slider.Width - slider.XSlidder.Right);
			PlaceLabeledRow(itemLeft, label, slider);
			slider.Left = fieldLeft - originX - sliderOffset;
			// The percent label sits just right of the track, centred on the trackbar.
			valueLabel.Location = new System.Drawing.Point(slider.Left + slider.XSlidder.Right + gap, slider.Top + (slider.Height - valueLabel.Height) / 2);
			valueLabel.TabIndex = tabIndex++;
			label.BringToFront();
			valueLabel.BringToFront();
		}

		internal void PlaceWrappedRow(int left, params System.Windows.Forms.Control[] controls)
		{
			// Null entries are dropped, so a caller can leave out a hidden control by passing
			// null.
			controls = controls.Where((System.Windows.Forms.Control control) => control != null).ToArray();
			// Total width with 16 scaled pixels between controls; three 150-wide checkboxes at
			// scale 1 need 482. If that fits before rightEdge they share one row, otherwise each
			// gets its own row.
			int width = controls.Sum((System.Windows.Forms.Control control) => control.Width) + ScaleWidth(16) * (controls.Length - 1);
			if (left + width <= rightEdge)
			{
				foreach (System.Windows.Forms.Control control in controls)
				{
					control.Location = new System.Drawing.Point(left - originX, top + (checkRow - control.Height) / 2);
					control.TabIndex = tabIndex++;
					left = control.Right + originX + ScaleWidth(16);
				}
				top += checkRow;
				return;
			}
			foreach (System.Windows.Forms.Control control in controls)
			{
				PlaceRow(checkRow, left, control);
			}
		}

		internal void PlaceHeading(System.Windows.Forms.Label heading)
		{
			// Adds 10 scaled pixels of space above every heading except the first placed item.
			if (tabIndex > 0)
			{
				top += ScaleHeight(10);
			}
			heading.Location = new System.Drawing.Point(headingLeft, top);
			heading.TabIndex = tabIndex++;
			top += heading.Height + ScaleHeight(6);
		}

		/// <summary>
		/// Places a group panel at the cursor and lets rows fill it with panel-relative coordinates
		/// starting 4 pixels down. The panel's height becomes whatever the rows used plus 4. Then
		/// the cursor returns to page coordinates 6 pixels below the panel.
		/// </summary>
		internal void PlaceGroupPanel(System.Windows.Forms.Panel panel, Action rows)
		{
			(panel as RoundedPanel)?.UpdateBackColor();
			panel.SetBounds(groupLeft, top, groupRight - groupLeft, panel.Height);
			panel.TabIndex = tabIndex++;
			int panelTop = top;
			originX = groupLeft;
			top = ScaleHeight(4);
			rows();
			panel.Height = top + ScaleHeight(4);
			originX = 0;
			top = panelTop + panel.Height + ScaleHeight(6);
		}

		/// <summary>
		/// Puts the group title, then the device row with its three buttons. It then tries to fit
		/// the auto-gain checkbox, the gain spinner and the noise-gate checkbox on one line.
		/// </summary>
		internal void PlaceMicrophoneGroup()
		{
			PlaceRow(checkRow, itemLeft, form.lblVideoMicrophone);
			PlaceLabeledRow(subItemLeft, form.lblAudioSource, form.cmbAudioSource, form.btnVideoMicrophoneRefresh, form.btnVideoMicrophoneConfigure, form.btnVideoMicrophoneConfigurePrivacy);
			// The noise-gate checkbox aims to line up under the configure button; noiseGateLeft is
			// kept in page coordinates.
			int noiseGateLeft = form.btnVideoMicrophoneConfigure.Left + originX;
			int gainLeft = subItemLeft + form.chkMicrophoneAutoGain.Width + ScaleWidth(16);
			int gainRight = gainLeft + form.lblMicrophoneGain.Width + gap + form.numMicrophoneGain.Width;
			// If the noise gate would pass the right edge, auto gain and the gain spinner get
			// separate rows. Otherwise they share one field row.
			if (Math.Max(noiseGateLeft, gainRight + ScaleWidth(16)) + form.chkAudioNoiseGate.Width > rightEdge)
			{
				PlaceRow(checkRow, subItemLeft, form.chkMicrophoneAutoGain);
				PlaceLabeledRow(subItemLeft, form.lblMicrophoneGain, form.numMicrophoneGain);
			}
			else
			{
				form.chkMicrophoneAutoGain.Location = new System.Drawing.Point(subItemLeft - originX, top + (fieldRow - form.chkMicrophoneAutoGain.Height) / 2);
				form.chkMicrophoneAutoGain.TabIndex = tabIndex++;
				PlaceRow(fieldRow, gainLeft, form.lblMicrophoneGain, form.numMicrophoneGain);
			}
			// Keeps the noise gate at least 16 scaled pixels right of the gain spinner, and
			// vertically centred on it.
			noiseGateLeft = Math.Max(noiseGateLeft, form.numMicrophoneGain.Right + originX + ScaleWidth(16));
			form.chkAudioNoiseGate.Location = new System.Drawing.Point(noiseGateLeft - originX, form.numMicrophoneGain.Top + (form.numMicrophoneGain.Height - form.chkAudioNoiseGate.Height) / 2);
			form.chkAudioNoiseGate.TabIndex = tabIndex++;
		}

		internal void PlaceSystemSoundGroup()
		{
			PlaceSliderRow(form.lblAudioSystemLevel, form.trkAudioSystemLevel, form.lblAudioSystemLevelValue);
		}

		internal void PlaceWebcamGroup()
		{
			PlaceLabeledRow(itemLeft, form.lblVideoSelectedWebcam, form.cmbVideoSelectedWebcam, form.btnVideoWebcamRefresh, form.btnVideoWebcamConfigure, form.btnVideoWebcamConfigurePrivacy);
		}

		internal void PlaceMouseGroup()
		{
			PlaceRow(checkRow, itemLeft, form.lblVideoMouse);
			PlaceWrappedRow(subItemLeft, form.chkHighlightMouse, form.chkHighlightMouseClick, form.chkPlaySoundOnMouseClick);
		}

		internal void PlaceContentGroup()
		{
			PlaceRow(checkRow, itemLeft, form.lblVideoContent);
			// Under NoOcr the blur checkbox is passed as null, which PlaceWrappedRow leaves out.
			PlaceWrappedRow(subItemLeft, App.Instance.Policies.NoOcr ? null : form.chkVideoBlurSensitiveData, form.chkWatermarkVideo);
		}
	}

	/// <summary>
	/// Holds the requested id so its method can serve as the FirstOrDefault predicate.
	/// DeviceItem.eyt decides whether a device id matches.
	/// </summary>
	private sealed class DeviceIdMatcher
	{
		public string id;

		internal bool MatchesDeviceId(DeviceItem device)
		{
			return DeviceItem.eyt(device.Id, id);
		}
	}
}
