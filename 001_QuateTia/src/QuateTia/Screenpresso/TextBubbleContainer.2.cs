/*
 * Provides a canvas element that draws its text inside a speech bubble, a second bubble style or a
 * plain filled rectangle, with an optional pointer aimed at the point held in `pic`. Editing works
 * through `txtText`: OnDoubleClick loads and shows it, and EndEdit copies its text back into
 * `ChildLabel` and grows the container to fit. The pointer tip is moved by dragging
 * `customGripper`. Its mouse handlers turn the gripper centre back into unzoomed canvas
 * coordinates, and DoLayout places the gripper again by scaling `pic` by ZoomFactor. Serialization
 * writes version 3, and the deserializing constructor also reads older streams.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Runtime.Serialization;
using System.Windows.Forms;
using ImageEditing;
using QuateTia.Screenpresso.Settings;

namespace QuateTia.Screenpresso
{
	[Serializable]
	internal class TextBubbleContainer : DrawableContainer
	{
		static readonly XLogger Logger = new XLogger("TextBubbleContainer", false);

		#region Variables

		/// <summary>
		/// Static, so one value is shared by every bubble: whatever IME mode TxtText_ImeModeChanged
		/// last saw in any edit box.
		/// </summary>
		private static ImeMode imeMode = ImeMode.On;

		/// <summary>
		/// The constructor reads the font only for versions above 2 and the alignment only above 1.
		/// GetObjectData writes the literal 3.
		/// </summary>
		private const int Version = 3;

		/// <summary>
		/// The edit box laid over the label while the text is being edited. Dispose sets it to
		/// null, and TextBoxVisible and PreventParentShortcuts read its visibility.
		/// </summary>
		private TextBox txtText;

		/// <summary>
		/// The pointer tip in unzoomed canvas coordinates. Point.Empty (0,0) means not placed yet
		/// and is replaced by a default point below the bubble.
		/// </summary>
		private Point pic = Point.Empty;

		/// <summary>
		/// The edge that carries the pointer. The draw methods choose it by testing which side of
		/// the two box diagonals `pic` lies on.
		/// </summary>
		private enum BubbleSide
		{
			Left,
			Right,
			Top,
			Bottom
		}

		/// <summary>
		/// The gripper-relative mouse position at the press, kept as the anchor for the pointer
		/// drag.
		/// </summary>
		private int customMx;

		private int customMy;

		/// <summary>
		/// True only between CustomGripper_MouseDown and CustomGripper_MouseUp, so moving the mouse
		/// without a press does nothing.
		/// </summary>
		private bool customMouseDown;

		/// <summary>
		/// NonSerialized, so a deserialized bubble does not get a gripper from the stream.
		/// </summary>
		[NonSerialized]
		private DrawableContainerGrip customGripper;

		#endregion

		#region Constructors

		public TextBubbleContainer(DrawingCanvas parent)
			: base(parent, App.Current.Settings.TextBubbleSettings.Clone())
		{
		}

		/// <summary>
		/// Reads back the keys written by GetObjectData. The font is read only from version 3
		/// streams and the alignment only from version 2 and later, so older streams keep the
		/// cloned default settings for those fields.
		/// </summary>
		public TextBubbleContainer(SerializationInfo info, StreamingContext ctxt)
			: base(info, App.Current.Settings.TextBubbleSettings.Clone(), ctxt)
		{
			ChildLabel = new Label();
			int version = info.GetInt32("version");
			ChildLabel.Text = info.GetString("text");
			TextBubbleSettings textBubbleSettings = (TextBubbleSettings)DrawSettings;
			if (version > 2)
			{
				textBubbleSettings.TextFont = (Font)info.GetValue("font", typeof(Font));
			}
			textBubbleSettings.DisplayType = (TextDisplayType)info.GetInt32("displaytype");
			// The colour is stored as a packed ARGB integer, matching ToArgb in GetObjectData.
			textBubbleSettings.TextColor = Color.FromArgb(info.GetInt32("textcolor"));
			int x = info.GetInt32("picx");
			int y = info.GetInt32("picy");
			pic = new Point(x, y);
			// A saved tip of (0,0) gets the default. With Width 200, val = max(20, 30) = 30, so
			// the tip lands 130 px right of Left and 20 px below the bottom edge.
			if (pic == Point.Empty)
			{
				int val = (int)Math.Max(20.0, (double)Width * 0.15);
				pic = new Point(Left + Width / 2 + val, Top + Height + 20);
			}
			if (version > 1)
			{
				textBubbleSettings.TextAlignment = (TextAlignmentType)info.GetInt32("textAlignment");
			}
		}

		#endregion

		#region Properties

		public override DrawableContainerType ContainerType => DrawableContainerType.Bubble;

		/// <summary>
		/// Deselecting commits any pending edit and hides the tip gripper. The IsDisposed check
		/// matters because Dispose sets `customGripper` to null.
		/// </summary>
		public override bool Selected
		{
			get
			{
				return base.Selected;
			}
			set
			{
				base.Selected = value;
				if (!base.Selected && !IsDisposed)
				{
					EndEdit();
					customGripper.Visible = false;
				}
			}
		}

		/// <summary>
		/// Joins the body with a 1x1 rectangle at the tip, so the tip counts as part of the area.
		/// For example, Rect (10,10,100,50) with the tip at (200,80) gives (10,10,191,71).
		/// </summary>
		public override Rectangle FullRect => Rectangle.Union(Rect, new Rectangle(pic.X, pic.Y, 1, 1));

		/// <summary>
		/// Reads and writes the label only. Setting it neither touches an open edit box nor resizes
		/// the container, and on a disposed bubble the getter returns null.
		/// </summary>
		public string Text
		{
			get
			{
				if (IsDisposed)
				{
					return null;
				}
				return ChildLabel.Text;
			}
			set
			{
				if (!IsDisposed)
				{
					ChildLabel.Text = value;
				}
			}
		}

		public bool TextBoxVisible
		{
			get
			{
				if (IsDisposed)
				{
					return false;
				}
				return txtText.Visible;
			}
		}

		/// <summary>
		/// Returns true while the edit box is visible and focused; otherwise it defers to the base
		/// class.
		/// </summary>
		public override bool PreventParentShortcuts
		{
			get
			{
				if (IsDisposed)
				{
					return false;
				}
				if (txtText.Visible && txtText.Focused)
				{
					return true;
				}
				return base.PreventParentShortcuts;
			}
		}

		public Point Pic
		{
			get
			{
				return pic;
			}
			set
			{
				pic = value;
			}
		}

		protected override bool CanRotate => false;

		#endregion

		#region Methods

		/// <summary>
		/// The key names and value types must match the deserializing constructor. Left and top are
		/// written only when NoPosition is set and either the type is Bubble2, or Alt is held at
		/// that moment with type Bubble, so the output depends on the live keyboard state.
		/// </summary>
		public override void GetObjectData(SerializationInfo info, StreamingContext ctxt)
		{
			base.GetObjectData(info, ctxt);
			TextBubbleSettings textBubbleSettings = (TextBubbleSettings)DrawSettings;
			info.AddValue("version", 3);
			info.AddValue("text", ChildLabel.Text);
			info.AddValue("font", textBubbleSettings.TextFont);
			info.AddValue("displaytype", (int)textBubbleSettings.DisplayType);
			info.AddValue("textcolor", textBubbleSettings.TextColor.ToArgb());
			info.AddValue("picx", pic.X);
			info.AddValue("picy", pic.Y);
			info.AddValue("textAlignment", (int)textBubbleSettings.TextAlignment);
			bool num = (Control.ModifierKeys & Keys.Alt) == Keys.Alt;
			if (NoPosition && ((num && textBubbleSettings.DisplayType == TextDisplayType.Bubble) || textBubbleSettings.DisplayType == TextDisplayType.Bubble2))
			{
				info.AddValue("left", Left);
				info.AddValue("top", Top);
			}
		}

		/// <summary>
		/// A new (not pasted) bubble opens its editor at once. Whether pasted or not, a missing tip
		/// then gets the same default as in the deserializing constructor.
		/// </summary>
		public override void InitContent(bool fromPaste)
		{
			base.InitContent(fromPaste);
			if (!fromPaste)
			{
				OnDoubleClick();
			}
			if (pic == Point.Empty)
			{
				int val = (int)Math.Max(20.0, (double)Width * 0.15);
				pic = new Point(Left + Width / 2 + val, Top + Height + 20);
			}
		}

		#region Editing methods

		/// <summary>
		/// Loads the label text, font and alignment into the edit box before showing and focusing
		/// it. An alignment outside Left, Center or Right leaves TextAlign as it was.
		/// </summary>
		public override void OnDoubleClick()
		{
			if (IsDisposed)
			{
				return;
			}
			Logger.StartMethod("OnDoubleClick");
			TextBubbleSettings textBubbleSettings = (TextBubbleSettings)DrawSettings;
			UpdateTextBoxBounds();
			txtText.Text = ChildLabel.Text;
			txtText.Font = textBubbleSettings.TextFont;
			// Maps the settings alignment onto the TextBox HorizontalAlignment.
			switch (textBubbleSettings.TextAlignment)
			{
			case TextAlignmentType.Left:
				txtText.TextAlign = HorizontalAlignment.Left;
				break;
			case TextAlignmentType.Center:
				txtText.TextAlign = HorizontalAlignment.Center;
				break;
			case TextAlignmentType.Right:
				txtText.TextAlign = HorizontalAlignment.Right;
				break;
			}
			txtText.Visible = true;
			txtText.Focus();
		}

		/// <summary>
		/// Returns true only when the text changed. The box is hidden before the comparison, so an
		/// unchanged edit still closes it. UpdateContainerSize can only grow the container.
		/// </summary>
		public override bool EndEdit()
		{
			Logger.StartMethod("EndEdit");
			if (txtText == null || !txtText.Visible)
			{
				return false;
			}
			txtText.Visible = false;
			if (ChildLabel.Text == txtText.Text)
			{
				return false;
			}
			ChildLabel.Text = txtText.Text;
			UpdateContainerSize();
			return true;
		}

		#endregion

		/// <summary>
		/// Stretches the normalized body until it reaches the tip, then adds a 20 px margin on
		/// every side. Example: body (100,100,200,100) with the tip at (150,260) gives height 160,
		/// then (80,80,240,200) after inflating.
		/// </summary>
		public override Rectangle ComputeDrawingRect()
		{
			Rectangle rectangle = DrawableContainer.NormalizeRectangle(Left, Top, Width, Height);
			Point point = pic;
			if (point.X < rectangle.X)
			{
				rectangle.Width = rectangle.Right - point.X;
				rectangle.X = point.X;
			}
			else if (point.X > rectangle.Right)
			{
				rectangle.Width = point.X - rectangle.X;
			}
			if (point.Y < rectangle.Y)
			{
				rectangle.Height = rectangle.Bottom - point.Y;
				rectangle.Y = point.Y;
			}
			else if (point.Y > rectangle.Bottom)
			{
				rectangle.Height = point.Y - rectangle.Y;
			}
			rectangle.Inflate(20, 20);
			return rectangle;
		}

		/// <summary>
		/// Places the gripper centred on the zoomed tip, using integer division. Example:
		/// ZoomFactor 150 and tip (100,40) give (150,60), so an 8x8 gripper gets Left 146 and Top
		/// 56.
		/// </summary>
		public override bool DoLayout()
		{
			if (IsDisposed)
			{
				return false;
			}
			if (!base.DoLayout())
			{
				return false;
			}
			if (txtText.Visible)
			{
				UpdateTextBoxBounds();
			}
			Point point = pic;
			point.X = point.X * ZoomFactor / 100;
			point.Y = point.Y * ZoomFactor / 100;
			customGripper.Left = point.X - customGripper.Width / 2;
			customGripper.Top = point.Y - customGripper.Height / 2;
			return true;
		}

		/// <summary>
		/// Paints the background chosen by DisplayType, then the wrapped text. Any exception is
		/// logged and reported instead of rethrown.
		/// </summary>
		public override void Draw(Graphics g, RenderMode renderMode, Point offset)
		{
			Logger.StartMethod(XLoggerLevel.Verbose, "Draw", "renderMode", renderMode, "offset", offset);
			// Stage marker. It is updated as drawing proceeds and passed to ErrorReporter so a
			// report shows how far Draw got.
			string text = "1";
			try
			{
				TextBubbleSettings textBubbleSettings = (TextBubbleSettings)DrawSettings;
				g.SmoothingMode = SmoothingMode.HighQuality;
				g.TextRenderingHint = TextRenderingHint.AntiAliasGridFit;
				text = "2";
				Rectangle rectangle = DrawableContainer.NormalizeRectangle(Left, Top, Width, Height);
				rectangle.Offset(-offset.X, -offset.Y);
				text = "3";
				// A zero-sized container takes the measured size of its text. `rectangle` was
				// already built from the old size, so the new size only affects later calls.
				if (Width == 0 || Height == 0)
				{
					SizeF sizeF = g.MeasureString(ChildLabel.Text, textBubbleSettings.TextFont);
					Width = (int)sizeF.Width;
					Height = (int)sizeF.Height;
				}
				TextDisplayType displayType = textBubbleSettings.DisplayType;
				// Bubble and Bubble2 show the tip gripper while selected and initialized.
				// BubbleWithoutPic and Default always hide it.
				switch (displayType)
				{
				case TextDisplayType.Bubble:
					text = "4";
					if (customGripper != null)
					{
						customGripper.Visible = (Selected && Initialized);
					}
					DrawBubble(g, offset, textBubbleSettings.DisplayType, pic, DrawSettings.Filling, DrawSettings.Transparency, DrawSettings.ForeColor, rectangle.Left, rectangle.Top, rectangle.Width, rectangle.Height, 20f);
					break;
				case TextDisplayType.BubbleWithoutPic:
					text = "5";
					if (customGripper != null)
					{
						customGripper.Visible = false;
					}
					DrawBubble(g, offset, textBubbleSettings.DisplayType, pic, DrawSettings.Filling, DrawSettings.Transparency, DrawSettings.ForeColor, rectangle.Left, rectangle.Top, rectangle.Width, rectangle.Height, 20f);
					break;
				case TextDisplayType.Default:
					text = "6";
					if (customGripper != null)
					{
						customGripper.Visible = false;
					}
					{
						// Alpha is 255 × Filling × Transparency. For example, Filling 1 and
						// Transparency 0.5 give 127.
						using (Brush brush = new SolidBrush(Color.FromArgb((int)(255f * (float)DrawSettings.Filling * (float)DrawSettings.Transparency), DrawSettings.ForeColor)))
						{
							g.FillRectangle(brush, rectangle);
						}
						break;
					}
				case TextDisplayType.Bubble2:
					text = "7";
					if (customGripper != null)
					{
						customGripper.Visible = (Selected && Initialized);
					}
					DrawBubble2(g, offset, pic, DrawSettings.Filling, DrawSettings.Transparency, DrawSettings.ForeColor, rectangle.Left, rectangle.Top, rectangle.Width, rectangle.Height, 20f);
					break;
				}
				text = "8";
				// The text alpha depends on Transparency only, so text stays visible even when
				// Filling is 0.
				using (Brush brush2 = new SolidBrush(Color.FromArgb((int)(255f * (float)DrawSettings.Transparency), textBubbleSettings.TextColor)))
				{
					Rectangle layoutRectangle = rectangle;
					// An 8 px inset on each side keeps text off the bubble edge. If the wrapped
					// text is shorter than the box, it is centred vertically: a 40 px text in an
					// 84 px box moves down 22 px.
					layoutRectangle.Inflate(-8, -8);
					text = "9";
					SizeF sizeF2 = g.MeasureString(ChildLabel.Text, textBubbleSettings.TextFont, layoutRectangle.Width);
					if (sizeF2.Height < (float)layoutRectangle.Height)
					{
						layoutRectangle.Y += (int)(((float)layoutRectangle.Height - sizeF2.Height) / 2f);
					}
					text = "10";
					StringFormat stringFormat = new StringFormat();
					if (Resources2.IsRtl())
					{
						stringFormat.FormatFlags |= StringFormatFlags.DirectionRightToLeft;
					}
					switch (textBubbleSettings.TextAlignment)
					{
					case TextAlignmentType.Center:
						stringFormat.Alignment = StringAlignment.Center;
						break;
					case TextAlignmentType.Left:
						stringFormat.Alignment = StringAlignment.Near;
						break;
					case TextAlignmentType.Right:
						stringFormat.Alignment = StringAlignment.Far;
						break;
					}
					// Saves the caller's smoothing mode and restores it after drawing the text.
					SmoothingMode smoothingMode = g.SmoothingMode;
					g.SmoothingMode = SmoothingMode.AntiAlias;
					g.DrawString(ChildLabel.Text, textBubbleSettings.TextFont, brush2, layoutRectangle, stringFormat);
					g.SmoothingMode = smoothingMode;
				}
			}
			catch (Exception exception)
			{
				Logger.Exception("Draw", exception);
				ErrorReporter.ShowException((Form)null, exception, "TextBubbleContainer.Draw", text, false);
			}
		}

		/// <summary>
		/// The tip gripper is shown only for Bubble and Bubble2, the two styles that draw a pointer
		/// to a movable tip.
		/// </summary>
		public override void ShowGrippers()
		{
			if (IsDisposed)
			{
				return;
			}
			TextBubbleSettings textBubbleSettings = (TextBubbleSettings)DrawSettings;
			if (textBubbleSettings.DisplayType == TextDisplayType.Bubble || textBubbleSettings.DisplayType == TextDisplayType.Bubble2)
			{
				customGripper.Show();
			}
			base.ShowGrippers();
		}

		public override void HideGrippers()
		{
			if (!IsDisposed)
			{
				base.HideGrippers();
				customGripper.Hide();
			}
		}

		public override SettingsForm CreateSettingsForm()
		{
			return new TextBubbleSettingsForm(this);
		}

		/// <summary>
		/// The tip moves with the body unless Alt is held without Ctrl. With Alt alone the body
		/// moves and the tip stays put; Alt+Ctrl still moves both.
		/// </summary>
		public override void Translate(int offsetX, int offsetY)
		{
			Left += offsetX;
			Top += offsetY;
			bool num = Control.ModifierKeys.HasFlag(Keys.Alt);
			bool flag = Control.ModifierKeys.HasFlag(Keys.Control);
			if (!num || flag)
			{
				pic.Offset(offsetX, offsetY);
			}
		}

		/// <summary>
		/// EndEdit runs before the box is disposed, so text still being typed is committed into the
		/// label. Fields are set to null so a second call skips them.
		/// </summary>
		public override void Dispose()
		{
			if (txtText != null)
			{
				EndEdit();
				txtText.Dispose();
				txtText = null;
			}
			if (customGripper != null)
			{
				customGripper.Dispose();
				customGripper = null;
			}
			base.Dispose();
		}

		#endregion

		/// <summary>
		/// The tip is scaled and offset like the body. The font scales by the larger factor with a
		/// 2 pt floor: factors 2 and 1.5 turn 12 pt into 24 pt, and factor 0.1 turns 12 pt into 2
		/// pt instead of 1.2 pt. Pure moves return early and keep the font object.
		/// </summary>
		public override void ResizeAll(int offsetX, int offsetY, double factorX, double factorY)
		{
			base.ResizeAll(offsetX, offsetY, factorX, factorY);
			pic.X = offsetX + (int)((double)pic.X * factorX);
			pic.Y = offsetY + (int)((double)pic.Y * factorY);
			if (factorX == 1.0 && factorY == 1.0)
			{
				return;
			}
			TextBubbleSettings textBubbleSettings = (TextBubbleSettings)DrawSettings;
			double num = Math.Max(factorX, factorY);
			float num2 = (float)((double)textBubbleSettings.TextFont.Size * num);
			if (num2 < 2f)
			{
				num2 = 2f;
			}
			Font textFont = new Font(textBubbleSettings.TextFont.FontFamily.Name, num2, textBubbleSettings.TextFont.Style);
			textBubbleSettings.TextFont = textFont;
		}

		/// <summary>
		/// Handles Ctrl+A, Ctrl+Backspace, Delete and Escape in the edit box. Exceptions are
		/// logged, not rethrown.
		/// </summary>
		private void TxtText_KeyDown(object sender, KeyEventArgs e)
		{
			try
			{
				switch (e.KeyCode)
				{
				case Keys.A:
					if (e.Control && !e.Alt && !e.Shift)
					{
						txtText.SelectAll();
						e.SuppressKeyPress = true;
					}
					break;
				case Keys.Back:
					// Deletes back to the start of the previous word, trailing spaces included.
					// Example: "hello world  " with the caret at 13 walks back to 11, finds a
					// space at 5, and removes the 7 characters from 6 to 13. With no earlier
					// space, num2 is -1 and the deletion starts at 0.
					if (e.Control && !e.Alt && !e.Shift)
					{
						e.SuppressKeyPress = true;
						int num = txtText.SelectionStart;
						while (num > 0 && txtText.Text.Substring(num - 1, 1) == " ")
						{
							num--;
						}
						int num2 = -1;
						if (num != 0)
						{
							num2 = txtText.Text.LastIndexOf(' ', num - 1);
						}
						txtText.Select(num2 + 1, txtText.SelectionStart - num2 - 1);
						txtText.SelectedText = string.Empty;
					}
					break;
				case Keys.Delete:
					// Delete in an empty edit box commits the empty text, then asks the editor
					// host, found three parents up, to delete the container.
					if (txtText != null && txtText.Visible && string.IsNullOrEmpty(txtText.Text))
					{
						EndEdit();
						if ((object)Parent.Parent.Parent is IEditorHost editorHost && !editorHost.IsDisposed)
						{
							editorHost.DeleteDrawableContainer();
						}
					}
					break;
				case Keys.Escape:
					// Escape calls EndEdit, which copies the box text into the label, so typed
					// changes are kept rather than discarded.
					EndEdit();
					break;
				}
			}
			catch (Exception e2)
			{
				Logger.Exception("TxtText_KeyDown", e2);
			}
		}

		/// <summary>
		/// Draws a rounded box with a triangular pointer toward `pic`, then a white gloss band
		/// along the top edge and a gray outline. The `pic` parameter shadows the field, so the
		/// fallback below changes only the local copy.
		/// </summary>
		private void DrawBubble(Graphics g, Point offset, TextDisplayType displayType, PointF pic, double filling, double transparency, Color foreColor, float x, float y, float width, float height, float radius)
		{
			Logger.StartMethod("DrawBubble", "offset", offset, "displayType", displayType, "pic", pic, "x", x, "y", y, "width", width, "height", height, "radius", radius);
			if (width == 0f || height == 0f)
			{
				return;
			}
			bool flag = displayType == TextDisplayType.Bubble;
			if (pic == PointF.Empty)
			{
				int val = (int)Math.Max(20.0, (double)Width * 0.15);
				pic = new Point(Left + Width / 2 + val, Top + Height + 20);
			}
			// The side is chosen before the offset is subtracted, using the unoffset container
			// fields. A tip exactly on a diagonal falls through to Bottom.
			double num = Diag1(pic.X);
			double num2 = Diag2(pic.X);
			BubbleSide pointerDirection;
			if (pic.Y < num && pic.Y > num2)
			{
				pointerDirection = BubbleSide.Left;
			}
			else if (pic.Y < num && pic.Y < num2)
			{
				pointerDirection = BubbleSide.Top;
			}
			else if (pic.Y > num && pic.Y < num2)
			{
				pointerDirection = BubbleSide.Right;
			}
			else
			{
				pointerDirection = BubbleSide.Bottom;
			}
			Point point = new Point(Left + Width / 2, Top + Height / 2);
			// The distance from the tip to the centre of the body. The pointer base widens by one
			// pixel per 36 px of it.
			double num3 = Math.Sqrt((pic.X - (float)point.X) * (pic.X - (float)point.X) + (pic.Y - (float)point.Y) * (pic.Y - (float)point.Y));
			int num4;
			// Base width = 15% of the pointer's edge, clamped to 8..20, plus round(distance / 36).
			// Example: a width-200 edge and distance 180 give 30, clamped to 20, plus 5, so 25.
			// Because the distance is added after the clamp, the base can exceed 20.
			if (pointerDirection == BubbleSide.Left || pointerDirection == BubbleSide.Right)
			{
				num4 = (int)((float)height * 0.15);
			}
			else
			{
				num4 = (int)(width * 0.15);
			}
			int num5 = (int)Math.Round(num3 / 360.0 * 10.0);
			if (num4 > 20)
			{
				num4 = 20;
			}
			if (num4 < 8)
			{
				num4 = 8;
			}
			num4 += num5;
			// When the box cannot hold two corner arcs plus the pointer base, the radius shrinks
			// to fit. It is kept at least 1 so AddArc never gets a zero size.
			if (width < radius * 2f + (float)num4 || height < radius * 2f + (float)num4)
			{
				radius = Math.Min((width - (float)num4) / 2f, (height - (float)num4) / 2f);
			}
			if (radius <= 0f)
			{
				radius = 1f;
			}
			pic = PointF.Subtract(pic, new Size(offset.X, offset.Y));
			PointF pointF = PointF.Empty;
			PointF pointF2 = PointF.Empty;
			float num6 = height - 2f * radius;
			float num7 = width - 2f * radius;
			// `pointF` and `pointF2` are the two base corners on the chosen edge, `num4` apart.
			// They sit at a quarter or three quarters of the straight section, on the tip's side,
			// or at the middle when that section is shorter than four base widths.
			switch (pointerDirection)
			{
			case BubbleSide.Left:
				if (pic.Y < y + height / 2f)
				{
					pointF = new PointF(x, y + radius + num6 / 4f + (float)(num4 / 2));
				}
				else
				{
					pointF = new PointF(x, y + radius + 3f * num6 / 4f + (float)(num4 / 2));
				}
				if (height - 2f * radius < (float)(4 * num4))
				{
					pointF = new PointF(x, y + height / 2f + (float)(num4 / 2));
				}
				pointF2 = new PointF(pointF.X, pointF.Y - (float)num4);
				break;
			case BubbleSide.Right:
				if (pic.Y < y + height / 2f)
				{
					pointF = new PointF(x + width, y + radius + num6 / 4f + (float)(num4 / 2));
				}
				else
				{
					pointF = new PointF(x + width, y + radius + 3f * (num6 / 4f) + (float)(num4 / 2));
				}
				if (height - 2f * radius < (float)(4 * num4))
				{
					pointF = new PointF(x + width, y + height / 2f + (float)(num4 / 2));
				}
				pointF2 = new PointF(pointF.X, pointF.Y - (float)num4);
				break;
			case BubbleSide.Top:
				if (pic.X < x + width / 2f)
				{
					pointF = new PointF(x + radius + num7 / 4f + (float)(num4 / 2), y);
				}
				else
				{
					pointF = new PointF(x + radius + 3f * num7 / 4f + (float)(num4 / 2), y);
				}
				if (width - 2f * radius < (float)(4 * num4))
				{
					pointF = new PointF(x + width / 2f + (float)(num4 / 2), y);
				}
				pointF2 = new PointF(pointF.X - (float)num4, pointF.Y);
				break;
			case BubbleSide.Bottom:
				if (pic.X < x + width / 2f)
				{
					pointF = new PointF(x + radius + num7 / 4f + (float)(num4 / 2), y + height);
				}
				else
				{
					pointF = new PointF(x + radius + 3f * num7 / 4f + (float)(num4 / 2), y + height);
				}
				if (width - 2f * radius < (float)(4 * num4))
				{
					pointF = new PointF(x + width / 2f + (float)(num4 / 2), y + height);
				}
				pointF2 = new PointF(pointF.X - (float)num4, pointF.Y);
				break;
			}
			using (GraphicsPath graphicsPath = new GraphicsPath())
			{
				// The outline runs clockwise from the top-right arc. A pointer is inserted at an
				// edge only for the Bubble type and only when the tip lies beyond that edge;
				// otherwise a plain rounded box is drawn.
				if (flag && pointerDirection == BubbleSide.Top && pic.Y < pointF2.Y)
				{
					graphicsPath.AddLine(pointF2.X, pointF2.Y, pic.X, pic.Y);
					graphicsPath.AddLine(pic.X, pic.Y, pointF.X, pointF.Y);
				}
				graphicsPath.AddArc(x + width - radius * 2f, y, radius * 2f, radius * 2f, 270f, 90f);
				if (flag && pointerDirection == BubbleSide.Right && pic.X > pointF2.X)
				{
					graphicsPath.AddLine(pointF2.X, pointF2.Y, pic.X, pic.Y);
					graphicsPath.AddLine(pic.X, pic.Y, pointF.X, pointF.Y);
				}
				graphicsPath.AddArc(x + width - radius * 2f, y + height - radius * 2f, radius * 2f, radius * 2f, 0f, 90f);
				if (flag && pointerDirection == BubbleSide.Bottom && pic.Y > pointF.Y)
				{
					graphicsPath.AddLine(pointF.X, pointF.Y, pic.X, pic.Y);
					graphicsPath.AddLine(pic.X, pic.Y, pointF2.X, pointF2.Y);
				}
				graphicsPath.AddArc(x, y + height - radius * 2f, radius * 2f, radius * 2f, 90f, 90f);
				if (flag && pointerDirection == BubbleSide.Left && pic.X < pointF.X)
				{
					graphicsPath.AddLine(pointF.X, pointF.Y, pic.X, pic.Y);
					graphicsPath.AddLine(pic.X, pic.Y, pointF2.X, pointF2.Y);
				}
				graphicsPath.AddArc(x, y, radius * 2f, radius * 2f, 180f, 90f);
				graphicsPath.CloseFigure();
				using (SolidBrush brush = new SolidBrush(Color.FromArgb((int)(255.0 * filling * transparency), foreColor)))
				{
					g.FillPath(brush, graphicsPath);
				}
				using (GraphicsPath graphicsPath2 = new GraphicsPath())
				{
					// The gloss shape is inset by half the radius (at least 1) and is 2 × num8
					// tall. When the pointer points upward, the shape also includes the pointer.
					int num8 = (int)(radius / 2f);
					if (num8 <= 0)
					{
						num8 = 1;
					}
					if (pointerDirection == BubbleSide.Top)
					{
						if (flag && pic.Y < pointF2.Y)
						{
							graphicsPath2.AddLine(pointF2.X, pointF2.Y, pic.X, pic.Y);
							graphicsPath2.AddLine(pic.X, pic.Y, pointF.X, pointF.Y);
						}
						graphicsPath2.AddArc(x + width - (float)(num8 * 2) - (float)num8, y, (float)(num8 * 2), (float)(num8 * 2), 270f, 90f);
						graphicsPath2.AddArc(x + width - (float)(num8 * 2) - (float)num8, y + (float)(num8 / 2), (float)(num8 * 2), num8, 0f, 90f);
						graphicsPath2.AddArc(x + (float)num8, y + (float)(num8 / 2), (float)(num8 * 2), num8, 90f, 90f);
						graphicsPath2.AddArc(x + (float)num8, y, (float)(num8 * 2), (float)(num8 * 2), 180f, 90f);
						graphicsPath2.CloseFigure();
					}
					else
					{
						graphicsPath2.AddArc(x + width - (float)(num8 * 2) - (float)num8, y, (float)(num8 * 2), (float)(num8 * 2), 270f, 90f);
						graphicsPath2.AddArc(x + width - (float)(num8 * 2) - (float)num8, y + (float)(num8 / 2), (float)(num8 * 2), num8, 0f, 90f);
						graphicsPath2.AddArc(x + (float)num8, y + (float)(num8 / 2), (float)(num8 * 2), num8, 90f, 90f);
						graphicsPath2.AddArc(x + (float)num8, y, (float)(num8 * 2), (float)(num8 * 2), 180f, 90f);
						graphicsPath2.CloseFigure();
					}
					ColorBlend colors = new ColorBlend
					{
						Colors = new Color[4]
						{
							Color.FromArgb((int)(255.0 * transparency), Color.DarkGray),
							Color.FromArgb((int)(255.0 * transparency), foreColor),
							Color.FromArgb((int)(255.0 * transparency), foreColor),
							Color.FromArgb((int)(255.0 * transparency), Color.White)
						},
						Positions = new float[4]
						{
							0f,
							radius / height / 2f,
							((float)height - radius / 2f) / (float)height,
							1f
						}
					};
					using (LinearGradientBrush linearGradientBrush = new LinearGradientBrush(new Point((int)x, (int)y), new Point((int)x, (int)(y + height)), colors.Colors[0], colors.Colors[3]))
					{
						linearGradientBrush.InterpolationColors = colors;
						// With an upward pointer the gloss gradient starts at the tip, so the
						// pointer is lit too. Otherwise white fades from alpha 220 × transparency
						// to 20 × transparency over the band.
						if (flag && pointerDirection == BubbleSide.Top && pic.Y < pointF2.Y)
						{
							ColorBlend highlightColors = new ColorBlend
							{
								Colors = new Color[4]
								{
									Color.FromArgb((int)(20.0 * transparency), Color.White),
									Color.FromArgb((int)(20.0 * transparency), Color.White),
									Color.FromArgb((int)(200.0 * transparency), Color.White),
									Color.FromArgb((int)(20.0 * transparency), Color.White)
								},
								Positions = new float[4]
								{
									0f,
									(y - pic.Y) / (y + 2f * (float)num8 - pic.Y) / 2f,
									(y - pic.Y) / (y + 2f * (float)num8 - pic.Y),
									1f
								}
							};
							using (LinearGradientBrush linearGradientBrush2 = new LinearGradientBrush(new Point((int)x, (int)pic.Y), new Point((int)x, (int)(y + (float)(2 * num8))), colors.Colors[0], colors.Colors[3]))
							{
								linearGradientBrush2.InterpolationColors = highlightColors;
								g.FillPath(linearGradientBrush2, graphicsPath2);
							}
						}
						else
						{
							using (LinearGradientBrush brush2 = new LinearGradientBrush(new Point((int)x, (int)y), new Point((int)x, (int)(y + (float)(2 * num8))), Color.FromArgb((int)(220.0 * transparency), Color.White), Color.FromArgb((int)(20.0 * transparency), Color.White)))
							{
								g.FillPath(brush2, graphicsPath2);
							}
						}
						g.DrawPath(Pens.Gray, graphicsPath);
					}
				}
			}
		}

		/// <summary>
		/// Same geometry as DrawBubble, but the pointer is added whenever the tip lies beyond the
		/// chosen edge, whatever the display type. There is no gloss band, and the outline uses a
		/// 1.5 px gray pen.
		/// </summary>
		private void DrawBubble2(Graphics g, Point offset, PointF pic, double filling, double transparency, Color foreColor, float x, float y, float width, float height, float radius)
		{
			Logger.StartMethod("DrawBubble2", "offset", offset, "pic", pic, "x", x, "y", y, "width", width, "height", height, "radius", radius);
			if (width == 0f || height == 0f)
			{
				return;
			}
			if (pic == PointF.Empty)
			{
				int val = (int)Math.Max(20.0, (double)Width * 0.15);
				pic = new Point(Left + Width / 2 + val, Top + Height + 20);
			}
			double num = Diag1(pic.X);
			double num2 = Diag2(pic.X);
			BubbleSide pointerDirection;
			if (pic.Y < num && pic.Y > num2)
			{
				pointerDirection = BubbleSide.Left;
			}
			else if (pic.Y < num && pic.Y < num2)
			{
				pointerDirection = BubbleSide.Top;
			}
			else if (pic.Y > num && pic.Y < num2)
			{
				pointerDirection = BubbleSide.Right;
			}
			else
			{
				pointerDirection = BubbleSide.Bottom;
			}
			Point point = new Point(Left + Width / 2, Top + Height / 2);
			double num3 = Math.Sqrt((pic.X - (float)point.X) * (pic.X - (float)point.X) + (pic.Y - (float)point.Y) * (pic.Y - (float)point.Y));
			int num4;
			if (pointerDirection == BubbleSide.Left || pointerDirection == BubbleSide.Right)
			{
				num4 = (int)((float)height * 0.15);
			}
			else
			{
				num4 = (int)(width * 0.15);
			}
			int num5 = (int)Math.Round(num3 / 360.0 * 10.0);
			if (num4 > 20)
			{
				num4 = 20;
			}
			if (num4 < 8)
			{
				num4 = 8;
			}
			num4 += num5;
			if (width < radius * 2f + (float)num4 || height < radius * 2f + (float)num4)
			{
				radius = Math.Min((width - (float)num4) / 2f, (height - (float)num4) / 2f);
			}
			if (radius <= 0f)
			{
				radius = 1f;
			}
			pic = PointF.Subtract(pic, new Size(offset.X, offset.Y));
			PointF pointF = PointF.Empty;
			PointF pointF2 = PointF.Empty;
			float num6 = height - 2f * radius;
			float num7 = width - 2f * radius;
			switch (pointerDirection)
			{
			case BubbleSide.Left:
				if (pic.Y < y + height / 2f)
				{
					pointF = new PointF(x, y + radius + num6 / 4f + (float)(num4 / 2));
				}
				else
				{
					pointF = new PointF(x, y + radius + 3f * num6 / 4f + (float)(num4 / 2));
				}
				if (height - 2f * radius < (float)(4 * num4))
				{
					pointF = new PointF(x, y + height / 2f + (float)(num4 / 2));
				}
				pointF2 = new PointF(pointF.X, pointF.Y - (float)num4);
				break;
			case BubbleSide.Right:
				if (pic.Y < y + height / 2f)
				{
					pointF = new PointF(x + width, y + radius + num6 / 4f + (float)(num4 / 2));
				}
				else
				{
					pointF = new PointF(x + width, y + radius + 3f * (num6 / 4f) + (float)(num4 / 2));
				}
				if (height - 2f * radius < (float)(4 * num4))
				{
					pointF = new PointF(x + width, y + height / 2f + (float)(num4 / 2));
				}
				pointF2 = new PointF(pointF.X, pointF.Y - (float)num4);
				break;
			case BubbleSide.Top:
				if (pic.X < x + width / 2f)
				{
					pointF = new PointF(x + radius + num7 / 4f + (float)(num4 / 2), y);
				}
				else
				{
					pointF = new PointF(x + radius + 3f * num7 / 4f + (float)(num4 / 2), y);
				}
				if (width - 2f * radius < (float)(4 * num4))
				{
					pointF = new PointF(x + width / 2f + (float)(num4 / 2), y);
				}
				pointF2 = new PointF(pointF.X - (float)num4, pointF.Y);
				break;
			case BubbleSide.Bottom:
				if (pic.X < x + width / 2f)
				{
					pointF = new PointF(x + radius + num7 / 4f + (float)(num4 / 2), y + height);
				}
				else
				{
					pointF = new PointF(x + radius + 3f * num7 / 4f + (float)(num4 / 2), y + height);
				}
				if (width - 2f * radius < (float)(4 * num4))
				{
					pointF = new PointF(x + width / 2f + (float)(num4 / 2), y + height);
				}
				pointF2 = new PointF(pointF.X - (float)num4, pointF.Y);
				break;
			}
			using (GraphicsPath graphicsPath = new GraphicsPath())
			{
				if (pointerDirection == BubbleSide.Top && pic.Y < pointF2.Y)
				{
					graphicsPath.AddLine(pointF2.X, pointF2.Y, pic.X, pic.Y);
					graphicsPath.AddLine(pic.X, pic.Y, pointF.X, pointF.Y);
				}
				graphicsPath.AddArc(x + width - radius * 2f, y, radius * 2f, radius * 2f, 270f, 90f);
				if (pointerDirection == BubbleSide.Right && pic.X > pointF2.X)
				{
					graphicsPath.AddLine(pointF2.X, pointF2.Y, pic.X, pic.Y);
					graphicsPath.AddLine(pic.X, pic.Y, pointF.X, pointF.Y);
				}
				graphicsPath.AddArc(x + width - radius * 2f, y + height - radius * 2f, radius * 2f, radius * 2f, 0f, 90f);
				if (pointerDirection == BubbleSide.Bottom && pic.Y > pointF.Y)
				{
					graphicsPath.AddLine(pointF.X, pointF.Y, pic.X, pic.Y);
					graphicsPath.AddLine(pic.X, pic.Y, pointF2.X, pointF2.Y);
				}
				graphicsPath.AddArc(x, y + height - radius * 2f, radius * 2f, radius * 2f, 90f, 90f);
				if (pointerDirection == BubbleSide.Left && pic.X < pointF.X)
				{
					graphicsPath.AddLine(pointF.X, pointF.Y, pic.X, pic.Y);
					graphicsPath.AddLine(pic.X, pic.Y, pointF2.X, pointF2.Y);
				}
				graphicsPath.AddArc(x, y, radius * 2f, radius * 2f, 180f, 90f);
				graphicsPath.CloseFigure();
				using (SolidBrush brush = new SolidBrush(Color.FromArgb((int)(255.0 * filling * transparency), foreColor)))
				{
					g.FillPath(brush, graphicsPath);
				}
				using (Pen pen = new Pen(Color.Gray, 1.5f))
				{
					g.DrawPath(pen, graphicsPath);
				}
			}
		}

		/// <summary>
		/// Measures the label text wrapped to the current width on a 1x1 bitmap surface and adds 8
		/// px horizontal and 12 px vertical padding. It only grows: a 100x40 box whose text
		/// measures 100x50 becomes 108x62.
		/// </summary>
		private void UpdateContainerSize()
		{
			using (Graphics graphics = Graphics.FromImage(new Bitmap(1, 1)))
			{
				TextBubbleSettings textBubbleSettings = (TextBubbleSettings)DrawSettings;
				Rectangle rectangle = DrawableContainer.NormalizeRectangle(Left, Top, Width, Height);
				StringFormat stringFormat = new StringFormat
				{
					Alignment = StringAlignment.Far
				};
				if (Resources2.IsRtl())
				{
					stringFormat.FormatFlags |= StringFormatFlags.DirectionRightToLeft;
				}
				SizeF sizeF = graphics.MeasureString(ChildLabel.Text, textBubbleSettings.TextFont, rectangle.Width);
				sizeF.Width += 8f;
				sizeF.Height += 12f;
				if ((double)sizeF.Width > (double)rectangle.Width || (double)sizeF.Height > (double)rectangle.Height)
				{
					Width = (int)Math.Max(sizeF.Width, Width);
					Height = (int)Math.Max(sizeF.Height, Height);
					OptimizedInvalidate();
				}
			}
		}

		/// <summary>
		/// Remembers the IME mode in the shared static field.
		/// </summary>
		private void TxtText_ImeModeChanged(object sender, EventArgs e)
		{
			imeMode = txtText.ImeMode;
		}

		#region Mouse events

		/// <summary>
		/// Closes the editor by copying its text into the label. Unlike EndEdit, it does not resize
		/// the container.
		/// </summary>
		private void TextBubbleContainer_MouseMove(object sender, MouseEventArgs e)
		{
			if (IsDisposed)
			{
				return;
			}
			ChildLabel.Text = txtText.Text;
			txtText.Visible = false;
		}

		/// <summary>
		/// Uses the label bounds as they are, without the zoom scaling that UpdateTextBoxBounds
		/// applies.
		/// </summary>
		private void TextBubbleContainer_Resize(object sender, EventArgs e)
		{
			if (!IsDisposed)
			{
				txtText.Bounds = ChildLabel.Bounds;
			}
		}

		#endregion

		/// <summary>
		/// The line from the bottom-left corner to the top-right corner of the body. With Left 0,
		/// Top 0, Width 200 and Height 100, x = 50 gives 75. A zero or negative width returns 0.
		/// </summary>
		private double Diag1(double x)
		{
			if (Width > 0)
			{
				return Top + Height - Height * (x - Left) / Width;
			}
			return 0.0;
		}

		/// <summary>
		/// The line from the top-left corner to the bottom-right corner. With the same box, x = 50
		/// gives 25.
		/// </summary>
		private double Diag2(double x)
		{
			if (Width > 0)
			{
				return Top + Height * (x - Left) / Width;
			}
			return 0.0;
		}

		#region Gripper methods

		/// <summary>
		/// Records the press point in the gripper's own coordinates as the drag anchor.
		/// </summary>
		private void CustomGripper_MouseDown(object sender, MouseEventArgs e)
		{
			try
			{
				customMx = e.X;
				customMy = e.Y;
				customMouseDown = true;
			}
			catch (Exception e2)
			{
				Logger.Exception("CustomGripper_MouseDown", e2);
			}
		}

		/// <summary>
		/// Because e.X and e.Y are relative to the gripper, which moves with the mouse, subtracting
		/// the press anchor gives the step since the last move. The tip is then taken from the
		/// gripper centre, converted out of zoom.
		/// </summary>
		private void CustomGripper_MouseMove(object sender, MouseEventArgs e)
		{
			try
			{
				if (customMouseDown)
				{
					int num = e.X - customMx;
					int num2 = e.Y - customMy;
					customGripper.Left += num;
					customGripper.Top += num2;
					pic = new Point(ZoomValueOut(customGripper.Left + customGripper.Width / 2), ZoomValueOut(customGripper.Top + customGripper.Height / 2));
					OptimizedInvalidate();
				}
			}
			catch (Exception e2)
			{
				Logger.Exception("CustomGripper_MouseMove", e2);
			}
		}

		/// <summary>
		/// Ends the drag and asks the editor host, three parents up, to refresh the canvas.
		/// </summary>
		private void CustomGripper_MouseUp(object sender, MouseEventArgs e)
		{
			try
			{
				customMouseDown = false;
				if ((object)Parent.Parent.Parent is IEditorHost editorHost && !editorHost.IsDisposed)
				{
					editorHost.UpdateCanvas();
				}
			}
			catch (Exception e2)
			{
				Logger.Exception("CustomGripper_MouseUp", e2);
			}
		}

		/// <summary>
		/// Scales the label bounds by ZoomFactor percent. At 200, a label at (10,20,100,30) puts
		/// the box at (20,40,200,60).
		/// </summary>
		private void UpdateTextBoxBounds()
		{
			txtText.Bounds = new Rectangle(ChildLabel.Bounds.Left * ZoomFactor / 100, ChildLabel.Bounds.Top * ZoomFactor / 100, ChildLabel.Bounds.Width * ZoomFactor / 100, ChildLabel.Bounds.Height * ZoomFactor / 100);
		}

		#endregion
	}
}
