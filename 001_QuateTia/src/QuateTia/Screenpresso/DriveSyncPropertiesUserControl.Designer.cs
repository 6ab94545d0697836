using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DriveHelper = global::SettingsForms.DriveHelper;
using System;
using System.Collections.Generic;
using QuateTia.RalreTro;
using static QuateTia.RalreTro.XAsync;

namespace QuateTia.Screenpresso
{
    partial class DriveSyncPropertiesUserControl
    {
        /// <summary>Creates the controls the code uses, laid out plainly top to bottom.</summary>
        private void InitializeComponent()
        {
            components = new Container();
            treeViewFolder = new TreeView2();
            label1 = new Label();
            xTabControl1 = new XTabControl();
            xTabPage1 = new XTabPage();
            btnHelp = new XButton();
            SuspendLayout();
            treeViewFolder.Name = "treeViewFolder";
            treeViewFolder.Location = new Point(12, 12);
            treeViewFolder.Size = new Size(320, 160);
            treeViewFolder.TabIndex = 0;
            label1.Name = "label1";
            label1.AutoSize = true;
            label1.Location = new Point(12, 180);
            label1.TabIndex = 1;
            xTabControl1.Name = "xTabControl1";
            xTabControl1.Location = new Point(12, 206);
            xTabControl1.Size = new Size(320, 160);
            xTabControl1.TabIndex = 2;
            xTabPage1.Name = "xTabPage1";
            xTabPage1.Location = new Point(12, 374);
            xTabPage1.Size = new Size(320, 160);
            xTabPage1.TabIndex = 3;
            btnHelp.Name = "btnHelp";
            btnHelp.Location = new Point(12, 542);
            btnHelp.Size = new Size(160, 26);
            btnHelp.TabIndex = 4;
            treeViewFolder.BeforeExpand += TreeViewFolder_BeforeExpand;
            treeViewFolder.BeforeSelect += TreeViewFolder_BeforeSelect;
            treeViewFolder.AfterSelect += TreeViewFolder_AfterSelect;
            btnHelp.Click += BtnHelp_Click;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Size = new Size(344, 574);
            Controls.Add(treeViewFolder);
            Controls.Add(label1);
            Controls.Add(xTabControl1);
            Controls.Add(xTabPage1);
            Controls.Add(btnHelp);
            Name = "DriveSyncPropertiesUserControl";
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
