/*
 * A panel that shows a preview of a number element and a text box whose text is stored in
 * metadata.Bullets, keyed by the element's NumericValue. When a new element is selected,
 * MetadataToDisplay first saves the text of the previous element through DisplayToMetadata and
 * then loads the new one. This works only because the element field still refers to the previous
 * element at that point. Selecting a non-number element hides both controls, and selecting null
 * resets the panel.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using QuateTia.RalreTro;
using QuateTia;
using QuateTia.Screenpresso;
using QuateTia.Screenpresso.Properties;

namespace ImageEditing
{
    class ImagePropertiesPanel : UserControl
    {
        private static readonly XLogger logger = new XLogger("ImagePropertiesBottomUserControl", false);
        
        /// <summary>
        /// The element whose text the text box currently holds; DisplayToMetadata writes to its
        /// entry.
        /// </summary>
        private DrawableContainer element;
		private IContainer components;
        private TextBox textBox;
        private XPictureBox pictureBox;

        public ImagePropertiesPanel()
        {
            InitializeComponent();
        }

        public void MetadataToDisplay(EditableImageMetadata metadata, DrawableContainer element)
        {
            logger.StartMethod("MetadataToDisplay", new object[] { "element", element });

            // Must run before the element field is replaced, or the edited text would be stored
            // under the new element's number.
            DisplayToMetadata(metadata);

            if (element == null)
            {
                Reset();
                return;
            }
            this.element = element;

            if (this.element.ContainerType == DrawableContainerType.Num)
            {
                NumContainer num = (NumContainer)element;
                var ds = num.DrawSettings;
                pictureBox.Image = DrawableRenderer.gci(ds, DrawableContainerType.Num, num);

                pictureBox.Visible = true;

                if (metadata != null && metadata.Bullets != null)
                {
                    string txt;
                    // When there is no entry, txt is null, and assigning null to Text leaves the
                    // box empty.
                    metadata.Bullets.TryGetValue(num.NumericValue, out txt);

                    textBox.Text = txt;
                }

                textBox.Visible = true;
                // Puts the caret after the text so typing continues at the end.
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
            if (element == null || metadata == null) return;
            logger.StartMethod("DisplayToMetadata");

            if (element.ContainerType == DrawableContainerType.Num)
            {
                NumContainer num = (NumContainer)element;
                // Blank or whitespace-only text removes the entry. Any other text is stored
                // untrimmed, and the list is created on the first write.
                if (string.IsNullOrEmpty(textBox.Text.Trim()))
                {
                    SortedList<int, string> bullets = metadata.Bullets;
                    if (bullets != null)
                        bullets.Remove(num.NumericValue);
                }
                else
                {
                    if (metadata.Bullets == null) metadata.Bullets = new SortedList<int, string>();
                    metadata.Bullets[num.NumericValue] = textBox.Text;
                }
            }
        }

        public bool HasTextFocus()
        {
            return textBox.Visible && textBox.Focused;
        }

        public void Reset()
        {
            logger.StartMethod("Reset");

            textBox.Visible = false;
            ClearText();
            pictureBox.Visible = false;
            // With element cleared, DisplayToMetadata writes nothing until another element is
            // shown.
            element = null;
        }

        public void ClearText()
        {
            textBox.Text = string.Empty;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
       
        
        private void InitializeComponent()
		{
		    this.textBox = new System.Windows.Forms.TextBox();
		    this.pictureBox = new QuateTia.RalreTro.XPictureBox();
		    ((System.ComponentModel.ISupportInitialize)(this.pictureBox)).BeginInit();
		    this.SuspendLayout();
		    // 
		    // textBox
		    // 
		    this.textBox.AcceptsReturn = true;
		    this.textBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
		                    | System.Windows.Forms.AnchorStyles.Left) 
		                    | System.Windows.Forms.AnchorStyles.Right)));
		    this.textBox.Location = new System.Drawing.Point(54, 4);
		    this.textBox.Multiline = true;
		    this.textBox.Name = "textBox";
		    this.textBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
		    this.textBox.Size = new System.Drawing.Size(697, 33);
		    this.textBox.TabIndex = 0;
		    this.textBox.Visible = false;
		    // 
		    // pictureBox
		    // 
		    this.pictureBox.Image = global::QuateTia.Screenpresso.Properties.Resources.about24;
		    this.pictureBox.Location = new System.Drawing.Point(6, 1);
		    this.pictureBox.Name = "pictureBox";
		    this.pictureBox.Size = new System.Drawing.Size(48, 37);
		    this.pictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
		    this.pictureBox.TabIndex = 1;
		    this.pictureBox.TabStop = false;
		    this.pictureBox.Visible = false;
		    // 
		    // ImagePropertiesBottomUserControl
		    // 
		    this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
		    this.Controls.Add(this.pictureBox);
		    this.Controls.Add(this.textBox);
		    this.Name = "ImagePropertiesBottomUserControl";
		    this.Size = new System.Drawing.Size(824, 40);
		    ((System.ComponentModel.ISupportInitialize)(this.pictureBox)).EndInit();
		    this.ResumeLayout(false);
		    this.PerformLayout();
		}
        #endregion
    }
}
