/*
 * Themed warning dialog whose constructor builds the designer layout: image, label, OK button.
 */
using System.Windows.Forms;
using QuateTia.RalreTro;

namespace ImageEditor
{
    internal partial class AvgWarningAltForm : ThemedForm
    {
        public AvgWarningAltForm()
        {
            InitializeComponent();
        }
    }
}
