/*
 * Moves and resizes a control that shows the Visual given in Source. Each new Bounds value becomes
 * a position, held in a TranslateTransform, and a size, held in Width and Height. The first Bounds
 * is applied at once, while Width or Height is still unset. Later ones start storyboards that
 * glide from the current values to the new ones. The storyboards are taken from the XAML resources
 * once in the constructor; after that, only their From and To values are changed.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Animation;

namespace QuateTia.Screenpresso
{
    public partial class Magnifier : UserControl
    {
        private readonly Storyboard positionStoryboard;
        private readonly DoubleAnimation positionXAnimation;
        private readonly DoubleAnimation positionYAnimation;
        private readonly Storyboard sizeStoryboard;
        private readonly DoubleAnimation widthAnimation;
        private readonly DoubleAnimation heightAnimation;

        public Magnifier()
        {
            InitializeComponent();

            positionStoryboard = (Storyboard)Resources["StoryboardPosition"];
            // Children are taken by index, so the first and second animations in each storyboard
            // must stay the X/Width and Y/Height ones, in that order.
            positionXAnimation = (DoubleAnimation)positionStoryboard.Children[0];
            positionYAnimation = (DoubleAnimation)positionStoryboard.Children[1];
            sizeStoryboard = (Storyboard)Resources["StoryboardSize"];
            widthAnimation = (DoubleAnimation)sizeStoryboard.Children[0];
            heightAnimation = (DoubleAnimation)sizeStoryboard.Children[1];
        }

        public static readonly DependencyProperty SourceProperty =
            DependencyProperty.Register(
                name: nameof(Source),
                propertyType: typeof(Visual),
                ownerType: typeof(Magnifier));

        public Visual Source
        {
            get => (Visual)GetValue(SourceProperty);
            set => SetValue(SourceProperty, value);
        }

        public static readonly DependencyProperty BoundsProperty =
            DependencyProperty.Register(
                name: nameof(Bounds),
                propertyType: typeof(Rect),
                ownerType: typeof(Magnifier),
                typeMetadata: new PropertyMetadata(
                    defaultValue: new Rect(),
                    propertyChangedCallback: BoundsChanged));

        public Rect Bounds
        {
            get => (Rect)GetValue(BoundsProperty);
            set => SetValue(BoundsProperty, value);
        }

        public static void BoundsChanged(DependencyObject sender, DependencyPropertyChangedEventArgs args)
            => ((Magnifier)sender).ApplyBounds();

        private void ApplyBounds()
        {
            Rect bounds = Bounds;

            // NaN means no size has been set yet, as on the first call. For example, Bounds (100,
            // 50, 200, 150) gives Width 200, Height 150 and an offset of (100, 50), with no
            // animation.
            if (Double.IsNaN(Width) || Double.IsNaN(Height))
            {
                // Canvas position is pinned to the origin, so the transform alone carries the
                // location.
                Canvas.SetLeft(this, 0);
                Canvas.SetTop(this, 0);
                Width = bounds.Width;
                Height = bounds.Height;
                translateTransform.X = bounds.X;
                translateTransform.Y = bounds.Y;
                return;
            }

            positionXAnimation.From = translateTransform.X;
            positionXAnimation.To = bounds.X;
            positionYAnimation.From = translateTransform.Y;
            positionYAnimation.To = bounds.Y;

            // Only a change of width or height starts the size storyboard. When Bounds goes from (100, 50,
            // 200, 150) to (120, 60, 200, 150), only the position glides, from (100, 50) to (120,
            // 60).
            if (bounds.Width != Width || bounds.Height != Height)
            {
                widthAnimation.From = Width;
                widthAnimation.To = bounds.Width;
                heightAnimation.From = Height;
                heightAnimation.To = bounds.Height;
                sizeStoryboard.Begin();
            }

            positionStoryboard.Begin();
        }
    }
}
