/*
 * Backs the video capture target window: it holds the capture rectangle, the size presets, the
 * audio and webcam options, the recording status and the device errors, and raises PropertyChanged
 * so bindings follow every change. Values come in from the app settings through FromSettings and
 * go back through ToSettings. Assigning Rect matches the new size against the presets and, on a
 * miss, puts a single custom preset at the end of the list. HandleSoundTypeChange switches an
 * audio source off and remembers that it did, so ApplyAudioOverrides can turn it back on in a
 * settings object.
 */
using ImageEditor;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;

namespace QuateTia.Screenpresso
{
	public sealed class VideoTargetViewModel : System.ComponentModel.INotifyPropertyChanged
	{
		private System.Windows.Rect rect;

		private VideoSizePreset[] presets;

		private VideoSizePreset selectedPreset;

		private bool recordingMode;

		private bool audioRecordMicrophone;

		private double audioRecordMicrophoneLevel;

		/// <summary>
		/// Set to true only by HandleSoundTypeChange. Any later change through the
		/// AudioRecordMicrophone setter clears it, so the flag means the microphone is off because
		/// of an automatic switch, not because the user chose it.
		/// </summary>
		private bool microphoneAutoDisabled;

		private bool audioRecordSystem;

		private bool systemAutoDisabled;

		/// <summary>
		/// Starts as true so that both audio options are usable until some caller disables them.
		/// </summary>
		private bool audioRecordMicrophoneEnabled = true;

		private bool audioRecordSystemEnabled = true;

		private double audioRecordSystemLevel;

		private bool webcamVisible;

		private bool webcamNoTaskbarOverlay;

		private bool webcamMirrorVideo;

		private int webcamDeviceIndex;

		private CustomSettings.WebcamLocationType webcamPosition;

		private int webcamSize;

		private CustomSettings.WebcamShapeType webcamShape;

		private string webcamResolution;

		private CustomSettings.WebcamBackgroundType webcamBackground;

		private System.Drawing.Color webcamBackgroundColor;

		private string webcamBackgroundImage;

		private bool zoom;

		/// <summary>
		/// Starts visible. TargetVisible also reads this field, so the target starts visible
		/// whatever the stored setting says.
		/// </summary>
		private bool gripsVisible = true;

		private bool pauseVisible;

		/// <summary>
		/// Records whether the last slot of presets already holds the custom size, so that later
		/// unmatched rectangles overwrite that slot instead of adding more.
		/// </summary>
		private bool customPresetAdded;

		private bool targetVisible = true;

		/// <summary>
		/// A single collection instance for the lifetime of the view model, so a binding to
		/// DeviceErrors sees the adds and removes as they happen.
		/// </summary>
		private readonly System.Collections.ObjectModel.ObservableCollection<DeviceErrorInfo> deviceErrors = new System.Collections.ObjectModel.ObservableCollection<QuateTia.Screenpresso.VideoTargetViewModel.DeviceErrorInfo>();

		private System.ComponentModel.PropertyChangedEventHandler propertyChanged;

		private string recordingStatus;

		/// <summary>
		/// Backing value of LblVideoTimestamp, starting at "0:00:00". Only the property setter
		/// raises the change notification.
		/// </summary>
		public string lblVideoTimestamp = "0:00:00";

		/// <summary>
		/// The add and remove accessors use a lock-free loop. Each pass builds a new delegate from
		/// the value just read and swaps it in only if the field still holds that value; otherwise
		/// it retries with the newer value, so no concurrent subscribe or unsubscribe is lost.
		/// </summary>
		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
		{
			add
			{
				System.ComponentModel.PropertyChangedEventHandler current = this.propertyChanged;
				System.ComponentModel.PropertyChangedEventHandler comparand;
				do
				{
					comparand = current;
					System.ComponentModel.PropertyChangedEventHandler combined = (System.ComponentModel.PropertyChangedEventHandler)global::System.Delegate.Combine(comparand, value);
					current = global::System.Threading.Interlocked.CompareExchange<global::System.ComponentModel.PropertyChangedEventHandler>(ref this.propertyChanged, combined, comparand);
				}
				while ((object)current != comparand);
			}
			remove
			{
				System.ComponentModel.PropertyChangedEventHandler current = this.propertyChanged;
				System.ComponentModel.PropertyChangedEventHandler comparand;
				do
				{
					comparand = current;
					System.ComponentModel.PropertyChangedEventHandler remaining = (System.ComponentModel.PropertyChangedEventHandler)global::System.Delegate.Remove(comparand, value);
					// CompareExchange returns the value it found. If that differs from comparand,
					// another thread changed the list in between and the loop runs again.
					current = global::System.Threading.Interlocked.CompareExchange<global::System.ComponentModel.PropertyChangedEventHandler>(ref this.propertyChanged, remaining, comparand);
				}
				while ((object)current != comparand);
			}
		}

