/*
 * Provides a workspace filter bar with a search text box, three toggle buttons for media kinds and
 * a row of mutually exclusive date-range buttons drawn inside a rounded panel. Text edits and
 * button clicks all end in UpdateFilter. UpdateFilter either hides the bar, when everything is at
 * its no-filter state and the user has not clicked a button, or raises FilterUpdated with the
 * current text, media flags and date range. While the control is hidden, FilterText, MediaTypes
 * and DateRange report their no-filter values. OnLayout places the controls from the right edge
 * and stores the date panel rectangles that OnPaint draws.
 */
using QuateTia.Screenpresso;
using QuateTia.RalreTro;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace ImageEditor
{
    partial class WorkspaceFilter : UserControl
    {
        /// <summary>
        /// Computed in OnLayout and read in OnPaint; they stay empty until a layout pass runs with
        /// the buttons created, and OnPaint skips drawing while dateGroupBounds is empty.
        /// </summary>
        private Rectangle dateGroupBounds, dateIconBounds;
        /// <summary>
        /// Backing delegate for FilterUpdated, invoked only from UpdateFilter.
        /// </summary>
        private EventHandler<ItemEventArgs> FilterChanged;
        private IContainer components = null;
        private TextBox txtFilter;
        private Label lblFilter;
        private ToolTip ToolTip;
        private XButton btnImage;
        private XButton btnVideo;
        private XButton btnDocument;
        private XButton btnClear;
        private XButton btnAll;
        private XButton btnToday;
        private XButton btnLast7Days;
        private XButton btnLast30Days;
        private XButton btnOlder;

        public WorkspaceFilter()
        {
            InitializeComponent();
            // Each date button carries the DateRange it stands for in its Tag, which the DateRange
            // getter unboxes from the checked button.
            btnAll.Tag = DateRange.All;
            btnToday.Tag = DateRange.Today;
            btnLast7Days.Tag = DateRange.Last7Days;
            btnLast30Days.Tag = DateRange.Last30Days;
            btnOlder.Tag = DateRange.Older;
            // Starts true so that, until a button is clicked, emptying the text lets UpdateFilter
            // hide the bar again.
            IsDefaultSelection = true;
            InitializeStrings();
        }
        public event EventHandler<ItemEventArgs> FilterUpdated
        {

            add
            {
                // Lock-free subscribe: combine the handler with the delegate last read, and store
                // the result only if the field still holds that delegate. If another thread
                // changed it in between, CompareExchange returns the newer value and the loop
                // retries, so no concurrent subscription is lost.
                EventHandler<ItemEventArgs> current, original, updated;
                current = FilterChanged;
                do
                {
                    original = current;
                    updated = (EventHandler<ItemEventArgs>)Delegate.Combine(original, value);
                    current = Interlocked.CompareExchange(ref FilterChanged, updated, original);
                }
                while (current != original);
            }

            remove
            {
                // Same retry loop as add, using Delegate.Remove; removing a handler that is not
                // subscribed leaves the delegate as it was.
                EventHandler<ItemEventArgs> current, original, updated;
                current = FilterChanged;
                do
                {
                    original = current;
                    updated = (EventHandler<ItemEventArgs>)Delegate.Remove(original, value);
                    current = Interlocked.CompareExchange(ref FilterChanged, updated, original);
                }
                while (current != original);
            }
        }

        /// <summary>
        /// Applies to IsDefaultSelection below.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]



        public bool IsDefaultSelection { get; set; }

        public bool IsFilterFocused
        {
            get { return txtFilter.Focused; }
        }

        public string FilterText
        {
            get
            {
                // A hidden bar reports no text, so it filters nothing.
                if (!Visible) return string.Empty;
                return txtFilter.Text;
            }
        }

        public bool HasActiveFilter
        {
            get
            {
                // True when any criterion differs from its no-filter value; while hidden all three
                // getters return those values, so this is false.
                return !string.IsNullOrWhiteSpace(FilterText) ||
                    MediaTypes != (MediaType.Image | MediaType.Video | MediaType.Document) || DateRange != 0;
            }
        }

        public MediaType MediaTypes
        {
            get
            {
                if (!Visible) return MediaType.Image | MediaType.Video | MediaType.Document;
                // Combines the checked toggles into flags; with all three unchecked the result is
                // 0, which differs from the full set and so counts as an active filter.
                return (btnImage.Checked ? MediaType.Image : 0) | (btnVideo.Checked ? MediaType.Video : 0) | (btnDocument.Checked ? MediaType.Document : 0);
            }
        }

        public DateRange DateRange
        {
            get
            {
                // Hidden reports 0, the same value HasActiveFilter and UpdateFilter compare
                // against.
                if (!Visible) return 0;
                // First throws InvalidOperationException when no date button is checked, and the
                // cast fails if the Tag is not a DateRange.
                return (DateRange)DateButtons.First(b => b.Checked).Tag;
            }
        }

        /// <summary>
        /// Builds a new array on each access, in the left-to-right order OnLayout places the
        /// buttons.
        /// </summary>
        XButton[] DateButtons { get { return new[] { btnAll, btnToday, btnLast7Days, btnLast30Days, btnOlder }; } }



        public void InitializeStrings()
        {
            btnAll.Text = Resources2.AllDates;
            btnToday.Text = Resources2.Today;
            btnLast7Days.Text = Resources2.Last7Days;
            btnLast30Days.Text = Resources2.Last30Days;
            btnOlder.Text = Resources2.Older;
            ToolTip.SetToolTip(btnImage, Resources2.Image);
            ToolTip.SetToolTip(btnVideo, Resources2.Video);
            ToolTip.SetToolTip(btnDocument, Resources2.WorkspaceDocuments);
            ToolTip.SetToolTip(btnClear, Resources2.ClearFindText);
            // 20 logical pixels scaled to the display; at a scale of 1.5 each button gets 30
            // pixels beyond its measured text width.
            var padding = (int)Math.Round(20 * XForm.ScaleFactor.Width);
            foreach (var button in DateButtons)
            {
                button.Width = TextRenderer.MeasureText(button.Text, button.Font).Width + padding;
            }
            // The leading ampersand makes the first letter of the label a keyboard mnemonic.
            lblFilter.Text = "&" + Resources2.Find + ":";
            txtFilter.AccessibleName = Resources2.Find;
            btnImage.AccessibleName = Resources2.Image;
            btnVideo.AccessibleName = Resources2.Video;
            btnDocument.AccessibleName = Resources2.WorkspaceDocuments;
            btnClear.AccessibleName = Resources2.ClearFindText;
            // The button widths just changed, so layout is rerun to reposition them.
            PerformLayout();
        }

        public void FocusFilter()
        {
            txtFilter.Focus();
        }

        public void AppendFilterChar(char c)
        {
            // The key is appended and reveals the bar; focus then moves so the text box receives
            // further typing itself.
            Visible = true;
            // Visible is set first because assigning Text raises TextChanged, and UpdateFilter
            // returns early while the bar is hidden.
            txtFilter.Text += c;
            // Moves the caret to the end so the next keystroke appends instead of replacing the
            // selected text.
            txtFilter.SelectionStart = txtFilter.Text.Length;
            txtFilter.Focus();
        }

        public void Clear()
        {
            // Clearing raises TextChanged, so UpdateFilter runs and may hide the bar.
            txtFilter.Clear();
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            try
            {
                // The first Escape clears existing text and a second Escape hides the bar;
                // returning true marks the key as handled.
                if ((keyData & Keys.KeyCode) == Keys.Escape)
                {
                    if (string.IsNullOrWhiteSpace(txtFilter.Text))
                    {
                        Visible = false;
                    }
                    else
                    {
                        Clear();
                    }
                    return true;
                }
            }
            catch (Exception ex)
            {
                ExceptionReportForm.ShowException(FindForm(), ex, "WorkspaceFilter.ProcessCmdKey");
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            // Layout can fire from InitializeComponent before the buttons exist, so the pass is
            // skipped until btnOlder is created.
            if (btnOlder == null) return;
            var scaleFactor = XForm.ScaleFactor.Width;
            var margin = (int)Math.Round(3 * scaleFactor);
            var spacing = (int)Math.Round(3 * scaleFactor);
            var controlSpacing = (int)Math.Round(12 * scaleFactor);
            // The buttons are placed from the right edge leftward: document, video, image, then
            // the clear button after a wider gap. At scale 1 with a 400-pixel client width,
            // btnDocument ends at x = 397.
            var left = ClientSize.Width - margin;
            btnDocument.Left = left - btnDocument.Width;
            btnVideo.Left = btnDocument.Left - spacing - btnVideo.Width;
            btnImage.Left = btnVideo.Left - spacing - btnImage.Width;
            btnClear.Left = btnImage.Left - controlSpacing - btnClear.Width;
            var textSpacing = (int)Math.Round(6 * scaleFactor);
            txtFilter.Left = lblFilter.Right + textSpacing;
            // Clamped at zero so a narrow control never gets a negative width.
            txtFilter.Width = Math.Max(0, btnClear.Left - textSpacing - txtFilter.Left);
            var panelMargin = (int)Math.Round(3 * scaleFactor);
            var topMargin = btnClear.Bottom + (int)Math.Round(2 * scaleFactor);
            var rowTop = topMargin;
            var contentTop = rowTop + panelMargin;
            // The date row sits 2 scaled pixels below the clear button, with an icon cell 32
            // scaled pixels wide and as tall as the buttons.
            dateIconBounds = new Rectangle(txtFilter.Left + panelMargin, contentTop, (int)Math.Round(32 * scaleFactor), btnAll.Height);
            var controlLeft = dateIconBounds.Right + panelMargin;
            var rowRight = controlLeft;
            foreach (var button in DateButtons)
            {
                button.Top = contentTop;
                button.Left = controlLeft;
                rowRight = button.Right;
                // Each date button follows the previous one with a 2-scaled-pixel gap.
                controlLeft = rowRight + (int)Math.Round(2 * scaleFactor);
            }
            // The panel spans from the text box's left edge to the last button, with panelMargin
            // padding on the right and bottom.
            dateGroupBounds = Rectangle.FromLTRB(txtFilter.Left, topMargin, rowRight + panelMargin, contentTop + btnAll.Height + panelMargin);
            // Repaint, since OnPaint draws from the bounds just recomputed.
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (dateGroupBounds.IsEmpty) return;
            var scaleFactor = XForm.ScaleFactor.Width;
            var g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            // Fills the date panel with a rounded shape of 6 scaled pixels radius, 27% of the way
            // from the back color toward black.
            using (var path = CreateRoundedRectangle(dateGroupBounds, 6 * scaleFactor))
            using (var brush = new SolidBrush(BlendColor(BackColor, Color.Black, 0.27f)))
            {
                g.FillPath(brush, path);
            }
            g.SmoothingMode = SmoothingMode.None;
            var lineMargin = (int)Math.Round(5 * scaleFactor);
            // Draws a separator between the icon cell and the buttons, at least 1 pixel wide and
            // inset 5 scaled pixels at top and bottom.
            using (var pen = new Pen(BlendColor(BackColor, Color.White, 0.08f), Math.Max(1, scaleFactor)))
            {
                g.DrawLine(pen, dateIconBounds.Right, dateIconBounds.Top + lineMargin, dateIconBounds.Right, dateIconBounds.Bottom - lineMargin);
            }
            var size = (int)Math.Round(16 * scaleFactor);
            var image = XamlRenderer.Get("filter_date", size, size, 96);
            if (image != null)
            {
                // Centers the icon in its cell; a 32x24 cell with a 16-pixel icon gives offsets of
                // 8 and 4.
                g.DrawImage(image, dateIconBounds.Left + (dateIconBounds.Width - size) / 2, dateIconBounds.Top + (dateIconBounds.Height - size) / 2, size, size);
            }
        }

        /// <summary>
        /// Linear blend per channel with truncation, always fully opaque. For example, a channel of
        /// 100 blended toward black by 0.27 gives 100 + (0 - 100) * 0.27 = 73.
        /// </summary>
        private static Color BlendColor(Color background, Color overlay, float amount)
        {
            return Color.FromArgb(
                (int)(background.R + (overlay.R - background.R) * amount),
                (int)(background.G + (overlay.G - background.G) * amount),
                (int)(background.B + (overlay.B - background.B) * amount));
        }

        private static GraphicsPath CreateRoundedRectangle(Rectangle rectangle, float radius)
        {
            // Caps the corner diameter at the shorter side so opposite arcs cannot overlap.
            var diameter = Math.Min(2 * radius, Math.Min(rectangle.Width, rectangle.Height));
            var path = new GraphicsPath();
            // Corners are added clockwise from top-left; the path joins consecutive arcs with
            // straight edges, and CloseFigure adds the final left edge.
            path.AddArc(rectangle.Left, rectangle.Top, diameter, diameter, 180, 90);
            path.AddArc(rectangle.Right - diameter, rectangle.Top, diameter, diameter, 270, 90);
            path.AddArc(rectangle.Right - diameter, rectangle.Bottom - diameter, diameter, diameter, 0, 90);
            path.AddArc(rectangle.Left, rectangle.Bottom - diameter, diameter, diameter, 90, 90);
            path.CloseFigure();
            return path;
        }

        private void BtnClear_Click(object sender, EventArgs e)
        {
            try
            {
                // Set before clearing, so the TextChanged that follows no longer hides the bar.
                IsDefaultSelection = false;
                Clear();
                FocusFilter();
            }
            catch (Exception ex)
            {
                ExceptionReportForm.ShowException(FindForm(), ex, "WorkspaceFilter.BtnClear_Click");
            }
        }

        private void BtnFileType_Click(object sender, EventArgs e)
        {
            try
            {
                var btn = (XButton)sender;
                // The media toggles are independent; any combination, including none, is allowed.
                btn.Checked = !btn.Checked;
                IsDefaultSelection = false;
                UpdateFilter();
            }
            catch (Exception ex)
            {
                ExceptionReportForm.ShowException(FindForm(), ex, "WorkspaceFilter.BtnFileType_Click");
            }
        }

        private void BtnDateRange_Click(object sender, EventArgs e)
        {
            try
            {
                var btn = (XButton)sender;
                // Clicking the range that is already selected changes nothing and raises no event.
                if (btn.Checked) return;
                // Radio-style selection: exactly the clicked date button ends up checked.
                foreach (XButton btnI in DateButtons) btnI.Checked = btnI == btn;
                IsDefaultSelection = false;
                UpdateFilter();
            }
            catch (Exception ex)
            {
                ExceptionReportForm.ShowException(FindForm(), ex, "WorkspaceFilter.BtnDateRange_Click");
            }
        }

        private void TxtFilter_TextChanged(object sender, EventArgs e)
        {
            try
            {
                UpdateFilter();
            }
            catch (Exception ex)
            {
                ExceptionReportForm.ShowException(FindForm(), ex, "WorkspaceFilter.TxtFilter_TextChanged");
            }
        }

        private void UpdateFilter()
        {
            // A hidden bar raises no events.
            if (!Visible) return;
            if (IsDefaultSelection && string.IsNullOrWhiteSpace(txtFilter.Text) &&
                MediaTypes == (MediaType.Image | MediaType.Video | MediaType.Document) && DateRange == 0)
            {
                // Hiding also makes the getters report no-filter values.
                Visible = false;
            }
            else
            {
                // The date range travels in the Folder field of the event arguments.
                FilterChanged?.Invoke(this, new ItemEventArgs() { Text = FilterText, MediaType = MediaTypes, Folder = DateRange });
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Releases designer-created components, such as the tooltip, only on an explicit
            // dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
