using System.Drawing;
using QuateTia.RalreTro;

namespace SettingsForms
{
    /// <summary>
    /// Base of the forms of this namespace: the program's themed form, with the theme colors the
    /// forms' popups use.
    /// </summary>
    internal class BaseForm : ImageEditor.ThemedForm
    {
        public static Color AccentColor
        {
            get { return XButton.AccentColor; }
        }

        public static Color AccentTextColor
        {
            get { return Color.White; }
        }

        public static Color ThemeBackColor
        {
            get { return ImageEditor.ThemedForm.FallbackBackColor; }
        }

        public static Color ThemeForeColor
        {
            get { return ImageEditor.ThemedForm.FallbackForeColor; }
        }

        /// <summary>
        /// Back color of help bubbles.
        /// </summary>
        public static Color aimf
        {
            get { return AppColors.TooltipBackColor; }
        }

        /// <summary>
        /// Fore color of help bubbles.
        /// </summary>
        public static Color aimh
        {
            get { return AppColors.TooltipForeColor; }
        }
    }
}