		public string LblVideo => QuateTia.Screenpresso.Resources2.Video;

		/// <summary>
		/// The shortcut key is read from settings on every get, so the label always shows the key
		/// currently configured.
		/// </summary>
		public string LblRecord => string.Format(QuateTia.Screenpresso.Resources2.OToStartAndStopTheRecording, new object[1] { QuateTia.Screenpresso.App.Instance.Settings.CaptureShortcutKey });

		public string LblMicrophoneSound => QuateTia.Screenpresso.Resources2.MicrophoneSound;

		public string LblMicrophoneTooltip => QuateTia.Screenpresso.Resources2.RecordTheMicrophoneWhatYouSay;

		public string LblSystemSound => QuateTia.Screenpresso.Resources2.SystemSound;

		public string LblSystemSoundTooltip => QuateTia.Screenpresso.Resources2.RecordSystemSoundWhatYouHear;

		public string LblClose => QuateTia.Screenpresso.Resources2.Close;

		public System.Collections.ObjectModel.ObservableCollection<QuateTia.Screenpresso.VideoTargetViewModel.DeviceErrorInfo> DeviceErrors => this.deviceErrors;

		/// <summary>
		/// The ampersand in the resource string becomes an underscore, which WPF uses as the access
		/// key marker, and colons are dropped so that the text fits a menu item.
		/// </summary>
		public string LblWebcam => QuateTia.Screenpresso.Resources2.Webcam.Replace("&", "_").Replace(":", string.Empty);

		/// <summary>
		/// The leading underscore makes the first letter of the label its access key in WPF.
		/// </summary>
		public string LblZoom => "_" + QuateTia.Screenpresso.Resources2.Zoom;

		public string LblSettings => "_" + QuateTia.Screenpresso.Resources2.Settings;

		public bool SettingsVisible => !QuateTia.Screenpresso.App.Instance.Policies.NoSettings;

		public System.Windows.Rect Rect
		{
			get
			{
				return this.rect;
			}
			set
			{
				// Acts only on an actual change. After notifying, it re-matches a preset, which
				// may replace Presets and SelectedPreset.
				if (!(value == this.rect))
				{
					this.rect = value;
					this.OnPropertyChanged("Rect");
					this.SelectPresetForRect();
				}
			}
		}

		public bool RecordingMode
		{
			get
			{
				return this.recordingMode;
			}
			set
			{
				if (value == this.recordingMode)
				{
					return;
				}
				this.recordingMode = value;
				this.OnPropertyChanged("RecordingMode");
			}
		}

		public bool AudioRecordMicrophone
		{
			get
			{
				return this.audioRecordMicrophone;
			}
			set
			{
				if (value == this.audioRecordMicrophone)
				{
					return;
				}
				this.audioRecordMicrophone = value;
				// Any set through this property clears the automatic flag, including the set
				// inside HandleSoundTypeChange. That is why the flag is set to true again after
				// the call there.
				this.microphoneAutoDisabled = false;
				this.OnPropertyChanged("AudioRecordMicrophone");
			}
		}

		public bool AudioRecordMicrophoneEnabled
		{
			get
			{
				return this.audioRecordMicrophoneEnabled;
			}
			set
			{
				if (value != this.audioRecordMicrophoneEnabled)
				{
					this.audioRecordMicrophoneEnabled = value;
					this.OnPropertyChanged("AudioRecordMicrophoneEnabled");
				}
			}
		}

