/*
 * Shows a live webcam preview as a tool window placed over a target rectangle, either in a corner
 * or filling the whole area. It uses DirectShow for this. After the native window exists,
 * StartWebcam builds a filter graph: it picks a capture device, tries to set its best format,
 * renders the preview stream, and then hosts the video window as a child of this window. The
 * chosen size and corner go back into the view model, and bounds are recomputed whenever the view
 * model's Rect changes. Context-menu handlers change the size percentage, the corner, or open the
 * device's property pages.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Interop;
using DirectShowLib;
using ImageEditor;
using QuateTia.RalreTro;

namespace QuateTia.Screenpresso;

public partial class WebcamWindow {
	private const int WindowMargin = 10;
	private const int VideoBorder = 2;
	/// <summary>
	/// Special size value stored in vm.WebcamSize and passed to ChangePercent in place of a
	/// percentage, meaning the preview fills the target area.
	/// </summary>
	private const int WebcamSizeFullScreen = 65535;

	private static readonly XLogger log = new XLogger("WebcamWindow", false);

	private readonly VideoTargetViewModel vm;
	/// <summary>
	/// Last target area given to SetBounds, kept so ChangePercent can reposition the window without
	/// the view model.
	/// </summary>
	private Rect targetAreaInClientCoordinates;
	/// <summary>
	/// Native video size, 640x480 until SetupVideoWindow reads the real size from the renderer; the
	/// scaling math divides by it.
	/// </summary>
	private Size videoSize;
	private IGraphBuilder _graphBuilder;
	private IMediaControl mediaControl;
	private IVideoWindow videoWindow;
	private ICaptureGraphBuilder2 captureGraphBuilder;

	public WebcamWindow(VideoTargetViewModel vm) {
		log.StartMethod("ctor", "vm", vm);
		this.InitializeComponent();
		this.vm = vm;

		this.videoSize = new Size(640, 480);
		this.TopRightMenuItem.Header   = Resources2.TopRight;
		this.BottomRightMenuItem.Header = Resources2.BottomRight;
		this.SettingsMenuItem.Header = Resources2.WebcamSettings;

		// The first placement uses vm.Rect unconverted; Loaded and later Rect changes go through
		// UpdateBounds, which converts to device units.
		var targetAreaInClientCoordinates = vm.Rect;
		this.SetBounds(targetAreaInClientCoordinates);

		// Exceptions in these handlers are logged and reported in a window rather than left to
		// escape the event.
		this.Loaded += (sender, e) => {
						   try {
							   this.UpdateBounds();
						   } catch (Exception ex) {
							   log.Exception(nameof(Loaded), ex);
							   ExceptionReportForm.ShowExceptionForWindow(this, ex, "WebcamWindow.Loaded");
						   }
					   };

		vm.PropertyChanged += (sender, e) => {
								  try {
									  if (e.PropertyName == nameof(VideoTargetViewModel.Rect)) {
										  this.UpdateBounds();
									  }
								  } catch (Exception ex) {
									  log.Exception("PropertyChanged", ex);
									  ExceptionReportForm.ShowExceptionForWindow(this, ex, "WebcamWindow.PropertyChanged");
								  }
							  };
	}

	protected override void OnSourceInitialized(EventArgs e) {
		log.StartMethod(nameof(OnSourceInitialized));
		base.OnSourceInitialized(e);

		// The HWND exists only from this point, so hooking messages and starting the webcam, whose
		// video window needs this handle as owner, cannot run in the constructor.
		var wnd = (HwndSource)PresentationSource.FromVisual(this);
		wnd.AddHook(this.WndProc);
		// Sets the extended style to tool window.
		QuateTia.RalreTro.NativeMethods.SetWindowLong(wnd.Handle, QuateTia.RalreTro.NativeMethods.GWL_EXSTYLE, QuateTia.RalreTro.NativeMethods.WS_EX_TOOLWINDOW);

		this.StartWebcam();
	}

	protected override void OnMouseDown(MouseButtonEventArgs e)
	{
		log.StartMethod(nameof(OnMouseDown), "e.LeftButton", e.LeftButton, "this.MenuFullScreen.IsChecked", FullScreenMenuItem.IsChecked);
		// Dragging is disabled in full-screen mode, where the window is pinned to the target area.
		if (e.LeftButton == MouseButtonState.Pressed) {
			if (!FullScreenMenuItem.IsChecked) {
				this.DragMove();
			}
		}
	}

	private void UpdateBounds() {
		log.StartMethod(XLoggerLevel.Debug, nameof(UpdateBounds));
		var targetAreaInClientCoordinates = ScreenExtensions.LogicalToDeviceRect(vm.Rect, this, false);
		this.SetBounds(targetAreaInClientCoordinates);
	}

	/// <summary>
	/// Corner mode keeps the current size and sits 10 units in from the right edge and from the top
	/// or bottom, depending on which corner item is checked. Full-screen mode takes the whole area
	/// and letterboxes the video inside it.
	/// </summary>
	private void SetBounds(Rect targetAreaInClientCoordinates) {
		log.StartMethod(XLoggerLevel.Debug, nameof(SetBounds), "targetAreaInClientCoordinates", targetAreaInClientCoordinates);
		this.targetAreaInClientCoordinates = targetAreaInClientCoordinates;

		if (!FullScreenMenuItem.IsChecked) {
			if (TopRightMenuItem.IsChecked) {
				SetBoundsPrivate(this.targetAreaInClientCoordinates.Right - this.Width - 10,
								 this.targetAreaInClientCoordinates.Y + 10,
								 this.Width, this.Height);
			} else {
				SetBoundsPrivate(this.targetAreaInClientCoordinates.Right - this.Width - 10,
								 this.targetAreaInClientCoordinates.Bottom - this.Height - 10,
								 this.Width, this.Height);
			}
		} else {
			SetBoundsPrivate(this.targetAreaInClientCoordinates.X,
							 this.targetAreaInClientCoordinates.Y,
							 this.targetAreaInClientCoordinates.Width,
							 this.targetAreaInClientCoordinates.Height);

			if (videoWindow != null) {
				try {
					var width = this.targetAreaInClientCoordinates.Width;
					// Fit by width first and fall back to fitting by height. For a 1920x1080 area
					// and 640x480 video: height = 1440 > 1080, so width = 1920*1080/1440 = 1440
					// and height = 1080. That gives x = (1920-1440)/2+2 = 242, y = 2, and size
					// 1436x1076, inside a 2-unit border.
					var height = videoSize.Height * this.targetAreaInClientCoordinates.Width / videoSize.Width;
					if (height > this.targetAreaInClientCoordinates.Height) {
						width = this.targetAreaInClientCoordinates.Width * this.targetAreaInClientCoordinates.Height / height;
						height = videoSize.Height * width / videoSize.Width;
					}
					videoWindow.SetWindowPosition((int)((this.Width - width) / 2) + 2, (int)((this.Height - height) / 2) + 2, (int)(width - 4), (int)(height - 4));
				} catch (Exception) {
				}
			}
		}
	}

	/// <summary>
	/// Positions the window through Canvas attached properties and sets its size; every bounds
	/// change goes through here.
	/// </summary>
	private void SetBoundsPrivate(double x, double y, double width, double height) {
		log.StartMethod(XLoggerLevel.Debug, nameof(SetBoundsPrivate), "x", x, "y", y, "width", width, "height", height);
		Canvas.SetLeft(this, x);
		Canvas.SetTop(this, y);
		this.Width = width;
		this.Height = height;
	}

	private void StartWebcam() {
		log.StartMethod(nameof(StartWebcam));
		var captureFilter = FindCaptureDevice();
		_graphBuilder = new FilterGraph() as IGraphBuilder;
		mediaControl = _graphBuilder as IMediaControl;
		videoWindow = _graphBuilder as IVideoWindow;
		captureGraphBuilder = new CaptureGraphBuilder2() as ICaptureGraphBuilder2;

		// Order matters. Attach the builder to the graph, add the filter, set the format while the
		// capture pin is still unconnected, render the preview pin, and only then own, show and
		// run the video window.
		DsError.ThrowExceptionForHR(captureGraphBuilder.SetFiltergraph(_graphBuilder));
		DsError.ThrowExceptionForHR(_graphBuilder.AddFilter(captureFilter, "Video Capture"));

		ConfigureForBestQuality(captureFilter);

		DsError.ThrowExceptionForHR(captureGraphBuilder.RenderStream(PinCategory.Preview, DirectShowLib.MediaType.Video, captureFilter, null, null));

		// AddFilter gives the graph its own reference, so the local reference can be released
		// here.
		Marshal.ReleaseComObject(captureFilter);

		this.SetupVideoWindow();

		DsError.ThrowExceptionForHR(mediaControl.Run());

		// Applies the saved size; the saved corner is applied only when not full screen, because
		// full-screen bounds ignore the corner.
		ChangePercent(vm.WebcamSize);
		if (vm.WebcamSize != WebcamSizeFullScreen) {
			ChangeLocation(vm.WebcamPosition);
		}
	}

	private IBaseFilter FindCaptureDevice() {
		log.StartMethod(nameof(FindCaptureDevice));
		var devices = DsDevice.GetDevicesOfCat(FilterCategory.VideoInputDevice);
		if (devices == null || devices.Length == 0) {
			throw new ApplicationException(Resources2.NoVideoCaptureDeviceDetected);
		} else {
			// The saved index is capped at the last device; for example, index 3 with 2 devices
			// gives 1. A device whose path matches the saved webcam id takes priority over the
			// index.
			var deviceIndex = Math.Min(vm.WebcamDeviceIndex, devices.Length - 1);
			var foundIndex = Array.FindIndex(devices, device => Device2.IsSameDevice(device.DevicePath, App.Instance.Settings.VideoWebcamId));
			if (foundIndex >= 0) {
				deviceIndex = foundIndex;
			}

			var iid = typeof(IBaseFilter).GUID;
			// A null result becomes an error carrying the resource message, so callers never get a
			// null filter.
			devices[deviceIndex].Mon.BindToObject(null, null, ref iid, out var source);
			if (source == null) {
				throw new ApplicationException(Resources2.UnableToAccessVideoCaptureDevice);
			}

			foreach (var device in devices) {
				device.Dispose();
			}

			return source as IBaseFilter;
		}
	}

	/// <summary>
	/// Capture format chosen by GetBestSupportedQuality. Fps holds the capability's
	/// MinFrameInterval, which is later written into AvgTimePerFrame.
	/// </summary>
	private struct WebcamQuality {
		public Guid SubType;
		public int Width;
		public int Height;
		public short BitCount;
		public long Fps;
	}

	/// <summary>
	/// Every failure here is logged and swallowed, so the preview still starts in the device's
	/// default format.
	/// </summary>
	private void ConfigureForBestQuality(IBaseFilter sourceFilter) {
		log.StartMethod(nameof(ConfigureForBestQuality));
		try {
			object videoStreamConfigObj;
			DsError.ThrowExceptionForHR(this.captureGraphBuilder.FindInterface(PinCategory.Capture, DirectShowLib.MediaType.Video, sourceFilter, typeof(IAMStreamConfig).GUID, out videoStreamConfigObj));
			var videoStreamConfig = (IAMStreamConfig)videoStreamConfigObj;

			try {
				var bestSupportedQuality = GetBestSupportedQuality(videoStreamConfig);
				if (bestSupportedQuality == null) {
					return;
				}

				// Starts from the pin's current media type and overwrites only the subtype, frame
				// size, bit count and frame time before writing it back.
				DsError.ThrowExceptionForHR(videoStreamConfig.GetFormat(out var mt));
				try {
					var videoInfoHeader = new VideoInfoHeader();
					Marshal.PtrToStructure(mt.formatPtr, videoInfoHeader);
					mt.majorType = DirectShowLib.MediaType.Video;
					mt.subType = bestSupportedQuality.Value.SubType;
					mt.fixedSizeSamples = true;
					videoInfoHeader.BmiHeader.Width = bestSupportedQuality.Value.Width;
					videoInfoHeader.BmiHeader.Height = bestSupportedQuality.Value.Height;
					videoInfoHeader.BmiHeader.BitCount = bestSupportedQuality.Value.BitCount;
					videoInfoHeader.AvgTimePerFrame = bestSupportedQuality.Value.Fps;
					Marshal.StructureToPtr(videoInfoHeader, mt.formatPtr, false);
					DsError.ThrowExceptionForHR(videoStreamConfig.SetFormat(mt));
				} finally {
					// Frees the media type even when SetFormat throws.
					DsUtils.FreeAMMediaType(mt);
				}
			} finally {
				Marshal.ReleaseComObject(videoStreamConfig);
				Marshal.ReleaseComObject(videoStreamConfigObj);
			}
		} catch (Exception ex) {
			log.Exception(nameof(ConfigureForBestQuality), ex);
		}
	}

	/// <summary>
	/// Tries subtypes in a fixed order, YUY2, then MJPG, then NV12, and returns the first that
	/// yields any usable capability, or null.
	/// </summary>
	private WebcamQuality? GetBestSupportedQuality(IAMStreamConfig videoStreamConfig) {
		var bestSupportedQuality = GetBestSupportedQuality(videoStreamConfig, MediaSubType.YUY2);

		if (bestSupportedQuality == null) {
			bestSupportedQuality = GetBestSupportedQuality(videoStreamConfig, MediaSubType.MJPG);
		}

		if (bestSupportedQuality == null) {
			bestSupportedQuality = GetBestSupportedQuality(videoStreamConfig, MediaSubType.NV12);
		}

		return bestSupportedQuality;
	}

	/// <summary>
	/// Scans every stream capability. Entries of another subtype or with zero bit count are
	/// skipped. Among the rest, greater width wins; on equal width, higher bit count wins; on equal
	/// bit count, the smaller MinFrameInterval wins.
	/// </summary>
	private WebcamQuality? GetBestSupportedQuality(IAMStreamConfig videoStreamConfig, Guid subType) {

		log.StartMethod(nameof(GetBestSupportedQuality), "subType", subType);
		try {
			var selectedIndex = -1;
			var selectedWidth = 0;
			var selectedHeight = 0;
			short selectedBitCount = 0;
			long selectedFps = 0;

			DsError.ThrowExceptionForHR(videoStreamConfig.GetNumberOfCapabilities(out var iCount, out var iSize));

			// One buffer of the reported caps size is reused for every GetStreamCaps call and
			// freed after the loop.
			var pSCC = Marshal.AllocHGlobal(iSize);
			try {
				for (var iFormat = 0; iFormat < iCount; iFormat++) {
					DsError.ThrowExceptionForHR(videoStreamConfig.GetStreamCaps(iFormat, out var mediaType, pSCC));
					try {
						var videoInfoHeader = new VideoInfoHeader();
						Marshal.PtrToStructure(mediaType.formatPtr, videoInfoHeader);
						log.Info(nameof(GetBestSupportedQuality), 1, "index", iFormat, "subType", mediaType.subType,
							"Width", videoInfoHeader.BmiHeader.Width, "Height", videoInfoHeader.BmiHeader.Height,
							"BitCount", videoInfoHeader.BmiHeader.BitCount);

						if (mediaType.subType != subType) {
							continue;
						}

						if (videoInfoHeader.BmiHeader.BitCount == 0) {
							continue;
						}

						var vscc = new VideoStreamConfigCaps();
						Marshal.PtrToStructure(pSCC, vscc);

						if (videoInfoHeader.BmiHeader.Width > selectedWidth) {
							selectedWidth = videoInfoHeader.BmiHeader.Width;
							selectedHeight = videoInfoHeader.BmiHeader.Height;
							selectedBitCount = videoInfoHeader.BmiHeader.BitCount;
							selectedFps = vscc.MinFrameInterval;
							selectedIndex = iFormat;
						} else if (videoInfoHeader.BmiHeader.Width == selectedWidth) {
							if (videoInfoHeader.BmiHeader.BitCount > selectedBitCount) {
								selectedBitCount = videoInfoHeader.BmiHeader.BitCount;
								selectedFps = vscc.MinFrameInterval;
								selectedIndex = iFormat;
							} else if (videoInfoHeader.BmiHeader.BitCount == selectedBitCount) {
								if (vscc.MinFrameInterval < selectedFps) {
									selectedFps = vscc.MinFrameInterval;
									selectedIndex = iFormat;
								}
							}
						}
					} finally {
						DsUtils.FreeAMMediaType(mediaType);
					}
				}
			} finally {
				Marshal.FreeHGlobal(pSCC);
			}

			// No matching capability yields null, so the caller can try the next subtype.
			if (selectedIndex == -1) {
				log.Info(nameof(GetBestSupportedQuality), 2, "NoResult", true);
				return null;
			} else {
				var bestSupportedQuality = new WebcamQuality {
					SubType = subType,
					Width = selectedWidth,
					Height = selectedHeight,
					BitCount = selectedBitCount,
					Fps = selectedFps
				};
				log.Info(nameof(GetBestSupportedQuality), 2,
					"Width", bestSupportedQuality.Width, "Height", bestSupportedQuality.Height, "BitCount", bestSupportedQuality.BitCount,
					"Fps", bestSupportedQuality.Fps, "SubType", bestSupportedQuality.SubType);
				return bestSupportedQuality;
			}
		} catch (Exception ex) {
			log.Exception(nameof(GetBestSupportedQuality), ex);
			// Rethrown after logging; ConfigureForBestQuality catches it.
			throw;
		}
	}

	private void SetupVideoWindow() {
		log.StartMethod(nameof(SetupVideoWindow));
		var hwnd = ((HwndSource)PresentationSource.FromVisual(this)).Handle;
		// The video renders as a child of this window, and its mouse and keyboard messages are
		// drained back to this window.
		DsError.ThrowExceptionForHR(videoWindow.put_Owner(hwnd));
		DsError.ThrowExceptionForHR(videoWindow.put_WindowStyle(DirectShowLib.WindowStyle.Child));

		DsError.ThrowExceptionForHR(videoWindow.put_MessageDrain(hwnd));

		videoWindow.get_Width(out var width1);
		videoWindow.get_Height(out var height1);
		videoSize = new Size(width1, height1);

		// The initial preview is 320 wide with proportional height, inside a 2-unit border on each
		// side. For example, 640x480 gives height 240 and a 324x244 window.
		var height = height1 * 320 / width1;
		this.Width = 324;
		this.Height = height + 4;
		videoWindow.SetWindowPosition(2, 2, 320, height);

		DsError.ThrowExceptionForHR(videoWindow.put_Visible(OABool.True));
	}

	/// <summary>
	/// Every message is first offered to the video window; handled is set when it returns non-zero.
	/// Message 123 opens the webcam context menu. Errors are ignored, and the hook always returns
	/// zero.
	/// </summary>
	private nint WndProc(nint hwnd, int msg, nint wparam, nint lparam, ref bool handled) {
		try {
			if (videoWindow != null) {
				var ret = videoWindow.NotifyOwnerMessage(hwnd, msg, wparam, lparam);
				handled = (ret != 0);
			}

			if (msg == 123) {
				WebcamContextMenu.IsOpen = true;
			}
		} catch (Exception) {
		}

		return IntPtr.Zero;
	}

	private void MenuSize_Click(object sender, RoutedEventArgs e) {
		log.StartMethod(nameof(MenuSize_Click));
		var menuItem = e.Source as MenuItem;
		// The menu header holds the number with a trailing percent sign; for example, "50%"
		// becomes 50.
		var videoSize = int.Parse(((string)menuItem.Header).TrimEnd(new[] { '%' }));
		ChangePercent(videoSize);
	}

	private void MenuFullSize_Click(object sender, RoutedEventArgs e) {
		log.StartMethod(nameof(MenuFullSize_Click));
		ChangePercent(WebcamSizeFullScreen);
	}

	private void MenuTopRight_Click(object sender, RoutedEventArgs e) {
		log.StartMethod(nameof(MenuTopRight_Click));
		ChangeLocation(CustomSettings.WebcamLocationType.TopRight);
	}

	private void MenuBottomRight_Click(object sender, RoutedEventArgs e) {
		log.StartMethod(nameof(MenuBottomRight_Click));
		ChangeLocation(CustomSettings.WebcamLocationType.BottomRight);
	}

	private void MenuSettings_Click(object sender, EventArgs e) {
		log.StartMethod(nameof(MenuSettings_Click));
		try {
			// A fresh filter instance is bound only to show its property pages in an OLE property
			// frame owned by this window, then released. Errors appear in a message box.
			var source = this.FindCaptureDevice();
			var devices = new[] { source };

			var source_int = source as ISpecifyPropertyPages;
			source_int.GetPages(out var _pages);
			QuateTia.RalreTro.NativeMethods.OleCreatePropertyFrame(
				((HwndSource)PresentationSource.FromVisual(this)).Handle,
				0, 0,
				null,
				1, devices,
				_pages.cElems,
				_pages.pElems,
				Guid.Empty, 0, IntPtr.Zero);
			Marshal.ReleaseComObject(source_int);
			Marshal.ReleaseComObject(source);
		} catch (Exception ex) {
			XMessageBox.ShowError(null, ex.Message, "WebcamWindow.MenuSettings_Click");
		}
	}

	private void ChangePercent(int videoSize) {
		log.StartMethod(nameof(ChangePercent), "videoSize", videoSize);
		// Only items before the first Separator are treated as size items. An item is checked when
		// its header number equals the size, or when it is the full-screen item and the size is
		// the full-screen value.
		foreach (object menuItem in this.WebcamContextMenu.Items) {
			if (menuItem is MenuItem) {
				if (((string)((MenuItem)menuItem).Header).TrimEnd(new[] { '%' }) == videoSize.ToString() ||
					videoSize == WebcamSizeFullScreen && menuItem == FullScreenMenuItem) {
					((MenuItem)menuItem).IsChecked = true;
				} else {
					((MenuItem)menuItem).IsChecked = false;
				}
			}

			if (menuItem is Separator) {
				break;
			}
		}

		if (videoSize != WebcamSizeFullScreen) {
			// Size in pixels = native size * percentage / 200. For example, 50 with 640x480 video
			// gives 160x120. The window is then placed in the checked corner, 10 units from the
			// edges.
			var percent = 100.0 / videoSize * 2;
			var width = (int)(this.videoSize.Width / percent);
			var height = (int)(this.videoSize.Height / percent);
			if (TopRightMenuItem.IsChecked) {
				SetBoundsPrivate(this.targetAreaInClientCoordinates.Right - width - 10,
								 this.targetAreaInClientCoordinates.Y + 10,
								 width, height);
			} else {
				SetBoundsPrivate(this.targetAreaInClientCoordinates.Right - width - 10,
								 this.targetAreaInClientCoordinates.Bottom - height - 10,
								 width, height);
			}

			// Fills the resized window with the video, keeping the 2-unit border.
			videoWindow?.SetWindowPosition(2, 2, (int)(this.Width - 4), (int)(this.Height - 4));
		} else {
			// Full screen goes through UpdateBounds, which refits to vm.Rect in device units.
			this.UpdateBounds();
		}

		// Persists the choice, including the full-screen value, so StartWebcam restores it next
		// time.
		vm.WebcamSize = videoSize;
	}
}
