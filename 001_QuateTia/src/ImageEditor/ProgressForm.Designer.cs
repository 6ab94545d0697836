using System.Drawing;
using System.Windows.Forms;

namespace ImageEditor
{
  partial class ProgressForm
  {
    private void InitializeComponent()
    {
      components = new System.ComponentModel.Container();
      progressBar = new QuateTia.RalreTro.XProgressBar();
      btnAbort = new QuateTia.RalreTro.XButton();
      SuspendLayout();
      TitleBarMinimizeButton.Location = new Point(322, 3);
      TitleBarMaximizeButton.Location = new Point(343, 3);
      TitleBarCloseButton.Location = new Point(364, 3);
      TitleBarCloseButton.Click += TitleBarCloseButton_Click;
      progressBar.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
      progressBar.Location = new Point(12, 42);
      progressBar.Name = "progressBar";
      progressBar.Size = new Size(364, 23);
      progressBar.TabIndex = 0;
      btnAbort.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
      btnAbort.Location = new Point(298, 78);
      btnAbort.Name = "btnAbort";
      btnAbort.Size = new Size(78, 23);
      btnAbort.TabIndex = 1;
      btnAbort.Text = "Abort";
      btnAbort.UseVisualStyleBackColor = false;
      btnAbort.Click += BtnAbort_Click;
      AutoScaleDimensions = new SizeF(6f, 13f);
      AutoScaleMode = AutoScaleMode.Font;
      ClientSize = new Size(388, 112);
      Controls.Add(progressBar);
      Controls.Add(btnAbort);
      MaximizeBox = false;
      MinimizeBox = false;
      Name = "ProgressForm";
      StartPosition = FormStartPosition.CenterParent;
      Text = "Progress";
      Controls.SetChildIndex(TitleBarCloseButton, 0);
      Controls.SetChildIndex(TitleBarMaximizeButton, 0);
      Controls.SetChildIndex(TitleBarMinimizeButton, 0);
      Controls.SetChildIndex(progressBar, 0);
      Controls.SetChildIndex(btnAbort, 0);
      ResumeLayout(false);
    }
  }
}