		/// <summary>
		/// Enumerates the input devices on every read. With none, it returns a single entry with ID
		/// -1 that opens the settings. Otherwise each entry's ID is its position in the device
		/// array, and the checked entry is the device that GetInputDeviceToUse picks from the
		/// current settings.
		/// </summary>
		public DeviceMenuInfo[] AudioMenu
		{
			get
			{
				Windows.Devices.Enumeration.DeviceInformation[] devices = AudioCapture.GetInputDevices();
				if (devices.Length == 0)
				{
					return new DeviceMenuInfo[1] {
						new DeviceMenuInfo {
							ID = -1,
							ProductName = QuateTia.Screenpresso.Resources2.NoMicrophone,
							OpensSettings = true
						}
					};
				}
				string text = QuateTia.Screenpresso.AudioCapture.GetInputDeviceToUse(QuateTia.Screenpresso.App.Instance.Settings, devices, null)?.Id;
				DeviceMenuInfo[] items = new DeviceMenuInfo[devices.Length];
				for (int i = 0; i < devices.Length; i++)
				{
					items[i] = new DeviceMenuInfo {
						ID = i,
						DeviceId = devices[i].Id,
						ProductName = devices[i].Name,
						IsChecked = Device2.IsSameDevice(devices[i].Id, text)
					};
				}
				return items;
			}
		}

		public double AudioRecordMicrophoneLevel
		{
			get
			{
				return this.audioRecordMicrophoneLevel;
			}
			set
			{
				if (value != this.audioRecordMicrophoneLevel)
				{
					this.audioRecordMicrophoneLevel = value;
					this.OnPropertyChanged("AudioRecordMicrophoneLevel");
				}
			}
		}

		public bool AudioRecordSystem
		{
			get
			{
				return this.audioRecordSystem;
			}
			set
			{
				if (value == this.audioRecordSystem)
				{
					return;
				}
				this.audioRecordSystem = value;
				this.systemAutoDisabled = false;
				this.OnPropertyChanged("AudioRecordSystem");
			}
		}

		public bool AudioRecordSystemEnabled
		{
			get
			{
				return this.audioRecordSystemEnabled;
			}
			set
			{
				if (value != this.audioRecordSystemEnabled)
				{
					this.audioRecordSystemEnabled = value;
					this.OnPropertyChanged("AudioRecordSystemEnabled");
				}
			}
		}

		public double AudioRecordSystemLevel
		{
			get
			{
				return this.audioRecordSystemLevel;
			}
			set
			{
				if (value != this.audioRecordSystemLevel)
				{
					this.audioRecordSystemLevel = value;
					this.OnPropertyChanged("AudioRecordSystemLevel");
				}
			}
		}

		public bool WebcamVisible
		{
			get
			{
				return this.webcamVisible;
			}
			set
			{
				if (value != this.webcamVisible)
				{
					this.webcamVisible = value;
					this.OnPropertyChanged("WebcamVisible");
				}
			}
		}

		/// <summary>
		/// Enumerates the video devices on every read, so the value follows devices being plugged
		/// in or removed.
		/// </summary>
		public bool WebcamEnabled => ImageEditor.WebcamForm.GetVideoDeviceNames().Length != 0;

		/// <summary>
		/// Unlike AudioMenu, returns an empty array when there are no devices. Each entry's ID is
		/// the device's own Index and not its array position. When no webcam id is saved, the entry
		/// whose Index equals webcamDeviceIndex is checked; otherwise the saved id is compared.
		/// </summary>
		public DeviceMenuInfo[] WebcamMenu
		{
			get
			{
				Device2[] devices = ImageEditor.WebcamForm.GetVideoDevices();
				if (devices.Length == 0)
				{
					return new DeviceMenuInfo[0];
				}
				string webcamId = QuateTia.Screenpresso.App.Instance.Settings.VideoWebcamId;
				DeviceMenuInfo[] items = new DeviceMenuInfo[devices.Length];
				for (int i = 0; i < devices.Length; i++)
				{
					items[i] = new DeviceMenuInfo {
						ID = devices[i].Index,
						DeviceId = devices[i].Id,
						ProductName = devices[i].Name,
						IsChecked = (string.IsNullOrEmpty(webcamId) ? (devices[i].Index == webcamDeviceIndex) : Device2.IsSameDevice(devices[i].Id, webcamId))
					};
				}
				return items;
			}
		}

		public bool WebcamNoTaskbarOverlay
		{
			get
			{
				return this.webcamNoTaskbarOverlay;
			}
			set
			{
				if (value != this.webcamNoTaskbarOverlay)
				{
					this.webcamNoTaskbarOverlay = value;
					this.OnPropertyChanged("WebcamNoTaskbarOverlay");
				}
			}
		}

