/*
 * Runs an editor for a list of subtitle cues shown one per row in a grid, and saves them to a
 * subtitle file. The form reads the playback time through the position callback, moves playback
 * through seek, and bolds and scrolls to the cue under the current time. Grid edits are parsed
 * back into the cue objects. Saving writes the file, tidies the list, then awaits the saved
 * callback. The static helper writes an adjusted copy of a subtitle file next to a video, runs an
 * external executable to combine them into a temporary file, and swaps that file in for the video.
 */
using QuateTia.Screenpresso;
using QuateTia.RalreTro;
using SettingsForms;
using ac;
using am;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace SettingsForms
{
    internal sealed class SubtitleEditorForm : BaseForm
    {
        private readonly string subtitleFilePath;
        private readonly Func<double> position;
        private readonly Action<double> seek;
        private readonly Func<Task> saved;
        private bool saving;
        /// <summary>
        /// Row i of the grid always shows cues[i]; cell_changed, set_time and delete_row index one
        /// with the other's index, so any change to the list must be followed by refresh_rows.
        /// </summary>
        private readonly List<SubtitleCue> cues;
        private bool dirty;
        private Font boldFont;
        private readonly DataGridView grid;
        private readonly XButton add;
        private readonly XButton delete;
        private readonly XButton start;
        private readonly XButton end;
        private readonly XButton save;
        private readonly XButton close;
        private readonly Label status;
        private static readonly Size buttonSize = new Size(140, 27);
        /// <summary>
        /// Set by OnDeactivate and cleared by OnActivated; unforced highlighting moves the grid
        /// selection only while the form is inactive and the grid unfocused, so playback doesn't
        /// take the selection from a user working in the grid.
        /// </summary>
        private bool inactive;
        /// <summary>
        /// Index of the bolded cue, or -1 for none; refresh_rows resets it because rebuilding the
        /// rows drops their bold font.
        /// </summary>
        private int currentRow = -1;

        internal void HighlightAt(double seconds) => HighlightAt(seconds, false);

        /// <summary>
        /// Forces a repaint and reselection at the time read from position; a failing position
        /// callback is reported in a message box instead of propagating.
        /// </summary>
        internal void RefreshHighlight()
        {
            try
            {
                HighlightAt(position(), true);
            }
            catch (Exception exception)
            {
                XMessageBox.ShowError(this, exception.Message, Text);
            }
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            RefreshHighlight();
        }

        /// <summary>
        /// Skipped while a cell is being edited, since setting CurrentCell would end that edit.
        /// </summary>
        private void HighlightAt(double seconds, bool force)
        {
            if (IsDisposed || grid.IsCurrentCellInEditMode) return;
            // Intervals are half-open, so a cue ending at 5 and one starting at 5 never both
            // match; where cues overlap, the first in list order wins.
            var current = cues.FindIndex(_ => seconds >= _.Start && seconds < _.End);
            if (current == currentRow && !force) return;
            currentRow = current;
            for (var row = 0; row < grid.Rows.Count; row++)
                grid.Rows[row].DefaultCellStyle.Font = row == current ? boldFont ?? (boldFont = new Font(grid.Font, FontStyle.Bold)) : null;
            // With cues [0,2) and [3,5) and a forced call at 2.5, no cue matches, so the earlier
            // cue 0 (last start ≤ 2.5) is selected while nothing is bold.
            var target = current < 0 && force ? cues.FindLastIndex(_ => _.Start <= seconds) : current;
            // Reads as force || (inactive && !grid.Focused).
            if (target >= 0 && (force || inactive && !grid.Focused))
            {
                grid.CurrentCell = grid.Rows[target].Cells["colText"];
                if (!grid.Rows[target].Displayed)
                    grid.FirstDisplayedScrollingRowIndex = target;
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            var background = BackColor;
            var foreground = ForeColor;
            grid.BackgroundColor = background;
            // Blends three parts background with one part foreground per channel, e.g. background
            // 255 and foreground 0 give (765 + 0) / 4 = 191.
            grid.GridColor = Color.FromArgb((background.R * 3 + foreground.R) / 4, (background.G * 3 + foreground.G) / 4, (background.B * 3 + foreground.B) / 4);
            grid.DefaultCellStyle.BackColor = background;
            grid.DefaultCellStyle.ForeColor = foreground;
            grid.DefaultCellStyle.SelectionBackColor = Color.FromArgb(0, 120, 215);
            grid.DefaultCellStyle.SelectionForeColor = Color.White;
            grid.ColumnHeadersDefaultCellStyle.BackColor = background;
            grid.ColumnHeadersDefaultCellStyle.ForeColor = foreground;
            grid.ColumnHeadersDefaultCellStyle.SelectionBackColor = background;
        }

        protected override void OnActivated(EventArgs e)
        {
            base.OnActivated(e);
            inactive = false;
        }

        protected override void OnDeactivate(EventArgs e)
        {
            base.OnDeactivate(e);
            inactive = true;
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == (Keys.Control | Keys.S))
            {
                // The task isn't awaited; save_async catches and reports its own errors.
                save_async();
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void refresh_rows()
        {
            var selected = grid.CurrentRow?.Index ?? -1;
            // Detached while rows are rebuilt so that adding them doesn't feed values back into
            // cues through cell_changed.
            grid.CellValueChanged -= cell_changed;
            grid.Rows.Clear();
            foreach (var cue in cues)
                grid.Rows.Add(grid.Rows.Count + 1, SubtitleFormat.kaf(cue.Start), SubtitleFormat.kaf(cue.End), cue.Text);
            grid.CellValueChanged += cell_changed;
            if (selected >= 0 && selected < grid.Rows.Count)
                grid.CurrentCell = grid.Rows[selected].Cells["colText"];
            currentRow = -1;
            update_buttons();
        }

        private void add_row()
        {
            // The new cue starts at the playback time, clamped at 0, and lasts 2 seconds unless
            // the first later-starting cue in list order begins sooner; at position 10 with a cue
            // at 11, End becomes 11.
            var start = Math.Max(0, position());
            var cue = new SubtitleCue { Start = start, End = start + 2, Text = Resources2.SubtitleNew };
            var next = cues.FirstOrDefault(_ => _.Start > start);
            if (next != null && next.Start < cue.End)
                cue.End = next.Start;
            // Inserting before the first cue that starts later keeps a sorted list sorted; with no
            // such cue, it goes at the end.
            var index = cues.FindIndex(_ => _.Start > start);
            if (index < 0)
                index = cues.Count;
            cues.Insert(index, cue);
            refresh_rows();
            grid.CurrentCell = grid.Rows[index].Cells["colText"];
            grid.BeginEdit(true);
            set_dirty(true);
        }

        private void delete_row()
        {
            var index = grid.CurrentRow?.Index ?? -1;
            if (index < 0) return;
            cues.RemoveAt(index);
            refresh_rows();
            if (grid.Rows.Count > 0)
                grid.CurrentCell = grid.Rows[Math.Min(index, grid.Rows.Count - 1)].Cells["colText"];
            set_dirty(true);
        }

        private void set_time(bool start)
        {
            var row = grid.CurrentRow?.Index ?? -1;
            if (row < 0) return;
            var cue = cues[row];
            // Keeps the cue non-empty: setting Start to 12 when End is 11 moves End to 13; setting
            // End to 0.5 when Start is 3 moves Start to max(0, -0.5) = 0.
            var time = Math.Max(0, position());
            if (start)
            {
                cue.Start = time;
                if (cue.End <= time)
                    cue.End = time + 1;
            }
            else
            {
                cue.End = time;
                if (cue.Start >= time)
                    cue.Start = Math.Max(0, time - 1);
            }
            // Writing these cells raises cell_changed, which parses the text back into the cue and
            // marks it dirty.
            grid.Rows[row].Cells["colStart"].Value = SubtitleFormat.kaf(cue.Start);
            grid.Rows[row].Cells["colEnd"].Value = SubtitleFormat.kaf(cue.End);
            set_dirty(true);
        }

        private void seek_row(int row)
        {
            if (row < 0 || row >= cues.Count) return;
            try
            {
                seek(cues[row].Start);
            }
            catch (Exception exception)
            {
                XMessageBox.ShowError(this, exception.Message, Text);
            }
        }

        /// <summary>
        /// Only the two time columns are checked; any text kae rejects by throwing cancels
        /// validation, which keeps the editor open, and shows the format hint in the status label.
        /// </summary>
        private void validate_cell(object sender, DataGridViewCellValidatingEventArgs args)
        {
            var column = grid.Columns[args.ColumnIndex].Name;
            if (column != "colStart" && column != "colEnd") return;
            try
            {
                SubtitleFormat.kae(args.FormattedValue.ToString());
            }
            catch (Exception)
            {
                args.Cancel = true;
                status.Text = Resources2.SubtitleTimeFormat;
            }
        }

        private void cell_changed(object sender, DataGridViewCellEventArgs args)
        {
            // Ignores rows with no matching cue.
            if (args.RowIndex < 0 || args.RowIndex >= cues.Count) return;
            var cue = cues[args.RowIndex];
            var row = grid.Rows[args.RowIndex];
            switch (grid.Columns[args.ColumnIndex].Name)
            {
                case "colStart":
                    cue.Start = SubtitleFormat.kae(Convert.ToString(row.Cells["colStart"].Value));
                    break;
                case "colEnd":
                    cue.End = SubtitleFormat.kae(Convert.ToString(row.Cells["colEnd"].Value));
                    break;
                case "colText":
                    cue.Text = Convert.ToString(row.Cells["colText"].Value) ?? string.Empty;
                    break;
            }
            // An end at or before the start is pushed to start + 1; writing colEnd re-enters this
            // handler, where the check no longer holds, so it stops there.
            if (cue.End <= cue.Start)
            {
                cue.End = cue.Start + 1;
                row.Cells["colEnd"].Value = SubtitleFormat.kaf(cue.End);
            }
            set_dirty(true);
        }

        private async Task save_async()
        {
            // The flag stops re-entry from Ctrl+S, the button and closing; disabling the form
            // blocks input until finally restores both.
            if (saving) return;
            saving = true;
            Enabled = false;
            try
            {
                // If the pending cell edit can't be committed, nothing is written and dirty stays
                // as it was.
                if (!grid.EndEdit()) return;
                // Cues with blank text are left out of the file.
                var saved = SubtitleFormat.kac(cues.Where(_ => !string.IsNullOrWhiteSpace(_.Text)));
                File.WriteAllText(subtitleFilePath, saved, Encoding.UTF8);
                // Afterwards the in-memory list is sorted by start and blank cues are dropped, so
                // the grid matches what was kept.
                cues.Sort((a, b) => a.Start.CompareTo(b.Start));
                cues.RemoveAll(_ => string.IsNullOrWhiteSpace(_.Text));
                refresh_rows();
                status.Text = Resources2.SubtitleUpdatingTrack;
                if (this.saved != null)
                    await this.saved();
                set_dirty(false);
                status.Text = string.Format(Resources2.SubtitleSavedFiles, Path.GetFileName(subtitleFilePath)) + '.';
            }
            catch (Exception exception)
            {
                // A failure after the write still leaves the form marked unsaved.
                set_dirty(true);
                XMessageBox.ShowError(this, exception.Message, Text);
            }
            finally
            {
                saving = false;
                Enabled = true;
            }
        }

        /// <summary>
        /// The close is cancelled before any await, because the event can't wait for an async
        /// handler. Close is then called again once saving succeeds; that second pass sees dirty
        /// false and lets the form close. Choosing No closes without saving, and a failed save
        /// leaves the form open.
        /// </summary>
        private async void closing(object sender, FormClosingEventArgs args)
        {
            if (saving)
            {
                args.Cancel = true;
                return;
            }
            if (!dirty)
                return;
            var result = XMessageBox.Show(this, Resources2.SubtitleSaveChanges, Text, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
            if (result == DialogResult.Cancel)
            {
                args.Cancel = true;
                return;
            }
            if (result == DialogResult.Yes)
            {
                args.Cancel = true;
                await save_async();
                if (!dirty) Close();
            }
        }

        private void set_dirty(bool value)
        {
            dirty = value;
            save.Enabled = value;
            // The clean status shows the cue count after blank cues were removed.
            status.Text = value ? Resources2.SubtitleUnsaved : string.Format(Resources2.SubtitleCount, cues.Count);
        }

        private void update_buttons()
        {
            var enabled = grid.CurrentRow != null;
            start.Enabled = end.Enabled = delete.Enabled = enabled;
        }

        private void add_row(object a, EventArgs _) => add_row();

        private void delete_row(object a, EventArgs _) => delete_row();

        private void start_time(object a, EventArgs _) => set_time(true);

        private void end_time(object a, EventArgs _) => set_time(false);

        private async void save_click(object a, EventArgs _) => await save_async();

        private void close_click(object a, EventArgs _) => Close();

        private void cell_double(object a, DataGridViewCellEventArgs args)
        {
            if (args.RowIndex >= 0)
                seek_row(args.RowIndex);
        }

        private void current_cell(object a, DataGridViewCellEventArgs args)
        {
            // Entering a text cell starts editing it at once.
            if (args.RowIndex >= 0 && args.ColumnIndex == grid.Columns["colText"].Index)
                grid.BeginEdit(true);
        }

        private void selection(object a, EventArgs _) => update_buttons();

        /// <summary>
        /// The grid reuses its editing TextBox across columns, so multiline must be set each time:
        /// Enter adds line breaks in text cells but not in time cells.
        /// </summary>
        private void editing_showing(object a, DataGridViewEditingControlShowingEventArgs args)
        {
            if (!(args.Control is TextBox text)) return;
            text.Multiline = grid.CurrentCell.ColumnIndex == grid.Columns["colText"].Index;
            text.AcceptsReturn = text.Multiline;
        }
    }

    internal static class VideoSubtitles
    {
        /// <summary>
        /// The subtitle file takes the video's name with .srt. A source at a different full path
        /// (compared case-insensitively) is passed through kad with start, duration and speed and
        /// written there. A source already at that path is used as it stands.
        /// </summary>
        internal static async Task ShiftAndMuxAsync(string executable, string video, string sourceSubtitles, double start, double? duration, double speed, CancellationToken cancellation)
        {
            var subtitles = Path.ChangeExtension(video, ".srt");
            if (!string.Equals(Path.GetFullPath(sourceSubtitles), Path.GetFullPath(subtitles), StringComparison.OrdinalIgnoreCase))
                File.WriteAllText(subtitles, SubtitleFormat.kad(File.ReadAllText(sourceSubtitles), start, duration, speed), Encoding.UTF8);
            await MuxSubtitlesAsync(executable, video, subtitles, cancellation).ConfigureAwait(false);
        }

        internal static async Task MuxSubtitlesAsync(string executable, string video, string subtitles, CancellationToken cancellation)
        {
            // The external process writes to the video path with .tmp.mp4, e.g. clip.mp4 becomes
            // clip.tmp.mp4.
            var result = await ProcessRunner.execute(executable, ui.kbj(new uk(enm.gll)).kbt(new ul(enm.fmv, video)).kbt(new um(
                enm.fmj, "copy", enm.fmk, "copy", enm.aig, Path.ChangeExtension(video, ".tmp.mp4")), subtitles), cancellation).ConfigureAwait(false);
            // Cancellation, timeout and a nonzero exit code are checked in that order; the exit
            // code error carries the process output.
            if (cancellation.IsCancellationRequested)
                throw new OperationCanceledException();
            if (result.TimedOut)
                throw new TimeoutException(Resources2.SubtitleTimeout);
            if (result.Code != 0)
                throw new InvalidOperationException(string.Format(Resources2.SubtitleUpdate, result.Code, result.Output));
            // Deleting the video and moving the temporary file into its place gets up to ten
            // tries, 250 ms apart, and the tenth failure propagates; cancellation also ends the
            // delay.
            for (var attempt = 0; ; attempt++)
            {
                try
                {
                    File.Delete(video);
                    File.Move(Path.ChangeExtension(video, ".tmp.mp4"), video);
                    return;
                }
                catch (Exception) when (attempt < 9)
                {
                    await Task.Delay(250, cancellation).ConfigureAwait(false);
                }
            }
        }
    }
}
