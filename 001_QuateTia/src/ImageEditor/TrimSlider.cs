using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Threading;
using System.Windows.Forms;
using QuateTia;
using RalreTro = QuateTia.RalreTro;

namespace ImageEditor;

/// <summary>
/// Horizontal trim bar that keeps a selection range and a playhead inside a media length in
/// seconds. Mouse drags and arrow keys move one of three things: the start handle, the end handle,
/// or the playhead alone. Listeners can veto a change before it begins and are told when it ends.
/// </summary>
internal class TrimSlider : Control
{
	/// <summary>
	/// Start of the selection in seconds. Load and MoveTo keep it between 0 and selectionEnd minus
	/// MinimumSelection.
	/// </summary>
	private double selectionStart;

	/// <summary>
	/// End of the selection in seconds. Load and MoveTo keep it between selectionStart plus
	/// MinimumSelection and MediaLength.
	/// </summary>
	private double selectionEnd;

	/// <summary>
	/// Playback position. SeekTo keeps it inside the current selection.
	/// </summary>
	private double playhead;

	private bool isDragging;

	/// <summary>
	/// Horizontal distance in pixels between the pointer and the grabbed handle's centre at
	/// mouse-down. Subtracting it on every move keeps the handle from jumping under the pointer.
	/// </summary>
	private float dragOffset;

	/// <summary>
	/// Cumulative DPI factor from ScaleControl. Every pixel size in painting and hit testing is
	/// multiplied by it.
	/// </summary>
	private float scale = 1f;

	private RalreTro.CursorStartChangeDelegate CursorStartChange;

	private RalreTro.CursorChangingDelegate CursorChanging;

	private MethodInvoker CursorEndChange;

	private RalreTro.MediaResizeDelegate MediaResize;

	private double mediaLength;

	private RalreTro.TcResizeType resizeSide;

	private bool isResizing;

	[Browsable(false)]
	public double MediaLength
	{
		get
		{
			return mediaLength;
		}
		private set
		{
			mediaLength = value;
		}
	}

	[Browsable(false)]
	public double Duration => selectionEnd - selectionStart;

	[Browsable(false)]
	public RalreTro.TcClip Selection
	{
		get
		{
			// With no media loaded, callers get null instead of a zero-length clip.
			if (!(MediaLength > 0.0))
			{
				return null;
			}
			return new RalreTro.TcClip
			{
				ClipStart = selectionStart,
				ClipEnd = selectionEnd
			};
		}
	}

