/*
 * Shows a live webcam preview in a small borderless window that sits in a corner of a target area,
 * or fills that area at full size. The constructor sizes the window from the view model's
 * rectangle and re-places it when the window loads and whenever that rectangle changes. Once the
 * native window handle exists, a DirectShow preview graph is built that picks the device and the
 * best capture format, then renders into this window. Context-menu handlers change the size
 * percentage, the corner and the device settings, and the chosen size is written back to the view
 * model. The value 65535 is the marker for full size throughout.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Interop;
using DirectShowLib;
using ImageEditing;
using QuateTia.RalreTro;

namespace QuateTia.Screenpresso
{
	public partial class WebcamWindow : Window
	{
		private const int ScreenMargin = 10;

		private const int BorderSize = 2;

		private static readonly XLogger Logger = new XLogger("WebcamWindow", false);

		private readonly VideoTargetViewModel vm;

		private Rect areaAllowed;

		private Size videoResolution;

		private IGraphBuilder graphBuilder;

		private IMediaControl mediaControl;

		private IVideoWindow videoWindow;

		private ICaptureGraphBuilder2 captureGraphBuilder;

		public WebcamWindow(VideoTargetViewModel vm)
		{
			// The first placement uses vm.Rect without conversion; the Loaded handler re-applies
			// it in client coordinates through UpdateBounds once the window can be measured
			// against the desktop.
			Logger.StartMethod("ctor", "vm", vm);
			InitializeComponent();
			this.vm = vm;
			videoResolution = new Size(640.0, 480.0);
			topRightMenuItem.Header = Resources2.TopRight;
			bottomRightMenuItem.Header = Resources2.BottomRight;
			settingsMenuItem.Header = Resources2.WebcamSettings;
			Rect rect = vm.Rect;
			SetBounds(rect);
			base.Loaded += delegate
			{
				try
				{
					UpdateBounds();
				}
				catch (Exception ex2)
				{
					Logger.Exception("Loaded", ex2);
					ErrorReporter.ShowError(this, ex2, "WebcamWindow.Loaded");
				}
			};
			vm.PropertyChanged += delegate(object sender, PropertyChangedEventArgs e)
			{
				try
				{
					if (e.PropertyName == "Rect")
					{
						UpdateBounds();
					}
				}
				catch (Exception ex)
				{
					Logger.Exception("PropertyChanged", ex);
					ErrorReporter.ShowError(this, ex, "WebcamWindow.PropertyChanged");
				}
			};
		}

		/// <summary>
		/// Runs once the HWND exists, which both the message hook and StartWebcam need, since the
		/// video window is parented to this handle.
		/// </summary>
		protected override void OnSourceInitialized(EventArgs e)
		{
			Logger.StartMethod("OnSourceInitialized");
			base.OnSourceInitialized(e);
			HwndSource hwndSource = (HwndSource)PresentationSource.FromVisual(this);
			hwndSource.AddHook(WndProc);
			NativeMethods.SetWindowLong(hwndSource.Handle, -20, 128);
			StartWebcam();
		}

		protected override void OnMouseDown(System.Windows.Input.MouseButtonEventArgs e)
		{
			Logger.StartMethod("OnMouseDown", "e.LeftButton", e.LeftButton, "this.MenuFullScreen.IsChecked", fullSizeMenuItem.IsChecked);
			// Dragging is disabled at full size because the window must stay locked to the target
			// area.
			if (e.LeftButton == System.Windows.Input.MouseButtonState.Pressed && !fullSizeMenuItem.IsChecked)
			{
				DragMove();
			}
		}

		private void UpdateBounds()
		{
			Logger.StartMethod(XLoggerLevel.Debug, "UpdateBounds");
			// vm.Rect is in absolute desktop coordinates, so it is converted relative to this
			// window before it is used as the allowed area.
			Rect rect = DesktopCoordinates.RectAbsoluteToClient(vm.Rect, this, false);
			SetBounds(rect);
		}

		/// <summary>
		/// In corner mode, the current size is kept and the window sits 10 px in from the right
		/// edge and from the top or bottom edge of the area. At full size, the window fills the
		/// area and the video is letterboxed inside it while keeping the capture aspect ratio.
		/// </summary>
		private void SetBounds(Rect targetAreaInClientCoordinates)
		{
			Logger.StartMethod(XLoggerLevel.Debug, "SetBounds", "targetAreaInClientCoordinates", targetAreaInClientCoordinates);
			areaAllowed = targetAreaInClientCoordinates;
			if (!fullSizeMenuItem.IsChecked)
			{
				if (topRightMenuItem.IsChecked)
				{
					SetBoundsPrivate(areaAllowed.Right - base.Width - 10.0, areaAllowed.Y + 10.0, base.Width, base.Height);
				}
				else
				{
					SetBoundsPrivate(areaAllowed.Right - base.Width - 10.0, areaAllowed.Bottom - base.Height - 10.0, base.Width, base.Height);
				}
				return;
			}
			// From here on, base.Width and base.Height equal the area size, which the centering
			// below relies on.
			SetBoundsPrivate(areaAllowed.X, areaAllowed.Y, areaAllowed.Width, areaAllowed.Height);
			if (videoWindow == null)
			{
				return;
			}
			try
			{
				double num = areaAllowed.Width;
				// Fits to the width first and, if the result is too tall, fits to the height.
				// Example: for a 640x480 source in a 1920x1080 area, the height is 480*1920/640 =
				// 1440 > 1080, so the width becomes 1920*1080/1440 = 1440 and the height becomes
				// 1080. The video is then placed at (242, 2) with a size of 1436x1076, which
				// leaves a 2-px inset on each side.
				double num2 = videoResolution.Height * areaAllowed.Width / videoResolution.Width;
				if (num2 > areaAllowed.Height)
				{
					num = areaAllowed.Width * areaAllowed.Height / num2;
					num2 = videoResolution.Height * num / videoResolution.Width;
				}
				videoWindow.SetWindowPosition((int)((base.Width - num) / 2.0) + 2, (int)((base.Height - num2) / 2.0) + 2, (int)(num - 4.0), (int)(num2 - 4.0));
			}
			catch (Exception)
			{
			}
		}

		private void SetBoundsPrivate(double x, double y, double width, double height)
		{
			Logger.StartMethod(XLoggerLevel.Debug, "SetBoundsPrivate", "x", x, "y", y, "width", width, "height", height);
			Canvas.SetLeft(this, x);
			Canvas.SetTop(this, y);
			base.Width = width;
			base.Height = height;
		}

		private void StartWebcam()
		{
			Logger.StartMethod("StartWebcam");
			IBaseFilter sourceFilter = FindCaptureDevice();
			// Order matters: the capture builder must be attached to the graph before filters are
			// added, and the format must be set before RenderStream connects the pins.
			graphBuilder = new FilterGraph() as IGraphBuilder;
			captureGraphBuilder = new CaptureGraphBuilder2() as ICaptureGraphBuilder2;
			mediaControl = graphBuilder as IMediaControl;
			videoWindow = graphBuilder as IVideoWindow;
			DsError.ThrowExceptionForHR(captureGraphBuilder.SetFiltergraph(graphBuilder));
			DsError.ThrowExceptionForHR(graphBuilder.AddFilter(sourceFilter, "Video Capture"));
			ConfigureForBestQuality(sourceFilter);
			DsError.ThrowExceptionForHR(captureGraphBuilder.RenderStream(PinCategory.Preview, MediaType.Video, sourceFilter, null, null));
			// Releases only this local reference after the filter has been added and rendered in
			// the graph.
			Marshal.ReleaseComObject(sourceFilter);
			SetupVideoWindow();
			DsError.ThrowExceptionForHR(mediaControl.Run());
			ChangePercent(vm.WebcamSize);
			// At full size, SetBounds already fills the area, so no corner is applied.
			if (vm.WebcamSize != 65535)
			{
				ChangeLocation(vm.WebcamPosition);
			}
		}

		private IBaseFilter FindCaptureDevice()
		{
			Logger.StartMethod("FindCaptureDevice");
			DsDevice[] devicesOfCat = DsDevice.GetDevicesOfCat(FilterCategory.VideoInputDevice);
			if (devicesOfCat == null || devicesOfCat.Length == 0)
			{
				throw new ApplicationException(Resources2.NoVideoCaptureDeviceDetected);
			}
			// Clamps the saved index to the last device. For example, index 5 with 2 devices gives
			// device 1. A device whose path matches the stored webcam id takes precedence over the
			// index.
			int num = Math.Min(vm.WebcamDeviceIndex, devicesOfCat.Length - 1);
			int num2 = Array.FindIndex(devicesOfCat, (DsDevice device) => string.Equals(device.DevicePath, App.Instance.Settings.VideoWebcamId));
			if (num2 >= 0)
			{
				num = num2;
			}
			Guid riid = typeof(IBaseFilter).GUID;
			devicesOfCat[num].Mon.BindToObject(null, null, ref riid, out object source);
			if (source == null)
			{
				throw new ApplicationException(Resources2.UnableToAccessVideoCaptureDevice);
			}
			// The DsDevice wrappers are disposed only after binding, because the moniker of the
			// chosen device is needed to create the filter.
			for (int i = 0; i < devicesOfCat.Length; i++)
			{
				devicesOfCat[i].Dispose();
			}
			return (IBaseFilter)source;
		}

		/// <summary>
		/// Failures here are logged and swallowed, so the preview still runs with the device's
		/// default format.
		/// </summary>
		private void ConfigureForBestQuality(IBaseFilter sourceFilter)
		{
			Logger.StartMethod("ConfigureForBestQuality");
			try
			{
				DsError.ThrowExceptionForHR(captureGraphBuilder.FindInterface(PinCategory.Capture, MediaType.Video, sourceFilter, typeof(IAMStreamConfig).GUID, out object ppint));
				IAMStreamConfig videoStreamConfig = (IAMStreamConfig)ppint;
				try
				{
					CaptureQuality? bestSupportedQuality = GetBestSupportedQuality(videoStreamConfig);
					if (!bestSupportedQuality.HasValue)
					{
						return;
					}
					// Edits the current format in place: the subtype, size and bit depth are
					// replaced, and AvgTimePerFrame (in 100-ns units) takes the shortest frame
					// interval found, which gives the highest frame rate. fDeleteOld is false
					// because the buffer is owned by the media type freed in the finally block.
					DsError.ThrowExceptionForHR(videoStreamConfig.GetFormat(out var ppmt));
					try
					{
						VideoInfoHeader structure = new VideoInfoHeader();
						Marshal.PtrToStructure(ppmt.formatPtr, structure);
						ppmt.majorType = MediaType.Video;
						ppmt.subType = bestSupportedQuality.Value.SubType;
						ppmt.fixedSizeSamples = true;
						structure.BmiHeader.Width = bestSupportedQuality.Value.Width;
						structure.BmiHeader.Height = bestSupportedQuality.Value.Height;
						structure.BmiHeader.BitCount = bestSupportedQuality.Value.BitCount;
						structure.AvgTimePerFrame = bestSupportedQuality.Value.Fps;
						Marshal.StructureToPtr(structure, ppmt.formatPtr, fDeleteOld: false);
						DsError.ThrowExceptionForHR(videoStreamConfig.SetFormat(ppmt));
					}
					finally
					{
						DsUtils.FreeAMMediaType(ppmt);
					}
				}
				finally
				{
					Marshal.ReleaseComObject(videoStreamConfig);
					Marshal.ReleaseComObject(ppint);
				}
			}
			catch (Exception ex)
			{
				Logger.Exception("ConfigureForBestQuality", ex);
			}
		}

		/// <summary>
		/// The first subtype, in the order MJPG, YUY2, NV12, that has any usable capability wins,
		/// even if a later subtype offers a larger size.
		/// </summary>
		private CaptureQuality? GetBestSupportedQuality(IAMStreamConfig videoStreamConfig)
		{
			CaptureQuality? quality = GetBestSupportedQualityForSubType(videoStreamConfig, MediaSubType.MJPG);
			if (!quality.HasValue)
			{
				quality = GetBestSupportedQualityForSubType(videoStreamConfig, MediaSubType.YUY2);
			}
			if (!quality.HasValue)
			{
				quality = GetBestSupportedQualityForSubType(videoStreamConfig, MediaSubType.NV12);
			}
			return quality;
		}

		/// <summary>
		/// Scans every stream capability of the given subtype and keeps the widest. Ties on width
		/// go to the higher bit count, then to the shorter minimum frame interval. Example: for
		/// 1280x720 16-bit at 333333 and 1280x720 16-bit at 666666, index 0 is kept. The height is
		/// taken only when the width increases. Returns null if nothing matches, and rethrows
		/// errors after logging them.
		/// </summary>
		private CaptureQuality? GetBestSupportedQualityForSubType(IAMStreamConfig videoStreamConfig, Guid subType)
		{
			Logger.StartMethod("GetBestSupportedQuality", "subType", subType);
			try
			{
				int num = -1;
				int num2 = 0;
				int num3 = 0;
				short num4 = 0;
				long num5 = 0L;
				DsError.ThrowExceptionForHR(videoStreamConfig.GetNumberOfCapabilities(out var piCount, out var piSize));
				// A single buffer of the size the driver reports is reused for each capability
				// structure and is freed after the loop.
				IntPtr intPtr = Marshal.AllocHGlobal(piSize);
				try
				{
					for (int i = 0; i < piCount; i++)
					{
						DsError.ThrowExceptionForHR(videoStreamConfig.GetStreamCaps(i, out var ppmt, intPtr));
						try
						{
							VideoInfoHeader videoInfoHeader = new VideoInfoHeader();
							Marshal.PtrToStructure(ppmt.formatPtr, videoInfoHeader);
							Logger.Info("GetBestSupportedQuality", 1, "index", i, "subType", ppmt.subType, "Width", videoInfoHeader.BmiHeader.Width, "Height", videoInfoHeader.BmiHeader.Height, "BitCount", videoInfoHeader.BmiHeader.BitCount);
							// Entries with a bit count of zero are skipped.
							if (ppmt.subType != subType || videoInfoHeader.BmiHeader.BitCount == 0)
							{
								continue;
							}
							VideoStreamConfigCaps structure = new VideoStreamConfigCaps();
							Marshal.PtrToStructure(intPtr, structure);
							if (videoInfoHeader.BmiHeader.Width > num2)
							{
								num2 = videoInfoHeader.BmiHeader.Width;
								num3 = videoInfoHeader.BmiHeader.Height;
								num4 = videoInfoHeader.BmiHeader.BitCount;
								num5 = structure.MinFrameInterval;
								num = i;
								continue;
							}
							if (videoInfoHeader.BmiHeader.Width == num2)
							{
								if (videoInfoHeader.BmiHeader.BitCount > num4)
								{
									num4 = videoInfoHeader.BmiHeader.BitCount;
									num5 = structure.MinFrameInterval;
									num = i;
								}
								else if (videoInfoHeader.BmiHeader.BitCount == num4 && structure.MinFrameInterval < num5)
								{
									num5 = structure.MinFrameInterval;
									num = i;
								}
							}
						}
						finally
						{
							DsUtils.FreeAMMediaType(ppmt);
						}
					}
				}
				finally
				{
					Marshal.FreeHGlobal(intPtr);
				}
				if (num == -1)
				{
					Logger.Info("GetBestSupportedQuality", 2, "NoResult", true);
					return null;
				}
				CaptureQuality quality = new CaptureQuality
				{
					SubType = subType,
					Width = num2,
					Height = num3,
					BitCount = num4,
					Fps = num5
				};
				Logger.Info("GetBestSupportedQuality", 2, "Width", quality.Width, "Height", quality.Height, "BitCount", quality.BitCount, "Fps", quality.Fps, "SubType", quality.SubType);
				return quality;
			}
			catch (Exception ex)
			{
				Logger.Exception("GetBestSupportedQuality", ex);
				throw;
			}
		}

		private void SetupVideoWindow()
		{
			Logger.StartMethod("SetupVideoWindow");
			// The video window becomes a child of this HWND and sends its mouse and keyboard
			// messages here, so clicks and drags on the video reach the WPF window.
			nint handle = ((HwndSource)PresentationSource.FromVisual(this)).Handle;
			DsError.ThrowExceptionForHR(videoWindow.put_Owner(handle));
			DsError.ThrowExceptionForHR(videoWindow.put_WindowStyle(DirectShowLib.WindowStyle.Child));
			DsError.ThrowExceptionForHR(videoWindow.put_MessageDrain(handle));
			videoWindow.get_Width(out var pWidth);
			videoWindow.get_Height(out var pHeight);
			videoResolution = new Size(pWidth, pHeight);
			// Scales the native size to a 320-px width. For example, 640x480 gives 240, so the
			// window is 324x244 with the video at (2, 2), leaving a 2-px border.
			pHeight = pHeight * 320 / pWidth;
			base.Width = 324.0;
			base.Height = pHeight + 2 * 2;
			videoWindow.SetWindowPosition(2, 2, 320, pHeight);
			DsError.ThrowExceptionForHR(videoWindow.put_Visible(OABool.True));
		}

		/// <summary>
		/// Every message is passed to the video window first, and handled is set from its nonzero
		/// result. Message 123 opens the context menu. Exceptions are ignored so that the hook
		/// never throws back into the message loop.
		/// </summary>
		private nint WndProc(nint hwnd, int msg, nint wparam, nint lparam, ref bool handled)
		{
			try
			{
				if (videoWindow != null)
				{
					int num = videoWindow.NotifyOwnerMessage(hwnd, msg, wparam, lparam);
					handled = num != 0;
				}
				if (msg == 123)
				{
					contextMenu.IsOpen = true;
				}
			}
			catch (Exception)
			{
			}
			return IntPtr.Zero;
		}

		private void MenuSize_Click(object sender, RoutedEventArgs e)
		{
			Logger.StartMethod("MenuSize_Click");
			MenuItem menuItem = (MenuItem)e.Source;
			// Size items carry headers such as "50%", and the number before the percent sign is
			// the size.
			int videoSize = int.Parse(((string)menuItem.Header).TrimEnd('%'));
			ChangePercent(videoSize);
		}

		private void MenuFullSize_Click(object sender, RoutedEventArgs e)
		{
			Logger.StartMethod("MenuFullSize_Click");
			ChangePercent(65535);
		}

		private void MenuTopRight_Click(object sender, RoutedEventArgs e)
		{
			Logger.StartMethod("MenuTopRight_Click");
			ChangeLocation(CustomSettings.WebcamLocationType.TopRight);
		}

		private void MenuBottomRight_Click(object sender, RoutedEventArgs e)
		{
			Logger.StartMethod("MenuBottomRight_Click");
			ChangeLocation(CustomSettings.WebcamLocationType.BottomRight);
		}

		private void MenuSettings_Click(object sender, EventArgs e)
		{
			Logger.StartMethod("MenuSettings_Click");
			try
			{
				// Binds a fresh filter instance for the selected device only to show its property
				// pages. OleCreatePropertyFrame is modal, so the filter is released after the
				// dialog closes.
				IBaseFilter sourceFilter = FindCaptureDevice();
				ISpecifyPropertyPages specifyPropertyPages = (ISpecifyPropertyPages)sourceFilter;
				DsCAUUID ppPages = default(DsCAUUID);
				specifyPropertyPages.GetPages(out ppPages);
				IntPtr handle = ((HwndSource)PresentationSource.FromVisual(this)).Handle;
				NativeMethods.OleCreatePropertyFrame(handle, 0u, 0u, null, 1u, new object[1] { sourceFilter }, ppPages.cElems, ppPages.pElems, Guid.Empty, 0u, IntPtr.Zero);
				Marshal.ReleaseComObject(specifyPropertyPages);
				Marshal.ReleaseComObject(sourceFilter);
			}
			catch (Exception ex)
			{
				XMessageBox.ShowError(null, ex.Message, "WebcamWindow.MenuSettings_Click");
			}
		}

		private void ChangePercent(int videoSize)
		{
			Logger.StartMethod("ChangePercent", "videoSize", videoSize);
			// Only the size items before the first Separator are checked or unchecked. The
			// full-size item is matched by reference because its header is not a number.
			foreach (object item in contextMenu.Items)
			{
				if (item is MenuItem menuItem)
				{
					if (((string)menuItem.Header).TrimEnd('%') == videoSize.ToString() || (videoSize == 65535 && menuItem == fullSizeMenuItem))
					{
						menuItem.IsChecked = true;
					}
					else
					{
						menuItem.IsChecked = false;
					}
				}
				if (item is Separator)
				{
					break;
				}
			}
			if (videoSize == 65535)
			{
				UpdateBounds();
			}
			else
			{
				// A size of 100 gives half the native resolution. For example, 50 with a 640x480
				// source gives a divisor of 4 and a window of 160x120, with the video inset 2 px
				// inside.
				double num = 100.0 / (double)videoSize * 2.0;
				int pWidth = (int)(videoResolution.Width / num);
				int pHeight = (int)(videoResolution.Height / num);
				if (topRightMenuItem.IsChecked)
				{
					SetBoundsPrivate(areaAllowed.Right - (double)pWidth - 10.0, areaAllowed.Y + 10.0, pWidth, pHeight);
				}
				else
				{
					SetBoundsPrivate(areaAllowed.Right - (double)pWidth - 10.0, areaAllowed.Bottom - (double)pHeight - 10.0, pWidth, pHeight);
				}
				videoWindow?.SetWindowPosition(2, 2, (int)(base.Width - 4.0), (int)(base.Height - 4.0));
			}
			// Persists the chosen size so that StartWebcam can restore it next time.
			vm.WebcamSize = videoSize;
		}

		/// <summary>
		/// Fps holds the minimum frame interval from the stream caps, not a rate, and is written
		/// directly to AvgTimePerFrame.
		/// </summary>
		private struct CaptureQuality
		{
			public Guid SubType;

			public int Width;

			public int Height;

			public short BitCount;

			public long Fps;
		}
	}
}
