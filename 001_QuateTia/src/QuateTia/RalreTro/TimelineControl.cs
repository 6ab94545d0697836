/*
 * Hosts a timeline drawn and driven by four objects: rt, a CursorTracker, a ResizeHandler and an
 * optional MediaTrack, each built with a reference back to this control. Painting and mouse input
 * are forwarded to them in a fixed order. The control exposes their colours, the cursor position
 * and the clip range as its own properties. Cursor events go straight to the tracker, while
 * MediaResize and ClipChanging are only raised through the internal ValidateResize and
 * ResolveClipPosition methods. Until SetMedia is called, Duration, TotalDuration and MediaClip
 * fall back to 0 or null.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CursorTracker = Timeline.TimelineCursor;
using MediaTrack = AppParts.Clipboard.ClipLayer;
using ResizeHandler = AppParts.Clipboard.ResizeIndicatorLayer;
using RulerPainter = AppParts.Clipboard.TimeRulerLayer;

namespace QuateTia.RalreTro
{
	[ToolboxBitmap(typeof(TimelineControl), "Resources.QuateTia.TimelineControl.TimelineControl.bmp")]
	[DesignerCategory("QuateTia.RalreTro")]
	[ToolboxItem(true)]
	public class TimelineControl : UserControl
	{
		/// <summary>
		/// Last factor ScaleControl applied to the width, exposed as ScaleFactor; it starts at 1x1
		/// and changes only when width scaling occurs.
		/// </summary>
		private SizeF _mScale = new Size(1, 1);

		private readonly RulerPainter rt;
		private readonly CursorTracker cursor;
		private readonly ResizeHandler resize;
		private MediaTrack media;

		private IContainer components = null;

		public TimelineControl()
		{
			// InitializeComponent runs before rt, cursor and resize are assigned, so size changes
			// it makes can reach OnClientSizeChanged while they are still null; that method's null
			// checks cover this.
			InitializeComponent();

			// Create timeline objects
			rt = new RulerPainter(this, Color.LightGray);
			cursor = new CursorTracker(this, Color.LightGreen);
			resize = new ResizeHandler(this, Color.Red);
		}

		private bool _mReadOnly;

		/// <summary>
		/// Gets or sets the value that determines whether the cursor bar's position can be changed with the mouse.
		/// </summary>
		[DefaultValue(false)]
		public bool ReadOnly
		{
			set
			{
				_mReadOnly = value;
			}
			get
			{
				return _mReadOnly;
			}
		}

		/// <summary>
		/// Occurs when the cursor position starts changing.
		/// </summary>
		public event CursorStartChangeDelegate CursorStartChange
		{
			// Subscribing stores the handler on the tracker rather than on this control, so the
			// tracker alone decides when the event is raised.
			add
			{
				cursor.CursorStartRequested += value;
			}
			remove
			{
				cursor.CursorStartRequested -= value;
			}
		}

		/// <summary>
		/// Occurs when the cursor position is changing.
		/// </summary>
		public event CursorChangingDelegate CursorChanging
		{
			add	
			{
				cursor.CursorMoving += value;
			}
			remove
			{
				cursor.CursorMoving -= value;
			}
		}

		/// <summary>
		/// Occurs when the cursor position has been changed.
		/// </summary>
		public event MethodInvoker CursorEndChange
		{
			add
			{
				cursor.CursorEnded += value;
			}

			remove
			{
				cursor.CursorEnded -= value;
			}
		}

		/// <summary>
		/// Occurs when resize is starting or when resizing.
		/// </summary>
		public event MediaResizeDelegate MediaResize;

		/// <summary>
		/// Occurs when resize is completed.
		/// </summary>
		public event MediaClipDelegate ClipChanging;

		/// <summary>
		/// Gets the total duration of the media.
		/// </summary>
		[Browsable(false)]
		public double Duration => media == null ? 0 : media.Duration;

		[Browsable(false)]
		public double TotalDuration => media == null ? 0 : media.FullDuration;

		/// <summary>
		/// Height of the area below the ruler: Height 113 and rt.Height 20 give RulerThickness 21
		/// and a track height of 113 - 21 - 1 = 91.
		/// </summary>
		public int TrackHeight => Height - RulerThickness - 1;

		#region Properties

		internal bool IsInDesignTime
		{
			get
			{
				try
				{
					// DesignMode alone is false inside constructors and before the control is
					// sited, so the license usage mode is checked too; any failure counts as run
					// time.
					return DesignMode || LicenseManager.UsageMode == LicenseUsageMode.Designtime;
				}
				catch (Exception)
				{
					return false;
				}
			}
		}

		[DefaultValue(typeof(Color), "LightGray")]
		public Color RuleColor
		{
			get
			{
				return rt.Color;
			}

			set
			{
				rt.Color = value;
			}
		}

		[DefaultValue(typeof(Color), "Red")]
		public Color ResizeColor
		{
			get
			{
				return resize.Color;
			}

			set
			{
				resize.Color = value;
			}
		}

		[DefaultValue(typeof(Color), "LightGreen")]
		public Color CursorColor
		{
			get
			{
				return cursor.Color;
			}

			set
			{
				cursor.Color = value;
			}
		}

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public double CursorPosition
		{
			get
			{
				return cursor.Position;
			}

			set
			{
				cursor.Position = value;
			}
		}

		/// <summary>
		/// Builds a new TcClip copied from the media on every call, so editing the returned object
		/// does not move the clip.
		/// </summary>
		[Browsable(false)]
		public TcClip MediaClip => media == null
					? null
					: new TcClip { ClipStart = media.ClipStart, ClipEnd = media.ClipEnd };

		[Browsable(false)]
		public TcResizeType ResizeType => resize.ResizeType;

		internal ResizeHandler ResizeElement => resize;

		internal SizeF ScaleFactor => _mScale;

		internal RulerPainter Ruler => rt;

		internal int RulerThickness => rt.RulerHeight + 1;

		/// <summary>
		/// The control runs in the designer (the cursor then does not follow the mouse).
		/// </summary>
		internal bool aiuq => IsInDesignTime;

		/// <summary>
		/// Top of the track, below the ruler.
		/// </summary>
		internal int aiut => RulerThickness;

		internal MediaTrack CurrentMedia => media;

		/// <summary>
		/// Converts between cursor position and pixel column in proportion to TotalDuration:
		/// position 30 of 60 on a 492-pixel-wide control gives (30 * 492) / 60 = 246. The getter
		/// truncates to a whole pixel, and the setter applies the inverse ratio.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		internal double CursorPixelPosition
		{
			get
			{
				return (int)((cursor.Position * Width) / TotalDuration);
			}

			set
			{
				cursor.Position = (value * TotalDuration) / Width;
			}
		}
		#endregion

		
		/// <summary>
		/// Disposes any previous track before replacing it, then refreshes rt. With a clip, the
		/// cursor moves to the clip start through the Position setter; without one, the cursor
		/// keeps its position. Invalidate queues a repaint that shows the new track.
		/// </summary>
		public void SetMedia(double duration, TcClip clip = null)
		{
			if (media != null)
			{
				media.Dispose();
			}
			media = new MediaTrack(this, duration, clip, Color.AliceBlue);
			rt.Refresh();
			if (clip != null)
			{
				cursor.Position = clip.ClipStart;
			}

			Invalidate();
		}

		public void SetCursorPositionNoEvent(double position)
		{
			// Goes through SetPosition, which raises no event, rather than the Position setter used
			// by CursorPosition and SetMedia.
			cursor.SetPosition(position);
		}

		internal bool ValidateResize(TcResizeType resizeType, double position)
		{
			// With no subscriber the resize is allowed; with several, the multicast call returns
			// only the last handler's answer.
			return MediaResize == null || MediaResize(resizeType, position);
		}

		internal double ResolveClipPosition(TcResizeType resizeType, double position)
		{
			// With no subscriber the position is kept unchanged; otherwise the position returned
			// by the last handler is used.
			return ClipChanging == null
					? position
					: ClipChanging(resizeType, position);
		}

		#region Methods

		protected override void ScaleControl(SizeF factor, BoundsSpecified specified)
		{
			try
			{
				// Only width scaling updates ScaleFactor, and height-only scaling keeps the
				// previous factor. Any exception during scaling is swallowed.
				if (specified.HasFlag(BoundsSpecified.Width))
				{
					_mScale = factor;
				}
				base.ScaleControl(factor, specified);
			}
			catch (Exception)
			{ }
		}

		protected override void OnClientSizeChanged(EventArgs e)
		{
			// While the control is hidden, the helpers are not refreshed and the base
			// ClientSizeChanged event is not raised.
			if (Visible)
			{
				if (rt != null)
				{
					rt.Refresh();
				}
				if (cursor != null)
				{
					cursor.Refresh();
				}
				if (media != null)
				{
					media.Refresh();
				}
				base.OnClientSizeChanged(e);
			}
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			// Each later call draws over the earlier ones, so the cursor ends up on top of the
			// resize marks, the media and rt.
			base.OnPaint(e);

			// Paint the rule track
			rt.OnPaint(e);

			// Paint the media track
			if (media != null)
			{
				media.OnPaint(e);
			}

			// Paint the resize
			resize.OnPaint(e);

			// Paint the cursor
			cursor.OnPaint(e);
		}



		/// <summary>
		/// Occurs when the mouse goes down.
		/// </summary>
		protected override void OnMouseDown(MouseEventArgs e)
		{
			// The base call comes before the ReadOnly check, so MouseDown subscribers are notified
			// even when the control is read-only; only forwarding to the media is blocked. Any
			// exception is swallowed.
			try
			{
				// Call the base method
				base.OnMouseDown(e);

				// Test the status of Flag
				if (_mReadOnly)
				{
					return;
				}

				if (media != null)
				{
					media.OnMouseDown(e);
				}
			}
			catch (Exception)
			{ }
		}

		/// <summary>
		/// Occurs when  moving the mouse.
		/// </summary>
		protected override void OnMouseMove(MouseEventArgs e)
		{
			// The resize handler sees the move first; when it returns true, the media never
			// receives the move.
			try
			{
				// Call the base class method
				base.OnMouseMove(e);

				// Test the status of Flag
				if (_mReadOnly)
				{
					return;
				}

				// Test  whether resizing media
				if (resize.OnMouseMove(e))
				{
					return;
				}

				if (media != null)
				{
					media.OnMouseMove(e);
				}
			}
			catch (Exception)
			{ }
		}

		/// <summary>
		/// Occurs when the mouse goes up.
		/// </summary>
		protected override void OnMouseUp(MouseEventArgs e)
		{
			// Mouse-up is forwarded only to the resize handler, never to the media.
			try
			{
				// Call the base class method
				base.OnMouseUp(e);

				// Test the status of Flag
				if (_mReadOnly)
				{
					return;
				}

				// Test the resizing status
				resize.OnMouseUp(e);
			}
			catch (Exception)
			{ }
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
				cursor.Dispose();
				rt.Dispose();
			}

			base.Dispose(disposing);
		}

		/// <summary>
		/// MinimumSize of 200 by 40 keeps Width above zero, which the CursorPixelPosition setter
		/// divides by. DoubleBuffered drawing avoids flicker from the layered painting.
		/// </summary>
		private void InitializeComponent()
		{
			SuspendLayout();
			AutoScaleDimensions = new SizeF(6F, 13F);
			AutoScaleMode = AutoScaleMode.Font;
			BackColor = Color.FromArgb(75, 77, 89);
			BorderStyle = BorderStyle.FixedSingle;
			DoubleBuffered = true;
			MinimumSize = new Size(200, 40);
			Name = "TimelineControl";
			Size = new Size(492, 113);
			ResumeLayout(false);
		}

		
		#endregion
	}
}
