using QuateTia.Screenpresso.Properties;
using Newtonsoft.Json;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Xml.Serialization;

namespace QuateTia.Screenpresso;

public partial class CustomSettings : ICloneable
{
    /// <summary>
    /// Determine if the win modifier is used with the Capture shortcut Key 2
    /// </summary>
    /// <value>
    ///   <c>true</c> if [capture shortcut key2 win modifier]; otherwise, <c>false</c>.
    /// </value>
    [DefaultValue(false)]
    [Browsable(false)]
    public bool CaptureShortcutKey2WinModifier
    {
        // Keys has modifier flags for Shift, Control and Alt but none for the Windows key. That is
        // why each shortcut stores this separate flag next to its key value, and both must be
        // passed together when building the display string.
        get { return captureShortcutKey2WinModifier; }
        set { captureShortcutKey2WinModifier = value; }
    }

    /// <summary>
    /// Gets the take capture shortcut key2 string.
    /// </summary>
    /// <value>
    /// The take capture shortcut key2 string.
    /// </value>
    [XmlIgnore]
    [Browsable(false)]
    public string CaptureShortcutKey2String
    {
        // Derived on each read and marked XmlIgnore, so it is never stored. Change the key or its
        // Win flag rather than this text.
        get { return CaptureShortcutKeyToString(captureShortcutKey2, captureShortcutKey2WinModifier); }
    }

    /// <summary>
    /// Gets or sets the hot key screenshot active window.
    /// </summary>
    /// <value>
    /// The hot key screenshot active window.
    /// </value>
    [DefaultValue(typeof(Keys), "262188")]
    [Browsable(false)]
    public Keys HotKeyScreenshotActiveWindow
    {
        // DefaultValue only tells the serializer when it may omit the element. A missing element
        // leaves whatever the field already holds, so the field's initial value must match this
        // attribute.
        get { return hotKeyScreenshotActiveWindow; }
        set { hotKeyScreenshotActiveWindow = value; }
    }

    /// <summary>
    /// Gets or sets a value indicating whether [hot key screenshot active window win modifier].
    /// </summary>
    /// <value>
    ///   <c>true</c> if [hot key screenshot active window win modifier]; otherwise, <c>false</c>.
    /// </value>
    [Browsable(false)]
    [DefaultValue(false)]
    public bool HotKeyScreenshotActiveWindowWinModifier
    {
        get { return hotKeyScreenshotActiveWindowWinModifier; }
        set { hotKeyScreenshotActiveWindowWinModifier = value; }
    }

    /// <summary>
    /// Gets the hot key screenshot active window string.
    /// </summary>
    /// <value>
    /// The hot key screenshot active window string.
    /// </value>
    [XmlIgnore]
    [Browsable(false)]
    public string HotKeyScreenshotActiveWindowString
    {
        get { return CaptureShortcutKeyToString(hotKeyScreenshotActiveWindow, hotKeyScreenshotActiveWindowWinModifier); }
    }

    /// <summary>
    /// Gets or sets the hot key screenshot last screen region.
    /// </summary>
    /// <value>
    /// The hot key screenshot last screen region.
    /// </value>
    [Browsable(false)]
    [DefaultValue(typeof(Keys), "65580")]
    public Keys HotKeyScreenshotLastRegion
    {
        // Same default key value as HotKeyScreenshotScrollingWnd; the two are told apart only by
        // their Win flags.
        get { return hotKeyScreenshotLastRegion; }
        set { hotKeyScreenshotLastRegion = value; }
    }

    /// <summary>
    /// Gets or sets a value indicating whether [hot key screenshot last screen region win modifier].
    /// </summary>
    /// <value>
    ///   <c>true</c> if [hot key screenshot last screen region win modifier]; otherwise, <c>false</c>.
    /// </value>
    [DefaultValue(false)]
    [Browsable(false)]
    public bool HotKeyScreenshotLastRegionWinModifier
    {
        get { return hotKeyScreenshotLastRegionWinModifier; }
        set { hotKeyScreenshotLastRegionWinModifier = value; }
    }

    /// <summary>
    /// Gets the hot key screenshot last screen region string.
    /// </summary>
    /// <value>
    /// The hot key screenshot last screen region string.
    /// </value>
    [XmlIgnore]
    [Browsable(false)]
    public string HotKeyScreenshotLastRegionString
    {
        get { return CaptureShortcutKeyToString(hotKeyScreenshotLastRegion, hotKeyScreenshotLastRegionWinModifier); }
    }

    /// <summary>
    /// Gets or sets the hot key screenshot full screen.
    /// </summary>
    /// <value>
    /// The hot key screenshot full screen.
    /// </value>
    [Browsable(false)]
    [DefaultValue(typeof(Keys), "458796")]
    public Keys HotKeyScreenshotFullScreen
    {
        get { return hotKeyScreenshotFullScreen; }
        set { hotKeyScreenshotFullScreen = value; }
    }

    /// <summary>
    /// Gets or sets a value indicating whether [hot key screenshot full screen win modifier].
    /// </summary>
    /// <value>
    ///   <c>true</c> if [hot key screenshot full screen win modifier]; otherwise, <c>false</c>.
    /// </value>
    [DefaultValue(false)]
    [Browsable(false)]
    public bool HotKeyScreenshotFullScreenWinModifier
    {
        get { return hotKeyScreenshotFullScreenWinModifier; }
        set { hotKeyScreenshotFullScreenWinModifier = value; }
    }

    /// <summary>
    /// Gets the hot key screenshot full screen string.
    /// </summary>
    /// <value>
    /// The hot key screenshot full screen string.
    /// </value>
    [Browsable(false)]
    [XmlIgnore]
    public string HotKeyScreenshotFullScreenString
    {
        get { return CaptureShortcutKeyToString(hotKeyScreenshotFullScreen, hotKeyScreenshotFullScreenWinModifier); }
    }

