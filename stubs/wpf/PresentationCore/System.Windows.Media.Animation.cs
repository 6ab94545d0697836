// Stand-in for WPF's PresentationCore under Mono (System.Windows.Media.Animation): animations.
// WPF is not available: nothing animatable can be made (its constructor throws "not available").
#if WPF_STANDIN
namespace System.Windows.Media.Animation
{
    public abstract class Animatable : Freezable
    {
        protected Animatable()
        {
            throw NotAvailable.Exception();
        }

        protected override Freezable CreateInstanceCore()
        {
            throw NotAvailable.Exception();
        }
    }

    public abstract class Timeline : Animatable
    {
    }

    public abstract class AnimationTimeline : Timeline
    {
    }

    public abstract class DoubleAnimationBase : AnimationTimeline
    {
    }

    public class DoubleAnimation : DoubleAnimationBase
    {
        public double? From { get => throw NotAvailable.Exception(); set => throw NotAvailable.Exception(); }

        public double? To { get => throw NotAvailable.Exception(); set => throw NotAvailable.Exception(); }
    }

    public abstract class RectAnimationBase : AnimationTimeline
    {
    }

    public class RectAnimation : RectAnimationBase
    {
        public Rect? From { get => throw NotAvailable.Exception(); set => throw NotAvailable.Exception(); }

        public Rect? To { get => throw NotAvailable.Exception(); set => throw NotAvailable.Exception(); }
    }

    public sealed class TimelineCollection : Animatable
    {
        public Timeline this[int index] => throw NotAvailable.Exception();
    }

    public abstract class TimelineGroup : Timeline
    {
        public TimelineCollection Children => throw NotAvailable.Exception();
    }

    public class ParallelTimeline : TimelineGroup
    {
    }
}
#endif
