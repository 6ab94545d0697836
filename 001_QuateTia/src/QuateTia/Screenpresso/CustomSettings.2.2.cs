using System;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Windows.Forms;
using System.Drawing;

namespace QuateTia.Screenpresso
{
    /// <summary>
    /// Représente les options des screenshots
    /// </summary>
    [XmlRoot("ScreenpressoSettings")]
    [XmlInclude(typeof(SpCloudAccount))]
    [XmlInclude(typeof(FileCopyAccount))]
    [XmlInclude(typeof(SyncSettingsOneDrive))]
    [XmlInclude(typeof(SyncSettingsDrive))]
    [XmlInclude(typeof(BoxAccount))]
    [XmlInclude(typeof(TwitterAccount))]
    [XmlInclude(typeof(EvernoteAccount))]
    [XmlInclude(typeof(FacebookAccount))]
    [XmlInclude(typeof(FlickrAccount))]
    [XmlInclude(typeof(GmailAccount))]
    [XmlInclude(typeof(EMailAccount))]
    [XmlInclude(typeof(FtpAccount))]
    [XmlInclude(typeof(MinusAccount))]
    [XmlInclude(typeof(DropboxAccount))]
    [XmlInclude(typeof(ImgurAccount))]
    [XmlInclude(typeof(ImageShackAccount))]
    [XmlInclude(typeof(JiraAccount))]
    [XmlInclude(typeof(SpCloudAccount))]
    [XmlInclude(typeof(SyncSettingsDropbox))]
    [XmlInclude(typeof(YouSendItAccount))]
    [XmlInclude(typeof(DriveAccount))]
    [XmlInclude(typeof(YouTubeAccount))]
    [XmlInclude(typeof(AmazonAccount))]
    [XmlInclude(typeof(RunProgramAccount))]
    [XmlInclude(typeof(OneNoteAccount))]
    [XmlInclude(typeof(OneDriveAccount))]
    [XmlInclude(typeof(LinearAccount))]
    [XmlInclude(typeof(CloudinaryAccount))]
    public partial class CustomSettings : ICloneable
    {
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
            DOCX
        }

        /// <summary>
        /// Hotkey with WindowsKeys Modifier ?
        /// </summary> 
        [Browsable(false), DefaultValue(false)]
        public bool HotKeyScreenshotActiveWindowWinModifier
        {
            // The Keys modifier flags cover only Shift, Control and Alt, so the Windows key is
            // kept in this separate flag and paired with the key value when the shortcut text is
            // built.
            get { return hotKeyScreenshotActiveWindowWinModifier; }
            set { hotKeyScreenshotActiveWindowWinModifier = value; }
        }

        /// <summary>
        /// Keys to create screenshot for the current window. Its a combination of KeyData + WindowsKeys
        /// </summary>
        [Browsable(false), DefaultValue(typeof(Keys), "262188")]
        public Keys HotKeyScreenshotActiveWindow
        {
            // XmlSerializer leaves out any value equal to its DefaultValue, and on load an absent
            // element leaves the field as it started. The DefaultValue must therefore match the
            // field's starting value, or a saved default comes back as something else.
            get { return hotKeyScreenshotActiveWindow; }
            set { hotKeyScreenshotActiveWindow = value; }
        }

        /// <summary>
        /// Seriamlization only
        /// </summary>
        [XmlIgnore, Browsable(false)]
        public string HotKeyScreenshotActiveWindowString { get { return CaptureShortcutKeyToString(HotKeyScreenshotActiveWindow, HotKeyScreenshotActiveWindowWinModifier); } }

        /// <summary>
        /// Hotkey with WindowsKeys Modifier ?
        /// </summary> 
        [Browsable(false), DefaultValue(false)]
        public bool HotKeyScreenshotLastRegionWinModifier
        {
            get { return hotKeyScreenshotLastRegionWinModifier; }
            set { hotKeyScreenshotLastRegionWinModifier = value; }
        }

        /// <summary>
        /// Keys to create screenshot for the lasts selected area. Its a combination of KeyData + WindowsKeys
        /// </summary>
        [Browsable(false), DefaultValue(typeof(Keys), "65580")]
        public Keys HotKeyScreenshotLastRegion
        {
            get { return hotKeyScreenshotLastRegion; }
            set { hotKeyScreenshotLastRegion = value; }
        }

