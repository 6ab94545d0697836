// Stand-in for Managed.Adb (madb): progress of a file transfer.
namespace Managed.Adb
{
    public interface ISyncProgressMonitor
    {
        bool IsCanceled { get; }

        void Start(long totalWork);

        void Advance(long work);

        void Stop();
    }
}
