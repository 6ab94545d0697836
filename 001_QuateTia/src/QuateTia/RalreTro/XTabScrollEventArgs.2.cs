/*
 * Carries the scroll type for a scroll notification that cannot be cancelled. The type is set once
 * in the constructor and is exposed read-only.
 */
using System;

namespace QuateTia.RalreTro
{
    /// <summary>
    ///     Provides data for events that are raised when the XTabControl scrolls horizontally.
    /// </summary>
    /// <seealso cref="XTabControl.Scroll" />
    [Serializable]
    public class XTabScrollEventArgs : EventArgs
    {
        /// <summary>
        /// The field is readonly, so every handler sees the same scroll type.
        /// </summary>
        private readonly XTabScrollType scrollType;

        /// <summary>
        ///     Initializes a new instance.
        /// </summary>
        /// <param name="scrollType">Represents the scrolling type.</param>
        public XTabScrollEventArgs(XTabScrollType scrollType)
        {
            this.scrollType = scrollType;
        }

        /// <summary>
        ///     Gets the type of the horizontal scrolling of the XTabControl.
        /// </summary>
        /// <seealso cref="XTabControl.Scroll" />
        public XTabScrollType ScrollType
        {
            get { return scrollType; }
        }
    }
}