    /// <summary>
    /// Gets or sets the hot key screenshot all screens.
    /// </summary>
    /// <value>
    /// The hot key screenshot all screens.
    /// </value>
    [Browsable(false)]
    public Keys HotKeyScreenshotAllScreens
    {
        // Unlike the other shortcuts, this one has no DefaultValue, so the serializer writes it on
        // every save whatever it holds.
        get { return hotKeyScreenshotAllScreens; }
        set { hotKeyScreenshotAllScreens = value; }
    }

    /// <summary>
    /// Gets or sets a value indicating whether [hot key screenshot all screens win modifier].
    /// </summary>
    /// <value>
    ///   <c>true</c> if [hot key screenshot all screens win modifier]; otherwise, <c>false</c>.
    /// </value>
    [DefaultValue(false), Browsable(false)]
    public bool HotKeyScreenshotAllScreensWinModifier
    {
        get { return hotKeyScreenshotAllScreensWinModifier; }
        set { hotKeyScreenshotAllScreensWinModifier = value; }
    }

    /// <summary>
    /// Gets the hot key screenshot all screens string.
    /// </summary>
    /// <value>
    /// The hot key screenshot all screens string.
    /// </value>
    [Browsable(false)]
    [XmlIgnore]
    public string HotKeyScreenshotAllScreensString
    {
        get
        {
            return CaptureShortcutKeyToString(hotKeyScreenshotAllScreens, hotKeyScreenshotAllScreensWinModifier);
        }
    }

    /// <summary>
    /// Gets or sets the hot key screenshot scrolling WND.
    /// </summary>
    /// <value>
    /// The hot key screenshot scrolling WND.
    /// </value>
    [DefaultValue(typeof(Keys), "65580"), Browsable(false)]
    public Keys HotKeyScreenshotScrollingWnd
    {
        // Shares its default key value, 65580, with HotKeyScreenshotLastRegion. The two defaults
        // differ only in the Win flag, which is true here and false there. Changing either part
        // can make the two default shortcuts identical.
        get { return hotKeyScreenshotScrollingWnd; }
        set { hotKeyScreenshotScrollingWnd = value; }
    }

    /// <summary>
    /// Gets or sets a value indicating whether [hot key screenshot scrolling WND win modifier].
    /// </summary>
    /// <value>
    ///   <c>true</c> if [hot key screenshot scrolling WND win modifier]; otherwise, <c>false</c>.
    /// </value>
    [Browsable(false)]
    [DefaultValue(true)]
    public bool HotKeyScreenshotScrollingWndWinModifier
    {
        // Defaults to true, which is what separates this default shortcut from the last-region one
        // that uses the same key value.
        get { return hotKeyScreenshotScrollingWndWinModifier; }
        set { hotKeyScreenshotScrollingWndWinModifier = value; }
    }

    /// <summary>
    /// Gets the hot key screenshot scrolling WND string.
    /// </summary>
    /// <value>
    /// The hot key screenshot scrolling WND string.
    /// </value>
    [Browsable(false)]
    [XmlIgnore]
    public string HotKeyScreenshotScrollingWndString
    {
        get { return CaptureShortcutKeyToString(hotKeyScreenshotScrollingWnd, hotKeyScreenshotScrollingWndWinModifier); }
    }

    /// <summary>
    /// Gets or sets the hot key screenshot delay.
    /// </summary>
    /// <value>
    /// The hot key screenshot delay.
    /// </value>
    [DefaultValue(typeof(Keys), "None"), Browsable(false)]
    public Keys HotKeyScreenshotDelay
    {
        get { return hotKeyScreenshotDelay; }
        set { hotKeyScreenshotDelay = value; }
    }

    /// <summary>
    /// Gets or sets a value indicating whether [hot key screenshot delay win modifier].
    /// </summary>
    /// <value>
    ///   <c>true</c> if [hot key screenshot delay win modifier]; otherwise, <c>false</c>.
    /// </value>
    [Browsable(false)]
    [DefaultValue(false)]
    public bool HotKeyScreenshotDelayWinModifier
    {
        get { return hotKeyScreenshotDelayWinModifier; }
        set { hotKeyScreenshotDelayWinModifier = value; }
    }

    /// <summary>
    /// Gets the hot key screenshot delay string.
    /// </summary>
    /// <value>
    /// The hot key screenshot delay string.
    /// </value>
    [Browsable(false)]
    [XmlIgnore]
    public string HotKeyScreenshotDelayString
    {
        get { return CaptureShortcutKeyToString(hotKeyScreenshotDelay, hotKeyScreenshotDelayWinModifier); }
    }

    /// <summary>
    /// Gets or sets the hot key reconize.
    /// </summary>
    /// <value>
    /// The hot key reconize.
    /// </value>
    [DefaultValue(typeof(Keys), "None"), Browsable(false)]
    public Keys HotKeyReconizeText
    {
        get { return hotKeyReconizeText; }
        set { hotKeyReconizeText = value; }
    }

    /// <summary>
    /// Gets or sets a value indicating whether [hot key reconize win modifier].
    /// </summary>
    /// <value>
    ///   <c>true</c> if [hot key reconize win modifier]; otherwise, <c>false</c>.
    /// </value>
    [Browsable(false)]
    [DefaultValue(false)]
    public bool HotKeyReconizeTextWinModifier
    {
        get { return hotKeyReconizeTextWinModifier; }
        set { hotKeyReconizeTextWinModifier = value; }
    }

    /// <summary>
    /// Gets the hot key reconize string.
    /// </summary>
    /// <value>
    /// The hot key reconize string.
    /// </value>
    [Browsable(false)]
    [XmlIgnore]
    public string HotKeyReconizeTextString
    {
        get { return CaptureShortcutKeyToString(hotKeyReconizeText, hotKeyReconizeTextWinModifier); }
    }

