/*
 * Supplies the default look of a tab strip control: default property values, the outline paths of
 * the page, the tab strip and each tab, and the painting of every part with its hot, selected,
 * flashing and disabled states. Every geometry and paint method reads its sizes, colours and state
 * from the attached owner control, so the owner must be set before any of them is called.
 * PaintContent is the entry point for a paint pass. It fills and outlines the selected page first,
 * then the strip background, then every other tab, then the selected tab, and finally the scroll
 * buttons. Colour lookups treat Color.Transparent as "not set" and fall through a fixed order of
 * sources. Subclasses override the virtual defaults and paint steps to form other themes.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.ComponentModel.Design.Serialization;
using System.ComponentModel.Design;
namespace QuateTia.RalreTro
{
	/// <summary>
	/// A base class that provides the default theme for the XTabControl.
	/// </summary>
	public class XTabThemeBase
	{
		/// <summary>
		/// Close-button images shared by every theme instance; they are decoded once in the static
		/// constructor and handed out by the DefaultCloseButton*Image properties.
		/// </summary>
		private static readonly Image normalCloseImage;
		private static readonly Image hotCloseImage;
		private static readonly Image pressedCloseImage;
		/// <summary>
		/// The control this theme measures and paints for; nearly every member below dereferences
		/// it, so calls made while it is null fail.
		/// </summary>
		private XTabControl owner;

		#region Static constructor

		/// <summary>
		/// Runs once, before the type is first used, turning three embedded base64 strings into the
		/// normal, hot and pressed close-button images; if any decoding fails, the type cannot be
		/// initialised at all.
		/// </summary>
		static XTabThemeBase()
		{
			// Convert the string-encoded images into an Image object:
			using(System.IO.MemoryStream normalImageBuffer = new System.IO.MemoryStream(System.Convert.FromBase64String(@"
				iVBORw0KGgoAAAANSUhEUgAAAA0AAAANCAYAAABy6+R8AAAAAXNSR0IArs4c6QAAAARnQU1BAACxjwv8
				YQUAAAAgY0hSTQAAeiYAAICEAAD6AAAAgOgAAHUwAADqYAAAOpgAABdwnLpRPAAAAIFJREFUKFNjYACC
				KQvXsIHowQ2cgc7rg2I9qFNBdB0QFwIxTAzDFxxAkflArAqVAfEjQOz+4/8Y8fkZpAGkUQimARxYJ/Fr
				AqkBORXmLKIC1QLJ/SCNIAPwApDT0BWBAke1pqaacf7mY/woutnZOTKxOAlkK8i2OkYmpkhCNg4SeQA9
				hxXanNUP+wAAAABJRU5ErkJggg=="))) 
			{
				using(System.Drawing.Image decodedImage = System.Drawing.Image.FromStream(normalImageBuffer))
					normalCloseImage = new System.Drawing.Bitmap(decodedImage);
			}
			// Same decoding for the image returned by DefaultCloseButtonHotImage.
			using(System.IO.MemoryStream hotImageBuffer = new System.IO.MemoryStream(System.Convert.FromBase64String(@"
				iVBORw0KGgoAAAANSUhEUgAAAA0AAAANCAYAAABy6+R8AAAAAXNSR0IArs4c6QAAAARnQU1BAACxjwv8
				YQUAAAAgY0hSTQAAeiYAAICEAAD6AAAAgOgAAHUwAADqYAAAOpgAABdwnLpRPAAAAIBJREFUKFNjYBgo
				0A20+DAQV0Ed4ACk1wHxHCDmwecokAKQYhiAGYDXIyATQbaBQAwpXvaDOgnZRoaJJ/4xEjIEZJsaIUXI
				8iBnSUIDgSh9INNhzgJpBgUE3FnzNx/D6sRsNKNBQQ6yFSsAhRoonkAY5hcQDYoCECbJf0T5iaAiAOv3
				EsJjUJBNAAAAAElFTkSuQmCC"))) 
			{
				using(System.Drawing.Image decodedImage = System.Drawing.Image.FromStream(hotImageBuffer))
					hotCloseImage = new System.Drawing.Bitmap(decodedImage);
			}
			// Same decoding for the image returned by DefaultCloseButtonPressedImage.
			using(System.IO.MemoryStream pressedImageBuffer = new System.IO.MemoryStream(System.Convert.FromBase64String(@"
				iVBORw0KGgoAAAANSUhEUgAAAA0AAAANCAYAAABy6+R8AAAAAXNSR0IArs4c6QAAAARnQU1BAACxjwv8
				YQUAAAAgY0hSTQAAeiYAAICEAAD6AAAAgOgAAHUwAADqYAAAOpgAABdwnLpRPAAAAH1JREFUKFNjYBgo
				0A20+DAQVyE5wAHIXgfEc4CYB5fDQJIghcgA2RCs+kCmgWyDgRhive0HdQ42W/GaAbINhNWItQnkJEko
				BgUCQQAyGTkgQAaAAoIRpHP+5mNgGh1kYxED2QayGQOAQg0UTyCM7A8QGxQgIEy0/wj6hygFAGjmEeLZ
				ygdNAAAAAElFTkSuQmCC"))) 
			{
				using(System.Drawing.Image decodedImage = System.Drawing.Image.FromStream(pressedImageBuffer))
					pressedCloseImage = new System.Drawing.Bitmap(decodedImage);
			}
		}

		#endregion

		#region Owner

		/// <summary>Gets/sets the owner of this theme object.</summary>
		public XTabControl Owner 
		{
			// Returns the owner as attached; there is no fallback when none is set.
			get {return owner;}
			// Only subclasses and code in the same assembly can attach or detach the theme;
			// detaching (setting null while an owner exists) triggers DisposeTheme, and replacing
			// one owner with another does not.
			protected internal set
			{
				// Dispose this theme instance, if it is detached from its [Owner].
				if(owner != null && value == null)
					DisposeTheme();

				// Assigned after DisposeTheme runs, so an override of DisposeTheme can still reach
				// the old owner through the field.
				owner = value;
			}
		}

		#endregion Owner

		#region Theme

		#region scroll buttons

		/// <summary>Gets the default value for the XTabControl.XTabScrollButtonType property.</summary>
		public virtual XTabScrollButtonType DefaultScrollButtonType {get {return XTabScrollButtonType.BothOnTheRight;}}

		/// <summary>Gets the default value of the XTabControl.ScrollButtonBackColor property.</summary>
		public virtual System.Drawing.Color DefaultScrollButtonBackColor {get {return Color.Transparent;}}

		#endregion scroll buttons

		#region sizes, fonts and colors

		/// <summary>Gets the default value of the XTabControl.HotTabInflate property.</summary>
		public virtual Size DefaultHotTabInflate {get {return new Size(0,0);}}

		/// <summary>Gets the default value of the XTabControl.SelectedTabInflate property.</summary>
		public virtual Size DefaultSelectedTabInflate {get {return new Size(2, 2);}}

		/// <summary>Gets the default value of the XTabControl.SpaceBetweenTabs property.</summary>
		public virtual int DefaultSpaceBetweenTabs {get {return 0;}}

		/// <summary>Gets the default value of the XTabControl.TabForeColor property.</summary>
		public virtual Color DefaultTabForeColor {get {return Color.Transparent;}}

		/// <summary>Gets the default value of the XTabControl.HotTabForeColor property.</summary>
		public virtual Color DefaultHotTabForeColor {get {return Color.SteelBlue;}}

		/// <summary>Gets the default value of the XTabControl.HotTabBackColor property.</summary>
		public virtual Color DefaultHotTabBackColor {get {return Color.Transparent;}}

		/// <summary>Gets the default value of the XTabControl.BackColor property.</summary>
		public virtual Color DefaultBackColor {get {return Color.Transparent;}}

		/// <summary>Gets the default value of the XTabControl.SelectedTabFont property.</summary>
		public virtual Font DefaultSelectedTabFont {get {return null;}}

		/// <summary>Gets the default value of the XTabControl.TabBackColor property.</summary>
		public virtual Color DefaultTabBackColor {get {return SystemColors.ButtonHighlight;}}

		/// <summary>Gets the default value of the XTabControl.SelectedTabBackColor property.</summary>
		public virtual Color DefaultSelectedTabBackColor {get {return Color.Transparent;}}

		/// <summary>Gets the default value of the XTabControl.SelectedTabForeColor property.</summary>
		public virtual Color DefaultSelectedTabForeColor {get {return Color.Transparent;}}

		/// <summary>Gets the default value of the XTabControl.TabPageBackColor property.</summary>
		public virtual Color DefaultTabPageBackColor {get {return SystemColors.ControlLightLight;}}

		/// <summary>Gets the default value of the XTabControl.ForeColor property.</summary>
		public virtual Color DefaultForeColor 
		{
			// Follows the form that hosts the owner, so the default changes when the control moves
			// to another form; it requires a non-null owner.
			get 
			{
				Form parent = owner.FindForm();
				if (parent != null)
					return parent.ForeColor;
				// Transparent here means "no colour chosen", the same sentinel the colour lookups
				// below use to fall through to the next source.
				return Color.Transparent;
			}
		}

		#endregion sizes, fonts and colors

		#region drawing

		/// <summary>Gets the default value of the XTabControl.BorderColor property.</summary>
		public virtual Color DefaultBorderColor {get {return SystemColors.AppWorkspace;}}

		/// <summary>Gets the default value of the XTabControl.BorderRadius property.</summary>
		public virtual int DefaultBorderRadius {get {return 1;}}

		/// <summary>Gets the default value of the XTabControl.BorderTabTopRadius property.</summary>
		public virtual int DefaultBorderTabTopRadius {get {return 4;}}

		/// <summary>Gets the default value of the XTabControl.PanelsDefaultTitleBarBackColor property.</summary>
		public virtual Color DefaultPanelsDefaultTitleBarBackColor {get {return SystemColors.ActiveCaption;}}

		/// <summary>Gets the default value of the XTabControl.PanelsDefaultTitleBarForeColor property.</summary>
		public virtual Color DefaultPanelsDefaultTitleBarForeColor {get {return SystemColors.ControlText;}}

		#endregion drawing

		#region paddings

		/// <summary>Gets the default value of the XTabControl.TabPadding property.</summary>
		public virtual Padding DefaultTabPadding {get {return new Padding(0, 0, 0, 0);}}

		/// <summary>Gets the default value of the XTabControl.TabMargin property.</summary>
		public virtual Point DefaultTabMargin {get { return new Point(6, 3); }}

		#endregion paddings

		#region max widths and default images

		/// <summary>Gets the default value of the XTabControl.TabMaxTextWidth property.</summary>
		public virtual int DefaultTabMaxTextWidth {get {return 250;}}

		/// <summary>Gets the default value of the XTabControl.CloseButtonImage property.</summary>
		public virtual Image DefaultCloseButtonImage {get {return normalCloseImage;}}

		/// <summary>Gets the default value of the XTabControl.CloseButtonImageForSelectedTab property.</summary>
		public virtual Image DefaultCloseButtonImageForSelectedTab {get {return null;}}

		/// <summary>Gets the default value of the XTabControl.CloseButtonHotImage property.</summary>
		public virtual Image DefaultCloseButtonHotImage {get {return hotCloseImage;}}

		/// <summary>Gets the default value of the XTabControl.CloseButtonPressedImage property.</summary>
		public virtual Image DefaultCloseButtonPressedImage {get {return pressedCloseImage;}}

		/// <summary>Gets the default value of the XTabControl.CloseButtonPositions property.</summary>
		public virtual XTabCloseButtonPositions DefaultCloseButtonPositions {get {return XTabCloseButtonPositions.InTabs;}}

		/// <summary>Gets the default value of the XTabControl.NewTabButtonVisible property.</summary>
		public virtual bool DefaultNewTabButtonVisible {get {return false;}}

		/// <summary>Gets the default value of the XTabControl.NewTabButtonWidth property.</summary>
		public virtual int DefaultNewTabButtonWidth {get {return 30;}}

		/// <summary>Gets the default value of the XTabControl.NewTabButtonImage property.</summary>
		public virtual Image DefaultNewTabButtonImage {get {return null;}}

		/// <summary>Gets the default value of the XTabControl.NewTabButtonHotImage property.</summary>
		public virtual Image DefaultNewTabButtonHotImage {get {return null;}}

		#endregion Theme

		/// <summary>Gets the default value of the XTabControl.MinItemSize property.</summary>
		public virtual Size DefaultMinItemSize {get {return new Size(25,16);}}

		/// <summary>Gets the default value of the XTabControl.SizeMode property.</summary>
		public virtual TabSizeMode DefaultSizeMode {get {return TabSizeMode.Normal;}}

		/// <summary>Gets the default value of the XTabControl.Multiline property.</summary>
		public virtual bool DefaultMultiline {get {return true;}}

		/// <summary>Gets the default value of the XTabControl.ItemSize property.</summary>
		public virtual Size DefaultItemSize {get {return new Size(58, 19);}}

		/// <summary>Gets the default value of the XTabControl.CloseButtonVisibleType property.</summary>
		public virtual XTabCloseButtonVisibleType DefaultCloseButtonVisibleType {get {return XTabCloseButtonVisibleType.Never;}}

		#endregion Theme

		#region virtual methods

		/// <summary>
		/// When the control inherits this TabControl theme, this handles the disposing of
		/// the used resources.
		/// </summary>
		public virtual void DisposeTheme()
		{
		}

		#endregion virtual methods

		#region paint methods

		/// <summary>
		/// Gets the path of the selected tab page's border, using the client rectangle 
		/// of the TabControl.
		/// </summary>
		/// <returns>A GraphicsPath object describing the selected tab page border path.</returns>
		public GraphicsPath GetTabPagePath()
		{
			// Uses the owner's border rectangle rather than its full client area, so the outline
			// is drawn where the control reserves room for its borders.
			Rectangle clientRectangle = owner.BordersDisplayRectangle;
			return this.GetTabPagePath(clientRectangle);
		}

		/// <summary>
		/// Gets the path of the selected tab page's border with the specified rectangle.
		/// </summary>
		/// <param name="clientRectangle">The rectangle that specifies the size of the tab page, normally the client rectangle of the TabControl.</param>
		/// <returns>A GraphicsPath object describing the selected tab page's border path.</returns>
		public virtual GraphicsPath GetTabPagePath(Rectangle clientRectangle)
		{
			GraphicsPath path;
			int radius;
			Padding pad;

			path = new GraphicsPath();
			// The radius is read on every call, so a change to BorderRadius takes effect at the
			// next paint without any cached path.
			radius = owner.BorderRadius;

			// Shrinking by one pixel keeps the right and bottom strokes inside the area: a 100x50
			// rectangle becomes 99x49, so a one-pixel pen at x = 99 still lands on the last
			// column.
			clientRectangle.Width--;
			clientRectangle.Height--;

			// Radii 0 and 1 give a plain rectangle; with the default BorderRadius of 1 this is the
			// path normally used.
			if(radius < 2)
			{
				path.AddRectangle(clientRectangle);
				return path;
			}

			pad = owner.TabPadding;

			// When the tabs start closer to the left edge than the radius and at least one tab
			// exists, the top-left corner stays square, built from two lines, so the first tab
			// meets the page without a notch; for example radius 4 with TabPadding.Left 0 gives a
			// square corner.
			if(pad.Left < radius && owner.TabPages.CountAll > 0)
			{
				path.AddLine(clientRectangle.Left, clientRectangle.Top+radius,
					clientRectangle.Left, clientRectangle.Top);
				path.AddLine(clientRectangle.Left, clientRectangle.Top,
					clientRectangle.Left+radius, clientRectangle.Top);
			}
			else
				path.AddArc(clientRectangle.Left, clientRectangle.Top,
					radius, radius,180, 90);
			// AddArc takes the bounding box size, so each corner box is radius by radius and the
			// curve itself has a radius of half that.
			path.AddArc(clientRectangle.Right - radius, clientRectangle.Top,
				radius, radius,270, 90);
			// The bottom-right arc box starts one pixel further up and left and is one pixel
			// larger, which pulls this corner slightly inward compared with the others.
			path.AddArc(clientRectangle.Right - radius - 1, clientRectangle.Bottom - radius - 1,
				radius + 1, radius + 1, 0, 90);
			path.AddArc(clientRectangle.Left, clientRectangle.Bottom - radius,
				radius, radius, 90, 90);

			// Closing joins the bottom-left arc back to the starting top-left point, so the
			// outline can be both stroked and filled.
			path.CloseFigure();

			return path;

		}

		/// <summary>
		/// Gets the path of the selected tab page's background with drop shadow, 
		/// using the client rectangle of the TabControl.
		/// </summary>
		/// <returns>A GraphicsPath object describing the selected tab page's background path.</returns>
		public GraphicsPath GetTabsBackPath()
		{
			// Only the strip that holds the tabs is covered: the full width minus one for the
			// right stroke, and OverallTabHeight as height.
			Rectangle clientRectangle = owner.ClientRectangle;
			clientRectangle.Width--;
			clientRectangle.Height = owner.OverallTabHeight;

			return this.GetTabsBackPath(clientRectangle);
		}

		/// <summary>
		/// Gets the path of the selected tab page's background with drop shadow,
		/// using the specified rectangle.
		/// </summary>
		/// <param name="clientRectangle">The rectangle that specifies the size of the background, normally
		/// the size of the TabControl itself.</param>
		/// <returns>A GraphicsPath object describing the selected tab page's background path.</returns>
		public virtual GraphicsPath GetTabsBackPath(Rectangle clientRectangle)
		{
			GraphicsPath path;
			int radius;
			Padding pad;

			path = new GraphicsPath();

			// A strip of zero or negative height yields an empty path, so a fill with it draws
			// nothing.
			if(clientRectangle.Height <= 0)
				return path;
			
			radius = this.Owner.BorderRadius;

			// Same rule as the page path: radius below 2 gives a plain rectangle.
			if(radius < 2)
			{
				path.AddRectangle(clientRectangle);
				return path;
			}

			pad = owner.TabPadding;

			// The rounded or square corners are placed along the bottom edge of the strip, where
			// it meets the page; the same TabPadding.Left and tab count test as in GetTabPagePath
			// decides between lines and an arc.
			if(pad.Left < radius && owner.TabPages.CountAll > 0)
			{
				path.AddLine(clientRectangle.Left, clientRectangle.Bottom + radius,
					clientRectangle.Left, clientRectangle.Bottom);
				path.AddLine(clientRectangle.Left, clientRectangle.Bottom,
					clientRectangle.Left + radius, clientRectangle.Bottom);
			}
			else
				path.AddArc(clientRectangle.Left, clientRectangle.Bottom,
					radius, radius, 180, 90);
			path.AddArc(clientRectangle.Right - radius, clientRectangle.Bottom, 
				radius, radius, 270, 90);
			// The right side and the top edge are straight lines, so the top corners of the strip
			// are always square.
			path.AddLine(clientRectangle.Right, clientRectangle.Bottom,
				clientRectangle.Right, clientRectangle.Top);
			path.AddLine(clientRectangle.Right, clientRectangle.Top,
				clientRectangle.Left, clientRectangle.Top);

			// Closing the figure draws the left side back down to the first point of the path.
			path.CloseFigure();

			return path;
		}

		/// <summary>
		/// Gets the path that surrounds the given tab, using the inflated rectangle
		/// of the tab.
		/// </summary>
		/// <param name="tabPage">The tab page whose path to return.</param>
		/// <returns>A GraphicsPath object describing the given tab's path.</returns>
		public GraphicsPath GetTabPath(XTabPage tabPage)
		{
			// Without the fill flag the path is the border variant, with no extra bottom row.
			return this.GetTabPath(tabPage, false);
		}

		/// <summary>
		/// Gets the path that surrounds the given tab, using the inflated rectangle
		/// of the tab, and taking into account whether the tab is being path is drawn
		/// for filling or just for the borders.
		/// </summary>
		/// <param name="tabPage">The tab page whose path to return.</param>
		/// <param name="forFilling">Whether the tab's path is to be used for filling.</param>
		/// <returns>A GraphicsPath object describing the given tab's path.</returns>
		public GraphicsPath GetTabPath(XTabPage tabPage, bool forFilling)
		{
			// Selected and hot state are found by comparing this page with the owner's SelectedTab
			// and HotTab, and the geometry comes from the page's precomputed TabInfo rectangle.
			return this.GetTabPath(
				tabPage.TabInfo.ClientRectangle, 
				tabPage == owner.SelectedTab, 
				tabPage == owner.HotTab, 
				forFilling);
		}

		/// <summary>
		/// Gets the path that surrounds the given rectangle and "inflates" it according to
		/// whether the rectangle is that of the selected or hot tab, and whether it is being
		/// used for filling, or just for borders.
		/// </summary>
		/// <param name="clientRectangle">The rectangle of the tab whose path to return.</param>
		/// <param name="selectedTab">Whether the rectanlge is that of the selected tab.</param>
		/// <param name="hotTab">Whether the rectanlge is that of the hot tab.</param>
		/// <param name="forFilling">Whether the tab's path is to be used for filling.</param>
		/// <returns>A GraphicsPath object describing the given tab's path.</returns>
		/// <seealso cref="GetTabPath(XTabPage tabPage, bool forFilling)"/>.
		public GraphicsPath GetTabPath(Rectangle clientRectangle, bool selectedTab, 
			bool hotTab, bool forFilling)
		{
			// Bottom flares use BorderRadius and top corners use BorderTabTopRadius, both read
			// live from the owner.
			return this.GetTabPath(clientRectangle, selectedTab,hotTab, forFilling,
				owner.BorderRadius, owner.BorderTabTopRadius);
		}

		/// <summary>
		/// Gets the path that surrounds the given rectangle and "inflates" it according to
		/// whether the rectangle is that of the selected or hot tab, and whether it is being
		/// used for filling, or just for borders.
		/// </summary>
		/// <param name="clientRectangle">The rectangle of the tab whose path to return.</param>
		/// <param name="selectedTab">Whether the rectanlge is that of the selected tab.</param>
		/// <param name="hotTab">Whether the rectanlge is that of the hot tab.</param>
		/// <param name="forFilling">Whether the tab's path is to be used for filling.</param>
		/// <param name="radius">A pixel value that specifies the radius for the bottom rounded corners of the tab.</param>
		/// <param name="topTabRadius">A pixel value that specifies the radius for the top rounded corners of the tab.</param>
		/// <returns>A GraphicsPath object describing the given tab's path.</returns>
		/// <seealso cref="GetTabPath(XTabPage tabPage, bool forFilling)"/>.
		public virtual GraphicsPath GetTabPath(Rectangle clientRectangle, bool selectedTab, 
			bool hotTab, bool forFilling, int radius, int topTabRadius)
		{
			int inflateX;
			int inflateY;
			int drawSelLinesZero;

			// Selected takes precedence over hot; a tab that is both is inflated by
			// SelectedTabInflate. With the default (2, 2) the path is 2 pixels wider on each side
			// and rises 2 pixels higher, while the bottom stays on the original line.
			if (selectedTab) 
			{
				inflateX = owner.SelectedTabInflate.Width;
				inflateY = owner.SelectedTabInflate.Height;
			}
			else if (hotTab) 
			{
				inflateX = owner.HotTabInflate.Width;
				inflateY = owner.HotTabInflate.Height;
			}
			else 
			{
				inflateX = 0;
				inflateY = 0;
			}
			// On Windows, a fill path has its bottom points moved down one pixel so the filled tab
			// also covers the row where the page border runs; border paths and other platforms
			// keep the exact bottom.
			drawSelLinesZero = 0;
			if ((XTabControl.IsRunningOnWindows && forFilling)) 
			{
				drawSelLinesZero = 1;
			}
			// The path is built left to right: at the bottom-left either a straight vertical line,
			// when the tab starts closer to the control edge than the radius, or an arc curving
			// out from the baseline into the left side; then the two top arcs; then a matching
			// bottom-right arc. In the straight case, Math.Max keeps the line from rising above
			// the bottom minus the radius or the absolute value of the top minus the top radius,
			// whichever is lower on screen.
			GraphicsPath path = new GraphicsPath();

			// bottom-left corner
			if (clientRectangle.X < radius) 
				path.AddLine(clientRectangle.Left - inflateX, clientRectangle.Bottom + drawSelLinesZero, clientRectangle.Left - inflateX, 
					Math.Max(clientRectangle.Bottom + drawSelLinesZero - radius, Math.Abs(clientRectangle.Top - topTabRadius)));
			else
				path.AddArc(clientRectangle.Left - inflateX - radius, clientRectangle.Bottom - radius + drawSelLinesZero,
					radius, radius, 90, -90);
			
			// top-left arc
			path.AddArc(clientRectangle.Left - inflateX, clientRectangle.Top - inflateY,
				topTabRadius, topTabRadius, 180, 90);
			// top-right arc
			path.AddArc(clientRectangle.Right + inflateX - topTabRadius, clientRectangle.Top - inflateY,
				topTabRadius, topTabRadius, 270, 90);

			// bottom-right arc
			path.AddArc(clientRectangle.Right + inflateX, clientRectangle.Bottom - radius + drawSelLinesZero,
				radius, radius, -180, -90);

			// The figure is left open across the bottom; PaintTabBorders closes it only for
			// unselected tabs, so the selected tab's outline has no bottom edge.
			return path;
		}

		/// <summary>
		/// Gets the inflated client rectangle of the given tab page for the specified circumstance:
		/// whether the tab page is to be used for painting the background (<b>true</b>), or for
		/// painting the borders (<b>false</b>).
		/// </summary>
		/// <param name="tabPage">The tab page whose inflated client rectangle to get.</param>
		/// <param name="forFilling">Whether the rectangle is to be used for painting the background.</param>
		/// <returns>A rectangle representing the inflated client rectangle of the tab page.</returns>
		public virtual Rectangle GetClientRectangle(XTabPage tabPage, bool forFilling)
		{
			Rectangle clientRectangle;

			// The precomputed tab rectangle is copied and then adjusted; the TabInfo value itself
			// is not changed.
			clientRectangle = tabPage.TabInfo.ClientRectangle;

			// Inflate grows each side by the inflate size, and then the height is cut by one
			// inflate height, so only the top and sides grow: (10, 5, 60, 20) with (2, 2) becomes
			// (8, 3, 64, 22), and its bottom stays at 25.
			if(tabPage == owner.SelectedTab)
			{
				clientRectangle.Inflate(Owner.SelectedTabInflate);
				clientRectangle.Height -= Owner.SelectedTabInflate.Height;
			}

			// A fill rectangle is one row taller than a border rectangle, like the extra row in
			// GetTabPath.
			if(forFilling)
				clientRectangle.Height += 1;

			return clientRectangle;
		}

		/// <summary>
		/// Gets the inflated close button rectangle of the given tab page.
		/// </summary>
		/// <param name="tabPage">The tab page whose inflated close button rectangle to get.</param>
		/// <returns>A rectangle representing the inflated close button rectangle of the tab page.</returns>
		public virtual Rectangle GetCloseButtonRectangle(XTabPage tabPage)
		{
			XTabControl tabControl;
			Rectangle paintRectangle;

			tabControl = owner;

			// Starts from the owner's client rectangle for the tab, the same rectangle PaintTab
			// uses, so the hit area matches where the button is drawn.
			paintRectangle = tabControl.GetTabClientRectangle(tabPage);

			// These shifts mirror the selected-tab branch of PaintTab exactly; with
			// SelectedTabInflate (2, 2) the rectangle moves 2 right and 1 down, loses 2 of width
			// and gains 1 of height. Changing one without the other would put clicks and drawing
			// in different places.
			if(tabPage == tabControl.SelectedTab)
			{
				paintRectangle.X += tabControl.SelectedTabInflate.Width;
				paintRectangle.Y += tabControl.SelectedTabInflate.Height/2;
				paintRectangle.Height += tabControl.SelectedTabInflate.Height/2;
				paintRectangle.Width -= tabControl.SelectedTabInflate.Width;
			}

			// CloseButtonRectangle is stored relative to the tab, so it is offset by the adjusted
			// tab origin to get control coordinates; its size is kept.
			Rectangle closeButtonRectangle = tabPage.TabInfo.CloseButtonRectangle;
			return new Rectangle(paintRectangle.X + closeButtonRectangle.X, paintRectangle.Y + closeButtonRectangle.Y,
				closeButtonRectangle.Width, closeButtonRectangle.Height);
		}

		#region PaintContent figure out the clipping regions, invokes helper methods

		/// <summary>
		/// Paints the content of the tab control. Overwrite this method if you write
		/// your own theme for the control.
		/// </summary>
		/// <param name="e">A Windows.Forms.PaintEventArgs object that contains the event data.</param>
		public virtual void PaintContent(PaintEventArgs e)
		{
			Graphics g;
			XTabControl tabControl;
			XTabScrollButtonsBase scrollButton;
			Rectangle scrollLeftButton;
			Rectangle scrollRightButton;
			XTabPage selectedTab;

			// Nothing is painted for a control that is disposed, has no handle yet or is hidden,
			// or that has zero width or height.
			if(owner.IsDisposed || !owner.Created || !owner.Visible)
				return;
			if(owner.ClientRectangle.Width == 0 || owner.ClientRectangle.Height == 0)
				return;

			// Anti-aliasing is set for the whole pass; PaintTabBackground turns it off only while
			// filling and then restores it.
			e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;

			tabControl = owner;

			g = e.Graphics;

			// scroll buttons
			scrollButton = tabControl.ScrollButton;
			// These stay empty unless the tabs overflow and scroll buttons are shown.
			scrollLeftButton = Rectangle.Empty;
			scrollRightButton = Rectangle.Empty;
			
			selectedTab = owner.SelectedTab;

			// paint selected tab page (only)
			PaintTabPageBackground(g, selectedTab);
			// The page is filled and outlined before any tab is drawn, so the tabs, and the
			// enlarged selected tab above all, paint over the top border of the page.
			PaintTabPageBorders(g);
			// With no tab strip height there are no tabs or scroll buttons to paint, so the pass
			// ends after the page.
			if(owner.OverallTabHeight == 0)
				return;

			// paint tabs
			PaintTabsBack(g);

			// clip the scroll buttons
			if(tabControl.Overflow)
			{
				// On Windows the button areas are cut out of the clip region so that tabs scrolled
				// underneath the buttons cannot paint over them.
				scrollLeftButton = scrollButton.ScrollLeftButtonBounds;
				scrollRightButton = scrollButton.ScrollRightButtonBounds;

				if(XTabControl.IsRunningOnWindows)
				{
					g.ExcludeClip(scrollLeftButton);
					g.ExcludeClip(scrollRightButton);
				}
			}

			// Every tab except the selected one is painted first, and the selected tab is painted
			// last so its inflated outline lies on top of its neighbours.
			PaintTabs(g, e.ClipRectangle, selectedTab);

			if(selectedTab != null)
				PaintTab(g, selectedTab);

			if(Owner.Overflow)
			{
				// The clip is reset, which removes the button exclusion and any other clip limits,
				// so the scroll buttons can paint into their own areas.
				g.ResetClip();
				this.PaintScrollButtons(e);
			}
		}

		#endregion PaintContent

		#region get theme's values

		#region colors

		/// <summary>
		/// Returns the TabPage's back color, actual or overridden depending on
		/// whether the given tab page is the selected tab page.
		/// </summary>
		/// <param name="tabPage">The TabPage whose back color to return.</param>
		/// <param name="force">Whether the back color needs to be fetched from the hierarchy.</param>
		/// <returns>One of the back colors of the tab page, as specified in the control.</returns>
		public virtual Color GetTabPageBackColor(XTabPage tabPage, bool force)
		{
			// The lookup falls through sources while the colour is still Transparent: the page's
			// own BackColor, then the owner's TabPageBackColor, then, only when force is true, the
			// BackColor of each ancestor from the owner's parent upward. A null page skips
			// straight to the owner's colour.
			Color backColor;
			Control parent;

			backColor = Color.Transparent;

			if(tabPage != null)
				backColor = tabPage.BackColor;

			if(backColor == Color.Transparent)
				backColor = owner.TabPageBackColor;

			// force get color from parent hierarchy
			if (backColor == Color.Transparent && force) 
			{
				parent = owner.Parent;
				// The walk stops at the first ancestor with a non-transparent BackColor, or at the
				// top of the chain, in which case Transparent is returned.
				while (parent != null && backColor == Color.Transparent) 
				{
					backColor = parent.BackColor;
					parent = parent.Parent;
				}
			}

			return backColor;
		}

		/// <summary>
		/// Returns the TabPage's back color, actual or overridden depending on
		/// whether the given tab page is the selected, hot or some other tab page.
		/// </summary>
		/// <param name="tabPage">The TabPage whose back color to return.</param>
		/// <param name="force">Whether the back color needs to be fetched from the hierarchy.</param>
		/// <returns>One of the back colors of the tab page, as specified in the control.</returns>
		public virtual Color GetTabBackColor(XTabPage tabPage, bool force)
		{
			// The priority runs: flash colour while the tab is flashing, then the tab's own
			// TabBackColor, then SelectedTabBackColor for the selected tab, then HotTabBackColor
			// for the hot tab (ignored in design mode), then the owner's TabBackColor. The page is
			// dereferenced, so it must not be null.
			Color bc = Color.Transparent;
			if(owner.IsTabFlashed(tabPage))
				bc = tabPage.FlashBackColor;
			else if(tabPage.TabBackColor != Color.Transparent)
				bc = tabPage.TabBackColor;
			else if (tabPage == owner.SelectedTab && owner.SelectedTabBackColor != Color.Transparent)
				bc = owner.SelectedTabBackColor;
			else if (!owner.DesignMode && tabPage == owner.HotTab && owner.HotTabBackColor != Color.Transparent)
				bc = owner.HotTabBackColor;
			else if (owner.TabBackColor != Color.Transparent)
				bc = owner.TabBackColor;

			// Only with force does an unresolved colour fall back to the nearest non-transparent
			// ancestor BackColor; otherwise Transparent is returned and the callers skip the fill.
			if (force && bc == Color.Transparent) 
			{
				Control parent = owner.Parent;
				while (parent != null && bc == Color.Transparent) 
				{
					bc = parent.BackColor;
					parent = parent.Parent;
				}
			}
			return bc;
		}

		/// <summary>
		/// Returns the TabPage's fore color, actual or overridden depending on
		/// whether the given tab page is the selected, hot or some other tab page.
		/// </summary>
		/// <param name="tabPage">The TabPage whose fore color to return.</param>
		/// <returns>One of the fore colors of the tab page, as specified in the control.</returns>
		public virtual Color GetTabForeColor(XTabPage tabPage)
		{
			// A hot tab that is not selected uses HotTabForeColor even over its own TabForeColor;
			// after that come the tab's own colour, the selected-tab colour, and the owner's
			// TabForeColor.
			Color fc = Color.Transparent;
			if (tabPage == owner.HotTab && tabPage != owner.SelectedTab && owner.HotTabForeColor != Color.Transparent) 
			{
				fc = owner.HotTabForeColor;
			} 
			else if (tabPage.TabForeColor != Color.Transparent) 
			{
				fc = tabPage.TabForeColor;
			} 
			else if (tabPage == owner.SelectedTab && owner.SelectedTabForeColor != Color.Transparent) 
			{
				fc = owner.SelectedTabForeColor;
			} 
			else if (owner.TabForeColor != Color.Transparent) 
			{
				fc = owner.TabForeColor;
			} 
			else 
			{
				// Unlike the back colour lookups, the ancestor walk here always runs, with no
				// force flag; Transparent is returned only if no ancestor has a fore colour.
				Control pnl = owner.Parent;
				while (pnl != null && fc == Color.Transparent) 
				{
					fc = pnl.ForeColor;
					pnl = pnl.Parent;
				}
			}
			return fc;
		}

		#endregion colors

		#region fonts

		/// <summary>
		/// Returns the TabPage's font, calculated as the font specified for it
		/// if it is not the selected tab page, or the font for the selected
		/// tab page if it is.
		/// </summary>
		/// <param name="tabPage">The TabPage whose font to return.</param>
		/// <returns>The font of the given tab page, as specified in the control.</returns>
		public virtual Font GetTabFont(XTabPage tabPage)
		{
			Font font;
			// SelectedTabFont applies only to the selected tab and only when set (its default is
			// null); every other case uses the owner's Font.
			if (tabPage == owner.SelectedTab && owner.SelectedTabFont != null)
				font = owner.SelectedTabFont;
			else
				font = owner.Font;
			return font;
		}

		#endregion fonts

		#region images

		/// <summary>
		/// Returns the TabPage's image.
		/// </summary>
		/// <param name="tabPage">The TabPage whose image to return.</param>
		/// <returns>The image of the given tab page, or <b>Null</b> if there is no image
		/// specified for the given tab page.</returns>
		public virtual Image GetTabImage(XTabPage tabPage)
		{
			// The hot-state image applies only at run time to a hot tab that is not selected:
			// first the page's HotImage, then the owner's ImageList at HotImageState.Index. If
			// neither gives an image, the normal Image and then ImageState.Index are tried in the
			// same way.
			Image img = null;

			// the hot tab (unless it is also the selected tab) uses its hot image
			if (!owner.DesignMode && tabPage == owner.HotTab && tabPage != owner.SelectedTab)
			{
				if (tabPage.HotImage != null)
				{
					img = tabPage.HotImage;
				}
				else
				{
					// get the hot image from the image list
					ImageList il = owner.ImageList;
					if (il != null) 
					{
						int idx = tabPage.HotImageState.Index;
						// An index outside the image list, including -1 for "none", is ignored
						// rather than thrown, leaving the image null so the next fallback is
						// tried.
						if (idx >= 0 && idx < il.Images.Count) 
						{
							img = il.Images[tabPage.HotImageState.Index];
						}
					}
				}
			}

			// if image is still null get it from the TabPage
			if (img == null) 
			{
				if (tabPage.Image != null) 
				{
					img = tabPage.Image;
				} 
				else 
				{
					ImageList rIl = owner.ImageList;
					if (rIl != null) 
					{
						int idx = tabPage.ImageState.Index;
						if (idx >= 0 && idx < rIl.Images.Count) 
						{
							img = rIl.Images[tabPage.ImageState.Index];
						}
					}
				}
			}
			return img;
		}

		#endregion images

		#endregion get theme's values

		#region paint methods first level of painting

		/// <summary>
		/// Paints the background of the tabs, as the largest rectangle, with drop down shadow.
		/// </summary>
		/// <param name="g">The Graphics object used to draw with.</param>
		/// <param name="clientRectangle">The rectangle that specifies the size of the tab bar rectangle.</param>
		public virtual void PaintTabsBack(Graphics g, Rectangle clientRectangle)
		{
			// The strip is filled only when the owner's BackColor is set; with the default
			// Transparent nothing is drawn and the parent shows through.
			Color backColor = owner.BackColor;			
			if (backColor != Color.Transparent) 
			{
				using (SolidBrush backBrush = new SolidBrush(backColor)) 
				{
					using (GraphicsPath backPath = this.GetTabsBackPath(clientRectangle)) 
					{
						g.FillPath(backBrush, backPath);
					}
				}
			}
		}

		/// <summary>
		/// Paints the background of the tab page, ie the selected tab page,
		/// with a shadow.
		/// </summary>
		/// <param name="g">The Graphics object used to draw with.</param>
		/// <param name="tabPage">The TabPage whose background to paint.</param>
		/// <param name="clientRectangle">The rectangle that is the size of the TabControl instance.</param>
		public virtual void PaintTabPageBackground(Graphics g, XTabPage tabPage, Rectangle clientRectangle)
		{
			// Passing force as false means ancestor colours are never used here; if the page and
			// the owner give no colour, the page area is left unpainted.
			Color tabPageBackColor = GetTabPageBackColor(tabPage, false);			
			if (tabPageBackColor == Color.Transparent) 
				return;

			using (GraphicsPath path = this.GetTabPagePath(clientRectangle)) 
			{
				using (SolidBrush b = new SolidBrush(tabPageBackColor)) 
				{
					g.FillPath(b, path);
				}
			}
		}

		/// <summary>
		/// Centers a smaller object within a larger one. The location for the 
		/// starting location of the smaller object is updated.
		/// </summary>
		/// <param name="biggest">The Size of the larger object.</param>
		/// <param name="smallest">The Size of the smaller object.</param>
		/// <param name="location">The Points as input specifies the starting location of the smaller object;
		/// as output, the Point specifies the new starting location of the smaller object, so that the smaller
		/// object is now in the middle of the larger object.</param>
		protected static void Center(Size biggest, Size smallest, ref Point location)
		{
			// Integer division rounds toward zero, so a 13x13 image in a 16x16 box moves by (1,
			// 1). When the smaller size is in fact larger, the shift is negative and the image is
			// moved up and left to stay centred.
			int wdiff;
			if (biggest.Width != smallest.Width) 
			{
				wdiff = (biggest.Width - smallest.Width) / 2;
				location.X += wdiff;
			}
			if (biggest.Height != smallest.Height) 
			{
				int hdiff = (biggest.Height - smallest.Height) / 2;
				location.Y += hdiff;
			}
		}

		/// <summary>Paints the tab page background of a given tab page.</summary>
		/// <param name="g">The Graphics object used to draw with.</param>
		/// <param name="tabPage">The XTabPage instance for which to paint the background.</param>
		protected virtual void PaintTabPageBackground(Graphics g, XTabPage tabPage)
		{
			// The display rectangle is grown by the border pen width on every side, so the fill
			// reaches under the border stroke instead of leaving a gap.
			Rectangle rect = owner.DisplayRectangle;
			rect.Inflate((int)owner.BorderPen.Width,(int)owner.BorderPen.Width);
			this.PaintTabPageBackground(g, tabPage, rect);
		}

		/// <summary>Paints the borders of the tab page, with the rounded corners specified for the tab page as a whole.</summary>
		/// <param name="g">The Graphics object used to draw with.</param>
		protected virtual void PaintTabPageBorders(Graphics g)
		{
			// The path is disposed after drawing; the pen belongs to the owner and is only
			// borrowed.
			using (GraphicsPath path = this.GetTabPagePath()) 
			{
				g.DrawPath(owner.BorderPen, path);
			}
		}

		/// <summary>
		/// Paints the border around the tab bar.
		/// </summary>
		/// <param name="g">The Graphics object used to draw with.</param>
		protected void PaintTabsBack(Graphics g)
		{
			// On Windows the strip rectangle starts one pixel up and left and is one pixel wider
			// and taller than the strip; elsewhere it is one pixel narrower. With a 200-pixel
			// width and a 22-pixel strip, Windows gives (-1, -1, 201, 23) and other platforms (0,
			// 0, 199, 22), for a client rectangle at the origin.
			Rectangle tabsBackRect = owner.ClientRectangle;
			if (XTabControl.IsRunningOnWindows) 
			{
				tabsBackRect.X--;
				tabsBackRect.Y--;
				tabsBackRect.Width++;
				tabsBackRect.Height = owner.OverallTabHeight + 1;
			} 
			else 
			{
				tabsBackRect.Width--;
				tabsBackRect.Height = owner.OverallTabHeight;
			}
			this.PaintTabsBack(g, tabsBackRect);
		}

		/// <summary>
		/// Paints all tabs, in other words: paints the background, image, text, right images, close button and borders of all the tab pages;
		/// except for the selected tab page, which is painted last in this order: border first followed by contents.
		/// </summary>
		/// <param name="g">The Graphics object used to draw with.</param>
		/// <param name="clipRectangle">The rectangle that specifies the size of the tab bar rectangle.</param>
		/// <param name="selectedTab">All tabs except this tab are painted.</param>
		protected virtual void PaintTabs(Graphics g, Rectangle clipRectangle, XTabPage selectedTab)
		{
			// The typed foreach casts every child control to XTabPage, so any other kind of child
			// control would throw an InvalidCastException here.
			foreach (XTabPage tabPage in Owner.Controls)
			{
				// Only tabs whose uninflated rectangle meets the paint clip are redrawn; the
				// selected tab is skipped because PaintContent paints it last.
				if(tabPage != selectedTab)
					if(clipRectangle.IntersectsWith(tabPage.TabInfo.ClientRectangle))
						this.PaintTab(g, tabPage);
			}
		}

		/// <summary>
		/// Paints a single tab.
		/// </summary>
		/// <param name="g">The Graphics object used to draw with.</param>
		/// <param name="tabPage">The TabPage whose aspects (colors, fonts, back, border and such) are to be painted.</param>
		protected virtual void PaintTab(Graphics g, XTabPage tabPage)
		{
			Rectangle clientRectangle;

			// Tabs marked not visible, such as those scrolled out of the strip, are not painted at
			// all.
			if(! tabPage.TabInfo.Visible)
				return;

			// Get the pre-calculated client rectangle of the tab.
			clientRectangle = owner.GetTabClientRectangle(tabPage);

			if(tabPage == owner.SelectedTab)
			{
				// __ Enlarge the selected page __________________________

				// Adjust tab size:
				clientRectangle.X += owner.SelectedTabInflate.Width;
				// The content rectangle for the selected tab moves right by the inflate width and
				// down by half the inflate height; with (2, 2) that is 2 right and 1 down, with
				// width 2 less and height 1 more. GetCloseButtonRectangle repeats these numbers,
				// so both must change together.
				clientRectangle.Y += owner.SelectedTabInflate.Height/2;
				clientRectangle.Width -= owner.SelectedTabInflate.Width;
				clientRectangle.Height += owner.SelectedTabInflate.Height/2;

			}
			else if (tabPage == owner.HotTab)
			{
				// __ Enlarge the hot page __________________________

				// Adjust tab size:
				clientRectangle.X += owner.HotTabInflate.Width;
				// Same adjustment using HotTabInflate; with its default (0, 0) the hot tab's
				// rectangle is unchanged.
				clientRectangle.Y += owner.HotTabInflate.Height/2;
				clientRectangle.Width -= owner.HotTabInflate.Width;
				clientRectangle.Height += owner.HotTabInflate.Height/2;
			}

			// __ Paint the tab in this order: first the back and borders, then the contents __

			this.PaintTabBackground(g, tabPage);

			// Then paint the contents:
			this.PaintTabImage(g, tabPage, clientRectangle);
			this.PaintTabText(g, tabPage, clientRectangle);
			this.PaintTabRightImages(g, tabPage, clientRectangle);
			this.PaintTabCloseButton(g, tabPage, clientRectangle);
			this.PaintTabBorders(g, tabPage);
		}

		/// <summary>
		/// Paints the background of the given tab, filling the given tab rectangle with
		/// the given tab's background color. If different the hot tab background color
		/// is then used to fill the shadow along the path of the tab's background, the
		/// tab's shadow that is
		/// </summary>
		/// <param name="g">The Graphics object used to draw with.</param>
		/// <param name="tabPage">The TabPage whose background color to paint.</param>
		protected virtual void PaintTabBackground(Graphics g, XTabPage tabPage)
		{
			// force is false, so a tab with no colour from the tab or the owner is left
			// transparent.
			Color tabBackColor = GetTabBackColor(tabPage, false);
			this.PaintTabBackground(g, tabPage, tabBackColor);
		}

		/// <summary>
		/// Paints the background of the given tab, filling the given tab rectangle with
		/// the given tab back color. If different the hot tab background color is then used
		/// for drawing the shadow along the path of the tab's background, and/or it the
		/// shadow is drawn around the path of the tab's background, like a frame.
		/// </summary>
		/// <param name="g">The Graphics object used to draw with.</param>
		/// <param name="tabPage">The TabPage whose background to paint.</param>
		/// <param name="tabBackColor">The Color object that specifies the background color 
		/// of the tab page. This color has a color specified for the TabPage, TabControl,
		/// as well as the background color of it hierarchy's of controls.</param>
		protected virtual void PaintTabBackground(Graphics g, 
			XTabPage tabPage, Color tabBackColor)
		{	
			SmoothingMode oldMode;
			
			// A Transparent colour means there is nothing to fill, and the smoothing mode is not
			// touched.
			if (tabBackColor == Color.Transparent) 
				return;

			// Save the smoothing mode:
			oldMode = g.SmoothingMode;

			// Set the smoothing to none:
			g.SmoothingMode = SmoothingMode.None;

			// Paint first the unselected tab - back fill:
			using(GraphicsPath path = GetTabPath(tabPage, true)) 
			{
				if(tabBackColor != Color.Transparent) 
				{
					using(SolidBrush bkBrush = new SolidBrush(tabBackColor)) 
					{
						g.FillPath(bkBrush, path);
					}
				}

				// Paint the hot page, if it is not also the selected page:
				if(owner.HotTabBackColor != Color.Transparent 
					&& tabPage == owner.HotTab && tabPage != owner.SelectedTab) 
				{
					// For a hot tab that is not selected, a second fill with HotTabBackColor goes
					// over the base fill, so a semi-transparent hot colour tints the tab instead
					// of replacing it.
					using (SolidBrush backBrush = 
							   new SolidBrush(owner.HotTabBackColor)) 
					{
						g.FillPath(backBrush, path);
					}
				}
			} // end; using(GraphicsPath path = GetTabPath(tabPage, true))

			// Restore the smoothing mode:
			g.SmoothingMode = oldMode;
		}

		/// <summary>
		/// Paints the image of the given tab page within the given tab client rectangle.
		/// </summary>
		/// <param name="g">The Graphics object used to draw with.</param>
		/// <param name="tabPage">The TabPage whose background to paint.</param>
		/// <param name="clientRectangle">The client rectangle of the given tab page.</param>
		protected virtual void PaintTabImage(Graphics g, XTabPage tabPage, Rectangle clientRectangle)
		{
			Color imageTransparentColor;

			// The image is picked by GetTabImage, so hot-state images and image-list fallbacks
			// apply here.
			Image img = GetTabImage(tabPage);
			if (img == null) 
				return;

			XTabInfo tabInfo = tabPage.TabInfo;
			// ImageRectangle is stored relative to the tab, so it is offset by the state-adjusted
			// tab origin passed in.
			Rectangle imageRectangle = new Rectangle(clientRectangle.X  + tabInfo.ImageRectangle.X, clientRectangle.Y + tabInfo.ImageRectangle.Y,
				tabInfo.ImageRectangle.Width, tabInfo.ImageRectangle.Height);
			// When the control and the page are enabled, the image is stretched to fill the image
			// rectangle.
			if(owner.Enabled && tabPage.Enabled)
				g.DrawImage(img, imageRectangle);
			else
			{
				// DrawImageDisabled takes only a location and draws at the image's own size, so a
				// thumbnail at the target size is made first to match the enabled drawing, and it
				// is disposed after use.
				using(Image dimg = img.GetThumbnailImage(imageRectangle.Width, imageRectangle.Height,
						   null, IntPtr.Zero)) 
				{

					// The owner's TabBackColor is passed as the background colour for the disabled
					// drawing.
					imageTransparentColor = owner.TabBackColor;

					ControlPaint.DrawImageDisabled(g, dimg, imageRectangle.X, imageRectangle.Y, 
						imageTransparentColor);

				}
			}

		}

		/// <summary>
		/// Paints the text of the given tab page within the given tab client rectangle.
		/// </summary>
		/// <param name="g">The Graphics object used to draw with.</param>
		/// <param name="tabPage">The XTabPage instance for which to paint the text.</param>
		/// <param name="clientRectangle">The client rectangle of the given tab page.</param>
		protected virtual void PaintTabText(Graphics g, XTabPage tabPage, Rectangle clientRectangle)
		{
			// Null or empty text paints nothing, and no indicator is shown.
			if (String.IsNullOrEmpty(tabPage.Text))
				return;

			// In design mode with mnemonics on, the owner's shared StringFormat is changed to show
			// hotkey underlines, and the change stays on it for every later draw that uses it.
			if (owner.UseMnemonic && owner.DesignMode)
				owner.StringFormat.HotkeyPrefix = HotkeyPrefix.Show;

			XTabInfo tabInfo = tabPage.TabInfo;
			// An empty text rectangle means layout left no room for the caption, so nothing is
			// drawn.
			if (tabInfo.TextRectangle.Width == 0 || tabInfo.TextRectangle.Height == 0)
				return;

			// We may need to display a wrapped text indicator, which is the ellipsis text "...":
			Rectangle textRectangle = new Rectangle(clientRectangle.X + tabInfo.TextRectangle.X, clientRectangle.Y + tabInfo.TextRectangle.Y,
				tabInfo.TextRectangle.Width, tabInfo.TextRectangle.Height);
			
			Color foreColor = GetTabForeColor(tabPage);
			Font foreFont = GetTabFont(tabPage);
			Rectangle wrapRectangle = Rectangle.Empty;

			// If the text was wrapped:
			if(tabInfo.TextIsWrapped && !String.IsNullOrEmpty(owner.WrappedTabTextIndicator))
			{
				// The indicator is measured with the same font and format used to draw it, so the
				// width taken from the caption matches what is drawn.
				SizeF size = g.MeasureString(owner.WrappedTabTextIndicator, foreFont, PointF.Empty, owner.StringFormat);

				// Make sure that the size of the wrap indicator is correct:
				int wiWidthIncrease = 0;
				// The two increments adjust the measured width per platform: Windows moves the
				// indicator 3 pixels left, while other platforms give it 2 extra pixels of width.
				// On Windows, an indicator measuring 12.6 on a 100-pixel caption cuts the caption
				// to 91 pixels, and the indicator box starts 4 pixels before the caption's new
				// right edge and is 13 pixels wide.
				int wiXIncrease = 0;
				if(XTabControl.IsRunningOnWindows)
				{
					wiXIncrease = 3;
				}
				else
				{
					wiWidthIncrease = 2;
				}

				// Adjust the size of the text rectangle:
				textRectangle.Width -= (int)size.Width - wiWidthIncrease - wiXIncrease;

				// Determine the wrap indicator's rectangle:
				wrapRectangle = new Rectangle(textRectangle.Right - wiXIncrease - 1, textRectangle.Y,
					(int) Math.Ceiling(size.Width), textRectangle.Height);
			}

			// The caption and the indicator share one brush in the tab's fore colour; when the
			// control or page is disabled, both are drawn with DrawStringDisabled in ControlLight,
			// and the fore colour is not used.
			if (owner.Enabled && tabPage.Enabled) 
			{
				using (SolidBrush b = new SolidBrush(foreColor)) 
				{
					g.DrawString(tabPage.Text, foreFont, b, textRectangle, owner.StringFormat);
					if(wrapRectangle != Rectangle.Empty)
						g.DrawString(owner.WrappedTabTextIndicator, foreFont, 
							b, wrapRectangle, owner.StringFormat);
				}
			} 
			else 
			{
				ControlPaint.DrawStringDisabled(g, tabPage.Text, foreFont, 
					SystemColors.ControlLight, textRectangle, owner.StringFormat);
				if(wrapRectangle != Rectangle.Empty)
					ControlPaint.DrawStringDisabled(g, owner.WrappedTabTextIndicator, foreFont, 
						SystemColors.ControlLight, wrapRectangle, owner.StringFormat);
			}
		}

		/// <summary>
		/// Paints the right images of the given tab, within the given rectangle.
		/// </summary>
		/// <param name="g">The Graphics object used to draw with.</param>
		/// <param name="tabPage">The tab page whose right images indices are used to determine which
		/// images to paint.</param>
		/// <param name="clientRectangle">The rectangle that is the size of the tab's client rectangle.</param>
		protected virtual void PaintTabRightImages(Graphics g, XTabPage tabPage, Rectangle clientRectangle)
		{
			// Right images come only from the owner's RightImageList; without the list or without
			// indices nothing is drawn.
			ImageList rightImageList = owner.RightImageList;
			if(rightImageList == null)
				return;

			if(tabPage.RightImageIndices == null || tabPage.RightImageIndices.Length == 0)
				return;

			XTabInfo tabInfo = tabPage.TabInfo;
			// Images are placed side by side at the image list's width starting from
			// RightImageRectangle; with 16-pixel images the third (i = 2) starts 32 pixels to the
			// right.
			int imageWidth = rightImageList.ImageSize.Width;
			Point imageLocation;
			for(int i = 0; i < tabPage.RightImageIndices.Length; i++)
			{
				imageLocation = new Point(clientRectangle.X + tabInfo.RightImageRectangle.X + imageWidth * i,
					clientRectangle.Y + tabInfo.RightImageRectangle.Y);

				// An index outside the list is skipped but still uses up its slot, so the images
				// after it do not shift left.
				int idx = tabPage.RightImageIndices[i];
				if (idx >= 0 && idx < rightImageList.Images.Count) 
				{
					Image img = rightImageList.Images[idx];
					if (owner.Enabled && tabPage.Enabled) 
					{
						g.DrawImage(img, imageLocation);
					} 
					else 
					{
						// Disabled images are drawn through ControlPaint with the owner's
						// TabBackColor passed as the background.
						ControlPaint.DrawImageDisabled(g, img, imageLocation.X, imageLocation.Y, owner.TabBackColor);
					}
				} 

			} // end; for (int i = 0; i < tabPage.RightImageIndices.Length; i++)
		}

		/// <summary>
		/// Paints the close button of the given tab, within the given rectangle.
		/// </summary>
		/// <param name="g">The Graphics object used to draw with.</param>
		/// <param name="tabPage">The tab page whose properties are used to determine the appearance
		/// of the close button.</param>
		/// <param name="clientRectangle">The rectangle that is the size of the tab's client rectangle.</param>
		protected virtual void PaintTabCloseButton(Graphics g, XTabPage tabPage, Rectangle clientRectangle)
		{
			Rectangle buttonRectangle;
			Point buttonLocation;

			// Whether a tab shows a close button is decided by the owner, for example from its
			// visibility settings.
			if(! owner.CloseButtonIsVisible(tabPage))
				return;
			
			buttonRectangle = tabPage.TabInfo.CloseButtonRectangle;
			
			// A zero-sized close button rectangle means layout reserved no room for it.
			if(buttonRectangle.Width == 0 || buttonRectangle.Height == 0)
				return;

			// The button rectangle is stored relative to the tab, so it is moved into control
			// coordinates using the same adjusted origin as the other contents.
			buttonRectangle.X += clientRectangle.X;
			buttonRectangle.Y += clientRectangle.Y;

			bool closeButtonDrawn = false;

			buttonLocation = buttonRectangle.Location;
			
			// State images are used only at run time with the control and page enabled: the hot
			// image while the pointer is over this tab's button and it is not pressed, the pressed
			// image when that tab's button is pressed or has no hot image, and otherwise the
			// selected-tab image for the selected tab.
			if(owner.Enabled && tabPage.Enabled && !owner.DesignMode)
			{
				if (tabPage == owner.HightlightedCloseButton && owner.CloseButtonHotImage != null && !owner.CloseButtonIsPressed) 
				{
					Center(buttonRectangle.Size, owner.CloseButtonHotImage.Size, ref buttonLocation);
					g.DrawImage(owner.CloseButtonHotImage, buttonLocation);
					closeButtonDrawn = true;
				} 
				else if (tabPage == owner.HightlightedCloseButton && owner.CloseButtonPressedImage != null) 
				{
					Center(buttonRectangle.Size, owner.CloseButtonPressedImage.Size, ref buttonLocation);
					g.DrawImage(owner.CloseButtonPressedImage, buttonLocation);
					closeButtonDrawn = true;
				} 
				else if (tabPage == owner.SelectedTab && owner.CloseButtonImageForSelectedTab != null) 
				{
					Center(buttonRectangle.Size, owner.CloseButtonImageForSelectedTab.Size, ref buttonLocation);
					g.DrawImage(owner.CloseButtonImageForSelectedTab, buttonLocation);
					closeButtonDrawn = true;
				} // end; if (tab == HightlightedCloseButton && owner.CloseButtonHotImage != null && !CloseButtonIsPressed) 
			}
			// Any case not handled above, including disabled tabs and design mode, falls back to
			// the normal close image; if that is null too, no button is drawn.
			if (!closeButtonDrawn && owner.CloseButtonImage != null) 
			{
				Center(buttonRectangle.Size, owner.CloseButtonImage.Size, ref buttonLocation);
				g.DrawImage(owner.CloseButtonImage, buttonLocation);
			}
		}

		/// <summary>
		/// Another way to paint the borders of the given tab page, specifying a color
		/// for the hightlights (highlights for now). An example call using this method could be:<br></br>
		/// <b>PaintTabBorders(g, tabPage, Color.FromArgb(100, Color.SteelBlue));</b>
		/// </summary>
		/// <param name="g">The Graphics object used to draw with.</param>
		/// <param name="tabPage">The tab whose borders are to be drawn; the border
		/// rectangle that is used must be the same as the one we used to paint the
		/// background.</param>
		protected virtual void PaintTabBorders(Graphics g, XTabPage tabPage) {
			// The default highlight is white at alpha 70 out of 255, a faint light inner line.
			this.PaintTabBorders(g, tabPage, Color.FromArgb(70, Color.White));
		}

		/// <summary>
		/// Paints the borders of the tab, ie the outline, and draws selectable highlights on
		/// the tab, not with Pens, but with a solid fill with the given highlight color.
		/// </summary>
		/// <param name="g">The Graphics object used to draw with.</param>
		/// <param name="tabPage">The tab whose borders are to be drawn; the border
		/// rectangle that is used must be the same as the one we used to paint the
		/// background.</param>
		/// <param name="shadowColor">The Color object that specifies the color to use for highlights.</param>
		protected virtual void PaintTabBorders(Graphics g, XTabPage tabPage, Color shadowColor)
		{
			// The same path shape as the background but without the extra fill row; unselected
			// tabs are closed so their bottom edge is drawn, while the selected tab stays open at
			// the bottom and merges into the page.
			using (GraphicsPath path = GetTabPath(tabPage, false)) 
			{
				if(tabPage != owner.SelectedTab)
					path.CloseFigure();
				g.DrawPath(owner.BorderPen, path);

				if (shadowColor != Color.Transparent) 
				{
					using (Pen shadowPen = new Pen(shadowColor)) 
					{
						// The highlight follows a rectangle set in by one pixel at the top and
						// sides; after Inflate(-1, -1) and Height + 1 the bottom edge stays where
						// it was. Its path is never closed, so no highlight is drawn along the
						// bottom.
						Rectangle clientRectangle = tabPage.TabInfo.ClientRectangle;
						clientRectangle.Inflate(-1, -1);
						clientRectangle.Height += 1;
						using (GraphicsPath p = GetTabPath(clientRectangle, owner.SelectedTab == tabPage, 
								   owner.HotTab == tabPage, false)) 
						{
							g.DrawPath(shadowPen, p);
						}
					}
				}
			}
		}

		#endregion paint methods first level of painting

		#region paint methods second level: scroll buttons

		/// <summary>Paints the scroll buttons on the tab control.</summary>
		/// <param name="e">A Windows.Forms.PaintEventArgs object that 
		/// contains the event data.</param>
		protected virtual void PaintScrollButtons(PaintEventArgs e)
		{
			// The buttons are skipped when the owner's first visible tab is itself marked not
			// visible; that tab must exist, because it is dereferenced.
			if(! owner.FirstVisibleTab.TabInfo.Visible)
				return;

			XTabScrollButtonsBase sBut = owner.ScrollButton;

			// The hot button is always painted after the other one, so wherever the two buttons
			// share an edge, the hot outline ends up on top.
			if(sBut.ButtonsState == XScrollButtonState.LeftButtonIsHot)
			{
				if (e.ClipRectangle.IntersectsWith(sBut.ScrollRightButtonClientRectangle)) 
				{
					this.PaintScrollButton(e.Graphics, XScrollButton.Right, 
						sBut.ButtonsState == XScrollButtonState.RightButtonIsHot);
				}
				if (e.ClipRectangle.IntersectsWith(sBut.ScrollLeftButtonClientRectangle)) 
				{
					this.PaintScrollButton(e.Graphics, XScrollButton.Left, 
						sBut.ButtonsState == XScrollButtonState.LeftButtonIsHot);
				}
			}
			else
			{
				if (e.ClipRectangle.IntersectsWith(sBut.ScrollLeftButtonClientRectangle)) 
				{
					this.PaintScrollButton(e.Graphics, XScrollButton.Left, 
						sBut.ButtonsState == XScrollButtonState.LeftButtonIsHot);
				}
				if (e.ClipRectangle.IntersectsWith(sBut.ScrollRightButtonClientRectangle)) 
				{
					this.PaintScrollButton(e.Graphics, XScrollButton.Right, 
						sBut.ButtonsState == XScrollButtonState.RightButtonIsHot);
				}
			}
		}

		/// <summary>Paints the atomic left or right scroll button given.</summary>
		/// <param name="g">The Graphics object to draw with.</param>
		/// <param name="button">An XScrollButton object, indicating which of the two scroll button to be painted.</param>
		/// <param name="hot">Whether the button is drawn as a "hot" button.</param>
		protected virtual void PaintScrollButton(Graphics g, XScrollButton button, bool hot)
		{
			XTabControl tabControl = Owner;
			// In design mode the buttons count as enabled even when the control is disabled; each
			// button's own enabled flag from the scroll-button object still applies.
			bool enabled = tabControl.Enabled || tabControl.DesignMode;
			XTabScrollButtonsBase sBut = tabControl.ScrollButton;
			Rectangle clientRectangle;

			switch(button)
			{
				case XScrollButton.Left:
					enabled = enabled && sBut.ScrollLeftButtonEnabled;
					clientRectangle = 	sBut.ScrollLeftButtonClientRectangle;
					break;
				case XScrollButton.Right:
					enabled = enabled && sBut.ScrollRightButtonEnabled;
					clientRectangle = 	sBut.ScrollRightButtonClientRectangle;
					break;
				// Only Left and Right are single buttons; None, Both and any other value paint
				// nothing.
				case XScrollButton.None:
				case XScrollButton.Both:
				default:
					return;
			}

			Color backColor;
			Color foreColor;

			// A transparent ScrollButtonBackColor, which is the default, falls back to the owner's
			// TabBackColor.
			if (tabControl.ScrollButtonBackColor == Color.Transparent) 
				backColor = tabControl.TabBackColor;
			else 
				backColor = tabControl.ScrollButtonBackColor;

			// Buttons that cannot scroll get the system gray text colour.
			if(enabled == false)
				foreColor = SystemColors.GrayText;
			else
				foreColor = tabControl.ForeColor;

			PaintScrollButton(g, button, hot, clientRectangle, backColor, foreColor);
		}

		/// <summary>Paints the atomic left or right scroll button given.</summary>
		/// <param name="g">The Graphics object to draw with.</param>
		/// <param name="button">An XScrollButton object, indicating which of the two scroll button to be painted.</param>
		/// <param name="hot">Whether the button is drawn as a "hot" button.</param>
		/// <param name="clientRect">A Rectangle object specifying the scroll button rectangle.</param>
		/// <param name="backColor">The Color object specifying the background of the scroll button.</param>
		/// <param name="foreColor">The Color object specifying the foreground of the scroll button, that 
		/// is, the triangle that's drawn on the scroll button.</param>
		protected virtual void PaintScrollButton(Graphics g, XScrollButton button, bool hot, 
			Rectangle clientRect, Color backColor, Color foreColor)
		{
			XTabControl tabControl = Owner;
			XTabScrollButtonsBase sBut = tabControl.ScrollButton;
			// With a transparent back colour both the fill and the shadow are skipped; the
			// triangle and outline are still drawn.
			if(backColor != Color.Transparent) 
			{
				using (SolidBrush backBrush = new SolidBrush(backColor)) 
				{
					g.FillRectangle(backBrush, clientRect);
				}
				if (sBut.ScrollButtonShadowPen != null)
					this.PaintScrollButtonShadow(g, button, clientRect);
			}
			this.PaintScrollButtonPicture(g, button, clientRect, tabControl.ForeColor);
			// The outline uses the owner's BorderPen and is drawn after the triangle, on the edges
			// of the button rectangle.
			g.DrawRectangle(tabControl.BorderPen, clientRect);

			if(hot == true)
			{
				// A hot button gets an extra fill in HotTabBackColor over everything drawn so far,
				// then its triangle and outline are drawn again in HotTabForeColor at alpha 100,
				// which by default is a translucent steel blue.
				if (tabControl.HotTabBackColor != Color.Transparent) 
				{
					using (SolidBrush backBrush = new SolidBrush(tabControl.HotTabBackColor)) 
					{
						g.FillRectangle(backBrush, clientRect);
					}
				}
				if(tabControl.HotTabForeColor != Color.Transparent)
				{
					foreColor = Color.FromArgb(100, tabControl.HotTabForeColor);
					this.PaintScrollButtonPicture(g, button, clientRect, foreColor);
					using (Pen p = new Pen(foreColor))
					{
						g.DrawRectangle(p, clientRect);
					}
				}
			}

		}

		/// <summary>Paints the shadow of the scroll button.</summary>
		/// <param name="g">The Graphics object to draw with.</param>
		/// <param name="button">An XScrollButton object, indicating which of the two scroll button to be painted.</param>
		/// <param name="clientRect">A Rectangle object specifying the scroll button rectangle.</param>
		protected virtual void PaintScrollButtonShadow(Graphics g, XScrollButton button, Rectangle clientRect)
		{
			// The shadow is drawn twice: once inset by ShadowSize within this button, and once
			// outset by ShadowSize around either this button or, with both buttons on the left,
			// the span of both. With ShadowSize 2 on a 16x16 button, the inner rectangle is 12x12
			// and the outer one 20x20.
			XTabScrollButtonsBase sBut = owner.ScrollButton;
			Pen shadowPen = sBut.ScrollButtonShadowPen;
			Rectangle clRect = clientRect;
			int shadowSize = sBut.ShadowSize;
			clRect.Inflate(-shadowSize, -shadowSize);
			g.DrawRectangle(shadowPen, clRect);
			if (owner.ScrollButton.ButtonType == XScrollButtonType.BothOnTheLeft) 
			{
				Rectangle left = sBut.ScrollLeftButtonClientRectangle;
				Rectangle right = sBut.ScrollRightButtonClientRectangle;
				clRect = new Rectangle(left.Left, left.Top, 
					right.Right - left.Left, left.Height);
			} 
			else 
			{
				clRect = clientRect;
			}
			clRect.Inflate(shadowSize, shadowSize);
			g.DrawRectangle(shadowPen, clRect);
		}

		/// <summary>Paints left or right triangle on the scroll button.</summary>
		/// <param name="g">The Graphics object to draw with.</param>
		/// <param name="button">An XScrollButton object, indicating which of the two scroll button to be painted.</param>
		/// <param name="clientRect">A Rectangle object specifying the scroll button rectangle.</param>
		/// <param name="color">The Color of the picture to draw on the scroll button.</param>
		protected virtual void PaintScrollButtonPicture(Graphics g, XScrollButton button, 
			Rectangle clientRect, Color color)
		{
			XTabScrollButtonsBase sBut = owner.ScrollButton;
			// Integer centres of the button rectangle; a 17-pixel width starting at 0 gives a
			// horizontal centre of 8.
			int horCenter = clientRect.Left + (clientRect.Right - clientRect.Left)/2;
			int verCenter = clientRect.Top + (clientRect.Bottom - clientRect.Top)/2;
			Point[] points = new Point[3];
			switch(button)
			{
				// The left arrow has its upright base at centre plus Offsetx and its tip at centre
				// minus Offsetx; with centre (50, 10), Offsetx 3 and Offsety 4 the points are (53,
				// 6), (53, 14) and (47, 10).
				case XScrollButton.Left:
					points[0] = new Point(horCenter + sBut.Offsetx, verCenter - sBut.Offsety);
					points[1] = new Point(horCenter + sBut.Offsetx, verCenter + sBut.Offsety);
					points[2] = new Point(horCenter - sBut.Offsetx, verCenter);
					break;
				// The right arrow mirrors it: base at centre minus Offsetx, tip at centre plus
				// Offsetx.
				case XScrollButton.Right:
					points[0] = new Point(horCenter - sBut.Offsetx, verCenter - sBut.Offsety);
					points[1] = new Point(horCenter - sBut.Offsetx, verCenter + sBut.Offsety);
					points[2] = new Point(horCenter + sBut.Offsetx, verCenter);
					break;
				// With None all three points stay at the origin, so the filled polygon has no
				// area.
				case XScrollButton.None:
					break;
				default:
					return;
			}
			// The arrow is filled rather than stroked, so it keeps its full shape in the given
			// colour, including a translucent one.
			using (SolidBrush backBrush = new SolidBrush(color)) 
			{
				g.FillPolygon(backBrush, points);
			}
		}

		#endregion paint methods second level: scroll buttons

		#endregion
	}
}
