using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using QuateTia.RalreTro;

namespace ImageEditor
{
    partial class WorkspaceFilter
    {
        private void InitializeComponent()
        {
            components = new Container();
            lblFilter = new Label();
            txtFilter = new TextBox();
            ToolTip = new ToolTip(components);
            btnClear = new XButton();
            btnImage = new XButton();
            btnVideo = new XButton();
            btnDocument = new XButton();
            btnAll = new XButton();
            btnToday = new XButton();
            btnLast7Days = new XButton();
            btnLast30Days = new XButton();
            btnOlder = new XButton();
            SuspendLayout();
            lblFilter.AutoSize = true;
            lblFilter.Location = new Point(3, 8);
            lblFilter.Name = "lblFilter";
            txtFilter.Location = new Point(60, 5);
            txtFilter.Name = "txtFilter";
            txtFilter.Size = new Size(200, 20);
            txtFilter.TabIndex = 0;
            txtFilter.TextChanged += TxtFilter_TextChanged;
            btnClear.Location = new Point(270, 3);
            btnClear.Name = "btnClear";
            btnClear.Size = new Size(24, 24);
            btnClear.TabIndex = 1;
            btnClear.Click += BtnClear_Click;
            btnImage.Location = new Point(300, 3);
            btnImage.Name = "btnImage";
            btnImage.Size = new Size(24, 24);
            btnImage.TabIndex = 2;
            btnImage.Click += BtnFileType_Click;
            btnVideo.Location = new Point(327, 3);
            btnVideo.Name = "btnVideo";
            btnVideo.Size = new Size(24, 24);
            btnVideo.TabIndex = 3;
            btnVideo.Click += BtnFileType_Click;
            btnDocument.Location = new Point(354, 3);
            btnDocument.Name = "btnDocument";
            btnDocument.Size = new Size(24, 24);
            btnDocument.TabIndex = 4;
            btnDocument.Click += BtnFileType_Click;
            foreach (XButton button in new[] { btnAll, btnToday, btnLast7Days, btnLast30Days, btnOlder })
            {
                button.AutoSize = true;
                button.Size = new Size(70, 22);
                button.Click += BtnDateRange_Click;
            }
            // All types and all dates are checked at start: the filter narrows nothing.
            btnImage.Checked = true;
            btnVideo.Checked = true;
            btnDocument.Checked = true;
            btnAll.Checked = true;
            btnAll.Name = "btnAll";
            btnToday.Name = "btnToday";
            btnLast7Days.Name = "btnLast7Days";
            btnLast30Days.Name = "btnLast30Days";
            btnOlder.Name = "btnOlder";
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(lblFilter);
            Controls.Add(txtFilter);
            Controls.Add(btnClear);
            Controls.Add(btnImage);
            Controls.Add(btnVideo);
            Controls.Add(btnDocument);
            Controls.Add(btnAll);
            Controls.Add(btnToday);
            Controls.Add(btnLast7Days);
            Controls.Add(btnLast30Days);
            Controls.Add(btnOlder);
            Name = "WorkspaceFilter";
            Size = new Size(400, 60);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
