using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ImageEditor
{
    internal partial class QuickCaptureForm
    {
        private void InitializeComponent()
        {
            _components = new Container();
            timer = new System.Windows.Forms.Timer(_components);
            SuspendLayout();
            timer.Interval = 200;
            timer.Tick += Timer_Tick;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(60, 8);
            FormBorderStyle = FormBorderStyle.None;
            Name = "QuickCaptureForm";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
            TopMost = true;
            ResumeLayout(false);
        }
    }
}
