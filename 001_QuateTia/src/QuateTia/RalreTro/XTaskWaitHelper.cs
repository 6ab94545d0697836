/*
 * Blocks until a task finishes, waking every few milliseconds to process pending window messages,
 * so the calling UI thread keeps painting and responding while it waits.
 */
using System.Threading.Tasks;
using System.Windows.Forms;

namespace QuateTia.RalreTro
{
    public static class XTaskWaitHelper
{
    public static void WaitWinformMode(this Task task, int waitTime = 300)
    {
        while (!task.Wait(waitTime)) // Non blocking
        {
            Application.DoEvents(); // Prevents winform h*ng
        }
    }
    public static T WaitWinformMode<T>(this Task<T> task, int waitTime = 150)
    {
        while (!task.Wait(waitTime))
        {
            Application.DoEvents();
        }
        // Result rethrows a faulted task's exception wrapped in an AggregateException.
        return task.Result;
    }
}
}