        /// <summary>
        /// Seriamlization only
        /// </summary>
        [XmlIgnore, Browsable(false)]
        public string HotKeyScreenshotLastRegionString { get { return CaptureShortcutKeyToString(HotKeyScreenshotLastRegion, HotKeyScreenshotLastRegionWinModifier); } }

        /// <summary>
        /// Hotkey with WindowsKeys Modifier ?
        /// </summary> 
        [Browsable(false), DefaultValue(false)]
        public bool HotKeyScreenshotFullScreenWinModifier
        {
            get { return hotKeyScreenshotFullScreenWinModifier; }
            set { hotKeyScreenshotFullScreenWinModifier = value; }
        }

        /// <summary>
        /// Keys to create a screenshot of the full screen on the current monitor. Its a combination with KeySave and WindowsKeys
        /// </summary>
        [Browsable(false), DefaultValue(typeof(Keys), "458796")]
        public Keys HotKeyScreenshotFullScreen
        {
            get { return hotKeyScreenshotFullScreen; }
            set { hotKeyScreenshotFullScreen = value; }
        }

        /// <summary>
        /// Seriamlization only
        /// </summary>
        [XmlIgnore, Browsable(false)]
        public string HotKeyScreenshotFullScreenString { get { return CaptureShortcutKeyToString(HotKeyScreenshotFullScreen, HotKeyScreenshotFullScreenWinModifier); } }

        /// <summary>
        /// Hotkey with WindowsKeys Modifier ?
        /// </summary> 
        [Browsable(false), DefaultValue(false)]
        public bool HotKeyScreenshotAllScreensWinModifier
        {
            get { return hotKeyScreenshotAllScreensWinModifier; }
            set { hotKeyScreenshotAllScreensWinModifier = value; }
        }

        /// <summary>
        /// Keys to create a screenshot of every screen. Its a combination with KeySave and WindowsKeys
        /// </summary>
        [Browsable(false)]
        public Keys HotKeyScreenshotAllScreens
        {
            // Unlike the other shortcuts, this one has no DefaultValue, so XmlSerializer always
            // writes it, even when it is None.
            get { return hotKeyScreenshotAllScreens; }
            set { hotKeyScreenshotAllScreens = value; }
        }

        /// <summary>
        /// Seriamlization only
        /// </summary>
        [XmlIgnore, Browsable(false)]
        public string HotKeyScreenshotAllScreensString { get { return CaptureShortcutKeyToString(HotKeyScreenshotAllScreens, HotKeyScreenshotAllScreensWinModifier); } }

        /// <summary>
        /// Hotkey with WindowsKeys Modifier ?
        /// </summary> 
        [Browsable(false), DefaultValue(true)]
        public bool HotKeyScreenshotScrollingWndWinModifier
        {
            get { return hotKeyScreenshotScrollingWndWinModifier; }
            set { hotKeyScreenshotScrollingWndWinModifier = value; }
        }

        /// <summary>
        /// Keys to create a screenshot of a scrolling window. Its a combination with KeySave and WindowsKeys
        /// </summary>
        [Browsable(false), DefaultValue(typeof(Keys), "65580")]
        public Keys HotKeyScreenshotScrollingWnd
        {
            get { return hotKeyScreenshotScrollingWnd; }
            set { hotKeyScreenshotScrollingWnd = value; }
        }

        /// <summary>
        /// Seriamlization only
        /// </summary>
        [XmlIgnore, Browsable(false)]
        public string HotKeyScreenshotScrollingWndString { get { return CaptureShortcutKeyToString(HotKeyScreenshotScrollingWnd, HotKeyScreenshotScrollingWndWinModifier); } }

        /// <summary>
        /// Hotkey with WindowsKeys Modifier ?
        /// </summary> 
        [Browsable(false), DefaultValue(false)]
        public bool HotKeyScreenshotDelayWinModifier
        {
            get { return hotKeyScreenshotDelayWinModifier; }
            set { hotKeyScreenshotDelayWinModifier = value; }
        }

        /// <summary>
        /// Keys to start the delay screenshot. Its a combination with KeySave and WindowsKeys
        /// </summary>
        [Browsable(false), DefaultValue(typeof(Keys), "None")]
        public Keys HotKeyScreenshotDelay
        {
            get { return hotKeyScreenshotDelay; }
            set { hotKeyScreenshotDelay = value; }
        }

