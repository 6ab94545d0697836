using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using QuateTia.Screenpresso;

namespace ImageEditor
{
    /// <summary>
    /// The workspace's virtual list: each item is drawn as its thumbnail, asked from
    /// ThumbnailProvider, above its title with the filter text highlighted. An item drawn before
    /// its thumbnail was ready shows the image list's placeholder and is remembered, so that it
    /// can be repainted once the thumbnail arrives.
    /// </summary>
    internal class ThumbnailListView : VirtualSelectionListView
    {
        private readonly HashSet<int> placeholders = new HashSet<int>();
        private readonly HighlightedTextPainter textPainter = new HighlightedTextPainter();

        public ThumbnailListView()
        {
            OwnerDraw = true;
            VirtualMode = true;
            View = View.LargeIcon;
            DoubleBuffered = true;
        }

        public Func<int, Image> ThumbnailProvider { get; set; }

        /// <summary>
        /// Width of an item, in pixels.
        /// </summary>
        public int ThumbnailWidth { get; set; }

        /// <summary>
        /// Text highlighted in the titles (the filter's).
        /// </summary>
        public string HighlightText { get; set; }

        public void ResetPlaceholders()
        {
            placeholders.Clear();
        }

        public bool IsShowingPlaceholder(int index)
        {
            return placeholders.Contains(index);
        }

        public void InvalidateItem(int index)
        {
            if (index >= 0 && index < VirtualListSize)
            {
                Invalidate(GetItemRect(index));
            }
        }

        /// <summary>
        /// Indices of the items in view, in order.
        /// </summary>
        public List<int> GetVisibleIndices()
        {
            var indices = new List<int>();
            if (VirtualListSize == 0) return indices;

            // TopItem exists only in the Details and List views; in the icon views the scan starts at the first item.
            int first = View == View.Details || View == View.List ? TopItem?.Index ?? 0 : 0;
            for (int index = first; index < VirtualListSize; index++)
            {
                Rectangle bounds = GetItemRect(index);
                if (bounds.Top > ClientRectangle.Bottom) break;
                if (bounds.IntersectsWith(ClientRectangle)) indices.Add(index);
            }
            return indices;
        }

        /// <summary>
        /// Mono gives index -1 for an item of a virtual list whose edit begins: the edited item is
        /// the selected one (F2, or a click on it).
        /// </summary>
        protected override void OnBeforeLabelEdit(LabelEditEventArgs e)
        {
            if (e.Item >= 0 || SelectedIndices.Count == 0)
            {
                base.OnBeforeLabelEdit(e);
                return;
            }
            var edited = new LabelEditEventArgs(SelectedIndices[0]);
            base.OnBeforeLabelEdit(edited);
            e.CancelEdit = edited.CancelEdit;
        }

        /// <summary>
        /// Mono's edit box of the icon views is multiline: the Enter that ends the edit is also
        /// typed into the name.
        /// </summary>
        protected override void OnAfterLabelEdit(LabelEditEventArgs e)
        {
            if (e.Label == null || e.Label.IndexOfAny(new[] { '\r', '\n' }) < 0)
            {
                base.OnAfterLabelEdit(e);
                return;
            }
            var edited = new LabelEditEventArgs(e.Item, e.Label.Replace("\r", string.Empty).Replace("\n", string.Empty));
            base.OnAfterLabelEdit(edited);
            e.CancelEdit = edited.CancelEdit;
        }

        /// <summary>
        /// Mono's list, left-clicked without Shift or Ctrl on one of several selected items, keeps
        /// that item and unselects the others while it enumerates the selection (and throws): they
        /// are unselected here first, as Mono raises this event before it selects.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left && ModifierKeys == Keys.None && SelectedIndices.Count > 1 && OsInfo.IsMono)
            {
                foreach (int index in GetVisibleIndices())
                {
                    if (!GetItemRect(index).Contains(e.Location) || !SelectedIndices.Contains(index)) continue;
                    SelectedIndices.Clear();
                    SelectedIndices.Add(index);
                    break;
                }
            }
            base.OnMouseDown(e);
        }

        protected override void OnDrawItem(DrawListViewItemEventArgs e)
        {
            int index = e.ItemIndex;
            Rectangle bounds = e.Bounds;
            bool selected = (e.State & ListViewItemStates.Selected) != 0;
            using (Brush background = new SolidBrush(selected ? SystemColors.Highlight : BackColor))
            {
                e.Graphics.FillRectangle(background, bounds);
            }

            Size imageSize = LargeImageList != null ? LargeImageList.ImageSize : new Size(bounds.Width, bounds.Width);
            Image thumbnail = ThumbnailProvider?.Invoke(index);
            if (thumbnail == null)
            {
                placeholders.Add(index);
                if (LargeImageList != null && LargeImageList.Images.Count > 0)
                {
                    thumbnail = LargeImageList.Images[0];
                }
            }
            else
            {
                placeholders.Remove(index);
            }
            if (thumbnail != null)
            {
                float scale = Math.Min(1f, Math.Min((float)Math.Min(imageSize.Width, bounds.Width) / thumbnail.Width, (float)imageSize.Height / thumbnail.Height));
                Size drawn = new Size((int)(thumbnail.Width * scale), (int)(thumbnail.Height * scale));
                Point location = new Point(bounds.Left + (bounds.Width - drawn.Width) / 2, bounds.Top + 2 + (imageSize.Height - drawn.Height) / 2);
                e.Graphics.DrawImage(thumbnail, new Rectangle(location, drawn));
            }

            Rectangle textBounds = new Rectangle(bounds.Left, bounds.Top + imageSize.Height + 4, bounds.Width, bounds.Bottom - bounds.Top - imageSize.Height - 4);
            textPainter.Draw(e.Graphics, e.Item.Text, HighlightText, Font, textBounds, selected ? SystemColors.HighlightText : ForeColor, RightToLeft == RightToLeft.Yes);
            if (e.Item.Focused && selected) ControlPaint.DrawFocusRectangle(e.Graphics, bounds);
        }
    }
}
