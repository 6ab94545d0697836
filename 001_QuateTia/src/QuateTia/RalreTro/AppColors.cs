using System.Drawing;

namespace QuateTia.RalreTro
{
    /// <summary>
    /// Colors shared by the program's controls.
    /// </summary>
    public static class AppColors
    {
        /// <summary>
        /// Back color of the help bubbles (XContextForm tool tips).
        /// </summary>
        public static Color TooltipBackColor
        {
            get { return Color.FromArgb(55, 55, 55); }
        }

        public static Color TooltipForeColor
        {
            get { return Color.White; }
        }
    }
}
