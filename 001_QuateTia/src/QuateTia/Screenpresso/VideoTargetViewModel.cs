/*
 * View model behind a video capture target. It holds the capture rectangle, a list of size
 * presets, the audio and webcam options, the recording status and any device errors, and raises
 * PropertyChanged so a bound view can refresh. The constructor loads values from
 * App.Instance.Settings and then builds the presets, and ToSettings writes the edited values back.
 * Each assignment to Rect looks for a preset of the same size and otherwise fills a single custom
 * slot at the end of the list. ToggleSoundRecording can switch an audio source off as "suspended",
 * and SaveAudioRecordFlags later restores that source as on in the settings.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Forms;
using ImageEditing;
using QuateTia.Screenpresso.Dx;

namespace QuateTia.Screenpresso
{
	public sealed class VideoTargetViewModel : INotifyPropertyChanged
	{
		/// <summary>
		/// One row of a device menu built by AudioMenu or WebcamMenu. ID is the position in the
		/// audio input list, or the webcam's OriginalIndex, and -1 marks the placeholder row shown
		/// when no microphone exists.
		/// </summary>
		public sealed class DeviceMenuInfo
		{
			public int ID { get; set; }

			public string DeviceId { get; set; }

			public string ProductName { get; set; }

			public bool IsChecked { get; set; }

			public bool OpensSettings { get; set; }
		}

		public enum DeviceKind
		{
			Microphone,
			SystemSound,
			Webcam
		}

		/// <summary>
		/// An error shown for one kind of device; AddDeviceError uses Device as the key.
		/// </summary>
		public sealed class DeviceErrorInfo
		{
			public DeviceKind Device { get; set; }

			public string Message { get; set; }
		}

		/// <summary>
		/// The capture rectangle. Its setter also drives which preset is selected.
		/// </summary>
		private Rect rect;

		private VideoSizePreset[] presets;

		private VideoSizePreset selectedPreset;

		private bool recordingMode;

		private bool audioRecordMicrophone;

		private bool audioRecordMicrophoneEnabled = true;

		private double audioRecordMicrophoneLevel;

		/// <summary>
		/// Set only by ToggleSoundRecording, and cleared whenever AudioRecordMicrophone changes
		/// through its setter, so SaveAudioRecordFlags can tell an automatic switch-off from the
		/// user's own choice.
		/// </summary>
		private bool microphoneSuspended;

		private bool audioRecordSystem;

		private bool systemSoundSuspended;

		private bool audioRecordSystemEnabled = true;

		private double audioRecordSystemLevel;

		private bool webcamVisible;

		private bool webcamNoTaskbarOverlay;

		private bool webcamMirrorVideo;

		/// <summary>
		/// Compared with each device's OriginalIndex in WebcamMenu when no webcam id is saved.
		/// </summary>
		private int webcamDeviceIndex;

		private CustomSettings.WebcamLocationType webcamPosition;

		private int webcamSize;

		private CustomSettings.WebcamShapeType webcamShape;

		private string webcamResolution;

		private CustomSettings.WebcamBackgroundType webcamBackground;

		private Color webcamBackgroundColor;

		private string webcamBackgroundImage;

		private bool gripsVisible = true;

		private bool zoom;

		/// <summary>
		/// Loaded only in FromSettings and never changed with a notification; TargetVisible
		/// combines it with gripsVisible.
		/// </summary>
		private bool targetVisible = true;

		private bool pauseVisible;

		/// <summary>
		/// True once presets carries a trailing custom-size slot, which UpdateSelectedPreset then
		/// overwrites instead of appending another one.
		/// </summary>
		private bool customPresetAdded;

		private readonly ObservableCollection<DeviceErrorInfo> deviceErrors = new ObservableCollection<DeviceErrorInfo>();

		/// <summary>
		/// Public backing field of LblVideoTimestamp; writing it directly raises no notification.
		/// </summary>
		public string lblVideoTimestamp = "0:00:00";

		private string recordingStatus;

		/// <summary>
		/// FromSettings runs first, and BuildPresets then fills the presets field directly. The
		/// constructor raises no preset notification and selects no preset until Rect is assigned.
		/// </summary>
		public VideoTargetViewModel()
		{
			FromSettings();
			BuildPresets();
		}

		public event PropertyChangedEventHandler PropertyChanged;

		public string LblVideo => Resources2.Video;

		public string LblRecord => string.Format(Resources2.OToStartAndStopTheRecording, App.Instance.Settings.CaptureShortcutKey);

		public string LblMicrophoneSound => Resources2.MicrophoneSound;

		public string LblMicrophoneTooltip => Resources2.RecordTheMicrophoneWhatYouSay;

		public string LblSystemSound => Resources2.SystemSound;

		public string LblSystemSoundTooltip => Resources2.RecordSystemSoundWhatYouHear;

		public string LblClose => Resources2.Close;

		public ObservableCollection<DeviceErrorInfo> DeviceErrors => deviceErrors;

		/// <summary>
		/// Turns each '&amp;' into '_' and drops colons, so the label fits WPF access-key syntax.
		/// </summary>
		public string LblWebcam => Resources2.Webcam.Replace("&", "_").Replace(":", string.Empty);

		/// <summary>
		/// The leading underscore makes the first letter the WPF access key.
		/// </summary>
		public string LblZoom => "_" + Resources2.Zoom;

		public string LblSettings => "_" + Resources2.Settings;

		public bool SettingsVisible => !App.Instance.Policies.NoSettings;

		public Rect Rect
		{
			get
			{
				return rect;
			}
			set
			{
				// Notifies and re-matches presets only on a real change. Listeners see the new
				// Rect before SelectedPreset or Presets change.
				if (!(value == rect))
				{
					rect = value;
					OnPropertyChanged();
					UpdateSelectedPreset();
				}
			}
		}

		public bool RecordingMode
		{
			get
			{
				return recordingMode;
			}
			set
			{
				if (value != recordingMode)
				{
					recordingMode = value;
					OnPropertyChanged();
				}
			}
		}

		public bool AudioRecordMicrophone
		{
			get
			{
				return audioRecordMicrophone;
			}
			set
			{
				if (value != audioRecordMicrophone)
				{
					audioRecordMicrophone = value;
					// Any explicit change clears the suspension, so a later SaveAudioRecordFlags
					// will not force the microphone back on.
					microphoneSuspended = false;
					OnPropertyChanged();
				}
			}
		}

		public bool AudioRecordMicrophoneEnabled
		{
			get
			{
				return audioRecordMicrophoneEnabled;
			}
			set
			{
				if (value != audioRecordMicrophoneEnabled)
				{
					audioRecordMicrophoneEnabled = value;
					OnPropertyChanged();
				}
			}
		}

		public DeviceMenuInfo[] AudioMenu
		{
			get
			{
				// Devices are enumerated again on every read; nothing is cached.
				Windows.Devices.Enumeration.DeviceInformation[] inputDevices = AudioCapture.GetInputDevices();
				if (inputDevices.Length == 0)
				{
					// With no input device, the menu is a single placeholder row with ID -1 that
					// opens settings.
					return new DeviceMenuInfo[1]
					{
						new DeviceMenuInfo
						{
							ID = -1,
							ProductName = Resources2.NoMicrophone,
							OpensSettings = true
						}
					};
				}
				// The ?. gives null when no device is chosen; IdMatches then decides which rows
				// are checked.
				string deviceId = AudioCapture.GetInputDeviceToUse(App.Instance.Settings, inputDevices, null)?.Id;
				DeviceMenuInfo[] array = new DeviceMenuInfo[inputDevices.Length];
				for (int i = 0; i < inputDevices.Length; i++)
				{
					array[i] = new DeviceMenuInfo
					{
						ID = i,
						DeviceId = inputDevices[i].Id,
						ProductName = inputDevices[i].Name,
						IsChecked = DeviceCapturer.IdMatches(inputDevices[i].Id, deviceId)
					};
				}
				return array;
			}
		}

		public double AudioRecordMicrophoneLevel
		{
			get
			{
				return audioRecordMicrophoneLevel;
			}
			set
			{
				if (value != audioRecordMicrophoneLevel)
				{
					audioRecordMicrophoneLevel = value;
					OnPropertyChanged();
				}
			}
		}

		public bool AudioRecordSystem
		{
			get
			{
				return audioRecordSystem;
			}
			set
			{
				if (value != audioRecordSystem)
				{
					audioRecordSystem = value;
					systemSoundSuspended = false;
					OnPropertyChanged();
				}
			}
		}

		public bool AudioRecordSystemEnabled
		{
			get
			{
				return audioRecordSystemEnabled;
			}
			set
			{
				if (value != audioRecordSystemEnabled)
				{
					audioRecordSystemEnabled = value;
					OnPropertyChanged();
				}
			}
		}

		public double AudioRecordSystemLevel
		{
			get
			{
				return audioRecordSystemLevel;
			}
			set
			{
				if (value != audioRecordSystemLevel)
				{
					audioRecordSystemLevel = value;
					OnPropertyChanged();
				}
			}
		}

		public bool WebcamVisible
		{
			get
			{
				return webcamVisible;
			}
			set
			{
				if (value != webcamVisible)
				{
					webcamVisible = value;
					OnPropertyChanged();
				}
			}
		}

		/// <summary>
		/// Enumerates webcams on every read.
		/// </summary>
		public bool WebcamEnabled => WebcamCapturer.EnumerateDevices().Length != 0;

		public DeviceMenuInfo[] WebcamMenu
		{
			get
			{
				DeviceCapturer[] array = WebcamCapturer.GetOrderedDevices();
				if (array.Length == 0)
				{
					// Returns an empty menu, unlike AudioMenu, which shows a placeholder row.
					return new DeviceMenuInfo[0];
				}
				// When a webcam id is saved, rows are checked by id. Otherwise they are checked by
				// index: with webcamDeviceIndex 1 and ordered devices whose OriginalIndex values
				// are [1, 0], the first row is checked.
				string text = App.Instance.Settings.VideoWebcamId;
				DeviceMenuInfo[] array2 = new DeviceMenuInfo[array.Length];
				for (int i = 0; i < array.Length; i++)
				{
					array2[i] = new DeviceMenuInfo
					{
						ID = array[i].OriginalIndex,
						DeviceId = array[i].Id,
						ProductName = array[i].Name,
						IsChecked = ((!string.IsNullOrEmpty(text)) ? DeviceCapturer.IdMatches(array[i].Id, text) : (array[i].OriginalIndex == webcamDeviceIndex))
					};
				}
				return array2;
			}
		}

		public bool WebcamNoTaskbarOverlay
		{
			get
			{
				return webcamNoTaskbarOverlay;
			}
			set
			{
				if (value != webcamNoTaskbarOverlay)
				{
					webcamNoTaskbarOverlay = value;
					OnPropertyChanged();
				}
			}
		}

		public int WebcamDeviceIndex
		{
			get
			{
				return webcamDeviceIndex;
			}
			set
			{
				if (value != webcamDeviceIndex)
				{
					webcamDeviceIndex = value;
					OnPropertyChanged();
				}
			}
		}

		/// <summary>
		/// Unlike the WebcamDeviceIndex setter, this raises the notification even when the index
		/// does not change.
		/// </summary>
		internal void SetWebcamDeviceIndex(int index)
		{
			webcamDeviceIndex = index;
			OnPropertyChanged("WebcamDeviceIndex");
		}

		public bool WebcamMirrorVideo
		{
			get
			{
				return webcamMirrorVideo;
			}
			set
			{
				if (value != webcamMirrorVideo)
				{
					webcamMirrorVideo = value;
					OnPropertyChanged();
				}
			}
		}

		public CustomSettings.WebcamLocationType WebcamPosition
		{
			get
			{
				return webcamPosition;
			}
			set
			{
				if (value != webcamPosition)
				{
					webcamPosition = value;
					OnPropertyChanged();
				}
			}
		}

		public int WebcamSize
		{
			get
			{
				return webcamSize;
			}
			set
			{
				if (value != webcamSize)
				{
					webcamSize = value;
					OnPropertyChanged();
				}
			}
		}

		public CustomSettings.WebcamShapeType WebcamShape
		{
			get
			{
				return webcamShape;
			}
			set
			{
				if (value != webcamShape)
				{
					webcamShape = value;
					OnPropertyChanged();
				}
			}
		}

		public string WebcamResolution
		{
			get
			{
				return webcamResolution;
			}
			set
			{
				if (!(value == webcamResolution))
				{
					webcamResolution = value;
					OnPropertyChanged();
				}
			}
		}

		public CustomSettings.WebcamBackgroundType WebcamBackground
		{
			get
			{
				return webcamBackground;
			}
			set
			{
				if (value != webcamBackground)
				{
					webcamBackground = value;
					OnPropertyChanged();
				}
			}
		}

		public Color WebcamBackgroundColor
		{
			get
			{
				return webcamBackgroundColor;
			}
			set
			{
				if (!(value == webcamBackgroundColor))
				{
					webcamBackgroundColor = value;
					OnPropertyChanged();
				}
			}
		}

		public string WebcamBackgroundImage
		{
			get
			{
				return webcamBackgroundImage;
			}
			set
			{
				if (!(value == webcamBackgroundImage))
				{
					webcamBackgroundImage = value;
					OnPropertyChanged();
				}
			}
		}

		public Keys CaptureVideoWebcamShortcutKey => App.Instance.Settings.CaptureVideoWebcamShortcutKey;

		public bool CaptureVideoWebcamAlsoUseWinKey => App.Instance.Settings.CaptureVideoWebcamAlsoUseWinKey;

		public bool ZoomVisible
		{
			get
			{
				return zoom;
			}
			set
			{
				if (value != zoom)
				{
					zoom = value;
					OnPropertyChanged();
				}
			}
		}

		public Keys CaptureVideoZoomShortcutKey => App.Instance.Settings.CaptureVideoZoomShortcutKey;

		public bool CaptureVideoZoomAlsoUseWinKey => App.Instance.Settings.CaptureVideoZoomAlsoUseWinKey;

		public VideoSizePreset[] Presets
		{
			get
			{
				return presets;
			}
			set
			{
				if (value != presets)
				{
					presets = value;
					OnPropertyChanged();
				}
			}
		}

		public VideoSizePreset SelectedPreset
		{
			get
			{
				return selectedPreset;
			}
			set
			{
				// Ignores null, so the current preset survives when a bound list briefly clears
				// its selection. The check compares references, so an equal but distinct preset
				// still replaces the current one.
				if (!ReferenceEquals(value, selectedPreset) && value != null)
				{
					selectedPreset = value;
					OnPropertyChanged();
				}
			}
		}

		public bool GripsVisible
		{
			get
			{
				return gripsVisible;
			}
			set
			{
				if (value != gripsVisible)
				{
					gripsVisible = value;
					OnPropertyChanged();
					// TargetVisible is derived from gripsVisible and has no setter, so its change
					// has to be announced here.
					OnPropertyChanged("TargetVisible");
				}
			}
		}

		public bool TargetVisible => targetVisible || gripsVisible;

		public bool PauseVisible
		{
			get
			{
				return pauseVisible;
			}
			set
			{
				if (value != pauseVisible)
				{
					pauseVisible = value;
					OnPropertyChanged();
				}
			}
		}

		public string RecordingStatus
		{
			get
			{
				// A null or empty status falls back to the "Video" label.
				if (!string.IsNullOrEmpty(recordingStatus))
				{
					return recordingStatus;
				}
				return LblVideo;
			}
			set
			{
				if (!(value == recordingStatus))
				{
					recordingStatus = value;
					OnPropertyChanged();
				}
			}
		}

		public string LblVideoTimestamp
		{
			get
			{
				return lblVideoTimestamp;
			}
			set
			{
				if (!(value == lblVideoTimestamp))
				{
					lblVideoTimestamp = value;
					OnPropertyChanged();
				}
			}
		}

		/// <summary>
		/// Scales a 0–255 setting to WPF's 0–1 range; for example, 128 gives about 0.502.
		/// </summary>
		public double GrayScreenOpacity => App.Instance.Settings.VideoOutScreenOpacity / 255.0;

		public void FromSettings()
		{
			CustomSettings settings = App.Instance.Settings;
			AudioRecordMicrophone = settings.AudioRecordMicrophone;
			AudioRecordSystem = settings.AudioRecordSystem;
			// The index comes from ResolveWebcamIndex, while ToSettings writes it back to
			// VideoSelectedWebcam.
			WebcamDeviceIndex = settings.ResolveWebcamIndex();
			WebcamVisible = settings.WebcamVisible;
			WebcamNoTaskbarOverlay = settings.WebcamNoTaskbarOverlay;
			WebcamMirrorVideo = settings.WebcamMirrorVideo;
			WebcamPosition = settings.WebcamPosition;
			WebcamSize = settings.WebcamSize;
			WebcamShape = settings.WebcamShape;
			WebcamResolution = settings.WebcamResolution;
			WebcamBackground = settings.WebcamBackground;
			WebcamBackgroundColor = settings.WebcamBackgroundColor;
			WebcamBackgroundImage = settings.WebcamBackgroundImage;
			// Assigned to the field, so no TargetVisible notification is raised.
			targetVisible = settings.VideoTargetVisible;
		}

		public void ToSettings()
		{
			CustomSettings settings = App.Instance.Settings;
			settings.AudioRecordMicrophone = AudioRecordMicrophone;
			settings.AudioRecordSystem = AudioRecordSystem;
			// Only the index is stored here; the webcam id setting is left as it was.
			settings.VideoSelectedWebcam = WebcamDeviceIndex;
			settings.WebcamVisible = WebcamVisible;
			settings.WebcamNoTaskbarOverlay = WebcamNoTaskbarOverlay;
			settings.WebcamMirrorVideo = WebcamMirrorVideo;
			settings.WebcamPosition = WebcamPosition;
			settings.WebcamSize = WebcamSize;
			settings.WebcamShape = WebcamShape;
			settings.WebcamResolution = WebcamResolution;
			settings.WebcamBackground = WebcamBackground;
			settings.WebcamBackgroundColor = WebcamBackgroundColor;
			settings.WebcamBackgroundImage = WebcamBackgroundImage;
		}

		internal void ToggleSoundRecording(SoundMonitor.SoundType soundType)
		{
			// Every sound type other than Microphone takes the system-sound branch.
			switch (soundType)
			{
			case SoundMonitor.SoundType.Microphone:
				// The flag is set after the setter because the setter clears it; the reverse order
				// would lose the suspension.
				if (AudioRecordMicrophone)
				{
					AudioRecordMicrophone = false;
					microphoneSuspended = true;
				}
				break;
			default:
				if (AudioRecordSystem)
				{
					AudioRecordSystem = false;
					systemSoundSuspended = true;
				}
				break;
			}
		}

		internal void SaveAudioRecordFlags(CustomSettings settings)
		{
			// Only turns flags on. A source that was not suspended leaves the setting unchanged.
			if (microphoneSuspended)
			{
				settings.AudioRecordMicrophone = true;
			}
			if (systemSoundSuspended)
			{
				settings.AudioRecordSystem = true;
			}
		}

		internal void AddDeviceError(DeviceKind device, string message)
		{
			// Removing first keeps this method at one entry per device kind, and the new entry
			// goes to the end of the collection.
			RemoveDeviceErrors(device);
			DeviceErrors.Add(new DeviceErrorInfo
			{
				Device = device,
				Message = message
			});
		}

		internal void RemoveDeviceErrors(DeviceKind device)
		{
			// Walks backwards so RemoveAt never shifts an index that has not yet been checked.
			for (int num = DeviceErrors.Count - 1; num >= 0; num--)
			{
				if (DeviceErrors[num].Device == device)
				{
					DeviceErrors.RemoveAt(num);
				}
			}
		}

		private void BuildPresets()
		{
			List<VideoSizePreset> list = new List<VideoSizePreset>
			{
				new VideoSizePreset("640 x 480   (VGA)", 640.0, 480.0),
				new VideoSizePreset("800 x 600   (SVGA)", 800.0, 600.0),
				new VideoSizePreset("1024 x 768  (XGA)", 1024.0, 768.0),
				new VideoSizePreset("1280 x 720  (HD)", 1280.0, 720.0),
				new VideoSizePreset("1920 x 1080 (Full HD)", 1920.0, 1080.0),
				new VideoSizePreset("2560 x 1440 (QHD)", 2560.0, 1440.0),
				new VideoSizePreset("3840 x 2160 (4K UHD)", 3840.0, 2160.0)
			};
			// Monitors are numbered from 1 in ScreenEnvironment.Monitors order, so the second
			// monitor gets 2.
			int num = 0;
			ScreenEnvironment[] monitors = ScreenEnvironment.Monitors;
			foreach (ScreenEnvironment monitor in monitors)
			{
				Rect bounds = monitor.Bounds;
				// Monitor presets keep the screen's Location and are marked as alternative monitor
				// presets.
				list.Add(new VideoSizePreset(string.Format(Resources2.Ox1FullScreen2, bounds.Width, bounds.Height, ++num), bounds.Width, bounds.Height, bounds.Location, isAlternativeMonitorPreset: true));
			}
			// The whole-desktop preset is added only when there is more than one monitor.
			if (ScreenEnvironment.Monitors.Length > 1)
			{
				Rect allScreensRect = ScreenEnvironment.AllScreensRect;
				list.Add(new VideoSizePreset(string.Format(Resources2.Ox1FullDesktop, allScreensRect.Width, allScreensRect.Height), allScreensRect.Width, allScreensRect.Height, allScreensRect.Location, isAlternativeMonitorPreset: true));
			}
			// Assigned to the field without notification, because it only runs in the constructor.
			presets = list.ToArray();
		}

		private void UpdateSelectedPreset()
		{
			// Copies the field into a local for the lambda below, since the local name hides the
			// field.
			Rect rect = this.rect;
			// Sizes must match exactly, and the first match wins. A 1280x720 rectangle selects the
			// HD entry even if a monitor of that size appears later in the list.
			VideoSizePreset videoSizePreset = presets.FirstOrDefault((VideoSizePreset p) => p.Width == rect.Width && p.Height == rect.Height);
			if (videoSizePreset != null)
			{
				SelectedPreset = videoSizePreset;
				return;
			}
			List<VideoSizePreset> list = new List<VideoSizePreset>(presets);
			// The first size with no match appends a slot, and later ones overwrite it. With 9
			// presets, 1000x500 makes 10 entries; a later 1100x600 still gives 10, with the last
			// entry replaced.
			if (!customPresetAdded)
			{
				list.Add(null);
				customPresetAdded = true;
			}
			list[list.Count - 1] = new VideoSizePreset($"{rect.Width} x {rect.Height}", rect.Width, rect.Height, rect.Location, isAlternativeMonitorPreset: true);
			// Presets is published before SelectedPreset, so the selected item is already in the
			// bound list.
			Presets = list.ToArray();
			SelectedPreset = list[list.Count - 1];
		}

		public override string ToString()
		{
			return XLoggerExtensions.ToString(this);
		}

		private void OnPropertyChanged([CallerMemberName] string propertyName = null)
		{
			// Does nothing when no handler is attached.
			PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
		}
	}
}
