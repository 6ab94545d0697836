using System.Drawing;
using System.Windows.Forms;
using QuateTia.RalreTro;

namespace SettingsForms
{
	partial class ImagePropertiesPanel
	{
		private void InitializeComponent ()
		{
			components = new System.ComponentModel.Container ();
			lblTitle = new XLabelText ();
			lblDescriptionAbove = new XLabelText ();
			btnHelp = new XButton ();
			btnClose = new XButton ();
			toolTip = new ToolTip (components);
			SuspendLayout ();
			lblTitle.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			lblTitle.Font = new Font ("Microsoft Sans Serif", 12f, FontStyle.Bold);
			lblTitle.Location = new Point (8, 8);
			lblTitle.Name = "lblTitle";
			lblTitle.Size = new Size (520, 24);
			lblTitle.TabIndex = 0;
			lblDescriptionAbove.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			lblDescriptionAbove.Location = new Point (8, 38);
			lblDescriptionAbove.Name = "lblDescriptionAbove";
			lblDescriptionAbove.Size = new Size (520, 54);
			lblDescriptionAbove.TabIndex = 1;
			btnHelp.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			btnHelp.Location = new Point (534, 8);
			btnHelp.Name = "btnHelp";
			btnHelp.Size = new Size (24, 24);
			btnHelp.TabIndex = 2;
			btnHelp.Text = "?";
			btnHelp.UseVisualStyleBackColor = false;
			btnHelp.Click += BtnHelp_Click;
			btnClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			btnClose.Location = new Point (564, 8);
			btnClose.Name = "btnClose";
			btnClose.Size = new Size (24, 24);
			btnClose.TabIndex = 3;
			btnClose.Text = "X";
			btnClose.UseVisualStyleBackColor = false;
			btnClose.Click += BtnClose_Click;
			AutoScaleDimensions = new SizeF (6f, 13f);
			AutoScaleMode = AutoScaleMode.Font;
			Controls.Add (lblTitle);
			Controls.Add (lblDescriptionAbove);
			Controls.Add (btnHelp);
			Controls.Add (btnClose);
			Name = "ImagePropertiesPanel";
			Size = new Size (596, 100);
			ResumeLayout (false);
		}
	}
}
