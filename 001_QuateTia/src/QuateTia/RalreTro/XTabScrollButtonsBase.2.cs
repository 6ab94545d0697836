/*
 * Tracks the state and mouse handling of a pair of left/right scroll buttons drawn on an owning
 * XTabControl. The owner forwards mouse events here, where they are hit-tested against the button
 * rectangles to set ButtonsState for hot and pressed looks. A press fires one click at once and
 * starts a timer that repeats the same click until mouse up, mouse leave or a capture change stops
 * it. Each click goes first to the owner's OnScrollButtonClick, which may cancel it, and scrolls
 * the owner only if that direction is enabled. Owner must be set before scrolling or reading
 * colors, since those members use it without a null check.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace QuateTia.RalreTro
{
   public partial class XTabScrollButtonsBase : IDisposable
   {
      /// <summary>
      /// Never negative; the ScrollButtonPadding setter rejects values below zero.
      /// </summary>
      private int scrollButtonPadding;
      private XTabControl owner;
      /// <summary>
      /// Owned by this object: the setter disposes the pen it replaces.
      /// </summary>
      private Pen scrollButtonShadowPen;
      private Rectangle scrollLeftButtonBounds;
      private Rectangle scrollLeftButtonClientRectangle;
      private bool scrollLeftButtonEnabled;
      private Rectangle scrollRightButtonBounds;
      private Rectangle scrollRightButtonClientRectangle;
      private bool scrollRightButtonEnabled;
      /// <summary>
      /// Holds at most one hot or pressed button at a time, or Normal.
      /// </summary>
      private XScrollButtonState buttonsState;
      /// <summary>
      /// Tag stores which XScrollButton is being auto-repeated while the timer runs.
      /// </summary>
      private Timer timer;
      private bool isDisposed;
      public readonly int ShadowSize;
      public readonly int Offsetx;
      public readonly int Offsety;

      /// <summary>
      /// Runs only if Dispose() was never called, because Dispose() suppresses finalization.
      /// </summary>
      ~XTabScrollButtonsBase()
      {
         this.Dispose(false);
      }

      [Description("Pen to use for painting button's shadow.")]
      [Browsable(false)]
      [Category("Appearance")]
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public virtual System.Drawing.Pen ScrollButtonShadowPen
      {
         get
         {
            return this.scrollButtonShadowPen;
         }
         protected set
         {
             // Assigning the same pen again does nothing, so it is not disposed; any different pen
             // disposes the old one, so callers must not still be using it.
             if (scrollButtonShadowPen != value)
             {
                 if (scrollButtonShadowPen != null)
                 {
                     scrollButtonShadowPen.Dispose();
                 }

                 scrollButtonShadowPen = value;
                 this.Invalidate();
             }
         }
      }
      [DefaultValue(2)]
      [Description("Space between the tabs area of the XTabControl.")]
      [Category("Appearance")]
      public virtual int ScrollButtonPadding
      {
         get
         {
            return this.scrollButtonPadding;
         }
         set
         {
            // Equal values return early, so setting 2 when already 2 does nothing, while -1 throws
            // and leaves the field unchanged.
            if (this.scrollButtonPadding != value)
            {
               if (value < 0)
                  throw new ArgumentOutOfRangeException("value");
               else
               {
                  this.scrollButtonPadding = value;
                  // Repaints the whole owner, and only once its handle exists and it is not
                  // disposed.
                  if (this.owner != null && !this.owner.IsDisposed && this.owner.Created)
                     this.owner.Invalidate();
               }
            }
         }
      }

      public virtual XTabControl Owner
      {
         get
         {
            return this.owner;
         }
         protected internal set
         {
            this.owner = value;
         }
      }

      /// <summary>
      /// The base class always reports Custom.
      /// </summary>
      public virtual XTabScrollButtonType ButtonType
      {
         get
         {
            return XTabScrollButtonType.Custom;
         }
      }

      [Browsable(false)]
      public virtual System.Drawing.Rectangle ScrollLeftButtonBounds
      {
         get
         {
            return this.scrollLeftButtonBounds;
         }
         protected set
         {
            this.scrollLeftButtonBounds = value;
         }
      }

      [Description("Bounds of the button for scrolling the tabs to the right.")]
      [Browsable(false)]
      public virtual System.Drawing.Rectangle ScrollRightButtonBounds
      {
         get
         {
            return this.scrollRightButtonBounds;
         }
         protected set
         {
            this.scrollRightButtonBounds = value;
         }
      }

      [Browsable(false)]
      [Description("Bounds of the button for scrolling the tabs to the left.")]
      public virtual System.Drawing.Rectangle ScrollLeftButtonClientRectangle
      {
         get
         {
            return this.scrollLeftButtonClientRectangle;
         }
         protected set
         {
            this.scrollLeftButtonClientRectangle = value;
         }
      }

      [Description("Client rectangle of the button for scrolling the tabs to the right.")]
      [Browsable(false)]
      public virtual System.Drawing.Rectangle ScrollRightButtonClientRectangle
      {
         get
         {
            return this.scrollRightButtonClientRectangle;
         }
         protected set
         {
            this.scrollRightButtonClientRectangle = value;
         }
      }

      [Description("Indicates whether the user can scroll tabs to the left.")]
      [Browsable(false)]
      public virtual bool ScrollLeftButtonEnabled
      {
         get
         {
            return this.scrollLeftButtonEnabled;
         }
         set
         {
            if (this.scrollLeftButtonEnabled != value)
            {
               this.scrollLeftButtonEnabled = value;
               // Disabling a button that is hot or pressed resets the state to Normal, whose
               // setter repaints; otherwise it repaints directly, so either branch repaints.
               if (!this.scrollLeftButtonEnabled && (this.buttonsState == XScrollButtonState.LeftButtonIsHot || this.buttonsState == XScrollButtonState.LeftButtonIsPressed))
                  this.ButtonsState = XScrollButtonState.Normal;
               else
                  this.Invalidate();
            }
         }
      }

      [Description("Indicates whether the user can scroll tabs to the right.")]
      [Browsable(false)]
      public virtual bool ScrollRightButtonEnabled
      {
         get
         {
            return this.scrollRightButtonEnabled;
         }
         set
         {
            if (this.scrollRightButtonEnabled != value)
            {
               this.scrollRightButtonEnabled = value;
               if (!this.scrollRightButtonEnabled && (this.buttonsState == XScrollButtonState.RightButtonIsHot || this.buttonsState == XScrollButtonState.RightButtonIsPressed))
                  this.ButtonsState = XScrollButtonState.Normal;
               else
                  this.Invalidate();
            }
         }
      }

      [Browsable(false)]
      [Description("Current scroll buttons' state.")]
      public XScrollButtonState ButtonsState
      {
         get
         {
            return this.buttonsState;
         }
         protected set
         {
            // Unchanged states are skipped, so repeated moves over the same button cause no
            // repaint.
            if (this.buttonsState != value)
            {
               this.buttonsState = value;
               this.Invalidate();
            }
         }
      }

      public bool IsDisposed
      {
         get
         {
            return this.isDisposed;
         }
      }

      protected Color HotTabBackColor
      {
         get
         {
            return this.owner.HotTabBackColor;
         }
      }

      protected Pen BorderPen
      {
         get
         {
            return this.owner.BorderPen;
         }
      }

      /// <summary>
      /// For example, TabHeight 20 and SelectedTabInflate.Height 2 give 23.
      /// </summary>
      protected virtual int MaxHeight
      {
         get
         {
            return this.owner.TabHeight + this.owner.SelectedTabInflate.Height + 1;
         }
      }

      public virtual void Invalidate()
      {
         // Calls before the owner's handle exists or after either object is disposed do nothing;
         // only the two button rectangles are redrawn.
         if (this.owner != null && !this.owner.IsDisposed && !this.isDisposed && this.owner.Created)
         {
            this.owner.Invalidate(this.ScrollLeftButtonBounds);
            this.owner.Invalidate(this.ScrollRightButtonBounds);
         }
      }

      public virtual void OnCreateControl()
      {
         // The base OnClientSizeChanged is empty, so any bounds an override computes there are
         // also set up at creation.
         this.OnClientSizeChanged(EventArgs.Empty);
      }

      public virtual void OnClientSizeChanged(EventArgs e)
      {
      }

      public virtual bool OnMouseDown(MouseEventArgs e)
      {
         if (this.isDisposed)
            return false;
         // GetHitTest checks the left button first, so where the two bounds overlap the left
         // button wins.
         switch (this.GetHitTest(e.Location))
         {
            case XScrollButton.Left:
               // The pressed state is set even for a disabled button; OnScrollButtonClick does the
               // enabled check, so nothing scrolls.
               this.ButtonsState = XScrollButtonState.LeftButtonIsPressed;
               // The first scroll happens now, on the press, and the timer only adds repeats.
               this.OnScrollButtonClick(XScrollButton.Left);
               // Tag must be set before the timer starts, because PerformAutoScroll casts it on
               // every tick.
               this.timer.Tag = XScrollButton.Left;
               break;
            case XScrollButton.Right:
               this.ButtonsState = XScrollButtonState.RightButtonIsPressed;
               this.OnScrollButtonClick(XScrollButton.Right);
               this.timer.Tag = XScrollButton.Right;
               break;
            default:
               // A miss returns false and leaves the timer alone, so the owner handles the press
               // itself.
               return false;
         }
         this.timer.Start();
         return true;
      }

      public virtual void OnMouseUp(MouseEventArgs e)
      {
         this.timer.Stop();
         this.ButtonsState = XScrollButtonState.Normal;
      }

      public virtual XScrollButton GetHitTest(Point point)
      {
         if (this.ScrollLeftButtonBounds.Contains(point))
            return XScrollButton.Left;
         return this.ScrollRightButtonBounds.Contains(point) ? XScrollButton.Right : XScrollButton.None;
      }

      public virtual void ScrollLeft()
      {
         this.owner.ScrollLeft();
      }

      public virtual void ScrollRight()
      {
         this.owner.ScrollRight();
      }

      public virtual bool OnMouseMove(MouseEventArgs e)
      {
         Point location = e.Location;
         bool flag = this.ScrollLeftButtonBounds.Contains(location);
         bool contained = this.ScrollRightButtonClientRectangle.Contains(location);
         if (flag | contained)
         {
            // A disabled button under the cursor stays Normal, but the method still returns true
            // because the point lies on a button.
            if (flag && this.scrollLeftButtonEnabled)
               this.ButtonsState = XScrollButtonState.LeftButtonIsHot;
            else if (contained && this.scrollRightButtonEnabled)
               this.ButtonsState = XScrollButtonState.RightButtonIsHot;
            else
               this.ButtonsState = XScrollButtonState.Normal;
            return true;
         }
         // Leaving both buttons clears any hot state and reports the move as unhandled.
         this.ButtonsState = XScrollButtonState.Normal;
         return false;
      }

      public virtual void OnMouseLeave(EventArgs e)
      {
         this.timer.Stop();
         this.ButtonsState = XScrollButtonState.Normal;
      }

      /// <summary>
      /// Standard dispose pattern: managed cleanup through Dispose(true), then the finalizer is
      /// suppressed.
      /// </summary>
      public void Dispose()
      {
         this.Dispose(true);
         GC.SuppressFinalize(this);
      }

      protected internal virtual void OnMouseCaptureChanged(EventArgs e)
      {
         // Losing mouse capture ends auto-repeat the same way a mouse up does.
         this.timer.Stop();
         this.ButtonsState = XScrollButtonState.Normal;
      }

      protected virtual void PerformAutoScroll()
      {
         if (this.isDisposed)
            return;
         // Repeats the button stored by OnMouseDown; the cast relies on Tag having been set before
         // the timer started.
         this.OnScrollButtonClick((XScrollButton)this.timer.Tag);
      }

      protected virtual void OnScrollButtonClick(XScrollButton button)
      {
         // The owner's handler may set Cancel to stop the scroll.
         XScrollButtonCancelEventArgs e = new XScrollButtonCancelEventArgs(button);
         this.FireScrollButtonClick(e);
         // Left, not cancelled and enabled calls ScrollLeft; Left while disabled falls into the
         // else branch, is not Right, and returns without scrolling.
         if (button == XScrollButton.Left && !e.Cancel && this.ScrollLeftButtonEnabled)
            this.ScrollLeft();
         else
         {
            if (button != XScrollButton.Right || e.Cancel || !this.ScrollRightButtonEnabled)
               return;
            this.ScrollRight();
         }
      }

      protected virtual void FireScrollButtonClick(XScrollButtonCancelEventArgs e)
      {
         // Routes the click to the owner, which may cancel it through the event arguments.
         this.owner.OnScrollButtonClick(e);
      }

      private void Timer_Tick(object sender, EventArgs e)
      {
         // Each tick repeats one click in the stored direction.
         this.PerformAutoScroll();
      }
   }
}
