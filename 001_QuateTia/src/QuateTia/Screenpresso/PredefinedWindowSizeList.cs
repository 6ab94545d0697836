/*
 * Holds named window sizes. Each element pairs a System.Drawing.Size with a display name, and the
 * list type is a plain List of them with nothing added.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Effects;
using System.Xml.Serialization;
namespace QuateTia.Screenpresso
{
    public struct PredefinedWindowSizeElement
    {
        System.Drawing.Size windowSize;
        string displayName;
        public PredefinedWindowSizeElement(int width, int height, string name)
        {
            this.windowSize = new System.Drawing.Size(width, height);
            this.displayName = name;
        }
        public System.Drawing.Size WindowSize { get { return this.windowSize; } set { this.windowSize = value; } }
        public string DisplayName { get { return this.displayName; } set { this.displayName = value; } }
        /// <summary>
        /// Because the element is a struct, changing Width or Height on a copy taken from the list
        /// changes only that copy, so it must be written back to keep the change.
        /// </summary>
        public int Width { get { return this.windowSize.Width; } set { this.windowSize.Width = value; } }
        public int Height { get { return this.windowSize.Height; } set { this.windowSize.Height = value; } }
    }
    public class PredefinedWindowSizeList : System.Collections.Generic.List<PredefinedWindowSizeElement>
    {
    }
}