        /// <summary>
        /// Seriamlization only
        /// </summary>
        [XmlIgnore, Browsable(false)]
        public string HotKeyScreenshotDelayString { get { return CaptureShortcutKeyToString(HotKeyScreenshotDelay, HotKeyScreenshotDelayWinModifier); } }

        /// <summary>
        /// Hotkey with WindowsKeys Modifier ?
        /// </summary> 
        [Browsable(false), DefaultValue(false)]
        public bool HotKeyReconizeTextWinModifier
        {
            get { return hotKeyReconizeTextWinModifier; }
            set { hotKeyReconizeTextWinModifier = value; }
        }

        /// <summary>
        /// Keys to start the OCR. Its only the Key combined with WindowsKeys
        /// </summary>
        [Browsable(false), DefaultValue(typeof(Keys), "None")]
        public Keys HotKeyReconizeText
        {
            get { return hotKeyReconizeText; }
            set { hotKeyReconizeText = value; }
        }

        /// <summary>
        /// Seriamlization only
        /// </summary>
        [XmlIgnore, Browsable(false)]
        public string HotKeyReconizeTextString { get { return CaptureShortcutKeyToString(HotKeyReconizeText, HotKeyReconizeTextWinModifier); } }

        /// <summary>
        /// Hotkey with WindowsKeys Modifier ?
        /// </summary> 
        [Browsable(false), DefaultValue(false)]
        public bool HotKeyReconizeQRCodeWinModifier
        {
            get { return hotKeyReconizeQRCodeWinModifier; }
            set { hotKeyReconizeQRCodeWinModifier = value; }
        }

        /// <summary>
        /// Keys to start the QRCode reconization. Its a combination with KeySave and WindowsKeys
        /// </summary>
        [Browsable(false), DefaultValue(typeof(Keys), "None")]
        public Keys HotKeyReconizeQRCode
        {
            get { return hotKeyReconizeQRCode; }
            set { hotKeyReconizeQRCode = value; }
        }

        /// <summary>
        /// Seriamlization only
        /// </summary>
        [XmlIgnore, Browsable(false)]
        public string HotKeyReconizeQRCodeString { get { return CaptureShortcutKeyToString(HotKeyReconizeQRCode, HotKeyReconizeQRCodeWinModifier); } }

        /// <summary>
        /// Hotkey with WindowsKeys Modifier ?
        /// </summary> 
        [Browsable(false), DefaultValue(false)]
        public bool HotKeyPtTimerWinModifier
        {
            get { return hotKeyPtTimerWinModifier; }
            set { hotKeyPtTimerWinModifier = value; }
        }

        /// <summary>
        /// Keys to start the PrintScreen timer.
        /// </summary>
        [Browsable(false), DefaultValue(typeof(Keys), "None")]
        public Keys HotKeyPtTimer
        {
            get { return hotKeyPtTimer; }
            set { hotKeyPtTimer = value; }
        }

        /// <summary>
        /// Seriamlization only
        /// </summary>
        [XmlIgnore, Browsable(false)]
        public string HotKeyPtTimerString { get { return CaptureShortcutKeyToString(HotKeyPtTimer, HotKeyPtTimerWinModifier); } }

        /// <summary>
        /// Hotkey with WindowsKeys Modifier ?
        /// </summary> 
        [Browsable(false), DefaultValue(false)]
        public bool HotKeyScreenshotColorPickerWinModifier
        {
            get { return hotKeyScreenshotColorPickerWinModifier; }
            set { hotKeyScreenshotColorPickerWinModifier = value; }
        }

        /// <summary>
        /// Keys to start the color picker. Its only the Key combined with WindowsKeys
        /// </summary>
        [Browsable(false), DefaultValue(typeof(Keys), "None")]
        public Keys HotKeyScreenshotColorPicker
        {
            get { return hotKeyScreenshotColorPicker; }
            set { hotKeyScreenshotColorPicker = value; }
        }

        /// <summary>
        /// Seriamlization only
        /// </summary>
        [XmlIgnore, Browsable(false)]
        public string HotKeyScreenshotColorPickerString { get { return CaptureShortcutKeyToString(HotKeyScreenshotColorPicker, HotKeyScreenshotColorPickerWinModifier); } }

        /// <summary>
        /// Hotkey with WindowsKeys Modifier ?
        /// </summary> 
        [Browsable(false), DefaultValue(false)]
        public bool HotKeyCaptureVideoWinModifier
        {
            get { return hotKeyCaptureVideoWinModifier; }
            set { hotKeyCaptureVideoWinModifier = value; }
        }

