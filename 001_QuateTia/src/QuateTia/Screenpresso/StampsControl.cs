/*
 * The stamp picker shown by the editor's image tool: one button per picture of the user's stamps
 * folder, and a button to choose any picture file. Choosing one hands it to the editor that owns
 * the popup as the stamp that follows the mouse, at the default stamp scale, and closes the popup.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using QuateTia.RalreTro;

namespace QuateTia.Screenpresso
{
    internal class StampsControl : FlowLayoutPanel
    {
        private static readonly XLogger Logger = new XLogger("StampsControl", false);

        /// <summary>
        /// Compared with lowercased extensions, and the same list as the Browse dialog filter.
        /// </summary>
        private static readonly string[] StampExtensions = { ".png", ".jpg", ".jpeg", ".gif", ".bmp" };

        private const int ButtonSize = 48;

        public StampsControl()
        {
            AutoSize = true;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;
            // The width gives six slots of a 48-pixel button plus 6 pixels each (324), so rows
            // wrap after that; a height of 0 leaves the height free to grow.
            MaximumSize = new Size(6 * (ButtonSize + 6), 0);
            string folder = App.Instance.Settings.UserStampsDirectory;
            if (!string.IsNullOrEmpty(folder) && Directory.Exists(folder))
            {
                // Sorting by path keeps the button order stable between openings.
                foreach (string file in Directory.GetFiles(folder).Where(f => StampExtensions.Contains(Path.GetExtension(f).ToLowerInvariant())).OrderBy(f => f))
                {
                    AddStampButton(file);
                }
            }

            // Added after all stamp buttons, so it always comes last, at twice a button's width.
            var browse = new XButton { Text = Resources2.Browse, Size = new Size(ButtonSize * 2, ButtonSize) };
            browse.Click += Browse_Click;
            Controls.Add(browse);
        }

        private void AddStampButton(string file)
        {
            try
            {
                // Reading all bytes first closes the file before decoding.
                using (var stream = new MemoryStream(File.ReadAllBytes(file)))
                using (Image picture = Image.FromStream(stream))
                {
                    // 40 by 40, leaving a 4-pixel border inside the 48-pixel button.
                    var thumbnail = new Bitmap(ButtonSize - 8, ButtonSize - 8);
                    using (Graphics g = Graphics.FromImage(thumbnail))
                    {
                        // Fits the picture inside the thumbnail and centers it: a 200x100 picture
                        // gives scale 0.2, drawn 40x20 at (0,10); a 20x20 picture is enlarged to
                        // 40x40.
                        double scale = Math.Min((double)thumbnail.Width / picture.Width, (double)thumbnail.Height / picture.Height);
                        int w = Math.Max(1, (int)(picture.Width * scale)), h = Math.Max(1, (int)(picture.Height * scale));
                        g.DrawImage(picture, (thumbnail.Width - w) / 2, (thumbnail.Height - h) / 2, w, h);
                    }

                    var button = new XButton { Image = thumbnail, Size = new Size(ButtonSize, ButtonSize), Tag = file };
                    button.Click += Stamp_Click;
                    // The thumbnail lives as long as its button and is disposed with it.
                    button.Disposed += (s, e) => thumbnail.Dispose();
                    Controls.Add(button);
                }
            }
            catch (Exception ex)
            {
                // A file that is not a readable picture gets no button.
                Logger.Exception("AddStampButton", ex);
            }
        }

        private void Stamp_Click(object sender, EventArgs e)
        {
            // Tag is the full path stored by AddStampButton.
            UseStamp((string)((Control)sender).Tag);
        }

        private void Browse_Click(object sender, EventArgs e)
        {
            try
            {
                using (var dialog = new OpenFileDialog { Filter = "Images|*.png;*.jpg;*.jpeg;*.gif;*.bmp" })
                {
                    if (dialog.ShowDialog(FindForm()) == DialogResult.OK)
                    {
                        UseStamp(dialog.FileName);
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Exception("Browse_Click", ex);
                ImageEditor.ExceptionReportForm.ShowException(FindForm(), ex, "StampsControl.Browse_Click");
            }
        }

        /// <summary>
        /// The popup's Tag holds the editor form it was opened from.
        /// </summary>
        private void UseStamp(string file)
        {
            Form popup = FindForm();
            // Without a live editor nothing is loaded and the popup stays open.
            if (!(popup?.Tag is ImageEditor.ImageEditorForm editor) || editor.IsDisposed)
            {
                return;
            }

            Image stamp;
            using (var stream = new MemoryStream(File.ReadAllBytes(file)))
            using (Image loaded = Image.FromStream(stream))
            {
                // A new Bitmap copies the pixels, so the stamp does not depend on the stream
                // disposed below.
                stamp = new Bitmap(loaded);
            }

            // The setting is a percentage: 150 gives 1.5; 0 or a negative value gives 1.
            int scale = App.Instance.Settings.DefaultStampScale;
            editor.SetOrReplaceStamp(stamp, scale > 0 ? scale / 100f : 1f);
            // Closed only after the editor has the stamp.
            popup.Close();
        }
    }
}
