/*
 * Event arguments that carry a mouse position in desktop coordinates and the window found under
 * it. Both values are fixed in the constructor, and the private setters keep handlers from
 * replacing them.
 */
using System;
using System.Windows;
using QuateTia.Screenpresso;
using WindowInfo = ImageEditor.WindowInfo;

namespace SettingsForms
{
    internal sealed class MousePositionEventArgs : EventArgs
    {
        /// <summary>Constructor.</summary>
        /// <param name="mousePosDesktop">Mouse position, desktop coordinates.</param>
        public MousePositionEventArgs(Point mousePosDesktop)
        {
            MousePosDesktop = mousePosDesktop;
        }

        /// <summary>Mouse position, desktop coordinates.</summary>
        public Point MousePosDesktop { get; private set; }
    }

    internal sealed class WindowInfoEventArgs : EventArgs
    {
        /// <summary>Constructor.</summary>
        /// <param name="windowInfo">Window being hovered, or null.</param>
        public WindowInfoEventArgs(WindowInfo windowInfo)
        {
            // No null check is made, so handlers must allow for the case where no window is
            // hovered.
            TargetWindow = windowInfo;
        }

        /// <summary>Window being hovered, or null.</summary>
        public WindowInfo TargetWindow { get; private set; }
    }
}
