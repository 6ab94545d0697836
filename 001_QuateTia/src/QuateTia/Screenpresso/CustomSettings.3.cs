/*
 * Exposes application settings as properties shaped for XmlSerializer and, where Browsable allows,
 * for a property grid. Values whose runtime type does not persist well are stored once and reached
 * two ways: an XmlIgnore property for code (a plain Point or Size, a Color?) and an XML-facing
 * twin that keeps null or an HTML color string. Renamed settings still read their old element
 * names through Legacy* setters. Those setters yield to the new element through has* flags, and
 * ShouldSerialize* methods stop the old names from being written, so a file moves to the new names
 * on its next save. Some getters repair state as they read it, for example by replacing a folder
 * that no longer exists with the Personal folder.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace QuateTia.Screenpresso
{
	public partial class CustomSettings : ICloneable
	{
		/// <summary>
		/// DefaultValue here and below lets XmlSerializer omit the element when the value equals
		/// it, and gives a property grid its reset value. It does not assign the backing field, so
		/// the attribute and the field's real starting value can differ. The type is
		/// ScreenshotFilenameType, so video names share the screenshot naming enum.
		/// </summary>
		[DefaultValue(typeof(ScreenshotFilenameType), "Date")]
		public ScreenshotFilenameType VideoFilenameType
		{
			get
			{
				return this.videoFilenameType;
			}
			set
			{
				this.videoFilenameType = value;
			}
		}

		[DefaultValue("video_{num}")]
		public string VideoUserDefinedFilename
		{
			get
			{
				return this.videoUserDefinedFilename;
			}
			set
			{
				this.videoUserDefinedFilename = value;
			}
		}

		[Browsable(false)]
		[DefaultValue(false)]
		public bool ExportEffectsEnable
		{
			get
			{
				return this.exportEffectsEnable;
			}
			set
			{
				this.exportEffectsEnable = value;
			}
		}

		[Browsable(false)]
		[DefaultValue(false)]
		public bool ExportResizeEnable
		{
			get
			{
				return this.exportResizeEnable;
			}
			set
			{
				this.exportResizeEnable = value;
			}
		}

		[Browsable(false)]
		public EffectsSettings ExportEffects
		{
			get
			{
				return this.exportEffects;
			}
			set
			{
				this.exportEffects = value;
			}
		}

		[Browsable(false)]
		public ResizeSettings ExportResize
		{
			get
			{
				return this.exportResize;
			}
			set
			{
				this.exportResize = value;
			}
		}

		public string ExportPath
		{
			get
			{
				// Directory.Exists returns false for null, empty or missing paths, so any of these
				// is replaced by the Personal folder. The replacement is written back to the
				// field, so reading this property changes state: a folder removed while the app is
				// closed is forgotten once this is read and the settings are saved.
				if (!Directory.Exists(this.exportPath))
				{
					this.exportPath = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
				}
				return this.exportPath;
			}
			set
			{
				this.exportPath = value;
			}
		}

		[Browsable(false)]
		public string DefaultSaveAsPath
		{
			get
			{
				// Same read-time repair as ExportPath, applied to its own field.
				if (!Directory.Exists(this.defaultSaveAsPath))
				{
					this.defaultSaveAsPath = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
				}
				return this.defaultSaveAsPath;
			}
			set
			{
				this.defaultSaveAsPath = value;
			}
		}

		/// <summary>
		/// Kept out of XML. SharingAccountsXml is a separate field that carries the SharingAccounts
		/// element, and nothing in these accessors copies between the two lists, so a change to one
		/// is not seen through the other.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		public List<SharingAccount> SharingAccounts
		{
			get
			{
				return this.sharingAccounts;
			}
			set
			{
				this.sharingAccounts = value;
			}
		}

		[Browsable(false)]
		[XmlElement("SharingAccounts", typeof(List<SharingAccount>))]
		public List<SharingAccount> SharingAccountsXml
		{
			get
			{
				return this.sharingAccountsXml;
			}
			set
			{
				this.sharingAccountsXml = value;
			}
		}

		/// <summary>
		/// The setter does not check the index against either account list, so a stored index can
		/// point past the end of the list.
		/// </summary>
		[Browsable(false)]
		[DefaultValue(0)]
		public int SharingDefaultIndex
		{
			get
			{
				return this.sharingDefaultIndex;
			}
			set
			{
				this.sharingDefaultIndex = value;
			}
		}

		[Browsable(false)]
		[DefaultValue(false)]
		public bool CaptureMouseCursor
		{
			get
			{
				return this.captureMouseCursor;
			}
			set
			{
				this.captureMouseCursor = value;
			}
		}

		/// <summary>
		/// DefaultValue does not initialize an auto-property, so until something assigns it this
		/// holds the enum's zero value, which need not be Auto.
		/// </summary>
		[DefaultValue(KeepGpuDeviceMode.Auto)]
		public KeepGpuDeviceMode CaptureKeepGpuDevice { get; set; }

		[DefaultValue(true)]
		[Browsable(false)]
		public bool CaptureHardwareVideoCompression
		{
			get
			{
				return this.VideoCompressionHardwareAcceleration;
			}
			set
			{
				// Records that the current element name was seen, so a legacy
				// VideoCompressionHardwareAcceleration element read later cannot override it. Any
				// call sets the flag, including one from code after loading, and it stays set for
				// the life of the instance.
				this.hasCaptureHardwareVideoCompression = true;
				this.VideoCompressionHardwareAcceleration = value;
			}
		}

		/// <summary>
		/// Reads the old element name during deserialization. Browsable and EditorBrowsable hide it
		/// from property grids and IntelliSense.
		/// </summary>
		[XmlElement("VideoCompressionHardwareAcceleration")]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[Browsable(false)]
		public bool LegacyVideoCompressionHardwareAcceleration
		{
			get
			{
				return this.VideoCompressionHardwareAcceleration;
			}
			set
			{
				// Example: when a file holds both elements with the old one first, the old value
				// is applied and then CaptureHardwareVideoCompression overwrites it. When the new
				// one comes first, the flag is already set and the old value is dropped. In both
				// orders the new element wins.
				if (!this.hasCaptureHardwareVideoCompression)
				{
					this.VideoCompressionHardwareAcceleration = value;
				}
			}
		}

		/// <summary>
		/// XmlSerializer calls this to decide whether to write the member. Returning false means
		/// the old name is never written, so after a save the value exists only under
		/// CaptureHardwareVideoCompression.
		/// </summary>
		public bool ShouldSerializeLegacyVideoCompressionHardwareAcceleration()
		{
			return false;
		}

		[Browsable(false)]
		[DefaultValue(false)]
		public bool WatermarkScreenshot
		{
			get
			{
				// WatermarkScreenshotIsEnabled is XmlIgnore, so this property and its legacy twin
				// are the only ways that value reaches or leaves the XML file.
				return this.WatermarkScreenshotIsEnabled;
			}
			set
			{
				// Blocks the legacy WatermarkScreenshotIsEnabled element from overriding this
				// value, whatever order the two elements appear in.
				this.hasWatermarkScreenshot = true;
				this.WatermarkScreenshotIsEnabled = value;
			}
		}

		[XmlElement("WatermarkScreenshotIsEnabled")]
		[Browsable(false)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public bool LegacyWatermarkScreenshotIsEnabled
		{
			get
			{
				return this.WatermarkScreenshotIsEnabled;
			}
			set
			{
				if (!this.hasWatermarkScreenshot)
				{
					this.WatermarkScreenshotIsEnabled = value;
				}
			}
		}

		public bool ShouldSerializeLegacyWatermarkScreenshotIsEnabled()
		{
			return false;
		}

		[Browsable(false)]
		[DefaultValue(false)]
		public bool WatermarkVideo
		{
			get
			{
				return this.WatermarkVideoEnable;
			}
			set
			{
				// Blocks the legacy WatermarkVideoEnable element from overriding this value.
				this.hasWatermarkVideo = true;
				this.WatermarkVideoEnable = value;
			}
		}

		[Browsable(false)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[XmlElement("WatermarkVideoEnable")]
		public bool LegacyWatermarkVideoEnable
		{
			get
			{
				return this.WatermarkVideoEnable;
			}
			set
			{
				if (!this.hasWatermarkVideo)
				{
					this.WatermarkVideoEnable = value;
				}
			}
		}

		public bool ShouldSerializeLegacyWatermarkVideoEnable()
		{
			return false;
		}

		[Browsable(false)]
		[DefaultValue(false)]
		public bool DesktopCustom
		{
			get
			{
				return this.DesktopCustomEnable;
			}
			set
			{
				// Blocks the legacy DesktopCustomEnable element from overriding this value.
				this.hasDesktopCustom = true;
				this.DesktopCustomEnable = value;
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[Browsable(false)]
		[XmlElement("DesktopCustomEnable")]
		public bool LegacyDesktopCustomEnable
		{
			get
			{
				return this.DesktopCustomEnable;
			}
			set
			{
				// Applies the old element only if the DesktopCustom element has not been read or
				// set yet.
				if (!this.hasDesktopCustom)
				{
					this.DesktopCustomEnable = value;
				}
			}
		}

		public bool ShouldSerializeLegacyDesktopCustomEnable()
		{
			return false;
		}

		[DefaultValue(false)]
		[Browsable(false)]
		public bool AudioNoiseGate { get; set; }

		/// <summary>
		/// No range is enforced on the gain, and the zero default is only a serialization hint.
		/// </summary>
		[DefaultValue(0)]
		public int AudioMicrophoneGainDb { get; set; }

		[Browsable(false)]
		[DefaultValue(false)]
		public bool VideoBlurSensitiveData { get; set; }

		/// <summary>
		/// Stored in its own field, separate from the VideoBlurSensitiveData auto-property, so
		/// setting one does not change the other.
		/// </summary>
		[Browsable(false)]
		[DefaultValue(false)]
		public bool BlurSensitiveData
		{
			get
			{
				return this.blurSensitiveData;
			}
			set
			{
				this.blurSensitiveData = value;
			}
		}

		[DefaultValue(false)]
		[Browsable(false)]
		public bool CaptureNoFile
		{
			get
			{
				return this.captureNoFile;
			}
			set
			{
				this.captureNoFile = value;
			}
		}

		[DefaultValue(false)]
		[Browsable(false)]
		public bool CaptureOneScreenOnly
		{
			get
			{
				return this.captureOneScreenOnly;
			}
			set
			{
				this.captureOneScreenOnly = value;
			}
		}

		[Browsable(false)]
		public ProxySettings ProxySettings
		{
			get
			{
				return this.proxySettings;
			}
			set
			{
				this.proxySettings = value;
			}
		}

		[Browsable(false)]
		public FirstTimeSettings FirstTimeSettings
		{
			get
			{
				return this.firstTimeSettings;
			}
			set
			{
				this.firstTimeSettings = value;
			}
		}

		[Browsable(false)]
		public CanvasSettings CanvasSettings
		{
			get
			{
				return this.canvasSettings;
			}
			set
			{
				this.canvasSettings = value;
			}
		}

		[DefaultValue(100)]
		[Browsable(false)]
		public int DefaultStampScale
		{
			get
			{
				return this.defaultStampScale;
			}
			set
			{
				this.defaultStampScale = value;
			}
		}

		[Browsable(false)]
		[DefaultValue(null)]
		public string DefaultStampName
		{
			get
			{
				return this.defaultStampName;
			}
			set
			{
				this.defaultStampName = value;
			}
		}

		[Browsable(false)]
		public string DefaultStampFilepath
		{
			get
			{
				return this.defaultStampFilepath;
			}
			set
			{
				this.defaultStampFilepath = value;
			}
		}

		[Browsable(false)]
		[DefaultValue(null)]
		public string UserStampsDirectory
		{
			get
			{
				return this.userStampsDirectory;
			}
			set
			{
				this.userStampsDirectory = value;
			}
		}

		[Browsable(false)]
		[DefaultValue(null)]
		public string SaveAsVideoLastDirectory
		{
			get
			{
				return this.saveAsVideoLastDirectory;
			}
			set
			{
				this.saveAsVideoLastDirectory = value;
			}
		}

		[DefaultValue(false)]
		[Browsable(false)]
		public bool WorkspaceSaveLocation
		{
			get
			{
				return this.workspaceSaveLocation;
			}
			set
			{
				this.workspaceSaveLocation = value;
			}
		}

		[XmlIgnore]
		public Point WorkspaceLocation
		{
			get
			{
				// A null field is reported as Point.Empty, so through this property "never saved"
				// and "saved at 0,0" look the same. WorkspaceLocationXml still shows the null.
				if (!this.workspaceLocation.HasValue)
				{
					return Point.Empty;
				}
				return this.workspaceLocation.Value;
			}
			set
			{
				// The setter always stores a value, even Point.Empty, so after any assignment the
				// location is written to XML.
				this.workspaceLocation = value;
			}
		}

		[XmlElement("WorkspaceLocation")]
		[Browsable(false)]
		public Point? WorkspaceLocationXml
		{
			get
			{
				// XML twin of WorkspaceLocation. Because it passes null through, no element is
				// written until a location has been set.
				return this.workspaceLocation;
			}
			set
			{
				this.workspaceLocation = value;
			}
		}

		[Browsable(false)]
		[DefaultValue(null)]
		public double? WorkspaceScreenScaleFactor
		{
			get
			{
				return this.workspaceScreenScaleFactor;
			}
			set
			{
				this.workspaceScreenScaleFactor = value;
			}
		}

		[DefaultValue(null)]
		[Browsable(false)]
		public Point? WorkspaceSelectorLocation
		{
			get
			{
				return this.workspaceSelectorLocation;
			}
			set
			{
				this.workspaceSelectorLocation = value;
			}
		}

		[Browsable(false)]
		[DefaultValue(null)]
		public Size? WorkspaceSelectorSize
		{
			get
			{
				return this.workspaceSelectorSize;
			}
			set
			{
				this.workspaceSelectorSize = value;
			}
		}

		[DefaultValue(typeof(Size), "150, 150")]
		[XmlIgnore]
		public Size WorkspaceThumbnailSize
		{
			get
			{
				return this.workspaceThumbnailSize.Value;
			}
			set
			{
				Size size = value;
				// Each dimension is raised to WorkspaceThumbnailMinSize and then lowered to
				// WorkspaceThumbnailMaxSize, width and height separately. Because the Max step
				// runs last, it would decide the result if the minimum ever exceeded the maximum.
				size.Width = Math.Max(WorkspaceThumbnailMinSize, size.Width);
				size.Width = Math.Min(WorkspaceThumbnailMaxSize, size.Width);
				size.Height = Math.Max(WorkspaceThumbnailMinSize, size.Height);
				size.Height = Math.Min(WorkspaceThumbnailMaxSize, size.Height);
				this.workspaceThumbnailSize = new Size?(size);
			}
		}

		[XmlElement("WorkspaceThumbnailSize")]
		[Browsable(false)]
		public Size? WorkspaceThumbnailSizeXml
		{
			get
			{
				return this.workspaceThumbnailSize;
			}
			set
			{
				// The XML path does not clamp, so a size loaded from the file is stored as
				// written. A missing or null element becomes 150x150, which matches the
				// DefaultValue on WorkspaceThumbnailSize.
				if (value.HasValue)
				{
					this.workspaceThumbnailSize = value;
					return;
				}
				this.workspaceThumbnailSize = new Size?(new Size(150, 150));
			}
		}

		[Browsable(false)]
		[XmlIgnore]
		public Size WorkspaceSize
		{
			get
			{
				// A null field is reported as Size.Empty (0x0). WorkspaceSizeXml keeps the null,
				// so nothing is written until a size is assigned.
				if (!this.workspaceSize.HasValue)
				{
					return Size.Empty;
				}
				return this.workspaceSize.Value;
			}
			set
			{
				this.workspaceSize = value;
			}
		}

		[XmlElement("WorkspaceSize")]
		[Browsable(false)]
		public Size? WorkspaceSizeXml
		{
			get
			{
				return this.workspaceSize;
			}
			set
			{
				this.workspaceSize = value;
			}
		}

		[DefaultValue(true)]
		public bool WorkspaceAlwaysOnTop
		{
			get
			{
				return this.workspaceAlwaysOnTop;
			}
			set
			{
				this.workspaceAlwaysOnTop = value;
			}
		}

		[DefaultValue(true)]
		public bool WorkspaceAutoClose
		{
			get
			{
				return this.workspaceAutoClose;
			}
			set
			{
				this.workspaceAutoClose = value;
			}
		}

		/// <summary>
		/// No range check is made on the delay.
		/// </summary>
		[DefaultValue(3)]
		public int WorkspaceAutoCloseDelay
		{
			get
			{
				return this.workspaceAutoCloseDelay;
			}
			set
			{
				this.workspaceAutoCloseDelay = value;
			}
		}

		[DefaultValue(false)]
		public bool DisableGrayedForm
		{
			get
			{
				return this.disableGrayedForm;
			}
			set
			{
				this.disableGrayedForm = value;
			}
		}

		/// <summary>
		/// The default is given as a string and is converted to the enum by name, so the text must
		/// match the enum member's spelling exactly, including "SameAsOrignal".
		/// </summary>
		[DefaultValue(typeof(VideoResizePreset), "SameAsOrignal")]
		public VideoResizePreset VideoResize
		{
			get
			{
				return this.videoResize;
			}
			set
			{
				this.videoResize = value;
			}
		}

		[DefaultValue(typeof(VideoResizeType), "NoChange")]
		public VideoResizeType VideoResizeType
		{
			get
			{
				return this.videoResizeType;
			}
			set
			{
				this.videoResizeType = value;
			}
		}

		[DefaultValue(typeof(VideoConvertQualityType), "Normal")]
		public VideoConvertQualityType ConvertVideoQuality
		{
			get
			{
				return this.convertVideoQuality;
			}
			set
			{
				this.convertVideoQuality = value;
			}
		}

		[DefaultValue(typeof(VideoFormatType), "Mp4")]
		public VideoFormatType VideoFormat
		{
			get
			{
				return this.videoFormat;
			}
			set
			{
				this.videoFormat = value;
			}
		}

		[DefaultValue(false)]
		[Browsable(false)]
		public bool AviFormatEnable
		{
			get
			{
				return this.aviFormatEnable;
			}
			set
			{
				this.aviFormatEnable = value;
			}
		}

		[Browsable(false)]
		public SharingHistory SharingHistory
		{
			get
			{
				// The property and its backing field have different names, so searches for one
				// will not find the other.
				return this.sharingWorkspace;
			}
			set
			{
				this.sharingWorkspace = value;
			}
		}

		[DefaultValue(true)]
		public bool AutomaticRestart
		{
			get
			{
				return this.automaticRestart;
			}
			set
			{
				this.automaticRestart = value;
			}
		}

		/// <summary>
		/// These counters are plain settable values. Nothing here increments them or guards against
		/// overflow.
		/// </summary>
		[Browsable(false)]
		[DefaultValue(0)]
		public ulong NumberOfCaptures
		{
			get
			{
				return this.numberOfCaptures;
			}
			set
			{
				this.numberOfCaptures = value;
			}
		}

		[Browsable(false)]
		[DefaultValue(0)]
		public ulong NumberOfSharingUploads
		{
			get
			{
				return this.numberOfSharingUploads;
			}
			set
			{
				this.numberOfSharingUploads = value;
			}
		}

		/// <summary>
		/// Kept out of XML. It is saved through WatermarkScreenshot and can still be loaded from
		/// the old element name through LegacyWatermarkScreenshotIsEnabled.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		[DefaultValue(false)]
		public bool WatermarkScreenshotIsEnabled
		{
			get
			{
				return this.watermarkScreenshotIsEnable;
			}
			set
			{
				this.watermarkScreenshotIsEnable = value;
			}
		}

		/// <summary>
		/// Kept out of XML. It is saved through WatermarkVideo and loaded from either that element
		/// or the legacy WatermarkVideoEnable element.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		[DefaultValue(false)]
		public bool WatermarkVideoEnable
		{
			get
			{
				return this.watermarkVideoIsEnable;
			}
			set
			{
				this.watermarkVideoIsEnable = value;
			}
		}

		[Browsable(false)]
		public WaterMarkSettings WaterMarkSettings
		{
			get
			{
				return this.waterMarkSettings;
			}
			set
			{
				this.waterMarkSettings = value;
			}
		}

		/// <summary>
		/// Kept out of XML. It is saved through DesktopCustom, with the legacy DesktopCustomEnable
		/// element accepted on load.
		/// </summary>
		[Browsable(false)]
		[DefaultValue(false)]
		[XmlIgnore]
		public bool DesktopCustomEnable
		{
			get
			{
				return this.defaultDesktopCustomEnable;
			}
			set
			{
				this.defaultDesktopCustomEnable = value;
			}
		}

		[Browsable(false)]
		public DesktopSettings DesktopSettings
		{
			get
			{
				return this.desktopSettings;
			}
			set
			{
				this.desktopSettings = value;
			}
		}

		[DefaultValue(true)]
		[Browsable(false)]
		public bool ShowWorkspaceWhenImageEditorCloses
		{
			get
			{
				return this.showWorkspaceWhenImageEditorCloses;
			}
			set
			{
				this.showWorkspaceWhenImageEditorCloses = value;
			}
		}

		[Browsable(false)]
		[DefaultValue(false)]
		public bool CaptureContext
		{
			get
			{
				return this.captureContext;
			}
			set
			{
				this.captureContext = value;
			}
		}

		[DefaultValue(false)]
		[Browsable(false)]
		public bool CaptureAutoPrint
		{
			get
			{
				return this.captureAutoPrint;
			}
			set
			{
				this.captureAutoPrint = value;
			}
		}

		/// <summary>
		/// The Color? is kept out of XML. WindowsBackColorHtml carries it as a string under the
		/// WindowsBackColor element, and both faces share one field.
		/// </summary>
		[XmlIgnore]
		[DefaultValue(null)]
		public Color? WindowsBackColor
		{
			get
			{
				return this.windowsBackColor;
			}
			set
			{
				this.windowsBackColor = value;
			}
		}

		[Browsable(false)]
		[DefaultValue(null)]
		[XmlElement("WindowsBackColor")]
		public virtual string WindowsBackColorHtml
		{
			get
			{
				// Returning null when no color is set matches DefaultValue(null), so the element
				// is left out of the file.
				if (!this.windowsBackColor.HasValue)
				{
					return null;
				}
				// ColorTranslator.ToHtml writes a known color by name and any other color as
				// #RRGGBB, dropping alpha. For example, a half-transparent red made with
				// Color.FromArgb(128, 255, 0, 0) is saved as "#FF0000" and reloads as an opaque
				// red.
				return ColorTranslator.ToHtml(this.windowsBackColor.Value);
			}
			set
			{
				if (value != null)
				{
					// ColorTranslator.FromHtml throws on text it cannot parse, so a malformed
					// value in the file surfaces as an error during deserialization. A null value
					// clears the color instead.
					this.windowsBackColor = new Color?(ColorTranslator.FromHtml(value));
					return;
				}
				this.windowsBackColor = null;
			}
		}

		[DefaultValue(null)]
		[XmlIgnore]
		public Color? WindowsBackColor2
		{
			get
			{
				return this.windowsBackColor2;
			}
			set
			{
				this.windowsBackColor2 = value;
			}
		}

		[DefaultValue(null)]
		[Browsable(false)]
		[XmlElement("WindowsBackColor2")]
		public virtual string WindowsBackColor2Html
		{
			get
			{
				if (!this.windowsBackColor2.HasValue)
				{
					return null;
				}
				// Same HTML round trip as WindowsBackColorHtml, including the loss of alpha.
				return ColorTranslator.ToHtml(this.windowsBackColor2.Value);
			}
			set
			{
				if (value != null)
				{
					this.windowsBackColor2 = new Color?(ColorTranslator.FromHtml(value));
					return;
				}
				this.windowsBackColor2 = null;
			}
		}

		[DefaultValue(null)]
		[XmlIgnore]
		public Color? WindowsForeColor
		{
			get
			{
				return this.windowsForeColor;
			}
			set
			{
				this.windowsForeColor = value;
			}
		}

		[DefaultValue(null)]
		[XmlElement("WindowsForeColor")]
		[Browsable(false)]
		public virtual string WindowsForeColorHtml
		{
			get
			{
				if (!this.windowsForeColor.HasValue)
				{
					return null;
				}
				// Same HTML round trip as WindowsBackColorHtml, applied to the foreground color.
				return ColorTranslator.ToHtml(this.windowsForeColor.Value);
			}
			set
			{
				if (value != null)
				{
					this.windowsForeColor = new Color?(ColorTranslator.FromHtml(value));
					return;
				}
				this.windowsForeColor = null;
			}
		}

		[XmlIgnore]
		[DefaultValue(null)]
		public Color? WindowsForeColor2
		{
			get
			{
				return this.windowsForeColor2;
			}
			set
			{
				this.windowsForeColor2 = value;
			}
		}

		[DefaultValue(null)]
		[Browsable(false)]
		[XmlElement("WindowsForeColor2")]
		public virtual string WindowsForeColor2Html
		{
			get
			{
				if (!this.windowsForeColor2.HasValue)
				{
					return null;
				}
				// Same HTML round trip as WindowsBackColorHtml, applied to the second foreground
				// color.
				return ColorTranslator.ToHtml(this.windowsForeColor2.Value);
			}
			set
			{
				if (value != null)
				{
					this.windowsForeColor2 = new Color?(ColorTranslator.FromHtml(value));
					return;
				}
				this.windowsForeColor2 = null;
			}
		}

		[DefaultValue(null)]
		[XmlIgnore]
		public Color? WindowsTitleBackColor
		{
			get
			{
				return this.windowsTitleBackColor;
			}
			set
			{
				this.windowsTitleBackColor = value;
			}
		}

		[DefaultValue(null)]
		[XmlElement("WindowsTitleBackColor")]
		[Browsable(false)]
		public virtual string WindowsTitleBackColorHtml
		{
			get
			{
				if (!this.windowsTitleBackColor.HasValue)
				{
					return null;
				}
				// Same HTML round trip as WindowsBackColorHtml, applied to the title background
				// color.
				return ColorTranslator.ToHtml(this.windowsTitleBackColor.Value);
			}
			set
			{
				if (value != null)
				{
					this.windowsTitleBackColor = new Color?(ColorTranslator.FromHtml(value));
					return;
				}
				this.windowsTitleBackColor = null;
			}
		}

		[DefaultValue(null)]
		[XmlIgnore]
		public Color? WindowsTitleTextForeColor
		{
			get
			{
				return this.windowsTitleTextForeColor;
			}
			set
			{
				this.windowsTitleTextForeColor = value;
			}
		}

		[DefaultValue(null)]
		[Browsable(false)]
		[XmlElement("WindowsTitleTextForeColor")]
		public virtual string WindowsTitleTextForeColorHtml
		{
			get
			{
				if (!this.windowsTitleTextForeColor.HasValue)
				{
					return null;
				}
				// Same HTML round trip as WindowsBackColorHtml, applied to the title text color.
				return ColorTranslator.ToHtml(this.windowsTitleTextForeColor.Value);
			}
			set
			{
				if (value != null)
				{
					this.windowsTitleTextForeColor = new Color?(ColorTranslator.FromHtml(value));
					return;
				}
				this.windowsTitleTextForeColor = null;
			}
		}

		/// <summary>
		/// An auto-property, so it starts false whether or not the attribute is present.
		/// </summary>
		[DefaultValue(false)]
		public bool WindowsDisableExcludeFromCapture { get; set; }

		[DefaultValue(true)]
		public bool ConfirmDelete
		{
			get
			{
				return this.confirmDelete;
			}
			set
			{
				this.confirmDelete = value;
			}
		}

		/// <summary>
		/// The default is written as a numeric string and is converted to a Keys value by its type
		/// converter.
		/// </summary>
		[Browsable(false)]
		[DefaultValue(typeof(Keys), "44")]
		public Keys CaptureShortcutKey
		{
			get
			{
				return this.captureShortcutKey;
			}
			set
			{
				this.captureShortcutKey = value;
			}
		}

		/// <summary>
		/// Stored apart from the key, because a Win modifier is kept as a separate flag here rather
		/// than inside the Keys value.
		/// </summary>
		[DefaultValue(false)]
		[Browsable(false)]
		public bool CaptureShortcutKeyWinModifier
		{
			get
			{
				return this.captureShortcutKeyWinModifier;
			}
			set
			{
				this.captureShortcutKeyWinModifier = value;
			}
		}

		[XmlIgnore]
		[Browsable(false)]
		public string CaptureShortcutKeyString
		{
			get
			{
				// Read-only and XmlIgnore, so it is never saved. Each read rebuilds the text from
				// the stored key and its Win flag through CaptureShortcutKeyToString.
				return CaptureShortcutKeyToString(this.captureShortcutKey, this.captureShortcutKeyWinModifier);
			}
		}

		/// <summary>
		/// A default of 0 equals Keys.None for the second shortcut.
		/// </summary>
		[DefaultValue(typeof(Keys), "0")]
		[Browsable(false)]
		public Keys CaptureShortcutKey2
		{
			get
			{
				return this.captureShortcutKey2;
			}
			set
			{
				this.captureShortcutKey2 = value;
			}
		}

		[DefaultValue(false)]
		[Browsable(false)]
		public bool CaptureShortcutKey2WinModifier
		{
			get
			{
				return this.captureShortcutKey2WinModifier;
			}
			set
			{
				this.captureShortcutKey2WinModifier = value;
			}
		}

		[Browsable(false)]
		[XmlIgnore]
		public string CaptureShortcutKey2String
		{
			get
			{
				// Builds the text the same way as CaptureShortcutKeyString, from the second key
				// and its own Win flag.
				return CaptureShortcutKeyToString(this.captureShortcutKey2, this.captureShortcutKey2WinModifier);
			}
		}
	}
}