		public int WebcamDeviceIndex
		{
			get
			{
				return this.webcamDeviceIndex;
			}
			set
			{
				if (value != this.webcamDeviceIndex)
				{
					this.webcamDeviceIndex = value;
					this.OnPropertyChanged("WebcamDeviceIndex");
				}
			}
		}

		/// <summary>
		/// Unlike the WebcamDeviceIndex setter, this raises the notification even when the index is
		/// unchanged, which forces bindings to refresh.
		/// </summary>
		internal void SetWebcamIndex(int index)
		{
			this.webcamDeviceIndex = index;
			this.OnPropertyChanged("WebcamDeviceIndex");
		}

		public bool WebcamMirrorVideo
		{
			get
			{
				return this.webcamMirrorVideo;
			}
			set
			{
				if (value != this.webcamMirrorVideo)
				{
					this.webcamMirrorVideo = value;
					this.OnPropertyChanged("WebcamMirrorVideo");
				}
			}
		}

		public CustomSettings.WebcamLocationType WebcamPosition
		{
			get
			{
				return this.webcamPosition;
			}
			set
			{
				if (value != this.webcamPosition)
				{
					this.webcamPosition = value;
					this.OnPropertyChanged("WebcamPosition");
				}
			}
		}

		public int WebcamSize
		{
			get
			{
				return this.webcamSize;
			}
			set
			{
				if (value != this.webcamSize)
				{
					this.webcamSize = value;
					this.OnPropertyChanged("WebcamSize");
				}
			}
		}

		public CustomSettings.WebcamShapeType WebcamShape
		{
			get
			{
				return this.webcamShape;
			}
			set
			{
				if (value != this.webcamShape)
				{
					this.webcamShape = value;
					this.OnPropertyChanged("WebcamShape");
				}
			}
		}

		public string WebcamResolution
		{
			get
			{
				return this.webcamResolution;
			}
			set
			{
				if (!(value == this.webcamResolution))
				{
					this.webcamResolution = value;
					this.OnPropertyChanged("WebcamResolution");
				}
			}
		}

		public CustomSettings.WebcamBackgroundType WebcamBackground
		{
			get
			{
				return this.webcamBackground;
			}
			set
			{
				if (value != this.webcamBackground)
				{
					this.webcamBackground = value;
					this.OnPropertyChanged("WebcamBackground");
				}
			}
		}

		public System.Drawing.Color WebcamBackgroundColor
		{
			get
			{
				return this.webcamBackgroundColor;
			}
			set
			{
				if (!(value == this.webcamBackgroundColor))
				{
					this.webcamBackgroundColor = value;
					this.OnPropertyChanged("WebcamBackgroundColor");
				}
			}
		}

		public string WebcamBackgroundImage
		{
			get
			{
				return this.webcamBackgroundImage;
			}
			set
			{
				if (!(value == this.webcamBackgroundImage))
				{
					this.webcamBackgroundImage = value;
					this.OnPropertyChanged("WebcamBackgroundImage");
				}
			}
		}

		public System.Windows.Forms.Keys CaptureVideoWebcamShortcutKey => QuateTia.Screenpresso.App.Instance.Settings.CaptureVideoWebcamShortcutKey;

		public bool CaptureVideoWebcamAlsoUseWinKey => QuateTia.Screenpresso.App.Instance.Settings.CaptureVideoWebcamAlsoUseWinKey;

		public bool ZoomVisible
		{
			get
			{
				return this.zoom;
			}
			set
			{
				if (value != this.zoom)
				{
					this.zoom = value;
					this.OnPropertyChanged("ZoomVisible");
				}
			}
		}

		public System.Windows.Forms.Keys CaptureVideoZoomShortcutKey => QuateTia.Screenpresso.App.Instance.Settings.CaptureVideoZoomShortcutKey;

		public bool CaptureVideoZoomAlsoUseWinKey => QuateTia.Screenpresso.App.Instance.Settings.CaptureVideoZoomAlsoUseWinKey;

		public VideoSizePreset[] Presets
		{
			get
			{
				return this.presets;
			}
			set
			{
				// Compares references, so any newly built array notifies even if its contents are
				// the same.
				if (value != this.presets)
				{
					this.presets = value;
					this.OnPropertyChanged("Presets");
				}
			}
		}

