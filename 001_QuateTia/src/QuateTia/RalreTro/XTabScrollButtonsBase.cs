/*
 * Holds the shared state and mouse handling for a pair of tab-strip scroll buttons that the owning
 * XTabControl paints itself, with no child controls involved. The owner forwards its create,
 * resize and mouse events here. Subclasses fill in the four rectangles in OnClientSizeChanged, hit
 * tests compare mouse points against them, and any state change invalidates only the two button
 * bounds. A press sets the pressed state, fires one click at once and starts the timer tagged with
 * that button, so each tick repeats the click until mouse up, mouse leave or loss of capture stops
 * it. Every click first goes through the owner's ScrollButtonClick event, which can cancel the
 * scroll.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace QuateTia.RalreTro
{
    /// <summary>
    ///     Base class abstraction for BOTH the 'scroll tabs left' and 'scroll tabs right' buttons.
    ///     <note>
    ///     Paint routines should be placed inside owner's Paint event.
    ///     All paintings should be performed based on owner's graphics. Just like others components do
    ///     in the Paint event's handler.
    ///     The owner's methods for invalidating the button's area compare with the button's state so there is no need of
    ///     manually updating ScrollLeftButtonEnabled and ScrollRightButtonEnabled properties.
    ///     </note>
    /// </summary>
    public class XTabScrollButtonsBase : IDisposable
    {
        #region Public Members

        /// <summary>
        ///     Gets the pen used for painting the scroll buttons' shadow.
        /// </summary>
        [Description("Pen to use for painting button's shadow."),
        Category("Appearance"), Browsable(false),
         DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual Pen ScrollButtonShadowPen
        {
            get { return buttonShadowPen; }
            // The setter owns the pen. A different value disposes the previous pen before storing
            // the new one, so a pen passed in should not be used elsewhere. Assigning null just
            // releases the current pen, and assigning the same pen skips both the dispose and the
            // repaint.
            protected set
            {
                if (buttonShadowPen != value)
                {
                    if (buttonShadowPen != null)
                        buttonShadowPen.Dispose();

                    buttonShadowPen = value;
                    Invalidate();
                }
            }
        }

        /// <summary>
        ///     Gets the size of the scroll buttons' shadow in pixels. The default is 4px.
        /// </summary>
        public readonly int ShadowSize = 4;

        /// <summary>
        ///     Gets the horizontal offset of the scroll buttons.
        /// </summary>
        public readonly int Offsetx;

        /// <summary>
        ///     Gets the vertical offset of the scroll buttons.
        /// </summary>
        public readonly int Offsety;

        /// <summary>
        ///     Gets or sets the space between the tabs area of the XTabControl and the scroll buttons.
        /// </summary>
        [Description("Space between the tabs area of the XTabControl."), Category("Appearance"),
        DefaultValue(2)]
        public virtual int ScrollButtonPadding
        {
            get { return buttonPadding; }
            set
            {
                // Negative padding throws, while zero is accepted.
                if (value < 0)
                    throw new ArgumentOutOfRangeException("value");

                if (buttonPadding != value)
                {
                    buttonPadding = value;

                    // The setter only stores the value and repaints the whole owner while it is
                    // live. The button rectangles are not recomputed here, so the new padding
                    // takes effect on the next OnClientSizeChanged call.
                    if (owner != null)
                    {
                        // check it the control has been disposed or released:
                        if (owner.IsDisposed || !owner.Created)
                            return;

                        // Re-paint the tab control:
                        owner.Invalidate();
                    }
                }
            }
        }

        /// <summary>
        ///     Gets the parent <see cref="XTabControl" />.
        /// </summary>
        public virtual XTabControl Owner
        {
            get { return owner; }
            // The owner assigns this. Until it is set, Invalidate does nothing, and members that
            // read the owner, such as ScrollLeft, MaxHeight and BorderPen, need it to be set
            // first.
            protected internal set { owner = value; }
        }

        /// <summary>
        ///     Gets the type of the tab's scroll buttons implementation.
        /// </summary>
        public virtual XTabScrollButtonType ButtonType
        {
            // The base reports Custom, and each layout subclass overrides it with its own value.
            get { return XTabScrollButtonType.Custom; }
        }

        /// <summary>
        ///     Gets the bounds of the scroll left button.
        /// </summary>
        [Browsable(false)]
        public virtual Rectangle ScrollLeftButtonBounds
        {
            get { return buttonScrollLeftBounds; }
            // Bounds are the areas used by GetHitTest and Invalidate. Subclasses set them together
            // with the client rectangles whenever OnClientSizeChanged runs.
            protected set { buttonScrollLeftBounds = value; }
        }

        /// <summary>
        ///     Gets the bounds of the scrolling tabs to the right button.
        /// </summary>
        [Description("Bounds of the button for scrolling the tabs to the right."),
        Browsable(false)]
        public virtual Rectangle ScrollRightButtonBounds
        {
            get { return buttonScrollRightBounds; }
            protected set { buttonScrollRightBounds = value; }
        }

        /// <summary>
        ///     Gets the client rectangle of the the scroll left button.
        /// </summary>
        [Description("Bounds of the button for scrolling the tabs to the left."),
        Browsable(false)]
        public virtual Rectangle ScrollLeftButtonClientRectangle
        {
            // The client rectangle is the button face inside the bounds. In both subclasses it is
            // smaller than the bounds, which also take in shadow and padding.
            get { return buttonScrollLeftClientRectangle; }
            protected set { buttonScrollLeftClientRectangle = value; }
        }

        /// <summary>
        ///     Gets he client rectangle of the the scrolling tabs to the right button.
        /// </summary>
        [Description("Client rectangle of the button for scrolling the tabs to the right."),
        Browsable(false)]
        public virtual Rectangle ScrollRightButtonClientRectangle
        {
            get { return buttonScrollRightClientRectangle; }
            protected set { buttonScrollRightClientRectangle = value; }
        }

        /// <summary>
        ///     Gets or sets the state of the scroll left button. The default is false.
        /// </summary>
        [Description("Indicates whether the user can scroll tabs to the left."), Browsable(false)]
        public virtual bool ScrollLeftButtonEnabled
        {
            get { return scrollLeftButtonEnabled; }
            set
            {
                if (scrollLeftButtonEnabled != value)
                {
                    scrollLeftButtonEnabled = value;
                    // Disabling a button while it is hot or pressed resets the state to Normal.
                    // That setter already invalidates, so the early return avoids a second
                    // repaint. Any other change, including enabling, repaints here.
                    if (!scrollLeftButtonEnabled)
                    {
                        if (ButtonsState == XScrollButtonState.LeftButtonIsHot ||
                            ButtonsState == XScrollButtonState.LeftButtonIsPressed)
                        {
                            ButtonsState = XScrollButtonState.Normal;
                            return;
                        }
                    }

                    Invalidate();
                }
            }
        }

        /// <summary>
        ///     Gets or sets the state of the scroll right button. The default is false.
        /// </summary>
        [Browsable(false),
        Description("Indicates whether the user can scroll tabs to the right.")]
        public virtual bool ScrollRightButtonEnabled
        {
            get { return scrollRightButtonEnabled; }
            set
            {
                if (scrollRightButtonEnabled != value)
                {
                    scrollRightButtonEnabled = value;
                    // This follows the same rule as the left button, using the right-button hot
                    // and pressed states.
                    if (!scrollRightButtonEnabled)
                    {
                        if (ButtonsState == XScrollButtonState.RightButtonIsHot ||
                            ButtonsState == XScrollButtonState.RightButtonIsPressed)
                        {
                            ButtonsState = XScrollButtonState.Normal;
                            return;
                        }
                    }

                    Invalidate();
                }
            }
        }

        /// <summary>
        ///     Gets or sets the scroll buttons' state combination.
        /// </summary>
        [Description("Current scroll buttons' state."), Browsable(false)]
        public XScrollButtonState ButtonsState
        {
            get { return buttonState; }
            // The state is changed only by the mouse handlers here and by subclasses, and an
            // unchanged value does not repaint.
            protected set
            {
                if (buttonState != value)
                {
                    buttonState = value;
                    Invalidate();
                }
            }
        }

        /// <summary>
        ///     Gets whether the object has been disposed.
        /// </summary>
        public bool IsDisposed
        {
            get { return disposed; }
        }

        /// <summary>
        ///     Invalidates the area occupied by the tabs view buttons.
        /// </summary>
        public virtual void Invalidate()
        {
            // check if the control has been disposed or not created:
            if (owner == null || owner.IsDisposed || disposed)
                return;

            // Only the two button rectangles are invalidated, not the whole control. Nothing
            // happens before the owner's handle exists or after either object is disposed.
            if (owner.Created)
            {
                owner.Invalidate(ScrollLeftButtonBounds);
                owner.Invalidate(ScrollRightButtonBounds);
            }
        }

        /// <summary>
        ///     Prepares button's bounds and routes after creating its handle.
        /// </summary>
        public virtual void OnCreateControl()
        {
            // The initial layout reuses the resize path, so the bounds exist before the first
            // paint or mouse event.
            OnClientSizeChanged(EventArgs.Empty);
        }

        /// <summary>
        ///     Reacts on the owner.s OnClientSizeChanged events resizing buttons as necessary.
        /// </summary>
        /// <param name="e"> An EventArgs instance that contains the event data.</param>
        public virtual void OnClientSizeChanged(EventArgs e)
        {
        }

        /// <summary>
        ///     Performs mouse hit tests and sets the tab control's scroll buttons' state respectably.
        /// </summary>
        /// <param name="e"> An EventArgs instance that contains the event data.</param>
        public virtual bool OnMouseDown(MouseEventArgs e)
        {
            // Returning false after disposal makes the owner treat the press as not handled.
            if (disposed) return false;

            // The hit test ignores the enabled flags, so a press on a disabled button still shows
            // as pressed and raises the click event. Only the scroll itself is skipped, in
            // OnScrollButtonClick.
            switch (GetHitTest(e.Location))
            {
                case XScrollButton.Left:
                    ButtonsState = XScrollButtonState.LeftButtonIsPressed;

                    OnScrollButtonClick(XScrollButton.Left);
                    // The click fires immediately on press. The tag records which button the
                    // repeating timer replays, and it is set before Start so the first tick
                    // already reads the right value.
                    timer.Tag = XScrollButton.Left;
                    timer.Start();
                    // True tells the owner that the press landed on a scroll button.
                    return true;

                case XScrollButton.Right:
                    ButtonsState = XScrollButtonState.RightButtonIsPressed;

                    OnScrollButtonClick(XScrollButton.Right);
                    timer.Tag = XScrollButton.Right;
                    timer.Start();
                    return true;

                default:
                    return false;
            }
        }

        /// <summary>
        ///     Stops the automatic scrolling and resets the scroll buttons' state.
        /// </summary>
        /// <param name="e"> An EventArgs instance that contains the event data.</param>
        public virtual void OnMouseUp(MouseEventArgs e)
        {
            // Releasing the mouse anywhere ends the repeat and clears the hot state as well as the
            // pressed one. Hover comes back on the next OnMouseMove.
            timer.Stop();
            ButtonsState = XScrollButtonState.Normal;
        }

        /// <summary>
        ///     Performs hit testing on the tab scroll button of the XTabControl.
        /// </summary>
        /// <param name="point"> Point to test for.</param>
        /// <returns> One of the XScrollButton enumeration values, depending an what was resulted from the hit testing.</returns>
        public virtual XScrollButton GetHitTest(Point point)
        {
            // The left button is tested first, so a point inside both rectangles counts as Left.
            // Both tests use the full bounds, not the client rectangles.
            var rectangle = ScrollLeftButtonBounds;
            if (rectangle.Contains(point))
                return XScrollButton.Left;

            rectangle = ScrollRightButtonBounds;
            if (rectangle.Contains(point))
                return XScrollButton.Right;

            return XScrollButton.None;
        }

        /// <summary>
        ///     Scrolls the XTabControl's displaying tabs to the left.
        /// </summary>
        public virtual void ScrollLeft()
        {
            // This passes straight to the owner. The enabled check is made in OnScrollButtonClick,
            // not here.
            owner.ScrollLeft();
        }

        /// <summary>
        ///     Scrolls the XTabControl's displaying tabs to the right.
        /// </summary>
        public virtual void ScrollRight()
        {
            owner.ScrollRight();
        }

        /// <summary>
        ///     Performs hit testing on both tab scroll buttons of the XTabControl, changing the buttons' state ase necessary.
        /// </summary>
        /// <param name="e">An EventArgs instance that contains the event data.</param>
        /// <returns> Returns true if the internal buttons should be redrawn; false - otherwise</returns>
        public virtual bool OnMouseMove(MouseEventArgs e)
        {
            var location = e.Location;
            var left = ScrollLeftButtonEnabled;
            var right = ScrollRightButtonEnabled;

            // The left test uses the full bounds, while the right test uses the smaller client
            // rectangle. Padding and shadow around the right face therefore do not count as
            // hovering it.
            bool hitLeft = ScrollLeftButtonBounds.Contains(location), hitRight = ScrollRightButtonClientRectangle.Contains(location);
            if (hitLeft || hitRight)
            {
                // Hover lights only an enabled button. A disabled button under the cursor leaves
                // the state at Normal, but the method still returns true.
                if (hitLeft && left)
                    ButtonsState = XScrollButtonState.LeftButtonIsHot;
                else if (hitRight && right)
                    ButtonsState = XScrollButtonState.RightButtonIsHot;
                else
                    ButtonsState = XScrollButtonState.Normal;
            }
            else
            {
                // For example, moving from the left button onto empty tab area turns
                // LeftButtonIsHot into Normal, invalidates the buttons and returns false.
                ButtonsState = XScrollButtonState.Normal;
                return false;
            }
            return true;
        }

        /// <summary>
        ///     Notifies the instance that the mouse cursor has left XTabControl's scroll buttons.
        /// </summary>
        /// <param name="e"> An EventArgs instance that contains the event data.</param>
        public virtual void OnMouseLeave(EventArgs e)
        {
            // Leaving the control stops the repeat, so holding a button and dragging off the
            // control stops scrolling.
            timer.Stop();
            ButtonsState = XScrollButtonState.Normal;
        }

        /// <summary>
        ///     Creates the auto-repeat timer that replays the held button's click.
        /// </summary>
        public XTabScrollButtonsBase()
        {
            timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += Timer_Tick;
        }

        /// <summary>
        ///     Performs code necessary to be executed prior to releasing the memory this class instance occupies.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            // After explicit disposal the finalizer is suppressed; the disposed flag would turn a
            // later Dispose(false) into a no-op anyway.
            GC.SuppressFinalize(this);
        }

        ~XTabScrollButtonsBase()
        {
            Dispose(false);
        }

        #endregion

        #region Protected Members

        /// <summary>
        ///     Stops the automatic scrolling and resets the scroll buttons' state when the mouse capture changes.
        /// </summary>
        /// <param name="e"> An EventArgs instance that contains the event data.</param>
        protected internal virtual void OnMouseCaptureChanged(EventArgs e)
        {
            // No mouse up may arrive once another window takes the capture, so the repeat and the
            // pressed state are cleared here instead.
            timer.Stop();
            ButtonsState = XScrollButtonState.Normal;
        }

        /// <summary>
        /// Performs automatic tab control scrolling, if necessary and if not disposed.
        /// </summary>
        protected virtual void PerformAutoScroll()
        {
            // Ticks that arrive after disposal are ignored. Otherwise each tick replays the held
            // button through OnScrollButtonClick, so every repeat fires the cancellable event and
            // re-checks the enabled flag.
            if (disposed) return;

            // scroll the tabs of the tab control automatically while the timer is enabled:
            OnScrollButtonClick((XScrollButton)timer.Tag);
        }


        /// <summary>
        ///     Called when user performs clicking on a tab scroll button.
        /// </summary>
        /// <param name="button">
        ///     Parameter accepts either XScrollButton.Left or XScrollButton.Right. The values None and Both
        ///     raise the click event but do not scroll.
        /// </param>
        /// <seealso cref="XScrollButton" />
        protected virtual void OnScrollButtonClick(XScrollButton button)
        {
            // Each click gets a new args object, so a Cancel set during one repeat does not carry
            // over to the next.
            var cancelEventArgs = new XScrollButtonCancelEventArgs(button);
            // The event fires before the enabled check, so listeners see every click, including
            // those on a disabled button and the None or Both values.
            FireScrollButtonClick(cancelEventArgs);

            if (button == XScrollButton.Left)
            {
                // The scroll runs only if no handler cancelled and the button is enabled. For
                // example, at the leftmost position with the left button disabled, a press raises
                // the event but does not scroll.
                if (!cancelEventArgs.Cancel && ScrollLeftButtonEnabled)
                    ScrollLeft();
            }
            else if (button == XScrollButton.Right)
            {
                if (!cancelEventArgs.Cancel && ScrollRightButtonEnabled)
                    ScrollRight();
            }
        }

        /// <summary>
        ///     Fires ScrollButtonClick event of the tab control.
        /// </summary>
        /// <param name="e">CancelEventArgs that contains the event data.</param>
        protected virtual void FireScrollButtonClick(XScrollButtonCancelEventArgs e)
        {
            // Clicks are routed to the owner, so handlers attach to the XTabControl's event rather
            // than to this object.
            owner.FireScrollButtonClick(e);
        }

        /// <summary>
        ///     Gets the color of the background of the text of a tab sheet when mouse over.
        /// </summary>
        protected Color HotTabBackColor
        {
            // This reads the owner's current value on each access, so it follows any restyling of
            // the owner.
            get { return owner.HotTabBackColor; }
        }

        /// <summary>
        ///     Gets the reference to the XTabControl border's Pen.
        /// </summary>
        protected Pen BorderPen
        {
            get { return owner.BorderPen; }
        }

        /// <summary>
        ///     Gets the maximum height needed for the client rectangle of the scroll buttons.
        /// </summary>
        protected virtual int MaxHeight
        {
            // For example, a TabHeight of 20 and a SelectedTabInflate.Height of 2 give 23. Both
            // subclasses use this value as the height of both button bounds.
            get { return owner.TabHeight + owner.SelectedTabInflate.Height + 1; }
        }

        #endregion

        #region Private Members

        /// <summary>
        /// The default of 2 matches the DefaultValue(2) attribute on ScrollButtonPadding, so the
        /// designer does not serialize the default.
        /// </summary>
        private int buttonPadding = 2;
        private XTabControl owner;
        private Pen buttonShadowPen;
        private Rectangle buttonScrollLeftBounds;
        private Rectangle buttonScrollLeftClientRectangle;
        private bool scrollLeftButtonEnabled;
        private Rectangle buttonScrollRightBounds;
        private Rectangle buttonScrollRightClientRectangle;
        private bool scrollRightButtonEnabled;
        private XScrollButtonState buttonState;
        /// <summary>
        /// This is the auto-repeat timer, and its Tag holds the XScrollButton value of the held
        /// button. As a Windows Forms timer it ticks on the UI thread, the same thread as the mouse
        /// handlers.
        /// </summary>
        private System.Windows.Forms.Timer timer;
        private void Timer_Tick(object sender, EventArgs e)
        {
            PerformAutoScroll();
        }
        private bool disposed;
        private void Dispose(bool disposing)
        {
            // Repeated calls are no-ops, whether they come from Dispose or from the finalizer.
            if (disposed)
                return;

            // Going through the property disposes the current pen and invalidates while the owner
            // is still set. Clearing the owner afterwards makes later Invalidate calls return
            // early.
            ScrollButtonShadowPen = null;
            owner = null;
            if (disposing)
                timer.Dispose();

            disposed = true;
        }

        #endregion
    }
}
