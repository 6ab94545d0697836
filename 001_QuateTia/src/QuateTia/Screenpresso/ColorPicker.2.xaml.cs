/*
 * Color picker control; its code only loads the content defined in XAML.
 */
using System.Collections.Concurrent;
using System.Windows;
using System.Windows.Controls;

namespace QuateTia.Screenpresso
{
    public partial class ColorPicker : UserControl
    {
        public ColorPicker() => InitializeComponent();
    }
}
