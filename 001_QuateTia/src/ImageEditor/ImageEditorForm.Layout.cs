using System;
using System.Drawing;
using System.Windows.Forms;

namespace ImageEditor
{
    internal partial class ImageEditorForm
    {
        /// <summary>
        /// Centres the canvas in the picture panel when it is smaller than the panel; a larger
        /// canvas sits at the panel's scroll origin so it can be scrolled. The panel is repainted
        /// once more shortly after, when the layout has settled.
        /// </summary>
        private void CenterPictureBoxInPanel()
        {
            try
            {
                if (this.isClosing || this.drawableCtrl == null || this.panelPicture == null)
                {
                    return;
                }

                Size client = this.panelPicture.ClientSize;
                Point scroll = this.panelPicture.AutoScrollPosition;
                int x = client.Width > this.drawableCtrl.Width ? (client.Width - this.drawableCtrl.Width) / 2 : scroll.X;
                int y = client.Height > this.drawableCtrl.Height ? (client.Height - this.drawableCtrl.Height) / 2 : scroll.Y;
                this.drawableCtrl.Location = new Point(x, y);
                foreach (QuateTia.Screenpresso.DrawableContainer element in this.containers)
                {
                    element.ResumeLayout();
                }

                var handler = new ImageEditorForm.CenterPictureHandler
                {
                    Owner = this,
                    timer = new System.Windows.Forms.Timer { Interval = 50 }
                };
                handler.timer.Tick += new EventHandler(handler.OnTimerCenterPicture);
                handler.timer.Start();
            }
            catch (Exception ex)
            {
                logger.Exception("CenterPictureBoxInPanel", ex);
            }
        }
    }
}
