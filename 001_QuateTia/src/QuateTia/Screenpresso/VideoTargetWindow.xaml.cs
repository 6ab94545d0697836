/*
 * Shows a window that covers the whole virtual desktop and lets the user move or resize a capture
 * rectangle with thumbs. Each drag delta is turned into a window-space rectangle and passed to
 * SetRect. SetRect applies the Alt 16:9 rule and a minimum size, converts the rectangle to desktop
 * coordinates, snaps it to guides and keeps it inside the virtual screen. It then writes the
 * result to vm.Rect, whose change notification calls UpdateTargetArea to move the TargetArea
 * element. Snap guides come from SnapGuideService, which is refreshed when a drag starts and
 * cleared when it ends, so SnapRect only sees guides while a drag is in progress.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using ImageEditing;
using QuateTia.RalreTro;

namespace QuateTia.Screenpresso
{
	public partial class VideoTargetWindow : System.Windows.Window
	{
		/// <summary>
		/// Used both as the snap threshold in Snap and as the minimum width and height in SetRect.
		/// </summary>
		private const int SNAP_DISTANCE = 10;

		private readonly VideoTargetViewModel vm;
		private readonly GrayScreenWindow grayScreenWindow;
		private readonly SnapGuideService guideList;
		/// <summary>
		/// Evaluated once, when the window is built. It makes the gray screen hide during drags
		/// only when more than one screen is present.
		/// </summary>
		private readonly bool MultipleScreen = ((ScreenEnvironment.AllScreenInfos.Length > 1));
		
		/// <summary>
		/// Constructor that initializes a new instance of the <see cref="VideoTargetWindow" /> class.
		/// </summary>
		/// <param name="vm">Configured instance of <see cref="VideoTargetViewModel" />.</param>
		public VideoTargetWindow( VideoTargetViewModel vm )
		{
			LogJp.StartMethod( "ctor", "vm", vm );
			InitializeComponent();

			// The window is sized to the virtual screen in DIPs here, and set again in pixels in
			// OnSourceInitialized.
			var ps = ScreenEnvironment.VirtualScreen;
			this.Left = ps.Left;
			this.Width = ps.Width;
			this.Top = ps.Top;
			this.Height = ps.Height;
			var rect = vm.Rect;
			// The incoming rectangle goes through SetRectInWindow before it is stored, so the
			// target starts out inside the virtual screen.
			SetRectInWindow( ref rect );
			vm.Rect = rect;
			this.vm = vm;
			DataContext = vm;
			// Subscribing only after vm.Rect has been assigned means that assignment does not call
			// UpdateTargetArea before the window has a handle and its final position.
			vm.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler( Vm_PropertyChanged );

			// The gray overlay window is created only when it would be visible; the other members
			// check grayScreenWindow for null.
			if( vm.GrayScreenOpacity > 0 )
			{
				grayScreenWindow = new GrayScreenWindow( this.vm );
			}

			guideList = new SnapGuideService();
		}

		private static readonly XLogger LogJp = new XLogger( nameof( VideoTargetWindow ), false );

		protected override void OnSourceInitialized( EventArgs e )
		{
			LogJp.StartMethod( nameof( OnSourceInitialized ) );
			try
			{
				base.OnSourceInitialized( e );
				if( grayScreenWindow != null )
				{
					grayScreenWindow.Show();
					// Owner is assigned after Show.
					grayScreenWindow.Owner = this; 
				}
				const int GWL_EXSTYLE = -20;
				const int WS_EX_TOOLWINDOW = 0x80;
				var wih = new System.Windows.Interop.WindowInteropHelper(this);
				IntPtr windowHandle = wih.Handle;
				// WS_EX_TOOLWINDOW is added to the extended style, which keeps the window out of
				// the Alt+Tab list.
				NativeMethods.SetWindowLong(windowHandle, GWL_EXSTYLE, NativeMethods.GetWindowLong(windowHandle, GWL_EXSTYLE) | WS_EX_TOOLWINDOW);
				// SetWindowPos works in device pixels, so the virtual screen is converted from
				// DIPs first. With flags 0, the IntPtr.Zero insert-after handle also moves the
				// window to the top of the Z order.
				var rect = ScreenRectHelper.DipToPixel( ScreenEnvironment.VirtualScreen );
				NativeMethods.SetWindowPos(
					wih.Handle
					, IntPtr.Zero
					, rect.X
					, rect.Y
					, rect.Width
					, rect.Height
					, 0
				);
				// The window is now at its final position, so desktop-to-window conversion of
				// vm.Rect gives correct canvas coordinates.
				UpdateTargetArea();
			}
			catch( Exception ex )
			{
				LogJp.Exception( nameof( OnSourceInitialized ), ex );
				ErrorReporter.Show( this, ex, nameof( VideoTargetWindow ) + "." + nameof( OnSourceInitialized ) );
			}
		}

		protected override void OnClosing( System.ComponentModel.CancelEventArgs e )
		{
			LogJp.StartMethod( nameof( OnClosing ) );
			try
			{
				// The overlay is closed before base handling.
				grayScreenWindow?.Close();

				base.OnClosing( e );
			}
			catch( Exception ex )
			{
				LogJp.Exception( nameof( OnClosing ), ex );
				ErrorReporter.Show( this, ex, nameof( VideoTargetWindow ) + "." + nameof( OnClosing ) );
			}
		}

		/// <summary>
		/// Returns the guide closest to value among those strictly less than SNAP_DISTANCE away, or
		/// value unchanged if there is none; found is always overwritten. Example: value 103 with
		/// guides 95, 110, 101 gives distances 8, 7, 2, so the result is 101. On equal distances
		/// the earlier guide wins, and an empty list returns value.
		/// </summary>
		private static double Snap( double value, List<double> guides, ref bool found )
		{
			int ii = -1;
			for( int j = 0 ; j < guides.Count ; j++ )
			{
				if( Math.Abs( value - guides[ j ] ) < SNAP_DISTANCE )
				{
					if( ii == -1 || Math.Abs( value - guides[ j ] ) < Math.Abs( value - guides[ ii ] ) )
					{
						ii = j;
					}
				}
			}
			found = ii >= 0;
			return found ? guides[ ii ] : value;
		}

		private void Vm_PropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			try
			{
				// Only Rect changes move the target element.
				if( e.PropertyName == nameof( vm.Rect ) )
				{
					UpdateTargetArea();
				}
			}
			catch( Exception ex )
			{
				LogJp.Exception( "PropertyChanged", ex );
				ErrorReporter.Show( this, ex, nameof( VideoTargetWindow ) + ".PropertyChanged" );
			}
		}

		private void UpdateTargetArea()
		{
			LogJp.StartMethod( nameof( UpdateTargetArea ) );
			// vm.Rect is in desktop coordinates, while TargetArea is placed on the window's
			// canvas.
			var positionInWindow = DesktopCoordinates.DesktopToWindow( vm.Rect, this, true );
			Canvas.SetLeft( TargetArea, positionInWindow.Left );
			Canvas.SetTop( TargetArea, positionInWindow.Top );
			TargetArea.Width = positionInWindow.Width;
			TargetArea.Height = positionInWindow.Height;
		}

		private void Thumb_DragStarted( object sender, DragStartedEventArgs e )
		{
			LogJp.StartMethod( nameof( Thumb_DragStarted ) );
			try
			{
				if( MultipleScreen && grayScreenWindow != null )
				{
					grayScreenWindow.MakeInvisible();
				}

				// Guides are loaded at drag start, and SnapRect reads them on every delta until
				// Thumb_DragCompleted clears them.
				guideList.Refresh( 1, this );
			}
			catch( Exception ex )
			{
				LogJp.Exception( nameof( Thumb_DragStarted ), ex );
				ErrorReporter.Show( this, ex, nameof( VideoTargetWindow ) + "." + nameof( Thumb_DragStarted ) );
			}
		}

		private void ResizeThumb_DragDelta( object sender, DragDeltaEventArgs e )
		{
			LogJp.StartMethod( XLoggerLevel.Debug, nameof( ResizeThumb_DragDelta ) );
			// step records how far the handler got, so the logged exception name shows where it
			// failed.
			string step = "0";
			try
			{
				// Each thumb's DataContext is the element being resized, and its Tag holds the
				// name of a TargetResizeType value.
				var realThumb = ( Control )( ( Thumb )sender ).DataContext;
				step = "1";
				var resizeType = ( TargetResizeType )Enum.Parse( typeof( TargetResizeType ), ( string )( ( Thumb )sender ).Tag );
				step = "2";
				double targetLeft = Canvas.GetLeft( realThumb );
				double targetTop = Canvas.GetTop( realThumb );
				double targetWidth = realThumb.Width;
				double targetHeight = realThumb.Height;
				if( resizeType == TargetResizeType.RedimTop || resizeType == TargetResizeType.RedimTopLeft || resizeType == TargetResizeType.RedimTopRight )
				{
					step = "3";
					// Moving the top edge down is capped so the height cannot drop below
					// MinHeight. Example: ActualHeight 200, MinHeight 50, drag down 180 gives
					// deltaY 150, so top +150 and height 50. Dragging up is not capped, and deltaY
					// -30 grows the height by 30.
					var deltaY = Math.Min( e.VerticalChange, realThumb.ActualHeight - realThumb.MinHeight );
					targetTop += deltaY;
					targetHeight -= deltaY;
				}
				if( resizeType == TargetResizeType.RedimBottom || resizeType == TargetResizeType.RedimBottomLeft || resizeType == TargetResizeType.RedimBottomRight )
				{
					step = "4";
					// The sign is flipped because dragging the bottom edge up (a negative change)
					// shrinks the height; the cap works as for the top edge.
					var deltaY = Math.Min( -e.VerticalChange, realThumb.ActualHeight - realThumb.MinHeight );
					targetHeight -= deltaY;
				}
				switch( resizeType )
				{
					case TargetResizeType.RedimTopLeft:
					case TargetResizeType.RedimLeft:
					case TargetResizeType.RedimBottomLeft:
						{
							step = "5";
							// The left edge works like the top edge: the left side moves, the
							// right side stays, and shrinking stops at MinWidth.
							var deltaX = Math.Min( e.HorizontalChange, realThumb.ActualWidth - realThumb.MinWidth );
							targetLeft += deltaX;
							targetWidth -= deltaX;
						}
						break;
					case TargetResizeType.RedimTopRight:
					case TargetResizeType.RedimRight:
					case TargetResizeType.RedimBottomRight:
						{
							step = "6";
							// The right edge works like the bottom edge: only the width changes.
							var deltaX = Math.Min( -e.HorizontalChange, realThumb.ActualWidth - realThumb.MinWidth );
							targetWidth -= deltaX;
						}
						break;
				}
				step = "7";
				SetRect( resizeType, targetLeft, targetTop, targetWidth, targetHeight );
			}
			catch( Exception ex )
			{
				LogJp.Exception( nameof( ResizeThumb_DragDelta ) + "." + step, ex );
				ErrorReporter.Show( this, ex, nameof( VideoTargetWindow ) + "." + nameof( ResizeThumb_DragDelta ) );
			}
		}

		private void MoveThumb_DragDelta( object sender, DragDeltaEventArgs e )
		{
			LogJp.StartMethod( XLoggerLevel.Debug, nameof( MoveThumb_DragDelta ) );
			try
			{
				var realThumb = ( Control )( ( Thumb )sender ).DataContext;
				// Panning offsets the position by the drag change and keeps the size.
				double x1 = Canvas.GetLeft( realThumb ) + e.HorizontalChange;
				double y1 = Canvas.GetTop( realThumb ) + e.VerticalChange;
				SetRect( TargetResizeType.Pan, x1, y1, realThumb.Width, realThumb.Height );
			}
			catch( Exception ex )
			{
				LogJp.Exception( nameof( MoveThumb_DragDelta ), ex );
				ErrorReporter.Show( this, ex, nameof( VideoTargetWindow ) + "." + nameof( MoveThumb_DragDelta ) );
			}
		}

		/// <summary>
		/// Main method that calculate and set the new target rectangle.
		/// </summary>
		/// <param name="resizeType"><see cref="TargetResizeType"/> describing what resize is in progress.</param>
		/// <param name="left">New left position, in window coordinates.</param>
		/// <param name="top">New top position, in window coordinates.</param>
		/// <param name="width">New width, in window coordinates.</param>
		/// <param name="height">New height, in window coordinates.</param>
		private void SetRect( TargetResizeType resizeType, double left, double top, double width, double height )
		{
			LogJp.StartMethod( XLoggerLevel.Debug, nameof( SetRect ), "left", left, "top", top, "width", width, "height", height );
			string step = "0";
			try
			{
				// Taking into account any 16:9 constraint.
				if( ( Keyboard.Modifiers & ModifierKeys.Alt ) == ModifierKeys.Alt )
				{
					// While Alt is held, height is derived from width, for example 320 wide gives
					// 180. The top stays put, so the bottom edge moves.
					height = width * 9 / 16;
				}
				step = "1";

				// Taking into account any minimal size.
				width = Math.Max( SNAP_DISTANCE, width );
				// Applied after the 16:9 rule, so a tiny width still yields at least 10 by 10.
				height = Math.Max( SNAP_DISTANCE, height );
				step = "2";

				// Actual resizing is happening here...
				var rect = DesktopCoordinates.WindowToDesktop( new Rect( left, top, width, height ), this );
				// Snapping and clamping work in desktop coordinates, the same space as the guide
				// rectangles and vm.Rect.
				step = "3";

				// Taking guidelines aligment into account.
				SnapRect( ref rect, resizeType );
				step = "4";

				// Verify rect inside windows
				SetRectInWindow( ref rect );
				step = "5";

				// Updating the actual target rect.
				vm.Rect = new Rect( ( int )Math.Round( rect.X ), ( int )Math.Round( rect.Y ), ( int )Math.Round( rect.Width ), ( int )Math.Round( rect.Height ) );
			}
			catch( Exception ex )
			{
				// The exception is wrapped with the last step reached and rethrown to the drag
				// handler, whose catch logs it and shows it.
				throw new EditorException( nameof( VideoTargetWindow ), nameof( SetRect ), step, ex );
			}
		}

		private void Thumb_DragCompleted( object sender, DragCompletedEventArgs e )
		{
			LogJp.StartMethod( nameof( Thumb_DragCompleted ) );
			try
			{
				if( MultipleScreen && grayScreenWindow != null )
				{
					// Undoes the hiding done in Thumb_DragStarted.
					grayScreenWindow.MakeVisible();
				}

				guideList.Clear();
			}
			catch( Exception ex )
			{
				LogJp.Exception( nameof( Thumb_DragCompleted ), ex );
				ErrorReporter.Show( this, ex, nameof( VideoTargetWindow ) + "." + nameof( Thumb_DragCompleted ) );
			}
		}

		/// <summary>
		/// Constraint the specifies <see cref="Rect"/> in a rectangle that fit in the all screens.
		/// </summary>
		/// <param name="regionScreen">A <see cref="Rect"/> being expressed in screen coordinates, replaced by the constrained rectangle.</param>
		private void SetRectInWindow( ref Rect regionScreen )
		{
			var deaktopScreen = ScreenEnvironment.VirtualScreen;
			// The result replaces the caller's rectangle through the ref parameter.
			regionScreen = ScreenRectHelper.DesktopToDesktop( regionScreen, deaktopScreen, true );
		}

		/// <summary>
		/// Modify <see cref="Rect"/> to snap to nearest ajacent rectangle.
		/// </summary>
		/// <param name="rect">A <see cref="Rect"/> being expressed in desktop coordinates, modified to be snapped.</param>
		private void SnapRect( ref Rect rect, TargetResizeType resizeType )
		{
			var wis = guideList.List();
			int s = wis.Length;

			// Each guide rectangle adds both its near and far edges to every list. The edges of
			// the dragged rectangle are matched as follows: top against wTops, left against
			// wCLefts, right against wLefts, and bottom against wCTops.
			var wLefts = new List<double>( s );
			var wCLefts = new List<double>( s );
			var wTops = new List<double>( s );
			var wCTops = new List<double>( s );
			foreach( WindowInfo wi in wis )
			{
				var wiRect = wi.Rect;
				wLefts.Add( wiRect.Left );
				wLefts.Add( wiRect.Right );
				wCLefts.Add( wiRect.Left );
				wCLefts.Add( wiRect.Right );
				wTops.Add( wiRect.Top );
				wTops.Add( wiRect.Bottom );
				wCTops.Add( wiRect.Top );
				wCTops.Add( wiRect.Bottom );
			}
			// Add predefined rect sizes.
			foreach( VideoSizePreset preset in vm.Presets.Where( p => !p.IsSpecial ) )
			{
				// Preset guides go only into the right and bottom lists and are measured from the
				// current origin, so a right or bottom edge within snap range gives an exact
				// preset size. Example: X 100 and preset width 1280 give a guide at 1380, and a
				// right edge at 1375 snaps to it, making the width 1280.
				wLefts.Add( rect.X + preset.Width );
				wCTops.Add( rect.Y + preset.Height );
			}

			bool found = false;

			// Calc snap on each side.
			if( resizeType == TargetResizeType.RedimTop ||
				resizeType == TargetResizeType.RedimTopLeft ||
				resizeType == TargetResizeType.RedimTopRight )
			{
				var ob = rect.Bottom;
				// The bottom is saved first, so snapping the top edge changes the height and keeps
				// the bottom in place. Corner types go through both a vertical and a horizontal
				// branch.
				rect.Y = Snap( rect.Y, wTops, ref found );
				rect.Height = ob - rect.Y;
			}
			if( resizeType == TargetResizeType.RedimLeft ||
				resizeType == TargetResizeType.RedimTopLeft ||
				resizeType == TargetResizeType.RedimBottomLeft )
			{
				var ob = rect.Right;
				rect.X = Snap( rect.X, wCLefts, ref found );
				rect.Width = ob - rect.X;
			}
			if( resizeType == TargetResizeType.RedimRight ||
				resizeType == TargetResizeType.RedimTopRight ||
				resizeType == TargetResizeType.RedimBottomRight )
			{
				var r = Snap( rect.Right, wLefts, ref found );
				rect.Width = r - rect.X;
			}
			if( resizeType == TargetResizeType.RedimBottom ||
				resizeType == TargetResizeType.RedimBottomLeft ||
				resizeType == TargetResizeType.RedimBottomRight )
			{
				var b = Snap( rect.Bottom, wCTops, ref found );
				rect.Height = b - rect.Y;
			}

			// Calc snap when moving by looking on rect's left/top/right/bottom
			if( resizeType == TargetResizeType.Pan )
			{
				double d;
				double nearestVertDist = -1;
				double nearestHorzDist = -1;
				double nearestHorz = -1;
				double nearestVert = -1;

				// When panning, each edge is tested, and on each axis the snap with the smaller
				// distance wins, with ties going to top or left. Example: top 98 near 100
				// (distance 2) and bottom 303 near 300 (distance 3) sets Y to 100.
				var t = Snap( rect.Top, wTops, ref found );
				if( found )
				{
					d = Math.Abs( rect.Top - t );
					if( nearestVertDist == -1 || d < nearestVertDist )
					{
						nearestVertDist = d;
						nearestVert = 0; // top
					}
				}
				var b = Snap( rect.Bottom, wCTops, ref found );
				if( found )
				{
					d = Math.Abs( rect.Bottom - b );
					if( nearestVertDist == -1 || d < nearestVertDist )
					{
						nearestVert = 1; // bottom
					}
				}

				var l = Snap( rect.Left, wCLefts, ref found );
				if( found )
				{
					d = Math.Abs( rect.Left - l );
					if( nearestHorzDist == -1 || d < nearestHorzDist )
					{
						nearestHorzDist = d;
						nearestHorz = 0; // left
					}
				}
				var r = Snap( rect.Right, wLefts, ref found );
				if( found )
				{
					d = Math.Abs( rect.Right - r );
					if( nearestHorzDist == -1 || d < nearestHorzDist )
					{
						nearestHorz = 1; // right
					}
				}

				// Vertical
				if( nearestVert == 0 ) // top
				{
					rect.Y = t;
				}
				else if( nearestVert == 1 ) // bottom
				{
					// A bottom or right snap shifts the position and keeps the current size.
					rect.Y = b - rect.Height;
				}

				// Hérizontal
				if( nearestHorz == 0 ) // left
				{
					rect.X = l;
				}
				else if( nearestHorz == 1 ) // right
				{
					rect.X = r - rect.Width;
				}
			}
		}
	}
}
