/*
 * The settings that callers read from CustomSettings and no other piece declares. Plain values are
 * auto-properties whose initial value is the one their DefaultValue attribute names, so that
 * XmlSerializer, which leaves out an element equal to its DefaultValue, reads back what it wrote.
 * Colours are written through an HTML string twin, as in the other pieces.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace QuateTia.Screenpresso
{
	public partial class CustomSettings
	{
		/// <summary>
		/// Bounds of the width and height of workspace thumbnails, applied by the
		/// WorkspaceThumbnailSize setter.
		/// </summary>
		public const int WorkspaceThumbnailMinSize = 50;
		public const int WorkspaceThumbnailMaxSize = 400;

		/// <summary>
		/// Backing field of DefaultWorkspace. Null or empty means no folder was chosen: the getter
		/// then returns the computed Pictures-based folder, and ShouldSerializeDefaultWorkspace
		/// keeps that fallback out of the file.
		/// </summary>
		private string defaultWorkspace;
		/// <summary>
		/// Null means no colour was chosen. WorkspaceForeColorHtml then returns null, which matches
		/// its DefaultValue(null), so no element is written; a file without the element leaves this
		/// field null.
		/// </summary>
		private Color? workspaceForeColor;
		/// <summary>
		/// Starts at Color.Green because ColorTranslator.ToHtml(Color.Green) is "Green", the
		/// DefaultValue of WebcamBackgroundColorHtml. Were it to start at Blue, a user choosing
		/// green would produce "Green", which is not written, and the next load would give Blue.
		/// </summary>
		private Color webcamBackgroundColor = Color.Green;
		/// <summary>
		/// Set by the field initializer when the object is built, before XmlSerializer assigns
		/// Language from the file. A stored language therefore replaces it, and a file without the
		/// element keeps it.
		/// </summary>
		private Languages language = Resources2.GetDefaultLanguage();

		#region Settings

		[DefaultValue(null)]
		[Browsable(false)]
		public string ActivationKey { get; set; }

		[DefaultValue(null)]
		[Browsable(false)]
		public string LicenseKey { get; set; }

		[DefaultValue(0)]
		[Browsable(false)]
		public int SeqNum { get; set; }

		/// <summary>
		/// Initializer and DefaultValue must agree. Were the initializer true and DefaultValue
		/// false, a user's false would not be written and the next load would bring back true.
		/// </summary>
		[DefaultValue(true)]
		[Browsable(false)]
		public bool SendDiagnosticData { get; set; } = true;

		[DefaultValue(true)]
		[Browsable(false)]
		public bool CheckForUpdate { get; set; } = true;

		[DefaultValue(true)]
		[Browsable(false)]
		public bool Fum { get; set; } = true;

		[DefaultValue(null)]
		[Browsable(false)]
		public string BugReportEmail { get; set; }

		/// <summary>
		/// Enum settings follow the same rule: OpenWorkspace equals the DefaultValue and is left
		/// out of the file, while any other action is written by its member name.
		/// </summary>
		[DefaultValue(ScreenshotAction.OpenWorkspace)]
		[Browsable(false)]
		public ScreenshotAction ActionAfterScreenshot { get; set; } = ScreenshotAction.OpenWorkspace;

		[DefaultValue(".png")]
		[Browsable(false)]
		public string ScreenshotDefaultExt { get; set; } = ".png";

		[DefaultValue(90)]
		[Browsable(false)]
		public int ScreenshotQuality { get; set; } = 90;

		[DefaultValue(false)]
		[Browsable(false)]
		public bool ScreenshotCaptureMouse { get; set; }

		[DefaultValue(false)]
		[Browsable(false)]
		public bool ScreenshotCaptureContext { get; set; }

		[DefaultValue(false)]
		[Browsable(false)]
		public bool ScreenshotCountdown { get; set; }

		[DefaultValue(3)]
		[Browsable(false)]
		public int ScreenshotCaptureDelay { get; set; } = 3;

		[DefaultValue(false)]
		[Browsable(false)]
		public bool ScreenshotHdr { get; set; }

		[DefaultValue(true)]
		[Browsable(false)]
		public bool CaptureHardwareAcquisition { get; set; } = true;

		[DefaultValue(true)]
		[Browsable(false)]
		public bool CaptureHardwareRendering { get; set; } = true;

		[DefaultValue(false)]
		[Browsable(false)]
		public bool DefaultResizeEnable { get; set; }

		[DefaultValue(false)]
		[Browsable(false)]
		public bool DefaultEffectsEnable { get; set; }

		[DefaultValue(false)]
		[Browsable(false)]
		public bool QuickCaptureWindowVisible { get; set; }

		[DefaultValue(true)]
		[Browsable(false)]
		public bool ShortcutTestHotKeys { get; set; } = true;

		[DefaultValue(false)]
		[Browsable(false)]
		public bool KeyInterceptorRpcServer { get; set; }

		[DefaultValue(VideoQualityLevel.Normal)]
		[Browsable(false)]
		public VideoQualityLevel VideoCaptureQuality { get; set; } = VideoQualityLevel.Normal;

		[DefaultValue(true)]
		[Browsable(false)]
		public bool VideoCountdown { get; set; } = true;

		[DefaultValue(3)]
		[Browsable(false)]
		public int VideoCaptureDelay { get; set; } = 3;

		[DefaultValue(true)]
		[Browsable(false)]
		public bool DisplayPreview { get; set; } = true;

		[DefaultValue(false)]
		[Browsable(false)]
		public bool AudioRecordMicrophone { get; set; }

		[DefaultValue(true)]
		[Browsable(false)]
		public bool AudioRecordSystem { get; set; } = true;

		[DefaultValue(false)]
		[Browsable(false)]
		public bool AudioMicrophoneAutoGain { get; set; }

		[DefaultValue(null)]
		[Browsable(false)]
		public string AudioSelectedMicrophoneId { get; set; }

		/// <summary>
		/// 0.5F is exactly representable, so an unchanged balance compares equal to
		/// DefaultValue(0.5F) and is dropped from the file. A balance computed as 0.5000001 would
		/// be written.
		/// </summary>
		[DefaultValue(0.5F)]
		[Browsable(false)]
		public float AudioLoopbackVsMicrophoneBalance { get; set; } = 0.5F;

		/// <summary>
		/// The explicit 0F equals the type's default value, so this setting starts at 0 and reads
		/// back as 0 whether or not the element is present.
		/// </summary>
		[DefaultValue(0F)]
		[Browsable(false)]
		public float AudioNoiseGateThreshold { get; set; } = 0F;

		[DefaultValue(0)]
		[Browsable(false)]
		public int AudioTimeshift { get; set; }

		[DefaultValue(null)]
		[Browsable(false)]
		public string VideoWebcamId { get; set; }

		/// <summary>
		/// There is no DefaultValue here, so the rectangle is written on every save,
		/// Rectangle.Empty included. A file without the element leaves it as the empty rectangle.
		/// </summary>
		[Browsable(false)]
		public System.Drawing.Rectangle LastVideoRegion { get; set; }

		[DefaultValue(true)]
		[Browsable(false)]
		public bool VideoTargetVisible { get; set; } = true;

		[DefaultValue(10)]
		[Browsable(false)]
		public int AnimatedGifFramerate { get; set; } = 10;

		[DefaultValue(0)]
		[Browsable(false)]
		public int AnimatedGifLoopCount { get; set; }

		[DefaultValue(false)]
		[Browsable(false)]
		public bool WebcamVisible { get; set; }

		[DefaultValue(false)]
		[Browsable(false)]
		public bool WebcamNoTaskbarOverlay { get; set; }

		[DefaultValue(false)]
		[Browsable(false)]
		public bool WebcamMirrorVideo { get; set; }

		[DefaultValue(WebcamLocationType.BottomRight)]
		[Browsable(false)]
		public WebcamLocationType WebcamPosition { get; set; } = WebcamLocationType.BottomRight;

		[DefaultValue(200)]
		[Browsable(false)]
		public int WebcamSize { get; set; } = 200;

		[DefaultValue(WebcamShapeType.Rectangle)]
		[Browsable(false)]
		public WebcamShapeType WebcamShape { get; set; } = WebcamShapeType.Rectangle;

		[DefaultValue(null)]
		[Browsable(false)]
		public string WebcamResolution { get; set; }

		[DefaultValue(WebcamBackgroundType.None)]
		[Browsable(false)]
		public WebcamBackgroundType WebcamBackground { get; set; } = WebcamBackgroundType.None;

		[DefaultValue(null)]
		[Browsable(false)]
		public string WebcamBackgroundImage { get; set; }

		/// <summary>
		/// The workspace in use; the default one when none was chosen.
		/// </summary>
		[Browsable(false)]
		public string CurrentWorkspace
		{
			// The fallback is applied on each read. A current workspace that was never set
			// therefore follows later changes to DefaultWorkspace, instead of freezing the folder
			// it had when first read.
			get { return string.IsNullOrEmpty(currentWorkspace) ? DefaultWorkspace : currentWorkspace; }
			set { currentWorkspace = value; }
		}

		/// <summary>
		/// XmlSerializer calls ShouldSerialize plus the property name before writing that property.
		/// Testing the field rather than the property keeps the fallback folder from being written
		/// as if the user had chosen it.
		/// </summary>
		public bool ShouldSerializeCurrentWorkspace()
		{
			return !string.IsNullOrEmpty(currentWorkspace);
		}

		[DefaultValue(false)]
		[Browsable(false)]
		public bool WorkspaceOrderByName { get; set; }

		[DefaultValue(false)]
		[Browsable(false)]
		public bool WorkspaceOrderInverted { get; set; }

		[DefaultValue(false)]
		[Browsable(false)]
		public bool WorkspacesSort { get; set; }

		[DefaultValue(false)]
		[Browsable(false)]
		public bool WorkspaceWorkspacesHorizontal { get; set; }

		[DefaultValue(true)]
		[Browsable(false)]
		public bool WorkspaceFileSystemWatcher { get; set; } = true;

		[DefaultValue(0)]
		[Browsable(false)]
		public int ArchiveAfterDays { get; set; }

		[DefaultValue(null)]
		[Browsable(false)]
		public string ArchiveFolderKey { get; set; }

		[DefaultValue(null)]
		[Browsable(false)]
		public string ArchiveLastRunUtc { get; set; }

		[DefaultValue(0)]
		[Browsable(false)]
		public int ArchiveLastRunCount { get; set; }

		[DefaultValue(0)]
		[Browsable(false)]
		public int ArchiveIndexFailures { get; set; }

		/// <summary>
		/// Starts at "" rather than null, so readers get an empty string when the element is
		/// absent. Because "" equals the DefaultValue, it is not written either.
		/// </summary>
		[DefaultValue("")]
		[Browsable(false)]
		public string ArchiveBackfilledKeys { get; set; } = "";

		[DefaultValue("")]
		[Browsable(false)]
		public string ArchiveStopNotice { get; set; } = "";

		[DefaultValue(null)]
		[Browsable(false)]
		public string EditorDisplay { get; set; }

		[DefaultValue(false)]
		[Browsable(false)]
		public bool SharingAutoClose { get; set; }

		[DefaultValue(true)]
		[Browsable(false)]
		public bool AndroidKillAdbOnExit { get; set; } = true;

		[DefaultValue(null)]
		[Browsable(false)]
		public string GoogleTranslateTargetIdentifier { get; set; }

		[DefaultValue(null)]
		[Browsable(false)]
		public string GoogleTranslateTargetDescription { get; set; }

		[DefaultValue(null)]
		[Browsable(false)]
		public string GeminiApiKey { get; set; }

		[DefaultValue(null)]
		[Browsable(false)]
		public string GeminiModel { get; set; }

		#endregion

		#region Drawing tool presets

		/// <summary>
		/// Each drawing tool keeps a default preset, a list of extra presets and a current index.
		/// The preset objects and lists carry no DefaultValue and are written on every save; the
		/// index is left out while it stays -1.
		/// </summary>
		[Browsable(false)]
		public BraceSettings BraceSettingsDefault { get; set; } = new BraceSettings();

		[Browsable(false)]
		public List<BraceSettings> BraceSettingsExtraList { get; set; } = new List<BraceSettings>();

		/// <summary>
		/// -1 is both the starting value and the DefaultValue, so the index only reaches the file
		/// once another value is stored.
		/// </summary>
		[DefaultValue(-1)]
		[Browsable(false)]
		public int CurrentBraceSettingsIndex { get; set; } = -1;

		[Browsable(false)]
		public HighlighterSettings HighlighterSettingsDefault { get; set; } = new HighlighterSettings();

		[Browsable(false)]
		public List<HighlighterSettings> HighlighterSettingsExtraList { get; set; } = new List<HighlighterSettings>();

		[DefaultValue(-1)]
		[Browsable(false)]
		public int CurrentHighlighterSettingsIndex { get; set; } = -1;

		[Browsable(false)]
		public FreeHandSettings FreeHandSettingsDefault { get; set; } = new FreeHandSettings();

		[Browsable(false)]
		public List<FreeHandSettings> FreeHandSettingsExtraList { get; set; } = new List<FreeHandSettings>();

		[DefaultValue(-1)]
		[Browsable(false)]
		public int CurrentFreeHandSettingsIndex { get; set; } = -1;

		[Browsable(false)]
		public LineSettings LineSettingsDefault { get; set; } = new LineSettings();

		[Browsable(false)]
		public List<LineSettings> LineSettingsExtraList { get; set; } = new List<LineSettings>();

		[DefaultValue(-1)]
		[Browsable(false)]
		public int CurrentLineSettingsIndex { get; set; } = -1;

		[Browsable(false)]
		public PolygonSettings PolygonSettingsDefault { get; set; } = new PolygonSettings();

		[Browsable(false)]
		public List<PolygonSettings> PolygonSettingsExtraList { get; set; } = new List<PolygonSettings>();

		[DefaultValue(-1)]
		[Browsable(false)]
		public int CurrentPolygonSettingsIndex { get; set; } = -1;

		[Browsable(false)]
		public NumSettings NumSettingsDefault { get; set; } = new NumSettings();

		[Browsable(false)]
		public List<NumSettings> NumSettingsExtraList { get; set; } = new List<NumSettings>();

		[DefaultValue(-1)]
		[Browsable(false)]
		public int CurrentNumSettingsIndex { get; set; } = -1;

		[Browsable(false)]
		public RectangleSettings RectSettingsDefault { get; set; } = new RectangleSettings();

		[Browsable(false)]
		public List<RectangleSettings> RectSettingsExtraList { get; set; } = new List<RectangleSettings>();

		[DefaultValue(-1)]
		[Browsable(false)]
		public int CurrentRectSettingsIndex { get; set; } = -1;

		[Browsable(false)]
		public TextSettings TextSettingsDefault { get; set; } = new TextSettings();

		[Browsable(false)]
		public List<TextSettings> TextSettingsExtraList { get; set; } = new List<TextSettings>();

		[DefaultValue(-1)]
		[Browsable(false)]
		public int CurrentTextSettingsIndex { get; set; } = -1;

		[Browsable(false)]
		public EllipseSettings EllSettingsDefault { get; set; } = new EllipseSettings();

		[Browsable(false)]
		public List<EllipseSettings> EllSettingsExtraList { get; set; } = new List<EllipseSettings>();

		[DefaultValue(-1)]
		[Browsable(false)]
		public int CurrentEllSettingsIndex { get; set; } = -1;

		[Browsable(false)]
		public MagnifyingGlassSettings MagnifyingGlassSettingsDefault { get; set; } = new MagnifyingGlassSettings();

		[Browsable(false)]
		public List<MagnifyingGlassSettings> MagnifyingGlassSettingsExtraList { get; set; } = new List<MagnifyingGlassSettings>();

		[DefaultValue(-1)]
		[Browsable(false)]
		public int CurrentMagnifyingGlassSettingsIndex { get; set; } = -1;

		#endregion

		#region More settings

		[DefaultValue(false)]
		[Browsable(false)]
		public bool ScreenshotDisableMagnifier { get; set; }

		[DefaultValue(false)]
		[Browsable(false)]
		public bool ScreenshotDisableMagnifierGrid { get; set; }

		[DefaultValue(false)]
		[Browsable(false)]
		public bool ScreenshotDisableHelp { get; set; }

		[DefaultValue(false)]
		[Browsable(false)]
		public bool ScreenshotHideCursor { get; set; }

		[DefaultValue(1)]
		[Browsable(false)]
		public int SnappingDepth { get; set; } = 1;

		[DefaultValue(true)]
		[Browsable(false)]
		public bool SnappingAnimate { get; set; } = true;

		[DefaultValue(50)]
		[Browsable(false)]
		public int VideoOutScreenOpacity { get; set; } = 50;

		[DefaultValue(true)]
		[Browsable(false)]
		public bool PasteSupportsDib { get; set; } = true;

		[DefaultValue(null)]
		[Browsable(false)]
		public string LanguageForOCR { get; set; }

		[DefaultValue(false)]
		[Browsable(false)]
		public bool ShowTechnicalSubFolders { get; set; }

		[DefaultValue(false)]
		[Browsable(false)]
		public bool OpenFileExplorerAfterProcessing { get; set; }

		[DefaultValue(false)]
		[Browsable(false)]
		public bool SyncNoOriginalsFolder { get; set; }

		[DefaultValue(true)]
		[Browsable(false)]
		public bool EditorShowProperties { get; set; } = true;

		[DefaultValue(null)]
		[Browsable(false)]
		public string EditorBackgroundRemovalModel { get; set; }

		[DefaultValue(false)]
		[Browsable(false)]
		public bool BitmapRotate { get; set; }

		[DefaultValue(false)]
		[Browsable(false)]
		public bool ShortcutLegacyMode { get; set; }

		[DefaultValue(false)]
		[Browsable(false)]
		public bool DefaultRecompressEnable { get; set; }

		[DefaultValue(false)]
		[Browsable(false)]
		public bool DisableEdge { get; set; }

		[DefaultValue(false)]
		[Browsable(false)]
		public bool OcrCopyAllAlways { get; set; }

		[DefaultValue(true)]
		[Browsable(false)]
		public bool PrintPreview { get; set; } = true;

		[DefaultValue(true)]
		[Browsable(false)]
		public bool QuickCaptureTopLocation { get; set; } = true;

		[DefaultValue(0)]
		[Browsable(false)]
		public int QuickCaptureWindowLocationYOffset { get; set; }

		[DefaultValue(false)]
		[Browsable(false)]
		public bool QuickViewKeepSize { get; set; }

		[DefaultValue(false)]
		[Browsable(false)]
		public bool CheckForBetaReleases { get; set; }

		[DefaultValue(false)]
		[Browsable(false)]
		public bool CheckForBetaReleasesForce { get; set; }

		[DefaultValue(5)]
		[Browsable(false)]
		public int PtTimer { get; set; } = 5;

		[DefaultValue(30)]
		[Browsable(false)]
		public int VideoFps { get; set; } = 30;

		[DefaultValue(false)]
		[Browsable(false)]
		public bool VideoHideToolbarDuringRecording { get; set; }

		[DefaultValue(true)]
		[Browsable(false)]
		public bool VideoCaptureToolbar { get; set; } = true;

		[DefaultValue(false)]
		[Browsable(false)]
		public bool VideoPauseBeforeStop { get; set; }

		[DefaultValue(false)]
		[Browsable(false)]
		public bool WorkspaceCloseOnEdit { get; set; }

		[DefaultValue(0)]
		[Browsable(false)]
		public int WorkspaceWorkspacesDistance { get; set; }

		[DefaultValue(true)]
		[Browsable(false)]
		public bool WorkspaceWorkspacesExpanded { get; set; } = true;

		[DefaultValue(true)]
		[Browsable(false)]
		public bool WorkspaceQuickShortcuts { get; set; } = true;

		[DefaultValue(false)]
		[Browsable(false)]
		public bool NoBrowserExtension { get; set; }

		/// <summary>
		/// This object is separate from DefaultResize further down. The two ResizeSettings
		/// instances are written independently, each on every save.
		/// </summary>
		[Browsable(false)]
		public ResizeSettings ResizeSettings { get; set; } = new ResizeSettings();

		[Browsable(false)]
		public EffectsSettings EffectsSettings { get; set; } = new EffectsSettings();

		[Browsable(false)]
		public BlurSettings BlurSettings { get; set; } = new BlurSettings();

		[Browsable(false)]
		public ImageSettings ImgSettings { get; set; } = new ImageSettings();

		/// <summary>
		/// This object is separate from RectSettingsDefault, the rectangle tool's default preset.
		/// Both are RectangleSettings objects, but each is stored under its own element.
		/// </summary>
		[Browsable(false)]
		public RectangleSettings RectSettings { get; set; } = new RectangleSettings();

		/// <summary>
		/// Nullable, so that "no bit rate set" is distinct from 0. Null equals DefaultValue(null),
		/// so no element is written and the value reads back as null.
		/// </summary>
		[DefaultValue(null)]
		[Browsable(false)]
		public int? AndroidBitRate { get; set; }

		/// <summary>
		/// A struct with no DefaultValue, so it is written on every save, Point.Empty (0,0)
		/// included.
		/// </summary>
		[Browsable(false)]
		public Point QuickCaptureWindowLocation { get; set; }

		[Browsable(false)]
		public Size QuickViewSize { get; set; }

		/// <summary>
		/// XmlIgnore keeps the Color struct itself out of the file; ScreenshotLinesColorHtml below
		/// carries it as text.
		/// </summary>
		[XmlIgnore, Browsable(false)]
		public Color ScreenshotLinesColor { get; set; } = Color.Red;

		[XmlElement("ScreenshotLinesColor"), DefaultValue("Red"), Browsable(false)]
		public string ScreenshotLinesColorHtml
		{
			// A named colour gives its name: Color.Red gives "Red", which equals the DefaultValue,
			// so the starting colour is not written. An unnamed colour gives "#RRGGBB":
			// Color.FromArgb(255, 0, 0) gives "#FF0000", which is written.
			get { return ColorTranslator.ToHtml(ScreenshotLinesColor); }
			set { ScreenshotLinesColor = ColorTranslator.FromHtml(value); }
		}

		/// <summary>
		/// Colour of the quick capture window; Color.Empty (written as "") for the theme's colour.
		/// </summary>
		[XmlIgnore, Browsable(false)]
		public Color QuickCaptureWindowColor { get; set; }

		[XmlElement("QuickCaptureWindowColor"), DefaultValue(""), Browsable(false)]
		public string QuickCaptureWindowColorHtml
		{
			// Color.Empty gives "", the DefaultValue, so the theme colour is never written. A file
			// without the element leaves the property at default(Color), which is Color.Empty.
			get { return ColorTranslator.ToHtml(QuickCaptureWindowColor); }
			// FromHtml("") returns Color.Empty, so an empty element also reads back as the theme
			// colour.
			set { QuickCaptureWindowColor = ColorTranslator.FromHtml(value); }
		}

		/// <summary>
		/// File a recording is written to before it gets its final name: the temporary default
		/// name RecordingSession recognises, in the screenshots folder.
		/// </summary>
		[XmlIgnore, Browsable(false)]
		public string TempVideoFileName
		{
			// Built on every read from the current ScreenShotsFolder, so switching workspace also
			// moves the temporary file. XmlIgnore and the missing setter keep it out of the file.
			get { return Path.Combine(ScreenShotsFolder, ImageEditing.RecordingSession.TempPrefix + "Screenpresso.mp4"); }
		}

		[Browsable(false)]
		public TextBubbleSettings TextBubbleSettingsDefault { get; set; } = new TextBubbleSettings();

		[Browsable(false)]
		public List<TextBubbleSettings> TextBubbleSettingsExtraList { get; set; } = new List<TextBubbleSettings>();

		/// <summary>
		/// Text bubbles follow the same pattern as the presets above: a default, an extra list, and
		/// an index that starts at -1 and is not written while it stays -1.
		/// </summary>
		[DefaultValue(-1)]
		[Browsable(false)]
		public int CurrentTextBubbleSettingsIndex { get; set; } = -1;

		[DefaultValue(false)]
		[Browsable(false)]
		public bool WorkspacesAlwaysAsk { get; set; }

		[DefaultValue(false)]
		[Browsable(false)]
		public bool QrcodeOpenBrowser { get; set; }

		/// <summary>
		/// Page margins of printed images, in hundredths of an inch; one inch on each side until
		/// the user changes them.
		/// </summary>
		[Browsable(false)]
		public Margins PrintMargins { get; set; } = new Margins();

		#endregion

		#region Settings with their own logic

		/// <summary>
		/// Interface language; starts at the language of the system's UI culture.
		/// </summary>
		[Browsable(false)]
		public Languages Language
		{
			// A plain get/set over the field. Language has no DefaultValue, so its value is
			// written on every save, including the one picked at construction.
			get { return language; }
			set { language = value; }
		}

		/// <summary>
		/// Holds the value of CaptureHardwareVideoCompression, which writes it under the current
		/// element name; LegacyVideoCompressionHardwareAcceleration reads the old one.
		/// </summary>
		[XmlIgnore, Browsable(false)]
		public bool VideoCompressionHardwareAcceleration { get; set; } = true;

		/// <summary>
		/// Folder of the default workspace: the user's Pictures folder, in a subfolder named after
		/// the application, until the user picks another one.
		/// </summary>
		[Browsable(false)]
		public string DefaultWorkspace
		{
			get
			{
				if (string.IsNullOrEmpty(defaultWorkspace))
				{
					// Recomputed on each read and never stored in defaultWorkspace. The fallback
					// therefore follows the Pictures folder of whoever runs the program.
					return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyPictures), AppInfo.Title);
				}
				return defaultWorkspace;
			}
			// Storing null or "" returns the property to the computed fallback.
			set { defaultWorkspace = value; }
		}

		/// <summary>
		/// Uses the same pattern as ShouldSerializeCurrentWorkspace: only a folder the user
		/// actually set is written.
		/// </summary>
		public bool ShouldSerializeDefaultWorkspace()
		{
			return !string.IsNullOrEmpty(defaultWorkspace);
		}

		/// <summary>
		/// Folder new captures go to: the current workspace's folder.
		/// </summary>
		[XmlIgnore, Browsable(false)]
		public string ScreenShotsFolder
		{
			// The result is the chosen workspace, or else DefaultWorkspace. It is computed on
			// every read and never stored.
			get { return string.IsNullOrEmpty(CurrentWorkspace) ? DefaultWorkspace : CurrentWorkspace; }
		}

		/// <summary>
		/// The entry of WorkspaceSettings whose folder is the current workspace, or the first
		/// entry when none matches.
		/// </summary>
		[XmlIgnore, Browsable(false)]
		public WorkspaceSettings CurrentWorkspaceSettings
		{
			get
			{
				// Read once, so the search below compares every entry with one folder value
				// instead of re-running the fallback chain for each entry.
				string current = ScreenShotsFolder;
				// The comparison is ordinal and ignores case: "C:\Shots" matches "c:\shots" but
				// not "C:\Shots\" with a trailing separator. When nothing matches, the first entry
				// is returned, which requires WorkspaceSettings to hold at least one entry.
				return WorkspaceSettings.FirstOrDefault(w => string.Equals(w.GetFolderPath(), current, StringComparison.OrdinalIgnoreCase))
					?? WorkspaceSettings[0];
			}
		}

		[Browsable(false)]
		public ResizeSettings DefaultResize { get; set; } = new ResizeSettings();

		[Browsable(false)]
		public EffectsSettings DefaultEffects { get; set; } = new EffectsSettings();

		[XmlIgnore, Browsable(false)]
		public Color? WorkspaceForeColor
		{
			get { return workspaceForeColor; }
			set { workspaceForeColor = value; }
		}

		[XmlElement("WorkspaceForeColor"), DefaultValue(null), Browsable(false)]
		public string WorkspaceForeColorHtml
		{
			// Null maps to null, so an unset colour is omitted under DefaultValue(null). A set
			// colour is written by name or as "#RRGGBB", like the other colour twins.
			get { return workspaceForeColor == null ? null : ColorTranslator.ToHtml(workspaceForeColor.Value); }
			// An explicit null clears the colour. A missing element leaves the field at its
			// initial null.
			set { if (value == null) workspaceForeColor = null; else workspaceForeColor = ColorTranslator.FromHtml(value); }
		}

		[XmlIgnore, Browsable(false)]
		public Color WebcamBackgroundColor
		{
			get { return webcamBackgroundColor; }
			set { webcamBackgroundColor = value; }
		}

		[XmlElement("WebcamBackgroundColor"), DefaultValue("Green"), Browsable(false)]
		public string WebcamBackgroundColorHtml
		{
			// The initial green produces "Green", which matches DefaultValue("Green"), so only a
			// changed background colour reaches the file.
			get { return ColorTranslator.ToHtml(webcamBackgroundColor); }
			// Writes the backing field directly, exactly as the WebcamBackgroundColor setter does.
			set { webcamBackgroundColor = ColorTranslator.FromHtml(value); }
		}

		/// <summary>
		/// File this object was loaded from or last saved to; null for settings never read from or
		/// written to a file.
		/// </summary>
		[XmlIgnore, Browsable(false)]
		public string FilePath { get; set; }

		/// <summary>
		/// When true, Save keeps the file's own SeqNum from going backwards: a file written by a
		/// newer copy of the settings is not overwritten by an older one.
		/// </summary>
		[XmlIgnore, Browsable(false)]
		public bool CheckSettingsVersion { get; set; } = true;

		/// <summary>
		/// Makes this object save to the same file as <paramref name="other"/>.
		/// </summary>
		public void UseUserFileOf(CustomSettings other)
		{
			// Only the path is copied; none of other's setting values are taken over by this
			// object.
			FilePath = other.FilePath;
		}

		/// <summary>
		/// Index of the selected webcam among the video devices: the device whose name is
		/// VideoWebcamId, else VideoSelectedWebcam.
		/// </summary>
		public int ResolveWebcamIndex()
		{
			// With no stored device name, the lookup is skipped and the stored index is used
			// directly.
			if (!string.IsNullOrEmpty(VideoWebcamId))
			{
				// Queries the current device names on every call and matches exactly, case
				// included. IndexOf gives -1 when the named device is not in the list.
				int index = Array.IndexOf(ImageEditor.WebcamForm.GetVideoDeviceNames(), VideoWebcamId);
				// For example, names {"Cam A", "Cam B"} with VideoWebcamId "Cam B" give 1. A name
				// that is no longer listed falls through to the stored index.
				if (index >= 0)
				{
					return index;
				}
			}
			// Reached when no name is stored or when the named device is absent.
			return VideoSelectedWebcam;
		}

		/// <summary>
		/// Subfolder of the screenshots folder holding the branded copies of captures. When it does
		/// not exist, null is returned unless <paramref name="returnDefaultIfMissing"/> is true.
		/// </summary>
		public string GetScreenShotsWithBrandingFolder(bool returnDefaultIfMissing)
		{
			// For example, a screenshots folder of C:\Shots gives C:\Shots\Branding.
			string folder = Path.Combine(ScreenShotsFolder, "Branding");
			// Parsed as (returnDefaultIfMissing || Directory.Exists(folder)) ? folder : null. With
			// true, the disk is never checked; with false, a missing folder yields null.
			return returnDefaultIfMissing || Directory.Exists(folder) ? folder : null;
		}

		#endregion

		#region Shortcuts

		/// <summary>
		/// Text of a shortcut for display, e.g. "Win + Ctrl+PrintScreen"; empty for no key.
		/// </summary>
		public static string CaptureShortcutKeyToString(Keys key, bool winModifier)
		{
			// Keys.None stands for "no shortcut" and is shown as an empty string without ever
			// reaching the converter.
			if (key == Keys.None)
			{
				return string.Empty;
			}
			// KeysConverter joins modifier and key names with "+", so Keys.Control |
			// Keys.PrintScreen gives "Ctrl+PrintScreen".
			string text = new KeysConverter().ConvertToString(key);
			// The Windows key is not a Keys modifier, so it comes from the separate flag. It is
			// prefixed with spaced " + ", giving "Win + Ctrl+PrintScreen".
			return winModifier ? "Win + " + text : text;
		}

		/// <summary>
		/// Each reset sets one shortcut's key and its Win flag together, and Keys.None means the
		/// action has no shortcut. This PrintScreen differs from OpenWorkspace's PrintScreen only
		/// by the Win flag.
		/// </summary>
		public void ResetHotKeyCapture() { captureShortcutKey = Keys.PrintScreen; captureShortcutKeyWinModifier = false; }
		public void ResetHotKeyCapture2() { captureShortcutKey2 = Keys.None; captureShortcutKey2WinModifier = false; }
		public void ResetHotKeyScreenshotActiveWindow() { hotKeyScreenshotActiveWindow = Keys.Alt | Keys.PrintScreen; hotKeyScreenshotActiveWindowWinModifier = false; }
		/// <summary>
		/// Shift+PrintScreen is also ScrollingWnd's key; the two shortcuts differ only in that
		/// ScrollingWnd's Win flag is true.
		/// </summary>
		public void ResetHotKeyScreenshotLastRegion() { hotKeyScreenshotLastRegion = Keys.Shift | Keys.PrintScreen; hotKeyScreenshotLastRegionWinModifier = false; }
		public void ResetHotKeyScreenshotFullScreen() { hotKeyScreenshotFullScreen = Keys.Shift | Keys.Control | Keys.Alt | Keys.PrintScreen; hotKeyScreenshotFullScreenWinModifier = false; }
		public void ResetHotKeyScreenshotAllScreens() { hotKeyScreenshotAllScreens = Keys.None; hotKeyScreenshotAllScreensWinModifier = false; }
		public void ResetHotKeyScreenshotScrollingWnd() { hotKeyScreenshotScrollingWnd = Keys.Shift | Keys.PrintScreen; hotKeyScreenshotScrollingWndWinModifier = true; }
		public void ResetHotKeyScreenshotDelay() { hotKeyScreenshotDelay = Keys.None; hotKeyScreenshotDelayWinModifier = false; }
		public void ResetHotKeyReconizeText() { hotKeyReconizeText = Keys.None; hotKeyReconizeTextWinModifier = false; }
		public void ResetHotKeyReconizeQRCode() { hotKeyReconizeQRCode = Keys.None; hotKeyReconizeQRCodeWinModifier = false; }
		public void ResethotKeyPtTimer() { hotKeyPtTimer = Keys.None; hotKeyPtTimerWinModifier = false; }
		public void ResethotKeyScreenshotColorPicker() { hotKeyScreenshotColorPicker = Keys.None; hotKeyScreenshotColorPickerWinModifier = false; }
		public void ResetHotKeyCaptureVideo() { hotKeyCaptureVideo = Keys.Control | Keys.PrintScreen; hotKeyCaptureVideoWinModifier = false; }
		public void ResetHotKeyCaptureVideoRegion() { hotKeyCaptureVideoRegion = Keys.Control | Keys.Shift | Keys.PrintScreen; hotKeyCaptureVideoRegionWinModifier = false; }
		public void ResetHotKeyAndroidCenter() { hotKeyAndroidCenter = Keys.None; hotKeyAndroidCenterWinModifier = false; }
		public void ResetHotKeyOpenWorkspace() { hotKeyOpenWorkspace = Keys.PrintScreen; hotKeyOpenWorkspaceWinModifier = true; }
		/// <summary>
		/// These two use differently named fields for the key and its Win flag. Both default to a
		/// function key combined with Win.
		/// </summary>
		public void ResetHotKeyCaptureVideoWebcam() { captureVideoWebcamShortcutKey = Keys.F7; captureVideoWebcamAlsoUseWinKey = true; }
		public void ResetHotKeyCaptureVideoZoom() { captureVideoZoomShortcutKey = Keys.F8; captureVideoZoomAlsoUseWinKey = true; }
		public void ResetHotKeyShowQuickView() { hotKeyShowQuickView = Keys.None; hotKeyShowQuickViewWinModifier = false; }

		/// <summary>
		/// Puts every shortcut back to its default key.
		/// </summary>
		public void ResetHotKeys()
		{
			// Each of the nineteen Reset methods above touches only its own pair of fields, so
			// these calls can run in any order. A shortcut is reset here only if its Reset method
			// is called in this list.
			ResetHotKeyCapture();
			ResetHotKeyCapture2();
			ResetHotKeyScreenshotActiveWindow();
			ResetHotKeyScreenshotLastRegion();
			ResetHotKeyScreenshotFullScreen();
			ResetHotKeyScreenshotAllScreens();
			ResetHotKeyScreenshotScrollingWnd();
			ResetHotKeyScreenshotDelay();
			ResetHotKeyReconizeText();
			ResetHotKeyReconizeQRCode();
			ResethotKeyPtTimer();
			ResethotKeyScreenshotColorPicker();
			ResetHotKeyCaptureVideo();
			ResetHotKeyCaptureVideoRegion();
			ResetHotKeyAndroidCenter();
			ResetHotKeyOpenWorkspace();
			ResetHotKeyCaptureVideoWebcam();
			ResetHotKeyCaptureVideoZoom();
			ResetHotKeyShowQuickView();
		}

		#endregion
	}
}
