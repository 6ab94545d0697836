/*
 * Shows the saved sharing history as a dialog, grouped by calendar day, with one row per sharing
 * group and, when a group holds several results, one child row per result. The constructor
 * enlarges the designer size by half, capped to the working area of the screen under the cursor.
 * It then places the bottom button bar and calls LoadLinks, which walks the history groups and
 * inserts a day header whenever the date changes. Each result row gets a link label that opens,
 * copies or drags its URL, plus small action buttons. All tooltips go through one shared ToolTip,
 * and the reset button clears and saves the history before showing the empty-state label.
 */
namespace ImageEditor
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO;
    using System.Linq;
    using System.Windows.Forms;
    using QuateTia.Screenpresso;
    using QuateTia.RalreTro;

    internal partial class SharingHistoryForm : ThemedForm
    {
        #region Constants

        /// <summary>
        /// Row heights for a group row and for each child result row, passed to RoundedTablePanel.
        /// </summary>
        private const int HEADER_HEIGHT = 54;
        private const int SECTION_HEIGHT = 38;
        /// <summary>
        /// Unscaled pixel sizes; both are multiplied by XForm.ScaleFactor where they are used.
        /// </summary>
        private const int TYPE_ICON_SIZE = 28;
        private const int BUTTON_BAR_HEIGHT = 56;
        /// <summary>
        /// Colour of the line drawn along the top edge of the button bar.
        /// </summary>
        private static readonly Color DIVIDER_COLOR = Color.FromArgb(70, 70, 70);

        #endregion Constants

        #region Fields

        private IContainer components;

        /// <summary>
        /// One tooltip is shared by every label and button the form creates; it is not in
        /// components, so OnFormClosed disposes it.
        /// </summary>
        private readonly ToolTip tooltip = new ToolTip();

        #endregion Fields

        #region SharingHistoryForm Controls

        /// <summary>
        /// The scrolling list that receives every header, group row, child row and the empty-state
        /// label.
        /// </summary>
        private SharingResultsPanel SharingLinks;

        protected XButton btnClose;

        protected XButton btnReset;

        #endregion SharingHistoryForm Controls

        #region Initialization

        public SharingHistoryForm()
        {
            this.InitializeComponent();

            // Example: a 400x300 designer size becomes 600x450, unless the working area is smaller
            // in either dimension.
            var maxRect = Screen.FromPoint(Cursor.Position).WorkingArea;
            this.Size = new Size(Math.Min(this.Width * 3 / 2, maxRect.Width), Math.Min(this.Height * 3 / 2, maxRect.Height));

            // Ampersands are stripped so mnemonic markers in the resource strings are not shown;
            // the title also loses any "...".
            btnReset.Text = Resources2.ResetHistory.Replace("&", string.Empty);
            btnClose.Text = Resources2.Close;
            this.Text = Resources2.Sharing.Replace("&", string.Empty).Replace("...", string.Empty);
            this.Text2 = Resources2.History;

            ShareButtonHelper.Apply(btnReset, ShareAction.Delete, new Size(16, 16));
            // Adds 44 scaled pixels to the measured text width so the text and the icon applied
            // above both fit.
            btnReset.Width = TextRenderer.MeasureText(btnReset.Text, btnReset.Font).Width + (int)(XForm.ScaleFactor.Width * 44);

            // Runs after the resize above because ButtonBar is computed from the current
            // ClientSize.
            this.PositionButtons();
            this.LoadLinks();
        }

        #endregion Initialization

        #region Properties

        /// <summary>
        /// Strip along the bottom of the client area; at ScaleFactor 1.5 it is 84 pixels high and
        /// its top is ClientSize.Height - 84.
        /// </summary>
        private Rectangle ButtonBar
        {
            get
            {
                var barHeight = (int)(XForm.ScaleFactor.Height * BUTTON_BAR_HEIGHT);
                return new Rectangle(0, ClientSize.Height - barHeight, ClientSize.Width, barHeight);
            }
        }

        #endregion Properties

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            base.OnPaintBackground(e);

            var barRect = this.ButtonBar;

            // Brush and pen are disposed as soon as the bar has been painted.
            using (var brush = new SolidBrush(this.TitleBarBackColor))
            using (var pen = new Pen(DIVIDER_COLOR))
            {
                e.Graphics.FillRectangle(brush, barRect);
                e.Graphics.DrawLine(pen, barRect.Left, barRect.Top, barRect.Right, barRect.Top);
            }
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);

            // The bar's position depends on ClientSize, so the whole form is repainted to redraw
            // it at the new bottom edge.
            this.Invalidate();
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            this.tooltip.Dispose();
            base.OnFormClosed(e);
        }

        #region SharingHistoryForm Methods

        private void PositionButtons()
        {
            var barRect = this.ButtonBar;
            // Stretches the list down to 4 scaled pixels above the button bar.
            SharingLinks.Height = barRect.Top - SharingLinks.Top - (int)(XForm.ScaleFactor.Height * 4);

            foreach (var btn in new[] { this.btnReset, this.btnClose })
            {
                // Centres each button vertically in the bar; for example, a 56-pixel bar and a
                // 30-pixel button give an offset of 13.
                btn.Top = barRect.Top + (barRect.Height - btn.Height) / 2;
            }

            // Reset sits at the left margin, and Close is right-aligned with the same 12-pixel
            // scaled margin.
            this.btnReset.Left = (int)(XForm.ScaleFactor.Width * 12);
            this.btnClose.Left = this.ClientSize.Width - this.btnClose.Width - (int)(XForm.ScaleFactor.Width * 12);
        }

        /// <summary>
        /// Maps the share type to an image key; any type not listed falls back to
        /// "sharing_browser".
        /// </summary>
        private static string GetActionIconKey(CustomSettings.ShareActionType sharingType)
        {
            switch (sharingType)
            {
                case CustomSettings.ShareActionType.Ftp: return "ftp_white";
                case CustomSettings.ShareActionType.FileCopy: return "filecopy";
                case CustomSettings.ShareActionType.Dropbox: return "dropbox";
                case CustomSettings.ShareActionType.Imgur: return "imgur";
                case CustomSettings.ShareActionType.Drive: return "googledrive";
                case CustomSettings.ShareActionType.YouTube: return "youtube";
                case CustomSettings.ShareActionType.S3: return "amazons3";
                case CustomSettings.ShareActionType.OneNote: return "onenote";
                case CustomSettings.ShareActionType.OneDrive: return "onedrive";
                case CustomSettings.ShareActionType.Linear: return "linear";
                case CustomSettings.ShareActionType.Cloudinary: return "cloudinary";
                case CustomSettings.ShareActionType.Evernote: return "evernote";
                case CustomSettings.ShareActionType.Twitter: return "twitter";
                case CustomSettings.ShareActionType.Script: return "script_white";
                case CustomSettings.ShareActionType.ScreenpressoCloud: return "screenpressocloud";
                case CustomSettings.ShareActionType.EMail: return "email_white";
                default: return "sharing_browser";
            }
        }

        /// <summary>
        /// Example: type Ftp with identifier "myserver" gives "Ftp (myserver)", while an empty
        /// identifier or one equal to "Ftp" gives just "Ftp".
        /// </summary>
        private static string GetDestinationLabel(SharingWorkspaceGroup group)
        {
            var destination = group.SharingType.ToString();

            return string.IsNullOrEmpty(group.SharingIdentifier) || group.SharingIdentifier == destination
                       ? destination
                       : string.Format("{0} ({1})", destination, group.SharingIdentifier);
        }

        private void LoadLinks()
        {
            var history = App.Instance.Settings.SharingHistory;
            // CleanUp runs before the emptiness check, so the check sees the history as CleanUp
            // leaves it.
            history.CleanUp();

            if (history.Items == null || history.Items.Count == 0)
            {
                this.AddEmptyState();
                return;
            }

            // One reference time is captured so every relative-age label in this pass is computed
            // against the same moment.
            var nowTime = DateTime.Now;
            DateTime? lastDate = null;
            this.SharingLinks.SuspendLayout();

            foreach (var group in history.Items)
            {
                // Only consecutive groups are compared, so if groups are not in date order the
                // same day can get several headers. The header flag is true only for the first
                // header.
                if (lastDate != group.Date.Date)
                {
                    this.SharingLinks.Add(new SectionHeader(DateLabels.FormatDayLabel(group.Date, nowTime), !lastDate.HasValue));
                    lastDate = group.Date.Date;
                }

                this.AddLink(group, nowTime);
            }

            this.SharingLinks.ResumeLayout();
        }

        private void AddEmptyState()
        {
            this.SharingLinks.Add(new Label
            {
                ForeColor = Color.FromArgb(154, 154, 154),
                Height = (int)(XForm.ScaleFactor.Height * 60),
                Text = Resources2.NothingSharedYet,
                TextAlign = ContentAlignment.MiddleCenter
            });
        }

        private void AddLink(SharingWorkspaceGroup group, DateTime nowTime)
        {
            // A null path list gives no names, and blank paths are dropped; only the file-name
            // part of each path is kept.
            var filenames = group.Filepaths != null
                                ? group.Filepaths.Where(filepath => !string.IsNullOrEmpty(filepath)).Select(Path.GetFileName).ToArray()
                                : new string[0];

            // Reversed, so results are listed in the opposite order to how they are stored.
            var items = group.Items.AsEnumerable().Reverse().ToList();
            // Header text falls back in order: first file name, then Description, then the first
            // listed result's content.
            var url = filenames.Length != 0 ? filenames[0] : group.Description;

            if (string.IsNullOrEmpty(url) && items.Count > 0)
            {
                url = items[0].Content;
            }

            // The last argument is true when there is at most one result, the same case in which
            // no child rows follow.
            var panel = new RoundedTablePanel(HEADER_HEIGHT, true, items.Count <= 1);

            panel.Controls.Add(new XPictureBox
            {
                Anchor = AnchorStyles.None,
                Margin = Padding.Empty,
                Size = new Size((int)(TYPE_ICON_SIZE * XForm.ScaleFactor.Width), (int)(TYPE_ICON_SIZE * XForm.ScaleFactor.Height)),
                ImageKey = GetActionIconKey(group.SharingType)
            }, 0, 0);

            // Passes the count of extra files beyond the first (3 files give 2, 0 files give 0),
            // plus short time, relative age and destination.
            var dateControl = new FileNameLabel(url, Math.Max(0, filenames.Length - 1), new[] { group.Date.ToString("t"), DateLabels.FormatRelativeAge(group.Date, nowTime), GetDestinationLabel(group) })
            {
                Dock = DockStyle.Fill
            };
            // The tooltip lists every file name on its own line, or the header text when there are
            // no files.
            this.tooltip.SetToolTip(dateControl, filenames.Length != 0 ? string.Join(Environment.NewLine, filenames) : url);
            panel.Controls.Add(dateControl, 1, 0);

            // A single result's URL goes on the group row itself; with several results, each one
            // gets its own child row below instead.
            if (items.Count == 1)
            {
                this.AddUrl(panel, items[0]);
            }

            this.SharingLinks.Add(panel);

            if (items.Count <= 1)
            {
                return;
            }

            for (var tokenIndex = 0; tokenIndex < items.Count; tokenIndex++)
            {
                // The last child row gets true for both the panel and the connector, marking the
                // end of the branch.
                var subPanel = new RoundedTablePanel(SECTION_HEIGHT, false, tokenIndex == items.Count - 1);
                subPanel.Controls.Add(new TreeConnector(tokenIndex == items.Count - 1) { Dock = DockStyle.Fill }, 0, 0);
                // The name is trimmed and its trailing colons are removed; for example, " Link: "
                // becomes "Link" and null becomes empty.
                subPanel.Controls.Add(new FileNameLabel((items[tokenIndex].Name ?? string.Empty).Trim().TrimEnd(':').Trim(), 0, null) { Dock = DockStyle.Fill }, 1, 0);
                this.AddUrl(subPanel, items[tokenIndex]);
                this.SharingLinks.Add(subPanel);
            }
        }

        private void AddUrl(RoundedTablePanel row, SharingHistoryEntry link)
        {
            // Null content becomes empty, so the label, clipboard and browser calls all receive a
            // string; UseMnemonic is off so "&" in a URL is shown literally.
            var url = link.Content ?? string.Empty;
            var lnkUrl = new LinkLabel
            {
                ActiveLinkColor = Color.White,
                Anchor = AnchorStyles.Left | AnchorStyles.Right,
                AutoEllipsis = true,
                Height = this.Font.Height + (int)(XForm.ScaleFactor.Height * 4),
                LinkColor = Color.FromArgb(221, 221, 221),
                Margin = new Padding((int)(XForm.ScaleFactor.Width * 8), 0, (int)(XForm.ScaleFactor.Width * 8), 0),
                Text = url,
                TextAlign = ContentAlignment.MiddleLeft,
                UseMnemonic = false,
                VisitedLinkColor = Color.FromArgb(221, 221, 221)
            };

            lnkUrl.LinkClicked += (sender, e) => this.OpenWeb(url);
            this.ConfigureUrlDrag(lnkUrl, url);
            this.tooltip.SetToolTip(lnkUrl, url);

            // Column 2 holds the URL and column 3 holds the action buttons; columns 0 and 1 were
            // filled by the caller.
            row.Controls.Add(lnkUrl, 2, 0);

            var links = new FlowLayoutPanel
            {
                Anchor = AnchorStyles.Left,
                AutoSize = true,
                AutoSizeMode = AutoSizeMode.GrowAndShrink,
                BackColor = Color.Transparent,
                Margin = Padding.Empty,
                WrapContents = false
            };

            links.Controls.Add(this.CreateImageButton(ShareAction.Copy, () => XClipboard.SetText(this, url, false)));
            links.Controls.Add(this.CreateImageButton(ShareAction.Open, () => this.OpenWeb(url)));

            // The delete button appears only when a non-blank DeleteUrl exists, and it opens that
            // URL in the browser.
            if (!string.IsNullOrWhiteSpace(link.DeleteUrl))
            {
                var deleteUrl = link.DeleteUrl;
                links.Controls.Add(this.CreateImageButton(ShareAction.Delete, () => this.OpenWeb(deleteUrl)));
            }

            row.Controls.Add(links, 3, 0);
        }

        /// <summary>
        /// A small image button for a link action; its tool tip names the action.
        /// </summary>
        private XButton CreateImageButton(ShareAction action, Action onClick)
        {
            var button = new XButton
            {
                Margin = new Padding((int)(XForm.ScaleFactor.Width * 2), 0, 0, 0),
                Size = new Size((int)(XForm.ScaleFactor.Width * 24), (int)(XForm.ScaleFactor.Height * 24))
            };
            ShareButtonHelper.Apply(button, action, new Size(16, 16));
            this.tooltip.SetToolTip(button, ShareButtonHelper.GetActionLabel(action));
            // The supplied action runs on every click.
            button.Click += (sender, e) => onClick();
            return button;
        }

        /// <summary>
        /// Failures to launch the browser are shown as an error box titled with the form's title
        /// rather than propagating.
        /// </summary>
        private void OpenWeb(string url)
        {
            try
            {
                global::SettingsForms.AboutBox.OpenInDefaultBrowser(url, false);
            }
            catch (Exception e)
            {
                XMessageBox.ShowError(this, e.Message, this.Text);
            }
        }

        /// <summary>
        /// Each label gets its own captured flag: a left press arms it, and the first move with the
        /// left button held starts one drag and clears it, so one press yields at most one drag.
        /// </summary>
        private void ConfigureUrlDrag(LinkLabel lnkUrl, string url)
        {
            var mouseDown = false;

            lnkUrl.MouseDown += (sender, e) => mouseDown = e.Button == MouseButtons.Left;
            lnkUrl.MouseUp += (sender, e) => mouseDown = false;
            lnkUrl.MouseMove += (sender, e) =>
                {
                    if (!mouseDown || e.Button != MouseButtons.Left)
                    {
                        return;
                    }

                    mouseDown = false;

                    try
                    {
                        // Exceptions from the drag operation are ignored.
                        lnkUrl.DoDragDrop(url, DragDropEffects.Copy);
                    }
                    catch (Exception)
                    {
                    }
                };
        }

        /// <summary>
        /// The in-memory list is cleared before saving; if either step throws, the error is
        /// reported and the rows on screen are left unchanged.
        /// </summary>
        private void BtnReset_Click(object sender, EventArgs e)
        {
            try
            {
                App.Instance.Settings.SharingHistory.Items.Clear();
                CustomSettings.Save(App.Instance.Settings, true);

                this.SharingLinks.Clear();
                this.AddEmptyState();
            }
            catch (Exception ex)
            {
                ExceptionReportForm.ShowException(this, ex, "SharingHistoryForm.BtnReset_Click");
            }
        }

        #endregion SharingHistoryForm Methods

        #region Dispose

        /// <summary>
        /// Disposes designer components; the shared tooltip is disposed separately in OnFormClosed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        #endregion Dispose
    }
}
