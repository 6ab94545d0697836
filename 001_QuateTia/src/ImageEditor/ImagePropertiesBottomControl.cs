/*
 * Bottom strip of the image editor. For a numbered marker element it shows the marker's preview
 * and a multiline text box that edits the note stored in metadata.Bullets under the marker's
 * number. When a new element is selected, the text typed for the previous element is first saved
 * through DisplayToMetadata, and then the new element's note is loaded. Other element types hide
 * both controls.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using QuateTia;
using QuateTia.Screenpresso;
using QuateTia.RalreTro;

namespace ImageEditor
{
    internal class ImagePropertiesBottomControl : UserControl
    {
        private static readonly XLogger logger = new XLogger("ImagePropertiesBottomUserControl", false);

        /// <summary>
        /// The marker whose note the text box is editing; it is null when nothing is selected.
        /// </summary>
        private DrawableContainer element;

        private IContainer components;

        private TextBox textBox;

        private XPictureBox pictureBox;

        public ImagePropertiesBottomControl()
        {
            InitializeComponent();
        }

        public void MetadataToDisplay(EditableImageMetadata metadata, DrawableContainer element)
        {
            logger.StartMethod("MetadataToDisplay", new object[2] { "element", element });
            // This must run before element is reassigned, so that the typed text is saved under
            // the previously selected marker.
            DisplayToMetadata(metadata);
            this.element = element;
            if (element == null)
            {
                Reset();
                return;
            }

            if (this.element.ContainerType == DrawableContainerType.Num)
            {
                NumContainer numContainer = (NumContainer)(object)this.element;
                DrawableSettings drawSettings = numContainer.DrawSettings;
                pictureBox.Image = DrawableSettingsForm.RenderPreviewBitmap(drawSettings, DrawableContainerType.Num, numContainer);
                pictureBox.Visible = true;
                if (metadata?.Bullets != null)
                {
                    // A missing key leaves value null, which clears the box. If Bullets itself is
                    // null, the box keeps its current text.
                    metadata.Bullets.TryGetValue(numContainer.NumericValue, out var value);
                    textBox.Text = value;
                }

                textBox.Visible = true;
                // Puts the caret at the end of the loaded text.
                textBox.Select(textBox.Text.Length, 0);
                textBox.Focus();
            }
            else
            {
                textBox.Visible = false;
                pictureBox.Visible = false;
            }
        }

        public void DisplayToMetadata(EditableImageMetadata metadata)
        {
            if (element == null || metadata == null)
            {
                return;
            }

            logger.StartMethod("DisplayToMetadata");
            if (element.ContainerType == DrawableContainerType.Num)
            {
                NumContainer numContainer = (NumContainer)(object)element;
                // Text that is only whitespace removes the entry. Any other text is stored
                // untrimmed, and the list is created when it is first needed.
                if (!string.IsNullOrEmpty(textBox.Text.Trim()))
                {
                    if (metadata.Bullets == null)
                    {
                        metadata.Bullets = new SortedList<int, string>();
                    }

                    metadata.Bullets[numContainer.NumericValue] = textBox.Text;
                }
                else
                {
                    metadata.Bullets?.Remove(numContainer.NumericValue);
                }
            }
        }

        /// <summary>
        /// Returns true only while the text box is both shown and focused.
        /// </summary>
        public bool HasTextFocus()
        {
            if (textBox.Visible)
            {
                return textBox.Focused;
            }

            return false;
        }

        /// <summary>
        /// Hides and clears the controls without saving. To keep typed text, call DisplayToMetadata
        /// before this.
        /// </summary>
        public void Reset()
        {
            logger.StartMethod("Reset");
            textBox.Visible = false;
            ClearText();
            pictureBox.Visible = false;
            element = null;
        }

        public void ClearText()
        {
            textBox.Text = string.Empty;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            textBox = new System.Windows.Forms.TextBox();
            pictureBox = new QuateTia.RalreTro.XPictureBox();
            ((System.ComponentModel.ISupportInitialize)pictureBox).BeginInit();
            SuspendLayout();
            // 
            // textBox
            // 
            textBox.AcceptsReturn = true;
            textBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            textBox.Location = new System.Drawing.Point(54, 4);
            textBox.Multiline = true;
            textBox.Name = "textBox";
            textBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            textBox.Size = new System.Drawing.Size(697, 33);
            textBox.TabIndex = 0;
            textBox.Visible = false;
            // 
            // pictureBox
            // 
            pictureBox.Image = QuateTia.Screenpresso.Properties.Resources.about24;
            pictureBox.Location = new System.Drawing.Point(6, 1);
            pictureBox.Name = "pictureBox";
            pictureBox.Size = new System.Drawing.Size(48, 37);
            pictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            pictureBox.TabIndex = 1;
            pictureBox.TabStop = false;
            pictureBox.Visible = false;
            // 
            // ImagePropertiesBottomUserControl
            // 
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            Controls.Add(pictureBox);
            Controls.Add(textBox);
            Name = "ImagePropertiesBottomUserControl";
            Size = new System.Drawing.Size(824, 40);
            ((System.ComponentModel.ISupportInitialize)pictureBox).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
