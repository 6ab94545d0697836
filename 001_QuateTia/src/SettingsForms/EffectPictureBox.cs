/*
 * A picture box that adds an Opacity setting, 100 by default, and an Intensity setting, 0 by
 * default, both written by the designer.
 */
using QuateTia.RalreTro;
using System.ComponentModel;

namespace SettingsForms
{
    class EffectPictureBox : XPictureBox
    {
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public int Opacity { get; set; } = 100;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public int Intensity { get; set; }
    }
}
