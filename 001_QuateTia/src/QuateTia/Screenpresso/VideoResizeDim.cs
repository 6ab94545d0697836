/*
 * Names the size options a video can be resized to: its original size, a smaller fraction of it,
 * or a named preset.
 */
using System.Runtime.Remoting.Messaging;
using System.Windows;
using System.Windows.Forms;

namespace QuateTia.Screenpresso
{
    public enum VideoResizeDim
    {
        /// <summary>
        /// Value zero, so the default for an unset field.
        /// </summary>
        SameAsOrignal,
        Reduce75,
        Reduce50,
        Reduce25,
        iPhone3G,
        YouTubeSD,
        DVD,
        iPhone4,
        iPad,
        HD720,
        HD1080
    }
}
