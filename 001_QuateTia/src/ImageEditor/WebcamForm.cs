/*
 * Shows a live webcam preview in a topmost form that has no title bar, using a DirectShow graph.
 * Start builds the graph: it binds the chosen capture device, reads its supported formats, applies
 * the selected one, and renders the preview either through a sample grabber (for mirroring and
 * background effects) or straight to the renderer. The renderer window then becomes a child of
 * this form. UpdateWindowBounds sizes, positions and clips the form from the view model. A context
 * menu and keyboard shortcuts change the view-model settings, and Stop releases the graph's COM
 * objects before any restart or close.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using DirectShowLib;
using MediaType = DirectShowLib.MediaType;
using Emgu.CV;
using QuateTia;
using QuateTia.Screenpresso;
using static QuateTia.Screenpresso.CustomSettings;
using QuateTia.RalreTro;

using Resources = QuateTia.Screenpresso.Resources2;

namespace ImageEditor;

/// <summary>
/// The graph fields below are set by Start and reset to null by Stop, so they are either all live
/// or all empty. The background segmenter is the exception: it outlives restarts until
/// RemoveBackgroundEffect disposes it.
/// </summary>
internal class WebcamForm : XForm
{
	/// <summary>
	/// Shared settings model. It is read for every layout and graph decision, written by the menu
	/// handlers, and observed through PropertyChanged from the constructor onward.
	/// </summary>
	private readonly VideoTargetViewModel vm;

	/// <summary>
	/// Non-null exactly while a graph exists; Stop uses it as its "already stopped" guard.
	/// </summary>
	private IFilterGraph2 filterGraph;

	private ICaptureGraphBuilder2 captureGraphBuilder;

	private IMediaControl mediaControl;

	private IMediaEventEx mediaEvent;

	private IVideoWindow videoWindow;

	/// <summary>
	/// Only created on the mirror path; stays null when Start fell back to direct preview
	/// rendering.
	/// </summary>
	private ISampleGrabber sampleGrabber;

	/// <summary>
	/// Null when the graph runs without the sample grabber; the context menu disables the mirror
	/// and background items in that case.
	/// </summary>
	private WebcamMirrorTransform mirrorTransform;

	/// <summary>
	/// Created lazily by ApplyBackground and handed to mirrorTransform as its Processor. Stop
	/// leaves it alone, so an effect survives a resolution change.
	/// </summary>
	private WebcamBackgroundSegmenter backgroundSegmenter;

	private IBaseFilter captureFilter;

	/// <summary>
	/// Native video height divided by width, taken from the renderer; 640x480 gives 0.75. It is
	/// used to letterbox the renderer inside the form.
	/// </summary>
	private float videoAspectRatio;

	/// <summary>
	/// Refilled on every Start from the device's stream capabilities, keeping only the sizes and
	/// subtypes GetDeviceCapabilities accepts.
	/// </summary>
	private List<CaptureFormat> deviceCapabilities;

	/// <summary>
	/// Null until the first Start picks a format. While it is null, Start also builds the
	/// Resolution submenu.
	/// </summary>
	private CaptureFormat currentResolution;

	/// <summary>
	/// Stays empty until ScaleControl runs, so MenuImageSize falls back to the menu's own scaling
	/// size.
	/// </summary>
	private System.Drawing.Size scaledMenuImageSize;

	private static readonly XLogger Log = new XLogger("WebcamForm", false);

	/// <summary>
	/// Pixel size used for the generated position and shape icons.
	/// </summary>
	private System.Drawing.Size MenuImageSize
	{
		get
		{
			if (scaledMenuImageSize.IsEmpty)
			{
				return contextMenuStrip.ImageScalingSize;
			}
			return scaledMenuImageSize;
		}
	}

	/// <summary>
	/// Raised with the localized "not available" text after a chosen resolution failed and the
	/// previous one was restored.
	/// </summary>
	public event Action<string> ResolutionRejected;

	/// <summary>
	/// InitializeStrings must run before the icon menus are set up, because InitializeIconMenu
	/// moves each item's text into its tooltip and then clears it. The view model is hooked last,
	/// so no property change arrives before the menus exist. The graph is not started here; callers
	/// invoke Start.
	/// </summary>
	public WebcamForm(VideoTargetViewModel vm)
	{
		Log.StartMethod("ctor");
		InitializeComponent();
		InitializeStrings();
		InitializePositionsMenu();
		InitializeIconMenu(tsShapes);
		// Icons are redrawn each time the submenu opens so they follow the size set by a later
		// ScaleControl.
		tsShapes.DropDownOpening += delegate
		{
			UpdateShapeIcons();
		};
		UpdateShapeIcons();
		this.vm = vm;
		this.vm.PropertyChanged += Vm_PropertyChanged;
	}

	/// <summary>
	/// Lists the names of video input devices that have a non-empty name. Any exception during
	/// enumeration yields an empty array, but a null enumeration result yields null.
	/// </summary>
	public static string[] GetVideoDeviceNames()
	{
		try
		{
			DsDevice[] devicesOfCat = DsDevice.GetDevicesOfCat(FilterCategory.VideoInputDevice);
			return devicesOfCat?.Where((DsDevice capDevice) => !string.IsNullOrEmpty(capDevice.Name)).Select(delegate(DsDevice capDevice)
			{
				string name = capDevice.Name;
				capDevice.Dispose();
				return name;
			}).ToArray();
		}
		catch
		{
			return new string[0];
		}
	}

	/// <summary>
	/// Returns the device paths of the same named devices, in enumeration order. Every enumerated
	/// device is disposed in the finally block, and errors give an empty array.
	/// </summary>
	internal static string[] GetVideoDevicePaths()
	{
		DsDevice[] devices = null;
		try
		{
			devices = DsDevice.GetDevicesOfCat(FilterCategory.VideoInputDevice);
			return devices?.Where((DsDevice device) => !string.IsNullOrEmpty(device.Name)).Select((DsDevice device) => device.DevicePath).ToArray() ?? new string[0];
		}
		catch
		{
			return new string[0];
		}
		finally
		{
			if (devices != null)
			{
				for (int i = 0; i < devices.Length; i++)
				{
					devices[i].Dispose();
				}
			}
		}
	}

	/// <summary>
	/// Index is the position in the full enumeration before nameless devices are filtered out, so
	/// indices can have gaps. For devices [A, unnamed, B] the result is A=0 and B=2. Enumeration
	/// errors are not caught here.
	/// </summary>
	internal static Device2[] GetVideoDevices()
	{
		DsDevice[] devices = DsDevice.GetDevicesOfCat(FilterCategory.VideoInputDevice);
		try
		{
			return devices?.Select((DsDevice device, int index) => new Device2
			{
				Id = device.DevicePath,
				Name = device.Name,
				Index = index
			}).Where((Device2 device) => !string.IsNullOrEmpty(device.Name)).ToArray() ?? new Device2[0];
		}
		finally
		{
			if (devices != null)
			{
				for (int i = 0; i < devices.Length; i++)
				{
					devices[i].Dispose();
				}
			}
		}
	}

	/// <summary>
	/// Public entry that builds and runs the graph. If the first attempt fails while no resolution
	/// had been chosen yet, it retries once with the best supported format. If that best format is
	/// the same one that just failed, the exception is rethrown. After a successful start, any
	/// saved background effect is reapplied.
	/// </summary>
	public void Start()
	{
		// This is captured before starting, because Start(mirror) fills currentResolution during
		// the attempt.
		bool noResolutionChosen = currentResolution == null;
		try
		{
			StartWithFallback();
		}
		catch (Exception ex)
		{
			CaptureFormat bestSupportedResolution = ((noResolutionChosen && deviceCapabilities != null) ? GetBestSupportedResolution() : null);
			// Formats are compared by their string form, since CaptureFormat defines no equality.
			if (bestSupportedResolution == null || bestSupportedResolution.ToString() == currentResolution?.ToString())
			{
				throw;
			}
			Log.Exception("Start", ex);
			currentResolution = bestSupportedResolution;
			// Clearing the saved choice stops GetResolutionToUse from matching the format that
			// just failed.
			vm.WebcamResolution = null;
			StartWithFallback();
		}
		RestoreBackground();
	}

	/// <summary>
	/// First tries the grabber graph that allows mirroring. On failure it tears that graph down and
	/// tries plain preview rendering. If both fail, the graph is torn down again and the second
	/// exception propagates, leaving all graph fields null.
	/// </summary>
	private void StartWithFallback()
	{
		try
		{
			Start(mirror: true);
		}
		catch (Exception ex)
		{
			Log.Exception("Start", ex);
			Stop();
			try
			{
				Start(mirror: false);
			}
			catch
			{
				Stop();
				throw;
			}
		}
	}

	/// <summary>
	/// The order matters. The builder is attached to the graph before the device is added.
	/// Capabilities are read before SetResolution, and the format is set before RenderStream
	/// connects the pins. The video window is configured after rendering and before Run.
	/// </summary>
	private void Start(bool mirror)
	{
		Log.StartMethod("Start", "mirror", mirror);
		captureGraphBuilder = (ICaptureGraphBuilder2)new CaptureGraphBuilder2();
		filterGraph = (IFilterGraph2)new FilterGraph();
		// These three casts are interfaces on the same graph object, so Stop releases only
		// filterGraph itself.
		mediaControl = (IMediaControl)filterGraph;
		videoWindow = (IVideoWindow)filterGraph;
		mediaEvent = (IMediaEventEx)filterGraph;
		DsError.ThrowExceptionForHR(captureGraphBuilder.SetFiltergraph(filterGraph));
		captureFilter = FindCaptureDevice();
		DsError.ThrowExceptionForHR(filterGraph.AddFilter(captureFilter, "Video Capture"));
		deviceCapabilities = GetDeviceCapabilities();
		// Menu items are only added on the first start. Later restarts keep the items built from
		// the first device's capabilities.
		if (currentResolution == null)
		{
			tsResolutions.DropDown.ShowItemToolTips = true;
			foreach (CaptureFormat item in GetSelectableResolutions())
			{
				ToolStripMenuItem toolStripMenuItem = new ToolStripMenuItem(item.ToString(), null, TsResolution_Click);
				toolStripMenuItem.Tag = item;
				tsResolutions.DropDownItems.Add(toolStripMenuItem);
			}
			currentResolution = GetResolutionToUse();
			Log.Info("Start", 1, "currentResolution", currentResolution?.ToString());
		}
		SetResolution();
		Log.Info("Start", 2);
		if (mirror)
		{
			SetupMirror();
		}
		else
		{
			// Without mirroring, the preview pin goes straight to the default video renderer, so
			// frames cannot be altered.
			DsError.ThrowExceptionForHR(captureGraphBuilder.RenderStream(PinCategory.Preview, MediaType.Video, captureFilter, null, null));
		}
		Log.Info("Start", 3);
		SetupVideoWindow();
		DsError.ThrowExceptionForHR(mediaControl.Run());
	}

	/// <summary>
	/// Inserts a sample grabber on the preview path. It asks for NV12 when the chosen format is
	/// NV12 and for RGB32 otherwise, letting the graph add any needed converter. It then builds the
	/// mirror transform from the media type actually connected and registers it as the grabber's
	/// callback.
	/// </summary>
	private void SetupMirror()
	{
		sampleGrabber = (ISampleGrabber)new SampleGrabber();
		DsError.ThrowExceptionForHR(filterGraph.AddFilter((IBaseFilter)sampleGrabber, "Webcam mirror"));
		AMMediaType aMMediaType = new AMMediaType
		{
			majorType = MediaType.Video,
			subType = ((currentResolution?.SubType == MediaSubType.NV12) ? MediaSubType.NV12 : MediaSubType.RGB32),
			formatType = FormatType.VideoInfo
		};
		try
		{
			DsError.ThrowExceptionForHR(sampleGrabber.SetMediaType(aMMediaType));
		}
		finally
		{
			// The requested media type is freed whether or not SetMediaType succeeded.
			DsUtils.FreeAMMediaType(aMMediaType);
		}
		DsError.ThrowExceptionForHR(captureGraphBuilder.RenderStream(PinCategory.Preview, MediaType.Video, captureFilter, (IBaseFilter)sampleGrabber, null));
		AMMediaType mediaType = new AMMediaType();
		try
		{
			DsError.ThrowExceptionForHR(sampleGrabber.GetConnectedMediaType(mediaType));
			mirrorTransform = new WebcamMirrorTransform(mediaType);
			mirrorTransform.Enabled = vm.WebcamMirrorVideo;
			// An existing segmenter is attached immediately, so a restarted graph keeps the
			// current background effect.
			mirrorTransform.Processor = backgroundSegmenter;
			// The second argument 0 selects the grabber's per-sample callback form.
			DsError.ThrowExceptionForHR(sampleGrabber.SetCallback(mirrorTransform, 0));
		}
		finally
		{
			DsUtils.FreeAMMediaType(mediaType);
		}
	}

	/// <summary>
	/// Places the form from the view model and brings it to the front. Errors are reported in a
	/// dialog instead of escaping the Shown event.
	/// </summary>
	protected override void OnShown(EventArgs e)
	{
		Log.StartMethod("OnShown");
		try
		{
			UpdateWindowBounds();
			XWindowUtils.SetForegroundWindow(this);
			base.OnShown(e);
		}
		catch (Exception ex)
		{
			Log.Exception("OnShown", ex);
			ExceptionReportForm.ShowException(this, ex, "WebcamForm.OnShown");
		}
	}

	/// <summary>
	/// Every message is forwarded to the renderer window first so it can react to owner changes,
	/// and the base handler still runs afterwards. For message 123, the form shows its context menu
	/// at the screen point decoded from LParam.
	/// </summary>
	protected override void WndProc(ref Message m)
	{
		try
		{
			if (videoWindow != null && !IsDisposed)
			{
				videoWindow.NotifyOwnerMessage(m.HWnd, m.Msg, m.WParam, m.LParam);
			}
			if (m.Msg == 123)
			{
				System.Drawing.Point p = NativeMethods.GetPoint(m.LParam);
				contextMenuStrip.Show(p);
			}
		}
		catch (Exception ex)
		{
			Log.Exception("WndProc", ex);
		}
		base.WndProc(ref m);
	}

	/// <summary>
	/// Scales the icon size by the DPI factor, capped at 255 per side. For example, 16x16 at factor
	/// 1.5 becomes 24x24. Because it starts from MenuImageSize, repeated scalings multiply.
	/// </summary>
	protected override void ScaleControl(System.Drawing.SizeF factor, BoundsSpecified specified)
	{
		try
		{
			if (contextMenuStrip != null && specified.HasFlag(BoundsSpecified.Width))
			{
				System.Drawing.Size size = MenuImageSize;
				scaledMenuImageSize = new System.Drawing.Size((int)Math.Min(255f, size.Width * factor.Width), (int)Math.Min(255f, size.Height * factor.Height));
			}
			base.ScaleControl(factor, specified);
		}
		catch (Exception ex)
		{
			Log.Exception("ScaleControl", ex);
		}
	}

	/// <summary>
	/// The digit keys follow the numeric-keypad layout for positions (7 top-left, 8 top, 9
	/// top-right, 5 center, 1 and 3 bottom). Those cases return true and consume the key. The size
	/// and shape letters click their items and then still fall through to the base handler.
	/// </summary>
	protected override bool ProcessDialogKey(System.Windows.Forms.Keys keyData)
	{
		XDpiAware.Activate("WebcamForm.ProcessDialogKey", true);
		switch (keyData)
		{
		case System.Windows.Forms.Keys.D1:
		case System.Windows.Forms.Keys.NumPad1:
			tsBottomLeft.PerformClick();
			return true;
		case System.Windows.Forms.Keys.D7:
		case System.Windows.Forms.Keys.NumPad7:
			tsTopLeft.PerformClick();
			return true;
		case System.Windows.Forms.Keys.D3:
		case System.Windows.Forms.Keys.NumPad3:
			tsBottomRight.PerformClick();
			return true;
		case System.Windows.Forms.Keys.D5:
		case System.Windows.Forms.Keys.NumPad5:
			tsCenter.PerformClick();
			return true;
		case System.Windows.Forms.Keys.D9:
		case System.Windows.Forms.Keys.NumPad9:
			tsTopRight.PerformClick();
			return true;
		case System.Windows.Forms.Keys.A:
		case System.Windows.Forms.Keys.Q:
			ts10Percent.PerformClick();
			break;
		case System.Windows.Forms.Keys.S:
			ts17Percent.PerformClick();
			break;
		case System.Windows.Forms.Keys.D:
			ts25Percent.PerformClick();
			break;
		case System.Windows.Forms.Keys.F:
			ts40Percent.PerformClick();
			break;
		case System.Windows.Forms.Keys.G:
			ts60Percent.PerformClick();
			break;
		case System.Windows.Forms.Keys.H:
			ts100Percent.PerformClick();
			break;
		case System.Windows.Forms.Keys.R:
			tsRectangle.PerformClick();
			break;
		case System.Windows.Forms.Keys.C:
			tsCircle.PerformClick();
			break;
		case System.Windows.Forms.Keys.E:
			tsElipse.PerformClick();
			break;
		case System.Windows.Forms.Keys.NumPad8:
		case System.Windows.Forms.Keys.D8:
			tsTop.PerformClick();
			return true;
		}
		return base.ProcessDialogKey(keyData);
	}

	/// <summary>
	/// Teardown only happens when no handler cancelled the close. If teardown throws, the close is
	/// cancelled so the form remains and the error is shown.
	/// </summary>
	protected override void OnFormClosing(FormClosingEventArgs e)
	{
		Log.StartMethod("OnFormClosing");
		try
		{
			base.OnFormClosing(e);
			if (!e.Cancel)
			{
				Stop();
				RemoveBackgroundEffect();
			}
		}
		catch (Exception ex)
		{
			e.Cancel = true;
			Log.Exception("OnFormClosing", ex);
			ExceptionReportForm.ShowException(this, ex, "WebcamForm.OnFormClosing");
		}
	}

	/// <summary>
	/// Shared labels end with a colon, so it is trimmed here; for example "Size:" becomes "Size".
	/// </summary>
	private void InitializeStrings()
	{
		tsTopLeft.Text = Resources.TopLeft;
		tsCenter.Text = Resources.Center;
		tsSizes.Text = Resources.Size.Trim(':').Trim();
		tsShapes.Text = Resources.Shape;
		tsRectangle.Text = Resources.Rectangle;
		tsCircle.Text = Resources.Circle;
		tsElipse.Text = Resources.WebcamRoundedRectangle;
		tsNoTaskbarOverlay.Text = Resources.NoTaskbarOverlay;
		tsMirrorVideo.Text = Resources.WebcamMirrorVideo;
		tsBackground.Text = Resources.WebcamBackground;
		tsPositions.Text = Resources.Position;
		tsTopRight.Text = Resources.TopRight;
		tsTop.Text = Resources.Top;
		tsBottomRight.Text = Resources.BottomRight;
		tsBottomLeft.Text = Resources.BottomLeft;
		tsBackgroundNone.Text = Resources.None;
		tsBackgroundBlur.Text = Resources.Blur;
		tsBackgroundColor.Text = Resources.WebcamBackgroundSolidColor;
		tsBackgroundImage.Text = Resources.WebcamBackgroundImage;
		tsResolutions.Text = Resources.Resolution.TrimEnd(':').TrimEnd();
		tsSettings.Text = Resources.WebcamSettings;
	}

	private void InitializePositionsMenu()
	{
		InitializeIconMenu(tsPositions);
		tsPositions.DropDownOpening += delegate
		{
			UpdatePositionIcons();
		};
		UpdatePositionIcons();
	}

	/// <summary>
	/// Turns a submenu into an icon-only menu. Each item's text moves into its tooltip and
	/// accessible name and is then cleared, and the item's image is disposed along with the item.
	/// Every drop-down item must be a ToolStripMenuItem, or the loop cast fails.
	/// </summary>
	private static void InitializeIconMenu(ToolStripMenuItem parent)
	{
		ToolStripDropDownMenu toolStripDropDownMenu = (ToolStripDropDownMenu)parent.DropDown;
		toolStripDropDownMenu.ShowCheckMargin = true;
		toolStripDropDownMenu.ShowImageMargin = true;
		toolStripDropDownMenu.ShowItemToolTips = true;
		foreach (ToolStripMenuItem item in toolStripDropDownMenu.Items)
		{
			item.AccessibleName = item.Text;
			item.ToolTipText = item.Text;
			item.Text = string.Empty;
			item.ImageScaling = ToolStripItemImageScaling.None;
			item.Disposed += delegate
			{
				item.Image?.Dispose();
			};
		}
	}

	/// <summary>
	/// Each item's Tag must be a WebcamShapeType name. The old image is disposed only after the new
	/// one is assigned.
	/// </summary>
	private void UpdateShapeIcons()
	{
		foreach (ToolStripMenuItem item in tsShapes.DropDownItems)
		{
			WebcamShapeType shape = (WebcamShapeType)Enum.Parse(typeof(WebcamShapeType), (string)item.Tag);
			Image image = item.Image;
			item.Image = CreateShapeIcon(shape, MenuImageSize);
			image?.Dispose();
		}
	}

	/// <summary>
	/// Draws on a 16-unit design grid scaled to the requested size. At 16x16 the scale is 1 and the
	/// pen is 1 px. The rectangle shape is 14x9, the circle 14x14, and the rounded shape 10x14 with
	/// corners of 4 units. The caller owns the returned bitmap.
	/// </summary>
	private static Bitmap CreateShapeIcon(WebcamShapeType shape, System.Drawing.Size size)
	{
		Bitmap bitmap = new Bitmap(size.Width, size.Height);
		float scale = Math.Min(size.Width, size.Height) / 16f;
		int penWidth = Math.Max(1, (int)Math.Round(scale));
		int shapeWidth = (int)Math.Round(((shape == WebcamShapeType.Elipse) ? 10 : 14) * scale);
		int shapeHeight = (int)Math.Round(((shape == WebcamShapeType.Rectangle) ? 9 : 14) * scale);
		// The rectangle is inset by half the pen width on each side, so a stroke centered on the
		// path stays inside the bitmap.
		RectangleF rectangleF = new RectangleF((size.Width - shapeWidth) / 2 + penWidth / 2f, (size.Height - shapeHeight) / 2 + penWidth / 2f, shapeWidth - penWidth, shapeHeight - penWidth);
		using (Graphics graphics = Graphics.FromImage(bitmap))
		{
			using (Pen pen = new Pen(SystemColors.MenuText, penWidth))
			{
				using (GraphicsPath graphicsPath = new GraphicsPath())
				{
					if (shape == WebcamShapeType.Rectangle)
					{
						graphicsPath.AddRectangle(rectangleF);
					}
					else if (shape == WebcamShapeType.Circle)
					{
						graphicsPath.AddEllipse(rectangleF);
					}
					else
					{
						float cornerSize = 4f * scale;
						graphicsPath.AddArc(rectangleF.Left, rectangleF.Top, cornerSize, cornerSize, 180f, 90f);
						graphicsPath.AddArc(rectangleF.Right - cornerSize, rectangleF.Top, cornerSize, cornerSize, 270f, 90f);
						graphicsPath.AddArc(rectangleF.Right - cornerSize, rectangleF.Bottom - cornerSize, cornerSize, cornerSize, 0f, 90f);
						graphicsPath.AddArc(rectangleF.Left, rectangleF.Bottom - cornerSize, cornerSize, cornerSize, 90f, 90f);
						graphicsPath.CloseFigure();
					}
					graphics.SmoothingMode = SmoothingMode.AntiAlias;
					graphics.DrawPath(pen, graphicsPath);
					return bitmap;
				}
			}
		}
	}

	/// <summary>
	/// Each item's x and y fractions (0 to 1) place a small square inside a screen outline, so the
	/// icon shows where the webcam will sit.
	/// </summary>
	private void UpdatePositionIcons()
	{
		System.Drawing.Size size = MenuImageSize;
		SetPositionIcon(tsTop, size, 0.5f, 0f);
		SetPositionIcon(tsBottomRight, size, 1f, 1f);
		SetPositionIcon(tsBottomLeft, size, 0f, 1f);
		SetPositionIcon(tsTopLeft, size, 0f, 0f);
		SetPositionIcon(tsTopRight, size, 1f, 0f);
		SetPositionIcon(tsCenter, size, 0.5f, 0.5f);
	}

	/// <summary>
	/// Example at 16x16: the scale is 1, the frame starts at (1,2) and measures 14x12, and the
	/// inner margin is 2 with a 4 px square. With x = 1, the square's left edge is 1 + 2 + round(6
	/// * 1) = 9. The previous image is disposed after replacement.
	/// </summary>
	private static void SetPositionIcon(ToolStripMenuItem item, System.Drawing.Size size, float x, float y)
	{
		Bitmap bitmap = new Bitmap(size.Width, size.Height);
		float scale = Math.Min(size.Width, size.Height) / 16f;
		int lineWidth = Math.Max(1, (int)Math.Round(scale));
		int frameLeft = (int)Math.Round(scale);
		int frameTop = (int)Math.Round(2f * scale);
		int frameWidth = size.Width - 2 * frameLeft;
		int frameHeight = size.Height - 2 * frameTop;
		int innerMargin = (int)Math.Round(2f * scale);
		int squareSize = Math.Max(1, (int)Math.Round(4f * scale));
		using (Graphics graphics = Graphics.FromImage(bitmap))
		{
			using (SolidBrush brush = new SolidBrush(SystemColors.MenuText))
			{
				graphics.FillRectangle(brush, frameLeft, frameTop, frameWidth, lineWidth);
				graphics.FillRectangle(brush, frameLeft, frameTop + frameHeight - lineWidth, frameWidth, lineWidth);
				graphics.FillRectangle(brush, frameLeft, frameTop, lineWidth, frameHeight);
				graphics.FillRectangle(brush, frameLeft + frameWidth - lineWidth, frameTop, lineWidth, frameHeight);
				graphics.FillRectangle(brush, frameLeft + innerMargin + (int)Math.Round((frameWidth - 2 * innerMargin - squareSize) * x), frameTop + innerMargin + (int)Math.Round((frameHeight - 2 * innerMargin - squareSize) * y), squareSize, squareSize);
			}
		}
		Image image = item.Image;
		item.Image = bitmap;
		image?.Dispose();
	}

	/// <summary>
	/// Only window bounds and visibility follow the view model here; other properties are read when
	/// menus open or layout runs. Changes that arrive after disposal are ignored.
	/// </summary>
	private void Vm_PropertyChanged(object? a, System.ComponentModel.PropertyChangedEventArgs? e)
	{
		try
		{
			if (IsDisposed)
			{
				return;
			}
			switch (e.PropertyName)
			{
			case "WebcamNoTaskbarOverlay":
			case "Rect":
				UpdateWindowBounds();
				break;
			case "WebcamVisible":
				base.Visible = vm.WebcamVisible;
				break;
			}
		}
		catch (Exception ex)
		{
			Log.Exception("PropertyChanged", ex);
			ExceptionReportForm.ShowException(this, ex, "ZoomForm.PropertyChanged");
		}
	}

	/// <summary>
	/// Returns at once when no graph exists, so repeated calls do nothing. Graph notifications are
	/// detached and the graph is stopped before the renderer window is hidden and unparented. The
	/// grabber callback is cleared before the grabber is released so no more frames reach the
	/// transform. The background segmenter is left in place.
	/// </summary>
	private void Stop()
	{
		if (filterGraph == null)
		{
			return;
		}
		Log.StartMethod("Stop");
		mediaEvent.SetNotifyWindow(IntPtr.Zero, 0, IntPtr.Zero);
		mediaEvent = null;
		mediaControl.Stop();
		mediaControl = null;
		videoWindow.put_Visible(OABool.False);
		videoWindow.put_Owner(IntPtr.Zero);
		videoWindow = null;
		if (sampleGrabber != null)
		{
			sampleGrabber.SetCallback(null, 0);
			Marshal.ReleaseComObject(sampleGrabber);
			sampleGrabber = null;
		}
		mirrorTransform = null;
		if (captureFilter != null)
		{
			Marshal.ReleaseComObject(captureFilter);
			captureFilter = null;
		}
		Marshal.ReleaseComObject(captureGraphBuilder);
		captureGraphBuilder = null;
		Marshal.ReleaseComObject(filterGraph);
		filterGraph = null;
	}

	/// <summary>
	/// Syncs check marks from the view model each time the menu opens, matching items by their
	/// string Tags. Mirror is enabled only with a grabber graph, and Background also needs the
	/// transform to support it. Resolutions are matched by display text against currentResolution.
	/// </summary>
	private void ContextMenuStrip_Opening(object? sender, CancelEventArgs e)
	{
		Log.StartMethod("ContextMenuStrip_Opening");
		try
		{
			foreach (ToolStripMenuItem dropDownItem in tsPositions.DropDownItems)
			{
				string value = (string)dropDownItem.Tag;
				WebcamLocationType webcamPosition = vm.WebcamPosition;
				dropDownItem.Checked = value == webcamPosition.ToString();
			}
			foreach (ToolStripMenuItem sizeItem in tsSizes.DropDownItems)
			{
				sizeItem.Checked = (string)sizeItem.Tag == vm.WebcamSize.ToString();
			}
			foreach (ToolStripMenuItem shapeItem in tsShapes.DropDownItems)
			{
				shapeItem.Checked = (string)shapeItem.Tag == vm.WebcamShape.ToString();
			}
			tsNoTaskbarOverlay.Checked = vm.WebcamNoTaskbarOverlay;
			tsMirrorVideo.Checked = vm.WebcamMirrorVideo;
			tsMirrorVideo.Enabled = mirrorTransform != null;
			foreach (ToolStripMenuItem backgroundItem in tsBackground.DropDownItems)
			{
				backgroundItem.Checked = (string)backgroundItem.Tag == vm.WebcamBackground.ToString();
			}
			tsBackground.Enabled = mirrorTransform != null && mirrorTransform.SupportsBackground;
			foreach (ToolStripMenuItem resolutionItem in tsResolutions.DropDownItems)
			{
				resolutionItem.Checked = resolutionItem.Text == currentResolution.ToString();
			}
		}
		catch (Exception ex)
		{
			Log.Exception("ContextMenuStrip_Opening", ex);
			ExceptionReportForm.ShowException(this, ex, "WebcamForm.ContextMenuStrip_Opening");
		}
	}

	/// <summary>
	/// Tag holds a WebcamLocationType name. The setting is saved and tracked, then the form is
	/// repositioned at once.
	/// </summary>
	private void TsPosition_Click(object? sender, EventArgs e)
	{
		Log.StartMethod("TsPosition_Click");
		try
		{
			WebcamLocationType webcamLocationType = (WebcamLocationType)Enum.Parse(typeof(WebcamLocationType), (string)((ToolStripMenuItem)sender).Tag);
			vm.WebcamPosition = webcamLocationType;
			LicenseManager2.Tracker.TrackEvent("Webcam", "position", webcamLocationType.ToString());
			UpdateWindowBounds();
		}
		catch (Exception ex)
		{
			Log.Exception("TsPosition_Click", ex);
			ExceptionReportForm.ShowException(this, ex, "WebcamForm.TsPosition_Click");
		}
	}

	/// <summary>
	/// Tag holds the size percentage as text, for example "25". The value is parsed and stored
	/// before the layout is refreshed.
	/// </summary>
	private void TsSize_Click(object? sender, EventArgs e)
	{
		Log.StartMethod("TsSize_Click");
		try
		{
			int webcamSize = int.Parse((string)((ToolStripMenuItem)sender).Tag);
			vm.WebcamSize = webcamSize;
			LicenseManager2.Tracker.TrackEvent("Webcam", "size", webcamSize.ToString());
			UpdateWindowBounds();
		}
		catch (Exception ex)
		{
			Log.Exception("TsSize_Click", ex);
			ExceptionReportForm.ShowException(this, ex, "WebcamForm.TsSize_Click");
		}
	}

	/// <summary>
	/// Tag holds a WebcamShapeType name; the window region is rebuilt right away through
	/// UpdateWindowBounds.
	/// </summary>
	private void TsShape_Click(object? sender, EventArgs e)
	{
		Log.StartMethod("TsShape_Click");
		try
		{
			WebcamShapeType webcamShapeType = (WebcamShapeType)Enum.Parse(typeof(WebcamShapeType), (string)((ToolStripMenuItem)sender).Tag);
			vm.WebcamShape = webcamShapeType;
			LicenseManager2.Tracker.TrackEvent("Webcam", "shape", webcamShapeType.ToString());
			UpdateWindowBounds();
		}
		catch (Exception ex)
		{
			Log.Exception("TsShape_Click", ex);
			ExceptionReportForm.ShowException(this, ex, "WebcamForm.TsShape_Click");
		}
	}

	/// <summary>
	/// The transform is toggled before the setting is saved, so frames flip immediately. This
	/// handler is reached only when the menu item is enabled, which needs a non-null
	/// mirrorTransform.
	/// </summary>
	private void TsMirrorVideo_Click(object sender, EventArgs e)
	{
		try
		{
			bool mirror = !vm.WebcamMirrorVideo;
			mirrorTransform.Enabled = mirror;
			vm.WebcamMirrorVideo = mirror;
			tsMirrorVideo.Checked = mirror;
		}
		catch (Exception ex)
		{
			Log.Exception("TsMirrorVideo_Click", ex);
			ExceptionReportForm.ShowException(this, ex, "WebcamForm.TsMirrorVideo_Click");
		}
	}

	/// <summary>
	/// The Color and Image choices first show a picker, and cancelling leaves the current effect
	/// unchanged. A loaded image is moved out of mat before ApplyBackground takes ownership, so the
	/// finally block disposes it only if it was never handed over. If applying fails, the previous
	/// background type is restored before the error is reported.
	/// </summary>
	private void TsBackground_Click(object? sender, EventArgs e)
	{
		Log.StartMethod("TsBackground_Click");
		Mat mat = null;
		try
		{
			WebcamBackgroundType webcamBackgroundType = (WebcamBackgroundType)Enum.Parse(typeof(WebcamBackgroundType), (string)((ToolStripMenuItem)sender).Tag);
			if (webcamBackgroundType == WebcamBackgroundType.Color && !PickBackgroundColor())
			{
				return;
			}
			if (webcamBackgroundType == WebcamBackgroundType.Image && (mat = PickBackgroundImage()) == null)
			{
				return;
			}
			WebcamBackgroundType webcamBackground = vm.WebcamBackground;
			vm.WebcamBackground = webcamBackgroundType;
			try
			{
				Mat image = mat;
				mat = null;
				ApplyBackground(image);
			}
			catch
			{
				vm.WebcamBackground = webcamBackground;
				throw;
			}
			LicenseManager2.Tracker.TrackEvent("Webcam", "background", webcamBackgroundType.ToString());
		}
		catch (Exception ex)
		{
			Log.Exception("TsBackground_Click", ex);
			ExceptionReportForm.ShowException(this, ex, "WebcamForm.TsBackground_Click");
		}
		finally
		{
			mat?.Dispose();
		}
	}

	/// <summary>
	/// Shares custom colors with XColorPickerButton. The view-model color is written only when the
	/// dialog returns OK.
	/// </summary>
	private bool PickBackgroundColor()
	{
		using ColorDialog colorDialog = new ColorDialog();
		colorDialog.AnyColor = true;
		colorDialog.FullOpen = true;
		colorDialog.Color = vm.WebcamBackgroundColor;
		colorDialog.CustomColors = XColorPickerButton.CustomColors;
		if (colorDialog.ShowDialog(this) != DialogResult.OK)
		{
			return false;
		}
		XColorPickerButton.CustomColors = colorDialog.CustomColors;
		vm.WebcamBackgroundColor = colorDialog.Color;
		return true;
	}

	/// <summary>
	/// Opens in the folder of the previously chosen image. The path is saved only after the image
	/// loads. A load failure shows an error and returns null, which the caller treats like a
	/// cancel. The caller owns the returned image.
	/// </summary>
	private Mat PickBackgroundImage()
	{
		using OpenFileDialog openFileDialog = new OpenFileDialog();
		MediaHelper.SetImageFileFilter(openFileDialog, false);
		string webcamBackgroundImage = vm.WebcamBackgroundImage;
		if (!string.IsNullOrEmpty(webcamBackgroundImage))
		{
			openFileDialog.InitialDirectory = Path.GetDirectoryName(webcamBackgroundImage);
			openFileDialog.FileName = Path.GetFileName(webcamBackgroundImage);
		}
		if (openFileDialog.ShowDialog(this) != DialogResult.OK)
		{
			return null;
		}
		try
		{
			Mat result = WebcamBackgroundSegmenter.LoadScaledImage(openFileDialog.FileName);
			vm.WebcamBackgroundImage = openFileDialog.FileName;
			return result;
		}
		catch (Exception ex)
		{
			Log.Exception("PickBackgroundImage", ex);
			XMessageBox.ShowError(this, ex.Message, "WebcamForm.PickBackgroundImage");
			return null;
		}
	}

	/// <summary>
	/// Runs after each successful Start. It only acts when an effect is saved but no segmenter
	/// exists yet, and a failure resets the saved type to None instead of failing Start.
	/// </summary>
	private void RestoreBackground()
	{
		if (backgroundSegmenter != null || vm.WebcamBackground == WebcamBackgroundType.None)
		{
			return;
		}
		try
		{
			ApplyBackground(null);
		}
		catch (Exception ex)
		{
			Log.Exception("RestoreBackground", ex);
			vm.WebcamBackground = WebcamBackgroundType.None;
		}
	}

	/// <summary>
	/// Takes ownership of image. For the Image type with no image passed in, it loads the saved
	/// file. The image is then handed to the segmenter, which is created once and reused. The local
	/// variable is nulled at hand-over so the finally block disposes the image only if an exception
	/// came first. The None type tears the effect down instead.
	/// </summary>
	private void ApplyBackground(Mat image)
	{
		WebcamBackgroundType webcamBackground = vm.WebcamBackground;
		Log.StartMethod("ApplyBackground", "type", webcamBackground);
		try
		{
			if (webcamBackground == WebcamBackgroundType.None)
			{
				RemoveBackgroundEffect();
				return;
			}
			if (webcamBackground == WebcamBackgroundType.Image && image == null)
			{
				image = WebcamBackgroundSegmenter.LoadScaledImage(vm.WebcamBackgroundImage);
			}
			if (backgroundSegmenter == null)
			{
				backgroundSegmenter = new WebcamBackgroundSegmenter();
				backgroundSegmenter.Faulted += BackgroundEffect_Failed;
			}
			Mat image2 = image;
			image = null;
			backgroundSegmenter.SetBackground(webcamBackground, vm.WebcamBackgroundColor, image2);
			if (mirrorTransform != null)
			{
				mirrorTransform.Processor = backgroundSegmenter;
			}
		}
		finally
		{
			image?.Dispose();
		}
	}

	/// <summary>
	/// The segmenter is detached from the frame callback before it is disposed, so the callback no
	/// longer hands it frames.
	/// </summary>
	private void RemoveBackgroundEffect()
	{
		if (backgroundSegmenter != null)
		{
			if (mirrorTransform != null)
			{
				mirrorTransform.Processor = null;
			}
			backgroundSegmenter.Faulted -= BackgroundEffect_Failed;
			backgroundSegmenter.Dispose();
			backgroundSegmenter = null;
		}
	}

	/// <summary>
	/// Faulted may be raised off the UI thread, so recovery is marshalled through BeginInvoke.
	/// There the setting is reset to None, the segmenter is removed, and the error is shown.
	/// BeginInvoke throws InvalidOperationException when the form has no window handle; that case
	/// is only logged.
	/// </summary>
	private void BackgroundEffect_Failed(Exception ex)
	{
		try
		{
			BeginInvoke(new Action(delegate
			{
				try
				{
					if (!IsDisposed)
					{
						vm.WebcamBackground = WebcamBackgroundType.None;
						RemoveBackgroundEffect();
						ExceptionReportForm.ShowException(this, ex, "WebcamForm.BackgroundEffect");
					}
				}
				catch (Exception showEx)
				{
					Log.Exception("BackgroundEffect_Failed", showEx);
				}
			}));
		}
		catch (InvalidOperationException invokeEx)
		{
			Log.Exception("BackgroundEffect_Failed", invokeEx);
		}
	}

	/// <summary>
	/// Only toggles the setting; the PropertyChanged handler then recomputes the bounds.
	/// </summary>
	private void TsNoTaskbarOverlay_Click(object? sender, EventArgs e)
	{
		Log.StartMethod("TsNoTaskbarOverlay_Click");
		try
		{
			vm.WebcamNoTaskbarOverlay = !vm.WebcamNoTaskbarOverlay;
		}
		catch (Exception ex)
		{
			Log.Exception("TsNoTaskbarOverlay_Click", ex);
			ExceptionReportForm.ShowException(this, ex, "WebcamForm.TsNoTaskbarOverlay_Click");
		}
	}

	/// <summary>
	/// Rebuilds the graph with the clicked format. On failure it restarts with the previous format
	/// and disables the item, adding an explanatory tooltip. It then raises ResolutionRejected and
	/// tracks the error. A failure of that restart reaches the outer catch. On success the choice
	/// is saved and any device error is cleared.
	/// </summary>
	private void TsResolution_Click(object? sender, EventArgs e)
	{
		Log.StartMethod("TsResolution_Click");
		try
		{
			ToolStripMenuItem toolStripMenuItem = (ToolStripMenuItem)sender;
			CaptureFormat resolution = (CaptureFormat)toolStripMenuItem.Tag;
			CaptureFormat previousResolution = currentResolution;
			Log.Info("TsResolution_Click", 1, "resolution", resolution, "previousResolution", previousResolution);
			Stop();
			currentResolution = resolution;
			try
			{
				Start();
			}
			catch (Exception ex)
			{
				Log.Exception("TsResolution_Click", ex);
				currentResolution = previousResolution;
				Start();
				UpdateWindowBounds();
				string text = string.Format(Resources.WebcamResolution0NotAvailable, resolution);
				toolStripMenuItem.Enabled = false;
				toolStripMenuItem.ToolTipText = text;
				ResolutionRejected?.Invoke(text);
				ExceptionReportForm.TrackException(ex, "WebcamForm.TsResolution_Click", resolution.ToString());
				return;
			}
			vm.ClearDeviceError(VideoTargetViewModel.DeviceKind.Webcam);
			vm.WebcamResolution = resolution.ToString();
			UpdateWindowBounds();
			LicenseManager2.Tracker.TrackEvent("Webcam", "resolution", resolution.ToString());
		}
		catch (Exception ex)
		{
			Log.Exception("TsResolution_Click", ex);
			ExceptionReportForm.ShowException(this, ex, "WebcamForm.TsResolution_Click");
		}
	}

	/// <summary>
	/// Binds a separate filter instance and shows the driver's property pages in a modal frame. The
	/// value string records the step reached, for the error report.
	/// </summary>
	private void TsSettings_Click(object? sender, EventArgs e)
	{
		string value = "1";
		Log.StartMethod("TsSettings_Click");
		try
		{
			IBaseFilter baseFilter = FindCaptureDevice();
			if (baseFilter == null)
			{
				Log.Warn("TsSettings_Click", 1, "No webcam", true);
				return;
			}
			value = "2";
			ISpecifyPropertyPages specifyPropertyPages = (ISpecifyPropertyPages)baseFilter;
			DsError.ThrowExceptionForHR(specifyPropertyPages.GetPages(out var pPages));
			value = "3";
			// One object (the filter) is passed together with the page CLSIDs the filter returned.
			DsError.ThrowExceptionForHR(NativeMethods.OleCreatePropertyFrame(IntPtr.Zero, 0u, 0u, null, 1u, new object[1] { baseFilter }, pPages.cElems, pPages.pElems, Guid.Empty, 0u, IntPtr.Zero));
			Marshal.ReleaseComObject(specifyPropertyPages);
			Marshal.ReleaseComObject(baseFilter);
			LicenseManager2.Tracker.TrackEvent("Webcam", "settings", string.Empty);
		}
		catch (Exception ex)
		{
			Log.Exception("TsSettings_Click", ex);
			ExceptionReportForm.ShowException(this, ex, "WebcamForm.TsSettings_Click.step" + value);
		}
	}

	/// <summary>
	/// Starts from the view-model index clamped to the device count; for example, index 3 with 2
	/// devices becomes 1. A device whose path matches the saved webcam id overrides that index. It
	/// throws when no devices exist or binding fails, and it disposes the device list only after
	/// binding.
	/// </summary>
	private IBaseFilter FindCaptureDevice()
	{
		Log.StartMethod("FindCaptureDevice");
		DsDevice[] devicesOfCat = DsDevice.GetDevicesOfCat(FilterCategory.VideoInputDevice);
		if (devicesOfCat == null || devicesOfCat.Length == 0)
		{
			throw new ApplicationException(Resources.NoVideoCaptureDeviceDetected);
		}
		int deviceIndex = Math.Min(vm.WebcamDeviceIndex, devicesOfCat.Length - 1);
		int savedDeviceIndex = Array.FindIndex(devicesOfCat, (DsDevice device) => Device2.IsSameDevice(device.DevicePath, QuateTia.Screenpresso.App.Instance.Settings.VideoWebcamId));
		if (savedDeviceIndex >= 0)
		{
			deviceIndex = savedDeviceIndex;
		}
		Guid riid = typeof(IBaseFilter).GUID;
		devicesOfCat[deviceIndex].Mon.BindToObject(null, null, ref riid, out var ppv);
		if (ppv == null)
		{
			throw new ApplicationException(Resources.UnableToAccessVideoCaptureDevice);
		}
		DsDevice[] devices = devicesOfCat;
		for (int i = 0; i < devices.Length; i++)
		{
			devices[i].Dispose();
		}
		return (IBaseFilter)ppv;
	}

	/// <summary>
	/// Reads the pin's current format, overwrites the subtype, size, bit count and, when it is
	/// non-zero, the frame interval, then writes the format back. Any failure is logged and
	/// swallowed, so the graph then runs with the device's own format.
	/// </summary>
	private void SetResolution()
	{
		Log.StartMethod("SetResolution");
		try
		{
			if (currentResolution == null)
			{
				return;
			}
			DsError.ThrowExceptionForHR(captureGraphBuilder.FindInterface(PinCategory.Capture, MediaType.Video, captureFilter, typeof(IAMStreamConfig).GUID, out var ppint));
			IAMStreamConfig iAMStreamConfig = (IAMStreamConfig)ppint;
			if (iAMStreamConfig == null)
			{
				return;
			}
			try
			{
				CaptureFormat resolution = currentResolution;
				DsError.ThrowExceptionForHR(iAMStreamConfig.GetFormat(out var pmt));
				try
				{
					VideoInfoHeader structure = new VideoInfoHeader();
					Marshal.PtrToStructure(pmt.formatPtr, structure);
					pmt.majorType = MediaType.Video;
					pmt.subType = resolution.SubType;
					pmt.fixedSizeSamples = true;
					structure.BmiHeader.Width = resolution.Width;
					structure.BmiHeader.Height = resolution.Height;
					structure.BmiHeader.BitCount = resolution.BitCount;
					if (resolution.FrameInterval > 0)
					{
						structure.AvgTimePerFrame = resolution.FrameInterval;
					}
					Marshal.StructureToPtr(structure, pmt.formatPtr, fDeleteOld: false);
					DsError.ThrowExceptionForHR(iAMStreamConfig.SetFormat(pmt));
				}
				finally
				{
					DsUtils.FreeAMMediaType(pmt);
				}
			}
			finally
			{
				Marshal.ReleaseComObject(iAMStreamConfig);
				Marshal.ReleaseComObject(ppint);
			}
		}
		catch (Exception ex)
		{
			Log.Exception("SetResolution", ex);
		}
	}

	/// <summary>
	/// The saved setting is the CaptureFormat string, for example "MJPG 1280x720 30fps". If no
	/// selectable format matches it, the best supported one is used.
	/// </summary>
	private CaptureFormat GetResolutionToUse()
	{
		Log.StartMethod("GetResolutionToUse");
		string quality = vm.WebcamResolution;
		CaptureFormat resolution = GetSelectableResolutions().FirstOrDefault((CaptureFormat cap) => cap.ToString() == quality);
		if (resolution != null)
		{
			return resolution;
		}
		return GetBestSupportedResolution();
	}

	private IEnumerable<CaptureFormat> GetSelectableResolutions()
	{
		return deviceCapabilities.Where(IsSelectableResolution);
	}

	/// <summary>
	/// An NV12 entry is hidden when a non-NV12 entry of the same size offers at least the same fps.
	/// For example, NV12 1280x720 30fps is hidden if YUY2 1280x720 30fps exists. NV12 1920x1080
	/// 30fps is kept if the only other entry at that size is MJPG at 15fps.
	/// </summary>
	private bool IsSelectableResolution(CaptureFormat cap)
	{
		if (cap.SubType != MediaSubType.NV12)
		{
			return true;
		}
		return !deviceCapabilities.Any((CaptureFormat other) => other.SubType != MediaSubType.NV12 && other.Width == cap.Width && other.Height == cap.Height && other.Fps >= cap.Fps);
	}

	/// <summary>
	/// Tries the subtypes in the order MJPG, YUY2, NV12, and returns null when none of them is
	/// available.
	/// </summary>
	private CaptureFormat GetBestSupportedResolution()
	{
		Log.StartMethod("GetBestSupportedResolution");
		CaptureFormat result = GetBestSupportedResolutionPrivate(MediaSubType.MJPG);
		if (result == null)
		{
			result = GetBestSupportedResolutionPrivate(MediaSubType.YUY2);
			if (result == null)
			{
				result = GetBestSupportedResolutionPrivate(MediaSubType.NV12);
			}
		}
		return result;
	}

	/// <summary>
	/// Picks the widest entry of the subtype, then the highest bit count, then the highest fps;
	/// height is not compared. For example, 1920x1080 at 15fps beats 1280x720 at 30fps. On a full
	/// tie the earlier entry is kept.
	/// </summary>
	private CaptureFormat GetBestSupportedResolutionPrivate(Guid subType)
	{
		Log.StartMethod("GetBestSupportedResolutionPrivate", "subType", subType);
		CaptureFormat result = null;
		try
		{
			foreach (CaptureFormat item in deviceCapabilities)
			{
				if (!(item.SubType != subType))
				{
					if (result == null)
					{
						result = item;
					}
					else if (item.Width > result.Width)
					{
						result = item;
					}
					else if (item.Width == result.Width)
					{
						if (item.BitCount > result.BitCount)
						{
							result = item;
						}
						else if (item.BitCount == result.BitCount && item.Fps > result.Fps)
						{
							result = item;
						}
					}
				}
			}
			if (result == null)
			{
				Log.Info("GetBestSupportedResolutionPrivate", 1, "NoResult", true);
				return null;
			}
			Log.Info("GetBestSupportedResolutionPrivate", 2, "deviceCap", result);
			return result;
		}
		catch (Exception ex)
		{
			Log.Exception("GetBestSupportedResolutionPrivate", ex);
			throw;
		}
	}

	/// <summary>
	/// Walks every stream capability using a buffer sized as the device reports. It keeps only
	/// MJPG, YUY2 or NV12 entries with a non-zero bit count and one of the listed frame sizes. Any
	/// failure is wrapped in ScreenStepException.
	/// </summary>
	private List<CaptureFormat> GetDeviceCapabilities()
	{
		Log.StartMethod("GetDeviceCapabilities");
		List<CaptureFormat> formats = new List<CaptureFormat>();
		try
		{
			DsError.ThrowExceptionForHR(captureGraphBuilder.FindInterface(PinCategory.Capture, MediaType.Video, captureFilter, typeof(IAMStreamConfig).GUID, out var ppint));
			IAMStreamConfig iAMStreamConfig = (IAMStreamConfig)ppint;
			try
			{
				DsError.ThrowExceptionForHR(iAMStreamConfig.GetNumberOfCapabilities(out var piCount, out var piSize));
				IntPtr intPtr = Marshal.AllocHGlobal(piSize);
				try
				{
					for (int i = 0; i < piCount; i++)
					{
						DsError.ThrowExceptionForHR(iAMStreamConfig.GetStreamCaps(i, out var ppmt, intPtr));
						try
						{
							VideoInfoHeader structure = new VideoInfoHeader();
							Marshal.PtrToStructure(ppmt.formatPtr, structure);
							Log.Info("GetDeviceCapabilities", 1, "index", i, "subType", ppmt.subType, "Width", structure.BmiHeader.Width, "Height", structure.BmiHeader.Height, "BitCount", structure.BmiHeader.BitCount);
							if ((ppmt.subType != MediaSubType.MJPG && ppmt.subType != MediaSubType.YUY2 && ppmt.subType != MediaSubType.NV12) || structure.BmiHeader.BitCount == 0)
							{
								continue;
							}
							VideoStreamConfigCaps caps = new VideoStreamConfigCaps();
							Marshal.PtrToStructure(intPtr, caps);
							CaptureFormat item = new CaptureFormat
							{
								SubType = ppmt.subType,
								Width = structure.BmiHeader.Width,
								Height = structure.BmiHeader.Height,
								BitCount = structure.BmiHeader.BitCount,
								FrameInterval = caps.MinFrameInterval,
								Fps = 10000000 / caps.MinFrameInterval
							};
							if ((item.Width == 320 && item.Height == 240) || (item.Width == 640 && item.Height == 480) || (item.Width == 800 && item.Height == 600) || (item.Width == 1280 && item.Height == 720) || (item.Width == 1920 && item.Height == 1080) || (item.Width == 800 && item.Height == 600) || (item.Width == 2304 && item.Height == 1296))
							{
								formats.Add(item);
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
			}
			finally
			{
				Marshal.ReleaseComObject(iAMStreamConfig);
				Marshal.ReleaseComObject(ppint);
			}
			return formats;
		}
		catch (Exception ex)
		{
			Log.Exception("GetDeviceCapabilities", ex);
			throw new ScreenStepException("WebcamForm", "GetDeviceCapabilities", string.Empty, ex);
		}
	}

	/// <summary>
	/// Makes the renderer a child window of this form and sends its mouse and keyboard messages to
	/// the form, so the form's WndProc receives them. It also records the aspect ratio, for example
	/// 0.5625 for 1280x720.
	/// </summary>
	private void SetupVideoWindow()
	{
		Log.StartMethod("SetupVideoWindow");
		try
		{
			IntPtr handle = base.Handle;
			DsError.ThrowExceptionForHR(videoWindow.put_Owner(handle));
			DsError.ThrowExceptionForHR(videoWindow.put_WindowStyle(WindowStyle.Child | WindowStyle.ClipSiblings | WindowStyle.ClipChildren));
			DsError.ThrowExceptionForHR(videoWindow.put_MessageDrain(handle));
			videoWindow.get_Width(out var pWidth);
			videoWindow.get_Height(out var pHeight);
			videoAspectRatio = pHeight / (float)pWidth;
			DsError.ThrowExceptionForHR(videoWindow.put_Visible(OABool.True));
		}
		catch (Exception ex)
		{
			Log.Exception("SetupVideoWindow", ex);
			throw;
		}
	}

	/// <summary>
	/// Builds a rounded rectangle around the crop area FrameLayout computes. Corners are 40 px
	/// scaled by DPI and never larger than the rectangle. The caller disposes the path, and a
	/// zero-sized client area yields an empty path.
	/// </summary>
	internal static GraphicsPath CreateRoundedPath(System.Drawing.Size clientSize, int webcamSize, float dpiScale)
	{
		GraphicsPath graphicsPath = new GraphicsPath();
		if (clientSize.Width > 0 && clientSize.Height > 0)
		{
			RectangleF rectangleF = FrameLayout.ComputeCropRect(clientSize, webcamSize, dpiScale);
			float cornerWidth = Math.Min(40f * dpiScale, rectangleF.Width);
			float cornerHeight = Math.Min(40f * dpiScale, rectangleF.Height);
			graphicsPath.AddArc(rectangleF.Left, rectangleF.Top, cornerWidth, cornerHeight, 180f, 90f);
			graphicsPath.AddArc(rectangleF.Right - cornerWidth, rectangleF.Top, cornerWidth, cornerHeight, 270f, 90f);
			graphicsPath.AddArc(rectangleF.Right - cornerWidth, rectangleF.Bottom - cornerHeight, cornerWidth, cornerHeight, 0f, 90f);
			graphicsPath.AddArc(rectangleF.Left, rectangleF.Bottom - cornerHeight, cornerWidth, cornerHeight, 90f, 90f);
			graphicsPath.CloseFigure();
		}
		return graphicsPath;
	}

	/// <summary>
	/// A 100% rectangle simply fills the whole area. Other layouts find the screen from the aligned
	/// anchor point and, if requested, shrink to its working area when the overlap is not empty.
	/// They then fit the video with a 10 px margin (0 at 100%) and clip the region to the chosen
	/// shape. Finally the form is placed so the visible shape, not the full bounds, is aligned.
	/// </summary>
	private void UpdateWindowBounds()
	{
		Log.StartMethod("UpdateWindowBounds");
		try
		{
			Region region = base.Region;
			base.Region = null;
			region?.Dispose();
			Rectangle area = GeometryExtensions.ToDrawingRectangle(vm.Rect);
			if (vm.WebcamSize == 100 && vm.WebcamShape == WebcamShapeType.Rectangle)
			{
				base.Bounds = area;
			}
			else
			{
				ContentAlignment contentAlignment = vm.WebcamPosition switch
				{
					WebcamLocationType.TopRight => ContentAlignment.TopRight, 
					WebcamLocationType.Top => ContentAlignment.TopCenter, 
					WebcamLocationType.BottomRight => ContentAlignment.BottomRight, 
					WebcamLocationType.BottomLeft => ContentAlignment.BottomLeft, 
					WebcamLocationType.TopLeft => ContentAlignment.TopLeft, 
					WebcamLocationType.Center => ContentAlignment.MiddleCenter, 
					_ => throw new NotSupportedException("WebcamPosition=" + vm.WebcamPosition.ToString()), 
				};
				ScreenInfo fromPoint = ScreenInfo.GetFromPoint(GeometryExtensions.ToWindowsPoint(FrameLayout.Position(area, new RectangleF(0f, 0f, 1f, 1f), contentAlignment, 0)));
				if (fromPoint != null && vm.WebcamNoTaskbarOverlay)
				{
					Rectangle rectangle = Rectangle.Intersect(area, GeometryExtensions.ToDrawingRectangle(fromPoint.WorkingAreaRealBounds));
					if (rectangle.Width > 0 && rectangle.Height > 0)
					{
						area = rectangle;
					}
				}
				int margin = ((vm.WebcamSize == 100) ? 0 : 10);
				System.Drawing.Size srcSize = FrameLayout.FitVideoSize(area, vm.WebcamSize, videoAspectRatio, margin);
				Rectangle bounds = new Rectangle(FrameLayout.Position(area, new RectangleF(Point.Empty, srcSize), contentAlignment, margin), srcSize);
				base.Bounds = bounds;
				base.Bounds = bounds;
				RectangleF rectangleF = ClientRectangle;
				switch (vm.WebcamShape)
				{
				case WebcamShapeType.Circle:
				{
					int side = Math.Min(ClientSize.Width, ClientSize.Height);
					rectangleF = new RectangleF((ClientSize.Width - (float)side) / 2f, (ClientSize.Height - (float)side) / 2f, side, side);
					using (GraphicsPath graphicsPath = new GraphicsPath())
					{
						graphicsPath.AddEllipse(rectangleF);
						base.Region = new Region(graphicsPath);
					}
					break;
				}
				case WebcamShapeType.Elipse:
					using (GraphicsPath roundedPath = CreateRoundedPath(ClientSize, vm.WebcamSize, base.DeviceDpi / 96f))
					{
						rectangleF = roundedPath.GetBounds();
						base.Region = new Region(roundedPath);
					}
					break;
				}
				Location = FrameLayout.Position(area, rectangleF, contentAlignment, margin);
			}
			// The renderer is letterboxed from a thread-pool work item using the bounds at that
			// moment. For example, a 400x300 form at 0.5625 gets 400x225 at y 37. A 400x200 form
			// at 0.75 gets 266x200 at x 67. Failures are only logged.
			ThreadPool.QueueUserWorkItem(delegate
			{
				try
				{
					if (!base.IsDisposed && base.Created)
					{
						Log.StartMethod("UpdateWindowBounds2");
						int videoWidth = base.Bounds.Width;
						int height = (int)(videoWidth * videoAspectRatio);
						if (height > base.Bounds.Height)
						{
							height = base.Bounds.Height;
							videoWidth = (int)(height / videoAspectRatio);
						}
						videoWindow.SetWindowPosition((base.Width - videoWidth) / 2, (base.Height - height) / 2, videoWidth, height);
					}
				}
				catch (Exception positionEx)
				{
					Log.Exception("UpdateWindowBounds2", positionEx);
				}
			});
		}
		catch (Exception ex)
		{
			Log.Exception("UpdateWindowBounds1", ex);
		}
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing)
		{
			components?.Dispose();
		}
		base.Dispose(disposing);
	}

	private System.ComponentModel.IContainer components;

	/// <summary>
	/// Not assigned as the form's ContextMenuStrip; WndProc shows it at the cursor.
	/// </summary>
	private ContextMenuStrip contextMenuStrip;

	private ToolStripSeparator toolStripSeparator1;

	private ToolStripMenuItem tsSettings;

	private ToolStripMenuItem tsResolutions;

	private ToolStripMenuItem tsPositions;

	private ToolStripMenuItem tsTopRight;

	private ToolStripMenuItem tsBottomRight;

	private ToolStripMenuItem tsSizes;

	private ToolStripMenuItem ts10Percent;

	private ToolStripMenuItem ts25Percent;

	private ToolStripMenuItem ts40Percent;

	private ToolStripMenuItem ts100Percent;

	private ToolStripMenuItem tsShapes;

	private ToolStripMenuItem tsRectangle;

	private ToolStripMenuItem tsElipse;

	private ToolStripMenuItem tsBottomLeft;

	private ToolStripMenuItem tsTopLeft;

	private ToolStripMenuItem tsCircle;

	private ToolStripMenuItem tsCenter;

	private ToolStripMenuItem ts60Percent;

	private ToolStripMenuItem tsNoTaskbarOverlay;

	private ToolStripMenuItem ts17Percent;

	private ToolStripMenuItem tsTop;

	private ToolStripMenuItem tsMirrorVideo;

	private ToolStripMenuItem tsBackground;

	private ToolStripMenuItem tsBackgroundNone;

	private ToolStripMenuItem tsBackgroundBlur;

	private ToolStripMenuItem tsBackgroundColor;

	private ToolStripMenuItem tsBackgroundImage;

	/// <summary>
	/// Tags carry enum names or size numbers that the click handlers parse. Texts set here are
	/// replaced by InitializeStrings, and icon submenus later clear them. The title bar buttons are
	/// hidden with zero title height. KeyPreview lets ProcessDialogKey handle the shortcuts.
	/// </summary>
	private void InitializeComponent()
	{
		components = new System.ComponentModel.Container();
		contextMenuStrip = new ContextMenuStrip(components);
		tsPositions = new ToolStripMenuItem();
		tsTopRight = new ToolStripMenuItem();
		tsBottomRight = new ToolStripMenuItem();
		tsBottomLeft = new ToolStripMenuItem();
		tsTopLeft = new ToolStripMenuItem();
		tsCenter = new ToolStripMenuItem();
		tsSizes = new ToolStripMenuItem();
		ts10Percent = new ToolStripMenuItem();
		ts25Percent = new ToolStripMenuItem();
		ts40Percent = new ToolStripMenuItem();
		ts60Percent = new ToolStripMenuItem();
		ts100Percent = new ToolStripMenuItem();
		tsShapes = new ToolStripMenuItem();
		tsRectangle = new ToolStripMenuItem();
		tsCircle = new ToolStripMenuItem();
		tsElipse = new ToolStripMenuItem();
		tsNoTaskbarOverlay = new ToolStripMenuItem();
		tsMirrorVideo = new ToolStripMenuItem();
		tsBackground = new ToolStripMenuItem();
		tsBackgroundNone = new ToolStripMenuItem();
		tsBackgroundBlur = new ToolStripMenuItem();
		tsBackgroundColor = new ToolStripMenuItem();
		tsBackgroundImage = new ToolStripMenuItem();
		toolStripSeparator1 = new ToolStripSeparator();
		tsResolutions = new ToolStripMenuItem();
		tsSettings = new ToolStripMenuItem();
		ts17Percent = new ToolStripMenuItem();
		tsTop = new ToolStripMenuItem();
		contextMenuStrip.SuspendLayout();
		base.SuspendLayout();
		TitleBarMinimizeButton.Location = new System.Drawing.Point(329, 3);
		TitleBarMinimizeButton.Margin = new Padding(5, 3, 5, 3);
		TitleBarMinimizeButton.Visible = false;
		TitleBarMaximizeButton.Location = new System.Drawing.Point(353, 3);
		TitleBarMaximizeButton.Margin = new Padding(5, 3, 5, 3);
		TitleBarMaximizeButton.Visible = false;
		TitleBarCloseButton.Location = new System.Drawing.Point(377, 3);
		TitleBarCloseButton.Margin = new Padding(5, 3, 5, 3);
		TitleBarCloseButton.Visible = false;
		contextMenuStrip.Items.AddRange(new ToolStripItem[9] { tsPositions, tsSizes, tsShapes, tsMirrorVideo, tsBackground, tsNoTaskbarOverlay, toolStripSeparator1, tsResolutions, tsSettings });
		contextMenuStrip.Name = "contextMenuStrip";
		contextMenuStrip.Size = new System.Drawing.Size(173, 142);
		contextMenuStrip.Opening += new CancelEventHandler(ContextMenuStrip_Opening);
		tsPositions.DropDownItems.AddRange(new ToolStripItem[6] { tsBottomLeft, tsBottomRight, tsCenter, tsTopLeft, tsTop, tsTopRight });
		tsPositions.Name = "tsPositions";
		tsPositions.Size = new System.Drawing.Size(172, 22);
		tsPositions.Text = "Position";
		tsTopRight.Checked = true;
		tsTopRight.CheckState = CheckState.Checked;
		tsTopRight.Name = "tsTopRight";
		tsTopRight.ShortcutKeyDisplayString = "9";
		tsTopRight.Size = new System.Drawing.Size(180, 22);
		tsTopRight.Tag = "TopRight";
		tsTopRight.Text = "Top-Right";
		tsTopRight.Click += new EventHandler(TsPosition_Click);
		tsBottomRight.Name = "tsBottomRight";
		tsBottomRight.ShortcutKeyDisplayString = "3";
		tsBottomRight.Size = new System.Drawing.Size(180, 22);
		tsBottomRight.Tag = "BottomRight";
		tsBottomRight.Text = "Bottom-Right";
		tsBottomRight.Click += new EventHandler(TsPosition_Click);
		tsBottomLeft.Name = "tsBottomLeft";
		tsBottomLeft.ShortcutKeyDisplayString = "1";
		tsBottomLeft.Size = new System.Drawing.Size(180, 22);
		tsBottomLeft.Tag = "BottomLeft";
		tsBottomLeft.Text = "Bottom-Left";
		tsBottomLeft.Click += new EventHandler(TsPosition_Click);
		tsTopLeft.Name = "tsTopLeft";
		tsTopLeft.ShortcutKeyDisplayString = "7";
		tsTopLeft.Size = new System.Drawing.Size(180, 22);
		tsTopLeft.Tag = "TopLeft";
		tsTopLeft.Text = "Top-Left";
		tsTopLeft.Click += new EventHandler(TsPosition_Click);
		tsCenter.Name = "tsCenter";
		tsCenter.ShortcutKeyDisplayString = "5";
		tsCenter.Size = new System.Drawing.Size(180, 22);
		tsCenter.Tag = "Center";
		tsCenter.Text = "Center";
		tsCenter.Click += new EventHandler(TsPosition_Click);
		tsSizes.DropDownItems.AddRange(new ToolStripItem[6] { ts10Percent, ts17Percent, ts25Percent, ts40Percent, ts60Percent, ts100Percent });
		tsSizes.Name = "tsSizes";
		tsSizes.Size = new System.Drawing.Size(180, 22);
		tsSizes.Text = "Size";
		ts10Percent.Name = "ts10Percent";
		ts10Percent.ShortcutKeyDisplayString = "A";
		ts10Percent.Size = new System.Drawing.Size(118, 22);
		ts10Percent.Tag = "10";
		ts10Percent.Text = "10%";
		ts10Percent.Click += new EventHandler(TsSize_Click);
		ts25Percent.Checked = true;
		ts25Percent.CheckState = CheckState.Checked;
		ts25Percent.Name = "ts25Percent";
		ts25Percent.ShortcutKeyDisplayString = "D";
		ts25Percent.Size = new System.Drawing.Size(118, 22);
		ts25Percent.Tag = "25";
		ts25Percent.Text = "25%";
		ts25Percent.Click += new EventHandler(TsSize_Click);
		ts40Percent.Name = "ts40Percent";
		ts40Percent.ShortcutKeyDisplayString = "F";
		ts40Percent.Size = new System.Drawing.Size(118, 22);
		ts40Percent.Tag = "40";
		ts40Percent.Text = "40%";
		ts40Percent.Click += new EventHandler(TsSize_Click);
		ts60Percent.Name = "ts60Percent";
		ts60Percent.ShortcutKeyDisplayString = "G";
		ts60Percent.Size = new System.Drawing.Size(118, 22);
		ts60Percent.Tag = "60";
		ts60Percent.Text = "60%";
		ts60Percent.Click += new EventHandler(TsSize_Click);
		ts100Percent.Name = "ts100Percent";
		ts100Percent.ShortcutKeyDisplayString = "H";
		ts100Percent.Size = new System.Drawing.Size(118, 22);
		ts100Percent.Tag = "100";
		ts100Percent.Text = "100%";
		ts100Percent.Click += new EventHandler(TsSize_Click);
		tsShapes.DropDownItems.AddRange(new ToolStripItem[3] { tsRectangle, tsCircle, tsElipse });
		tsShapes.Name = "tsShapes";
		tsShapes.Size = new System.Drawing.Size(180, 22);
		tsShapes.Text = "Shape";
		tsRectangle.Checked = true;
		tsRectangle.CheckState = CheckState.Checked;
		tsRectangle.Name = "tsRectangle";
		tsRectangle.ShortcutKeyDisplayString = "R";
		tsRectangle.Size = new System.Drawing.Size(140, 22);
		tsRectangle.Tag = "Rectangle";
		tsRectangle.Text = "Rectangle";
		tsRectangle.Click += new EventHandler(TsShape_Click);
		tsCircle.Name = "tsCircle";
		tsCircle.ShortcutKeyDisplayString = "C";
		tsCircle.Size = new System.Drawing.Size(140, 22);
		tsCircle.Tag = "Circle";
		tsCircle.Text = "Circle";
		tsCircle.Click += new EventHandler(TsShape_Click);
		tsElipse.Name = "tsElipse";
		tsElipse.ShortcutKeyDisplayString = "E";
		tsElipse.Size = new System.Drawing.Size(140, 22);
		tsElipse.Tag = "Elipse";
		tsElipse.Text = "Elipse";
		tsElipse.Click += new EventHandler(TsShape_Click);
		tsNoTaskbarOverlay.Name = "tsNoTaskbarOverlay";
		tsNoTaskbarOverlay.Size = new System.Drawing.Size(180, 22);
		tsNoTaskbarOverlay.Text = "No taskbar overlay";
		tsNoTaskbarOverlay.Click += new EventHandler(TsNoTaskbarOverlay_Click);
		tsMirrorVideo.Name = "tsMirrorVideo";
		tsMirrorVideo.Text = "Mirror video";
		tsMirrorVideo.Click += new EventHandler(TsMirrorVideo_Click);
		tsBackground.DropDownItems.AddRange(new ToolStripItem[4] { tsBackgroundNone, tsBackgroundBlur, tsBackgroundColor, tsBackgroundImage });
		tsBackground.Name = "tsBackground";
		tsBackground.Size = new System.Drawing.Size(180, 22);
		tsBackground.Text = "Background";
		tsBackgroundNone.Name = "tsBackgroundNone";
		tsBackgroundNone.Size = new System.Drawing.Size(160, 22);
		tsBackgroundNone.Tag = "None";
		tsBackgroundNone.Text = "None";
		tsBackgroundNone.Click += new EventHandler(TsBackground_Click);
		tsBackgroundBlur.Name = "tsBackgroundBlur";
		tsBackgroundBlur.Size = new System.Drawing.Size(160, 22);
		tsBackgroundBlur.Tag = "Blur";
		tsBackgroundBlur.Text = "Blur";
		tsBackgroundBlur.Click += new EventHandler(TsBackground_Click);
		tsBackgroundColor.Name = "tsBackgroundColor";
		tsBackgroundColor.Size = new System.Drawing.Size(160, 22);
		tsBackgroundColor.Tag = "Color";
		tsBackgroundColor.Text = "Solid color...";
		tsBackgroundColor.Click += new EventHandler(TsBackground_Click);
		tsBackgroundImage.Name = "tsBackgroundImage";
		tsBackgroundImage.Size = new System.Drawing.Size(160, 22);
		tsBackgroundImage.Tag = "Image";
		tsBackgroundImage.Text = "Image...";
		tsBackgroundImage.Click += new EventHandler(TsBackground_Click);
		toolStripSeparator1.Name = "toolStripSeparator1";
		toolStripSeparator1.Size = new System.Drawing.Size(177, 6);
		tsResolutions.Name = "tsResolutions";
		tsResolutions.Size = new System.Drawing.Size(180, 22);
		tsResolutions.Text = "Resolution";
		tsSettings.Name = "tsSettings";
		tsSettings.Size = new System.Drawing.Size(180, 22);
		tsSettings.Text = "Settings...";
		tsSettings.Click += new EventHandler(TsSettings_Click);
		ts17Percent.Name = "ts17Percent";
		ts17Percent.ShortcutKeyDisplayString = "S";
		ts17Percent.Size = new System.Drawing.Size(118, 22);
		ts17Percent.Tag = "17";
		ts17Percent.Text = "17%";
		ts17Percent.Click += new EventHandler(TsSize_Click);
		tsTop.Name = "tsTop";
		tsTop.ShortcutKeyDisplayString = "8";
		tsTop.Size = new System.Drawing.Size(160, 22);
		tsTop.Tag = "Top";
		tsTop.Text = "Top";
		tsTop.Click += new EventHandler(TsPosition_Click);
		base.AutoScaleDimensions = new System.Drawing.SizeF(7f, 15f);
		base.AutoScaleMode = AutoScaleMode.Font;
		BackColor = System.Drawing.Color.Black;
		base.ClientSize = new System.Drawing.Size(404, 261);
		base.KeyPreview = true;
		Margin = new Padding(5, 3, 5, 3);
		base.MaximumSize = System.Drawing.Size.Empty;
		base.MinimumSize = System.Drawing.Size.Empty;
		MovableFromAnywhere = true;
		base.Name = "WebcamForm";
		base.Padding = new Padding(0, 27, 0, 0);
		ShowIcon = false;
		Sizable = false;
		StartPosition = FormStartPosition.Manual;
		base.Text = "Webcam";
		TitleBarHeight = 0;
		TopMost = true;
		base.Controls.SetChildIndex(TitleBarCloseButton, 0);
		base.Controls.SetChildIndex(TitleBarMaximizeButton, 0);
		base.Controls.SetChildIndex(TitleBarMinimizeButton, 0);
		contextMenuStrip.ResumeLayout(false);
		base.ResumeLayout(false);
	}

	/// <summary>
	/// A device format entry whose ToString output doubles as its identity: it is saved in
	/// settings, used as menu text and compared in Start. An example is "YUY2 640x480 30fps".
	/// </summary>
	private sealed class CaptureFormat
	{
		public Guid SubType;

		public int Width;

		public int Height;

		public short BitCount;

		public long FrameInterval;

		public long Fps;

		public override string ToString()
		{
			return string.Format("{0} {1}x{2} {3}fps", GetSubTypeName(), Width, Height, Fps);
		}

		/// <summary>
		/// Only the three subtypes GetDeviceCapabilities accepts have names; any other subtype
		/// throws, which would make ToString fail.
		/// </summary>
		public string GetSubTypeName()
		{
			if (SubType == MediaSubType.MJPG)
			{
				return "MJPG";
			}
			if (SubType == MediaSubType.YUY2)
			{
				return "YUY2";
			}
			if (SubType == MediaSubType.NV12)
			{
				return "NV12";
			}
			throw new NotSupportedException(SubType.ToString());
		}
	}
}