	[Browsable(false)]
	public RalreTro.TcResizeType ResizeSide
	{
		get
		{
			return resizeSide;
		}
		private set
		{
			resizeSide = value;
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

	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	[Browsable(false)]
	public double Playhead
	{
		get
		{
			return playhead;
		}
		set
		{
			// SeekTo clamps the value into the selection, so listeners receive the clamped
			// position rather than the requested one.
			SeekTo(value);
			CursorChanging?.Invoke(playhead);
		}
	}

	private float TrackLeft => 14f * scale;

	/// <summary>
	/// Forces the track to be at least one pixel wide, so the divisions in PositionToX and
	/// XToPosition never divide by zero on a tiny control.
	/// </summary>
	private float TrackRight => Math.Max(TrackLeft + 1f, base.ClientSize.Width - TrackLeft);

	private float TrackY => 27f * scale;

	/// <summary>
	/// A selection may not shrink below 0.05 s, or below the whole media when the media is shorter.
	/// For 0.02 s media this gives 0.02, so the selection fills it.
	/// </summary>
	private double MinimumSelection => Math.Min(0.05, MediaLength);

	public event RalreTro.CursorStartChangeDelegate StartChangeRequested
	{
		add
		{
			// Lock-free subscription: the combined delegate is stored only if the field still
			// holds the value read. Otherwise the loop retries with whatever another thread wrote
			// in between. The other three events below use the same pattern.
			RalreTro.CursorStartChangeDelegate expected;
			RalreTro.CursorStartChangeDelegate current = CursorStartChange;
			while (true)
			{
				expected = current;
				RalreTro.CursorStartChangeDelegate combined = (RalreTro.CursorStartChangeDelegate)Delegate.Combine(expected, value);
				current = Interlocked.CompareExchange(ref CursorStartChange, combined, expected);
				if ((object)current == expected)
				{
					break;
				}
			}
		}
		remove
		{
			RalreTro.CursorStartChangeDelegate expected;
			RalreTro.CursorStartChangeDelegate current = CursorStartChange;
			while (true)
			{
				expected = current;
				RalreTro.CursorStartChangeDelegate combined = (RalreTro.CursorStartChangeDelegate)Delegate.Remove(expected, value);
				current = Interlocked.CompareExchange(ref CursorStartChange, combined, expected);
				if ((object)current == expected)
				{
					break;
				}
			}
		}
	}

	public event RalreTro.CursorChangingDelegate PlayheadChanging
	{
		add
		{
			RalreTro.CursorChangingDelegate expected;
			RalreTro.CursorChangingDelegate current = CursorChanging;
			while (true)
			{
				expected = current;
				RalreTro.CursorChangingDelegate combined = (RalreTro.CursorChangingDelegate)Delegate.Combine(expected, value);
				current = Interlocked.CompareExchange(ref CursorChanging, combined, expected);
				if ((object)current == expected)
				{
					break;
				}
			}
		}
		remove
		{
			RalreTro.CursorChangingDelegate expected;
			RalreTro.CursorChangingDelegate current = CursorChanging;
			while (true)
			{
				expected = current;
				RalreTro.CursorChangingDelegate combined = (RalreTro.CursorChangingDelegate)Delegate.Remove(expected, value);
				current = Interlocked.CompareExchange(ref CursorChanging, combined, expected);
				if ((object)current == expected)
				{
					break;
				}
			}
		}
	}

	public event MethodInvoker SelectionEnded
	{
		add
		{
			MethodInvoker expected;
			MethodInvoker current = CursorEndChange;
			while (true)
			{
				expected = current;
				MethodInvoker combined = (MethodInvoker)Delegate.Combine(expected, value);
				current = Interlocked.CompareExchange(ref CursorEndChange, combined, expected);
				if ((object)current == expected)
				{
					break;
				}
			}
		}
		remove
		{
			MethodInvoker expected;
			MethodInvoker current = CursorEndChange;
			while (true)
			{
				expected = current;
				MethodInvoker combined = (MethodInvoker)Delegate.Remove(expected, value);
				current = Interlocked.CompareExchange(ref CursorEndChange, combined, expected);
				if ((object)current == expected)
				{
					break;
				}
			}
		}
	}

	public event RalreTro.MediaResizeDelegate ClipResizing
	{
		add
		{
			RalreTro.MediaResizeDelegate expected;
			RalreTro.MediaResizeDelegate current = MediaResize;
			while (true)
			{
				expected = current;
				RalreTro.MediaResizeDelegate combined = (RalreTro.MediaResizeDelegate)Delegate.Combine(expected, value);
				current = Interlocked.CompareExchange(ref MediaResize, combined, expected);
				if ((object)current == expected)
				{
					break;
				}
			}
		}
		remove
		{
			RalreTro.MediaResizeDelegate expected;
			RalreTro.MediaResizeDelegate current = MediaResize;
			while (true)
			{
				expected = current;
				RalreTro.MediaResizeDelegate combined = (RalreTro.MediaResizeDelegate)Delegate.Remove(expected, value);
				current = Interlocked.CompareExchange(ref MediaResize, combined, expected);
				if ((object)current == expected)
				{
					break;
				}
			}
		}
	}

	public TrimSlider()
	{
		// Double-buffered user painting avoids flicker while dragging. Selectable lets the control
		// take focus for the keyboard handling in ProcessCmdKey.
		SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.Selectable | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, value: true);
		TabStop = true;
		base.AccessibleRole = AccessibleRole.Slider;
		base.AccessibleName = "Video trim and playback position";
		base.AccessibleDescription = "Left and Right seek. Ctrl+Left and Ctrl+Right adjust the start. Shift+Left and Shift+Right adjust the end. Home and End seek to the selection boundaries.";
	}

	public void Load(double duration, RalreTro.TcClip clip)
	{
		// Ends any drag in progress before the range is replaced, so listeners get their end
		// notification against the old state.
		EndDrag();
		// NaN, infinite or negative durations become 0, which turns off painting of the selection
		// and all mouse and key input.
		MediaLength = (IsFinite(duration) ? Math.Max(0.0, duration) : 0.0);
		selectionStart = Clamp(clip?.ClipStart ?? 0.0, 0.0, MediaLength - MinimumSelection);
		// Clamping the end after the start guarantees a gap of MinimumSelection. For duration 10
		// and a null clip the result is start 0 and end 10.
		selectionEnd = Clamp(clip?.ClipEnd ?? MediaLength, selectionStart + MinimumSelection, MediaLength);
		// Assigning through the property also raises PlayheadChanging.
		Playhead = selectionStart;
		Invalidate();
	}

	public void SeekTo(double position)
	{
		// Moves the playhead silently. Unlike the Playhead setter, it raises no event.
		playhead = Clamp(position, selectionStart, selectionEnd);
		Invalidate();
	}

	protected override void ScaleControl(SizeF factor, BoundsSpecified specified)
	{
		// Multiplies rather than assigns, because the form may scale the control several times.
		scale *= factor.Width;
		base.ScaleControl(factor, specified);
	}

	protected override void OnPaint(PaintEventArgs e)
	{
		base.OnPaint(e);
		Graphics graphics = e.Graphics;
		graphics.SmoothingMode = SmoothingMode.AntiAlias;
		// The accent colour is used only when enabled and loaded. Otherwise handles and playhead
		// are painted grey.
		Color color = (Enabled && MediaLength > 0.0) ? Color.FromArgb(70, 195, 245) : SystemColors.GrayText;
		using Pen trackPen = new Pen(Color.FromArgb(115, base.ForeColor), 3f * scale);
		using Pen selectionPen = new Pen(color, 4f * scale);
		trackPen.StartCap = trackPen.EndCap = LineCap.Round;
		// The background track is drawn even with no media; the selection, handles, labels and
		// playhead need MediaLength above 0 because PositionToX divides by it.
		graphics.DrawLine(trackPen, TrackLeft, TrackY, TrackRight, TrackY);
		if (MediaLength > 0.0)
		{
			graphics.DrawLine(selectionPen, PositionToX(selectionStart), TrackY, PositionToX(selectionEnd), TrackY);
			DrawHandle(graphics, selectionStart, color);
			DrawHandle(graphics, selectionEnd, color);
			DrawTimeLabels(graphics);
			float playheadX = PositionToX(playhead);
			// The playhead knob sits 18 scaled pixels above the track, with a stem down to the
			// track line.
			float knobY = TrackY - 18f * scale;
			using Pen playheadPen = new Pen(color, 2f * scale);
			using SolidBrush brush = new SolidBrush(color);
			using Pen outlinePen = new Pen(base.BackColor, 2f * scale);
			graphics.DrawLine(playheadPen, playheadX, knobY, playheadX, TrackY);
			RectangleF rect = new RectangleF(playheadX - 6f * scale, knobY - 6f * scale, 12f * scale, 12f * scale);
			graphics.FillEllipse(brush, rect);
			graphics.DrawEllipse(outlinePen, rect);
		}
		if (Focused && ShowFocusCues)
		{
			ControlPaint.DrawFocusRectangle(graphics, Rectangle.Inflate(base.ClientRectangle, -1, -1), base.ForeColor, base.BackColor);
		}
	}

	protected override void OnMouseDown(MouseEventArgs e)
	{
		base.OnMouseDown(e);
		if (e.Button != MouseButtons.Left || MediaLength <= 0.0)
		{
			return;
		}
		Focus();
		// A press near a handle resizes that side. Anywhere else it returns None, which seeks the
		// playhead.
		RalreTro.TcResizeType side = HitTest(e.Location);
		// A listener that returns false cancels the whole gesture, and no drag starts.
		if (!BeginChange(side))
		{
			return;
		}
		// Example: the start handle is drawn at x 64 and the click lands at 68, so the offset is
		// 4. Moving to 78 then places the handle at 74.
		dragOffset = (side == RalreTro.TcResizeType.None) ? 0f : (e.X - PositionToX((side == RalreTro.TcResizeType.Left) ? selectionStart : selectionEnd));
		isDragging = true;
		// Capturing the mouse keeps move and up events arriving when the pointer leaves the
		// control.
		base.Capture = true;
		MoveTo(XToPosition(e.X - dragOffset));
	}

	protected override void OnMouseMove(MouseEventArgs e)
	{
		base.OnMouseMove(e);
		if (isDragging)
		{
			MoveTo(XToPosition(e.X - dragOffset));
			return;
		}
		// When not dragging, the cursor shows what a press would do: a resize arrow over a handle,
		// a hand elsewhere on loaded media.
		base.Cursor = ((MediaLength > 0.0) ? ((HitTest(e.Location) != RalreTro.TcResizeType.None) ? Cursors.SizeWE : Cursors.Hand) : Cursors.Default);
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
		// Losing capture to another window ends the drag. EndDrag clears isDragging before
		// releasing capture, so this re-entry from EndDrag itself does nothing.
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
		// Ending the drag before base handling makes sure focus loss never leaves a change open.
		EndDrag();
		base.OnLostFocus(e);
		Invalidate();
	}

	protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
	{
		Keys keyCode = keyData & Keys.KeyCode;
		Keys modifiers = keyData & Keys.Modifiers;
		// Only plain, Ctrl or Shift arrows and Home/End are handled, and only with media loaded
		// and no mouse drag active. Other combinations go to base.
		if (!(MediaLength <= 0.0) && !isDragging && (modifiers == Keys.None || modifiers == Keys.Control || modifiers == Keys.Shift) && (keyCode == Keys.Left || keyCode == Keys.Right || keyCode == Keys.Home || keyCode == Keys.End))
		{
			// Ctrl adjusts the start, Shift adjusts the end, and no modifier moves the playhead.
			RalreTro.TcResizeType side = ((modifiers == Keys.Control) ? RalreTro.TcResizeType.Left : ((modifiers == Keys.Shift) ? RalreTro.TcResizeType.Right : RalreTro.TcResizeType.None));
			if (!BeginChange(side))
			{
				// A vetoed change still consumes the key, so focus does not move away.
				return true;
			}
			double current = ((side == RalreTro.TcResizeType.Left) ? selectionStart : ((side == RalreTro.TcResizeType.Right) ? selectionEnd : playhead));
			try
			{
				// Arrows step by 0.05 s from the current value. Home and End go to the selection
				// bounds for the playhead, or to 0 and MediaLength for a handle, where MoveTo
				// clamps them.
				MoveTo((keyCode != Keys.Home) ? ((keyCode != Keys.End) ? (current + ((keyCode == Keys.Left) ? (-0.05) : 0.05)) : ((side == RalreTro.TcResizeType.None) ? selectionEnd : MediaLength)) : ((side == RalreTro.TcResizeType.None) ? selectionStart : 0.0));
			}
			finally
			{
				// Each key press is a complete begin/move/end cycle. The finally block makes sure
				// the end notification is sent even if a handler throws.
				EndChange();
			}
			return true;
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

	private static double Clamp(double value, double min, double max)
	{
		if (!IsFinite(value))
		{
			// A NaN or infinite value falls back to the lower bound. When min exceeds max,
			// Math.Max makes min win.
			return min;
		}
		return Math.Max(min, Math.Min(max, value));
	}

	private float PositionToX(double position)
	{
		// Example: at scale 1 with width 228 the track spans 14 to 214. For MediaLength 10,
		// position 2.5 maps to 14 + 0.25 × 200 = 64.
		return TrackLeft + (float)(position / MediaLength) * (TrackRight - TrackLeft);
	}

	private double XToPosition(float x)
	{
		// The inverse of PositionToX, clamped to the media. With the same numbers, x 114 gives 5
		// s, and clicks left of the track give 0.
		return Clamp((x - TrackLeft) / (TrackRight - TrackLeft) * MediaLength, 0.0, MediaLength);
	}

	private void DrawHandle(Graphics graphics, double position, Color color)
	{
		float x = PositionToX(position);
		using Pen handlePen = new Pen(color, 12f * scale);
		using Pen linePen = new Pen(base.BackColor, 2f * scale);
		handlePen.StartCap = handlePen.EndCap = LineCap.Round;
		// The thick round-capped pen draws a pill. The thin back-coloured line drawn over it cuts
		// a notch down its middle.
		graphics.DrawLine(handlePen, x, TrackY - 4f * scale, x, TrackY + 4f * scale);
		graphics.DrawLine(linePen, x, TrackY - 4f * scale, x, TrackY + 4f * scale);
	}

	private void DrawTimeLabels(Graphics graphics)
	{
		string startText = FormatTime(selectionStart);
		// The right label shows the time left after the selection end, not the end position
		// itself.
		string endText = FormatTime(MediaLength - selectionEnd);
		int gap = (int)(8f * scale);
		int maxWidth = Math.Max(1, (base.ClientSize.Width - gap) / 2);
		int startWidth = Math.Min(maxWidth, TextRenderer.MeasureText(graphics, startText, base.Font, Size.Empty, TextFormatFlags.HorizontalCenter | TextFormatFlags.SingleLine | TextFormatFlags.NoPadding).Width);
		int endWidth = Math.Min(maxWidth, TextRenderer.MeasureText(graphics, endText, base.Font, Size.Empty, TextFormatFlags.HorizontalCenter | TextFormatFlags.SingleLine | TextFormatFlags.NoPadding).Width);
		int startX = (int)Clamp(PositionToX(selectionStart) - startWidth / 2f, 0.0, base.ClientSize.Width - startWidth);
		int endX = (int)Clamp(PositionToX(selectionEnd) - endWidth / 2f, 0.0, base.ClientSize.Width - endWidth);
		// If the two labels would overlap or touch within the gap, they are placed side by side
		// around the midpoint between the handles. That midpoint is clamped so both labels stay
		// inside the client area.
		if (startText.Length > 0 && endText.Length > 0 && startX + startWidth + gap > endX)
		{
			int center = (int)Clamp((PositionToX(selectionStart) + PositionToX(selectionEnd)) / 2f, startWidth + gap / 2, base.ClientSize.Width - endWidth - gap / 2);
			startX = center - startWidth - gap / 2;
			endX = center + gap / 2;
		}
		int top = (int)(TrackY + 14f * scale);
		int height = Math.Max(0, base.ClientSize.Height - top);
		if (startText.Length > 0)
		{
			TextRenderer.DrawText(graphics, startText, base.Font, new Rectangle(startX, top, startWidth, height), base.ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.SingleLine | TextFormatFlags.NoPadding);
		}
		if (endText.Length > 0)
		{
			TextRenderer.DrawText(graphics, endText, base.Font, new Rectangle(endX, top, endWidth, height), base.ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.SingleLine | TextFormatFlags.NoPadding);
		}
	}

	private static string FormatTime(double seconds)
	{
		TimeSpan timeSpan = TimeSpan.FromSeconds(Math.Max(0.0, seconds));
		// Durations under 10 ms give an empty string, and DrawTimeLabels then skips that label.
		if (!(timeSpan.TotalMilliseconds < 10.0))
		{
			int hours = (int)timeSpan.TotalHours;
			// TotalHours means spans over a day do not wrap, and the hour part appears only when
			// non-zero. Milliseconds are cut to hundredths. Example: 3725 s gives the text
			// "1:02:05.00" after the leading minus sign.
			return "−" + ((hours > 0) ? (hours + ":") : string.Empty) + $"{timeSpan.Minutes:00}:{timeSpan.Seconds:00}.{timeSpan.Milliseconds / 10:00}";
		}
		return string.Empty;
	}

	private RalreTro.TcResizeType HitTest(Point point)
	{
		// Points more than 12 scaled pixels above or below the track never hit a handle.
		if (Math.Abs(point.Y - TrackY) > 12f * scale)
		{
			return RalreTro.TcResizeType.None;
		}
		float startDistance = Math.Abs(point.X - PositionToX(selectionStart));
		float endDistance = Math.Abs(point.X - PositionToX(selectionEnd));
		if (Math.Min(startDistance, endDistance) > 12f * scale)
		{
			return RalreTro.TcResizeType.None;
		}
		// When the two handles are equally close, as when they overlap, the end handle wins.
		if (!(startDistance < endDistance))
		{
			return RalreTro.TcResizeType.Right;
		}
		return RalreTro.TcResizeType.Left;
	}

	private bool BeginChange(RalreTro.TcResizeType type)
	{
		// State is set before listeners are called, so a handler can read IsResizing and
		// ResizeSide. Both are reset if it refuses.
		IsResizing = true;
		ResizeSide = type;
		bool result;
		if (type != RalreTro.TcResizeType.None)
		{
			RalreTro.MediaResizeDelegate mediaResize = MediaResize;
			// With no subscriber the change is allowed. Otherwise the handler gets the side and
			// that handle's current position, and its bool result decides.
			result = mediaResize == null || mediaResize(type, (type == RalreTro.TcResizeType.Left) ? selectionStart : selectionEnd);
		}
		else
		{
			RalreTro.CursorStartChangeDelegate cursorStartChange = CursorStartChange;
			result = cursorStartChange?.Invoke() ?? true;
		}
		if (!result)
		{
			ResizeSide = RalreTro.TcResizeType.None;
			IsResizing = false;
		}
		return result;
	}

	private void MoveTo(double position)
	{
		switch (ResizeSide)
		{
		case RalreTro.TcResizeType.Left:
			// In a resize the playhead follows the moved handle, and receives the clamped handle
			// value rather than the raw pointer position.
			selectionStart = Clamp(position, 0.0, selectionEnd - MinimumSelection);
			position = selectionStart;
			break;
		case RalreTro.TcResizeType.Right:
			selectionEnd = Clamp(position, selectionStart + MinimumSelection, MediaLength);
			position = selectionEnd;
			break;
		}
		// With ResizeSide None only the playhead moves, and the setter clamps it into the
		// selection.
		Playhead = position;
	}

	private void EndDrag()
	{
		if (isDragging)
		{
			// Cleared before capture is released, because releasing capture calls back into
			// EndDrag through OnMouseCaptureChanged.
			isDragging = false;
			Capture = false;
			EndChange();
		}
	}

	private void EndChange()
	{
		bool wasResizing = ResizeSide != RalreTro.TcResizeType.None;
		ResizeSide = RalreTro.TcResizeType.None;
		if (wasResizing)
		{
			// After a resize the playhead jumps back to the selection start. Listeners then get
			// ClipResizing with side None and that position, which marks the end of the resize.
			Playhead = selectionStart;
			IsResizing = false;
			MediaResize?.Invoke(RalreTro.TcResizeType.None, playhead);
		}
		else
		{
			IsResizing = false;
			// A playhead-only change ends with SelectionEnded instead.
			CursorEndChange?.Invoke();
		}
		Invalidate();
	}
}
