// Stand-in for WPF's PresentationFramework under Mono (System.Windows.Media.Animation): storyboards.
// WPF is not available: a storyboard cannot be made (its constructor throws "not available").
#if WPF_STANDIN
namespace System.Windows.Media.Animation
{
    public class Storyboard : ParallelTimeline
    {
        public void Begin()
        {
            throw NotAvailable.Exception();
        }

        public void Begin(FrameworkElement containingObject, bool isControllable)
        {
            throw NotAvailable.Exception();
        }

        public void Remove(FrameworkElement containingObject)
        {
            throw NotAvailable.Exception();
        }
    }
}
#endif
