using System.ComponentModel;
using System.Windows.Forms;

namespace QuateTia.Screenpresso
{
    /// <summary>
    /// Tree view that can show a running progress bar at its bottom while its nodes load.
    /// </summary>
    public class TreeView2 : TreeView
    {
        private readonly ProgressBar progressBar;

        public TreeView2()
        {
            progressBar = new ProgressBar
            {
                Style = ProgressBarStyle.Marquee,
                MarqueeAnimationSpeed = 30,
                Height = 8,
                Dock = DockStyle.Bottom,
                Visible = false,
            };
            Controls.Add(progressBar);
        }

        /// <summary>
        /// Shows the running progress bar (while nodes are being loaded).
        /// </summary>
        [DefaultValue(false)]
        public bool ProgressVisible
        {
            get { return progressBar.Visible; }
            set
            {
                progressBar.Visible = value;
                UseWaitCursor = value;
            }
        }
    }
}