        /// <summary>
        /// Hotkey to start/stop a video recording of the full screen monitor. 
        /// It Defines also the Monitor where the recording starts. 
        /// Its a combination with KeySave and WindowsKeys
        /// </summary>
        [Browsable(false), DefaultValue(typeof(Keys), "131116")]
        public Keys HotKeyCaptureVideo
        {
            get { return hotKeyCaptureVideo; }
            set { hotKeyCaptureVideo = value; }
        }

        /// <summary>
        /// Seriamlization only
        /// </summary>
        [XmlIgnore, Browsable(false)]
        public string HotKeyCaptureVideoString { get { return CaptureShortcutKeyToString(HotKeyCaptureVideo, HotKeyCaptureVideoWinModifier); } }

        /// <summary>
        /// Hotkey with WindowsKeys Modifier ?
        /// </summary> 
        [Browsable(false), DefaultValue(false)]
        public bool HotKeyCaptureVideoRegionWinModifier
        {
            get { return hotKeyCaptureVideoRegionWinModifier; }
            set { hotKeyCaptureVideoRegionWinModifier = value; }
        }

        /// <summary>
        /// Hotkey to start/stop a video recording of a selected region. 
        /// Its a combination with KeySave and WindowsKeys
        /// </summary>
        [Browsable(false), DefaultValue(typeof(Keys), "196652")]
        public Keys HotKeyCaptureVideoRegion
        {
            get { return hotKeyCaptureVideoRegion; }
            set { hotKeyCaptureVideoRegion = value; }
        }

        /// <summary>
        /// Seriamlization only
        /// </summary>
        [XmlIgnore, Browsable(false)]
        public string HotKeyCaptureVideoRegionString { get { return CaptureShortcutKeyToString(HotKeyCaptureVideoRegion, HotKeyCaptureVideoRegionWinModifier); } }

        /// <summary>
        /// Hotkey with WindowsKeys Modifier ?
        /// </summary> 
        [Browsable(false), DefaultValue(false)]
        public bool HotKeyAndroidCenterWinModifier
        {
            get { return hotKeyAndroidCenterWinModifier; }
            set { hotKeyAndroidCenterWinModifier = value; }
        }

        /// <summary>
        /// Hotkey to open the android window
        /// </summary>
        [Browsable(false), DefaultValue(typeof(Keys), "None")]
        public Keys HotKeyAndroidCenter
        {
            get { return hotKeyAndroidCenter; }
            set { hotKeyAndroidCenter = value; }
        }

        /// <summary>
        /// Seriamlization only
        /// </summary>
        [XmlIgnore, Browsable(false)]
        public string HotKeyAndroidCenterString { get { return CaptureShortcutKeyToString(HotKeyAndroidCenter, HotKeyAndroidCenterWinModifier); } }



        /// <summary>
        /// Hide the little menu to transfer images from/to android
        /// </summary>
        [DefaultValue(false)]
        public bool HideAndroid
        {
            get { return hideAndroid; }
            set { hideAndroid = value; }
        }

        /// <summary>
        /// Hotkey with WindowsKeys Modifier ?
        /// </summary>
        [Browsable(false), DefaultValue(true)]
        public bool HotKeyOpenWorkspaceWinModifier
        {
            get { return hotKeyOpenWorkspaceWinModifier; }
            set { hotKeyOpenWorkspaceWinModifier = value; }
        }

        /// <summary>
        /// The key to open a new window 
        /// </summary>
        [Browsable(false), DefaultValue(typeof(Keys), "PrintScreen")]
        public Keys HotKeyOpenWorkspace
        {
            get { return hotKeyOpenWorkspace; }
            set { hotKeyOpenWorkspace = value; }
        }

        /// <summary>
        /// Seriamlization only
        /// </summary>
        [XmlIgnore, Browsable(false)]
        public string HotKeyOpenWorkspaceString { get { return CaptureShortcutKeyToString(HotKeyOpenWorkspace, HotKeyOpenWorkspaceWinModifier); } }

