using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using QuateTia.RalreTro;
using QuateTia.Screenpresso;

namespace ImageEditor
{
    partial class OneDriveSyncPropertiesUserControl
    {
        /// <summary>Creates the controls the code uses, laid out plainly top to bottom.</summary>
        private void InitializeComponent()
        {
            components = new Container();
            treeViewFolder = new TreeView2();
            lblDescription = new Label();
            tabCtrl = new XTabControl();
            tabPage1 = new XTabPage();
            BtnHelp = new XButton();
            SuspendLayout();
            treeViewFolder.Name = "treeViewFolder";
            treeViewFolder.Location = new Point(12, 12);
            treeViewFolder.Size = new Size(320, 160);
            treeViewFolder.TabIndex = 0;
            lblDescription.Name = "lblDescription";
            lblDescription.AutoSize = true;
            lblDescription.Location = new Point(12, 180);
            lblDescription.TabIndex = 1;
            tabCtrl.Name = "tabCtrl";
            tabCtrl.Location = new Point(12, 206);
            tabCtrl.Size = new Size(320, 160);
            tabCtrl.TabIndex = 2;
            tabPage1.Name = "tabPage1";
            tabPage1.Location = new Point(12, 374);
            tabPage1.Size = new Size(320, 160);
            tabPage1.TabIndex = 3;
            BtnHelp.Name = "BtnHelp";
            BtnHelp.Location = new Point(12, 542);
            BtnHelp.Size = new Size(160, 26);
            BtnHelp.TabIndex = 4;
            treeViewFolder.BeforeExpand += TreeViewFolder_BeforeExpand;
            treeViewFolder.BeforeSelect += TreeViewFolder_BeforeSelect;
            treeViewFolder.AfterSelect += TreeViewFolder_AfterSelect;
            BtnHelp.Click += BtnHelp_Click;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Size = new Size(344, 574);
            Controls.Add(treeViewFolder);
            Controls.Add(lblDescription);
            Controls.Add(tabCtrl);
            Controls.Add(tabPage1);
            Controls.Add(BtnHelp);
            Name = "OneDriveSyncPropertiesUserControl";
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
