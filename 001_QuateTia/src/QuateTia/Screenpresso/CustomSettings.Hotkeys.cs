/*
 * Keeps the capture tool's user preferences as plain properties over backing fields, shaped for
 * XmlSerializer and for a PropertyGrid. Each shortcut is stored as a Keys value plus a separate
 * Windows-key flag. A matching read-only string property formats that pair through
 * CaptureShortcutKeyToString for display only. Colours are held as Color values but reach the XML
 * through string twins that convert with ColorTranslator. A few setters clamp their input or clear
 * related state, and the workspace list is rebuilt with one default entry whenever it is read
 * empty.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Serialization;
using Newtonsoft.Json.Linq;
using System.ComponentModel;

namespace QuateTia.Screenpresso
{
	public partial class CustomSettings : ICloneable
	{
		#region Shortcuts
		/// <summary>
		/// The display string is XmlIgnore because it is derived on every read from the key and its
		/// Windows-key flag. It is never written and has no setter to restore. Browsable(false)
		/// keeps it and the other shortcut members out of a PropertyGrid.
		/// </summary>
		[Browsable(false), XmlIgnore]
		public string CaptureShortcutKeyString
		{
			get { return CaptureShortcutKeyToString(captureShortcutKey, captureShortcutKeyWinModifier); }
		}

		/// <summary>
		/// DefaultValue makes XmlSerializer skip the value when it equals the default, so an unset
		/// second shortcut (Keys.None) leaves no element. The attribute does not assign the field,
		/// so the field's initial value must match for that to hold.
		/// </summary>
		[DefaultValue(Keys.None), Browsable(false)]
		public Keys CaptureShortcutKey2
		{
			get { return captureShortcutKey2; }
			set { captureShortcutKey2 = value; }
		}

		/// <summary>
		/// The Keys enum has no bit for the Windows key. That modifier is carried by this separate
		/// flag and passed alongside the key when the string is built.
		/// </summary>
		[DefaultValue(false), Browsable(false)]
		public bool CaptureShortcutKey2WinModifier
		{
			get { return captureShortcutKey2WinModifier; }
			set { captureShortcutKey2WinModifier = value; }
		}

		[Browsable(false), XmlIgnore]
		public string CaptureShortcutKey2String
		{
			get { return CaptureShortcutKeyToString(captureShortcutKey2, captureShortcutKey2WinModifier); }
		}

		/// <summary>
		/// The default ORs the Alt modifier bit onto the PrintScreen key code in one Keys value.
		/// Only the Windows key needs the separate flag below.
		/// </summary>
		[DefaultValue(Keys.Alt | Keys.PrintScreen), Browsable(false)]
		public Keys HotKeyScreenshotActiveWindow
		{
			get { return hotKeyScreenshotActiveWindow; }
			set { hotKeyScreenshotActiveWindow = value; }
		}
		[DefaultValue(false), Browsable(false)]
		public bool HotKeyScreenshotActiveWindowWinModifier
		{
			get { return hotKeyScreenshotActiveWindowWinModifier; }
			set { hotKeyScreenshotActiveWindowWinModifier = value; }
		}
		[Browsable(false), XmlIgnore]
		public string HotKeyScreenshotActiveWindowString
		{
			get { return CaptureShortcutKeyToString(hotKeyScreenshotActiveWindow, hotKeyScreenshotActiveWindowWinModifier); }
		}

		/// <summary>
		/// Shares its default Shift+PrintScreen with HotKeyScreenshotScrollingWnd. The two defaults
		/// differ only because that one's Windows-key flag defaults to true.
		/// </summary>
		[DefaultValue(Keys.Shift | Keys.PrintScreen), Browsable(false)]
		public Keys HotKeyScreenshotLastRegion
		{
			get { return hotKeyScreenshotLastRegion; }
			set { hotKeyScreenshotLastRegion = value; }
		}
		[DefaultValue(false), Browsable(false)]
		public bool HotKeyScreenshotLastRegionWinModifier
		{
			get { return hotKeyScreenshotLastRegionWinModifier; }
			set { hotKeyScreenshotLastRegionWinModifier = value; }
		}
        [Browsable(false), XmlIgnore]
        public string HotKeyScreenshotLastRegionString
		{
            get { return CaptureShortcutKeyToString(hotKeyScreenshotLastRegion, hotKeyScreenshotLastRegionWinModifier); }
		}



		/// <summary>
		/// Three modifier bits are combined with PrintScreen in a single Keys value, so one
		/// DefaultValue covers the whole chord.
		/// </summary>
		[DefaultValue(Keys.Shift | Keys.Control | Keys.Alt | Keys.PrintScreen), Browsable(false)]
		public Keys HotKeyScreenshotFullScreen
		{
			get { return hotKeyScreenshotFullScreen; }
			set { hotKeyScreenshotFullScreen = value; }
		}
		[DefaultValue(false), Browsable(false)]
		public bool HotKeyScreenshotFullScreenWinModifier
		{
			get { return hotKeyScreenshotFullScreenWinModifier; }
			set { hotKeyScreenshotFullScreenWinModifier = value; }
		}
		[Browsable(false), XmlIgnore]
		public string HotKeyScreenshotFullScreenString
		{
			get { return CaptureShortcutKeyToString(hotKeyScreenshotFullScreen, hotKeyScreenshotFullScreenWinModifier); }
		}

		/// <summary>
		/// Unlike its neighbours this has no DefaultValue, so XmlSerializer writes it every time,
		/// including when it holds Keys.None.
		/// </summary>
		[Browsable(false)]
		public Keys HotKeyScreenshotAllScreens
		{
			get { return hotKeyScreenshotAllScreens; }
			set { hotKeyScreenshotAllScreens = value; }
		}
		[DefaultValue(false), Browsable(false)]
		public bool HotKeyScreenshotAllScreensWinModifier
		{
			get { return hotKeyScreenshotAllScreensWinModifier; }
			set { hotKeyScreenshotAllScreensWinModifier = value; }
		}
		[Browsable(false), XmlIgnore]
		public string HotKeyScreenshotAllScreensString
		{
			get { return CaptureShortcutKeyToString(hotKeyScreenshotAllScreens, hotKeyScreenshotAllScreensWinModifier); }
		}

		[DefaultValue(Keys.Shift | Keys.PrintScreen), Browsable(false)]
		public Keys HotKeyScreenshotScrollingWnd
		{
			get { return hotKeyScreenshotScrollingWnd; }
			set { hotKeyScreenshotScrollingWnd = value; }
		}
		/// <summary>
		/// Defaults to true, so together with the key default the stored scrolling-window pair is
		/// Win+Shift+PrintScreen, not the bare Shift+PrintScreen of the last-region shortcut.
		/// </summary>
		[DefaultValue(true), Browsable(false)]
		public bool HotKeyScreenshotScrollingWndWinModifier
		{
			get { return hotKeyScreenshotScrollingWndWinModifier; }
			set { hotKeyScreenshotScrollingWndWinModifier = value; }
		}
		[Browsable(false), XmlIgnore]
		public string HotKeyScreenshotScrollingWndString
		{
			get { return CaptureShortcutKeyToString(hotKeyScreenshotScrollingWnd, hotKeyScreenshotScrollingWndWinModifier); }
		}


		[DefaultValue(Keys.None), Browsable(false)]
		public Keys HotKeyScreenshotDelay
		{
			get { return hotKeyScreenshotDelay; }
			set { hotKeyScreenshotDelay = value; }
		}
		[DefaultValue(false), Browsable(false)]
		public bool HotKeyScreenshotDelayWinModifier
		{
			get { return hotKeyScreenshotDelayWinModifier; }
			set { hotKeyScreenshotDelayWinModifier = value; }
		}
		[Browsable(false), XmlIgnore]
		public string HotKeyScreenshotDelayString
		{
			get { return CaptureShortcutKeyToString(hotKeyScreenshotDelay, hotKeyScreenshotDelayWinModifier); }
		}

		[DefaultValue(Keys.None), Browsable(false)]
		public Keys HotKeyReconizeText
		{
			get { return hotKeyReconizeText; }
			set { hotKeyReconizeText = value; }
		}
		[DefaultValue(false), Browsable(false)]
		public bool HotKeyReconizeTextWinModifier
		{
			get { return hotKeyReconizeTextWinModifier; }
			set { hotKeyReconizeTextWinModifier = value; }
		}
		[Browsable(false), XmlIgnore]
		public string HotKeyReconizeTextString
		{
			get { return CaptureShortcutKeyToString(hotKeyReconizeText, hotKeyReconizeTextWinModifier); }
		}


		[DefaultValue(Keys.None), Browsable(false)]
		public Keys HotKeyReconizeQRCode
		{
			get { return hotKeyReconizeQRCode; }
			set { hotKeyReconizeQRCode = value; }
		}
		[DefaultValue(false), Browsable(false)]
		public bool HotKeyReconizeQRCodeWinModifier
		{
			get { return hotKeyReconizeQRCodeWinModifier; }
			set { hotKeyReconizeQRCodeWinModifier = value; }
		}
		[Browsable(false), XmlIgnore]
		public string HotKeyReconizeQRCodeString
		{
			get { return CaptureShortcutKeyToString(hotKeyReconizeQRCode, hotKeyReconizeQRCodeWinModifier); }
		}


		[DefaultValue(Keys.None), Browsable(false)]
		public Keys HotKeyPtTimer
		{
			get { return hotKeyPtTimer; }
			set { hotKeyPtTimer = value; }
		}
		[DefaultValue(false), Browsable(false)]
		public bool HotKeyPtTimerWinModifier
		{
			get { return hotKeyPtTimerWinModifier; }
			set { hotKeyPtTimerWinModifier = value; }
		}
		[Browsable(false), XmlIgnore]
		public string HotKeyPtTimerString
		{
			get { return CaptureShortcutKeyToString(hotKeyPtTimer, hotKeyPtTimerWinModifier); }
		}

		[DefaultValue(Keys.None), Browsable(false)]
		public Keys HotKeyScreenshotColorPicker
		{
			get { return hotKeyScreenshotColorPicker; }
			set { hotKeyScreenshotColorPicker = value; }
		}
		[DefaultValue(false), Browsable(false)]
		public bool HotKeyScreenshotColorPickerWinModifier
		{
			get { return hotKeyScreenshotColorPickerWinModifier; }
			set { hotKeyScreenshotColorPickerWinModifier = value; }
		}
		[Browsable(false), XmlIgnore]
		public string HotKeyScreenshotColorPickerString
		{
			get { return CaptureShortcutKeyToString(hotKeyScreenshotColorPicker, hotKeyScreenshotColorPickerWinModifier); }
		}


		/// <summary>
		/// The default combines Control with PrintScreen; the region variant below adds Shift to
		/// the same key.
		/// </summary>
		[DefaultValue(Keys.Control | Keys.PrintScreen), Browsable(false)]
		public Keys HotKeyCaptureVideo
		{
			get { return hotKeyCaptureVideo; }
			set { hotKeyCaptureVideo = value; }
		}
		[DefaultValue(false), Browsable(false)]
		public bool HotKeyCaptureVideoWinModifier
		{
			get { return hotKeyCaptureVideoWinModifier; }
			set { hotKeyCaptureVideoWinModifier = value; }
		}
		[Browsable(false), XmlIgnore]
		public string HotKeyCaptureVideoString
		{
			get { return CaptureShortcutKeyToString(hotKeyCaptureVideo, hotKeyCaptureVideoWinModifier); }
		}


		[DefaultValue(Keys.Control | Keys.Shift | Keys.PrintScreen), Browsable(false)]
		public Keys HotKeyCaptureVideoRegion
		{
			get { return hotKeyCaptureVideoRegion; }
			set { hotKeyCaptureVideoRegion = value; }
		}
		[DefaultValue(false), Browsable(false)]
		public bool HotKeyCaptureVideoRegionWinModifier
		{
			get { return hotKeyCaptureVideoRegionWinModifier; }
			set { hotKeyCaptureVideoRegionWinModifier = value; }
		}
		[Browsable(false), XmlIgnore]
		public string HotKeyCaptureVideoRegionString
		{
			get { return CaptureShortcutKeyToString(hotKeyCaptureVideoRegion, hotKeyCaptureVideoRegionWinModifier); }
		}


		[DefaultValue(Keys.None), Browsable(false)]
		public Keys HotKeyAndroidCenter
		{
			get { return hotKeyAndroidCenter; }
			set { hotKeyAndroidCenter = value; }
		}
		[DefaultValue(false), Browsable(false)]
		public bool HotKeyAndroidCenterWinModifier
		{
			get { return hotKeyAndroidCenterWinModifier; }
			set { hotKeyAndroidCenterWinModifier = value; }
		}
		[Browsable(false), XmlIgnore]
		public string HotKeyAndroidCenterString
		{
			get { return CaptureShortcutKeyToString(hotKeyAndroidCenter, hotKeyAndroidCenterWinModifier); }
		}

		/// <summary>
		/// Has no Browsable(false), so unlike the shortcut members it is shown in a PropertyGrid.
		/// </summary>
		[DefaultValue(false)]
		public bool HideAndroid
		{
			get { return hideAndroid; }
			set { hideAndroid = value; }
		}


		/// <summary>
		/// The default key is a bare PrintScreen, and the Windows-key flag defaults to true, so the
		/// stored pair is Win+PrintScreen.
		/// </summary>
		[DefaultValue(Keys.PrintScreen), Browsable(false)]
		public Keys HotKeyOpenWorkspace
		{
			get { return hotKeyOpenWorkspace; }
			set { hotKeyOpenWorkspace = value; }
		}
		[DefaultValue(true), Browsable(false)]
		public bool HotKeyOpenWorkspaceWinModifier
		{
			get { return hotKeyOpenWorkspaceWinModifier; }
			set { hotKeyOpenWorkspaceWinModifier = value; }
		}
		[Browsable(false), XmlIgnore]
		public string HotKeyOpenWorkspaceString
		{
			get { return CaptureShortcutKeyToString(hotKeyOpenWorkspace, hotKeyOpenWorkspaceWinModifier); }
		}

		/// <summary>
		/// The zoom and webcam shortcuts name their flag AlsoUseWinKey. It fills the same
		/// Windows-key argument of CaptureShortcutKeyToString as the WinModifier flags do.
		/// </summary>
		[DefaultValue(Keys.F8), Browsable(false)]
		public Keys CaptureVideoZoomShortcutKey
		{
			get { return captureVideoZoomShortcutKey; }
			set { captureVideoZoomShortcutKey = value; }
		}

		[DefaultValue(true), Browsable(false)]
		public bool CaptureVideoZoomAlsoUseWinKey
		{
			get { return captureVideoZoomAlsoUseWinKey; }
			set { captureVideoZoomAlsoUseWinKey = value; }
		}
		
		[XmlIgnore]
		[Browsable(false)]
		public string CaptureVideoZoomShortcutKeyString
		{
			get { return CaptureShortcutKeyToString(captureVideoZoomShortcutKey, captureVideoZoomAlsoUseWinKey); }
		}

		[DefaultValue(Keys.None), Browsable(false)]
		public Keys HotKeyShowQuickView
		{
            get { return hotKeyShowQuickView; }
			set { hotKeyShowQuickView = value; }
		}

		[DefaultValue(false), Browsable(false)]
		public bool HotKeyShowQuickViewWinModifier
		{
            get { return hotKeyShowQuickViewWinModifier; }
			set { hotKeyShowQuickViewWinModifier = value; }
		}
		[XmlIgnore, Browsable(false)]
		public string HotKeyShowQuickViewString
		{
            get { return CaptureShortcutKeyToString(hotKeyShowQuickView, hotKeyShowQuickViewWinModifier); }
		}


		#region Capture Webcam
		[DefaultValue(Keys.F7), Browsable(false)]
		public Keys CaptureVideoWebcamShortcutKey
		{
			get { return captureVideoWebcamShortcutKey; }
			set { captureVideoWebcamShortcutKey = value; }
		}

		[DefaultValue(true), Browsable(false)]
		public bool CaptureVideoWebcamAlsoUseWinKey
		{
			get { return captureVideoWebcamAlsoUseWinKey; }
			set { captureVideoWebcamAlsoUseWinKey = value; }
		}
		
		[XmlIgnore, Browsable(false)]
		public string CaptureVideoWebcamShortcutKeyString
		{
			get { return CaptureShortcutKeyToString(captureVideoWebcamShortcutKey, captureVideoWebcamAlsoUseWinKey); }
		}

		/// <summary>
		/// A plain int with default 0 and no range check here, so a saved number is kept as it is.
		/// </summary>
		[DefaultValue(0), Browsable(false)]
		public int VideoSelectedWebcam
		{
			get { return videoSelectedWebcam; }
			set { videoSelectedWebcam = value; }
		}
		#endregion

		#region Capture Audio
		[DefaultValue(0), Browsable(false)]
		public int AudioSelectedSource
		{
			get { return audioSelectedSource; }
			set { audioSelectedSource = value; }
		}
		#endregion

		/// <summary>
		/// Properties without Browsable(false), like this one, are the ones a PropertyGrid shows.
		/// </summary>
		[DefaultValue(false)]
		public bool VideoCaptureCursorHightlight
		{
			get { return videoCaptureCursorHightlight; }
			set { videoCaptureCursorHightlight = value; }
		}

		/// <summary>
		/// The Color property is XmlIgnore, so its DefaultValue only matters to a PropertyGrid. The
		/// XML goes through the string twin below, which reads and writes the same field.
		/// </summary>
		[XmlIgnore, DefaultValue(typeof(Color), "Yellow")]
		public Color VideoCaptureCursorHighlightColor
		{
			get { return videoCaptureCursorHighlightColor; }
			set { videoCaptureCursorHighlightColor = value; }
		}

		/// <summary>
		/// XmlElement gives the string the Color property's name, so the element is called
		/// VideoCaptureCursorHighlightColor. The default "Yellow" is the text
		/// ColorTranslator.ToHtml returns for Color.Yellow, so an untouched default is omitted.
		/// </summary>
		[DefaultValue("Yellow")]
		[XmlElement("VideoCaptureCursorHighlightColor"), Browsable(false)]
		public virtual string VideoCaptureCursorHighlightColorHtml
		{
			// ToHtml writes a named colour by name and any other colour as a hex code.
			// Color.Yellow gives "Yellow", while Color.FromArgb(255, 255, 0) gives "#FFFF00",
			// which differs from the default string and is written even though it shows the same
			// colour. Only red, green and blue are encoded, so alpha is not part of the stored
			// text.
			get { return ColorTranslator.ToHtml(videoCaptureCursorHighlightColor); }
			// FromHtml accepts both forms, so "Yellow" and "#FFFF00" both read back into the same
			// field the Color property uses.
			set { videoCaptureCursorHighlightColor = ColorTranslator.FromHtml(value); }
		}

		[DefaultValue(true), Browsable(false)]
		public bool VideoCaptureCursorHightlightClick
		{
			get { return videoCaptureCursorHightlightClick; }
			set { videoCaptureCursorHightlightClick = value; }
		}

		[DefaultValue(false)]
		public bool VideoCaptureCursorHightlightClickWithSound
		{
			get { return videoCaptureCursorHightlightClickWithSound; }
			set { videoCaptureCursorHightlightClickWithSound = value; }
		}

		[XmlIgnore, DefaultValue(typeof(Color), "Red")]
		public Color VideoCaptureCursorHighlightColorLeftClick
		{
			get { return videoCaptureCursorHighlightColorLeftClick; }
			set { videoCaptureCursorHighlightColorLeftClick = value; }
		}

		/// <summary>
		/// Same split as the cursor colour: the string twin owns the XML element named after the
		/// Color property, and "Red" is the name ToHtml produces for Color.Red.
		/// </summary>
		[XmlElement("VideoCaptureCursorHighlightColorLeftClick"), DefaultValue("Red"), Browsable(false)]
		public virtual string VideoCaptureCursorHighlightColorLeftClickHtml
		{
			get { return ColorTranslator.ToHtml(videoCaptureCursorHighlightColorLeftClick); }
			set { videoCaptureCursorHighlightColorLeftClick = ColorTranslator.FromHtml(value); }
		}

		[XmlIgnore, DefaultValue(typeof(Color), "Blue")]
		public Color VideoCaptureCursorHighlightColorRightClick
		{
			get { return videoCaptureCursorHighlightColorRightClick; }
			set { videoCaptureCursorHighlightColorRightClick = value; }
		}

		[XmlElement("VideoCaptureCursorHighlightColorRightClick"), DefaultValue("Blue"), Browsable(false)]
		public virtual string VideoCaptureCursorHighlightColorRightClickHtml
		{
			get { return ColorTranslator.ToHtml(videoCaptureCursorHighlightColorRightClick); }
			set { videoCaptureCursorHighlightColorRightClick = ColorTranslator.FromHtml(value); }
		}

		[DefaultValue(32000), Browsable(false)]
		public int VideoCaptureAudioRate
		{ 
			get { return videoCaptureAudioRate; }
			set { videoCaptureAudioRate = value; }
		}


		[DefaultValue(false)]
		public bool VideoCaptureStopAfterDelay
		{
			get { return videoCaptureStopAfterDelay; }
			set { videoCaptureStopAfterDelay = value; }
		}

		/// <summary>
		/// The default 10 sits above the setter's floor, so it passes through unchanged.
		/// </summary>
		[DefaultValue(10)]
		public int VideoCaptureStopAfterDelayValue
		{
			get { return videoCaptureStopAfterDelayValue; }
			// Math.Max sets a floor of 1: 0 or -5 become 1 while 10 is kept. A typed or
			// deserialized zero therefore never reaches the field.
			set { videoCaptureStopAfterDelayValue = Math.Max(1, value); }
		}

		[DefaultValue(false)]
		public bool VideoNvenc
		{
			get { return videoNvenc; }
			set { videoNvenc = value; }
		}

		[DefaultValue(true)]
		public bool VideoShowPause
		{
			get { return videoShowPause; }
			set { videoShowPause = value; }
		}

		[DefaultValue(true)]
		public bool MediaPlayerAutoPlay
		{
            get { return mediaPlayerAutoPlay; }
			set { mediaPlayerAutoPlay = value; }
		}

		/// <summary>
		/// The default 32000 lies inside the clamp range below, so the default survives the setter
		/// unchanged.
		/// </summary>
		[DefaultValue(32000), Browsable(false)]
		public int ScrollingCaptureMaxPixels
		{
			get { return scrollingCaptureMaxPixels; }
			// Clamps to the range 1000 to 65000: 500 is raised to 1000, 70000 is cut to 65000, and
			// 32000 is kept. XmlSerializer restores the value through this setter, so an
			// out-of-range saved number is corrected on load.
			set { scrollingCaptureMaxPixels = Math.Max(1000, Math.Min(65000, value)); }
		}

		#endregion

		[DefaultValue(false)]
		public bool EditorSingleInstance
		{
			get { return editorSingleInstance; }
			set { editorSingleInstance = value; }
		}

		/// <summary>
		/// Nullable so that "not set" can be stored. As with the cursor colours, the XML uses the
		/// string twin EditorPictureBackColorHtml instead of this property.
		/// </summary>
		[XmlIgnore, DefaultValue(null)]
		public Color? EditorPictureBackColor
		{
			get { return editorPictureBackColor; }
			set { editorPictureBackColor = value; }
		}

        [DefaultValue(true)]
		public bool EditorAutoAlignItems
		{
			get { return editorAutoAlignItems; }
			set { editorAutoAlignItems = value; }
		}

		[DefaultValue(false)]
		public bool EditorAlwaysMaximize
		{
			get { return editorAlwaysMaximize; }
			set { editorAlwaysMaximize = value; }
		}

		/// <summary>
		/// An auto-property with no named field. Its DefaultValue(false) matches the bool default,
		/// so it is written to XML only once it is true.
		/// </summary>
		[DefaultValue(false), Browsable(false)]
		public bool EditorCopyFilePathToClipboard { get; set; }

		[DefaultValue(false)]
		public bool EditorBackgroundRemovalModelChooser { get; set; }

		[DefaultValue(false)]
		public bool EditorAutoSave
		{
			get { return editorAutoSave; }
			set {  this.editorAutoSave = value; }
		}


		[DefaultValue(false)]
		public bool EditorCloseOnDelete
		{
			get { return editorCloseOnDelete; }
			set { editorCloseOnDelete = value; }
		}

		/// <summary>
		/// Turning this off also discards the remembered window state; turning it on changes
		/// nothing else.
		/// </summary>
		[DefaultValue(false), Browsable(false)]
		public bool EditorSavePosition
		{
			get { return editorSavePosition; }
			set
			{
				editorSavePosition = value;
				// Resetting EditorLastMaximized and EditorLastBounds means a later switch back to
				// true starts with no stale position. With both at their defaults, neither is
				// written to XML.
				if (!value) 
				{
					EditorLastMaximized = false;
					EditorLastBounds = null;
				}
			}
		}

		/// <summary>
		/// Null stands for no saved bounds and matches DefaultValue(null), so nothing is written
		/// until a rectangle is stored.
		/// </summary>
		[DefaultValue(null), Browsable(false)]
		public Rectangle? EditorLastBounds
		{
			get { return editorLastBounds; }
			set { editorLastBounds = value; }
		}

		[DefaultValue(false), Browsable(false)]
		public bool EditorLastMaximized { get; set; }

		[DefaultValue(false), Browsable(false)]
		public bool EditorToolbarToTheRight
		{
			get { return editorToolbarToTheRight; }
			set { editorToolbarToTheRight = value; }
		}

		/// <summary>
		/// Uses the element name EditorPictureBackColor of the XmlIgnore Color? property and
		/// carries its value in both directions.
		/// </summary>
		[XmlElement("EditorPictureBackColor"), DefaultValue(null), Browsable(false)]
		public virtual string EditorPictureBackColorHtml
		{
			// A null colour maps to a null string, which equals DefaultValue(null), so no element
			// is written. A set colour becomes a name or hex code as with ToHtml above.
			get { return (editorPictureBackColor == null ? null : ColorTranslator.ToHtml(editorPictureBackColor.Value)); }
			// A null string clears the colour instead of going through FromHtml, keeping a null
			// string and "not set" the same thing.
			set { if (value == null) editorPictureBackColor = null; else editorPictureBackColor = ColorTranslator.FromHtml(value); }
		}

        /// <summary>
        /// Stored as given, with no range check in the setter, unlike the clamped integers above.
        /// </summary>
        [DefaultValue(1.0F)]
		public float EditorItemRatio
		{
			get { return editorItemRatio; }
			set { editorItemRatio = value; }
		}

        [DefaultValue(true)]
        public bool UseRecycleBin
        {
            get { return useRecycleBin; }
            set { useRecycleBin = value; }
        }

		/// <summary>
		/// Null is the default, so the nested WebpSettings element appears only once an object is
		/// assigned.
		/// </summary>
		[DefaultValue(null), Browsable(false)]
		public WebpSettings Webp
		{
            get { return webp; }
			set { webp = value; }
		}

		[DefaultValue(TiffCompressOptionType.Zip)]
		public TiffCompressOptionType TiffCompressOption
		{
			get { return tiffCompressOption; }
			set { tiffCompressOption = value; }
		}

		#region Capture image settings      

		/// <summary>
		/// Callers reading through here never get null or an empty collection. When the field is
		/// null or has no entries, a new collection holding one default WorkspaceSettings is
		/// created and stored in the field. Later reads, and WorkspaceSettingsXml, then see that
		/// same object.
		/// </summary>
		[XmlIgnore, Browsable(false)]
		public WorkspaceSettingsCollection WorkspaceSettings
		{
			get
			{
				// Both checks are needed: null covers a field never assigned, and Count == 0
				// covers an empty collection that was loaded or assigned.
				if (workspaceSettings == null || workspaceSettings.Count == 0)
				{
					workspaceSettings = new WorkspaceSettingsCollection
					{
                        new WorkspaceSettings()
					};
				}
				return workspaceSettings;
			}
		}

		/// <summary>
		/// The serializer's path exposes the raw field, which may be null or empty, and writes into
		/// it directly with no default-entry rule. The XmlElement name reuses WorkspaceSettings for
		/// the element, and the one-entry rule applies again on the next read of WorkspaceSettings.
		/// </summary>
		[XmlElement("WorkspaceSettings"), Browsable(false)]
		public WorkspaceSettingsCollection WorkspaceSettingsXml
		{
			get { return workspaceSettings; }
			set { workspaceSettings = value; }
		}
		
		#endregion

		/// <summary>
		/// No DefaultValue, so XmlSerializer writes a non-null PrintSettings every time.
		/// </summary>
		[Browsable(false)]
		public PrintSettings PrintSettings
		{
			get { return printSettings; }
			set { printSettings = value; }
		}

		[DefaultValue(true)]
		public bool PreviewDrawableDefaultItems
		{
			get { return previewDrawableDefaultItems; }
			set { previewDrawableDefaultItems = value; }
		}

		/// <summary>
		/// XmlSerializer writes these members by name, so renaming one makes files saved with the
		/// old name fail to load.
		/// </summary>
		public enum VideoRecorderType
		{
			MediaFoundation,
			FFMpeg
		}

		/// <summary>
		/// Stored by member name in the XML; renaming a member makes saved files holding the old
		/// name fail to load.
		/// </summary>
		public enum DocumentFileType
		{
			RTF,
			PDF,
			ODT,
			DOCX,
			HTML,
			GIF,
			PNG,
			JPG
		}

		/// <summary>
		/// Allow double clicking text when created
		/// </summary>
		[DefaultValue(false)]
		public bool EditorDisableAutoCloseSettings
		{
			get { return editorDisableAutoCloseSettings; }
			set { editorDisableAutoCloseSettings = value; }
		}

		/// <summary>
		/// Selected document type
		/// </summary>
		[DefaultValue(DocumentFileType.PDF)]
		public DocumentFileType DocumentDefaultFileType
		{
			get { return documentDefaultFileType; }
			set { documentDefaultFileType = value; }
		}

		/// <summary>
		/// Maximum image size (3000px) for generated document
		/// </summary>
		[DefaultValue(false)]
		public bool DocumentMaximumImageSize
		{
			get { return documentMaximumImageSize; }
			set { documentMaximumImageSize = value; }
		}

		/// <summary>
		/// Open the document after the document generation
		/// </summary>
		[DefaultValue(true)]
		public bool DocumentOpenAfterGeneration
		{
			get { return documentOpenAfterGeneration; }
			set { documentOpenAfterGeneration = value; }
		}

		/// <summary>
		/// Selected video recorder
		/// </summary>
		[Browsable(false)]
		public VideoRecorderType VideoRecorder
		{
			// Always reports MediaFoundation whatever is stored, so a value read from the XML,
			// FFMpeg included, never takes effect.
			get { return VideoRecorderType.MediaFoundation; }
			// The incoming value is ignored; the field is always set to MediaFoundation.
			set { videoRecorder = VideoRecorderType.MediaFoundation; }
		}

		/// <summary>
		/// Gets or sets the autoscroll delay.
		/// </summary>
		/// <value>
		/// The autoscroll delay.
		/// </value>
		[DefaultValue(50)]
		public int AutoscrollDelay
		{
			get { return autoscrollDelay; }
			// No lower or upper bound is applied, unlike the scrolling pixel limit, so zero or
			// negative values are kept as given.
			set { autoscrollDelay = value; }
		}

		/// <summary>
		/// Gets or sets the autoscroll delay for ie.
		/// </summary>
		/// <value>
		/// The autoscroll delay for ie.
		/// </value>
		[DefaultValue(200)]
		public int AutoscrollDelayForIE
		{
			get { return autoscrollDelayForIE; }
			// Kept separately from AutoscrollDelay with its own default of 200 against 50. Like that
			// one, it is stored without bounds.
			set { autoscrollDelayForIE = value; }
		}
	}
}