		public VideoSizePreset SelectedPreset
		{
			get
			{
				return this.selectedPreset;
			}
			set
			{
				// A null value is ignored, so a binding that clears its selection leaves the
				// previous preset in place.
				if (value != null && value != this.selectedPreset)
				{
					this.selectedPreset = value;
					this.OnPropertyChanged("SelectedPreset");
				}
			}
		}

		public bool GripsVisible
		{
			get
			{
				return this.gripsVisible;
			}
			set
			{
				if (value != this.gripsVisible)
				{
					this.gripsVisible = value;
					this.OnPropertyChanged("GripsVisible");
					// TargetVisible is computed from gripsVisible, so it has to be announced as
					// well.
					this.OnPropertyChanged("TargetVisible");
				}
			}
		}

		/// <summary>
		/// True if the stored setting asks for the target or if the grips are shown. targetVisible
		/// is only assigned in FromSettings and raises no notification.
		/// </summary>
		public bool TargetVisible => this.targetVisible || this.gripsVisible;

		public bool PauseVisible
		{
			get
			{
				return this.pauseVisible;
			}
			set
			{
				if (value != this.pauseVisible)
				{
					this.pauseVisible = value;
					this.OnPropertyChanged("PauseVisible");
				}
			}
		}

		public string RecordingStatus
		{
			get
			{
				// A null or empty status falls back to the Video label, so setting "" also shows
				// that label.
				if (!string.IsNullOrEmpty(this.recordingStatus))
				{
					return this.recordingStatus;
				}
				return this.LblVideo;
			}
			set
			{
				if (!(value == this.recordingStatus))
				{
					this.recordingStatus = value;
					this.OnPropertyChanged("RecordingStatus");
				}
			}
		}

		public string LblVideoTimestamp
		{
			get
			{
				return this.lblVideoTimestamp;
			}
			set
			{
				if (!(value == this.lblVideoTimestamp))
				{
					this.lblVideoTimestamp = value;
					this.OnPropertyChanged("LblVideoTimestamp");
				}
			}
		}

		/// <summary>
		/// The stored opacity is divided by 255.0 in floating point. For example, a setting of 51
		/// gives 0.2.
		/// </summary>
		public double GrayScreenOpacity => QuateTia.Screenpresso.App.Instance.Settings.VideoOutScreenOpacity / 255.0;

		/// <summary>
		/// FromSettings runs before BuildPresets. Presets must exist before Rect is first assigned,
		/// because SelectPresetForRect reads them.
		/// </summary>
		public VideoTargetViewModel()
		{
			this.FromSettings();
			this.BuildPresets();
		}

		/// <summary>
		/// Goes through the property setters, so each changed value raises its notification and
		/// both automatic audio flags are cleared. The webcam index comes from ResolveWebcamIndex,
		/// and targetVisible is written straight to its field.
		/// </summary>
		public void FromSettings()
		{
			CustomSettings settings = QuateTia.Screenpresso.App.Instance.Settings;
			this.AudioRecordMicrophone = settings.AudioRecordMicrophone;
			this.AudioRecordSystem = settings.AudioRecordSystem;
			this.WebcamDeviceIndex = settings.ResolveWebcamIndex();
			this.WebcamVisible = settings.WebcamVisible;
			this.WebcamNoTaskbarOverlay = settings.WebcamNoTaskbarOverlay;
			this.WebcamMirrorVideo = settings.WebcamMirrorVideo;
			this.WebcamPosition = settings.WebcamPosition;
			this.WebcamSize = settings.WebcamSize;
			this.WebcamShape = settings.WebcamShape;
			this.WebcamResolution = settings.WebcamResolution;
			this.WebcamBackground = settings.WebcamBackground;
			this.WebcamBackgroundColor = settings.WebcamBackgroundColor;
			this.WebcamBackgroundImage = settings.WebcamBackgroundImage;
			this.targetVisible = settings.VideoTargetVisible;
		}

