// Stand-in for WPF's PresentationFramework under Mono (System.Windows.Markup): the style connector
// of compiled XAML pages, and XAML reading. WPF is not available.
#if WPF_STANDIN
namespace System.Windows.Markup
{
    public interface IStyleConnector
    {
        void Connect(int connectionId, object target);
    }

    public class XamlReader
    {
        public XamlReader()
        {
            throw NotAvailable.Exception();
        }

        public static object Parse(string xamlText)
        {
            throw NotAvailable.Exception();
        }
    }
}
#endif