    /// <summary>
    /// Gets or sets the hot key reconize QR code.
    /// </summary>
    /// <value>
    /// The hot key reconize QR code.
    /// </value>
    [Browsable(false)]
    [DefaultValue(typeof(Keys), "None")]
    public Keys HotKeyReconizeQRCode
    {
        get { return hotKeyReconizeQRCode; }
        set { hotKeyReconizeQRCode = value; }
    }

    /// <summary>
    /// Gets or sets a value indicating whether [hot key reconize win modifier].
    /// </summary>
    /// <value>
    ///   <c>true</c> if [hot key reconize win modifier]; otherwise, <c>false</c>.
    /// </value>
    [Browsable(false)]
    [DefaultValue(false)]
    public bool HotKeyReconizeQRCodeWinModifier
    {
        get { return hotKeyReconizeQRCodeWinModifier; }
        set { hotKeyReconizeQRCodeWinModifier = value; }
    }

    /// <summary>
    /// Gets the hot key reconize QR code string.
    /// </summary>
    /// <value>
    /// The hot key reconize QR code string.
    /// </value>
    [Browsable(false)]
    [XmlIgnore]
    public string HotKeyReconizeQRCodeString
    {
        get { return CaptureShortcutKeyToString(hotKeyReconizeQRCode, hotKeyReconizeQRCodeWinModifier); }
    }

    /// <summary>
    /// Gets or sets the hot key pt timer.
    /// </summary>
    /// <value>
    /// The hot key pt timer.
    /// </value>
    [Browsable(false)]
    [DefaultValue(typeof(Keys), "None")]
    public Keys HotKeyPtTimer
    {
        get { return hotKeyPtTimer; }
        set { hotKeyPtTimer = value; }
    }

    /// <summary>
    /// Gets or sets a value indicating whether [hot key pt timer win modifier].
    /// </summary>
    /// <value>
    ///   <c>true</c> if [hot key pt timer win modifier]; otherwise, <c>false</c>.
    /// </value>
    [Browsable(false)]
    [DefaultValue(false)]
    public bool HotKeyPtTimerWinModifier
    {
        get { return hotKeyPtTimerWinModifier; }
        set { hotKeyPtTimerWinModifier = value; }
    }

    /// <summary>
    /// Gets the hot key pt timer string.
    /// </summary>
    /// <value>
    /// The hot key pt timer string.
    /// </value>
    [Browsable(false)]
    [XmlIgnore]
    public string HotKeyPtTimerString
    {
        get { return CaptureShortcutKeyToString(hotKeyPtTimer, hotKeyPtTimerWinModifier); }
    }

    /// <summary>
    /// Gets or sets the hot key screenshot color picker.
    /// </summary>
    /// <value>
    /// The hot key screenshot color picker.
    /// </value>
    [DefaultValue(typeof(Keys), "None"), Browsable(false)]
    public Keys HotKeyScreenshotColorPicker
    {
        get { return hotKeyScreenshotColorPicker; }
        set { hotKeyScreenshotColorPicker = value; }
    }

    /// <summary>
    /// Gets or sets a value indicating whether [hot key screenshot color picker win modifier].
    /// </summary>
    /// <value>
    ///   <c>true</c> if [hot key screenshot color picker win modifier]; otherwise, <c>false</c>.
    /// </value>
    [DefaultValue(false)]
    [Browsable(false)]
    public bool HotKeyScreenshotColorPickerWinModifier
    {
        get { return hotKeyScreenshotColorPickerWinModifier; }
        set { hotKeyScreenshotColorPickerWinModifier = value; }
    }

    /// <summary>
    /// Gets the hot key screenshot color picker string.
    /// </summary>
    /// <value>
    /// The hot key screenshot color picker string.
    /// </value>
    [Browsable(false)]
    [XmlIgnore]
    public string HotKeyScreenshotColorPickerString
    {
        get { return CaptureShortcutKeyToString(hotKeyScreenshotColorPicker, hotKeyScreenshotColorPickerWinModifier); }
    }

    /// <summary>
    /// Gets or sets the hot key capture video.
    /// </summary>
    /// <value>
    /// The hot key capture video.
    /// </value>
    [Browsable(false)]
    [DefaultValue(typeof(Keys), "131116")]
    public Keys HotKeyCaptureVideo
    {
        get { return hotKeyCaptureVideo; }
        set { hotKeyCaptureVideo = value; }
    }

    /// <summary>
    /// Gets or sets a value indicating whether [hot key capture video win modifier].
    /// </summary>
    /// <value>
    ///   <c>true</c> if [hot key capture video win modifier]; otherwise, <c>false</c>.
    /// </value>
    [Browsable(false)]
    [DefaultValue(false)]
    public bool HotKeyCaptureVideoWinModifier
    {
        get { return hotKeyCaptureVideoWinModifier; }
        set { hotKeyCaptureVideoWinModifier = value; }
    }

    /// <summary>
    /// Gets the hot key capture video string.
    /// </summary>
    /// <value>
    /// The hot key capture video string.
    /// </value>
    [Browsable(false)]
    [XmlIgnore]
    public string HotKeyCaptureVideoString
    {
        get { return CaptureShortcutKeyToString(hotKeyCaptureVideo, hotKeyCaptureVideoWinModifier); }
    }

    /// <summary>
    /// Gets or sets the hot key capture video region.
    /// </summary>
    /// <value>
    /// The hot key capture video region.
    /// </value>
    [Browsable(false)]
    [DefaultValue(typeof(Keys), "196652")]
    public Keys HotKeyCaptureVideoRegion
    {
        get { return hotKeyCaptureVideoRegion; }
        set { hotKeyCaptureVideoRegion = value; }
    }

    /// <summary>
    /// Gets or sets a value indicating whether [hot key capture video region win modifier].
    /// </summary>
    /// <value>
    ///   <c>true</c> if [hot key capture video region win modifier]; otherwise, <c>false</c>.
    /// </value>
    [Browsable(false)]
    [DefaultValue(false)]
    public bool HotKeyCaptureVideoRegionWinModifier
    {
        get { return hotKeyCaptureVideoRegionWinModifier; }
        set { hotKeyCaptureVideoRegionWinModifier = value; }
    }