        /// <summary>
        /// The key to toggle zoom of streamed video
        /// </summary>
        [Browsable(false), DefaultValue(typeof(Keys), "F8")]
        public Keys CaptureVideoZoomShortcutKey
        {
            // For this key, CaptureVideoZoomAlsoUseWinKey plays the role of the WinModifier flag,
            // including in CaptureVideoZoomShortcutKeyString.
            get { return captureVideoZoomShortcutKey; }
            set { captureVideoZoomShortcutKey = value; }
        }

        /// <summary>
        /// Also use Win key with zoom shortcut?
        /// </summary>
        [Browsable(false), DefaultValue(true)]
        public bool CaptureVideoZoomAlsoUseWinKey
        {
            get { return captureVideoZoomAlsoUseWinKey; }
            set { captureVideoZoomAlsoUseWinKey = value; }
        }

        /// <summary>
        /// Seriamlization only
        /// </summary>
        [XmlIgnore, Browsable(false)]
        public string CaptureVideoZoomShortcutKeyString { get { return CaptureShortcutKeyToString(CaptureVideoZoomShortcutKey, CaptureVideoZoomAlsoUseWinKey); } }

        /// <summary>
        /// The key to open the window in quickview mode 
        /// </summary>
        [Browsable(false), DefaultValue(typeof(Keys), "None")]
        public Keys HotKeyShowQuickView
        {
            get { return hotKeyShowQuickView; }
            set { hotKeyShowQuickView = value; }
        }

        /// <summary>
        /// Windows key flag for HotKeyShowQuickView, used with it in HotKeyShowQuickViewString.
        /// </summary>
        [Browsable(false), DefaultValue(false)]
        public bool HotKeyShowQuickViewWinModifier
        {
            get { return hotKeyShowQuickViewWinModifier; }
            set { hotKeyShowQuickViewWinModifier = value; }
        }

        /// <summary>
        /// Seriamlization only
        /// </summary>
        [XmlIgnore, Browsable(false)]
        public string HotKeyShowQuickViewString { get { return CaptureShortcutKeyToString(HotKeyShowQuickView, HotKeyShowQuickViewWinModifier); } }

        /// <summary>
        /// The key to toggle the webcam of streamed video
        /// </summary>
        [Browsable(false), DefaultValue(typeof(Keys), "F7")]
        public Keys CaptureVideoWebcamShortcutKey
        {
            // For this key, CaptureVideoWebcamAlsoUseWinKey plays the role of the WinModifier
            // flag, including in CaptureVideoWebcamShortcutKeyString.
            get { return captureVideoWebcamShortcutKey; }
            set { captureVideoWebcamShortcutKey = value; }
        }

        /// <summary>
        /// Also use Win key with webcam shortcut?
        /// </summary>
        [Browsable(false), DefaultValue(true)]
        public bool CaptureVideoWebcamAlsoUseWinKey
        {
            get { return captureVideoWebcamAlsoUseWinKey; }
            set { captureVideoWebcamAlsoUseWinKey = value; }
        }

        /// <summary>
        /// Seriamlization only
        /// </summary>
        [XmlIgnore, Browsable(false)]
        public string CaptureVideoWebcamShortcutKeyString { get { return CaptureShortcutKeyToString(CaptureVideoWebcamShortcutKey, CaptureVideoWebcamAlsoUseWinKey); } }

        /// <summary>
        /// Current selected Webcam
        /// </summary>
        [Browsable(false), DefaultValue(0)]
        public int VideoSelectedWebcam
        {
            get { return videoSelectedWebcam; }
            set { videoSelectedWebcam = value; }
        }

        /// <summary>
        /// Current selected Sound Source/Device
        ///   0 = no sound source
        ///  -1 = external program
        ///  -2 = any windows sound
        ///  -3 = microphone
        /// </summary>
        [Browsable(false), DefaultValue(0)]
        public int AudioSelectedSource
        {
            get { return audioSelectedSource; }
            // No range check: any int is stored as given, including values outside the ones listed
            // above.
            set { audioSelectedSource = value; }
        }

        /// <summary>
        /// Capture Mouse cursor hightlight ?
        /// </summary>       
        [DefaultValue(false)]
        public bool VideoCaptureCursorHightlight
        {
            get { return videoCaptureCursorHightlight; }
            set { videoCaptureCursorHightlight = value; }
        }

        /// <summary>
        /// Current Hightlight color = Main color
        /// </summary>
        [XmlIgnore, DefaultValue(typeof(Color), "Yellow")]
        public Color VideoCaptureCursorHighlightColor
        {
            // Color exposes no settable public properties, so XmlSerializer cannot round-trip it;
            // the Html string property below carries it in the XML instead.
            get { return videoCaptureCursorHighlightColor; }
            set { videoCaptureCursorHighlightColor = value; }
        }

