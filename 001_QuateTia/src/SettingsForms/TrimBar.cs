/*
 * Draws a trim track over a media length in seconds, with start and end handles, a playback cursor
 * and labels for the time cut from each end, mapping seconds to pixels linearly between inset
 * track ends. Mouse presses and keyboard commands both go through BeginChange, which records
 * whether a handle or only the cursor moves and lets listeners veto. UpdatePosition then applies
 * each move, and EndChange finishes the change and notifies. Until LoadMedia sets a positive
 * duration, the control paints an empty track and ignores input.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using QuateTia.RalreTro;

namespace SettingsForms
{
	internal class TrimBar : Control
	{
		/// <summary>
		/// Multiplied by each horizontal scaling factor in ScaleControl, so every pixel size used
		/// in drawing and hit testing grows with the control.
		/// </summary>
		private float scale = 1f;

		private double mediaDuration;

		private double clipStart;

		private double clipEnd;

		private double position;

		private bool dragging;

		/// <summary>
		/// Pixel distance between the press point and the grabbed handle's center, so the handle
		/// doesn't jump to the pointer; zero when only seeking.
		/// </summary>
		private float dragOffset;

		/// <summary>
		/// Which handle the current change moves; None means a plain seek.
		/// </summary>
		private TcResizeType resizeMode;

		/// <summary>
		/// True from BeginChange to EndChange, for plain seeks as well as handle moves.
		/// </summary>
		private bool isResizing;

		public event CursorStartChangeDelegate StartChanging;

		public event CursorChangingDelegate PositionChanging;

		public event MethodInvoker SelectionEndChanged;

		public event MediaResizeDelegate MediaResized;

		public TrimBar()
		{
			SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.Selectable | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
			TabStop = true;
			AccessibleRole = AccessibleRole.Slider;
			AccessibleName = "Video trim and playback position";
			AccessibleDescription = "Left and Right seek. Ctrl+Left and Ctrl+Right adjust the start. Shift+Left and Shift+Right adjust the end. Home and End seek to the selection boundaries.";
		}

		[Browsable(false)]
		public double MediaDuration
		{
			get
			{
				return mediaDuration;
			}
			private set
			{
				mediaDuration = value;
			}
		}

		[Browsable(false)]
		public double Duration => clipEnd - clipStart;

		[Browsable(false)]
		public TcClip Clip
		{
			get
			{
				// With no media loaded there is no selection, so callers get null.
				if (!(MediaDuration > 0.0))
				{
					return null;
				}
				return new TcClip
				{
					ClipStart = clipStart,
					ClipEnd = clipEnd
				};
			}
		}

		[Browsable(false)]
		public TcResizeType ResizeMode
		{
			get
			{
				return resizeMode;
			}
			private set
			{
				resizeMode = value;
			}
		}

		[Browsable(false)]
		public bool IsResizing
		{
			get
			{
				return isResizing;
			}
			private set
			{
				isResizing = value;
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public double Position
		{
			get
			{
				return position;
			}
			// Clamps through SetPosition, then raises PositionChanging with the clamped value even
			// when it didn't change; SetPosition alone raises nothing.
			set
			{
				SetPosition(value);
				this.PositionChanging?.Invoke(position);
			}
		}

		private float TrackLeft => 14f * scale;

		/// <summary>
		/// Keeps the track at least 1 px long, so XToPosition never divides by zero on a tiny
		/// control.
		/// </summary>
		private float TrackRight => Math.Max(TrackLeft + 1f, base.ClientSize.Width - TrackLeft);

		private float TrackY => 27f * scale;

		/// <summary>
		/// The shortest selection is 0.05 s, or the whole media if it is shorter; for example, 0.03
		/// s of media gives 0.03.
		/// </summary>
		private double MinClipLength => Math.Min(0.05, MediaDuration);

		public void LoadMedia(double duration, TcClip clip)
		{
			// A drag still in progress is finished first, so its completion events refer to the
			// old selection.
			EndDrag();
			// A non-finite or negative duration becomes 0, which disables interaction.
			MediaDuration = IsFinite(duration) ? Math.Max(0.0, duration) : 0.0;
			// The start is clamped first because the end's lower bound depends on it; for example,
			// duration 10 with clip 9.99..12 gives start 9.95 and end 10. A null clip selects the
			// whole media.
			clipStart = Clamp(clip?.ClipStart ?? 0.0, 0.0, MediaDuration - MinClipLength);
			clipEnd = Clamp(clip?.ClipEnd ?? MediaDuration, clipStart + MinClipLength, MediaDuration);
			Position = clipStart;
			Invalidate();
		}

		public void SetPosition(double position)
		{
			this.position = Clamp(position, clipStart, clipEnd);
			Invalidate();
		}

		protected override void ScaleControl(SizeF factor, BoundsSpecified specified)
		{
			// Only the width factor is kept, so all scaled sizes follow horizontal scaling.
			scale *= factor.Width;
			base.ScaleControl(factor, specified);
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			Graphics graphics = e.Graphics;
			graphics.SmoothingMode = SmoothingMode.AntiAlias;
			Color color = ((base.Enabled && MediaDuration > 0.0) ? Color.FromArgb(70, 195, 245) : SystemColors.GrayText);
			using (Pen trackPen = new Pen(Color.FromArgb(115, ForeColor), 3f * scale))
			{
				using Pen selectionPen = new Pen(color, 4f * scale);
				trackPen.StartCap = (trackPen.EndCap = LineCap.Round);
				graphics.DrawLine(trackPen, TrackLeft, TrackY, TrackRight, TrackY);
				// Without media only the bare track and focus cue are drawn; the return skips the
				// focus drawing further down, so the cue is drawn once.
				if (!(MediaDuration > 0.0))
				{
					if (Focused && base.ShowFocusCues)
					{
						ControlPaint.DrawFocusRectangle(graphics, Rectangle.Inflate(base.ClientRectangle, -1, -1), ForeColor, BackColor);
					}
					return;
				}
				// Drawing order matters: selection, handles and labels come first, so the cursor
				// drawn last sits on top of them.
				graphics.DrawLine(selectionPen, PositionToX(clipStart), TrackY, PositionToX(clipEnd), TrackY);
				DrawHandle(graphics, clipStart, color);
				DrawHandle(graphics, clipEnd, color);
				DrawLabels(graphics);
				float cursorX = PositionToX(position);
				float cursorTop = TrackY - 18f * scale;
				using Pen cursorPen = new Pen(color, 2f * scale);
				using SolidBrush brush = new SolidBrush(color);
				using Pen outlinePen = new Pen(base.BackColor, 2f * scale);
				graphics.DrawLine(cursorPen, cursorX, cursorTop, cursorX, TrackY);
				// A 12 px knob centered on the top of the cursor line, outlined in the background
				// color so it stands apart from the handles.
				RectangleF rect = new RectangleF(cursorX - 6f * scale, cursorTop - 6f * scale, 12f * scale, 12f * scale);
				graphics.FillEllipse(brush, rect);
				graphics.DrawEllipse(outlinePen, rect);
			}
			if (Focused && base.ShowFocusCues)
			{
				ControlPaint.DrawFocusRectangle(graphics, Rectangle.Inflate(base.ClientRectangle, -1, -1), ForeColor, BackColor);
			}
		}

		protected override void OnMouseDown(MouseEventArgs e)
		{
			base.OnMouseDown(e);
			if (e.Button == MouseButtons.Left)
			{
				if (MediaDuration <= 0.0)
				{
					return;
				}
				// Taking focus lets the keyboard commands work right after a click.
				Focus();
				TcResizeType hit = HitTest(e.Location);
				// A listener veto cancels the whole press.
				if (!BeginChange(hit))
				{
					return;
				}
				// For example, with the handle at x=100 and the press at x=104 the offset is 4, so
				// moving the pointer to x=150 puts the handle at 146.
				dragOffset = ((hit == TcResizeType.None) ? 0f : (e.X - PositionToX((hit == TcResizeType.Left) ? clipStart : clipEnd)));
				dragging = true;
				// Capture keeps moves and the release reaching this control when the pointer
				// leaves it.
				base.Capture = true;
				// A press seeks or moves the handle at once; on a handle the offset keeps it where
				// it was.
				UpdatePosition(XToPosition(e.X - dragOffset));
			}
		}

		protected override void OnMouseMove(MouseEventArgs e)
		{
			base.OnMouseMove(e);
			if (dragging)
			{
				UpdatePosition(XToPosition(e.X - dragOffset));
			}
			else
			{
				base.Cursor = ((MediaDuration <= 0.0) ? Cursors.Default : ((HitTest(e.Location) == TcResizeType.None) ? Cursors.Hand : Cursors.SizeWE));
			}
		}

		protected override void OnMouseUp(MouseEventArgs e)
		{
			base.OnMouseUp(e);
			if (e.Button == MouseButtons.Left)
			{
				EndDrag();
			}
		}

		protected override void OnMouseCaptureChanged(EventArgs e)
		{
			base.OnMouseCaptureChanged(e);
			// Losing capture ends the drag. EndDrag clears its flag before releasing capture, so
			// the capture change it raises itself does nothing here.
			if (!base.Capture)
			{
				EndDrag();
			}
		}

		protected override void OnGotFocus(EventArgs e)
		{
			base.OnGotFocus(e);
			Invalidate();
		}

		protected override void OnLostFocus(EventArgs e)
		{
			// The change is completed before the base class reports the focus loss.
			EndDrag();
			base.OnLostFocus(e);
			Invalidate();
		}

		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			Keys keyCode = keyData & Keys.KeyCode;
			Keys modifiers = keyData & Keys.Modifiers;
			// Keys are ignored during a mouse drag so two changes never overlap; other keys and
			// modifier combinations go to the base class.
			if (MediaDuration > 0.0 && !dragging)
			{
				if (modifiers == Keys.None || modifiers == Keys.Control || modifiers == Keys.Shift)
				{
					switch (keyCode)
					{
					case Keys.Left:
					case Keys.Right:
					case Keys.Home:
					case Keys.End:
					{
						TcResizeType type = ((modifiers == Keys.Control) ? TcResizeType.Left : ((modifiers == Keys.Shift) ? TcResizeType.Right : TcResizeType.None));
						// A vetoed key is still reported as handled.
						if (!BeginChange(type))
						{
							return true;
						}
						double current = ((type == TcResizeType.Right) ? clipEnd : ((type == TcResizeType.Left) ? clipStart : position));
						// The finally block makes EndChange run even if a listener throws, so
						// IsResizing is never left set.
						try
						{
							// Home and End seek to the selection bounds, but move a handle to 0 or
							// MediaDuration; arrows step 0.05 s. UpdatePosition then clamps the
							// value, so Shift+End on 10 s of media sets the end to 10.
							UpdatePosition((keyCode == Keys.Home) ? ((type == TcResizeType.None) ? clipStart : 0.0) : ((keyCode == Keys.End) ? ((type == TcResizeType.None) ? clipEnd : MediaDuration) : (current + ((keyCode == Keys.Left) ? (-0.05) : 0.05))));
						}
						finally
						{
							EndChange();
						}
						return true;
					}
					}
				}
			}
			return base.ProcessCmdKey(ref msg, keyData);
		}

		private static bool IsFinite(double value)
		{
			if (!double.IsNaN(value))
			{
				return !double.IsInfinity(value);
			}
			return false;
		}

		/// <summary>
		/// A non-finite value returns min; if max is below min, min still wins.
		/// </summary>
		private static double Clamp(double value, double min, double max)
		{
			if (!IsFinite(value))
			{
				return min;
			}
			return Math.Max(min, Math.Min(max, value));
		}

		private float PositionToX(double position)
		{
			// Callers first check that MediaDuration > 0. For example, on a 300 px control the
			// track spans 14..286, so 5 s of 10 maps to x=150.
			return TrackLeft + (float)(position / MediaDuration) * (TrackRight - TrackLeft);
		}

		private double XToPosition(float x)
		{
			// The inverse of PositionToX, clamped to the media length.
			return Clamp((x - TrackLeft) / (TrackRight - TrackLeft) * MediaDuration, 0.0, MediaDuration);
		}

		private void DrawHandle(Graphics graphics, double position, Color color)
		{
			float x = PositionToX(position);
			using (Pen pen = new Pen(color, 12f * scale))
			using (Pen outlinePen = new Pen(base.BackColor, 2f * scale))
			{
				pen.StartCap = (pen.EndCap = LineCap.Round);
				// A thick round-capped stroke forms the handle; the thin background-colored line
				// drawn over it splits it down the middle.
				graphics.DrawLine(pen, x, TrackY - 4f * scale, x, TrackY + 4f * scale);
				graphics.DrawLine(outlinePen, x, TrackY - 4f * scale, x, TrackY + 4f * scale);
			}
		}

		private void DrawLabels(Graphics graphics)
		{
			float top = TrackY + 14f * scale;
			int height = Math.Max(0, base.ClientSize.Height - (int)top);
			string startText = FormatTime(clipStart);
			// The end label shows how much is trimmed from the end, not where the end is.
			string endText = FormatTime(MediaDuration - clipEnd);
			int gap = (int)(8f * scale);
			// Each label is limited to half the width minus the gap.
			int maxWidth = Math.Max(1, (base.ClientSize.Width - gap) / 2);
			Size size = TextRenderer.MeasureText(graphics, startText, Font, Size.Empty, TextFormatFlags.HorizontalCenter | TextFormatFlags.SingleLine | TextFormatFlags.NoPadding);
			int startWidth = Math.Min(maxWidth, size.Width);
			size = TextRenderer.MeasureText(graphics, endText, Font, Size.Empty, TextFormatFlags.HorizontalCenter | TextFormatFlags.SingleLine | TextFormatFlags.NoPadding);
			int endWidth = Math.Min(maxWidth, size.Width);
			// Each label is centered under its handle but kept inside the client area.
			int startX = (int)Clamp(PositionToX(clipStart) - startWidth / 2f, 0.0, base.ClientSize.Width - startWidth);
			int endX = (int)Clamp(PositionToX(clipEnd) - endWidth / 2f, 0.0, base.ClientSize.Width - endWidth);
			// If the labels would overlap, they are placed on either side of the handles'
			// midpoint. For example, with width 300, both labels 60 wide and gap 8, a midpoint of
			// 150 gives startX 86 and endX 154.
			if (startText.Length > 0 && endText.Length > 0 && startX + startWidth + gap > endX)
			{
				float middle = (PositionToX(clipStart) + PositionToX(clipEnd)) / 2f;
				int center = (int)Clamp(middle, startWidth + gap / 2, base.ClientSize.Width - endWidth - gap / 2);
				startX = center - startWidth - gap / 2;
				endX = center + gap / 2;
			}
			if (startText.Length > 0)
			{
				TextRenderer.DrawText(graphics, startText, Font, new Rectangle(startX, (int)top, startWidth, height), ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.SingleLine | TextFormatFlags.NoPadding);
			}
			if (endText.Length > 0)
			{
				TextRenderer.DrawText(graphics, endText, Font, new Rectangle(endX, (int)top, endWidth, height), ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.SingleLine | TextFormatFlags.NoPadding);
			}
		}

		private static string FormatTime(double seconds)
		{
			TimeSpan timeSpan = TimeSpan.FromSeconds(Math.Max(0.0, seconds));
			// Under 10 ms returns an empty string, so an untrimmed end shows no label.
			if (timeSpan.TotalMilliseconds < 10.0)
			{
				return string.Empty;
			}
			int hours = (int)timeSpan.TotalHours;
			// Hours appear only from one hour up: 75.5 s gives "−01:15.50", and 3725.25 s gives
			// "−1:02:05.25".
			return "−" + ((hours > 0) ? (hours + ":") : string.Empty) + $"{timeSpan.Minutes:00}:{timeSpan.Seconds:00}.{timeSpan.Milliseconds / 10:00}";
		}

		private TcResizeType HitTest(Point point)
		{
			// Only points within 12 px of the track line, both vertically and horizontally from a
			// handle, can grab a handle.
			if (Math.Abs(point.Y - TrackY) > 12f * scale)
			{
				return TcResizeType.None;
			}
			float startDistance = Math.Abs(point.X - PositionToX(clipStart));
			float endDistance = Math.Abs(point.X - PositionToX(clipEnd));
			if (Math.Min(startDistance, endDistance) > 12f * scale)
			{
				return TcResizeType.None;
			}
			// Ties go to the end handle, so when both handles sit at the same x the end is
			// grabbed.
			if (startDistance >= endDistance)
			{
				return TcResizeType.Right;
			}
			return TcResizeType.Left;
		}

		private bool BeginChange(TcResizeType type)
		{
			// The flags are set before listeners are called, so they can read the change in
			// progress.
			IsResizing = true;
			ResizeMode = type;
			bool accepted;
			if (type == TcResizeType.None)
			{
				CursorStartChangeDelegate startChanging = this.StartChanging;
				accepted = startChanging == null || startChanging();
			}
			else
			{
				MediaResizeDelegate mediaResized = this.MediaResized;
				// MediaResized gets the handle and its current time; returning false vetoes the
				// change.
				accepted = mediaResized == null || mediaResized(type, (type == TcResizeType.Left) ? clipStart : clipEnd);
			}
			if (!accepted)
			{
				ResizeMode = TcResizeType.None;
				IsResizing = false;
			}
			return accepted;
		}

		private void UpdatePosition(double position)
		{
			TcResizeType mode = ResizeMode;
			if (mode == TcResizeType.Left)
			{
				// The start stays at least MinClipLength before the end: with the end at 5,
				// dragging to 6 gives 4.95. The cursor follows the moved handle.
				clipStart = Clamp(position, 0.0, clipEnd - MinClipLength);
				position = clipStart;
			}
			if (mode == TcResizeType.Right)
			{
				clipEnd = Clamp(position, clipStart + MinClipLength, MediaDuration);
				position = clipEnd;
			}
			// The setter clamps into the updated selection and raises PositionChanging.
			Position = position;
		}

		private void EndDrag()
		{
			// The guard makes repeated calls harmless.
			if (dragging)
			{
				dragging = false;
				Capture = false;
				EndChange();
			}
		}

		private void EndChange()
		{
			// After a handle change the cursor returns to the start and MediaResized reports None
			// with that position; after a seek, SelectionEndChanged fires instead.
			bool wasResizing = ResizeMode != TcResizeType.None;
			ResizeMode = TcResizeType.None;
			if (wasResizing)
			{
				Position = clipStart;
				IsResizing = false;
				this.MediaResized?.Invoke(TcResizeType.None, position);
			}
			else
			{
				IsResizing = false;
				this.SelectionEndChanged?.Invoke();
			}
			Invalidate();
		}
	}
}