    /// <summary>
    /// Gets the hot key capture video region string.
    /// </summary>
    /// <value>
    /// The hot key capture video region string.
    /// </value>
    [Browsable(false)]
    [XmlIgnore]
    public string HotKeyCaptureVideoRegionString
    {
        get { return CaptureShortcutKeyToString(hotKeyCaptureVideoRegion, hotKeyCaptureVideoRegionWinModifier); }
    }

    /// <summary>
    /// Gets or sets the hot key android center.
    /// </summary>
    /// <value>
    /// The hot key android center.
    /// </value>
    [Browsable(false)]
    [DefaultValue(typeof(Keys), "None")]
    public Keys HotKeyAndroidCenter
    {
        get { return hotKeyAndroidCenter; }
        set { hotKeyAndroidCenter = value; }
    }

    /// <summary>
    /// Gets or sets a value indicating whether [hot key android center win modifier].
    /// </summary>
    /// <value>
    ///   <c>true</c> if [hot key android center win modifier]; otherwise, <c>false</c>.
    /// </value>
    [Browsable(false)]
    [DefaultValue(false)]
    public bool HotKeyAndroidCenterWinModifier
    {
        get { return hotKeyAndroidCenterWinModifier; }
        set { hotKeyAndroidCenterWinModifier = value; }
    }

    /// <summary>
    /// Gets the hot key android center string.
    /// </summary>
    /// <value>
    /// The hot key android center string.
    /// </value>
    [Browsable(false)]
    [XmlIgnore]
    public string HotKeyAndroidCenterString
    {
        get { return CaptureShortcutKeyToString(hotKeyAndroidCenter, hotKeyAndroidCenterWinModifier); }
    }

    /// <summary>
    /// Gets or sets a value indicating whether [hide android].
    /// </summary>
    /// <value>
    ///   <c>true</c> if [hide android]; otherwise, <c>false</c>.
    /// </value>
    [DefaultValue(false)]
    public bool HideAndroid
    {
        // Unlike the shortcut settings, this one has no Browsable(false), so it stays visible in a
        // property grid.
        get { return hideAndroid; }
        set { hideAndroid = value; }
    }

    /// <summary>
    /// Gets or sets the hot key open workspace.
    /// </summary>
    /// <value>
    /// The hot key open workspace.
    /// </value>
    [Browsable(false)]
    [DefaultValue(typeof(Keys), "PrintScreen")]
    public Keys HotKeyOpenWorkspace
    {
        // PrintScreen together with a default Win flag of true forms this default shortcut. Both
        // parts are compared with their defaults separately, so each is written only when it
        // changes.
        get { return hotKeyOpenWorkspace; }
        set { hotKeyOpenWorkspace = value; }
    }

    /// <summary>
    /// Gets or sets a value indicating whether [hot key open workspace win modifier].
    /// </summary>
    /// <value>
    ///   <c>true</c> if [hot key open workspace win modifier]; otherwise, <c>false</c>.
    /// </value>
    [Browsable(false)]
    [DefaultValue(true)]
    public bool HotKeyOpenWorkspaceWinModifier
    {
        // This default differs from most other Win flags here, which default to false.
        get { return hotKeyOpenWorkspaceWinModifier; }
        set { hotKeyOpenWorkspaceWinModifier = value; }
    }

    /// <summary>
    /// Gets the hot key open workspace string.
    /// </summary>
    /// <value>
    /// The hot key open workspace string.
    /// </value>
    [Browsable(false)]
    [XmlIgnore]
    public string HotKeyOpenWorkspaceString
    {
        get { return CaptureShortcutKeyToString(hotKeyOpenWorkspace, hotKeyOpenWorkspaceWinModifier); }
    }

    /// <summary>
    /// Gets or sets the capture video zoom shortcut key.
    /// </summary>
    /// <value>
    /// The capture video zoom shortcut key.
    /// </value>
    [Browsable(false)]
    [DefaultValue(typeof(Keys), "F8")]
    public Keys CaptureVideoZoomShortcutKey
    {
        // Pairs with a Win flag that defaults to true, so the default shortcut is F8 with the
        // Windows key.
        get { return captureVideoZoomShortcutKey; }
        set { captureVideoZoomShortcutKey = value; }
    }

    /// <summary>
    /// Gets or sets a value indicating whether [capture video zoom also use win key].
    /// </summary>
    /// <value>
    ///   <c>true</c> if [capture video zoom also use win key]; otherwise, <c>false</c>.
    /// </value>
    [Browsable(false)]
    [DefaultValue(true)]
    public bool CaptureVideoZoomAlsoUseWinKey
    {
        // Passed to the same formatter as the other WinModifier flags, even though it is named
        // differently.
        get { return captureVideoZoomAlsoUseWinKey; }
        set { captureVideoZoomAlsoUseWinKey = value; }
    }

    /// <summary>
    /// Gets the capture video zoom shortcut key string.
    /// </summary>
    /// <value>
    /// The capture video zoom shortcut key string.
    /// </value>
    [Browsable(false)]
    [XmlIgnore]
    public string CaptureVideoZoomShortcutKeyString
    {
        get { return CaptureShortcutKeyToString(captureVideoZoomShortcutKey, captureVideoZoomAlsoUseWinKey); }
    }

    /// <summary>
    /// Gets or sets the hot key quick view.
    /// </summary>
    /// <value>
    /// The hot key quick view.
    /// </value>
    [Browsable(false)]
    [DefaultValue(typeof(Keys), "None")]
    public Keys HotKeyShowQuickView
    {
        get { return hotKeyShowQuickView; }
        set { hotKeyShowQuickView = value; }
    }