        /// <summary>
        /// Serialisation only
        /// </summary>
        [XmlElement("VideoCaptureCursorHighlightColor")]
        [Browsable(false), DefaultValue("Yellow")]
        public virtual string VideoCaptureCursorHighlightColorHtml
        {
            // ToHtml gives the name for a named colour and "#RRGGBB" otherwise. Color.Yellow
            // becomes "Yellow", matches the DefaultValue and is left out. Color.FromArgb(255, 255,
            // 255, 0) is not a named colour, so it becomes "#FFFF00" and is written. Alpha is
            // never kept.
            get { return ColorTranslator.ToHtml(VideoCaptureCursorHighlightColor); }
            // Runs during deserialisation; text that FromHtml cannot parse makes it throw, which
            // fails the whole load.
            set { VideoCaptureCursorHighlightColor = ColorTranslator.FromHtml(value); }
        }

        /// <summary>
        /// Highlight mouse clicks ?
        /// </summary>   
        [Browsable(false), DefaultValue(true)]
        public bool VideoCaptureCursorHightlightClick
        {
            get { return videoCaptureCursorHightlightClick; }
            set { videoCaptureCursorHightlightClick = value; }
        }

        /// <summary>
        /// Highlight mouse clicks with a sound ?
        /// </summary>   
        [DefaultValue(false)]
        public bool VideoCaptureCursorHightlightClickWithSound
        {
            get { return videoCaptureCursorHightlightClickWithSound; }
            set { videoCaptureCursorHightlightClickWithSound = value; }
        }

        /// <summary>
        /// Current Hightlight color = Left click centered color
        /// </summary>
        [XmlIgnore, DefaultValue(typeof(Color), "Red")]
        public Color VideoCaptureCursorHighlightColorLeftClick
        {
            get { return videoCaptureCursorHighlightColorLeftClick; }
            set { videoCaptureCursorHighlightColorLeftClick = value; }
        }

        /// <summary>
        /// Serialisation only
        /// </summary>
        [XmlElement("VideoCaptureCursorHighlightColorLeftClick")]
        [Browsable(false), DefaultValue("Red")]
        public virtual string VideoCaptureCursorHighlightColorLeftClickHtml
        {
            // Same round trip as the main highlight colour: known colours are written by name and
            // are omitted when they equal "Red"; alpha is dropped.
            get { return ColorTranslator.ToHtml(VideoCaptureCursorHighlightColorLeftClick); }
            set { VideoCaptureCursorHighlightColorLeftClick = ColorTranslator.FromHtml(value); }
        }

        /// <summary>
        /// Current Hightlight color = Right click
        /// </summary>
        [XmlIgnore, DefaultValue(typeof(Color), "Blue")]
        public Color VideoCaptureCursorHighlightColorRightClick
        {
            get { return videoCaptureCursorHighlightColorRightClick; }
            set { videoCaptureCursorHighlightColorRightClick = value; }
        }

        /// <summary>
        /// Serialisation only
        /// </summary>
        [XmlElement("VideoCaptureCursorHighlightColorRightClick")]
        [Browsable(false), DefaultValue("Blue")]
        public virtual string VideoCaptureCursorHighlightColorRightClickHtml
        {
            // Same round trip as the main highlight colour: known colours are written by name and
            // are omitted when they equal "Blue"; alpha is dropped.
            get { return ColorTranslator.ToHtml(VideoCaptureCursorHighlightColorRightClick); }
            set { VideoCaptureCursorHighlightColorRightClick = ColorTranslator.FromHtml(value); }
        }

        /// <summary>
        /// Rate for program rec
        /// </summary>       
        [Browsable(false), DefaultValue(32000)]
        public int VideoCaptureAudioRate
        {
            get { return videoCaptureAudioRate; }
            set { videoCaptureAudioRate = value; }
        }

        /// <summary>
        /// Cancel video capture after XX Seconds ?
        /// </summary>   
        [DefaultValue(false)]
        public bool VideoCaptureStopAfterDelay
        {
            get { return videoCaptureStopAfterDelay; }
            set { videoCaptureStopAfterDelay = value; }
        }

