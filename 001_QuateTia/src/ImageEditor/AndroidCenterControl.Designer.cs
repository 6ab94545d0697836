using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using QuateTia.RalreTro;

namespace ImageEditor
{
    partial class AndroidCenterControl
    {
        /// <summary>Creates the controls the code uses, laid out plainly top to bottom.</summary>
        private void InitializeComponent()
        {
            components = new Container();
            lblStatus = new Label();
            btnScreenshot = new XButton();
            btnVideo = new XButton();
            timer = new System.Windows.Forms.Timer(components);
            timerRecStop = new System.Windows.Forms.Timer(components);
            SuspendLayout();
            // Blink of the record button while recording.
            timer.Interval = 500;
            // A recording must last at least 5 seconds: Stop is offered once this ticks (screenrecord
            // itself ends after 3 minutes).
            timerRecStop.Interval = 5000;
            lblStatus.Name = "lblStatus";
            lblStatus.Location = new Point(12, 36);
            lblStatus.AutoSize = true;
            lblStatus.TabIndex = 0;
            btnScreenshot.Name = "btnScreenshot";
            btnScreenshot.Location = new Point(12, 60);
            btnScreenshot.Size = new Size(120, 26);
            btnScreenshot.TabIndex = 1;
            btnVideo.Name = "btnVideo";
            btnVideo.Location = new Point(12, 92);
            btnVideo.Size = new Size(120, 26);
            btnVideo.TabIndex = 2;
            btnVideo.Click += BtnVideo_Click;
            btnScreenshot.Click += BtnScreenshot_Click;
            timerRecStop.Tick += TimerRecStop_Tick;
            timer.Tick += Timer_Tick;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(400, 136);
            Controls.Add(lblStatus);
            Controls.Add(btnScreenshot);
            Controls.Add(btnVideo);
            Name = "AndroidCenterControl";
            ResumeLayout(false);
            PerformLayout();
        }
    }
}