    /// <summary>
    /// Gets or sets a value indicating whether [hot key quick view win modifier].
    /// </summary>
    /// <value>
    ///   <c>true</c> if [hot key quick view win modifier]; otherwise, <c>false</c>.
    /// </value>
    [DefaultValue(false)]
    [Browsable(false)]
    public bool HotKeyShowQuickViewWinModifier
    {
        get { return hotKeyShowQuickViewWinModifier; }
        set { hotKeyShowQuickViewWinModifier = value; }
    }

    /// <summary>
    /// Gets the hot key quick view string.
    /// </summary>
    /// <value>
    /// The hot key quick view string.
    /// </value>
    [Browsable(false)]
    [XmlIgnore]
    public string HotKeyShowQuickViewString
    {
        get { return CaptureShortcutKeyToString(hotKeyShowQuickView, hotKeyShowQuickViewWinModifier); }
    }

    /// <summary>
    /// Gets or sets the capture video webcam shortcut key.
    /// </summary>
    /// <value>
    /// The capture video webcam shortcut key.
    /// </value>
    [Browsable(false)]
    [DefaultValue(typeof(Keys), "F7")]
    public Keys CaptureVideoWebcamShortcutKey
    {
        // Pairs with a Win flag that defaults to true, so the default shortcut is F7 with the
        // Windows key.
        get { return captureVideoWebcamShortcutKey; }
        set { captureVideoWebcamShortcutKey = value; }
    }

    /// <summary>
    /// Gets or sets a value indicating whether [capture video webcam also use win key].
    /// </summary>
    /// <value>
    ///   <c>true</c> if [capture video webcam also use win key]; otherwise, <c>false</c>.
    /// </value>
    [Browsable(false)]
    [DefaultValue(true)]
    public bool CaptureVideoWebcamAlsoUseWinKey
    {
        // Passed to the same formatter as the other WinModifier flags, even though it is named
        // differently.
        get { return captureVideoWebcamAlsoUseWinKey; }
        set { captureVideoWebcamAlsoUseWinKey = value; }
    }

    /// <summary>
    /// Gets the capture video webcam shortcut key string.
    /// </summary>
    /// <value>
    /// The capture video webcam shortcut key string.
    /// </value>
    [Browsable(false)]
    [XmlIgnore]
    public string CaptureVideoWebcamShortcutKeyString
    {
        get { return CaptureShortcutKeyToString(captureVideoWebcamShortcutKey, captureVideoWebcamAlsoUseWinKey); }
    }

    /// <summary>
    /// Gets or sets the video selected webcam.
    /// </summary>
    /// <value>
    /// The video selected webcam.
    /// </value>
    [Browsable(false)]
    [DefaultValue(0)]
    public int VideoSelectedWebcam
    {
        get { return videoSelectedWebcam; }
        set { videoSelectedWebcam = value; }
    }

    /// <summary>
    /// Gets or sets the audio selected source.
    /// </summary>
    /// <value>
    /// The audio selected source.
    /// </value>
    [Browsable(false)]
    [DefaultValue(0)]
    public int AudioSelectedSource
    {
        get { return audioSelectedSource; }
        set { audioSelectedSource = value; }
    }

    /// <summary>
    /// Gets or sets a value indicating whether [video capture cursor hightlight].
    /// </summary>
    /// <value>
    ///   <c>true</c> if [video capture cursor hightlight]; otherwise, <c>false</c>.
    /// </value>
    [DefaultValue(false)]
    public bool VideoCaptureCursorHightlight
    {
        // No Browsable(false), so it shows in a property grid, while the paired click and color
        // string settings are hidden.
        get { return videoCaptureCursorHightlight; }
        set { videoCaptureCursorHightlight = value; }
    }

    /// <summary>
    /// Gets or sets the video capture cursor highlight color.
    /// </summary>
    /// <value>
    /// The video capture cursor highlight color.
    /// </value>
    [XmlIgnore]
    [DefaultValue(typeof(Color), "Yellow")]
    public Color VideoCaptureCursorHighlightColor
    {
        // XmlIgnore keeps this Color out of the file. Its value reaches disk only through
        // VideoCaptureCursorHighlightColorHtml, which shares the same field.
        get { return videoCaptureCursorHighlightColor; }
        set { videoCaptureCursorHighlightColor = value; }
    }

    /// <summary>
    /// Gets or sets the video capture cursor highlight color HTML.
    /// </summary>
    /// <value>
    /// The video capture cursor highlight color HTML.
    /// </value>
    [Browsable(false)]
    [DefaultValue("Yellow")]
    [XmlElement("VideoCaptureCursorHighlightColor")]
    public virtual string VideoCaptureCursorHighlightColorHtml
    {
        // System.Drawing.Color exposes only read-only members, so XmlSerializer cannot round-trip
        // it. This string twin is stored under the Color property's element name instead. For a
        // named color, ToHtml gives its name, so Yellow yields "Yellow", matches DefaultValue, and
        // is not written. An unnamed color gives "#RRGGBB" and carries no alpha.
        get { return ColorTranslator.ToHtml(videoCaptureCursorHighlightColor); }
        // Whatever FromHtml raises on a value it cannot read passes out of this setter unhandled.
        set { videoCaptureCursorHighlightColor = ColorTranslator.FromHtml(value); }
    }

    /// <summary>
    /// Gets or sets a value indicating whether [video capture cursor hightlight click].
    /// </summary>
    /// <value>
    ///   <c>true</c> if [video capture cursor hightlight click]; otherwise, <c>false</c>.
    /// </value>
    [DefaultValue(true)]
    [Browsable(false)]
    public bool VideoCaptureCursorHightlightClick
    {
        get { return videoCaptureCursorHightlightClick; }
        set { videoCaptureCursorHightlightClick = value; }
    }

    /// <summary>
    /// Gets or sets a value indicating whether [video capture cursor hightlight click with sound].
    /// </summary>
    /// <value>
    ///   <c>true</c> if [video capture cursor hightlight click with sound]; otherwise, <c>false</c>.
    /// </value>
    [DefaultValue(false)]
    public bool VideoCaptureCursorHightlightClickWithSound
    {
        get { return videoCaptureCursorHightlightClickWithSound; }
        set { videoCaptureCursorHightlightClickWithSound = value; }
    }

