/*
 * Lays out both scroll buttons side by side at the right end of the tab strip, with the right
 * button outermost and the left button directly to its left. On each resize it takes the base
 * button size from the first visible tab's text height and the measured width of "A" in the
 * owner's font. It then derives the right bounds, the right face, the left face and the left
 * bounds in that order, each built from the one before. It needs an Owner with at least one
 * visible tab.
 */
using System;
using System.Drawing;

namespace QuateTia.RalreTro
{
    /// <summary>
    ///     Represents an implementation of the abstraction for both scroll buttons.
    ///     Both buttons placed on the right side of the XTabControl above the tab pages.
    /// </summary>
    /// <seealso cref="XTabScrollButtonsBase" />
    public class XTabScrollButtonsBothOnTheRight : XTabScrollButtonsBase
    {
        #region Public Members

        /// <summary>
        ///     Gets the type of the tab's scroll buttons implementation.
        /// </summary>
        public override XTabScrollButtonType ButtonType
        {
            get { return XTabScrollButtonType.BothOnTheRight; }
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

                // The width is the measured "A" width, truncated, plus 4 pixels. For example, a
                // measured 8.6 gives a width of 12.
                btnBaseSize = new Size((int)titleSize.Width + 4, height);
            }

            // Example: with TabsBounds.Right at 500, padding 2, base width 12 and shadow 4, X is
            // 483 and the width is 18. The bounds therefore run to 501, one pixel past the tabs'
            // right edge.
            var btnRightBounds = new Rectangle(TabsBounds.Right - ScrollButtonPadding - btnBaseSize.Width - ShadowSize + 1,
                                               TabsBounds.Top,
                                               btnBaseSize.Width + ShadowSize + ScrollButtonPadding,
                                               maxHeight);
            ScrollRightButtonBounds = btnRightBounds;

            // The face shares the left edge of the bounds, and its bottom sits 4 pixels above the
            // bottom of the bounds.
            var btnRightClient =
                new Rectangle(btnRightBounds.Left, btnRightBounds.Bottom - 4 - btnBaseSize.Height,
                              btnBaseSize.Width, btnBaseSize.Height);
            ScrollRightButtonClientRectangle = btnRightClient;

            // The left face is the right face shifted one width to the left, which puts it at X
            // 471 in the example, with the same size and top.
            var btnLeftClient = new Rectangle(btnRightClient.X - btnRightClient.Width, btnRightClient.Y,
                                              btnRightClient.Width, btnRightClient.Height);
            ScrollLeftButtonClientRectangle = btnLeftClient;

            // The left bounds start one pixel before the left face and span its width plus one,
            // giving 470 and 13. They end at 483, exactly where the right bounds begin, and both
            // bounds share the same top and height.
            var btnLeftBounds = new Rectangle(btnLeftClient.X - 1, btnRightBounds.Y, btnLeftClient.Width + 1,
                                              btnRightBounds.Height);
            ScrollLeftButtonBounds = btnLeftBounds;
        }

        #endregion
    }
}
