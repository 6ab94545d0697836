using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using QuateTia.RalreTro;

namespace ImageEditor
{
    partial class AndroidCenterForm
    {
        /// <summary>Creates the controls the code uses, laid out plainly top to bottom.</summary>
        private void InitializeComponent()
        {
            components = new Container();
            tabControl = new XTabControl();
            btnHelp = new XButton();
            btnClose = new XButton();
            tpInit = new XTabPage();
            lblInitAdb = new Label();
            progressBar = new ProgressBar();
            tt_btnHelp = new ToolTip(components);
            SuspendLayout();
            tpInit.Name = "tpInit";
            tpInit.Text = "Android";
            tpInit.Controls.Add(lblInitAdb);
            tpInit.Controls.Add(progressBar);
            lblInitAdb.AutoSize = true;
            lblInitAdb.Location = new Point(12, 12);
            progressBar.Location = new Point(12, 40);
            progressBar.Size = new Size(300, 20);
            progressBar.Style = ProgressBarStyle.Marquee;
            tabControl.Controls.Add(tpInit);
            tabControl.Name = "tabControl";
            tabControl.Location = new Point(12, 36);
            tabControl.Size = new Size(560, 360);
            tabControl.TabIndex = 0;
            btnHelp.Name = "btnHelp";
            btnHelp.Location = new Point(12, 402);
            btnHelp.Size = new Size(120, 26);
            btnHelp.TabIndex = 1;
            btnClose.Name = "btnClose";
            btnClose.Location = new Point(452, 402);
            btnClose.Size = new Size(120, 26);
            btnClose.TabIndex = 2;
            btnClose.Click += BtnClose_Click;
            btnHelp.Click += BtnHelp_Click;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(584, 440);
            Controls.Add(tabControl);
            Controls.Add(btnHelp);
            Controls.Add(btnClose);
            Name = "AndroidCenterForm";
            ResumeLayout(false);
            PerformLayout();
        }
    }
}

