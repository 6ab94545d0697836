using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ImageEditor
{
    internal partial class ZoomForm
    {
        private void InitializeComponent()
        {
            components = new Container();
            zoomTimer = new Timer(components);
            subRegionMoveTimer = new Timer(components);
            SuspendLayout();
            zoomTimer.Interval = 15;
            zoomTimer.Tick += ZoomboxTimer_Tick;
            subRegionMoveTimer.Interval = 15;
            subRegionMoveTimer.Tick += SubRegionMoveTimer_Tick;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(800, 600);
            FormBorderStyle = FormBorderStyle.None;
            Name = "ZoomForm";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
            TopMost = true;
            TransparencyKey = SystemColors.Control;
            ResumeLayout(false);
        }
    }
}
