/*
 * Lays out one scroll button at each end of the tab strip, the left one at the strip's left edge
 * and the right one at its right edge. On each resize it sizes the faces from the first visible
 * tab's text height and the measured width of "A" in the owner's font. It builds the right bounds
 * and face first, then places the left bounds and reuses the right face's top and size for the
 * left face. It needs an Owner with at least one visible tab.
 */
using System;
using System.Drawing;

namespace QuateTia.RalreTro
{
    /// <summary>
    ///     Represents an implementation of the abstraction for both scroll buttons.
    ///     Buttons placed with one on the left side and another on the right side of the XTabControl above the tab pages.
    /// </summary>
    /// <seealso cref="XTabScrollButtonsBase" />
    public class XTabScrollButtonsLeftAndRight : XTabScrollButtonsBase
    {
        #region Public Members

        /// <summary>
        ///     Gets the type of the tab's scroll buttons implementation.
        /// </summary>
        public override XTabScrollButtonType ButtonType
        {
            get { return XTabScrollButtonType.LeftAndRight; }
        }

        /// <summary>
        ///     Reacts on the owner.s OnClientSizeChanged events resizing buttons as necessary.
        /// </summary>
        /// <param name="e"> An EventArgs instance that contains the event data.</param>
        public override void OnClientSizeChanged(EventArgs e)
        {
            var TabsBounds = Owner.TabsBounds;
            var maxHeight = MaxHeight;

            Size btnBaseSize;
            using (var g = Owner.CreateGraphics())
            {
                int height;

                // When the platform enum value is below 4, one extra pixel is added to the text
                // height.
                if ((int)Environment.OSVersion.Platform < 4)
                {
                    height = Owner.FirstVisibleTab.TabInfo.TextRectangle.Height + 1;
                }
                else
                    height = Owner.FirstVisibleTab.TabInfo.TextRectangle.Height;

                var titleSize = g.MeasureString("A", Owner.Font);

                btnBaseSize = new Size((int)titleSize.Width + 4, height);
            }

            // Example: with TabsBounds.Right at 500, padding 2, base width 12 and shadow 4, X is
            // 481 and the width is 19. The bounds therefore end exactly at 500.
            var btnRightBounds = new Rectangle(TabsBounds.Right - ScrollButtonPadding - btnBaseSize.Width - ShadowSize - 1,
                                               TabsBounds.Top,
                                               btnBaseSize.Width + ShadowSize + ScrollButtonPadding + 1,
                                               maxHeight);
            ScrollRightButtonBounds = btnRightBounds;

            // The right face sits 2 pixels inside the bounds, at 483 in the example, and its
            // bottom is 4 pixels above the bottom of the bounds.
            var btnRightClient = new Rectangle(btnRightBounds.Left + 2, btnRightBounds.Bottom - 4 - btnBaseSize.Height,
                                               btnBaseSize.Width, btnBaseSize.Height);
            ScrollRightButtonClientRectangle = btnRightClient;

            // The left bounds start at the tabs' left edge with width 18 in the example, one pixel
            // narrower than the right bounds.
            var btnLeftBounds = new Rectangle(TabsBounds.X, TabsBounds.Top,
                                              btnBaseSize.Width + ShadowSize + ScrollButtonPadding,
                                              maxHeight);
            ScrollLeftButtonBounds = btnLeftBounds;

            // The left face is inset from its bounds by ShadowSize and copies the right face's top
            // and size, so both faces line up vertically.
            var btnLeftClient = new Rectangle(btnLeftBounds.X + ShadowSize, btnRightClient.Y, btnRightClient.Width,
                                              btnRightClient.Height);
            ScrollLeftButtonClientRectangle = btnLeftClient;
        }

        #endregion
    }
}