        /// <summary>
        /// Delay before cancel capture if StopAfterDelay
        /// </summary>       
        [DefaultValue(10)]
        public int VideoCaptureStopAfterDelayValue
        {
            get { return videoCaptureStopAfterDelayValue; }
            // Values below 1 are raised to 1, so the delay is never zero or negative: 0 or -5 is
            // stored as 1, and 10 stays 10. A value loaded from XML is clamped the same way.
            set { videoCaptureStopAfterDelayValue = Math.Max(1, value); }
        }

        /// <summary>
        /// Use nvidia card to encode videos ?
        /// </summary>   
        [DefaultValue(false)]
        public bool VideoNvenc
        {
            get { return videoNvenc; }
            set { videoNvenc = value; }
        }

        /// <summary>
        /// Show a toolbar when capturing a video so we can pause it ?
        /// </summary>   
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
        /// Max size of the screenshot for the scrolling
        /// </summary>   
        [DefaultValue(32000), Browsable(false)]
        public int ScrollingCaptureMaxPixels
        {
            get { return scrollingCaptureMaxPixels; }
            // Clamped to 1000..65000: 500 becomes 1000, 70000 becomes 65000, and 32000 stays
            // 32000. Values loaded from XML go through the same clamp.
            set { scrollingCaptureMaxPixels = Math.Max(1000, Math.Min(65000, value)); }
        }

        /// <summary>
        /// if we make another thefile capture, allow it to stay in the same instance.
        /// </summary>   
        [DefaultValue(false)]
        public bool EditorSingleInstance
        {
            get { return editorSingleInstance; }
            set { editorSingleInstance = value; }
        }

        /// <summary>
        /// Default Picture Background Color ?
        /// </summary>   
        [DefaultValue(null), XmlIgnore]
        public Color? EditorPictureBackColor
        {
            // null means no default background colour. XmlIgnore because Color does not serialise;
            // EditorPictureBackColorHtml carries it.
            get { return editorPictureBackColor; }
            set { editorPictureBackColor = value; }
        }

        /// <summary>
        /// If we remove an image, should we autoalign remaning one or let a black before ?
        /// </summary>   
        [DefaultValue(true)]
        public bool EditorAutoAlignItems
        {
            get { return editorAutoAlignItems; }
            set { editorAutoAlignItems = value; }
        }

        /// <summary>
        /// Should the editor window be always maximized ?
        /// </summary>   
        [DefaultValue(false)]
        public bool EditorAlwaysMaximize
        {
            get { return editorAlwaysMaximize; }
            set { editorAlwaysMaximize = value; }
        }

        /// <summary>
        /// Copy file path to clipboard on file opened ?
        /// </summary>   
        [DefaultValue(false), Browsable(false)]
        public bool EditorCopyFilePathToClipboard { get; set; }

        /// <summary>
        /// Should the editor window bu open the model chooser (to be compatible for static method) ?
        /// </summary>   
        [DefaultValue(false)]
        public bool EditorBackgroundRemovalModelChooser { get; set; }

        /// <summary>
        /// Autosave the document when it's closed (if it has changed) ?
        /// </summary>   
        [DefaultValue(false)]
        public bool EditorAutoSave
        {
            get { return editorAutoSave; }
            set { editorAutoSave = value; }
        }

        /// <summary>
        /// Closes the window when the document is deleted ?
        /// </summary>   
        [DefaultValue(false)]
        public bool EditorCloseOnDelete
        {
            get { return editorCloseOnDelete; }
            set { editorCloseOnDelete = value; }
        }

        /// <summary>
        /// Save the position of the editor window ?
        /// </summary>   
        [DefaultValue(false), Browsable(false)]
        public bool EditorSavePosition
        {
            get { return editorSavePosition; }
            set {
                editorSavePosition = value;
                // Turning the option off also discards the remembered bounds and maximized state,
                // so turning it on again starts with no saved position. Turning it on leaves both
                // untouched.
                if (false == value)
                {
                    EditorLastBounds = null;
                    EditorLastMaximized = false;
                }
            }
        }

        /// <summary>
        /// Last used bounds of the editor Window (if maximized = restoreBounds)
        /// </summary>   
        [DefaultValue(null), Browsable(false)]
        public Rectangle? EditorLastBounds
        {
            get { return editorLastBounds; }
            set { editorLastBounds = value; }
        }

