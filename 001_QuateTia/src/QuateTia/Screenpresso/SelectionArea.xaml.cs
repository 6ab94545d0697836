/*
 * Draws a selection rectangle, as a geometry path and a border on a canvas, that follows the
 * public Bounds either at once or by animation. Bounds is only the target. The drawn rectangle
 * comes from the private ActualBounds dependency property, which the RectAnimation can drive and
 * whose change callback redraws both shapes. Each Bounds change either animates ActualBounds from
 * the rectangle now drawn or sets it directly.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Animation;

namespace QuateTia.Screenpresso
{
    public partial class SelectionArea : UserControl
    {
        private readonly Storyboard boundsStoryboard;
        private readonly RectAnimation boundsAnimation;

        public SelectionArea()
        {
            InitializeComponent();

            boundsStoryboard = (Storyboard)Resources["StoryboardBounds"];
            boundsAnimation = (RectAnimation)boundsStoryboard.Children[0];
        }

        /// <summary>
        /// Read on each Bounds change; changing it does not affect a move already under way.
        /// </summary>
        public bool Animate { get; set; }

        public static readonly DependencyProperty BoundsProperty =
            DependencyProperty.Register(
                name: nameof(Bounds),
                propertyType: typeof(Rect),
                ownerType: typeof(SelectionArea),
                typeMetadata: new PropertyMetadata(
                    defaultValue: new Rect(),
                    propertyChangedCallback: BoundsChanged));

        public Rect Bounds
        {
            get => (Rect)GetValue(BoundsProperty);
            set => SetValue(BoundsProperty, value);
        }

        private static readonly DependencyProperty ActualBoundsProperty =
            DependencyProperty.Register(
                name: nameof(ActualBounds),
                propertyType: typeof(Rect),
                ownerType: typeof(SelectionArea),
                typeMetadata: new PropertyMetadata(
                    defaultValue: new Rect(),
                    propertyChangedCallback: ActualBoundsChanged));

        private Rect ActualBounds
        {
            get => (Rect)GetValue(ActualBoundsProperty);
            set => SetCurrentValue(ActualBoundsProperty, value);
        }

        public static void BoundsChanged(DependencyObject sender, DependencyPropertyChangedEventArgs a)
            => ((SelectionArea)sender).UpdateActualBounds();

        private void UpdateActualBounds()
        {
            Rect bounds = Bounds;

            // Animates only when enabled, when the control is visible, and when both the drawn
            // rect and the target rect have positive width and height. Otherwise it jumps, for
            // example from an empty selection to the first drawn area.
            if (Animate && IsVisible && !IsDegenerate(ActualBounds) && !IsDegenerate(bounds))
            {
                boundsAnimation.From = ActualBounds;
                boundsAnimation.To = bounds;
                boundsStoryboard.Begin();
                return;
            }

            // A running or held animation would override the directly set value, so it is removed
            // first.
            BeginAnimation(ActualBoundsProperty, null);
            ActualBounds = bounds;
        }

        /// <summary>
        /// Raised by a click on the scroll-down arrow: the hovered window is to be captured by
        /// scrolling.
        /// </summary>
        public event MouseButtonEventHandler ScrollDownClick;

        /// <summary>
        /// Shows the scroll-down arrow at the bottom centre of the hovered window's rectangle, or
        /// hides it when no window is hovered or the rectangle is too small to hold it.
        /// </summary>
        public void UpdateScrollArrow(CaptureWindowViewModel vm)
        {
            Rect area = vm.SelectedAreaRect;
            if (vm.SelectedWindow == null || area.IsEmpty || area.Width <= scrollArrow.Width || area.Height <= scrollArrow.Height)
            {
                scrollArrow.Visibility = Visibility.Collapsed;
                return;
            }

            Canvas.SetLeft(scrollArrow, area.Left + (area.Width - scrollArrow.Width) / 2);
            Canvas.SetTop(scrollArrow, area.Bottom - scrollArrow.Height);
            scrollArrow.Visibility = Visibility.Visible;
        }

        private void ScrollArrow_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // Handled here, so the window does not also start a selection with this click.
            e.Handled = true;
            ScrollDownClick?.Invoke(this, e);
        }

        private static bool IsDegenerate(Rect rect)
            => rect.IsEmpty || rect.Width <= 0 || rect.Height <= 0;

        private static void ActualBoundsChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
            => ((SelectionArea)sender).ApplyActualBounds((Rect)e.NewValue);

        private void ApplyActualBounds(Rect rect)
        {
            // Rect.Empty has an infinite position and a negative infinite size, which are not
            // valid Width or Height values, so it is drawn as a zero rect at the origin.
            if (rect.IsEmpty)
                rect = new Rect();

            selectionGeometry.Rect = rect;
            Canvas.SetLeft(selectionBorder, rect.Left);
            Canvas.SetTop(selectionBorder, rect.Top);
            selectionBorder.Width = rect.Width;
            selectionBorder.Height = rect.Height;
        }
    }
}
