/*
 * Archives old images from the current workspace folder, either on request from a window or from a
 * scheduler that passes a notify callback. Every run goes through RunAsync. It takes RunLock so
 * only one run works at a time. It checks the license, folder key, folder status and marker file,
 * builds a plan off the UI thread with CreatePlan, and confirms it. It then re-checks anything
 * that could have changed meanwhile, moves files with Archive, records the result in settings and
 * appends a log entry. Shared state is the static request token source, moveTask, the
 * quiet-outcome fields and the settings object, which the recording methods save immediately.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using QuateTia;
using QuateTia.Screenpresso;
using QuateTia.RalreTro;

namespace SettingsForms
{
    internal static class ImageArchiveService
    {
        /// <summary>
        /// Notice strings handed to the scheduled-run notify callback. RunAsync and
        /// StartScheduledRun pass the same literal text, and DescribeNotice matches on those
        /// literals, so all of these values must stay equal.
        /// </summary>
        public const string FolderChangedNotice = "FolderChanged";
        public const string LicenseNotice = "License";
        public const string MarkerNotice = "Marker";
        public const string IndexNotice = "Index";
        /// <summary>
        /// IsRunDue compares the stored last-run time against this interval.
        /// </summary>
        public static readonly TimeSpan MinimumRunInterval = TimeSpan.FromHours(24.0);
        /// <summary>
        /// The consecutive unreadable-index count that RecordIndexOutcome compares against.
        /// </summary>
        public const int IndexFailureLimit = 3;
        private static readonly XLogger Log = new XLogger("ImageArchiveService", false);
        /// <summary>
        /// Has a single permit. RunAsync's finally releases it only when that run actually acquired
        /// it.
        /// </summary>
        private static readonly SemaphoreSlim RunLock = new SemaphoreSlim(1, 1);
        /// <summary>
        /// Token source of the most recently started run. A newer run overwrites it, so Cancel
        /// reaches only the latest one.
        /// </summary>
        private static CancellationTokenSource request;
        /// <summary>
        /// Outcome and local date of the last scheduled run that moved nothing, used to skip
        /// logging an identical no-op on the same day.
        /// </summary>
        private static string lastQuietOutcome;
        private static DateTime lastQuietDate;
        /// <summary>
        /// The most recent move task, which CancelAndWaitForMove waits on.
        /// </summary>
        private static Task moveTask;

        /// <summary>
        /// True from the start of RunAsync, including while it waits for RunLock, until its finally
        /// clears request.
        /// </summary>
        public static bool IsRunning => request != null;

        public static void Cancel()
        {
            request?.Cancel();
        }

        /// <summary>
        /// Cancels first, then blocks up to the timeout. A timeout is only logged as a warning. An
        /// exception rethrown by Wait, such as the task ending cancelled or faulted, is logged as
        /// info and swallowed.
        /// </summary>
        public static void CancelAndWaitForMove(TimeSpan timeout)
        {
            Cancel();
            try {
                if (moveTask != null && !moveTask.Wait(timeout)) {
                    Log.Warn("CancelAndWaitForMove", 1, new object[] { "timeout", timeout });
                }
            } catch (Exception ex) {
                Log.Info("CancelAndWaitForMove", 2, new object[] { "error", ex.Message });
            }
        }

        public static string WorkspaceFolder
        {
            get
            {
                // Read fresh on every access, so RunAsync can compare the folder it captured at
                // start with the current one later.
                return App.Instance.Settings.DefaultWorkspace;
            }
        }

        /// <summary>
        /// When licensed and a policy exists whose mode is not "UserChoice", the policy decides
        /// retention. Manual runs then stop early and scheduled runs may write the marker
        /// themselves.
        /// </summary>
        public static bool IsRetentionAutomatic
        {
            get
            {
                return ImageEditor.LicenseManager2.ValidLicense && App.Instance.Policies != null && App.Instance.Policies.RetentionMode != "UserChoice";
            }
        }

        /// <summary>
        /// Zero when unlicensed or when no policies are loaded, otherwise the policy minimum.
        /// RunAsync rejects a manual run whose days fall below it.
        /// </summary>
        public static int RetentionMinimumDays
        {
            get
            {
                if (!ImageEditor.LicenseManager2.ValidLicense) {
                    return 0;
                }
                int? result;
                if (App.Instance.Policies == null) {
                    result = (int?)null;
                } else {
                    result = new int?(App.Instance.Policies.RetentionMinDays);
                }
                int? num = result;
                if (num != null) {
                    return num.GetValueOrDefault();
                }
                return 0;
            }
        }

        /// <summary>
        /// Without policies, passes "UserChoice" and zero limits, so the user's ArchiveAfterDays is
        /// what GetRetentionDays works from. Unlicensed always gives 0, which StartScheduledRun
        /// treats as switched off.
        /// </summary>
        public static int RetentionDays
        {
            get
            {
                if (ImageEditor.LicenseManager2.ValidLicense) {
                    Policies policies = App.Instance.Policies;
                    return RetentionPolicy.GetRetentionDays((policies != null) ? policies.RetentionMode : "UserChoice", (policies != null) ? policies.RetentionDays : 0, (policies != null) ? policies.RetentionMinDays : 0, App.Instance.Settings.ArchiveAfterDays);
                }
                return 0;
            }
        }

        public static string ArchiveFolder
        {
            get
            {
                return Path.Combine(WorkspaceFolder, "Archive");
            }
        }

        /// <summary>
        /// Holds the per-folder index and the run log. The branches are tried in order: portable
        /// mode, then the package check, then a folder under local application data.
        /// </summary>
        public static string RetentionFolder
        {
            get
            {
                if (CustomSettings.PortableMode != 0) {
                    return Path.Combine(Path.GetDirectoryName(AppInfo.ExecutablePath), "Retention");
                }
                if (ImageEditor.PackageInfo.Current.IsPackaged) {
                    return Path.Combine(ImageEditor.PackageInfo.Current.LocalAppDataFolder, "Retention");
                }
                return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Quatetia", "Screenpresso", "Retention");
            }
        }

        /// <summary>
        /// An Allowed result from ImageArchive.CheckFolder is downgraded to FriendlyWorkspace when
        /// the folder, after normalization, equals the folder of any workspace that has a sharing
        /// account guid. Any other status from CheckFolder is returned as is.
        /// </summary>
        public static ArchiveStatus GetFolderStatus(string folder)
        {
            ArchiveStatus status = ImageArchive.CheckFolder(folder);
            if (status != ArchiveStatus.Allowed)
            {
                return status;
            }
            string normalizedFolder = ImageArchive.NormalizeFolder(folder);
            foreach (WorkspaceSettings workspaceSettings in App.Instance.Settings.WorkspaceSettings)
            {
                if (workspaceSettings.GetSharingAccountGuid() != null && ImageArchive.NormalizeFolder(workspaceSettings.GetFolderPath()) == normalizedFolder)
                {
                    return ArchiveStatus.FriendlyWorkspace;
                }
            }
            return ArchiveStatus.Allowed;
        }

        public static string DescribeStatus(ArchiveStatus status)
        {
            switch (status)
            {
            case ArchiveStatus.Missing:
                return Resources2.ArchiveReasonMissing;
            case ArchiveStatus.DriveRoot:
                return Resources2.ArchiveReasonDriveRoot;
            case ArchiveStatus.ProtectedFolder:
                return Resources2.ArchiveReasonProtectedFolder;
            case ArchiveStatus.Network:
                return Resources2.ArchiveReasonNetwork;
            case ArchiveStatus.SyncRoot:
                return Resources2.ArchiveReasonSyncRoot;
            case ArchiveStatus.FriendlyWorkspace:
                return Resources2.ArchiveReasonScreenpressoSync;
            default:
                return string.Empty;
            }
        }

        /// <summary>
        /// The default branch also accepts ArchiveStatus names, because RunAsync passes
        /// status.ToString() to notify. A string that matches neither is returned unchanged.
        /// </summary>
        public static string DescribeNotice(string notice)
        {
            switch (notice)
            {
            case "FolderChanged":
                return Resources2.ArchiveReasonFolderChanged;
            case "License":
                return Resources2.ArchiveReasonLicense;
            case "Marker":
                return Resources2.ArchiveReasonMarker;
            case "Index":
                return Resources2.ArchiveReasonIndex;
            default:
                {
                    ArchiveStatus status;
                    if (!Enum.TryParse<ArchiveStatus>(notice, out status))
                    {
                        return notice;
                    }
                    return ImageArchiveService.DescribeStatus(status);
                }
            }
        }

        /// <summary>
        /// The preset day counts have their own texts. Any other value, for example 14, goes into
        /// the generic "older than N days" format.
        /// </summary>
        public static string DescribeAfterDays(int days)
        {
            switch (days)
            {
            case 0:
                return Resources2.ArchiveOff;
            case 7:
                return Resources2.ArchiveOlderThanOneWeek;
            case 30:
                return Resources2.ArchiveOlderThanOneMonth;
            case 91:
                return Resources2.ArchiveOlderThanThreeMonths;
            case 182:
                return Resources2.ArchiveOlderThanSixMonths;
            case 365:
                return Resources2.ArchiveOlderThanOneYear;
            default:
                return string.Format(Resources2.ArchiveOlderThan0Days, days);
            }
        }

        /// <summary>
        /// Parses the round-trip text written by RecordRunResult and shows it in local time with
        /// the moved count. Missing or unparseable text means no run has been recorded.
        /// </summary>
        public static string DescribeLastRun()
        {
            CustomSettings customSettings = App.Instance.Settings;
            DateTime t;
            if (DateTime.TryParse(customSettings.ArchiveLastRunUtc, CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind, out t))
            {
                return string.Format(Resources2.ArchiveLastRun01, t.ToLocalTime().ToString("g", CultureInfo.CurrentCulture), customSettings.ArchiveLastRunCount);
            }
            return Resources2.ArchiveNotRunYet;
        }

        /// <summary>
        /// StrFormatByteSizeW returns a null pointer on failure. In that case the raw byte count is
        /// formatted instead, so the result is never empty for a valid call.
        /// </summary>
        public static string FormatByteSize(long bytes)
        {
            StringBuilder stringBuilder = new StringBuilder(32);
            if (!(ImageArchiveService.StrFormatByteSize(bytes, stringBuilder, stringBuilder.Capacity) != IntPtr.Zero))
            {
                return bytes.ToString(CultureInfo.CurrentCulture);
            }
            return stringBuilder.ToString();
        }
        [DllImport("shlwapi.dll", EntryPoint = "StrFormatByteSizeW", CharSet = CharSet.Unicode)]
        private static extern IntPtr StrFormatByteSize(long size, StringBuilder buffer, int bufferSize);

        /// <summary>
        /// Exact match against the semicolon-separated keys saved by RecordIndexOutcome.
        /// </summary>
        public static bool IsBackfilled(string key)
        {
            return App.Instance.Settings.ArchiveBackfilledKeys.Split(new char[] { ';' }).Contains(key);
        }

        /// <summary>
        /// Builds the plan from the folder and its index file under RetentionFolder, using UTC now
        /// as the age reference. The OriginalsMover here only supplies its HasNoVideoOriginals
        /// predicate. RunAsync calls this on a worker thread.
        /// </summary>
        public static FolderSnapshot CreatePlan(string folder, int days, bool backfill)
        {
            return ImageArchive.PlanArchive(folder, ImageArchive.IndexPathFor(ImageArchiveService.RetentionFolder, folder), days, DateTime.UtcNow, backfill, new OriginalsMover(folder, false).HasNoVideoOriginals);
        }

        /// <summary>
        /// The mover's flag comes from the inverse of ShowTechnicalSubFolders. Its Move and
        /// IsKnownInFolder methods are passed as callbacks, and the timestamp handed over is local
        /// time, unlike the UTC time used for planning.
        /// </summary>
        public static PairLists Archive(string folder, FolderSnapshot plan, CancellationToken cancellation)
        {
            OriginalsMover mover = new OriginalsMover(folder, !App.Instance.Settings.ShowTechnicalSubFolders);
            return ImageArchive.Archive(folder, ImageArchive.IndexPathFor(ImageArchiveService.RetentionFolder, folder), plan.Files, DateTime.Now, new Action<string, string>(mover.Move), new Func<string, bool>(mover.IsKnownInFolder), cancellation);
        }

        /// <summary>
        /// An unreadable index increments the failure count. Any readable result resets it to zero
        /// and adds the folder key to the backfilled list. The return is true only when the count
        /// is exactly 3: going from 2 to 3 returns true, from 3 to 4 false, so a streak of failures
        /// notifies once.
        /// </summary>
        public static bool RecordIndexOutcome(string key, FolderSnapshot plan)
        {
            CustomSettings customSettings = App.Instance.Settings;
            if (plan.Root == PlanStatus.Unreadable)
            {
                customSettings.ArchiveIndexFailures++;
            }
            else
            {
                customSettings.ArchiveIndexFailures = 0;
                if (!ImageArchiveService.IsBackfilled(key))
                {
                    // RemoveEmptyEntries keeps an empty list from producing a leading semicolon,
                    // so the first key saved is stored alone.
                    customSettings.ArchiveBackfilledKeys = string.Join(";", Enumerable.Concat(customSettings.ArchiveBackfilledKeys.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries), new string[] { key }));
                }
            }
            bool result = customSettings.ArchiveIndexFailures == IndexFailureLimit;
            CustomSettings.Save(customSettings, false);
            return result;
        }

        /// <summary>
        /// Stores the time as a UTC round-trip string, which IsRunDue and DescribeLastRun parse
        /// back. It also clears any stop notice.
        /// </summary>
        public static void RecordRunResult(int moved)
        {
            CustomSettings customSettings = App.Instance.Settings;
            customSettings.ArchiveLastRunUtc = DateTime.UtcNow.ToString("o", CultureInfo.InvariantCulture);
            customSettings.ArchiveLastRunCount = moved;
            customSettings.ArchiveStopNotice = string.Empty;
            CustomSettings.Save(customSettings, false);
        }

        /// <summary>
        /// Due when no valid time is stored, when at least 24 hours have passed, or when the stored
        /// time lies in the future because the clock went back. Last run at 10:00 yesterday and now
        /// 09:00 gives 23 hours, so not due.
        /// </summary>
        public static bool IsRunDue()
        {
            DateTime dateTime;
            if (!DateTime.TryParse(App.Instance.Settings.ArchiveLastRunUtc, CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind, out dateTime))
            {
                return true;
            }
            TimeSpan timeSpan = DateTime.UtcNow - dateTime.ToUniversalTime();
            return timeSpan >= ImageArchiveService.MinimumRunInterval || timeSpan < TimeSpan.Zero;
        }

        /// <summary>
        /// Copies every archive field, including the failure count and backfilled keys, from one
        /// settings object to the other.
        /// </summary>
        public static void CopySettings(CustomSettings from, CustomSettings to)
        {
            to.ArchiveIndexFailures = from.ArchiveIndexFailures;
            to.ArchiveBackfilledKeys = from.ArchiveBackfilledKeys;
            to.ArchiveLastRunUtc = from.ArchiveLastRunUtc;
            to.ArchiveLastRunCount = from.ArchiveLastRunCount;
            to.ArchiveStopNotice = from.ArchiveStopNotice;
            to.ArchiveAfterDays = from.ArchiveAfterDays;
            to.ArchiveFolderKey = from.ArchiveFolderKey;
        }

        /// <summary>
        /// A negative days value means "keep the current setting". If the user's own retention is
        /// active but the workspace key no longer matches the stored one, the stored
        /// ArchiveAfterDays is used to start a manual run for the new folder. Zero cancels and
        /// switches archiving off. A positive value cancels any current run and starts a manual
        /// one. A value still negative does nothing.
        /// </summary>
        public static void ScheduleArchive(IWin32Window owner, int days)
        {
            CustomSettings customSettings = App.Instance.Settings;
            if (days < 0 && !ImageArchiveService.IsRetentionAutomatic && ImageArchiveService.RetentionDays > 0 && ImageArchive.FolderHash(ImageArchiveService.WorkspaceFolder) != customSettings.ArchiveFolderKey)
            {
                days = customSettings.ArchiveAfterDays;
            }
            if (days >= 0)
            {
                Cancel();
                if (days == 0)
                {
                    customSettings.ArchiveAfterDays = 0;
                    CustomSettings.Save(customSettings, false);
                    return;
                }
                RunAsync(owner, days, null);
            }
        }

        /// <summary>
        /// A positive RetentionDays starts a scheduled run. Otherwise an unlicensed user who had
        /// archiving on gets the License notice, so notify must not be null on that path. All other
        /// cases return an already completed task.
        /// </summary>
        public static Task StartScheduledRun(Action<string> notify)
        {
            int num = ImageArchiveService.RetentionDays;
            if (num > 0)
            {
                return RunAsync(null, num, notify);
            }
            if (!ImageEditor.LicenseManager2.ValidLicense && App.Instance.Settings.ArchiveAfterDays > 0)
            {
                notify.Invoke("License");
            }
            return Task.CompletedTask;
        }

        private static async Task RunAsync(IWin32Window owner, int days, Action<string> notify)
        {
            CancellationTokenSource source = new CancellationTokenSource();
            // Set before waiting on the lock, so Cancel also stops a run that is still queued.
            ImageArchiveService.request = source;
            bool scheduled = notify != null;
            DateTime started = DateTime.Now;
            string folder = ImageArchiveService.WorkspaceFolder;
            string outcome = "cancelled";
            PairLists result = new PairLists();
            // Becomes true only once the permit is held, so the finally releases exactly what was
            // taken.
            bool ranSafely = false;
            try
            {
                await ImageArchiveService.RunLock.WaitAsync();
                ranSafely = true;
                source.Token.ThrowIfCancellationRequested();
                // A manual run needs a license, and the user gets a chance to validate one.
                // ValidLicense is checked again afterwards. The run also stops when the policy
                // controls retention.
                if (!scheduled && ((!ImageEditor.LicenseManager2.ValidLicense && !ImageEditor.PurchaseForm.ValidateLicense(owner, "archive", ImageEditor.FeatureTier.Pro, null)) || !ImageEditor.LicenseManager2.ValidLicense || ImageArchiveService.IsRetentionAutomatic))
                {
                    return;
                }
                string key = ImageArchive.FolderHash(folder);
                bool mode = ImageArchiveService.IsRetentionAutomatic;
                CustomSettings customSettings = App.Instance.Settings;
                // Under the user's own retention, a scheduled run for a workspace other than the
                // one the user enabled archiving on switches archiving off and reports
                // FolderChanged instead of moving anything.
                if (scheduled && !mode && customSettings.ArchiveFolderKey != key)
                {
                    customSettings.ArchiveAfterDays = 0;
                    CustomSettings.Save(customSettings, false);
                    outcome = "FolderChanged";
                    notify.Invoke(outcome);
                    return;
                }
                ArchiveStatus status = ImageArchiveService.GetFolderStatus(folder);
                if (status != ArchiveStatus.Allowed)
                {
                    outcome = status.ToString();
                    if (scheduled)
                    {
                        notify.Invoke(outcome);
                    }
                    else
                    {
                        XMessageBox.Show(owner as Form, Resources2.ArchiveNotAvailable + Environment.NewLine + Environment.NewLine + ImageArchiveService.DescribeStatus(status), AppInfo.Title, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                    return;
                }
                // Under user choice, scheduled runs need the marker that a manual run writes.
                // Under an automatic policy, the scheduled run writes the marker itself.
                if (scheduled && !ImageArchive.HasMarkerFile(folder))
                {
                    if (!mode)
                    {
                        outcome = "Marker";
                        notify.Invoke(outcome);
                        return;
                    }
                    ImageArchive.WriteMarkerFile(folder);
                }
                // Whether the marker existed before planning. If it did, the re-check after
                // confirmation requires it to still be there.
                bool flag = ImageArchive.HasMarkerFile(folder);
                // A folder whose key has not been recorded yet is planned with backfill.
                bool flag2 = !ImageArchiveService.IsBackfilled(key);
                Application.UseWaitCursor = !scheduled;
                FolderSnapshot plan;
                try
                {
                    // The token only stops the planning task from starting; cancellation during
                    // planning is caught by the later token checks.
                    plan = await Task.Run<FolderSnapshot>(() => ImageArchiveService.CreatePlan(folder, days, flag2), source.Token);
                }
                finally
                {
                    Application.UseWaitCursor = false;
                }
                // Recorded before the cancellation check, so the failure streak and backfilled
                // keys are updated even if the run was cancelled while planning.
                bool flag3 = ImageArchiveService.RecordIndexOutcome(key, plan);
                source.Token.ThrowIfCancellationRequested();
                // An unreadable index shows an error on every manual run. A scheduled run notifies
                // only when RecordIndexOutcome reports that the streak reached its limit.
                if (plan.Root == PlanStatus.Unreadable)
                {
                    outcome = "index unreadable";
                    if (!scheduled)
                    {
                        XMessageBox.ShowError(owner as Form, Resources2.ArchiveReasonIndex, AppInfo.Title);
                    }
                    else if (flag3)
                    {
                        notify.Invoke("Index");
                    }
                    return;
                }
                // The confirmation shows only when there is something to move. A declined
                // scheduled run is still recorded, so it is not asked again before the interval
                // passes.
                if (plan.Files.Count > 0 && !ImageArchiveService.ConfirmArchive(owner, scheduled, plan))
                {
                    outcome = "declined";
                    if (scheduled)
                    {
                        ImageArchiveService.RecordRunResult(0);
                    }
                    return;
                }
                source.Token.ThrowIfCancellationRequested();
                customSettings = App.Instance.Settings;
                // Re-validates everything that may have changed while planning or while the dialog
                // was open: workspace, folder status, license, retention mode and marker. A
                // scheduled run must still match RetentionDays, and a manual run must not be below
                // the policy minimum.
                if (ImageArchive.FolderHash(ImageArchiveService.WorkspaceFolder) != key || ImageArchiveService.GetFolderStatus(folder) != ArchiveStatus.Allowed || !ImageEditor.LicenseManager2.ValidLicense || mode != ImageArchiveService.IsRetentionAutomatic || ((scheduled || flag) && !ImageArchive.HasMarkerFile(folder)) || ((scheduled && ImageArchiveService.RetentionDays != days) || (!scheduled && days < ImageArchiveService.RetentionMinimumDays)))
                {
                    outcome = "folder, marker or policy changed";
                    return;
                }
                // A manual run commits the user's choice. The marker, days and folder key saved
                // here are what later scheduled runs check.
                if (!scheduled)
                {
                    ImageArchive.WriteMarkerFile(folder);
                    customSettings.ArchiveAfterDays = days;
                    customSettings.ArchiveFolderKey = key;
                    customSettings.ArchiveStopNotice = string.Empty;
                    CustomSettings.Save(customSettings, false);
                }
                // An empty plan is still recorded as a run, so the next scheduled run waits the
                // full interval.
                if (plan.Files.Count == 0)
                {
                    outcome = "no eligible images";
                    ImageArchiveService.RecordRunResult(0);
                    if (!scheduled)
                    {
                        XMessageBox.Show(owner as Form, Resources2.ArchiveNothingYet, AppInfo.Title, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    return;
                }
                Application.UseWaitCursor = !scheduled;
                try
                {
                    // Stored in moveTask so CancelAndWaitForMove can wait on it. The token is also
                    // passed into Archive itself.
                    Task<PairLists> archiveTask = Task.Run<PairLists>(() => ImageArchiveService.Archive(folder, plan, source.Token), source.Token);
                    ImageArchiveService.moveTask = archiveTask;
                    result = await archiveTask;
                }
                finally
                {
                    Application.UseWaitCursor = false;
                }
                // The workspace list is refreshed whenever something moved, even if cancellation
                // is detected right after.
                if (result.PrimaryPairs.Count > 0)
                {
                    App.Instance.Workspace?.Workspace?.RefreshList(true);
                }
                source.Token.ThrowIfCancellationRequested();
                // No secondary pairs gives "completed". Secondary pairs with no primary pairs
                // gives "all skipped". Both gives "partial". Only the primary count is recorded as
                // moved.
                outcome = ((result.SecondaryPairs.Count == 0) ? "completed" : ((result.PrimaryPairs.Count == 0) ? "all skipped" : "partial"));
                ImageArchiveService.RecordRunResult(result.PrimaryPairs.Count);
            }
            catch (OperationCanceledException) when (source.Token.IsCancellationRequested)
            {
                // Only cancellation of this run's own token lands here. Any other
                // OperationCanceledException falls through to the general handler and is reported
                // as a failure.
                outcome = "cancelled";
            }
            catch (Exception ex2)
            {
                outcome = "failed: " + ex2.Message;
                ImageArchiveService.Log.Exception("RunAsync", ex2);
                if (!scheduled)
                {
                    global::ImageEditor.ExceptionReportForm.ShowException(owner as Form, ex2, "ImageArchiveService.RunAsync");
                }
            }
            finally
            {
                if (ranSafely)
                {
                    try
                    {
                        // A no-op is a scheduled run that moved and skipped nothing. Two identical
                        // no-op outcomes on the same local date, such as two "no eligible images"
                        // runs, log only the first. Any other run resets lastQuietOutcome to null.
                        bool noop = scheduled && result.PrimaryPairs.Count == 0 && result.SecondaryPairs.Count == 0;
                        bool flag4 = noop && outcome == ImageArchiveService.lastQuietOutcome && started.Date == ImageArchiveService.lastQuietDate;
                        ImageArchiveService.lastQuietOutcome = (noop ? outcome : null);
                        ImageArchiveService.lastQuietDate = started.Date;
                        if (!flag4)
                        {
                            // The log is appended on a worker thread. An error there is only
                            // logged, and the lock is released in every case.
                            await Task.Run(delegate ()
                            {
                                ImageArchive.AppendLog(ImageArchiveService.RetentionFolder, folder, result, started, outcome);
                            });
                        }
                    }
                    catch (Exception ex3)
                    {
                        ImageArchiveService.Log.Exception("RunAsync.AppendLog", ex3);
                    }
                    finally
                    {
                        ImageArchiveService.RunLock.Release();
                    }
                }
                // A later run may already have replaced request, so it is cleared only if it still
                // points to this run's source.
                if (ImageArchiveService.request == source)
                {
                    ImageArchiveService.request = null;
                }
                source.Dispose();
            }
        }

        /// <summary>
        /// Scheduled runs ask only when the plan hit its maximum, with No as the default. Otherwise
        /// they proceed without asking. Manual runs always show a preview with the file count and
        /// total size and continue only on OK.
        /// </summary>
        private static bool ConfirmArchive(IWin32Window owner, bool scheduled, FolderSnapshot plan)
        {
            if (scheduled && plan.Root == PlanStatus.MaximumReached)
            {
                return XMessageBox.Show(null, string.Format(Resources2.ArchiveSafetyStop0, plan.Files.Count), AppInfo.Title, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes;
            }
            if (scheduled)
            {
                return true;
            }
            return XMessageBox.Show(owner as Form, string.Format(Resources2.ArchivePreview01, plan.Files.Count, ImageArchiveService.FormatByteSize(plan.TotalSize)), AppInfo.Title, MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.OK;
        }

        /// <summary>
        /// Falls back to the workspace folder when the archive folder does not exist yet. The path
        /// is quoted so folders with spaces open correctly, and explorer is started from the
        /// Windows folder.
        /// </summary>
        public static void OpenArchiveFolder()
        {
            string text = Directory.Exists(ImageArchiveService.ArchiveFolder) ? ImageArchiveService.ArchiveFolder : ImageArchiveService.WorkspaceFolder;
            Process.Start(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Windows), "explorer.exe"), "\"" + text + "\"");
        }
    }
}
