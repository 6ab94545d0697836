/*
 * Hosts the colour-picker overlay, whose content comes entirely from the markup that
 * InitializeComponent loads.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Interop;
using Point = System.Windows.Point;

namespace QuateTia.Screenpresso
{
    public partial class ColorPicker : UserControl
    {
        public ColorPicker()
        {
            InitializeComponent();
        }
    }
}