    /// <summary>
    /// Gets or sets the video capture cursor highlight color left click.
    /// </summary>
    /// <value>
    /// The video capture cursor highlight color left click.
    /// </value>
    [XmlIgnore]
    [DefaultValue(typeof(Color), "Red")]
    public Color VideoCaptureCursorHighlightColorLeftClick
    {
        // XmlIgnore keeps this Color out of the file. It is saved through
        // VideoCaptureCursorHighlightColorLeftClickHtml, which shares the same field.
        get { return videoCaptureCursorHighlightColorLeftClick; }
        set { videoCaptureCursorHighlightColorLeftClick = value; }
    }

    /// <summary>
    /// Gets or sets the video capture cursor highlight color left click HTML.
    /// </summary>
    /// <value>
    /// The video capture cursor highlight color left click HTML.
    /// </value>
    [Browsable(false)]
    [DefaultValue("Red")]
    [XmlElement("VideoCaptureCursorHighlightColorLeftClick")]
    public virtual string VideoCaptureCursorHighlightColorLeftClickHtml
    {
        // Same scheme as the highlight color: Red is written as "Red" and then omitted as the
        // default, while an unnamed color is written as "#RRGGBB" without alpha.
        get { return ColorTranslator.ToHtml(videoCaptureCursorHighlightColorLeftClick); }
        // No handling around FromHtml, so a value it rejects stops the assignment here.
        set { videoCaptureCursorHighlightColorLeftClick = ColorTranslator.FromHtml(value); }
    }

    /// <summary>
    /// Gets or sets the video capture cursor highlight color right click.
    /// </summary>
    /// <value>
    /// The video capture cursor highlight color right click.
    /// </value>
    [XmlIgnore]
    [DefaultValue(typeof(Color), "Blue")]
    public Color VideoCaptureCursorHighlightColorRightClick
    {
        // XmlIgnore keeps this Color out of the file. It is saved through
        // VideoCaptureCursorHighlightColorRightClickHtml, which shares the same field.
        get { return videoCaptureCursorHighlightColorRightClick; }
        set { videoCaptureCursorHighlightColorRightClick = value; }
    }

    /// <summary>
    /// Gets or sets the video capture cursor highlight color right click HTML.
    /// </summary>
    /// <value>
    /// The video capture cursor highlight color right click HTML.
    /// </value>
    [Browsable(false)]
    [XmlElement("VideoCaptureCursorHighlightColorRightClick")]
    [DefaultValue("Blue")]
    public virtual string VideoCaptureCursorHighlightColorRightClickHtml
    {
        // Same scheme: Blue serializes as "Blue" and is omitted as the default, while other
        // unnamed colors become "#RRGGBB" without alpha.
        get { return ColorTranslator.ToHtml(videoCaptureCursorHighlightColorRightClick); }
        // No handling around FromHtml, so a value it rejects stops the assignment here.
        set { videoCaptureCursorHighlightColorRightClick = ColorTranslator.FromHtml(value); }
    }

    /// <summary>
    /// Gets or sets the video capture audio rate.
    /// </summary>
    /// <value>
    /// The video capture audio rate.
    /// </value>
    [Browsable(false)]
    [DefaultValue(32 * 1000)]
    public int VideoCaptureAudioRate
    {
        // 32 * 1000 is evaluated at compile time to 32000, and that is the value compared on save.
        // No range check is made, so any int is stored as given.
        get { return videoCaptureAudioRate; }
        set { videoCaptureAudioRate = value; }
    }

    /// <summary>
    /// Gets or sets a value indicating whether [video capture stop after delay].
    /// </summary>
    /// <value>
    ///   <c>true</c> if [video capture stop after delay]; otherwise, <c>false</c>.
    /// </value>
    [DefaultValue(false)]
    public bool VideoCaptureStopAfterDelay
    {
        get { return videoCaptureStopAfterDelay; }
        set { videoCaptureStopAfterDelay = value; }
    }

    /// <summary>
    /// Gets or sets the video capture stop after delay value.
    /// </summary>
    /// <value>
    /// The video capture stop after delay value.
    /// </value>
    [DefaultValue(10)]
    public int VideoCaptureStopAfterDelayValue
    {
        get { return videoCaptureStopAfterDelayValue; }
        // Anything below 1 is stored as 1, so 0 or -5 both become 1, while the default of 10 is
        // kept. This also applies to values read back from the settings file.
        set { videoCaptureStopAfterDelayValue = Math.Max(1, value); }
    }

    /// <summary>
    /// Gets or sets a value indicating whether [video nvenc].
    /// </summary>
    /// <value>
    ///   <c>true</c> if [video nvenc]; otherwise, <c>false</c>.
    /// </value>
    [DefaultValue(false)]
    public bool VideoNvenc
    {
        get { return videoNvenc; }
        set { videoNvenc = value; }
    }

    /// <summary>
    /// Gets or sets a value indicating whether [video show pause].
    /// </summary>
    /// <value>
    ///   <c>true</c> if [video show pause]; otherwise, <c>false</c>.
    /// </value>
    [DefaultValue(true)]
    public bool VideoShowPause
    {
        get { return videoShowPause; }
        set { videoShowPause = value; }
    }

    /// <summary>
    /// Gets or sets a value indicating whether [media player automatic play].
    /// </summary>
    /// <value>
    ///   <c>true</c> if [media player automatic play]; otherwise, <c>false</c>.
    /// </value>
    [DefaultValue(true)]
    public bool MediaPlayerAutoPlay
    {
        get { return mediaPlayerAutoPlay; }
        set { mediaPlayerAutoPlay = value; }
    }

