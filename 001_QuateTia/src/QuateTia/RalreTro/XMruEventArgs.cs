using System;

namespace QuateTia.RalreTro
{
    /// <summary>
    /// A click on an entry of a most-recently-used list.
    /// </summary>
    public class XMruEventArgs : EventArgs
    {
        public XMruEventArgs(string text)
        {
            Text = text;
        }

        /// <summary>
        /// Text of the clicked entry.
        /// </summary>
        public string Text { get; }
    }
}
