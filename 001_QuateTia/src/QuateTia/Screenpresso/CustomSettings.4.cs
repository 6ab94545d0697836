/*
 * Holds one slice of a serializable settings object: filename templates, export options, save
 * folders, sharing accounts, workspace window geometry, video conversion options, window colors
 * and capture shortcuts. Most members pass straight through to backing fields, and DefaultValue
 * attributes declare their defaults. Where the XML shape differs from the type used in code, a
 * second property carries the XML element name and wraps the same field, as with nullable points
 * and sizes and with colors stored as HTML strings. Four flags are also read from old element
 * names through Legacy properties, which give way to the newer element and are never written back.
 */
#region Using Directives

using QuateTia.Screenpresso.Properties;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;

#endregion

namespace QuateTia.Screenpresso
{
	public partial class CustomSettings : ICloneable
	{
		/// <summary>
		/// The attribute does not set imageUserDefinedFilename. It only tells XmlSerializer and the
		/// property grid which value counts as the default, and XmlSerializer leaves the element
		/// out when the value equals it. Browsable(false) keeps the property out of a PropertyGrid.
		/// </summary>
		[DefaultValue("screenshot_{num}")]
		[Browsable(false)]
		public string ImageUserDefinedFilename
		{
			get
			{
				return this.imageUserDefinedFilename;
			}
			set
			{
				this.imageUserDefinedFilename = value;
			}
		}

		/// <summary>
		/// Video names reuse the ScreenshotFilenameType enum, so the same naming choices apply to
		/// both screenshots and videos.
		/// </summary>
		[DefaultValue(CustomSettings.ScreenshotFilenameType.Date)]
		public CustomSettings.ScreenshotFilenameType VideoFilenameType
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

		[DefaultValue(false)]
		[Browsable(false)]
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

		[DefaultValue(false)]
		[Browsable(false)]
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

