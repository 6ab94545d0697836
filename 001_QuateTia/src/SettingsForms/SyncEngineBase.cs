/*
 * Provides the base for a folder synchronisation run on a background operation. StartSynchronize
 * hands RunSynchronization to the base class's BeginOperation unless an operation is already
 * running. RunSynchronization calls the derived SynchronizeFolderInternal only once any delay set
 * by StartDelay has passed. Path helpers convert between file names relative to the workspace
 * folder and full paths. The Sync object is the lock that derived classes take around a run and
 * around saving.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

using QuateTia.Screenpresso;
using QuateTia.RalreTro;

namespace SettingsForms
{
	/// <summary>
	/// Specialized class to manage a synchronisation operation
	/// </summary>
	abstract class
        SyncEngineBase : XAsync
    {
        #region Declaration section

        /// <summary>
        /// Shared with derived classes, which lock it for a whole run; Monitor locks are
        /// re-entrant, so a nested lock on the same object by the same thread does not block.
        /// </summary>
        protected readonly object Sync = new object();

        // private fields
        private readonly WorkspaceSettings
			workspaceSettings;
        /// <summary>
        /// Set together by StartDelay and cleared together by CheckDelayElapsed once the wait is
        /// over; when both are null, no delay is pending.
        /// </summary>
        private System.Diagnostics.Stopwatch
			delayStopwatch;
        private int?
			delaySeconds;

        #endregion

        #region Construction
        /// <summary>
        /// Initializes a new instance of the <see cref="SyncEngineBase"/> class.
        /// </summary>
        /// <param name="workspaceSettings">The workspace settings.</param>
        /// <exception cref="System.ArgumentNullException">workspaceSettings</exception>
        public
            SyncEngineBase(WorkspaceSettings workspaceSettings)
            : base()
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
        #endregion

        #region Public operations

        public
            WorkspaceSettings WorkspaceSettings
        {
            get { return this.workspaceSettings; }
        }

        public
            async Task CancelOperationAsync(int timeout)
        {
            // Runs the cancel call on a pool thread, so the caller awaits the task instead of
            // blocking in CancelOperation itself.
            await Task.Factory.StartNew(delegate ()
            {
                if (Thread.CurrentThread.Name == null)
                {
                    Thread.CurrentThread.Name = "Await";
                }
                this.CancelOperation(timeout);
            });
        }

        /// <summary>
        /// Synchronize this instance.
        /// </summary>
        /// <param name="tag">The tag passed to the operation.</param>
        public void
            StartSynchronize
            (
				object
                    tag
            )
        {
            // A second call while an operation is running is ignored rather than queued, and its
            // tag is dropped.
            if (Running)
            {
                return;
            }

            BeginOperation
                (
                    new ThreadStartWithReturnValue(delegate ()
                    {
                        RunSynchronization();
                        return null;
                    }),
                    tag
                );
        }

        #endregion

        protected string[]
            GetLocalFileNames()
        {
            // Lists only files directly in the folder, as bare names, so nothing inside the
            // Originals subfolder appears here.
            return Directory.GetFiles(WorkspaceSettings.FolderPath).Select
                (
                    delegate(string filePath)
                    {
                        return Path.GetFileName(filePath);
                    }
                ).ToArray();
        }

        protected string
            GetFullPath(string relativeFilePath)
        {
            return Path.Combine(WorkspaceSettings.FolderPath, relativeFilePath);
        }

        protected string
            GetRelativePath(string fullFilePath)
        {
            // Assumes fullFilePath starts with FolderPath followed by one separator: with
            // FolderPath C:\Shots, C:\Shots\Originals\a.png gives Originals\a.png.
            return fullFilePath.Substring(WorkspaceSettings.FolderPath.Length + 1);
        }

        protected void
            StartDelay(int delayInSecondes)
        {
            this.delayStopwatch = System.Diagnostics.Stopwatch.StartNew();
            this.delaySeconds = delayInSecondes;
        }

        #region SynchronizationTask implementation

        private void
            RunSynchronization()
        {
            // A run started before the delay has passed does nothing and keeps the stopwatch, so a
            // later StartSynchronize call repeats the check.
            if (!CheckDelayElapsed())
            {
                return;
            }

            SynchronizeFolderInternal();
        }

        private bool
            CheckDelayElapsed()
        {
            while (true)
            {
                // Case: Not asked for delayed sync
                if (this.delayStopwatch == null || !this.delaySeconds.HasValue)
                {
                    break;
                }

                // Case: wait time not elapsed
                if (this.delayStopwatch.Elapsed.TotalSeconds < this.delaySeconds.GetValueOrDefault())
                {
                    return false;
                }

                break;
			}

            this.delayStopwatch = null;
            this.delaySeconds = null;

            return true;
        }
        #endregion

        #region Abstract members

        protected abstract void
            SynchronizeFolderInternal();
        #endregion
    }
}
