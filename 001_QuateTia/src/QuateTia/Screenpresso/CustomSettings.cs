/*
 * Holds the user's preferences as public properties over private fields, so that XmlSerializer can
 * write them to and read them from a settings file and a property grid can show the ones not
 * marked Browsable(false). Several settings have a second, XML-facing property. The nullable one
 * stores the raw state, while the XmlIgnore'd one gives callers a non-null value. Colours are
 * stored as HTML colour strings. Renamed settings still accept their old element name through a
 * Legacy property, which applies only when the new name has not been set, and a ShouldSerialize
 * method that returns false keeps the old name out of newly written files. Path getters replace a
 * missing folder with the user's Personal folder.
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
		/// DefaultValue only tells XmlSerializer to leave out the element when the value equals it,
		/// and tells the property grid which value is not shown in bold; it never sets the field.
		/// </summary>
		[DefaultValue(typeof(ClipboardDataType), "Image")]
		[Browsable(false)]
		public ClipboardDataType ClipboardContent
		{
			get
			{
				return clipboardContent;
			}
			set
			{
				clipboardContent = value;
			}
		}

		[DefaultValue(typeof(ScreenshotFilenameType), "Date")]
		[Browsable(false)]
		public ScreenshotFilenameType ImageFilenameType
		{
			get
			{
				return imageFilenameType;
			}
			set
			{
				imageFilenameType = value;
			}
		}

		[DefaultValue("screenshot_{num}")]
		[Browsable(false)]
		public string ImageUserDefinedFilename
		{
			get
			{
				return imageUserDefinedFilename;
			}
			set
			{
				imageUserDefinedFilename = value;
			}
		}

		[DefaultValue(typeof(ScreenshotFilenameType), "Date")]
		public ScreenshotFilenameType VideoFilenameType
		{
			get
			{
				return videoFilenameType;
			}
			set
			{
				videoFilenameType = value;
			}
		}

		[DefaultValue("video_{num}")]
		public string VideoUserDefinedFilename
		{
			get
			{
				return videoUserDefinedFilename;
			}
			set
			{
				videoUserDefinedFilename = value;
			}
		}

		[DefaultValue(false)]
		[Browsable(false)]
		public bool ExportEffectsEnable
		{
			get
			{
				return exportEffectsEnable;
			}
			set
			{
				exportEffectsEnable = value;
			}
		}

		[DefaultValue(false)]
		[Browsable(false)]
		public bool ExportResizeEnable
		{
			get
			{
				return exportResizeEnable;
			}
			set
			{
				exportResizeEnable = value;
			}
		}

		[Browsable(false)]
		public EffectsSettings ExportEffects
		{
			get
			{
				return exportEffects;
			}
			set
			{
				exportEffects = value;
			}
		}

		[Browsable(false)]
		public ResizeSettings ExportResize
		{
			get
			{
				return exportResize;
			}
			set
			{
				exportResize = value;
			}
		}

		/// <summary>
		/// Shown in the property grid, as it has no Browsable(false).
		/// </summary>
		public string ExportPath
		{
			get
			{
				// Directory.Exists is false for a null path as well as for a deleted folder, so
				// the getter always returns an existing directory.
				if (!Directory.Exists(exportPath))
				{
					// The fallback is written back to the field, so reading the property,
					// including during serialization, replaces the stored path for good.
					exportPath = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
				}
				return exportPath;
			}
			set
			{
				exportPath = value;
			}
		}

		[Browsable(false)]
		public string DefaultSaveAsPath
		{
			get
			{
				// Same fallback as ExportPath: a missing folder is replaced in the field by the
				// Personal folder on read.
				if (!Directory.Exists(defaultSaveAsPath))
				{
					defaultSaveAsPath = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
				}
				return defaultSaveAsPath;
			}
			set
			{
				defaultSaveAsPath = value;
			}
		}

		/// <summary>
		/// XmlIgnore'd and backed by a different field from SharingAccountsXml, so a list set here
		/// is not written to the file and not seen through SharingAccountsXml.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		public List<SharingAccount> SharingAccounts
		{
			get
			{
				return sharingAccounts;
			}
			set
			{
				sharingAccounts = value;
			}
		}

		/// <summary>
		/// Only this list is written to and read from the SharingAccounts element; its field is
		/// separate from the one behind SharingAccounts.
		/// </summary>
		[Browsable(false)]
		[XmlElement("SharingAccounts", typeof(List<SharingAccount>))]
		public List<SharingAccount> SharingAccountsXml
		{
			get
			{
				return sharingAccountsXml;
			}
			set
			{
				sharingAccountsXml = value;
			}
		}

		[DefaultValue(0)]
		[Browsable(false)]
		public int SharingDefaultIndex
		{
			get
			{
				return sharingDefaultIndex;
			}
			set
			{
				sharingDefaultIndex = value;
			}
		}

		[DefaultValue(false)]
		[Browsable(false)]
		public bool CaptureMouseCursor
		{
			get
			{
				return captureMouseCursor;
			}
			set
			{
				captureMouseCursor = value;
			}
		}

		[DefaultValue(KeepGpuDeviceMode.Auto)]
		public KeepGpuDeviceMode CaptureKeepGpuDevice { get; set; }

		/// <summary>
		/// Current name of a renamed setting; the value itself lives in
		/// VideoCompressionHardwareAcceleration.
		/// </summary>
		[DefaultValue(true)]
		[Browsable(false)]
		public bool CaptureHardwareVideoCompression
		{
			get
			{
				return VideoCompressionHardwareAcceleration;
			}
			set
			{
				// Marks that the new element was read, so that
				// LegacyVideoCompressionHardwareAcceleration ignores any old element in the same
				// file.
				hasCaptureHardwareVideoCompression = true;
				VideoCompressionHardwareAcceleration = value;
			}
		}

		/// <summary>
		/// Reads files that still use the old element name VideoCompressionHardwareAcceleration.
		/// </summary>
		[XmlElement("VideoCompressionHardwareAcceleration")]
		[Browsable(false)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public bool LegacyVideoCompressionHardwareAcceleration
		{
			get
			{
				return VideoCompressionHardwareAcceleration;
			}
			set
			{
				// XmlSerializer calls setters in element order. If the old element comes first,
				// the new one overwrites it; if it comes second, this check drops it. Either way
				// the new name wins.
				if (!hasCaptureHardwareVideoCompression)
				{
					VideoCompressionHardwareAcceleration = value;
				}
			}
		}

		/// <summary>
		/// XmlSerializer calls ShouldSerialize plus the property name, so returning false means the
		/// old element is never written, only read.
		/// </summary>
		public bool ShouldSerializeLegacyVideoCompressionHardwareAcceleration()
		{
			return false;
		}

		/// <summary>
		/// Same rename scheme as CaptureHardwareVideoCompression: the value is stored in
		/// WatermarkScreenshotIsEnabled, and the flag blocks the legacy setter.
		/// </summary>
		[DefaultValue(false)]
		[Browsable(false)]
		public bool WatermarkScreenshot
		{
			get
			{
				return WatermarkScreenshotIsEnabled;
			}
			set
			{
				hasWatermarkScreenshot = true;
				WatermarkScreenshotIsEnabled = value;
			}
		}

		/// <summary>
		/// Reads the old element name WatermarkScreenshotIsEnabled; a file holding both names keeps
		/// the value of WatermarkScreenshot.
		/// </summary>
		[XmlElement("WatermarkScreenshotIsEnabled")]
		[Browsable(false)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public bool LegacyWatermarkScreenshotIsEnabled
		{
			get
			{
				return WatermarkScreenshotIsEnabled;
			}
			set
			{
				if (!hasWatermarkScreenshot)
				{
					WatermarkScreenshotIsEnabled = value;
				}
			}
		}

		public bool ShouldSerializeLegacyWatermarkScreenshotIsEnabled()
		{
			return false;
		}

		/// <summary>
		/// Same rename scheme, stored in WatermarkVideoEnable and guarded by hasWatermarkVideo.
		/// </summary>
		[DefaultValue(false)]
		[Browsable(false)]
		public bool WatermarkVideo
		{
			get
			{
				return WatermarkVideoEnable;
			}
			set
			{
				hasWatermarkVideo = true;
				WatermarkVideoEnable = value;
			}
		}

		[XmlElement("WatermarkVideoEnable")]
		[Browsable(false)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public bool LegacyWatermarkVideoEnable
		{
			get
			{
				return WatermarkVideoEnable;
			}
			set
			{
				if (!hasWatermarkVideo)
				{
					WatermarkVideoEnable = value;
				}
			}
		}

		public bool ShouldSerializeLegacyWatermarkVideoEnable()
		{
			return false;
		}

		/// <summary>
		/// Same rename scheme, stored in DesktopCustomEnable and guarded by hasDesktopCustom.
		/// </summary>
		[DefaultValue(false)]
		[Browsable(false)]
		public bool DesktopCustom
		{
			get
			{
				return DesktopCustomEnable;
			}
			set
			{
				hasDesktopCustom = true;
				DesktopCustomEnable = value;
			}
		}

		[XmlElement("DesktopCustomEnable")]
		[Browsable(false)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public bool LegacyDesktopCustomEnable
		{
			get
			{
				return DesktopCustomEnable;
			}
			set
			{
				if (!hasDesktopCustom)
				{
					DesktopCustomEnable = value;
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

		[DefaultValue(0)]
		public int AudioMicrophoneGainDb { get; set; }

		[DefaultValue(false)]
		[Browsable(false)]
		public bool VideoBlurSensitiveData { get; set; }

		[DefaultValue(false)]
		[Browsable(false)]
		public bool BlurSensitiveData
		{
			get
			{
				return blurSensitiveData;
			}
			set
			{
				blurSensitiveData = value;
			}
		}

		[DefaultValue(false)]
		[Browsable(false)]
		public bool CaptureNoFile
		{
			get
			{
				return captureNoFile;
			}
			set
			{
				captureNoFile = value;
			}
		}

		[DefaultValue(false)]
		[Browsable(false)]
		public bool CaptureOneScreenOnly
		{
			get
			{
				return captureOneScreenOnly;
			}
			set
			{
				captureOneScreenOnly = value;
			}
		}

		[Browsable(false)]
		public ProxySettings ProxySettings
		{
			get
			{
				return proxySettings;
			}
			set
			{
				proxySettings = value;
			}
		}

		[Browsable(false)]
		public FirstTimeSettings FirstTimeSettings
		{
			get
			{
				return firstTimeSettings;
			}
			set
			{
				firstTimeSettings = value;
			}
		}

		[Browsable(false)]
		public CanvasSettings CanvasSettings
		{
			get
			{
				return canvasSettings;
			}
			set
			{
				canvasSettings = value;
			}
		}

		[DefaultValue(100)]
		[Browsable(false)]
		public int DefaultStampScale
		{
			get
			{
				return defaultStampScale;
			}
			set
			{
				defaultStampScale = value;
			}
		}

		[DefaultValue(null)]
		[Browsable(false)]
		public string DefaultStampName
		{
			get
			{
				return defaultStampName;
			}
			set
			{
				defaultStampName = value;
			}
		}

		[Browsable(false)]
		public string DefaultStampFilepath
		{
			get
			{
				return defaultStampFilepath;
			}
			set
			{
				defaultStampFilepath = value;
			}
		}

		[DefaultValue(null)]
		[Browsable(false)]
		public string UserStampsDirectory
		{
			get
			{
				return userStampsDirectory;
			}
			set
			{
				userStampsDirectory = value;
			}
		}

		[DefaultValue(null)]
		[Browsable(false)]
		public string SaveAsVideoLastDirectory
		{
			get
			{
				return saveAsVideoLastDirectory;
			}
			set
			{
				saveAsVideoLastDirectory = value;
			}
		}

		[DefaultValue(false)]
		[Browsable(false)]
		public bool WorkspaceSaveLocation
		{
			get
			{
				return workspaceSaveLocation;
			}
			set
			{
				workspaceSaveLocation = value;
			}
		}

		/// <summary>
		/// Gives Point.Empty when no location was saved, so callers cannot tell "unset" from (0,
		/// 0); WorkspaceLocationXml exposes the null.
		/// </summary>
		[XmlIgnore]
		public Point WorkspaceLocation
		{
			get
			{
				if (!workspaceLocation.HasValue)
				{
					return Point.Empty;
				}
				return workspaceLocation.Value;
			}
			set
			{
				// Setting through this property always stores a value, so the location is no
				// longer null afterwards.
				workspaceLocation = value;
			}
		}

		/// <summary>
		/// Writes and reads the WorkspaceLocation element; a null value is left out of the file.
		/// </summary>
		[XmlElement("WorkspaceLocation")]
		[Browsable(false)]
		public Point? WorkspaceLocationXml
		{
			get
			{
				return workspaceLocation;
			}
			set
			{
				workspaceLocation = value;
			}
		}

		[DefaultValue(null)]
		[Browsable(false)]
		public double? WorkspaceScreenScaleFactor
		{
			get
			{
				return workspaceScreenScaleFactor;
			}
			set
			{
				workspaceScreenScaleFactor = value;
			}
		}

		[DefaultValue(null)]
		[Browsable(false)]
		public Point? WorkspaceSelectorLocation
		{
			get
			{
				return workspaceSelectorLocation;
			}
			set
			{
				workspaceSelectorLocation = value;
			}
		}

		[DefaultValue(null)]
		[Browsable(false)]
		public Size? WorkspaceSelectorSize
		{
			get
			{
				return workspaceSelectorSize;
			}
			set
			{
				workspaceSelectorSize = value;
			}
		}

		/// <summary>
		/// XmlIgnore'd; the file stores this size through WorkspaceThumbnailSizeXml under the same
		/// element name.
		/// </summary>
		[XmlIgnore]
		[DefaultValue(typeof(Size), "150, 150")]
		public Size WorkspaceThumbnailSize
		{
			get
			{
				return workspaceThumbnailSize.Value;
			}
			set
			{
				// Each axis is clamped separately, maximum first and then minimum. A width above
				// WorkspaceThumbnailMaxSize becomes that maximum, and a height below
				// WorkspaceThumbnailMinSize becomes that minimum. If the minimum were ever larger
				// than the maximum, the minimum would win.
				if (value.Width > WorkspaceThumbnailMaxSize)
				{
					value.Width = WorkspaceThumbnailMaxSize;
				}
				if (value.Height > WorkspaceThumbnailMaxSize)
				{
					value.Height = WorkspaceThumbnailMaxSize;
				}
				if (value.Width < WorkspaceThumbnailMinSize)
				{
					value.Width = WorkspaceThumbnailMinSize;
				}
				if (value.Height < WorkspaceThumbnailMinSize)
				{
					value.Height = WorkspaceThumbnailMinSize;
				}
				workspaceThumbnailSize = value;
			}
		}

		/// <summary>
		/// Sizes loaded through this setter are stored as they are, without the clamping done by
		/// WorkspaceThumbnailSize.
		/// </summary>
		[XmlElement("WorkspaceThumbnailSize")]
		[Browsable(false)]
		public Size? WorkspaceThumbnailSizeXml
		{
			get
			{
				return workspaceThumbnailSize;
			}
			set
			{
				// A null from the file is replaced by 150 x 150, matching the DefaultValue of
				// WorkspaceThumbnailSize, so loading never leaves the field null.
				if (!value.HasValue)
				{
					workspaceThumbnailSize = new Size(150, 150);
				}
				else
				{
					workspaceThumbnailSize = value;
				}
			}
		}

		/// <summary>
		/// Gives Size.Empty when no size was saved; WorkspaceSizeXml keeps the null so that an
		/// unset size is not written.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		public Size WorkspaceSize
		{
			get
			{
				if (!workspaceSize.HasValue)
				{
					return Size.Empty;
				}
				return workspaceSize.Value;
			}
			set
			{
				workspaceSize = value;
			}
		}

		[XmlElement("WorkspaceSize")]
		[Browsable(false)]
		public Size? WorkspaceSizeXml
		{
			get
			{
				return workspaceSize;
			}
			set
			{
				workspaceSize = value;
			}
		}

		[DefaultValue(true)]
		public bool WorkspaceAlwaysOnTop
		{
			get
			{
				return workspaceAlwaysOnTop;
			}
			set
			{
				workspaceAlwaysOnTop = value;
			}
		}

		[DefaultValue(true)]
		public bool WorkspaceAutoClose
		{
			get
			{
				return workspaceAutoClose;
			}
			set
			{
				workspaceAutoClose = value;
			}
		}

		[DefaultValue(3)]
		public int WorkspaceAutoCloseDelay
		{
			get
			{
				return workspaceAutoCloseDelay;
			}
			set
			{
				workspaceAutoCloseDelay = value;
			}
		}

		[DefaultValue(false)]
		public bool DisableGrayedForm
		{
			get
			{
				return disableGrayedForm;
			}
			set
			{
				disableGrayedForm = value;
			}
		}

		/// <summary>
		/// The default text is turned into the enum through its type converter, so it must match
		/// the member name exactly as spelled.
		/// </summary>
		[DefaultValue(typeof(VideoResizePreset), "SameAsOrignal")]
		public VideoResizePreset VideoResize
		{
			get
			{
				return videoResize;
			}
			set
			{
				videoResize = value;
			}
		}

		[DefaultValue(typeof(VideoResizeType), "NoChange")]
		public VideoResizeType VideoResizeType
		{
			get
			{
				return videoResizeType;
			}
			set
			{
				videoResizeType = value;
			}
		}

		[DefaultValue(typeof(VideoConvertQualityType), "Normal")]
		public VideoConvertQualityType ConvertVideoQuality
		{
			get
			{
				return convertVideoQuality;
			}
			set
			{
				convertVideoQuality = value;
			}
		}

		[DefaultValue(typeof(VideoFormatType), "Mp4")]
		public VideoFormatType VideoFormat
		{
			get
			{
				return videoFormat;
			}
			set
			{
				videoFormat = value;
			}
		}

		[DefaultValue(false)]
		[Browsable(false)]
		public bool AviFormatEnable
		{
			get
			{
				return aviFormatEnable;
			}
			set
			{
				aviFormatEnable = value;
			}
		}

		[Browsable(false)]
		public SharingHistory SharingHistory
		{
			get
			{
				return sharingWorkspace;
			}
			set
			{
				sharingWorkspace = value;
			}
		}

		[DefaultValue(true)]
		public bool AutomaticRestart
		{
			get
			{
				return automaticRestart;
			}
			set
			{
				automaticRestart = value;
			}
		}

		[DefaultValue(0)]
		[Browsable(false)]
		public ulong NumberOfCaptures
		{
			get
			{
				return numberOfCaptures;
			}
			set
			{
				numberOfCaptures = value;
			}
		}

		[DefaultValue(0)]
		[Browsable(false)]
		public ulong NumberOfSharingUploads
		{
			get
			{
				return numberOfSharingUploads;
			}
			set
			{
				numberOfSharingUploads = value;
			}
		}

		/// <summary>
		/// XmlIgnore'd, so this value reaches the file only through WatermarkScreenshot and is read
		/// back through WatermarkScreenshot or LegacyWatermarkScreenshotIsEnabled.
		/// </summary>
		[DefaultValue(false)]
		[Browsable(false)]
		[XmlIgnore]
		public bool WatermarkScreenshotIsEnabled
		{
			get
			{
				return watermarkScreenshotIsEnable;
			}
			set
			{
				watermarkScreenshotIsEnable = value;
			}
		}

		/// <summary>
		/// XmlIgnore'd; persisted through WatermarkVideo and LegacyWatermarkVideoEnable.
		/// </summary>
		[DefaultValue(false)]
		[Browsable(false)]
		[XmlIgnore]
		public bool WatermarkVideoEnable
		{
			get
			{
				return watermarkVideoIsEnable;
			}
			set
			{
				watermarkVideoIsEnable = value;
			}
		}

		[Browsable(false)]
		public WaterMarkSettings WaterMarkSettings
		{
			get
			{
				return waterMarkSettings;
			}
			set
			{
				waterMarkSettings = value;
			}
		}

		/// <summary>
		/// XmlIgnore'd; persisted through DesktopCustom and LegacyDesktopCustomEnable.
		/// </summary>
		[DefaultValue(false)]
		[XmlIgnore]
		[Browsable(false)]
		public bool DesktopCustomEnable
		{
			get
			{
				return defaultDesktopCustomEnable;
			}
			set
			{
				defaultDesktopCustomEnable = value;
			}
		}

		[Browsable(false)]
		public DesktopSettings DesktopSettings
		{
			get
			{
				return desktopSettings;
			}
			set
			{
				desktopSettings = value;
			}
		}

		[DefaultValue(true)]
		[Browsable(false)]
		public bool ShowWorkspaceWhenImageEditorCloses
		{
			get
			{
				return showWorkspaceWhenImageEditorCloses;
			}
			set
			{
				showWorkspaceWhenImageEditorCloses = value;
			}
		}

		[DefaultValue(false)]
		[Browsable(false)]
		public bool CaptureContext
		{
			get
			{
				return captureContext;
			}
			set
			{
				captureContext = value;
			}
		}

		[DefaultValue(false)]
		[Browsable(false)]
		public bool CaptureAutoPrint
		{
			get
			{
				return captureAutoPrint;
			}
			set
			{
				captureAutoPrint = value;
			}
		}

		/// <summary>
		/// A null colour means none was chosen; Color itself cannot go to XML here, so the
		/// WindowsBackColorHtml twin carries it.
		/// </summary>
		[DefaultValue(null)]
		[XmlIgnore]
		public Color? WindowsBackColor
		{
			get
			{
				return windowsBackColor;
			}
			set
			{
				windowsBackColor = value;
			}
		}

		/// <summary>
		/// Writes and reads the colour under the WindowsBackColor element as an HTML colour string;
		/// null maps both ways to a missing colour.
		/// </summary>
		[DefaultValue(null)]
		[XmlElement("WindowsBackColor")]
		[Browsable(false)]
		public virtual string WindowsBackColorHtml
		{
			get
			{
				if (!windowsBackColor.HasValue)
				{
					return null;
				}
				// ColorTranslator.ToHtml gives a name for named colours and "#RRGGBB" otherwise,
				// so the alpha channel is lost: a half-transparent colour comes back opaque after
				// saving and loading.
				return ColorTranslator.ToHtml(windowsBackColor.Value);
			}
			set
			{
				if (value == null)
				{
					windowsBackColor = null;
				}
				else
				{
					// ColorTranslator.FromHtml accepts both "#RRGGBB" and colour names, so it
					// reads back whatever ToHtml wrote.
					windowsBackColor = ColorTranslator.FromHtml(value);
				}
			}
		}

		[DefaultValue(null)]
		[XmlIgnore]
		public Color? WindowsBackColor2
		{
			get
			{
				return windowsBackColor2;
			}
			set
			{
				windowsBackColor2 = value;
			}
		}

		/// <summary>
		/// Same string round trip as WindowsBackColorHtml, for WindowsBackColor2.
		/// </summary>
		[DefaultValue(null)]
		[XmlElement("WindowsBackColor2")]
		[Browsable(false)]
		public virtual string WindowsBackColor2Html
		{
			get
			{
				if (!windowsBackColor2.HasValue)
				{
					return null;
				}
				return ColorTranslator.ToHtml(windowsBackColor2.Value);
			}
			set
			{
				if (value == null)
				{
					windowsBackColor2 = null;
				}
				else
				{
					windowsBackColor2 = ColorTranslator.FromHtml(value);
				}
			}
		}

		[DefaultValue(null)]
		[XmlIgnore]
		public Color? WindowsForeColor
		{
			get
			{
				return windowsForeColor;
			}
			set
			{
				windowsForeColor = value;
			}
		}

		/// <summary>
		/// Same string round trip as WindowsBackColorHtml, for WindowsForeColor.
		/// </summary>
		[DefaultValue(null)]
		[XmlElement("WindowsForeColor")]
		[Browsable(false)]
		public virtual string WindowsForeColorHtml
		{
			get
			{
				if (!windowsForeColor.HasValue)
				{
					return null;
				}
				return ColorTranslator.ToHtml(windowsForeColor.Value);
			}
			set
			{
				if (value == null)
				{
					windowsForeColor = null;
				}
				else
				{
					windowsForeColor = ColorTranslator.FromHtml(value);
				}
			}
		}

		[DefaultValue(null)]
		[XmlIgnore]
		public Color? WindowsForeColor2
		{
			get
			{
				return windowsForeColor2;
			}
			set
			{
				windowsForeColor2 = value;
			}
		}

		/// <summary>
		/// Same string round trip, for WindowsForeColor2.
		/// </summary>
		[DefaultValue(null)]
		[XmlElement("WindowsForeColor2")]
		[Browsable(false)]
		public virtual string WindowsForeColor2Html
		{
			get
			{
				if (!windowsForeColor2.HasValue)
				{
					return null;
				}
				return ColorTranslator.ToHtml(windowsForeColor2.Value);
			}
			set
			{
				if (value == null)
				{
					windowsForeColor2 = null;
				}
				else
				{
					windowsForeColor2 = ColorTranslator.FromHtml(value);
				}
			}
		}

		[DefaultValue(null)]
		[XmlIgnore]
		public Color? WindowsTitleBackColor
		{
			get
			{
				return windowsTitleBackColor;
			}
			set
			{
				windowsTitleBackColor = value;
			}
		}

		/// <summary>
		/// Same string round trip, for WindowsTitleBackColor.
		/// </summary>
		[DefaultValue(null)]
		[XmlElement("WindowsTitleBackColor")]
		[Browsable(false)]
		public virtual string WindowsTitleBackColorHtml
		{
			get
			{
				if (!windowsTitleBackColor.HasValue)
				{
					return null;
				}
				return ColorTranslator.ToHtml(windowsTitleBackColor.Value);
			}
			set
			{
				if (value == null)
				{
					windowsTitleBackColor = null;
				}
				else
				{
					windowsTitleBackColor = ColorTranslator.FromHtml(value);
				}
			}
		}

		[DefaultValue(null)]
		[XmlIgnore]
		public Color? WindowsTitleTextForeColor
		{
			get
			{
				return windowsTitleTextForeColor;
			}
			set
			{
				windowsTitleTextForeColor = value;
			}
		}

		/// <summary>
		/// Same string round trip, for WindowsTitleTextForeColor.
		/// </summary>
		[DefaultValue(null)]
		[XmlElement("WindowsTitleTextForeColor")]
		[Browsable(false)]
		public virtual string WindowsTitleTextForeColorHtml
		{
			get
			{
				if (!windowsTitleTextForeColor.HasValue)
				{
					return null;
				}
				return ColorTranslator.ToHtml(windowsTitleTextForeColor.Value);
			}
			set
			{
				if (value == null)
				{
					windowsTitleTextForeColor = null;
				}
				else
				{
					windowsTitleTextForeColor = ColorTranslator.FromHtml(value);
				}
			}
		}

		[DefaultValue(false)]
		public bool WindowsDisableExcludeFromCapture { get; set; }

		[DefaultValue(true)]
		public bool ConfirmDelete
		{
			get
			{
				return confirmDelete;
			}
			set
			{
				confirmDelete = value;
			}
		}

		/// <summary>
		/// The default is given as text and turned into a Keys value through the Keys type
		/// converter.
		/// </summary>
		[DefaultValue(typeof(Keys), "44")]
		[Browsable(false)]
		public Keys CaptureShortcutKey
		{
			get
			{
				return captureShortcutKey;
			}
			set
			{
				captureShortcutKey = value;
			}
		}

		[DefaultValue(false)]
		[Browsable(false)]
		public bool CaptureShortcutKeyWinModifier
		{
			get
			{
				return captureShortcutKeyWinModifier;
			}
			set
			{
				captureShortcutKeyWinModifier = value;
			}
		}

	}
}