		/// <summary>
		/// Reading the path also validates it. If the stored folder does not exist, the getter
		/// overwrites the field with the user's Personal folder and returns that. This includes
		/// null or empty, for which Directory.Exists returns false. Because the field itself
		/// changes, a later save writes the fallback, and a folder that reappears afterwards is not
		/// restored. The setter stores any string without checks.
		/// </summary>
		public string ExportPath
		{
			get
			{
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

		/// <summary>
		/// Same fallback as ExportPath: on read, a Save As folder that no longer exists is replaced
		/// in the field by the Personal folder.
		/// </summary>
		[Browsable(false)]
		public string DefaultSaveAsPath
		{
			get
			{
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
		/// Not written to XML. The serialized list sits in the separate sharingAccountsXml field
		/// behind SharingAccountsXml, and nothing in this part of the class copies between the two
		/// lists.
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

		/// <summary>
		/// Serialized under the element name SharingAccounts, so the XML name matches the in-code
		/// list even though the data lives in a different field.
		/// </summary>
		[Browsable(false)]
		[XmlElement(typeof(List<SharingAccount>), ElementName = "SharingAccounts")]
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
		/// Stores any int. Nothing here checks it against the number of sharing accounts.
		/// </summary>
		[DefaultValue(0)]
		[Browsable(false)]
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

		[DefaultValue(false)]
		[Browsable(false)]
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

		[DefaultValue(KeepGpuDeviceMode.Auto)]
		public KeepGpuDeviceMode CaptureKeepGpuDevice { get; set; }

		/// <summary>
		/// Current name of the hardware-compression flag. It has no field of its own and reads and
		/// writes VideoCompressionHardwareAcceleration.
		/// </summary>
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
				// Setting the flag first records that the new element was supplied, which makes
				// LegacyVideoCompressionHardwareAcceleration ignore any later write. Example: XML
				// with the legacy element false and then the new element true gives legacy false
				// (flag unset), then flag set and true. New true then legacy false gives flag set
				// and the legacy write dropped. Both orders end in true. Any assignment from code
				// also sets the flag for the rest of this instance's life.
				this.hasCaptureHardwareVideoCompression = true;
				this.VideoCompressionHardwareAcceleration = value;
			}
		}

		/// <summary>
		/// Reads the element named VideoCompressionHardwareAcceleration, so documents that carry
		/// only that name still load their value. EditorBrowsable(Never) hides the property from
		/// code completion.
		/// </summary>
		[XmlElement("VideoCompressionHardwareAcceleration")]
		[Browsable(false)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public bool LegacyVideoCompressionHardwareAcceleration
		{
			get
			{
				return this.VideoCompressionHardwareAcceleration;
			}
			set
			{
				// The write goes through only while the new-named property has never been set.
				// This makes the new element win whatever the element order.
				if (!this.hasCaptureHardwareVideoCompression)
				{
					this.VideoCompressionHardwareAcceleration = value;
				}
			}
		}

		/// <summary>
		/// XmlSerializer calls ShouldSerialize plus the property name before writing a member.
		/// Returning false means the legacy element is only ever read, never written, so saved
		/// settings carry only the CaptureHardwareVideoCompression element.
		/// </summary>
		public bool ShouldSerializeLegacyVideoCompressionHardwareAcceleration()
		{
			return false;
		}

		/// <summary>
		/// Same new-versus-legacy pair as CaptureHardwareVideoCompression, over
		/// WatermarkScreenshotIsEnabled. The hasWatermarkScreenshot flag stops
		/// LegacyWatermarkScreenshotIsEnabled from overriding it.
		/// </summary>
		[DefaultValue(false)]
		[Browsable(false)]
		public bool WatermarkScreenshot
		{
			get
			{
				return this.WatermarkScreenshotIsEnabled;
			}
			set
			{
				this.hasWatermarkScreenshot = true;
				this.WatermarkScreenshotIsEnabled = value;
			}
		}

		/// <summary>
		/// Reads the old element name WatermarkScreenshotIsEnabled and yields once
		/// WatermarkScreenshot has been set.
		/// </summary>
		[Browsable(false)]
		[XmlElement("WatermarkScreenshotIsEnabled")]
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

		/// <summary>
		/// Same pair pattern over WatermarkVideoEnable, guarded by hasWatermarkVideo.
		/// </summary>
		[DefaultValue(false)]
		[Browsable(false)]
		public bool WatermarkVideo
		{
			get
			{
				return this.WatermarkVideoEnable;
			}
			set
			{
				this.hasWatermarkVideo = true;
				this.WatermarkVideoEnable = value;
			}
		}

		/// <summary>
		/// Never serialized because of ShouldSerializeLegacyWatermarkVideoEnable. It only feeds
		/// old-named input into WatermarkVideoEnable.
		/// </summary>
		[XmlElement("WatermarkVideoEnable")]
		[Browsable(false)]
		[EditorBrowsable(EditorBrowsableState.Never)]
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

		/// <summary>
		/// Same pair pattern over DesktopCustomEnable. Once DesktopCustom is set, a
		/// DesktopCustomEnable element is ignored.
		/// </summary>
		[DefaultValue(false)]
		[Browsable(false)]
		public bool DesktopCustom
		{
			get
			{
				return this.DesktopCustomEnable;
			}
			set
			{
				this.hasDesktopCustom = true;
				this.DesktopCustomEnable = value;
			}
		}

		[XmlElement("DesktopCustomEnable")]
		[Browsable(false)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public bool LegacyDesktopCustomEnable
		{
			get
			{
				return this.DesktopCustomEnable;
			}
			set
			{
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

		[Browsable(false)]
		[DefaultValue(false)]
		public bool AudioNoiseGate { get; set; }

		[DefaultValue(0)]
		public int AudioMicrophoneGainDb { get; set; }

		[Browsable(false)]
		[DefaultValue(false)]
		public bool VideoBlurSensitiveData { get; set; }

		[DefaultValue(false)]
		[Browsable(false)]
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

		[Browsable(false)]
		[DefaultValue(100)]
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

		[DefaultValue(null)]
		[Browsable(false)]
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

		[DefaultValue(null)]
		[Browsable(false)]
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

		/// <summary>
		/// Code-facing view of a nullable field. An unset location reads as Point.Empty (0,0),
		/// which callers cannot tell apart from a stored location at the origin;
		/// WorkspaceLocationXml shows whether one was stored. The setter always makes the field
		/// non-null.
		/// </summary>
		[XmlIgnore]
		public Point WorkspaceLocation
		{
			get
			{
				if (!this.workspaceLocation.HasValue)
				{
					return Point.Empty;
				}
				return this.workspaceLocation.Value;
			}
			set
			{
				this.workspaceLocation = new Point?(value);
			}
		}

		/// <summary>
		/// Serialized form of the same field. It keeps null, so an unset location stays unset
		/// across a save and load.
		/// </summary>
		[Browsable(false)]
		[XmlElement("WorkspaceLocation")]
		public Point? WorkspaceLocationXml
		{
			get
			{
				return this.workspaceLocation;
			}
			set
			{
				this.workspaceLocation = value;
			}
		}

		[DefaultValue(null)]
		[Browsable(false)]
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

		[Browsable(false)]
		[DefaultValue(null)]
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

		[DefaultValue(null)]
		[Browsable(false)]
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

		/// <summary>
		/// The getter dereferences the nullable field with Value, so it throws
		/// InvalidOperationException if the field is null. The XML setter below substitutes a size
		/// for null to keep it filled.
		/// </summary>
		[XmlIgnore]
		[DefaultValue(typeof(Size), "150, 150")]
		public Size WorkspaceThumbnailSize
		{
			get
			{
				return this.workspaceThumbnailSize.Value;
			}
			set
			{
				// Each dimension is clamped on its own into
				// WorkspaceThumbnailMinSize..WorkspaceThumbnailMaxSize. A value below the minimum
				// becomes the minimum, one above the maximum becomes the maximum, and one in range
				// is unchanged. Value is a struct copy, so the caller's Size is not altered.
				value.Width = Math.Max(WorkspaceThumbnailMinSize, value.Width);
				value.Width = Math.Min(WorkspaceThumbnailMaxSize, value.Width);
				value.Height = Math.Max(WorkspaceThumbnailMinSize, value.Height);
				value.Height = Math.Min(WorkspaceThumbnailMaxSize, value.Height);
				this.workspaceThumbnailSize = new Size?(value);
			}
		}

		/// <summary>
		/// The XML setter does not clamp, so a size read from a file is stored exactly as written.
		/// </summary>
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
				// A null value is replaced by 150x150, the same size as the DefaultValue on
				// WorkspaceThumbnailSize, which keeps that getter's Value call from failing.
				if (value == null)
				{
					this.workspaceThumbnailSize = new Size?(new Size(150, 150));
					return;
				}
				this.workspaceThumbnailSize = value;
			}
		}

		/// <summary>
		/// Like WorkspaceLocation, an unset size reads as Size.Empty (0x0), and WorkspaceSizeXml
		/// carries the nullable form to XML.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public Size WorkspaceSize
		{
			get
			{
				if (!this.workspaceSize.HasValue)
				{
					return Size.Empty;
				}
				return this.workspaceSize.Value;
			}
			set
			{
				this.workspaceSize = new Size?(value);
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

		[DefaultValue(VideoResizePreset.SameAsOrignal)]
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

		[DefaultValue(VideoResizeType.NoChange)]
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

		[DefaultValue(VideoConvertQualityType.Normal)]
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

		[DefaultValue(VideoFormatType.Mp4)]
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

		/// <summary>
		/// The property named SharingHistory is backed by the field sharingWorkspace.
		/// </summary>
		[Browsable(false)]
		public SharingHistory SharingHistory
		{
			get
			{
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

		[DefaultValue(0)]
		[Browsable(false)]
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

		[DefaultValue(0)]
		[Browsable(false)]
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
		/// XmlIgnore because this value reaches XML only through WatermarkScreenshot and
		/// LegacyWatermarkScreenshotIsEnabled, which both read and write it.
		/// </summary>
		[DefaultValue(false)]
		[XmlIgnore]
		[Browsable(false)]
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
		/// Likewise reaches XML only through WatermarkVideo and LegacyWatermarkVideoEnable.
		/// </summary>
		[XmlIgnore]
		[DefaultValue(false)]
		[Browsable(false)]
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
		/// Backed by defaultDesktopCustomEnable and reaches XML only through DesktopCustom and
		/// LegacyDesktopCustomEnable.
		/// </summary>
		[DefaultValue(false)]
		[XmlIgnore]
		[Browsable(false)]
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

		[Browsable(false)]
		[DefaultValue(true)]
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

		[DefaultValue(false)]
		[Browsable(false)]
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
		/// The Color? itself is not serialized; the matching Html string property carries it. All
		/// six window color pairs below follow this pattern.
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

		/// <summary>
		/// A null field gives a null string, which equals the DefaultValue and so is left out.
		/// Otherwise ColorTranslator.ToHtml gives a color name for known colors or hex text. For
		/// example, Color.FromArgb(255, 32, 64, 128) becomes "#204080" and parses back to the same
		/// RGB. The text holds no alpha. Loading goes through FromHtml, so text it cannot parse
		/// throws during deserialization.
		/// </summary>
		[DefaultValue(null)]
		[XmlElement("WindowsBackColor")]
		[Browsable(false)]
		public virtual string WindowsBackColorHtml
		{
			get
			{
				if (this.windowsBackColor.HasValue)
				{
					return ColorTranslator.ToHtml(this.windowsBackColor.Value);
				}
				return null;
			}
			set
			{
				// Null clears the color, so a saved absence of color comes back as unset rather
				// than as some Color value.
				if (value == null)
				{
					this.windowsBackColor = null;
					return;
				}
				this.windowsBackColor = new Color?(ColorTranslator.FromHtml(value));
			}
		}

		[XmlIgnore]
		[DefaultValue(null)]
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

		/// <summary>
		/// Same string round-trip as WindowsBackColorHtml, over windowsBackColor2.
		/// </summary>
		[DefaultValue(null)]
		[XmlElement("WindowsBackColor2")]
		[Browsable(false)]
		public virtual string WindowsBackColor2Html
		{
			get
			{
				if (this.windowsBackColor2.HasValue)
				{
					return ColorTranslator.ToHtml(this.windowsBackColor2.Value);
				}
				return null;
			}
			set
			{
				if (value == null)
				{
					this.windowsBackColor2 = null;
					return;
				}
				this.windowsBackColor2 = new Color?(ColorTranslator.FromHtml(value));
			}
		}

		[XmlIgnore]
		[DefaultValue(null)]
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

		/// <summary>
		/// Same string round-trip as WindowsBackColorHtml, over windowsForeColor.
		/// </summary>
		[XmlElement("WindowsForeColor")]
		[DefaultValue(null)]
		[Browsable(false)]
		public virtual string WindowsForeColorHtml
		{
			get
			{
				if (this.windowsForeColor.HasValue)
				{
					return ColorTranslator.ToHtml(this.windowsForeColor.Value);
				}
				return null;
			}
			set
			{
				if (value == null)
				{
					this.windowsForeColor = null;
					return;
				}
				this.windowsForeColor = new Color?(ColorTranslator.FromHtml(value));
			}
		}

		[DefaultValue(null)]
		[XmlIgnore]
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
		[XmlElement("WindowsForeColor2")]
		[Browsable(false)]
		public virtual string WindowsForeColor2Html
		{
			get
			{
				if (this.windowsForeColor2.HasValue)
				{
					return ColorTranslator.ToHtml(this.windowsForeColor2.Value);
				}
				return null;
			}
			set
			{
				if (value == null)
				{
					this.windowsForeColor2 = null;
					return;
				}
				this.windowsForeColor2 = new Color?(ColorTranslator.FromHtml(value));
			}
		}

		[XmlIgnore]
		[DefaultValue(null)]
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
				if (this.windowsTitleBackColor.HasValue)
				{
					return ColorTranslator.ToHtml(this.windowsTitleBackColor.Value);
				}
				return null;
			}
			set
			{
				if (value == null)
				{
					this.windowsTitleBackColor = null;
					return;
				}
				this.windowsTitleBackColor = new Color?(ColorTranslator.FromHtml(value));
			}
		}

		[XmlIgnore]
		[DefaultValue(null)]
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

		/// <summary>
		/// Same string round-trip as WindowsBackColorHtml, over windowsTitleTextForeColor.
		/// </summary>
		[DefaultValue(null)]
		[XmlElement("WindowsTitleTextForeColor")]
		[Browsable(false)]
		public virtual string WindowsTitleTextForeColorHtml
		{
			get
			{
				if (this.windowsTitleTextForeColor.HasValue)
				{
					return ColorTranslator.ToHtml(this.windowsTitleTextForeColor.Value);
				}
				return null;
			}
			set
			{
				if (value == null)
				{
					this.windowsTitleTextForeColor = null;
					return;
				}
				this.windowsTitleTextForeColor = new Color?(ColorTranslator.FromHtml(value));
			}
		}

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

		[Browsable(false)]
		[DefaultValue(Keys.PrintScreen)]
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

		/// <summary>
		/// Read-only and XmlIgnore. The display text is rebuilt on every read from
		/// CaptureShortcutKey plus the Win-modifier flag, so it always matches the current values.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		public string CaptureShortcutKeyString
		{
			get
			{
				return CaptureShortcutKeyToString(this.captureShortcutKey, this.captureShortcutKeyWinModifier);
			}
		}

		/// <summary>
		/// This second shortcut defaults to Keys.None, while the first defaults to PrintScreen. It
		/// has no Win-modifier flag of its own here.
		/// </summary>
		[DefaultValue(Keys.None)]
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
	}
}
