// Stand-in for WPF's PresentationCore under Mono (System.Windows.Input): input events, cursors,
// keyboard. WPF is not available: no WPF element receives input.
#if WPF_STANDIN
namespace System.Windows.Input
{
    public enum MouseButtonState
    {
        Released = 0,
        Pressed = 1
    }

    public class InputEventArgs : RoutedEventArgs
    {
        internal InputEventArgs()
        {
        }
    }

    public class KeyboardEventArgs : InputEventArgs
    {
        internal KeyboardEventArgs()
        {
        }
    }

    public class KeyEventArgs : KeyboardEventArgs
    {
        internal KeyEventArgs()
        {
        }

        public Key Key => throw NotAvailable.Exception();
    }

    public delegate void KeyEventHandler(object sender, KeyEventArgs e);

    public class MouseEventArgs : InputEventArgs
    {
        internal MouseEventArgs()
        {
        }

        public MouseButtonState LeftButton => throw NotAvailable.Exception();

        public Point GetPosition(IInputElement relativeTo)
        {
            throw NotAvailable.Exception();
        }
    }

    public class MouseButtonEventArgs : MouseEventArgs
    {
        internal MouseButtonEventArgs()
        {
        }
    }

    public delegate void MouseButtonEventHandler(object sender, MouseButtonEventArgs e);

    public class MouseWheelEventArgs : MouseEventArgs
    {
        internal MouseWheelEventArgs()
        {
        }

        public int Delta => throw NotAvailable.Exception();
    }

    public delegate void MouseWheelEventHandler(object sender, MouseWheelEventArgs e);

    public sealed class ExecutedRoutedEventArgs : RoutedEventArgs
    {
        internal ExecutedRoutedEventArgs()
        {
        }
    }

    public delegate void ExecutedRoutedEventHandler(object sender, ExecutedRoutedEventArgs e);

    public class CommandBinding
    {
        public CommandBinding()
        {
            throw NotAvailable.Exception();
        }

        public event ExecutedRoutedEventHandler Executed;
    }

    public sealed class Cursor : IDisposable
    {
        internal Cursor()
        {
        }

        public void Dispose()
        {
        }
    }

    public static class Cursors
    {
        public static Cursor Arrow => throw NotAvailable.Exception();

        public static Cursor None => throw NotAvailable.Exception();
    }

    public static class Keyboard
    {
        public static ModifierKeys Modifiers => throw NotAvailable.Exception();

        public static bool IsKeyDown(Key key)
        {
            throw NotAvailable.Exception();
        }
    }
}
#endif
