// Stand-in for Managed.Adb (madb): a transfer progress that nobody watches.
namespace Managed.Adb
{
    public class NullSyncProgressMonitor : ISyncProgressMonitor
    {
        public bool IsCanceled
        {
            get { return false; }
        }

        public void Start(long totalWork)
        {
        }

        public void Advance(long work)
        {
        }

        public void Stop()
        {
        }
    }
}
