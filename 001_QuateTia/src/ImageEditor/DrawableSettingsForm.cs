/*
 * Base of the editor's shape settings forms (ImageEditor namespace). The behaviour (auto close,
 * restore point on close, preview rendering) is the one of SettingsForms.DrawableSettingsForm;
 * this class gives it the names the editor's forms use.
 */
using System.ComponentModel;
using System.Drawing;
using QuateTia.Screenpresso;

namespace ImageEditor
{
    internal class DrawableSettingsForm : SettingsForms.DrawableSettingsForm
    {
        /// <summary>
        /// Set when a change was made, so that the editor records an undo point once the form has
        /// closed.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        protected bool CreateRestorePointOnClose
        {
            get => ShouldCreateRestorePoint;
            set => ShouldCreateRestorePoint = value;
        }

        /// <summary>
        /// Set by the designers of the forms that lay out an extra row of their own (the presets
        /// button) under the settings.
        /// </summary>
        [DefaultValue(false)]
        public bool ShowExtraPanel { get; set; }

        /// <summary>
        /// Preview image of a shape drawn with the given settings, for the preset buttons.
        /// </summary>
        public static Bitmap RenderPreviewBitmap(DrawableSettings settings, DrawableContainerType containerType, DrawableContainer container)
        {
            return RenderPreview(settings, containerType, container);
        }
    }
}
