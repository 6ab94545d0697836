/*
 * Provides a WinForms control that draws a track with a highlighted selection between two handles,
 * a playback cursor knob and remaining-time labels, and lets mouse drags or arrow keys move either
 * the cursor or one selection boundary. Every gesture starts in BeginEdit, which records the edit
 * kind and asks listeners for permission. Each movement then goes through ApplyPosition, and the
 * gesture ends in CommitEdit, reached through EndDrag for the mouse or directly for keys.
 * Positions are kept in seconds and mapped linearly onto the pixels between LeftX and RightX using
 * MediaDuration. While MediaDuration is zero, only the empty track is painted and mouse and key
 * input is ignored.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using QuateTia.RalreTro;

namespace ImageEditing
{
	/// <summary>
	/// Trim slider combined with a playback position marker in one control (WinForms).
	/// </summary>
	internal class TrimSlider : Control
	{
		/// <summary>
		/// Multiplied by each ScaleControl factor; every pixel offset, pen width and hit radius
		/// below uses it, so the layout follows form auto-scaling.
		/// </summary>
		private float scale = 1f;
		
		public TrimSlider()
		{
			// Double buffering with AllPaintingInWmPaint avoids flicker on each Invalidate, and
			// Selectable with TabStop lets the control take focus so ProcessCmdKey receives the
			// arrow keys.
			SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.Selectable | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
			TabStop = true;
			AccessibleRole = AccessibleRole.Slider;
			AccessibleName = "Video trim and playback position";
			AccessibleDescription = "Left and Right seek. Ctrl+Left and Ctrl+Right adjust the start. Shift+Left and Shift+Right adjust the end. Home and End seek to the selection boundaries.";
		}
		
		private double clipStart; // clip start
		private double clipEnd; // clip end
		private double playbackPosition; // playback position
		private bool dragging; // dragging?
		private float dragOffset; // drag offset
		
		/// <summary>
		/// User is about to move the playback position (drag or keyboard).
		/// Listeners return whether to proceed.
		/// </summary>
		public event CursorStartChangeDelegate StartChanged;
		
		/// <summary>
		/// The playback position has changed.
		/// </summary>
		public event CursorChangingDelegate PositionChanging;
		
		/// <summary>
		/// User finished moving the playback position (drag end or keyboard).
		/// </summary>
		public event MethodInvoker DragCompleted;
		
		/// <summary>
		/// User is about to resize the start or end point.
		/// Listeners return whether resizing is allowed. (<see cref="TcResizeType" /> is sent)
		/// When the resize is committed, it is raised again with TcResizeType.None.
		/// </summary>
		public event MediaResizeDelegate ResizeRequested;
		
		[Browsable(false)]
		public double Duration => clipEnd - clipStart;
		
		[Browsable(false)]
		public TcClip CurrentClip {
			get {
				// Null while no media is loaded; otherwise a new TcClip is built on each read.
				if (MediaDuration <= 0) return null;
				
				return new TcClip {
					ClipStart = clipStart,
					ClipEnd = clipEnd
				};
			}
		}
		
		private double mediaDuration;
		
		[Browsable(false)]
		public double MediaDuration {
			get => mediaDuration;
			private set => mediaDuration = value;
		}
		
		private TcResizeType activeResize;
		
		[Browsable(false)]
		public bool IsResizing {
			get => isResizing;
			private set => isResizing = value;
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
		public double Position {
			get => playbackPosition;
			set {
				// SetPosition clamps into the selection first, so PositionChanging reports the
				// clamped value; calling SetPosition directly raises no event.
				SetPosition(value);
				PositionChanging?.Invoke(playbackPosition);
			}
		}
		
		[Browsable(false)]
		public TcResizeType ActiveResize {
			get => activeResize;
			private set => activeResize = value;
		}
		
		private bool isResizing;
		
		public void LoadClip(double duration, TcClip clip)
		{
			EndDrag();
			// NaN, infinity and negative durations all become 0.
			MediaDuration = IsFinite(duration) ? Math.Max(0, duration) : 0;
			// Start is kept far enough from the media end to leave the minimum selection, e.g.
			// duration 10 and start 9.99 give 9.95; a null clip starts at 0.
			clipStart = Clamp(clip?.ClipStart ?? 0, 0, MediaDuration - minimumClipDuration);
			// A null clip selects up to the media end; when the duration is 0 the minimum is also
			// 0, so start and end both become 0.
			clipEnd = Clamp(clip?.ClipEnd ?? MediaDuration, clipStart + minimumClipDuration, MediaDuration);
			Position = clipStart;
			Invalidate();
		}
		
		public void SetPosition(double position)
		{
			playbackPosition = Clamp(position, clipStart, clipEnd);
			Invalidate();
		}
		
		private float LeftX => 14f * scale;
		/// <summary>
		/// Kept at least one pixel right of LeftX so the divisions in XToPosition never use a zero
		/// width, even on a very narrow control.
		/// </summary>
		private float RightX => Math.Max(LeftX + 1, ClientSize.Width - LeftX);
		private float VideoY => 27f * scale;
		/// <summary>
		/// A selection is at least 50 ms long, but never longer than the media itself.
		/// </summary>
		private double minimumClipDuration => Math.Min(0.05, MediaDuration);
		
		protected override void ScaleControl(SizeF factor, BoundsSpecified specified)
		{
			scale *= factor.Width;
			base.ScaleControl(factor, specified);
		}
		
		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			Graphics g = e.Graphics;
			g.SmoothingMode = SmoothingMode.AntiAlias;
			// The selection and cursor are drawn in gray while the control is disabled or empty.
			Color activeColor = Enabled && MediaDuration > 0 ? Color.FromArgb(70, 195, 245) : SystemColors.GrayText;
			using (Pen inactivePen = new Pen(Color.FromArgb(115, ForeColor), 3 * scale))
				using (Pen activePen = new Pen(activeColor, 4 * scale)) {
					inactivePen.StartCap = inactivePen.EndCap = LineCap.Round;
					g.DrawLine(inactivePen, LeftX, VideoY, RightX, VideoY);
					if (MediaDuration > 0) {
						g.DrawLine(activePen, PositionToX(clipStart), VideoY, PositionToX(clipEnd), VideoY);
						DrawHandle(g, clipStart, activeColor);
						DrawHandle(g, clipEnd, activeColor);
						DrawTimes(g);
						float cursorX = PositionToX(playbackPosition);
						// The knob sits 18 scaled units above the track, joined to it by a
						// vertical stem.
						float lineY = VideoY - 18 * scale;
						using (Pen cursorPen = new Pen(activeColor, 2 * scale))
							using (SolidBrush fill = new SolidBrush(activeColor))
								using (Pen halo = new Pen(BackColor, 2 * scale)) {
									g.DrawLine(cursorPen, cursorX, lineY, cursorX, VideoY);
									RectangleF knob = new RectangleF(cursorX - 6 * scale, lineY - 6 * scale, 12 * scale, 12 * scale);
									g.FillEllipse(fill, knob);
									g.DrawEllipse(halo, knob);
								}
					}
				}
			
			if (Focused && ShowFocusCues)
				ControlPaint.DrawFocusRectangle(g, Rectangle.Inflate(ClientRectangle, -1, -1), ForeColor, BackColor);
		}
		
		protected override void OnMouseDown(MouseEventArgs e)
		{
			base.OnMouseDown(e);
			if (e.Button != MouseButtons.Left || MediaDuration <= 0) return;
			
			Focus();
			TcResizeType type = HitTest(e.Location);
			if (!BeginEdit(type)) return;
			// The offset keeps the grab point where it was relative to the handle, so grabbing a
			// handle 3 px right of its centre does not shift it by 3 px; cursor moves use 0, so
			// the cursor jumps to the click.
			dragOffset = type == TcResizeType.None ? 0 : e.X - PositionToX(type == TcResizeType.Left ? clipStart : clipEnd);
			dragging = true;
			Capture = true;
			// Applied at once, so a plain click already moves the cursor or handle.
			ApplyPosition(XToPosition(e.X - dragOffset));
		}
		
		protected override void OnMouseMove(MouseEventArgs e)
		{
			base.OnMouseMove(e);
			if (dragging) {
				ApplyPosition(XToPosition(e.X - dragOffset));
				return;
			}
			
			// Shows resize arrows within a handle's hit area and a hand elsewhere over loaded
			// media.
			Cursor = MediaDuration <= 0 ? Cursors.Default : HitTest(e.Location) == TcResizeType.None ? Cursors.Hand : Cursors.SizeWE;
		}
		
		protected override void OnMouseUp(MouseEventArgs e)
		{
			base.OnMouseUp(e);
			if (e.Button == MouseButtons.Left) EndDrag();
		}
		
		protected override void OnMouseCaptureChanged(EventArgs e)
		{
			base.OnMouseCaptureChanged(e);
			// Losing capture, for example to another window, still ends the gesture and commits
			// it; the EndDrag guard makes the resulting repeat call harmless.
			if (!Capture) EndDrag();
		}
		
		protected override void OnGotFocus(EventArgs e)
		{
			base.OnGotFocus(e);
			Invalidate();
		}
		
		protected override void OnLostFocus(EventArgs e)
		{
			// Ending the drag before the base handler lets listeners receive the commit while
			// focus is changing.
			EndDrag();
			base.OnLostFocus(e);
			Invalidate();
		}
		
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			Keys key = keyData & Keys.KeyCode;
			Keys modifiers = keyData & Keys.Modifiers;
			// Only plain, Ctrl and Shift combinations are handled, and none of them during a mouse
			// drag.
			if (MediaDuration > 0 && !dragging && (modifiers == Keys.None || modifiers == Keys.Control || modifiers == Keys.Shift) && (key == Keys.Left || key == Keys.Right || key == Keys.Home || key == Keys.End)) {
				// Ctrl edits the start, Shift edits the end, no modifier moves the cursor.
				TcResizeType type = modifiers == Keys.Control ? TcResizeType.Left : modifiers == Keys.Shift ? TcResizeType.Right : TcResizeType.None;
				// A refused edit still returns true, so the key is consumed and does not move
				// focus.
				if (!BeginEdit(type)) return true;
				
				double current = type == TcResizeType.Left ? clipStart : (type == TcResizeType.Right ? clipEnd : playbackPosition);
				try {
					// Home and End move the cursor to the selection ends but move a boundary to
					// the media ends, and ApplyPosition then clamps it; arrows step 0.05 s, e.g.
					// Shift+Left with end 8 gives 7.95.
					ApplyPosition(key == Keys.Home ? (type == TcResizeType.None ? clipStart : 0) :
					    key == Keys.End ? (type == TcResizeType.None ? clipEnd : MediaDuration) :
					    current + (key == Keys.Left ? -0.05 : 0.05));
				} finally {
					// Commit selection changes only after the complete keyboard gesture.
					CommitEdit();
				}
				return true;
			}
			return base.ProcessCmdKey(ref msg, keyData);
		}
		
		private static bool IsFinite(double value)
		{
			return !double.IsNaN(value) && !double.IsInfinity(value);
		}
		
		private static double Clamp(double value, double min, double max)
		{
			// A non-finite value falls back to the lower bound.
			if (!IsFinite(value)) return min;
			return Math.Max(min, Math.Min(max, value));
		}
		
		private float PositionToX(double position)
		{
			// With LeftX 14, RightX 214 and duration 10, position 5 maps to 14 + 0.5 × 200 = 114.
			return LeftX + (float)(position / MediaDuration) * (RightX - LeftX);
		}
		
		private double XToPosition(float x)
		{
			// Inverse of PositionToX, clamped to the media, so x 114 gives 5 and a drag past
			// either end stops at 0 or MediaDuration.
			return Clamp((x - LeftX) / (RightX - LeftX) * MediaDuration, 0, MediaDuration);
		}
		
		private void DrawHandle(Graphics graphics, double position, Color color)
		{
			float x = PositionToX(position);
			using (Pen handle = new Pen(color, 12 * scale))
				using (Pen halo = new Pen(BackColor, 2 * scale)) {
					handle.StartCap = handle.EndCap = LineCap.Round;
					// The wide round-capped stroke forms a pill-shaped handle, and a thin
					// background-coloured stroke is drawn down its centre.
					graphics.DrawLine(handle, x, VideoY - 4 * scale, x, VideoY + 4 * scale);
					graphics.DrawLine(halo, x, VideoY - 4 * scale, x, VideoY + 4 * scale);
				}
		}
		
		private void DrawTimes(Graphics graphics)
		{
			// The left label shows the time before the selection and the right label the time
			// after it.
			string startTime = FormatRemaining(clipStart), endTime = FormatRemaining(MediaDuration - clipEnd);
			int textGap = (int)(8 * scale);
			// Each label is at most half the width minus the gap, so both can fit side by side.
			int startWidth = Math.Min(Math.Max(1, (ClientSize.Width - textGap) / 2), TextRenderer.MeasureText(graphics, startTime, Font, Size.Empty, TextFormatFlags.HorizontalCenter | TextFormatFlags.SingleLine | TextFormatFlags.NoPadding).Width);
			int endWidth = Math.Min(Math.Max(1, (ClientSize.Width - textGap) / 2), TextRenderer.MeasureText(graphics, endTime, Font, Size.Empty, TextFormatFlags.HorizontalCenter | TextFormatFlags.SingleLine | TextFormatFlags.NoPadding).Width);
			// Each label is centred under its handle but kept inside the control.
			int startLeft = (int)Clamp(PositionToX(clipStart) - startWidth / 2f, 0, ClientSize.Width - startWidth);
			int endLeft = (int)Clamp(PositionToX(clipEnd) - endWidth / 2f, 0, ClientSize.Width - endWidth);
			// When the labels would overlap, they are placed on either side of the midpoint
			// between the handles, clamped so both stay visible.
			if (startTime.Length > 0 && endTime.Length > 0 && startLeft + startWidth + textGap > endLeft) {
				int boundary = (int)Clamp((PositionToX(clipStart) + PositionToX(clipEnd)) / 2f, startWidth + textGap / 2, ClientSize.Width - endWidth - textGap / 2);
				startLeft = boundary - startWidth - textGap / 2;
				endLeft = boundary + textGap / 2;
			}
			int top = (int)(VideoY + 14 * scale);
			int height = Math.Max(0, ClientSize.Height - top);
			// A label under 10 ms is empty and is not drawn.
			if (startTime.Length > 0 && endTime.Length > 0) {
				TextRenderer.DrawText(graphics, startTime, Font, new Rectangle(startLeft, top, startWidth, height), ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.SingleLine | TextFormatFlags.NoPadding);
				TextRenderer.DrawText(graphics, endTime, Font, new Rectangle(endLeft, top, endWidth, height), ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.SingleLine | TextFormatFlags.NoPadding);
			} else if (startTime.Length > 0) {
				TextRenderer.DrawText(graphics, startTime, Font, new Rectangle(startLeft, top, startWidth, height), ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.SingleLine | TextFormatFlags.NoPadding);
			} else if (endTime.Length > 0) {
				TextRenderer.DrawText(graphics, endTime, Font, new Rectangle(endLeft, top, endWidth, height), ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.SingleLine | TextFormatFlags.NoPadding);
			}
		}
		
		private static string FormatRemaining(double seconds)
		{
			TimeSpan time = TimeSpan.FromSeconds(Math.Max(0, seconds));
			// Returning empty hides the label when the span is effectively zero.
			if (time.TotalMilliseconds < 10) return string.Empty;
			int hours = (int)time.TotalHours;
			// Hours appear only from one hour up; 3725.5 s gives "−1:02:05.50", the last part
			// being hundredths.
			return "−" + (hours > 0 ? hours + ":" : string.Empty) + string.Format("{0:00}:{1:00}.{2:00}", time.Minutes, time.Seconds, time.Milliseconds / 10);
		}
		
		private TcResizeType HitTest(Point point)
		{
			// Handles are hit only within 12 scaled units of the track vertically and
			// horizontally.
			if (Math.Abs(point.Y - VideoY) > 12 * scale) return TcResizeType.None;
			float leftDistance = Math.Abs(point.X - PositionToX(clipStart));
			float rightDistance = Math.Abs(point.X - PositionToX(clipEnd));
			if (Math.Min(leftDistance, rightDistance) > 12 * scale) return TcResizeType.None;
			// Equal distances, such as overlapping handles, pick the end handle.
			return leftDistance < rightDistance ? TcResizeType.Left : TcResizeType.Right;
		}
		
		/// <summary>Asks the listeners whether an edit gesture may begin.</summary>
		private bool BeginEdit(TcResizeType type)
		{
			// State is set before the listeners are called, so they can read IsResizing and
			// ActiveResize; with no subscriber the edit is accepted.
			IsResizing = true;
			ActiveResize = type;
			bool accepted = type == TcResizeType.None ? StartChanged?.Invoke() ?? true : ResizeRequested?.Invoke(type, type == TcResizeType.Left ? clipStart : clipEnd) ?? true;
			if (!accepted) {
				ActiveResize = TcResizeType.None;
				IsResizing = false;
			}
			return accepted;
		}
		
		private void ApplyPosition(double position)
		{
			// For a boundary edit the boundary keeps the minimum gap and the cursor follows the
			// moved handle; the Position setter then clamps to the new selection and raises
			// PositionChanging.
			TcResizeType type = ActiveResize;
			if (type == TcResizeType.Left) {
				clipStart = Clamp(position, 0, clipEnd - minimumClipDuration);
				position = clipStart;
			} else if (type == TcResizeType.Right) {
				clipEnd = Clamp(position, clipStart + minimumClipDuration, MediaDuration);
				position = clipEnd;
			}
			Position = position;
		}
		
		private void EndDrag()
		{
			// The guard makes repeat calls, such as mouse-up followed by capture loss, do nothing.
			if (!dragging) return;
			dragging = false;
			Capture = false;
			CommitEdit();
		}
		
		private void CommitEdit()
		{
			// A boundary edit snaps the cursor to the new start and re-raises ResizeRequested with
			// None and that position; a cursor move raises DragCompleted instead. IsResizing is
			// cleared before either event.
			bool committed = ActiveResize != TcResizeType.None;
			ActiveResize = TcResizeType.None;
			if (committed) {
				Position = clipStart;
				IsResizing = false;
				ResizeRequested?.Invoke(TcResizeType.None, playbackPosition);
			} else {
				IsResizing = false;
				DragCompleted?.Invoke();
			}
			Invalidate();
		}
	}
}
