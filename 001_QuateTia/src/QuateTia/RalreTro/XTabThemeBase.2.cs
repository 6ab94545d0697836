/*
 * Supplies default appearance values for an XTabControl and paints the whole control, with outline
 * geometry built as GraphicsPath objects that both filling and border drawing reuse. PaintContent
 * drives the painting in a fixed order: page background, page border, tab strip background, every
 * unselected tab, the selected tab, and finally the scroll buttons when the tabs overflow. Each
 * tab is painted as background, image, text, right-side images, close button and border. All state
 * comes from the owner control, which must be assigned before any path or paint method runs, plus
 * three close-button bitmaps shared by every instance. Color.Transparent means "not set"
 * throughout, so color lookups fall through a chain of sources until one is not transparent.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace QuateTia.RalreTro
{
	/// <summary>
	/// Base theme whose virtual Default* properties and paint steps subclasses can override one at
	/// a time.
	/// </summary>
	public class XTabThemeBase
	{
		/// <summary>
		/// Static, so every theme instance and every control using it shares these three bitmaps.
		/// </summary>
		private static readonly Image closeButtonImage;
		private static readonly Image closeButtonHotImage;
		private static readonly Image closeButtonPressedImage;
		/// <summary>
		/// Nearly every member dereferences this field, so calls made before Owner is assigned
		/// throw NullReferenceException.
		/// </summary>
		private XTabControl owner;

		/// <summary>
		/// Decodes the embedded PNG data once, when the type is first used, into the normal, hot
		/// and pressed close-button images.
		/// </summary>
		static XTabThemeBase()
		{
			using (var ms = new System.IO.MemoryStream(Convert.FromBase64String(
				@"
				iVBORw0KGgoAAAANSUhEUgAAAA0AAAANCAYAAABy6+R8AAAAAXNSR0IArs4c6QAAAARnQU1BAACxjwv8
				YQUAAAAgY0hSTQAAeiYAAICEAAD6AAAAgOgAAHUwAADqYAAAOpgAABdwnLpRPAAAAIFJREFUKFNjYACC
				KQvXsIHowQ2cgc7rg2I9qFNBdB0QFwIxTAzDFxxAkflArAqVAfEjQOz+4/8Y8fkZpAGkUQimARxYJ/Fr
				AqkBORXmLKIC1QLJ/SCNIAPwApDT0BWBAke1pqaacf7mY/woutnZOTKxOAlkK8i2OkYmpkhCNg4SeQA9
				hxXanNUP+wAAAABJRU5ErkJggg=="))) {
				// The decoded image is copied into a new Bitmap because an image from
				// Image.FromStream needs its stream to stay open; the copy lets both the stream
				// and the decoded image be disposed here.
				using (Image decodedImage = Image.FromStream(ms))
					closeButtonImage = new Bitmap(decodedImage);
			}

			using (var ms = new System.IO.MemoryStream(Convert.FromBase64String(
				@"
				iVBORw0KGgoAAAANSUhEUgAAAA0AAAANCAYAAABy6+R8AAAAAXNSR0IArs4c6QAAAARnQU1BAACxjwv8
				YQUAAAAgY0hSTQAAeiYAAICEAAD6AAAAgOgAAHUwAADqYAAAOpgAABdwnLpRPAAAAIBJREFUKFNjYBgo
				0A20+DAQV0Ed4ACk1wHxHCDmwecokAKQYhiAGYDXIyATQbaBQAwpXvaDOgnZRoaJJ/4xEjIEZJsaIUXI
				8iBnSUIDgSh9INNhzgJpBgUE3FnzNx/D6sRsNKNBQQ6yFSsAhRoonkAY5hcQDYoCECbJf0T5iaAiAOv3
				EsJjUJBNAAAAAElFTkSuQmCC"))) {
				using (Image decodedImage = Image.FromStream(ms))
					closeButtonHotImage = new Bitmap(decodedImage);
			}

			using (var ms = new System.IO.MemoryStream(Convert.FromBase64String(
				@"
				iVBORw0KGgoAAAANSUhEUgAAAA0AAAANCAYAAABy6+R8AAAAAXNSR0IArs4c6QAAAARnQU1BAACxjwv8
				YQUAAAAgY0hSTQAAeiYAAICEAAD6AAAAgOgAAHUwAADqYAAAOpgAABdwnLpRPAAAAH1JREFUKFNjYBgo
				0A20+DAQVyE5wAHIXgfEc4CYB5fDQJIghcgA2RCs+kCmgWyDgRhive0HdQ42W/GaAbINhNWItQnkJEko
				BgUCQQAyGTkgQAaAAoIRpHP+5mNgGh1kYxED2QayGQOAQg0UTyCM7A8QGxQgIEy0/wj6hygFAGjmEeLZ
				ygdNAAAAAElFTkSuQmCC"))) {
				using (Image decodedImage = Image.FromStream(ms))
					closeButtonPressedImage = new Bitmap(decodedImage);
			}
		}

		public XTabControl Owner
		{
			get { return owner; }
			protected internal set
			{
				// Only a real change does anything. When the owner is cleared, DisposeTheme runs
				// while the old owner is still assigned, so an override can still reach it.
				if (owner != value) {
					if (value == null) {
						DisposeTheme();
					}
					owner = value;
				}
			}
		}

		public virtual XTabScrollButtonType DefaultScrollButtonType { get { return XTabScrollButtonType.BothOnTheRight; } }
		public virtual Size DefaultHotTabInflate { get { return new Size(0, 0); } }
		public virtual Size DefaultSelectedTabInflate { get { return new Size(2, 2); } }
		public virtual int DefaultSpaceBetweenTabs { get { return 0; } }
		/// <summary>
		/// Transparent defaults mean "unset". The resolution methods below then fall back to other
		/// sources, such as the parent controls' colors.
		/// </summary>
		public virtual Color DefaultTabForeColor { get { return Color.Transparent; } }
		public virtual Color DefaultHotTabForeColor { get { return Color.SteelBlue; } }
		public virtual Color DefaultHotTabBackColor { get { return Color.Transparent; } }
		public virtual Color DefaultBackColor { get { return Color.Transparent; } }
		public virtual Font DefaultSelectedTabFont { get { return null; } }
		public virtual Color DefaultTabBackColor { get { return SystemColors.ButtonHighlight; } }
		public virtual Color DefaultSelectedTabBackColor { get { return Color.Transparent; } }
		public virtual Color DefaultSelectedTabForeColor { get { return Color.Transparent; } }
		public virtual Color DefaultTabPageBackColor { get { return SystemColors.ControlLightLight; } }

		public virtual Color DefaultForeColor
		{
			get
			{
				// Needs an assigned owner. Returns Transparent while the control is not yet placed
				// on a form.
				Form form = owner.FindForm();
				if (form != null) {
					return form.ForeColor;
				}
				return Color.Transparent;
			}
		}

		public virtual Color DefaultBorderColor { get { return SystemColors.AppWorkspace; } }
		public virtual int DefaultBorderRadius { get { return 1; } }
		public virtual int DefaultBorderTabTopRadius { get { return 4; } }

		public virtual Color DefaultPanelsDefaultTitleBarBackColor { get { return SystemColors.ActiveCaption; } }
		public virtual Color DefaultPanelsDefaultTitleBarForeColor { get { return SystemColors.ControlText; } }

		public virtual Padding DefaultTabPadding { get { return new Padding(0, 0, 0, 0); } }
		public virtual Point DefaultTabMargin { get { return new Point(6, 3); } }
		public virtual int DefaultTabMaxTextWidth { get { return 250; } }

		public virtual Image DefaultCloseButtonImage { get { return closeButtonImage; } }
		/// <summary>
		/// Null means no separate selected-tab image, so PaintTabCloseButton falls back to the
		/// normal close image.
		/// </summary>
		public virtual Image DefaultCloseButtonImageForSelectedTab { get { return null; } }
		public virtual Image DefaultCloseButtonHotImage { get { return closeButtonHotImage; } }
		public virtual Image DefaultCloseButtonPressedImage { get { return closeButtonPressedImage; } }
		public virtual XTabCloseButtonPositions DefaultCloseButtonPositions { get { return XTabCloseButtonPositions.InTabs; } }
		public virtual bool DefaultNewTabButtonVisible { get { return false; } }
		public virtual int DefaultNewTabButtonWidth { get { return 30; } }
		public virtual Image DefaultNewTabButtonImage { get { return null; } }
		public virtual Image DefaultNewTabButtonHotImage { get { return null; } }

		public virtual Size DefaultMinItemSize { get { return new Size(25, 16); } }
		public virtual TabSizeMode DefaultSizeMode { get { return TabSizeMode.Normal; } }
		public virtual bool DefaultMultiline { get { return true; } }
		public virtual Size DefaultItemSize { get { return new Size(58, 19); } }
		public virtual XTabCloseButtonVisibleType DefaultCloseButtonVisibleType { get { return XTabCloseButtonVisibleType.Never; } }

		public virtual Color DefaultScrollButtonBackColor { get { return Color.Transparent; } }

		/// <summary>
		/// Empty hook, called from the Owner setter when the owner is cleared.
		/// </summary>
		public virtual void DisposeTheme()
		{
		}

		/// <summary>
		/// Limited by <see cref="Owner.BordersDisplayRectangle"/>
		/// </summary>
		public GraphicsPath GetTabPagePath()
		{
			// Outlines the page area inside the owner's BordersDisplayRectangle.
			Rectangle clientRectangle = owner.BordersDisplayRectangle;
			return GetTabPagePath(clientRectangle);
		}

		public virtual GraphicsPath GetTabPagePath(Rectangle clientRectangle)
		{
			GraphicsPath path;
			int radius;

			path = new GraphicsPath();
			radius = owner.BorderRadius;

			// Without this trim, a one-pixel pen would put the right and bottom edges one pixel
			// outside the rectangle.
			clientRectangle.Width--;
			clientRectangle.Height--;

			// A radius of 0 or 1 gives a plain rectangle with no arcs.
			if (radius < 2) {
				path.AddRectangle(clientRectangle);
				return path;
			}

			Padding tabPadding = owner.TabPadding;

			// When tabs exist and the left tab padding is smaller than the radius, the top-left
			// corner is drawn square with two lines. Only a padding of at least the radius, or an
			// empty tab set, gets a rounded arc. Example: radius 4, padding 0, three tabs gives a
			// square corner.
			if (tabPadding.Left < radius && owner.TabPages.CountAll > 0) {
				path.AddLine(clientRectangle.Left, clientRectangle.Top + radius, clientRectangle.Left, clientRectangle.Top);
				path.AddLine(clientRectangle.Left, clientRectangle.Top, clientRectangle.Left + radius, clientRectangle.Top);
			}
			else {
				// AddArc takes a bounding box, so a radius-by-radius box gives a corner curve of
				// radius/2 pixels.
				path.AddArc(clientRectangle.Left, clientRectangle.Top,
					radius, radius, 180f, 90f);
			}

			path.AddArc(clientRectangle.Right - radius, clientRectangle.Top,
					radius, radius, 270f, 90f);
			// This corner uses a box one pixel larger, shifted one pixel up and left, so it still
			// ends on the right and bottom edges.
			path.AddArc(clientRectangle.Right - radius - 1, clientRectangle.Bottom - radius - 1,
														radius + 1, radius + 1, 0f, 90f);
			path.AddArc(clientRectangle.Left, clientRectangle.Bottom - radius,
				radius, radius, 90f, 90f);
			// Closing the figure draws the left edge from the bottom-left arc back up to the start
			// point.
			path.CloseFigure();

			return path;
		}

		/// <summary>
		/// Limited by <see cref="Owner.ClientRectangle"/> without height.
		/// </summary>
		public GraphicsPath GetTabsBackPath()
		{
			// The tab strip spans the full client width and is OverallTabHeight tall, starting at
			// the client top.
			Rectangle clientRectangle = owner.ClientRectangle;
			clientRectangle.Width--;
			clientRectangle.Height = owner.OverallTabHeight;
			return GetTabsBackPath(clientRectangle);
		}

		public virtual GraphicsPath GetTabsBackPath(Rectangle clientRectangle)
		{
			GraphicsPath path;

			// A strip of height 0 (or less) gives an empty path, so callers fill nothing.
			if (clientRectangle.Height <= 0) {
				return new GraphicsPath();
			}

			int radius = Owner.BorderRadius;
			if (radius < 2) {
				path = new GraphicsPath();
				path.AddRectangle(clientRectangle);
				return path;
			}

			Padding tabPadding = owner.TabPadding;

			path = new GraphicsPath();

			// The lower corners are built at and below Bottom, mirroring the page path's top
			// corners. A rounded corner's arc box starts at Bottom, so with radius 4 the curve
			// reaches 2 pixels below the strip. The square variant draws a line from Bottom+radius
			// up to Bottom.
			if (tabPadding.Left < radius && owner.TabPages.CountAll > 0) {
				path.AddLine(clientRectangle.Left, clientRectangle.Bottom + radius, clientRectangle.Left, clientRectangle.Bottom);
				path.AddLine(clientRectangle.Left, clientRectangle.Bottom, clientRectangle.Left + radius, clientRectangle.Bottom);
			}
			else {
				path.AddArc(clientRectangle.Left, clientRectangle.Bottom,
					radius, radius, 180f, 90f);
			}

			// GDI+ joins the arc's end to the next segment's start, so these lines add the right
			// edge and the top edge. CloseFigure then adds the left edge.
			path.AddArc(clientRectangle.Right - radius, clientRectangle.Bottom,
					radius, radius, 270f, 90f);
			path.AddLine(clientRectangle.Right, clientRectangle.Bottom, clientRectangle.Right, clientRectangle.Top);
			path.AddLine(clientRectangle.Right, clientRectangle.Top, clientRectangle.Left, clientRectangle.Top);
			path.CloseFigure();

			return path;
		}

		public GraphicsPath GetTabPath(XTabPage tabPage)
		{
			return GetTabPath(tabPage, false);
		}

		public GraphicsPath GetTabPath(XTabPage tabPage, bool forFilling)
		{
			// The selected and hot flags come from the owner's current state, so the same tab gets
			// a different outline while it is hovered or selected.
			return GetTabPath(tabPage.TabInfo.ClientRectangle, tabPage == owner.SelectedTab, tabPage == owner.HotTab, forFilling);
		}

		public GraphicsPath GetTabPath(Rectangle clientRectangle, bool selectedTab, bool hotTab, bool forFilling)
		{
			return GetTabPath(clientRectangle, selectedTab, hotTab, forFilling, owner.BorderRadius, owner.BorderTabTopRadius);
		}

		/// <summary>
		/// Builds an open outline: it starts at the tab's bottom-left, rises through two top
		/// corners of topTabRadius, and ends at the bottom-right. Selected and hot tabs are widened
		/// by their inflate width on each side and raised by their inflate height. The path is left
		/// open so callers decide whether to close the bottom edge.
		/// </summary>
		public virtual GraphicsPath GetTabPath(Rectangle clientRectangle, bool selectedTab, bool hotTab, bool forFilling, int radius, int topTabRadius)
		{
			int inflateWidth = 0, inflateHeight = 0, bottomInflateHeight = 0;
			if (selectedTab) {
				inflateWidth = Owner.SelectedTabInflate.Width;
				inflateHeight = Owner.SelectedTabInflate.Height;
			}
			else if (hotTab) {
				inflateWidth = Owner.HotTabInflate.Width;
				inflateHeight = Owner.HotTabInflate.Height;
			}
			// A path meant for filling on Windows extends one pixel further down than the outline.
			if (XTabControl.IsRunningOnWindows && forFilling) {
				bottomInflateHeight = 1;
			}
			GraphicsPath path = new GraphicsPath();
			// The bottom-left corner flares outward with a concave arc only when there is at least
			// radius pixels of room to the left of the tab. Otherwise a straight vertical line is
			// used.
			if (clientRectangle.X >= radius) {
				path.AddArc(clientRectangle.Left - inflateWidth - radius,
					clientRectangle.Bottom - radius + bottomInflateHeight,
					radius, radius,
					90f, -90f);
			}
			else {
				// Example: Top 2, Bottom 22, radius 4, topTabRadius 4, no bottom extension: the
				// line runs from y 22 up to max(18, 2) = 18. The next arc then connects from
				// there.
				path.AddLine(clientRectangle.Left - inflateWidth, clientRectangle.Bottom + bottomInflateHeight,
					clientRectangle.Left - inflateWidth, Math.Max(clientRectangle.Bottom + bottomInflateHeight - radius, Math.Abs(clientRectangle.Top - topTabRadius)));
			}
			path.AddArc(clientRectangle.Left - inflateWidth, clientRectangle.Top - inflateHeight,
				topTabRadius, topTabRadius, 180f, 90f);
			path.AddArc(clientRectangle.Right + inflateWidth - topTabRadius, clientRectangle.Top - inflateHeight,
				topTabRadius, topTabRadius, 270.0f, 90f);
			// Starts at the box's left-middle and sweeps counterclockwise to its bottom-middle,
			// giving an outward flare mirroring the left side.
			path.AddArc(clientRectangle.Right + inflateWidth, clientRectangle.Bottom - radius + bottomInflateHeight,
				radius, radius, -180f, -90f);

			return path;
		}

		/// <summary>
		/// For the selected tab, Inflate grows all sides by the inflate size; subtracting the
		/// height afterwards leaves the bottom where it was. Example with inflate (2,2):
		/// (10,5,50,20) becomes (8,3,54,22), and the bottom stays at 25. Filling adds one more
		/// pixel of height.
		/// </summary>
		public virtual Rectangle GetClientRectangle(XTabPage tabPage, bool forFilling)
		{
			Rectangle rect = tabPage.TabInfo.ClientRectangle;
			if (tabPage == owner.SelectedTab) {
				rect.Inflate(Owner.SelectedTabInflate);
				rect.Height -= Owner.SelectedTabInflate.Height;
			}
			if (forFilling) {
				rect.Height++;
			}
			return rect;
		}

		public virtual Rectangle GetCloseButtonRectangle(XTabPage tabPage)
		{
			// Applies the same selected-tab shift as PaintTab: X += 2 and Y += 1 for inflate
			// (2,2). The result therefore matches where PaintTabCloseButton draws, since
			// TabInfo.CloseButtonRectangle is relative to the tab.
			Rectangle tabClientRect = owner.GetTabClientRectangle(tabPage);

			if (tabPage == owner.SelectedTab) {
				tabClientRect.X += owner.SelectedTabInflate.Width;
				tabClientRect.Width -= owner.SelectedTabInflate.Width;
				tabClientRect.Height += owner.SelectedTabInflate.Height / 2;
				tabClientRect.Y += owner.SelectedTabInflate.Height / 2;
			}

			Rectangle tabInfoRect = tabPage.TabInfo.CloseButtonRectangle;
			return new Rectangle(tabClientRect.X + tabInfoRect.X,
									tabClientRect.Y + tabInfoRect.Y,
									tabInfoRect.Width, tabInfoRect.Height);
		}

		public virtual void PaintContent(PaintEventArgs e)
		{
			// Nothing is painted for a disposed, uncreated, hidden or zero-sized control.
			if (owner.IsDisposed || !owner.Created || !owner.Visible ||
				owner.ClientRectangle.Width == 0 || owner.ClientRectangle.Height == 0) {
				return;
			}

			e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;

			Graphics g = e.Graphics;
			XTabScrollButtonsBase scrollButton = owner.ScrollButton;
			XTabPage selectedTab = owner.SelectedTab;

			// The page is painted before the tabs so the tabs' outlines lie on top of the page
			// border.
			PaintTabPageBackground(g, selectedTab);
			PaintTabPageBorders(g);

			if (owner.OverallTabHeight != 0) {
				PaintTabsBack(g);
				Rectangle scrLeftRect = Rectangle.Empty, scrRightRect = Rectangle.Empty;
				// On Windows, the scroll button areas are excluded from clipping so tabs lying
				// underneath cannot paint over them. The clip is reset before the buttons
				// themselves are drawn.
				if (owner.Overflow) {
					scrLeftRect = scrollButton.ScrollLeftButtonBounds;
					scrRightRect = scrollButton.ScrollRightButtonBounds;
					if (XTabControl.IsRunningOnWindows) {
						g.ExcludeClip(scrLeftRect);
						g.ExcludeClip(scrRightRect);
					}
				}
				// PaintTabs skips the selected tab, which is painted afterwards so its enlarged
				// outline covers its neighbours.
				PaintTabs(g, e.ClipRectangle, selectedTab);
				if (selectedTab != null) {
					PaintTab(g, selectedTab);
				}
				if (Owner.Overflow) {
					g.ResetClip();
					PaintScrollButtons(e);
				}
			}
		}

		/// <summary>
		/// Lookup order: the page's own BackColor, then the owner's TabPageBackColor, then (only
		/// with force) each ancestor's BackColor, nearest first. Accepts a null tabPage and can
		/// still return Transparent.
		/// </summary>
		public virtual Color GetTabPageBackColor(XTabPage tabPage, bool force)
		{
			Color color = Color.Transparent;
			if (tabPage != null) {
				color = tabPage.BackColor;
			}
			if (color == Color.Transparent) {
				color = owner.TabPageBackColor;
			}
			if (color == Color.Transparent && force) {
				Control parent = owner.Parent;
				while (parent != null && color == Color.Transparent) {
					color = parent.BackColor;
					parent = parent.Parent;
				}
			}
			return color;
		}

		/// <summary>
		/// Priority: flash color while flashing, the tab's own color, the selected color for the
		/// selected tab, the hot color for the hot tab (ignored in design mode), the owner's tab
		/// color, then ancestors when force is set. The first source that is not transparent wins.
		/// </summary>
		public virtual Color GetTabBackColor(XTabPage tabPage, bool force)
		{
			Color color = Color.Transparent;

			if (owner.IsTabFlashed(tabPage)) {
				color = tabPage.FlashBackColor;
			}
			else if (tabPage.TabBackColor != Color.Transparent) {
				color = tabPage.TabBackColor;
			}
			else if (tabPage == owner.SelectedTab && owner.SelectedTabBackColor != Color.Transparent) {
				color = owner.SelectedTabBackColor;
			}
			else if (!owner.DesignMode && tabPage == owner.HotTab && owner.HotTabBackColor != Color.Transparent) {
				color = owner.HotTabBackColor;
			}
			else if (owner.TabBackColor != Color.Transparent) {
				color = owner.TabBackColor;
			}
			else if (force) {
				Control parent = owner.Parent;
				while (parent != null && color == Color.Transparent) {
					color = parent.BackColor;
					parent = parent.Parent;
				}
			}

			return color;
		}

		/// <summary>
		/// Unlike the back color, the hot color for an unselected tab outranks the tab's own color.
		/// The ancestor walk always runs, without a force flag.
		/// </summary>
		public virtual Color GetTabForeColor(XTabPage tabPage)
		{
			Color foreColor = Color.Transparent;

			if (tabPage == owner.HotTab && tabPage != owner.SelectedTab && owner.HotTabForeColor != Color.Transparent) {
				foreColor = owner.HotTabForeColor;
			}
			else if (tabPage.TabForeColor != Color.Transparent) {
				foreColor = tabPage.TabForeColor;
			}
			else if (tabPage == owner.SelectedTab && owner.SelectedTabForeColor != Color.Transparent) {
				foreColor = owner.SelectedTabForeColor;
			}
			else if (owner.TabForeColor != Color.Transparent) {
				foreColor = owner.TabForeColor;
			}
			else {
				Control parent = owner.Parent;
				while (parent != null && foreColor == Color.Transparent) {
					foreColor = parent.ForeColor;
					parent = parent.Parent;
				}
			}

			return foreColor;
		}

		/// <summary>
		/// SelectedTabFont applies only to the selected tab; every other case uses the owner's
		/// Font.
		/// </summary>
		public virtual Font GetTabFont(XTabPage tabPage)
		{
			Font font;

			if (owner.SelectedTabFont != null && tabPage == owner.SelectedTab) {
				font = owner.SelectedTabFont;
			}
			else {
				font = owner.Font;
			}

			return font;
		}

		/// <summary>
		/// An unselected hot tab outside design mode first tries HotImage, then the hot ImageList
		/// binding. When neither gives an image, the normal Image and then the normal binding are
		/// tried. An index outside the ImageList leaves the result null rather than throwing.
		/// </summary>
		public virtual Image GetTabImage(XTabPage tabPage)
		{
			ImageList imageList = owner.ImageList;
			Image image = null;
			int listIndex;
			if (!owner.DesignMode && tabPage == owner.HotTab && tabPage != owner.SelectedTab) {
				if (tabPage.HotImage != null) {
					image = tabPage.HotImage;
				}
				else if (imageList != null) {
					listIndex = tabPage.HotBinding.ActualIndex;
					if (listIndex >= 0 && listIndex < imageList.Images.Count) {
						image = imageList.Images[tabPage.HotBinding.ActualIndex];
					}
				}
			}
			if (image == null) {
				if (tabPage.Image != null) {
					image = tabPage.Image;
				}
				else {
					if (imageList != null) {
						listIndex = tabPage.NormalBinding.ActualIndex;
						if (listIndex >= 0 && listIndex < imageList.Images.Count) {
							image = imageList.Images[tabPage.NormalBinding.ActualIndex];
						}
					}
				}
			}
			return image;
		}

		/// <summary>
		/// A transparent owner BackColor leaves the strip unfilled.
		/// </summary>
		public virtual void PaintTabsBack(Graphics g, Rectangle clientRectangle)
		{
			Color backColor = owner.BackColor;
			if (backColor != Color.Transparent) {
				using (SolidBrush brush = new SolidBrush(backColor))
				using (GraphicsPath path = GetTabsBackPath(clientRectangle)) {
					g.FillPath(brush, path);
				}
			}
		}

		public virtual void PaintTabPageBackground(Graphics g, XTabPage tabPage, Rectangle clientRectangle)
		{
			Color backColor = GetTabPageBackColor(tabPage, false);
			if (backColor == Color.Transparent) {
				return;
			}
			using (GraphicsPath path = GetTabPagePath(clientRectangle)) {
				using (SolidBrush brush = new SolidBrush(backColor)) {
					g.FillPath(brush, path);
				}
			}
		}

		/// <summary>
		/// Shifts location so the smaller size sits centred in the bigger one, using truncating
		/// integer division. Example: 16 vs 13 gives +1. If smallest is actually larger, the shift
		/// is negative: 13 vs 16 gives -1.
		/// </summary>
		protected static void Center(Size biggest, Size smallest, ref Point location)
		{
			if (biggest.Width != smallest.Width) {
				int dx = (biggest.Width - smallest.Width) / 2;
				location.X += dx;
			}
			if (biggest.Height != smallest.Height) {
				int dy = (biggest.Height - smallest.Height) / 2;
				location.Y += dy;
			}
		}

		protected virtual void PaintTabPageBackground(Graphics g, XTabPage tabPage)
		{
			// Grows the display area by the border pen width so the fill reaches under the border
			// line.
			Rectangle clientRectangle = owner.DisplayRectangle;
			clientRectangle.Inflate((int)owner.BorderPen.Width, (int)owner.BorderPen.Width);
			PaintTabPageBackground(g, tabPage, clientRectangle);
		}

		protected virtual void PaintTabPageBorders(Graphics g)
		{
			using (GraphicsPath path = GetTabPagePath()) {
				g.DrawPath(owner.BorderPen, path);
			}
		}

		protected void PaintTabsBack(Graphics g)
		{
			Rectangle clientRectangle;

			// On Windows the strip rectangle starts one pixel above and left of the client area
			// and is one pixel wider and taller. Example: client 200x100, tab height 24 gives
			// (-1,-1,201,25) on Windows and (0,0,199,24) elsewhere.
			if (XTabControl.IsRunningOnWindows) {
				clientRectangle = owner.ClientRectangle;
				clientRectangle.X--;
				clientRectangle.Y--;
				clientRectangle.Width++;
				clientRectangle.Height = owner.OverallTabHeight + 1;
			}
			else {
				clientRectangle = owner.ClientRectangle;
				clientRectangle.Width--;
				clientRectangle.Height = owner.OverallTabHeight;
			}

			PaintTabsBack(g, clientRectangle);
		}

		protected virtual void PaintTabs(Graphics g, Rectangle clipRectangle, XTabPage selectedTab)
		{
			// foreach casts every child control to XTabPage. Tabs outside the paint clip, and the
			// selected tab, are skipped.
			foreach (XTabPage tabPage in Owner.Controls) {
				if (tabPage != selectedTab && clipRectangle.IntersectsWith(tabPage.TabInfo.ClientRectangle)) {
					PaintTab(g, tabPage);
				}
			}
		}

		protected virtual void PaintTab(Graphics g, XTabPage tabPage)
		{
			// Tabs whose TabInfo is marked invisible draw nothing at all, not even borders.
			if (!tabPage.TabInfo.Visible) {
				return;
			}

			Rectangle tabRect = owner.GetTabClientRectangle(tabPage);

			// The content rectangle is moved right by the inflate width and down by half the
			// inflate height. This matches GetCloseButtonRectangle for the selected tab.
			if (tabPage == owner.SelectedTab) {
				tabRect.X += owner.SelectedTabInflate.Width;
				tabRect.Y += owner.SelectedTabInflate.Height / 2;
				tabRect.Width -= owner.SelectedTabInflate.Width;
				tabRect.Height += owner.SelectedTabInflate.Height / 2;
			}
			else if (tabPage == owner.HotTab) {
				tabRect.X += owner.HotTabInflate.Width;
				tabRect.Y += owner.HotTabInflate.Height / 2;
				tabRect.Width -= owner.HotTabInflate.Width;
				tabRect.Height += owner.HotTabInflate.Height / 2;
			}

			// Borders come last so their lines sit over the fill and the content.
			PaintTabBackground(g, tabPage);
			PaintTabImage(g, tabPage, tabRect);
			PaintTabText(g, tabPage, tabRect);
			PaintTabRightImages(g, tabPage, tabRect);
			PaintTabCloseButton(g, tabPage, tabRect);
			PaintTabBorders(g, tabPage);
		}

		protected virtual void PaintTabBackground(Graphics g, XTabPage tabPage)
		{
			Color tabBackColor = GetTabBackColor(tabPage, false);
			PaintTabBackground(g, tabPage, tabBackColor);
		}

		/// <summary>
		/// Antialiasing is off while filling and restored afterwards. A hot, unselected tab gets
		/// HotTabBackColor filled over the base fill, so a translucent hot color blends with it.
		/// </summary>
		protected virtual void PaintTabBackground(Graphics g, XTabPage tabPage, Color tabBackColor)
		{
			if (tabBackColor == Color.Transparent) {
				return;
			}

			SmoothingMode prev = g.SmoothingMode;
			g.SmoothingMode = SmoothingMode.None;

			using (GraphicsPath path = GetTabPath(tabPage, true)) {
				if (tabBackColor != Color.Transparent) {
					using (SolidBrush backGroundBrush = new SolidBrush(tabBackColor)) {
						g.FillPath(backGroundBrush, path);
					}
				}
				if (owner.HotTabBackColor != Color.Transparent && tabPage == owner.HotTab &&
					tabPage != owner.SelectedTab) {
					using (SolidBrush hotBackGroundBrush = new SolidBrush(owner.HotTabBackColor)) {
						g.FillPath(hotBackGroundBrush, path);
					}
				}
			}

			g.SmoothingMode = prev;
		}

		/// <summary>
		/// TabInfo.ImageRectangle is relative to the tab, so it is offset by the content rectangle.
		/// </summary>
		protected virtual void PaintTabImage(Graphics g, XTabPage tabPage, Rectangle clientRectangle)
		{
			Image image = GetTabImage(tabPage);
			if (image == null) {
				return;
			}
			XTabInfo tabInfo = tabPage.TabInfo;
			Rectangle imageRectangle = new Rectangle(clientRectangle.X + tabInfo.ImageRectangle.X,
														clientRectangle.Y + tabInfo.ImageRectangle.Y,
														tabInfo.ImageRectangle.Width,
														tabInfo.ImageRectangle.Height);

			if (owner.Enabled && tabPage.Enabled) {
				g.DrawImage(image, imageRectangle);
			}
			else {
				// When disabled, the image is scaled to the target size first, then drawn greyed
				// over the owner's TabBackColor.
				using (Image grayScaled = image.GetThumbnailImage(imageRectangle.Width, imageRectangle.Height, null, IntPtr.Zero)) {
					ControlPaint.DrawImageDisabled(g, grayScaled, imageRectangle.X, imageRectangle.Y, owner.TabBackColor);
				}
			}
		}

		protected virtual void PaintTabText(Graphics g, XTabPage tabPage, Rectangle clientRectangle)
		{
			if (String.IsNullOrEmpty(tabPage.Text )) {
				return;
			}

			XTabInfo tabInfo = tabPage.TabInfo;

			// This changes the owner's shared StringFormat, so the setting stays for later text
			// drawing too.
			if (owner.UseMnemonic && owner.DesignMode) {
				owner.StringFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.Show;
			}

			if (tabInfo.TextRectangle.Width == 0 || tabInfo.TextRectangle.Height == 0) {
				return;
			}

			Rectangle textRectangle = new Rectangle(clientRectangle.X + tabInfo.TextRectangle.X, clientRectangle.Y + tabInfo.TextRectangle.Y,
					tabInfo.TextRectangle.Width, tabInfo.TextRectangle.Height);

			Color foreColor = GetTabForeColor(tabPage);
			Font font = GetTabFont(tabPage);
			Rectangle wrappedTabTextIndicatorRect = Rectangle.Empty;
			// Wrapped text is narrowed to make room for the indicator, which is drawn just after
			// it. Example on Windows: indicator width 12.6, text X 10 and width 80. The width
			// shrinks by 12-0-3 = 9 to 71, and the indicator starts at 81-3-1 = 77 with width 13.
			// Elsewhere the shrink is 12-2 = 10 and the offset is only 1.
			if (tabInfo.TextIsWrapped && !String.IsNullOrEmpty(owner.WrappedTabTextIndicator)) {

				SizeF sz = g.MeasureString(owner.WrappedTabTextIndicator, font, PointF.Empty, owner.StringFormat);

				int additionalWidthToClip = 0;
				int additonalToClipAddition = 0;
				if (XTabControl.IsRunningOnWindows) {
					additonalToClipAddition = 3;
				}
				else {
					additionalWidthToClip = 2;
				}

				textRectangle.Width -= (int)sz.Width - additionalWidthToClip - additonalToClipAddition;
				wrappedTabTextIndicatorRect = new Rectangle(textRectangle.Right - additonalToClipAddition - 1,
					textRectangle.Y, (int)Math.Ceiling(sz.Width), textRectangle.Height);
			}

			if (owner.Enabled && tabPage.Enabled) {
				using (SolidBrush brush = new SolidBrush(foreColor)) {
					g.DrawString(tabPage.Text, font, brush, textRectangle, owner.StringFormat);
					if (wrappedTabTextIndicatorRect != Rectangle.Empty) {
						g.DrawString(owner.WrappedTabTextIndicator, font, brush,
							wrappedTabTextIndicatorRect, owner.StringFormat);
					}
				}
			}
			else {
				// Disabled text and indicator are drawn with ControlPaint in a light system color
				// instead of the tab's fore color.
				ControlPaint.DrawStringDisabled(g, tabPage.Text, font, SystemColors.ControlLight, textRectangle, owner.StringFormat);
				if (wrappedTabTextIndicatorRect != Rectangle.Empty) {
					ControlPaint.DrawStringDisabled(g, owner.WrappedTabTextIndicator, font,
						SystemColors.ControlLight, wrappedTabTextIndicatorRect, owner.StringFormat);
				}
			}
		}

		/// <summary>
		/// Right images sit side by side, one ImageList width apart. The slot position is computed
		/// before the index check, so a bad index leaves a gap. Example: width 16, indices {2, 99,
		/// 0} and 5 images: image 2 at +0, nothing at +16, image 0 at +32.
		/// </summary>
		protected virtual void PaintTabRightImages(Graphics g, XTabPage tabPage, Rectangle clientRectangle)
		{
			ImageList rightImageList = owner.RightImageList;
			if (rightImageList == null || tabPage.RightImageIndices == null || tabPage.RightImageIndices.Length == 0) {
				return;
			}
			XTabInfo tabInfo = tabPage.TabInfo;
			int width = rightImageList.ImageSize.Width;
			for (int i = 0; i < tabPage.RightImageIndices.Length; i++) {
				Point imageLocation = new Point(clientRectangle.X + tabInfo.RightImageRectangle.X + width * i, clientRectangle.Y + tabInfo.RightImageRectangle.Y);
				int j = tabPage.RightImageIndices[i];
				if (j < 0 || j >= rightImageList.Images.Count) {
					continue;
				}
				Image image = rightImageList.Images[j];
				if (owner.Enabled && tabPage.Enabled) {
					g.DrawImage(image, imageLocation);
				}
				else {
					ControlPaint.DrawImageDisabled(g, image, imageLocation.X, imageLocation.Y, owner.TabBackColor);
				}
			}
		}

		protected virtual void PaintTabCloseButton(Graphics g, XTabPage tabPage, Rectangle clientRectangle)
		{
			// Visibility rules belong to the owner; this method only decides which image to draw.
			if (!owner.CloseButtonIsVisible(tabPage)) {
				return;
			}

			Rectangle closeButtonRect = tabPage.TabInfo.CloseButtonRectangle;

			if (closeButtonRect.Width == 0 || closeButtonRect.Height == 0) {
				return;
			}

			Rectangle rect = new Rectangle(clientRectangle.X + closeButtonRect.X, clientRectangle.Y + closeButtonRect.Y,
				closeButtonRect.Width, closeButtonRect.Height);

			Point location = rect.Location;
			bool buttonPainted = false;

			// State images are used only when the control and tab are enabled and not in design
			// mode. Priority: hot image while highlighted and not pressed; pressed image while
			// highlighted (also reached when no hot image exists); then the selected-tab image.
			// Any other case, including a null chosen image, falls back to CloseButtonImage.
			if (owner.Enabled && tabPage.Enabled && !owner.DesignMode) {
				if (tabPage == owner.HightlightedCloseButton && owner.CloseButtonHotImage != null &&
					!owner.CloseButtonIsPressed) {
					Center(rect.Size, owner.CloseButtonHotImage.Size, ref location);
					g.DrawImage(owner.CloseButtonHotImage, location);
					buttonPainted = true;
				}
				else if (tabPage == owner.HightlightedCloseButton && owner.CloseButtonPressedImage != null) {
					Center(rect.Size, owner.CloseButtonPressedImage.Size, ref location);
					g.DrawImage(owner.CloseButtonPressedImage, location);
					buttonPainted = true;
				}
				else if (tabPage == owner.SelectedTab && owner.CloseButtonImageForSelectedTab != null) {
					Center(rect.Size, owner.CloseButtonImageForSelectedTab.Size, ref location);
					g.DrawImage(owner.CloseButtonImageForSelectedTab, location);
					buttonPainted = true;
				}
			}

			if (!buttonPainted && owner.CloseButtonImage != null) {
				Center(rect.Size, owner.CloseButtonImage.Size, ref location);
				g.DrawImage(owner.CloseButtonImage, location);
			}
		}

		/// <summary>
		/// The default shadow is white at alpha 70.
		/// </summary>
		protected virtual void PaintTabBorders(Graphics g, XTabPage tabPage)
		{
			PaintTabBorders(g, tabPage, Color.FromArgb(70, Color.White));
		}

		protected virtual void PaintTabBorders(Graphics g, XTabPage tabPage, Color shadowColor)
		{
			// The selected tab's path stays open, so no bottom line separates it from the page.
			// Other tabs get a closed bottom edge.
			using (GraphicsPath path = GetTabPath(tabPage, false)) {
				if (tabPage != owner.SelectedTab) {
					path.CloseFigure();
				}
				g.DrawPath(owner.BorderPen, path);
				if (shadowColor != Color.Transparent) {
					using (Pen shadowPen = new Pen(shadowColor)) {
						// Inflating by -1 then adding 1 to the height insets the top and sides by
						// one pixel and keeps the bottom in place. The shadow path is therefore
						// drawn inside the border and never closed.
						Rectangle r = tabPage.TabInfo.ClientRectangle;
						r.Inflate(-1, -1);
						r.Height += 1;
						using (GraphicsPath pathShadow = GetTabPath(r, (owner.SelectedTab == tabPage), (owner.HotTab == tabPage), false)) {
							g.DrawPath(shadowPen, pathShadow);
						}
					}
				}
			}
		}

		protected virtual void PaintScrollButtons(PaintEventArgs e)
		{
			XTabScrollButtonsBase scrollButton;
			bool leftHot, rightHot;
			Rectangle clipRect;
			// FirstVisibleTab is dereferenced, so it must not be null when tabs overflow.
			if (!owner.FirstVisibleTab.TabInfo.Visible) {
				// No tabs are visible
				return;
			}
			scrollButton = owner.ScrollButton;
			leftHot = (scrollButton.ButtonsState == XScrollButtonState.LeftButtonIsHot);
			rightHot = (scrollButton.ButtonsState == XScrollButtonState.RightButtonIsHot);
			// The hot button is painted last so its highlighted border is drawn over the
			// neighbouring button's edge. With the left button hot, the right one goes first;
			// otherwise the order is left then right.
			if (leftHot) {
				clipRect = e.ClipRectangle;
				if (clipRect.IntersectsWith(scrollButton.ScrollRightButtonClientRectangle)) {
					PaintScrollButton(e.Graphics, XScrollButton.Right, rightHot);
				}
				clipRect = e.ClipRectangle;
				if (clipRect.IntersectsWith(scrollButton.ScrollLeftButtonClientRectangle)) {
					PaintScrollButton(e.Graphics, XScrollButton.Left, leftHot);
				}
			} else {
				clipRect = e.ClipRectangle;
				if (clipRect.IntersectsWith(scrollButton.ScrollLeftButtonClientRectangle)) {
					PaintScrollButton(e.Graphics, XScrollButton.Left, leftHot);
				}
				clipRect = e.ClipRectangle;
				if (clipRect.IntersectsWith(scrollButton.ScrollRightButtonClientRectangle)) {
					PaintScrollButton(e.Graphics, XScrollButton.Right, rightHot);
				}
			}
		}

		protected virtual void PaintScrollButton(Graphics g, XScrollButton button, bool hot)
		{
			XTabControl owner = Owner;
			// Design mode counts as enabled. Each button is then also limited by its own
			// scroll-enabled flag.
			bool enabled = owner.Enabled || owner.DesignMode;
			XTabScrollButtonsBase scrollButton = owner.ScrollButton;

			Rectangle clientRect;
			switch (button) {
				case XScrollButton.Left:
					enabled &= scrollButton.ScrollLeftButtonEnabled;
					clientRect = scrollButton.ScrollLeftButtonClientRectangle;
					break;
				case XScrollButton.Right:
					enabled &= scrollButton.ScrollRightButtonEnabled;
					clientRect = scrollButton.ScrollRightButtonClientRectangle;
					break;
				// Both and any other value draw nothing; only a single button can be painted.
				case XScrollButton.Both:
					return;
				default:
					return;
			}

			Color backgroundColor;
			if (owner.ScrollButtonBackColor == Color.Transparent) {
				// A transparent ScrollButtonBackColor falls back to the owner's TabBackColor.
				backgroundColor = owner.TabBackColor;
			} else {
				backgroundColor = owner.ScrollButtonBackColor;
			}

			Color iconColor;
			if (!enabled) {
				iconColor = SystemColors.GrayText;
			} else {
				iconColor = owner.ForeColor;
			}

			PaintScrollButton(g, button, hot, clientRect, backgroundColor, iconColor);
		}

		protected virtual void PaintScrollButton(Graphics g, XScrollButton button, bool hot, Rectangle clientRect,
			Color backColor, Color foreColor)
		{
			XTabControl owner = Owner;
			XTabScrollButtonsBase scrollButton = owner.ScrollButton;
			// The shadow is drawn only when a background fill happened and a shadow pen exists.
			if (backColor != Color.Transparent) {
				using (SolidBrush brush = new SolidBrush(backColor)) {
					g.FillRectangle(brush, clientRect);
				}
				if (scrollButton.ScrollButtonShadowPen != null) {
					PaintScrollButtonShadow(g, button, clientRect);
				}
			}
			PaintScrollButtonPicture(g, button, clientRect, foreColor);
			g.DrawRectangle(owner.BorderPen, clientRect);
			// The hot state fills HotTabBackColor over the button, which can cover the arrow. The
			// arrow and border are then redrawn in HotTabForeColor at alpha 100.
			if (hot) {
				if (owner.HotTabBackColor != Color.Transparent) {
					using (SolidBrush brush = new SolidBrush(owner.HotTabBackColor)) {
						g.FillRectangle(brush, clientRect);
					}
				}
				if (owner.HotTabForeColor != Color.Transparent) {
					foreColor = Color.FromArgb(100, owner.HotTabForeColor);
					PaintScrollButtonPicture(g, button, clientRect, foreColor);
					using (Pen pen = new Pen(foreColor)) {
						g.DrawRectangle(pen, clientRect);
					}
				}
			}
		}

		protected virtual void PaintScrollButtonShadow(Graphics g, XScrollButton button, Rectangle clientRect)
		{
			XTabScrollButtonsBase scrollButton = owner.ScrollButton;
			Pen pen = scrollButton.ScrollButtonShadowPen;
			Rectangle rect;
			// With both buttons in a column, the shadow spans from the left button's left edge to
			// the right button's right edge, using the left button's top and height.
			if (owner.ScrollButton.ButtonType == XTabScrollButtonType.BothInColumn) {
				Rectangle leftRect = scrollButton.ScrollLeftButtonClientRectangle,
						rightRect = scrollButton.ScrollRightButtonClientRectangle;
				rect = new Rectangle(leftRect.Left, leftRect.Top,
					rightRect.Right - leftRect.Left, leftRect.Height);
			} else {
				rect = clientRect;
			}
			// Draws one rectangle inset by ShadowSize and one at the original size. Example:
			// offset 2 on (0,0,20,16) draws (2,2,16,12) and then (0,0,20,16).
			int offset = scrollButton.ShadowSize;
			rect.Inflate(-offset, -offset);
			g.DrawRectangle(pen, rect);
			rect.Inflate(offset, offset);
			g.DrawRectangle(pen, rect);
		}

		protected virtual void PaintScrollButtonPicture(Graphics g, XScrollButton button, Rectangle clientRect, Color color)
		{
			XTabScrollButtonsBase scrollButton = owner.ScrollButton;
			// The triangle is centred on the button. Example: rectangle (0,0,16,16) with Offsetx 2
			// and Offsety 4 gives a left arrow at (10,4),(10,12),(6,8), its point at the left. The
			// right arrow mirrors this horizontally.
			int centerx = clientRect.Left + (clientRect.Right - clientRect.Left) / 2;
			int centery = clientRect.Top + (clientRect.Bottom - clientRect.Top) / 2;
			Point[] trianglePoint = new Point[3];
			switch (button) {
				case XScrollButton.Left:
					trianglePoint[0] = new Point(centerx + scrollButton.Offsetx, centery - scrollButton.Offsety);
					trianglePoint[1] = new Point(centerx + scrollButton.Offsetx, centery + scrollButton.Offsety);
					trianglePoint[2] = new Point(centerx - scrollButton.Offsetx, centery);
					break;
				case XScrollButton.Right:
					trianglePoint[0] = new Point(centerx - scrollButton.Offsetx, centery - scrollButton.Offsety);
					trianglePoint[1] = new Point(centerx - scrollButton.Offsetx, centery + scrollButton.Offsety);
					trianglePoint[2] = new Point(centerx + scrollButton.Offsetx, centery);
					break;
				default:
					return;
			}
			using (SolidBrush brush = new SolidBrush(color)) {
				g.FillPolygon(brush, trianglePoint);
			}
		}
	}
}
