/*
 * Carries the scroll type for a scroll notification that can be cancelled. Handlers stop the
 * scroll by setting the Cancel flag it inherits from CancelEventArgs. The type is fixed when the
 * object is constructed.
 */
using System;
using System.ComponentModel;

namespace QuateTia.RalreTro
{
    /// <summary>
    ///     Provides data for the cancel events that are raised when the XTabControl scrolls horizontally.
    /// </summary>
    /// <seealso cref="XTabControl.BeforeScroll" />
    [Serializable]
    public class XTabScrollCancelEventArgs : CancelEventArgs
    {
        /// <summary>
        /// The field is readonly, so the scroll type cannot change while the event is being
        /// handled.
        /// </summary>
        private readonly XTabScrollType scrollType;
        /// <summary>
        ///     Initializes a new instance.
        /// </summary>
        /// <param name="scrollType">Represents the scrolling type.</param>
        public XTabScrollCancelEventArgs(XTabScrollType scrollType)
        {
            this.scrollType = scrollType;
        }

        /// <summary>
        ///     Gets the type of the horizontal scrolling of the XTabControl.
        /// </summary>
        /// <seealso cref="XTabControl.BeforeScroll" />
        public XTabScrollType ScrollType
        {
            get { return scrollType; }
        }
    }
}
