/*
 * Backing fields of the CustomSettings properties. Each field starts at the value its property's
 * DefaultValue attribute names, since XmlSerializer leaves an element out of the file when the
 * value equals that default and so a loaded file only restores what differs from it. The settings
 * objects start as new instances so that a fresh settings object can be read and edited at once.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace QuateTia.Screenpresso
{
	public partial class CustomSettings
	{
		#region Fields

		private int audioSelectedSource;
		private bool automaticRestart = true;
		private int autoscrollDelay = 50;
		private int autoscrollDelayForIE = 200;
		private bool aviFormatEnable;
		private bool blurSensitiveData;
		private CanvasSettings canvasSettings = new CanvasSettings();
		private bool captureAutoPrint;
		private bool captureContext;
		private bool captureMouseCursor;
		private bool captureNoFile;
		private bool captureOneScreenOnly;
		/// <summary>
		/// Each shortcut is a Keys value whose modifier bits are ORed into it, paired with a
		/// separate bool for the Windows key, since Keys has no bit for it. Here a bare PrintScreen
		/// with a false flag.
		/// </summary>
		private Keys captureShortcutKey = Keys.PrintScreen;
		/// <summary>
		/// Keys.None means no second shortcut; it equals the property's DefaultValue(Keys.None), so
		/// an unset second shortcut writes no element.
		/// </summary>
		private Keys captureShortcutKey2 = Keys.None;
		private bool captureShortcutKey2WinModifier;
		private bool captureShortcutKeyWinModifier;
		private bool captureVideoWebcamAlsoUseWinKey = true;
		private Keys captureVideoWebcamShortcutKey = Keys.F7;
		private bool captureVideoZoomAlsoUseWinKey = true;
		private Keys captureVideoZoomShortcutKey = Keys.F8;
		private ClipboardDataType clipboardContent = ClipboardDataType.Image;
		private bool confirmDelete = true;
		private VideoConvertQualityType convertVideoQuality = VideoConvertQualityType.Normal;
		private bool defaultDesktopCustomEnable;
		private string defaultSaveAsPath;
		private string defaultStampFilepath;
		private string defaultStampName;
		private int defaultStampScale = 100;
		private DesktopSettings desktopSettings = new DesktopSettings();
		private bool disableGrayedForm;
		private DocumentFileType documentDefaultFileType = DocumentFileType.PDF;
		private bool documentMaximumImageSize;
		private bool documentOpenAfterGeneration = true;
		private bool editorAlwaysMaximize;
		private bool editorAutoAlignItems = true;
		private bool editorAutoSave;
		private bool editorCloseOnDelete;
		private bool editorDisableAutoCloseSettings;
		/// <summary>
		/// Must stay equal to DefaultValue(1.0F) on EditorItemRatio, whose setter stores any value,
		/// zero or negative included.
		/// </summary>
		private float editorItemRatio = 1.0F;
		/// <summary>
		/// Null means no saved bounds; EditorSavePosition set to false puts it back to null
		/// together with EditorLastMaximized.
		/// </summary>
		private Rectangle? editorLastBounds;
		/// <summary>
		/// Null means no colour chosen, and EditorPictureBackColorHtml maps it to a null string so
		/// no element is written.
		/// </summary>
		private Color? editorPictureBackColor;
		private bool editorSavePosition;
		private bool editorSingleInstance;
		private bool editorToolbarToTheRight;
		private EffectsSettings exportEffects = new EffectsSettings();
		private bool exportEffectsEnable;
		private string exportPath;
		private ResizeSettings exportResize = new ResizeSettings();
		private bool exportResizeEnable;
		private FirstTimeSettings firstTimeSettings = new FirstTimeSettings();
		private bool hideAndroid;
		private Keys hotKeyAndroidCenter = Keys.None;
		private bool hotKeyAndroidCenterWinModifier;
		private Keys hotKeyCaptureVideo = Keys.Control | Keys.PrintScreen;
		private Keys hotKeyCaptureVideoRegion = Keys.Control | Keys.Shift | Keys.PrintScreen;
		private bool hotKeyCaptureVideoRegionWinModifier;
		private bool hotKeyCaptureVideoWinModifier;
		private Keys hotKeyOpenWorkspace = Keys.PrintScreen;
		private bool hotKeyOpenWorkspaceWinModifier = true;
		private Keys hotKeyPtTimer = Keys.None;
		private bool hotKeyPtTimerWinModifier;
		private Keys hotKeyReconizeQRCode = Keys.None;
		private bool hotKeyReconizeQRCodeWinModifier;
		private Keys hotKeyReconizeText = Keys.None;
		private bool hotKeyReconizeTextWinModifier;
		private Keys hotKeyScreenshotActiveWindow = Keys.Alt | Keys.PrintScreen;
		private bool hotKeyScreenshotActiveWindowWinModifier;
		/// <summary>
		/// Starts as Keys.None, but its property has no DefaultValue, so this None is still written
		/// to every saved file.
		/// </summary>
		private Keys hotKeyScreenshotAllScreens = Keys.None;
		private bool hotKeyScreenshotAllScreensWinModifier;
		private Keys hotKeyScreenshotColorPicker = Keys.None;
		private bool hotKeyScreenshotColorPickerWinModifier;
		private Keys hotKeyScreenshotDelay = Keys.None;
		private bool hotKeyScreenshotDelayWinModifier;
		private Keys hotKeyScreenshotFullScreen = Keys.Shift | Keys.Control | Keys.Alt | Keys.PrintScreen;
		private bool hotKeyScreenshotFullScreenWinModifier;
		private Keys hotKeyScreenshotLastRegion = Keys.Shift | Keys.PrintScreen;
		private bool hotKeyScreenshotLastRegionWinModifier;
		/// <summary>
		/// Same key value as hotKeyScreenshotLastRegion; only the true flag on the next line makes
		/// the default differ, giving Win+Shift+PrintScreen.
		/// </summary>
		private Keys hotKeyScreenshotScrollingWnd = Keys.Shift | Keys.PrintScreen;
		private bool hotKeyScreenshotScrollingWndWinModifier = true;
		private Keys hotKeyShowQuickView = Keys.None;
		private bool hotKeyShowQuickViewWinModifier;
		private ScreenshotFilenameType imageFilenameType = ScreenshotFilenameType.Date;
		/// <summary>
		/// Used only when imageFilenameType is UserDefined. CreateMediaFilePath passes 1 for {num},
		/// so with a ".png" extension this pattern becomes "screenshot_1.png" in the screenshots
		/// folder.
		/// </summary>
		private string imageUserDefinedFilename = "screenshot_{num}";
		private bool mediaPlayerAutoPlay = true;
		private ulong numberOfCaptures;
		private ulong numberOfSharingUploads;
		private bool previewDrawableDefaultItems = true;
		private PrintSettings printSettings = new PrintSettings();
		private ProxySettings proxySettings = new ProxySettings();
		private string saveAsVideoLastDirectory;
		/// <summary>
		/// The initializer bypasses the property's clamp to 1000–65000; 32000 lies inside that
		/// range, so no correction is needed. A new default outside it would stay unclamped until
		/// the setter runs.
		/// </summary>
		private int scrollingCaptureMaxPixels = 32000;
		private List<SharingAccount> sharingAccounts = new List<SharingAccount>();
		private string currentWorkspace;
		private List<SharingAccount> sharingAccountsXml = new List<SharingAccount>();
		private int sharingDefaultIndex;
		private SharingHistory sharingWorkspace = new SharingHistory();
		private bool showWorkspaceWhenImageEditorCloses = true;
		private TiffCompressOptionType tiffCompressOption = TiffCompressOptionType.Zip;
		private bool useRecycleBin = true;
		private string userStampsDirectory;
		private int videoCaptureAudioRate = 32000;
		/// <summary>
		/// These must stay named colours. ColorTranslator.ToHtml gives "Yellow" for Color.Yellow,
		/// which matches DefaultValue("Yellow"). An equal colour built from ARGB would give
		/// "#FFFF00" and be written on every save.
		/// </summary>
		private Color videoCaptureCursorHighlightColor = Color.Yellow;
		private Color videoCaptureCursorHighlightColorLeftClick = Color.Red;
		private Color videoCaptureCursorHighlightColorRightClick = Color.Blue;
		private bool videoCaptureCursorHightlight;
		private bool videoCaptureCursorHightlightClick = true;
		private bool videoCaptureCursorHightlightClickWithSound;
		private bool videoCaptureStopAfterDelay;
		/// <summary>
		/// Set directly, so the setter's floor of 1 does not apply here; 10 is already above it.
		/// </summary>
		private int videoCaptureStopAfterDelayValue = 10;
		private ScreenshotFilenameType videoFilenameType = ScreenshotFilenameType.Date;
		private VideoFormatType videoFormat = VideoFormatType.Mp4;
		private bool videoNvenc;
		private VideoResizePreset videoResize = VideoResizePreset.SameAsOrignal;
		private VideoResizeType videoResizeType = VideoResizeType.NoChange;
		private int videoSelectedWebcam;
		private bool videoShowPause = true;
		private string videoUserDefinedFilename = "video_{num}";
		private WaterMarkSettings waterMarkSettings = new WaterMarkSettings();
		private bool watermarkScreenshotIsEnable;
		private bool watermarkVideoIsEnable;
		/// <summary>
		/// Null matches DefaultValue(null) on Webp, so no WebpSettings element appears until an
		/// object is assigned.
		/// </summary>
		private WebpSettings webp;
		private Color? windowsBackColor;
		private Color? windowsBackColor2;
		private Color? windowsForeColor;
		private Color? windowsForeColor2;
		private Color? windowsTitleBackColor;
		private Color? windowsTitleTextForeColor;
		private bool workspaceAlwaysOnTop = true;
		private bool workspaceAutoClose = true;
		private int workspaceAutoCloseDelay = 3;
		private Point? workspaceLocation;
		private bool workspaceSaveLocation;
		private double? workspaceScreenScaleFactor;
		private Point? workspaceSelectorLocation;
		private Size? workspaceSelectorSize;
		/// <summary>
		/// Left null on purpose. The WorkspaceSettings getter replaces null or an empty collection
		/// with one default entry on first read, while WorkspaceSettingsXml hands the serializer
		/// this raw field, null included.
		/// </summary>
		private WorkspaceSettingsCollection workspaceSettings;
		private Size? workspaceSize;
		/// <summary>
		/// Among the nullable Point and Size fields here, this is the only one that starts with a
		/// value rather than null.
		/// </summary>
		private Size? workspaceThumbnailSize = new Size(150, 150);
		/// <summary>
		/// The VideoRecorder setter always writes MediaFoundation here and its getter returns
		/// MediaFoundation without reading this field, so a loaded FFMpeg never takes effect.
		/// </summary>
		private VideoRecorderType videoRecorder = VideoRecorderType.MediaFoundation;

		/// <summary>
		/// Set when the current element name of a renamed setting was read, so that the setter of
		/// its Legacy twin ignores an old element in the same file.
		/// </summary>
		private bool hasCaptureHardwareVideoCompression;
		private bool hasWatermarkScreenshot;
		private bool hasWatermarkVideo;
		private bool hasDesktopCustom;

		#endregion
	}
}
