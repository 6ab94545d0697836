using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using QuateTia.RalreTro;

namespace ImageEditor
{
    internal partial class TimerForm
    {
        private void InitializeComponent()
        {
            components = new Container();
            btnClose = new XButton();
            txtTimeToWait = new NumericUpDown();
            lblTimeToWait = new Label();
            btnStartCountdown = new XButton();
            btnStartStopwatch = new XButton();
            lblDisplay = new Label();
            m_timerCountdown = new System.Windows.Forms.Timer(components);
            m_timerBlink = new System.Windows.Forms.Timer(components);
            ((ISupportInitialize)txtTimeToWait).BeginInit();
            SuspendLayout();
            lblTimeToWait.AutoSize = true;
            lblTimeToWait.Location = new Point(12, 36);
            lblTimeToWait.Name = "lblTimeToWait";
            txtTimeToWait.Location = new Point(150, 34);
            txtTimeToWait.Maximum = new decimal(new int[] { 600, 0, 0, 0 });
            txtTimeToWait.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            txtTimeToWait.Name = "txtTimeToWait";
            txtTimeToWait.Size = new Size(60, 20);
            txtTimeToWait.TabIndex = 0;
            txtTimeToWait.Value = new decimal(new int[] { 5, 0, 0, 0 });
            btnStartCountdown.Location = new Point(12, 64);
            btnStartCountdown.Name = "btnStartCountdown";
            btnStartCountdown.Size = new Size(130, 26);
            btnStartCountdown.TabIndex = 1;
            btnStartCountdown.Click += BtnStartCountdown_Click;
            btnStartStopwatch.Location = new Point(150, 64);
            btnStartStopwatch.Name = "btnStartStopwatch";
            btnStartStopwatch.Size = new Size(130, 26);
            btnStartStopwatch.TabIndex = 2;
            btnStartStopwatch.Click += BtnStartStopwatch_Click;
            lblDisplay.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            lblDisplay.Font = new Font("Arial", 36F);
            lblDisplay.Location = new Point(12, 96);
            lblDisplay.Name = "lblDisplay";
            lblDisplay.Size = new Size(268, 70);
            lblDisplay.Text = "00:00:0";
            lblDisplay.TextAlign = ContentAlignment.MiddleCenter;
            lblDisplay.DoubleClick += TimerForm_DoubleClick;
            btnClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnClose.Location = new Point(200, 172);
            btnClose.Name = "btnClose";
            btnClose.Size = new Size(80, 26);
            btnClose.TabIndex = 3;
            btnClose.Click += BtnClose_Click;
            m_timerCountdown.Interval = 100;
            m_timerCountdown.Tick += Timer_Tick;
            m_timerBlink.Interval = 500;
            m_timerBlink.Tick += Blink_Tick;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(292, 206);
            Controls.Add(lblTimeToWait);
            Controls.Add(txtTimeToWait);
            Controls.Add(btnStartCountdown);
            Controls.Add(btnStartStopwatch);
            Controls.Add(lblDisplay);
            Controls.Add(btnClose);
            Name = "TimerForm";
            ShowInTaskbar = true;
            DoubleClick += TimerForm_DoubleClick;
            SizeChanged += TimerForm_SizeChanged;
            ((ISupportInitialize)txtTimeToWait).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
