/*
 * Edits an .srt subtitle file as a list of cues shown in a grid, and ties the cues to a video
 * player through the position and seek delegates. The cues list is the source of truth, and grid
 * row i always mirrors cues[i]: RefreshGrid rebuilds every row from the list, and
 * OnCellValueChanged copies single cell edits back into it. Add, delete and set-start/end actions
 * read the player position, and the internal SeekTo overloads bold the cue under playback. Saving
 * writes the file, then awaits the saved callback, and the dirty flag decides whether closing asks
 * to save first.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using QuateTia.Screenpresso;
using QuateTia.RalreTro;

namespace ImageEditor;

internal sealed class SubtitleEditorForm : ThemedForm {
    private readonly string subtitleFilePath;

    private readonly Func<double> position;
    private readonly Action<double> seek;
    private readonly Func<Task> saved;
    private bool saving;
    private readonly List<SubtitleCue> cues;
    private bool dirty;
    private Font boldFont;
    private bool inactive;
    private int currentIndex = -1;
    private readonly DataGridView grid = new();
    private readonly XButton add = new();
    private readonly XButton delete = new();
    private readonly XButton setStart = new();
    private readonly XButton setEnd = new();
    private readonly XButton save = new();
    private readonly XButton close = new();
    private readonly Label status = new();

    /// <param name="subtitleFilePath">The .srt file edited.</param>
    /// <param name="position">Gives the player's position in seconds.</param>
    /// <param name="seek">Moves the player to a position in seconds.</param>
    /// <param name="saved">Runs after the file was saved (the video's subtitle track is updated).</param>
    internal SubtitleEditorForm(string subtitleFilePath, Func<double> position, Action<double> seek, Func<Task> saved) {
        this.subtitleFilePath = subtitleFilePath;
        this.position = position;
        this.seek = seek;
        this.saved = saved;
        // A missing file starts an empty list; the file is only created on the first save.
        cues = File.Exists(subtitleFilePath) ? SubtitleFile.Parse(File.ReadAllText(subtitleFilePath, Encoding.UTF8)) : new List<SubtitleCue>();
        Text = Resources2.SubtitleEditTitle;
        Sizable = true;
        StartPosition = FormStartPosition.CenterParent;
        ClientSize = new Size(620, 460);
        MinimumSize = new Size(480, 320);
        grid.Dock = DockStyle.Fill;
        grid.AllowUserToAddRows = false;
        grid.AllowUserToDeleteRows = false;
        grid.AllowUserToResizeRows = false;
        grid.RowHeadersVisible = false;
        grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        grid.MultiSelect = false;
        grid.BorderStyle = BorderStyle.None;
        grid.Columns.Add(new DataGridViewTextBoxColumn { Name = "colIndex", HeaderText = "#", ReadOnly = true, Width = 40 });
        grid.Columns.Add(new DataGridViewTextBoxColumn { Name = "colStart", HeaderText = Resources2.SubtitleStart, Width = 100 });
        grid.Columns.Add(new DataGridViewTextBoxColumn { Name = "colEnd", HeaderText = Resources2.SubtitleEnd, Width = 100 });
        grid.Columns.Add(new DataGridViewTextBoxColumn { Name = "colText", HeaderText = Resources2.SubtitleText, AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill });
        grid.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
        grid.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
        grid.CellValidating += OnCellValidating;
        grid.CellDoubleClick += GridCellDoubleClick;
        grid.CellClick += GridCellClick;
        grid.SelectionChanged += GridSelectionChanged;
        grid.EditingControlShowing += GridEditingControlShowing;
        // Each tuple gives one button its caption and click handler; the Save caption has any
        // "..." removed.
        foreach (var (button, text, handler) in new (XButton, string, EventHandler)[] {
            (add, Resources2.SubtitleAddAtPosition, AddClicked),
            (delete, Resources2.Delete, DeleteClicked),
            (setStart, Resources2.SubtitleSetStart, SetStartClicked),
            (setEnd, Resources2.SubtitleSetEnd, SetEndClicked),
            (save, Resources2.Save.Replace("...", string.Empty), SaveClicked),
            (close, Resources2.Close, CloseClicked) }) {
            button.Text = text;
            button.Size = ButtonSize;
            button.Margin = new Padding(0, 0, 0, 6);
            button.Click += handler;
        }
        var buttons = new FlowLayoutPanel { Dock = DockStyle.Right, FlowDirection = FlowDirection.TopDown, Width = ButtonSize.Width + 12, Padding = new Padding(12, 0, 0, 0) };
        buttons.Controls.AddRange(new Control[] { add, delete, setStart, setEnd, save, close });
        status.Dock = DockStyle.Bottom;
        status.Height = 24;
        status.TextAlign = ContentAlignment.MiddleLeft;
        var body = new Panel { Dock = DockStyle.Fill, Padding = new Padding(12, 36, 12, 12) };
        body.Controls.Add(grid);
        body.Controls.Add(buttons);
        // Docked controls are laid out from the last added to the first, so the status bar takes
        // the full bottom edge, then the buttons the right side, and the grid fills what is left.
        body.Controls.Add(status);
        Controls.Add(body);
        FormClosing += ClosingHandler;
        RefreshGrid();
        // Disables Save and shows the cue count, since nothing has changed yet.
        SetDirty(false);
    }

    /// <summary>
    /// Unforced, this only acts when the cue under the given time differs from the one already
    /// bolded.
    /// </summary>
    internal void SeekTo(double seconds) => SeekTo(seconds, false);

    /// <summary>
    /// Reads the player position through the delegate; any exception it throws is shown rather than
    /// passed on.
    /// </summary>
    internal void SeekToCurrentPosition() {
        try {
            SeekTo(position(), true);
        } catch (Exception ex) {
            XMessageBox.ShowError(this, ex.Message, Text);
        }
    }

    protected override void OnShown(EventArgs e) {
        base.OnShown(e);
        SeekToCurrentPosition();
    }

    /// <summary>
    /// A cue counts as current while Start &lt;= seconds &lt; End, so at exactly End it is no
    /// longer current. Example: cues [0,2) and [3,5) with seconds 2.5 give current -1; forced,
    /// target becomes the last cue starting at or before 2.5, row 0, which is selected but not
    /// bolded.
    /// </summary>
    private void SeekTo(double seconds, bool force) {
        // Returns while a cell is being edited, so moving the current cell cannot interrupt the
        // edit.
        if (IsDisposed || grid.IsCurrentCellInEditMode)
            return;

        var current = cues.FindIndex(cue => seconds >= cue.Start && seconds < cue.End);
        if (current == currentIndex && !force)
            return;
        currentIndex = current;
        for (var row = 0; row < grid.Rows.Count; row++)
            grid.Rows[row].DefaultCellStyle.Font = row == current ? (this.boldFont ??= new(grid.Font, FontStyle.Bold)) : null;

        var target = current < 0 && force ? cues.FindLastIndex(cue => cue.Start <= seconds) : current;
        if (target < 0)
            return;
        // Unforced updates move the selection only while the form is inactive and the grid is not
        // focused, so a user working in the grid keeps their own selection.
        if (force || inactive && !grid.Focused) {
            grid.CurrentCell = grid.Rows[target].Cells["colText"];
            if (!grid.Rows[target].Displayed)
                grid.FirstDisplayedScrollingRowIndex = target;
        }
    }

    protected override void OnLoad(EventArgs e) {
        base.OnLoad(e);
        var background = BackColor;
        var foreground = ForeColor;
        grid.BackgroundColor = background;
        // Grid lines blend three parts background with one part foreground. Example: background
        // 32,32,32 with foreground 255,255,255 gives (96+255)/4 = 87 per channel.
        grid.GridColor = Color.FromArgb((background.R * 3 + foreground.R) / 4, (background.G * 3 + foreground.G) / 4, (background.B * 3 + foreground.B) / 4);
        grid.DefaultCellStyle.BackColor = background;
        grid.DefaultCellStyle.ForeColor = foreground;
        grid.DefaultCellStyle.SelectionBackColor = Color.FromArgb(0, 120, 215);
        grid.DefaultCellStyle.SelectionForeColor = Color.White;
        grid.ColumnHeadersDefaultCellStyle.BackColor = background;
        grid.ColumnHeadersDefaultCellStyle.ForeColor = foreground;
        grid.ColumnHeadersDefaultCellStyle.SelectionBackColor = background;
    }

    private static readonly Size ButtonSize = new(140, 27);

    protected override void OnActivated(EventArgs e) {
        base.OnActivated(e);
        inactive = false;
    }

    protected override void OnDeactivate(EventArgs e) {
        base.OnDeactivate(e);
        inactive = true;
    }

    protected override bool ProcessCmdKey(ref Message msg, Keys keyData) {
        if (keyData == (Keys.Control | Keys.S)) {
            // The task is not awaited; SaveAsync catches its own errors and returning true keeps
            // the key from going further.
            SaveAsync();
            return true;
        }
        return base.ProcessCmdKey(ref msg, keyData);
    }

    /// <summary>
    /// CellValueChanged is unhooked while rows are rebuilt, so filling the grid neither writes back
    /// into cues nor marks the form dirty.
    /// </summary>
    private void RefreshGrid() {
        var selected = grid.CurrentRow?.Index ?? -1;
        grid.CellValueChanged -= OnCellValueChanged;
        grid.Rows.Clear();
        foreach (var cue in cues)
            grid.Rows.Add(grid.Rows.Count + 1, SubtitleFile.FormatTime(cue.Start), SubtitleFile.FormatTime(cue.End), cue.Text);
        grid.CellValueChanged += OnCellValueChanged;
        if (selected >= 0 && selected < grid.Rows.Count)
            grid.CurrentCell = grid.Rows[selected].Cells["colText"];
        // The rebuilt rows have lost their bold style, so the current index is reset to make the
        // next SeekTo restyle them.
        currentIndex = -1;
        UpdateButtons();
    }

    /// <summary>
    /// The new cue starts at the player position (at least 0) and lasts 2 seconds, cut short at the
    /// next cue's start. Example: position 10 with a cue starting at 11 gives 10 to 11. It is
    /// inserted before the first cue that starts later, keeping the list ordered by start, then its
    /// text cell opens for editing.
    /// </summary>
    private void AddCue() {
        var start = Math.Max(0, position());
        var cue = new SubtitleCue { Start = start, End = start + 2, Text = Resources2.SubtitleNew };
        var next = cues.FirstOrDefault(other => other.Start > start);
        if (next is not null && next.Start < cue.End)
            cue.End = next.Start;
        var index = cues.FindIndex(other => other.Start > start);
        if (index < 0)
            index = cues.Count;
        cues.Insert(index, cue);
        RefreshGrid();
        grid.CurrentCell = grid.Rows[index].Cells["colText"];
        grid.BeginEdit(true);
        SetDirty(true);
    }

    private void DeleteCue() {
        var index = grid.CurrentRow?.Index ?? -1;
        if (index < 0)
            return;
        cues.RemoveAt(index);
        RefreshGrid();
        if (grid.Rows.Count > 0)
            grid.CurrentCell = grid.Rows[Math.Min(index, grid.Rows.Count - 1)].Cells["colText"];
        SetDirty(true);
    }

    /// <summary>
    /// Moving one edge past the other pushes the other edge 1 second away. Example: setting the end
    /// to 0.5 on a cue starting at 3 moves the start to Max(0, -0.5) = 0. Cues are not reordered
    /// here.
    /// </summary>
    private void SetTiming(bool start) {
        var index = grid.CurrentRow?.Index ?? -1;
        if (index < 0)
            return;
        var cue = cues[index];
        var position = Math.Max(0, this.position());
        if (start) {
            cue.Start = position;
            if (cue.End <= position)
                cue.End = position + 1;
        } else {
            cue.End = position;
            if (cue.Start >= position)
                cue.Start = Math.Max(0, position - 1);
        }
        // Setting these values raises OnCellValueChanged, which parses them back into the cue.
        grid.Rows[index].Cells["colStart"].Value = SubtitleFile.FormatTime(cue.Start);
        grid.Rows[index].Cells["colEnd"].Value = SubtitleFile.FormatTime(cue.End);
        SetDirty(true);
    }

    private void SeekToRow(int row) {
        if (row is < 0 || row >= cues.Count)
            return;
        try {
            seek(cues[row].Start);
        } catch (Exception ex) {
            XMessageBox.ShowError(this, ex.Message, Text);
        }
    }

    private void OnCellValidating(object sender, DataGridViewCellValidatingEventArgs args) {
        var column = grid.Columns[args.ColumnIndex].Name;
        // Only the two time columns are checked; a value ParseTime rejects cancels the edit so the
        // cell stays open, and the status bar shows the expected format.
        if (column is not ("colStart" or "colEnd"))
            return;
        try {
            SubtitleFile.ParseTime(args.FormattedValue.ToString());
        } catch (Exception) {
            args.Cancel = true;
            status.Text = Resources2.SubtitleTimeFormat;
        }
    }

    /// <summary>
    /// Copies one edited cell into its cue, then keeps End after Start. Example: a start changed to
    /// 12 on a cue ending at 10 pushes the end to 13. Writing colEnd raises this handler again, but
    /// then End is already greater, so it stops there.
    /// </summary>
    private void OnCellValueChanged(object sender, DataGridViewCellEventArgs args) {
        if (args.RowIndex < 0 || args.RowIndex >= cues.Count)
            return;
        var cue = cues[args.RowIndex];
        var row = grid.Rows[args.RowIndex];
        switch (grid.Columns[args.ColumnIndex].Name) {
            case "colStart":
                cue.Start = SubtitleFile.ParseTime(Convert.ToString(row.Cells["colStart"].Value));
                break;
            case "colEnd":
                cue.End = SubtitleFile.ParseTime(Convert.ToString(row.Cells["colEnd"].Value));
                break;
            case "colText":
                cue.Text = Convert.ToString(row.Cells["colText"].Value) ?? string.Empty;
                break;
        }
        if (cue.End <= cue.Start) {
            cue.End = cue.Start + 1;
            row.Cells["colEnd"].Value = SubtitleFile.FormatTime(cue.End);
        }
        SetDirty(true);
    }

    /// <summary>
    /// The saving flag stops a second save, for example Ctrl+S while the callback is awaited, and
    /// the form is disabled meanwhile.
    /// </summary>
    private async Task SaveAsync() {
        if (saving) return;
        saving = true;
        Enabled = false;
        try {
            // A cell that fails validation stops the save, and the finally block still re-enables
            // the form.
            if (!grid.EndEdit()) return;
            // Cues with blank text are left out of the file; afterwards the list is sorted by
            // start and those cues are also dropped in memory, so the grid shows what was written.
            var text = SubtitleFile.FormatSrt(cues.Where(cue => !string.IsNullOrWhiteSpace(cue.Text)));
            File.WriteAllText(subtitleFilePath, text, Encoding.UTF8);
            cues.Sort((a, b) => a.Start.CompareTo(b.Start));
            cues.RemoveAll(cue => string.IsNullOrWhiteSpace(cue.Text));
            RefreshGrid();
            status.Text = Resources2.SubtitleUpdatingTrack;
            if (saved is not null)
                await saved();
            SetDirty(false);
            status.Text = string.Format(Resources2.SubtitleSavedFiles, Path.GetFileName(subtitleFilePath)) + ".";
        } catch (Exception ex) {
            // A failure while writing or in the saved callback leaves the form dirty, so closing
            // will ask again.
            SetDirty(true);
            XMessageBox.ShowError(this, ex.Message, Text);
        } finally {
            saving = false;
            Enabled = true;
        }
    }

    /// <summary>
    /// The close is cancelled before the first await, because the event arguments are read as soon
    /// as the handler returns. Answering Yes saves and then calls Close again, which passes through
    /// once the form is no longer dirty.
    /// </summary>
    private async void ClosingHandler(object sender, FormClosingEventArgs args) {
        if (saving) {
            args.Cancel = true;
            return;
        }
        if (!dirty)
            return;

        var answer = XMessageBox.Show(this, Resources2.SubtitleSaveChanges, Text, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
        if (answer == DialogResult.Cancel) {
            args.Cancel = true;
            return;
        }
        if (answer != DialogResult.Yes)
            return;

        args.Cancel = true;
        await SaveAsync();
        if (!dirty)
            Close();
    }

    /// <summary>
    /// Save is enabled exactly while there are unsaved changes; otherwise the status bar shows the
    /// cue count.
    /// </summary>
    private void SetDirty(bool value) {
        dirty = value;
        save.Enabled = value;
        status.Text = value ? Resources2.SubtitleUnsaved : string.Format(Resources2.SubtitleCount, cues.Count);
    }

    private void UpdateButtons() {
        var selected = grid.CurrentRow is not null;
        // Delete and the two timing buttons need a current row.
        setStart.Enabled = setEnd.Enabled = delete.Enabled = selected;
    }

    private void AddClicked(object sender, EventArgs __) => AddCue();

    private void DeleteClicked(object sender, EventArgs __) => DeleteCue();

    private void SetStartClicked(object sender, EventArgs __) => SetTiming(true);

    private void SetEndClicked(object sender, EventArgs __) => SetTiming(false);

    private async void SaveClicked(object sender, EventArgs __) => await SaveAsync();

    private void CloseClicked(object sender, EventArgs __) => Close();

    /// <summary>
    /// Double-clicking any cell of a cue row moves the player to that cue's start.
    /// </summary>
    private void GridCellDoubleClick(object sender, DataGridViewCellEventArgs args) {
        if (args.RowIndex >= 0)
            SeekToRow(args.RowIndex);
    }

    /// <summary>
    /// A single click on a text cell starts editing at once, without a second click.
    /// </summary>
    private void GridCellClick(object sender, DataGridViewCellEventArgs args) {
        if (args.RowIndex >= 0 && args.ColumnIndex == grid.Columns["colText"].Index)
            grid.BeginEdit(true);
    }

    private void GridSelectionChanged(object sender, EventArgs __) => UpdateButtons();

    /// <summary>
    /// The editing text box is reused across cells, so this is set on each edit: multiline only in
    /// the text column, where Enter then adds a line break.
    /// </summary>
    private void GridEditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs args) {
        if (args.Control is TextBox textBox) {
            textBox.Multiline = grid.CurrentCell.ColumnIndex == grid.Columns["colText"].Index;
            textBox.AcceptsReturn = textBox.Multiline;
        }
    }
}
