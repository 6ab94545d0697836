// Stand-in for WPF's PresentationFramework under Mono (System.Windows): application, windows,
// framework elements, styles, message boxes. WPF is not available: there is no current
// application, and no window, element or style can be made (constructors throw "not available").
#if WPF_STANDIN
using System.Collections;
using System.Collections.ObjectModel;
using System.ComponentModel;

namespace System.Windows
{
    public enum MessageBoxButton
    {
        OK = 0,
        OKCancel = 1,
        YesNoCancel = 3,
        YesNo = 4
    }

    public enum MessageBoxImage
    {
        None = 0,
        Hand = 16,
        Stop = 16,
        Error = 16,
        Question = 32,
        Exclamation = 48,
        Warning = 48,
        Asterisk = 64,
        Information = 64
    }

    public enum MessageBoxResult
    {
        None = 0,
        OK = 1,
        Cancel = 2,
        Yes = 6,
        No = 7
    }

    public enum ResizeMode
    {
        NoResize = 0,
        CanMinimize = 1,
        CanResize = 2,
        CanResizeWithGrip = 3
    }

    public enum WindowStyle
    {
        None = 0,
        SingleBorderWindow = 1,
        ThreeDBorderWindow = 2,
        ToolWindow = 3
    }

    public class Application : System.Windows.Threading.DispatcherObject
    {
        public Application()
        {
            throw NotAvailable.Exception();
        }

        // no WPF application runs in this process
        public static Application Current => null;

        public WindowCollection Windows => throw NotAvailable.Exception();

        public static void LoadComponent(object component, Uri resourceLocator)
        {
            throw NotAvailable.Exception();
        }
    }

    public sealed class WindowCollection : ICollection
    {
        internal WindowCollection()
        {
        }

        public int Count => throw NotAvailable.Exception();

        public bool IsSynchronized => throw NotAvailable.Exception();

        public object SyncRoot => throw NotAvailable.Exception();

        public void CopyTo(Array array, int index)
        {
            throw NotAvailable.Exception();
        }

        public IEnumerator GetEnumerator()
        {
            throw NotAvailable.Exception();
        }
    }

    public sealed class MessageBox
    {
        private MessageBox()
        {
        }

        public static MessageBoxResult Show(string messageBoxText, string caption)
        {
            throw NotAvailable.Exception();
        }

        public static MessageBoxResult Show(Window owner, string messageBoxText, string caption)
        {
            throw NotAvailable.Exception();
        }

        public static MessageBoxResult Show(Window owner, string messageBoxText, string caption, MessageBoxButton button, MessageBoxImage icon, MessageBoxResult defaultResult)
        {
            throw NotAvailable.Exception();
        }
    }

    public class FrameworkElement : UIElement
    {
        public event RoutedEventHandler Loaded;
        public event RoutedEventHandler Unloaded;
        public event SizeChangedEventHandler SizeChanged;

        public bool IsLoaded => throw NotAvailable.Exception();

        public double ActualWidth => throw NotAvailable.Exception();

        public double ActualHeight => throw NotAvailable.Exception();

        public double Width { get => throw NotAvailable.Exception(); set => throw NotAvailable.Exception(); }

        public double Height { get => throw NotAvailable.Exception(); set => throw NotAvailable.Exception(); }

        public double MinWidth { get => throw NotAvailable.Exception(); set => throw NotAvailable.Exception(); }

        public double MinHeight { get => throw NotAvailable.Exception(); set => throw NotAvailable.Exception(); }

        public object DataContext { get => throw NotAvailable.Exception(); set => throw NotAvailable.Exception(); }

        public object Tag { get => throw NotAvailable.Exception(); set => throw NotAvailable.Exception(); }

        public object ToolTip { get => throw NotAvailable.Exception(); set => throw NotAvailable.Exception(); }

        public ResourceDictionary Resources { get => throw NotAvailable.Exception(); set => throw NotAvailable.Exception(); }

        public object FindResource(object resourceKey)
        {
            throw NotAvailable.Exception();
        }
    }

    public class Window : System.Windows.Controls.ContentControl
    {
        public event EventHandler Activated;
        public event EventHandler Deactivated;
        public event EventHandler Closed;

        public bool IsActive => throw NotAvailable.Exception();

        public double Left { get => throw NotAvailable.Exception(); set => throw NotAvailable.Exception(); }

        public double Top { get => throw NotAvailable.Exception(); set => throw NotAvailable.Exception(); }

        public bool? DialogResult { get => throw NotAvailable.Exception(); set => throw NotAvailable.Exception(); }

        public Window Owner { get => throw NotAvailable.Exception(); set => throw NotAvailable.Exception(); }

        public ResizeMode ResizeMode { get => throw NotAvailable.Exception(); set => throw NotAvailable.Exception(); }

        public WindowStyle WindowStyle { get => throw NotAvailable.Exception(); set => throw NotAvailable.Exception(); }

        public bool ShowActivated { get => throw NotAvailable.Exception(); set => throw NotAvailable.Exception(); }

        public bool ShowInTaskbar { get => throw NotAvailable.Exception(); set => throw NotAvailable.Exception(); }

        public string Title { get => throw NotAvailable.Exception(); set => throw NotAvailable.Exception(); }

        public bool Topmost { get => throw NotAvailable.Exception(); set => throw NotAvailable.Exception(); }

        public void Show()
        {
            throw NotAvailable.Exception();
        }

        public bool? ShowDialog()
        {
            throw NotAvailable.Exception();
        }

        public bool Activate()
        {
            throw NotAvailable.Exception();
        }

        public void Hide()
        {
            throw NotAvailable.Exception();
        }

        public void Close()
        {
            throw NotAvailable.Exception();
        }

        public void DragMove()
        {
            throw NotAvailable.Exception();
        }

        protected virtual void OnSourceInitialized(EventArgs e)
        {
        }

        protected virtual void OnClosing(CancelEventArgs e)
        {
        }
    }

    public class SizeChangedEventArgs : RoutedEventArgs
    {
        internal SizeChangedEventArgs()
        {
        }

        public bool HeightChanged => throw NotAvailable.Exception();

        public Size NewSize => throw NotAvailable.Exception();
    }

    public delegate void SizeChangedEventHandler(object sender, SizeChangedEventArgs e);

    public class ResourceDictionary
    {
        public ResourceDictionary()
        {
            throw NotAvailable.Exception();
        }

        public object this[object key] { get => throw NotAvailable.Exception(); set => throw NotAvailable.Exception(); }

        public bool Contains(object key)
        {
            throw NotAvailable.Exception();
        }
    }

    public abstract class SetterBase
    {
        internal SetterBase()
        {
            throw NotAvailable.Exception();
        }
    }

    public class EventSetter : SetterBase
    {
        public RoutedEvent Event { get => throw NotAvailable.Exception(); set => throw NotAvailable.Exception(); }

        public Delegate Handler { get => throw NotAvailable.Exception(); set => throw NotAvailable.Exception(); }
    }

    public sealed class SetterBaseCollection : Collection<SetterBase>
    {
        internal SetterBaseCollection()
        {
        }
    }

    public class Style : System.Windows.Threading.DispatcherObject
    {
        public Style()
        {
            throw NotAvailable.Exception();
        }

        public SetterBaseCollection Setters => throw NotAvailable.Exception();
    }
}
#endif