    /// <summary>
    /// Gets or sets the scrolling capture maximum pixels.
    /// </summary>
    /// <value>
    /// The scrolling capture maximum pixels.
    /// </value>
    [Browsable(false)]
    [DefaultValue(32000)]
    public int ScrollingCaptureMaxPixels
    {
        get { return scrollingCaptureMaxPixels; }
        // Clamps to 1000..65000 on every assignment, including values read from the file. For
        // example, 500 becomes 1000, 70000 becomes 65000, and 32000 is kept.
        set { scrollingCaptureMaxPixels = Math.Max(1000, Math.Min(65000, value)); }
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

    /// <summary>
    /// Gets or sets a value indicating whether [editor single instance].
    /// </summary>
    /// <value>
    ///   <c>true</c> if [editor single instance]; otherwise, <c>false</c>.
    /// </value>
    [DefaultValue(false)]
    public bool EditorSingleInstance
    {
        get { return editorSingleInstance; }
        set { editorSingleInstance = value; }
    }

    /// <summary>
    /// Gets or sets the color of the screenshot background.
    /// </summary>
    /// <value>
    /// The color of the editor picture back.
    /// </value>
    [XmlIgnore]
    [DefaultValue(null)]
    public Color? EditorPictureBackColor
    {
        // Null means no color has been chosen. The value is saved through
        // EditorPictureBackColorHtml, which keeps the null state.
        get { return editorPictureBackColor; }
        set { editorPictureBackColor = value; }
    }

    /// <summary>
    /// Gets or sets a value indicating whether [editor automatic align items].
    /// </summary>
    /// <value>
    ///   <c>true</c> if [editor automatic align items]; otherwise, <c>false</c>.
    /// </value>
    [DefaultValue(true)]
    public bool EditorAutoAlignItems
    {
        get { return editorAutoAlignItems; }
        set { editorAutoAlignItems = value; }
    }

    /// <summary>
    /// Gets or sets a value indicating whether [editor always maximize].
    /// </summary>
    /// <value>
    ///   <c>true</c> if [editor always maximize]; otherwise, <c>false</c>.
    /// </value>
    [DefaultValue(false)]
    public bool EditorAlwaysMaximize
    {
        get { return editorAlwaysMaximize; }
        set { editorAlwaysMaximize = value; }
    }

    /// <summary>
    /// Gets or sets a value indicating whether [editor copy file path to clipboard].
    /// </summary>
    /// <value>
    ///   <c>true</c> if [editor copy file path to clipboard]; otherwise, <c>false</c>.
    /// </value>
    [DefaultValue(false)]
    [Browsable(false)]
    public bool EditorCopyFilePathToClipboard { get; set; }

    /// <summary>
    /// EditorBackgroundRemovalModelChooser
    /// </summary>
    [DefaultValue(false)]
    public bool EditorBackgroundRemovalModelChooser { get; set; }

    /// <summary>
    /// Gets or sets a value indicating whether [editor automatic save].
    /// </summary>
    /// <value>
    ///   <c>true</c> if [editor automatic save]; otherwise, <c>false</c>.
    /// </value>
    [DefaultValue(false)]
    public bool EditorAutoSave
    {
        get { return editorAutoSave; }
        set { editorAutoSave = value; }
    }

    /// <summary>
    /// Gets or sets a value indicating whether [editor close on delete].
    /// </summary>
    /// <value>
    ///   <c>true</c> if [editor close on delete]; otherwise, <c>false</c>.
    /// </value>
    [DefaultValue(false)]
    public bool EditorCloseOnDelete
    {
        get { return editorCloseOnDelete; }
        set { editorCloseOnDelete = value; }
    }

    /// <summary>
    /// Gets or sets a value indicating whether [editor save position].
    /// </summary>
    /// <value>
    ///   <c>true</c> if [editor save position]; otherwise, <c>false</c>.
    /// </value>
    [DefaultValue(false)]
    public bool EditorSavePosition
    {
        get { return editorSavePosition; }
        set
        {
            // The flag is assigned before the bounds are cleared, so code run by the
            // EditorLastBounds setter sees the new value.
            editorSavePosition = value;

            // Turning the option off discards the remembered rectangle, so turning it on later
            // starts without old bounds. Because false matches DefaultValue, the serializer does
            // not normally write it, so this clearing runs when code sets the flag rather than
            // when a file is read.
            if (value == false)
            {
                // This goes through the EditorLastBounds property rather than the field, so any
                // logic added to that setter also runs here.
                EditorLastBounds = null;
            }
        }
    }

    /// <summary>
    /// Gets or sets the editor last bounds.
    /// </summary>
    /// <value>
    /// The editor last bounds.
    /// </value>
    [Browsable(false)]
    [DefaultValue(null)]
    public Rectangle? EditorLastBounds
    {
        get { return editorLastBounds; }
        // Holds a value only while EditorSavePosition is on. Setting that flag to false resets
        // this to null through its setter.
        set { editorLastBounds = value; }
    }

    /// <summary>
    /// Gets or sets a value indicating whether [editor toolbar to the right].
    /// </summary>
    /// <value>
    ///   <c>true</c> if [editor toolbar to the right]; otherwise, <c>false</c>.
    /// </value>
    [Browsable(false)]
    [DefaultValue(false)]
    public bool EditorToolbarToTheRight
    {
        get { return editorToolbarToTheRight; }
        set { editorToolbarToTheRight = value; }
    }

    /// <summary>
    /// Gets or sets the color of the editor picture back HTML.
    /// </summary>
    /// <value>
    /// The color of the editor picture back HTML.
    /// </value>
    [Browsable(false)]
    [DefaultValue(null)]
    [XmlElement("EditorPictureBackColor")]
    public virtual string EditorPictureBackColorHtml
    {
        // Null means no background color has been chosen. It is kept as null rather than
        // converted, so DefaultValue(null) leaves the element out of the file.
        get { return editorPictureBackColor == null ? null : ColorTranslator.ToHtml(editorPictureBackColor.Value); }
        set
        {
            // A missing or null element maps back to no color rather than to a parsed value, which
            // keeps the null state across a save and load.
            if (value == null)
            {
                editorPictureBackColor = null;
            }
            else
            {
                // Only non-null strings reach FromHtml, and anything it raises is not caught here.
                editorPictureBackColor = ColorTranslator.FromHtml(value);
            }
        }
    }

    /// <summary>
    /// Gets or sets the editor item ratio.
    /// </summary>
    /// <value>
    /// The editor item ratio.
    /// </value>
    [DefaultValue(1f)]
    public float EditorItemRatio
    {
        // Stored unchecked, so zero, negative or non-finite floats pass through unchanged. The
        // default is 1.
        get { return editorItemRatio; }
        set { editorItemRatio = value; }
    }

    /// <summary>
    /// Gets or sets a value indicating whether [use recycle bin].
    /// </summary>
    /// <value>
    ///   <c>true</c> if [use recycle bin]; otherwise, <c>false</c>.
    /// </value>
    [DefaultValue(true)]
    public bool UseRecycleBin
    {
        get { return useRecycleBin; }
        set { useRecycleBin = value; }
    }

    /// <summary>
    /// Gets or sets the webp.
    /// </summary>
    /// <value>
    /// The webp.
    /// </value>
    [Browsable(false)]
    [DefaultValue(null)]
    public WebpSettings Webp
    {
        // Null is both the default and an allowed value, and a null value leaves the element out
        // of the file. Readers of this property must handle null.
        get { return webp; }
        set { webp = value; }
    }

    /// <summary>
    /// Gets or sets the tiff compress option.
    /// </summary>
    /// <value>
    /// The tiff compress option.
    /// </value>
    [DefaultValue(TiffCompressOptionType.Zip)]
    public TiffCompressOptionType TiffCompressOption
    {
        get { return tiffCompressOption; }
        // Zip is the default and is omitted from the file when selected. Any other enum value is
        // written by name.
        set { tiffCompressOption = value; }
    }

    /// <summary>
    /// Gets the workspace settings.
    /// </summary>
    /// <value>
    /// The workspace settings.
    /// </value>
    [XmlIgnore]
    [Browsable(false)]
    public WorkspaceSettingsCollection WorkspaceSettings
    {
        get
        {
            // We make sure the list is valid
            if (this.workspaceSettings == null || this.workspaceSettings.Count == 0)
            {
                // A null or empty collection is swapped for one holding a single default
                // WorkspaceSettings, so callers can always read at least one entry. Reading this
                // property therefore also changes the field behind WorkspaceSettingsXml.
                this.workspaceSettings = new WorkspaceSettingsCollection { new WorkspaceSettings() };
            }

            return this.workspaceSettings;
        }
    }

    /// <summary>
    /// Gets or sets the workspace settings XML.
    /// </summary>
    /// <value>
    /// The workspace settings XML.
    /// </value>
    [XmlElement("WorkspaceSettings")]
    [Browsable(false)]
    public WorkspaceSettingsCollection WorkspaceSettingsXml
    {
        // This returns the raw field with no fallback, so the serializer sees null or an empty
        // collection as it stands. The default entry only appears after WorkspaceSettings has been
        // read at least once.
        get { return this.workspaceSettings; }
        // The value is stored as given, including null or an empty collection; the
        // WorkspaceSettings getter replaces either on its next read.
        set { this.workspaceSettings = value; }
    }

    /// <summary>
    /// Gets or sets the print settings.
    /// </summary>
    /// <value>
    /// The print settings.
    /// </value>
    [Browsable(false)]
    public PrintSettings PrintSettings
    {
        get
        {
            // No DefaultValue is declared, so a non-null value is always written and a null one is
            // left out.
            return printSettings;
        }
        set
        {
            // Stored as given with no null check or copy, so the caller's instance is the one that
            // gets saved.
            printSettings = value;
        }
    }

    /// <summary>
    /// Gets or sets a value indicating whether [preview drawable default items].
    /// </summary>
    /// <value>
    ///   <c>true</c> if [preview drawable default items]; otherwise, <c>false</c>.
    /// </value>
    [DefaultValue(true)]
    public bool PreviewDrawableDefaultItems
    {
        get { return previewDrawableDefaultItems; }
        set { previewDrawableDefaultItems = value; }
    }

    /// <summary>
    /// Gets or sets a value indicating whether [editor disable automatic close settings].
    /// </summary>
    /// <value>
    ///   <c>true</c> if [editor disable automatic close settings]; otherwise, <c>false</c>.
    /// </value>
    [DefaultValue(false)]
    public bool EditorDisableAutoCloseSettings
    {
        get { return editorDisableAutoCloseSettings; }
        set { editorDisableAutoCloseSettings = value; }
    }

    /// <summary>
    /// Gets or sets the type of the document default file.
    /// </summary>
    /// <value>
    /// The type of the document default file.
    /// </value>
    [DefaultValue(DocumentFileType.PDF)]
    public DocumentFileType DocumentDefaultFileType
    {
        get { return documentDefaultFileType; }
        // PDF is the default and is omitted when selected. Other values are written by enum name.
        set { documentDefaultFileType = value; }
    }

    /// <summary>
    /// Gets or sets a value indicating whether [document maximum image size].
    /// </summary>
    /// <value>
    ///   <c>true</c> if [document maximum image size]; otherwise, <c>false</c>.
    /// </value>
    [DefaultValue(false)]
    public bool DocumentMaximumImageSize
    {
        get { return documentMaximumImageSize; }
        set { documentMaximumImageSize = value; }
    }

    /// <summary>
    /// Gets or sets a value indicating whether [document open after generation].
    /// </summary>
    /// <value>
    ///   <c>true</c> if [document open after generation]; otherwise, <c>false</c>.
    /// </value>
    [DefaultValue(true)]
    public bool DocumentOpenAfterGeneration
    {
        get { return documentOpenAfterGeneration; }
        set { documentOpenAfterGeneration = value; }
    }
}