        /// <summary>
        /// Last window state was maximized of the editor Window
        /// </summary>   
        [DefaultValue(false), Browsable(false)]
        public bool EditorLastMaximized { get; set; }

        /// <summary>
        /// Should the editor Toolbar be display at the right side ?
        /// </summary>   
        [DefaultValue(false), Browsable(false)]
        public bool EditorToolbarToTheRight
        {
            get { return editorToolbarToTheRight; }
            set { editorToolbarToTheRight = value; }
        }

        /// <summary>
        /// Default Picture Background Color ? (serialisation only)
        /// </summary>
        [XmlElement("EditorPictureBackColor"), DefaultValue(null), Browsable(false)]
        public virtual string EditorPictureBackColorHtml
        {
            // null stands for no colour and matches DefaultValue(null), so the element is written
            // only when a colour is set.
            get { return EditorPictureBackColor.HasValue ? ColorTranslator.ToHtml(EditorPictureBackColor.Value) : null; }
            set
            {
                // A null string clears the colour instead of being passed to FromHtml.
                if (value != null)
                    EditorPictureBackColor = ColorTranslator.FromHtml(value);
                else
                    EditorPictureBackColor = null;
            }
        }

        /// <summary>
        /// Default ratio when a picture is added to the editor (0 == autofit)
        /// </summary>
        [DefaultValue(1f)]
        public float EditorItemRatio
        {
            // Not validated: 0 selects autofit as described above, and any other value, negative
            // included, is stored as given.
            get { return editorItemRatio; }
            set { editorItemRatio = value; }
        }

        /// <summary>
        /// Delete the obsolete files in recycle bin ?
        /// </summary>   
        [DefaultValue(true)]
        public bool UseRecycleBin
        {
            get { return useRecycleBin; }
            set { useRecycleBin = value; }
        }

        /// <summary>
        /// Specific setting when PNG are converted to WebP ?  
        /// Should not be normally  used, only to get or set config... .
        /// Use CustomWorkspace.Webp to get a config based on current workspace
        /// </summary>
        [Browsable(false), DefaultValue(null)]
        public WebpSettings Webp
        {
            // null is an allowed state here and is not written to the XML.
            get { return webp; }
            set { webp = value; }
        }

        /// <summary>
        /// How should we compress the Tiff File ?
        /// </summary>  
        [DefaultValue(TiffCompressOptionType.Zip)]
        public TiffCompressOptionType TiffCompressOption
        {
            // Stored by member name; renaming a TiffCompressOptionType member breaks loading files
            // that hold the old name.
            get { return tiffCompressOption; }
            set { tiffCompressOption = value; }
        }

        /// <summary>
        /// Defines settings of the workspaces use to organize screenshots, videos, quickview, etc.
        /// </summary>   
        [XmlIgnore, Browsable(false)]
        public WorkspaceSettingsCollection WorkspaceSettings
        {
            get
            {
                // This getter guarantees at least one entry, so callers can use the first element
                // without a check. A null or empty collection is replaced by a new one holding a
                // single default WorkspaceSettings. Any reference kept to the old empty collection
                // no longer belongs to these settings.
                if (workspaceSettings == null || workspaceSettings.Count == 0)
                    workspaceSettings = new WorkspaceSettingsCollection() { new WorkspaceSettings() };

                return workspaceSettings;
            }
        }

        /// <summary>
        /// Defines settings of the workspaces use to organize screenshots, videos, quickview, etc.
        /// </summary>   
        [XmlElement("WorkspaceSettings"), Browsable(false)]
        public WorkspaceSettingsCollection WorkspaceSettingsXml
        {
            // Returns the raw field without adding a default entry, so it may be null or empty. If
            // WorkspaceSettings was never read, no WorkspaceSettings element is written.
            get { return workspaceSettings; }
            // An empty or null collection is accepted here; the next read of WorkspaceSettings
            // replaces it with one default entry.
            set { workspaceSettings = value;}
        }

        /// <summary>
        /// Print settings
        /// </summary>   
        [Browsable(false)]
        public PrintSettings PrintSettings
        {
            get { return printSettings; }
            set { printSettings = value; }
        }

        /// <summary>
        /// Preview drawable items during preview
        /// </summary>        
        [DefaultValue(true)]
        public bool PreviewDrawableDefaultItems
        {
            get { return previewDrawableDefaultItems; }
            set { previewDrawableDefaultItems = value; }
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
    }
}
