using System.Windows.Forms;

namespace QuateTia.RalreTro
{
    /// <summary>
    /// Menu item of the program's menus (drawn by <see cref="XToolStripRenderer"/>).
    /// </summary>
    public class XToolStripMenuItem : ToolStripMenuItem
    {
        public XToolStripMenuItem()
        {
        }

        public XToolStripMenuItem(string text)
            : base(text)
        {
        }
    }
}
