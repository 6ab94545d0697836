using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using OneDriveHelper = global::ImageEditor.OneDriveService;
using System;
using System.Collections.Generic;
using QuateTia.RalreTro;

namespace QuateTia.Screenpresso
{
    partial class OneDriveSyncPropertiesUserControl
    {
        /// <summary>Creates the controls the code uses, laid out plainly top to bottom.</summary>
        private void InitializeComponent()
        {
            components = new Container();
            treeViewFolder = new TreeView2();
            labelTitle = new Label();
            tabControl = new XTabControl();
            tabPage = new XTabPage();
            btnHelp = new XButton();
            SuspendLayout();
            treeViewFolder.Name = "treeViewFolder";
            treeViewFolder.Location = new Point(12, 12);
            treeViewFolder.Size = new Size(320, 160);
            treeViewFolder.TabIndex = 0;
            labelTitle.Name = "labelTitle";
            labelTitle.AutoSize = true;
            labelTitle.Location = new Point(12, 180);
            labelTitle.TabIndex = 1;
            tabControl.Name = "tabControl";
            tabControl.Location = new Point(12, 206);
            tabControl.Size = new Size(320, 160);
            tabControl.TabIndex = 2;
            tabPage.Name = "tabPage";
            tabPage.Location = new Point(12, 374);
            tabPage.Size = new Size(320, 160);
            tabPage.TabIndex = 3;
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
            Controls.Add(labelTitle);
            Controls.Add(tabControl);
            Controls.Add(tabPage);
            Controls.Add(btnHelp);
            Name = "OneDriveSyncPropertiesUserControl";
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