		/// <summary>
		/// Writes the user-editable values back. The webcam index goes to VideoSelectedWebcam, and
		/// target visibility and the webcam id are not written.
		/// </summary>
		public void ToSettings()
		{
			CustomSettings settings = QuateTia.Screenpresso.App.Instance.Settings;
			settings.AudioRecordMicrophone = this.AudioRecordMicrophone;
			settings.AudioRecordSystem = this.AudioRecordSystem;
			settings.VideoSelectedWebcam = this.WebcamDeviceIndex;
			settings.WebcamVisible = this.WebcamVisible;
			settings.WebcamNoTaskbarOverlay = this.WebcamNoTaskbarOverlay;
			settings.WebcamMirrorVideo = this.WebcamMirrorVideo;
			settings.WebcamPosition = this.WebcamPosition;
			settings.WebcamSize = this.WebcamSize;
			settings.WebcamShape = this.WebcamShape;
			settings.WebcamResolution = this.WebcamResolution;
			settings.WebcamBackground = this.WebcamBackground;
			settings.WebcamBackgroundColor = this.WebcamBackgroundColor;
			settings.WebcamBackgroundImage = this.WebcamBackgroundImage;
		}

		/// <summary>
		/// Any sound type other than Microphone is handled as system sound. A source that is
		/// already off is left alone and its flag is not set.
		/// </summary>
		internal void HandleSoundTypeChange(ImageEditor.AudioRecorder.SoundType soundType)
		{
			if (soundType == ImageEditor.AudioRecorder.SoundType.Microphone)
			{
				if (this.AudioRecordMicrophone)
				{
					this.AudioRecordMicrophone = false;
					// Must come after the setter call above, because that setter resets the flag
					// to false.
					this.microphoneAutoDisabled = true;
				}
			}
			else if (this.AudioRecordSystem)
			{
				this.AudioRecordSystem = false;
				this.systemAutoDisabled = true;
			}
		}

		/// <summary>
		/// Only ever sets the values to true, and only for sources switched off by
		/// HandleSoundTypeChange and not changed since. Everything else in the given settings is
		/// left as it is.
		/// </summary>
		internal void ApplyAudioOverrides(CustomSettings settings)
		{
			if (this.microphoneAutoDisabled)
			{
				settings.AudioRecordMicrophone = true;
			}
			if (this.systemAutoDisabled)
			{
				settings.AudioRecordSystem = true;
			}
		}

		internal void ReportDeviceError(DeviceKind device, string message)
		{
			// Removing first keeps at most one entry per device kind among the entries added here;
			// the new message replaces the old one.
			this.ClearDeviceError(device);
			this.DeviceErrors.Add(new DeviceErrorInfo {
				Device = device,
				Message = message
			});
		}

		internal void ClearDeviceError(DeviceKind device)
		{
			// Walks from the end so that RemoveAt does not shift entries that have not been
			// checked yet.
			for (int index = this.DeviceErrors.Count - 1; index >= 0; index--)
			{
				if (this.DeviceErrors[index].Device == device)
				{
					this.DeviceErrors.RemoveAt(index);
				}
			}
		}

		/// <summary>
		/// Builds seven standard sizes without a location that are not fixed, then one fixed preset
		/// per screen at its location, numbered from 1, and, with more than one screen, a preset
		/// for the whole desktop. For example, two screens give 7 + 2 + 1 = 10 presets. It writes
		/// the field directly, so no notification is raised.
		/// </summary>
		private void BuildPresets()
		{
			List<VideoSizePreset> newPresets = new List<VideoSizePreset> {
				new VideoSizePreset("640 x 480   (VGA)", 640.0, 480.0, null, fixedSize: false),
				new VideoSizePreset("800 x 600   (SVGA)", 800.0, 600.0, null, fixedSize: false),
				new VideoSizePreset("1024 x 768  (XGA)", 1024.0, 768.0, null, fixedSize: false),
				new VideoSizePreset("1280 x 720  (HD)", 1280.0, 720.0, null, fixedSize: false),
				new VideoSizePreset("1920 x 1080 (Full HD)", 1920.0, 1080.0, null, fixedSize: false),
				new VideoSizePreset("2560 x 1440 (QHD)", 2560.0, 1440.0, null, fixedSize: false),
				new VideoSizePreset("3840 x 2160 (4K UHD)", 3840.0, 2160.0, null, fixedSize: false)
			};
			int screenNumber = 0;
			ScreenInfo[] screens = ScreenInfo.AllScreens;
			for (int i = 0; i < screens.Length; i++)
			{
				System.Windows.Rect bounds = screens[i].Bounds;
				// The inline assignment increments before formatting, so the first screen is shown
				// as 1.
				newPresets.Add(new VideoSizePreset(string.Format(QuateTia.Screenpresso.Resources2.Ox1FullScreen2, bounds.Width, bounds.Height, screenNumber = screenNumber + 1), bounds.Width, bounds.Height, bounds.Location, fixedSize: true));
			}
			if (ScreenInfo.AllScreens.Length > 1)
			{
				System.Windows.Rect unionBounds = ScreenInfo.UnionBounds;
				newPresets.Add(new VideoSizePreset(string.Format(QuateTia.Screenpresso.Resources2.Ox1FullDesktop, unionBounds.Width, unionBounds.Height), unionBounds.Width, unionBounds.Height, unionBounds.Location, fixedSize: true));
			}
			this.presets = newPresets.ToArray();
		}

