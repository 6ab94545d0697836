/*
 * Shows the capture instructions, whose wording depends on the mode of the bound view model. The
 * texts are chosen each time the control renders, not when the mode changes.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace QuateTia.Screenpresso
{
    public partial class Help : UserControl
    {
        public Help()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shows the colour-picker texts: they follow the view model's mode on the next render.
        /// </summary>
        public void SetColorPickerMode()
        {
            InvalidateVisual();
        }

        protected override void OnRender(DrawingContext drawingContext)
        {
            base.OnRender(drawingContext);

            // The DataContext is cast to the capture view model. While none is set, the texts are
            // left as they are.
            var viewModel = (CaptureWindowViewModel)DataContext;
            if (viewModel == null)
                return;

            // Picker mode shows a single instruction and collapses the shortcuts line.
            if (viewModel.ColorPickerMode)
            {
                this.mainHelpText.Text = Resources2.MoveMouseThenClickToCaptureColorToTheClipboard;
                shortcutsHelpText.Visibility = Visibility.Collapsed;
            }
            else
            {
                mainHelpText.Text = Resources2.ClickAWindowToCaptureItOrDrawASelectionRectangle;
                shortcutsHelpText.Text = Resources2.PressEscKeyToExistCaptureModePressMKeyToCaptureTheMouseUseTheMouseWheelToZoom;
            }
        }
    }
}
