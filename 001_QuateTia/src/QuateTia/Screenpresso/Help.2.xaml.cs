/*
 * Help panel that sets its instruction texts on every render from the bound view model: a single
 * color-picker hint with the second line collapsed, or the window and selection hint plus key and
 * wheel hints.
 */
using System.Collections.Concurrent;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace QuateTia.Screenpresso
{
    public partial class Help : UserControl
    {
        public Help() => InitializeComponent();
        protected override void OnRender(DrawingContext drawingContext)
        {
            base.OnRender(drawingContext);
            // The cast throws if DataContext holds any other type; a null context leaves the texts
            // untouched.
            var vm = (CaptureWindowViewModel)DataContext;
            if (vm == null)
                return;
            if (vm.ColorPickerMode)
            {
                primaryText.Text = Resources2.MoveMouseThenClickToCaptureColorToTheClipboard;
                secondaryText.Visibility = Visibility.Collapsed;
                return;
            }

            primaryText.Text = Resources2.ClickAWindowToCaptureItOrDrawASelectionRectangle;
            secondaryText.Text = Resources2.PressEscKeyToExistCaptureModePressMKeyToCaptureTheMouseUseTheMouseWheelToZoom;
        }
    }
}