		/// <summary>
		/// Picks the first preset whose width and height equal Rect's exactly. Standard sizes come
		/// first, so a 1920 x 1080 rectangle selects Full HD before a screen preset of the same
		/// size. On a miss, the first time a null slot is appended; each miss then fills the last
		/// slot with a fixed preset named, for example, "1000 x 500".
		/// </summary>
		private void SelectPresetForRect()
		{
			RectSizeMatcher matcher = new RectSizeMatcher();
			matcher.rect = this.Rect;
			VideoSizePreset videoSizePreset = this.presets.FirstOrDefault(matcher.MatchesSize);
			if (videoSizePreset != null)
			{
				this.SelectedPreset = videoSizePreset;
				return;
			}
			// The copy is given to Presets as a new array, so bindings are told about the new list
			// before the selection changes.
			List<VideoSizePreset> newPresets = new List<VideoSizePreset>(this.presets);
			if (!this.customPresetAdded)
			{
				newPresets.Add(null);
				this.customPresetAdded = true;
			}
			newPresets[newPresets.Count - 1] = new VideoSizePreset($"{matcher.rect.Width} x {matcher.rect.Height}", matcher.rect.Width, matcher.rect.Height, matcher.rect.Location, fixedSize: true);
			this.Presets = newPresets.ToArray();
			this.SelectedPreset = newPresets[newPresets.Count - 1];
		}

		private void OnPropertyChanged([CallerMemberName] string propertyName = null)
		{
			// The null-conditional operator reads the field once, so a handler removed at the same
			// moment does not cause a null call.
			this.propertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
		}

		public override string ToString()
		{
			return XLoggerExtensions.ToString(this);
		}

		/// <summary>
		/// One entry of the audio or webcam device menu. ID is -1 for the placeholder shown when
		/// there are no microphones.
		/// </summary>
		public sealed class DeviceMenuInfo
		{
			private int id;

			private string deviceId;

			private string productName;

			private bool isChecked;

			private bool opensSettings;

			public int ID
			{
				get
				{
					return this.id;
				}
				set
				{
					this.id = value;
				}
			}

			public string DeviceId
			{
				get
				{
					return this.deviceId;
				}
				set
				{
					this.deviceId = value;
				}
			}

			public string ProductName
			{
				get
				{
					return this.productName;
				}
				set
				{
					this.productName = value;
				}
			}

			public bool IsChecked
			{
				get
				{
					return this.isChecked;
				}
				set
				{
					this.isChecked = value;
				}
			}

			public bool OpensSettings
			{
				get
				{
					return this.opensSettings;
				}
				set
				{
					this.opensSettings = value;
				}
			}
		}

		public enum DeviceKind
		{
			Microphone,
			SystemSound,
			Webcam
		}

		/// <summary>
		/// One device problem shown to the user, keyed by the kind of device.
		/// </summary>
		public sealed class DeviceErrorInfo
		{
			private DeviceKind device;

			private string message;

			public DeviceKind Device
			{
				get
				{
					return this.device;
				}
				set
				{
					this.device = value;
				}
			}

			public string Message
			{
				get
				{
					return this.message;
				}
				set
				{
					this.message = value;
				}
			}
		}

		/// <summary>
		/// Holds the rectangle being matched, so that MatchesSize can serve as the predicate for
		/// FirstOrDefault.
		/// </summary>
		private sealed class RectSizeMatcher
		{
			public System.Windows.Rect rect;

			internal bool MatchesSize(VideoSizePreset p)
			{
				// Compares the doubles exactly and ignores location, so presets at different
				// positions with the same size all match.
				return p.Width == rect.Width && p.Height == rect.Height;
			}
		}
	}
}
