using System.Drawing;
using QuateTia.RalreTro;

namespace SettingsForms
{
    /// <summary>
    /// Settings form base as some controls name it, with the colors of their help bubbles.
    /// </summary>
    internal class SettingsFormBase : BaseSettingsForm
    {
        /// <summary>
        /// Back color of help bubbles.
        /// </summary>
        public static Color aiwh
        {
            get { return AppColors.TooltipBackColor; }
        }

        /// <summary>
        /// Fore color of help bubbles.
        /// </summary>
        public static Color aiwj
        {
            get { return AppColors.TooltipForeColor; }
        }
    }
}
