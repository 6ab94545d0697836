using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System;
using System.Collections.Generic;
using QuateTia.Screenpresso;
using QuateTia.RalreTro;

namespace ImageEditor
{
    partial class CloudSyncPropertiesControl
    {
        /// <summary>Creates the controls the code uses, laid out plainly top to bottom.</summary>
        private void InitializeComponent()
        {
            components = new Container();
            qrcode = new XPictureBox();
            tabCtrl = new XTabControl();
            tabPage1 = new XTabPage();
            tabPage2 = new XTabPage();
            btnAgree = new XButton();
            lblDisclaimer = new Label();
            BtnHelp = new XButton();
            SuspendLayout();
            qrcode.Name = "qrcode";
            qrcode.Location = new Point(12, 12);
            qrcode.Size = new Size(32, 32);
            qrcode.TabStop = false;
            qrcode.TabIndex = 0;
            tabCtrl.Name = "tabCtrl";
            tabCtrl.Location = new Point(12, 52);
            tabCtrl.Size = new Size(320, 160);
            tabCtrl.TabIndex = 1;
            tabPage1.Name = "tabPage1";
            tabPage1.Location = new Point(12, 220);
            tabPage1.Size = new Size(320, 160);
            tabPage1.TabIndex = 2;
            tabPage2.Name = "tabPage2";
            tabPage2.Location = new Point(12, 388);
            tabPage2.Size = new Size(320, 160);
            tabPage2.TabIndex = 3;
            btnAgree.Name = "btnAgree";
            btnAgree.Location = new Point(12, 556);
            btnAgree.Size = new Size(160, 26);
            btnAgree.TabIndex = 4;
            lblDisclaimer.Name = "lblDisclaimer";
            lblDisclaimer.AutoSize = true;
            lblDisclaimer.Location = new Point(12, 588);
            lblDisclaimer.TabIndex = 5;
            BtnHelp.Name = "BtnHelp";
            BtnHelp.Location = new Point(12, 614);
            BtnHelp.Size = new Size(160, 26);
            BtnHelp.TabIndex = 6;
            btnAgree.Click += BtnAgree_Click;
            qrcode.DoubleClick += Qrcode_DoubleClick;
            BtnHelp.Click += BtnHelp_Click;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Size = new Size(344, 646);
            Controls.Add(qrcode);
            Controls.Add(tabCtrl);
            Controls.Add(tabPage1);
            Controls.Add(tabPage2);
            Controls.Add(btnAgree);
            Controls.Add(lblDisclaimer);
            Controls.Add(BtnHelp);
            Name = "CloudSyncPropertiesControl";
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
