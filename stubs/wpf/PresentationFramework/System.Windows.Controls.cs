// Stand-in for WPF's PresentationFramework under Mono (System.Windows.Controls): controls, panels
// and decorators. WPF is not available: no control can be made (constructors throw "not available").
#if WPF_STANDIN
using System.Collections;
using System.Windows.Controls.Primitives;
using System.Windows.Media;

namespace System.Windows.Controls
{
    public class Control : FrameworkElement
    {
        public static readonly DependencyProperty ForegroundProperty;

        public Brush Foreground { get => throw NotAvailable.Exception(); set => throw NotAvailable.Exception(); }
    }

    public class ContentControl : Control
    {
        public object Content { get => throw NotAvailable.Exception(); set => throw NotAvailable.Exception(); }
    }

    public class UserControl : ContentControl
    {
    }

    public class Label : ContentControl
    {
    }

    public class Button : ButtonBase
    {
        protected override void OnClick()
        {
        }
    }

    public class ItemsControl : Control
    {
        public IEnumerable ItemsSource { get => throw NotAvailable.Exception(); set => throw NotAvailable.Exception(); }
    }

    public class HeaderedItemsControl : ItemsControl
    {
    }

    public class MenuItem : HeaderedItemsControl
    {
        public static readonly RoutedEvent ClickEvent;
    }

    public class ContextMenu : MenuBase
    {
        public bool IsOpen { get => throw NotAvailable.Exception(); set => throw NotAvailable.Exception(); }

        public PlacementMode Placement { get => throw NotAvailable.Exception(); set => throw NotAvailable.Exception(); }

        public UIElement PlacementTarget { get => throw NotAvailable.Exception(); set => throw NotAvailable.Exception(); }
    }

    public class Decorator : FrameworkElement
    {
        public virtual UIElement Child { get => throw NotAvailable.Exception(); set => throw NotAvailable.Exception(); }
    }

    public class Border : Decorator
    {
    }

    public class Viewbox : Decorator
    {
    }

    public abstract class Panel : FrameworkElement
    {
        public UIElementCollection Children => throw NotAvailable.Exception();
    }

    public class Canvas : Panel
    {
        public static double GetLeft(UIElement element)
        {
            throw NotAvailable.Exception();
        }

        public static double GetTop(UIElement element)
        {
            throw NotAvailable.Exception();
        }

        public static void SetLeft(UIElement element, double length)
        {
            throw NotAvailable.Exception();
        }

        public static void SetTop(UIElement element, double length)
        {
            throw NotAvailable.Exception();
        }
    }

    public class Grid : Panel
    {
    }

    public class UIElementCollection
    {
        internal UIElementCollection()
        {
            throw NotAvailable.Exception();
        }

        public int IndexOf(UIElement element)
        {
            throw NotAvailable.Exception();
        }

        public void Insert(int index, UIElement element)
        {
            throw NotAvailable.Exception();
        }

        public void Remove(UIElement element)
        {
            throw NotAvailable.Exception();
        }
    }

    public class Image : FrameworkElement
    {
        public ImageSource Source { get => throw NotAvailable.Exception(); set => throw NotAvailable.Exception(); }
    }

    public class TextBlock : FrameworkElement
    {
        public string Text { get => throw NotAvailable.Exception(); set => throw NotAvailable.Exception(); }
    }
}
#endif
