/*
 * Base class for workspace sync engines. It checks the settings, starts one background run through
 * XAsync's BeginOperation unless one is already running, and leaves the work to
 * SynchronizeFolderInternal. After SetDelay, runs that start before the delay has elapsed do
 * nothing, and the first later run clears the delay. Its path helpers convert between names and
 * paths in the workspace folder.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using QuateTia.Screenpresso;
using QuateTia.RalreTro;

namespace ImageEditing;

internal abstract class SyncEngineBase : XAsync
{
    private readonly WorkspaceSettings workspaceSettings;

    private Stopwatch delayStopwatch;

    private int? delaySeconds;

    /// <summary>
    /// A lock that subclasses hold for a whole run.
    /// </summary>
    protected readonly object Sync = new object();

    public WorkspaceSettings WorkspaceSettings => workspaceSettings;

    public SyncEngineBase(WorkspaceSettings workspaceSettings)
    {
        if (workspaceSettings == null)
        {
            throw new ArgumentNullException("workspaceSettings");
        }
        if (workspaceSettings.SyncSettings == null)
        {
            throw new ArgumentException("SyncSettings must not be null.", "workspaceSettings");
        }
        this.workspaceSettings = workspaceSettings;
    }

    public async Task CancelOperationAsync(int timeout)
    {
        // Runs the blocking CancelOperation on a pool thread, so the awaiting caller is not
        // blocked.
        await Task.Factory.StartNew(delegate
        {
            if (Thread.CurrentThread.Name == null)
            {
                Thread.CurrentThread.Name = "Await";
            }
            this.CancelOperation(timeout);
        });
    }

    public void StartSynchronize(object tag)
    {
        if (!base.Running)
        {
            BeginOperation(new ThreadStartWithReturnValue(() =>
            {
                RunSynchronization();
                return null;
            }), tag);
        }
    }

    protected abstract void SynchronizeFolderInternal();

    /// <summary>
    /// Returns the names of top-level files only; subfolders such as Originals are not included.
    /// </summary>
    protected string[] GetFileNames()
    {
        return (from filePath in Directory.GetFiles(WorkspaceSettings.FolderPath)
                select Path.GetFileName(filePath)).ToArray();
    }

    protected string GetFullPath(string relativeFilePath)
    {
        return Path.Combine(WorkspaceSettings.FolderPath, relativeFilePath);
    }

    protected string GetRelativePath(string fullFilePath)
    {
        // Assumes the path starts with FolderPath plus one separator. For example, FolderPath
        // "C:\W" and "C:\W\Originals\x.png" give "Originals\x.png".
        return fullFilePath.Substring(WorkspaceSettings.FolderPath.Length + 1);
    }

    protected void SetDelay(int delayInSecondes)
    {
        delayStopwatch = Stopwatch.StartNew();
        delaySeconds = delayInSecondes;
    }

    private void RunSynchronization()
    {
        if (IsDelayElapsed())
        {
            SynchronizeFolderInternal();
        }
    }

    private bool IsDelayElapsed()
    {
        // For example, after SetDelay(30), a run at 10 s returns false and keeps the delay, while
        // a run at 31 s clears it and returns true.
        if (delayStopwatch != null && delaySeconds.HasValue)
        {
            double totalSeconds = delayStopwatch.Elapsed.TotalSeconds;
            int? num = delaySeconds;
            if (totalSeconds < (double)num.GetValueOrDefault() && num.HasValue)
            {
                return false;
            }
        }
        delayStopwatch = null;
        delaySeconds = null;
        return true;
    }
}
