using System.Drawing;
using System.Windows.Forms;
using QuateTia.RalreTro;

namespace ImageEditor
{
	partial class CustomFileNameForm
	{
		private void InitializeComponent()
		{
			btnCancel = new XButton();
			btnOk = new XButton();
			txtFilename = new TextBox();
			btnTest = new XButton();
			lblDoc1 = new Label();
			lblDoc2 = new Label();
			SuspendLayout();
			TitleBarMinimizeButton.Location = new Point(442, 3);
			TitleBarMaximizeButton.Location = new Point(463, 3);
			TitleBarCloseButton.Location = new Point(484, 3);
			lblDoc1.AutoSize = true;
			lblDoc1.Location = new Point(12, 36);
			lblDoc1.MaximumSize = new Size(484, 0);
			lblDoc1.Name = "lblDoc1";
			lblDoc1.Size = new Size(0, 13);
			lblDoc1.TabIndex = 0;
			txtFilename.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			txtFilename.Location = new Point(12, 96);
			txtFilename.Name = "txtFilename";
			txtFilename.Size = new Size(400, 20);
			txtFilename.TabIndex = 1;
			txtFilename.TextChanged += TxtFilename_TextChanged;
			btnTest.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			btnTest.Location = new Point(418, 94);
			btnTest.Name = "btnTest";
			btnTest.Size = new Size(78, 23);
			btnTest.TabIndex = 2;
			btnTest.Text = "Test";
			btnTest.UseVisualStyleBackColor = false;
			btnTest.Click += BtnTest_Click;
			lblDoc2.AutoSize = true;
			lblDoc2.Location = new Point(12, 128);
			lblDoc2.MaximumSize = new Size(484, 0);
			lblDoc2.Name = "lblDoc2";
			lblDoc2.Size = new Size(0, 13);
			lblDoc2.TabIndex = 3;
			btnOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			btnOk.DialogResult = DialogResult.OK;
			btnOk.Location = new Point(334, 312);
			btnOk.Name = "btnOk";
			btnOk.Size = new Size(78, 23);
			btnOk.TabIndex = 4;
			btnOk.Text = "&OK";
			btnOk.UseVisualStyleBackColor = false;
			btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			btnCancel.DialogResult = DialogResult.Cancel;
			btnCancel.Location = new Point(418, 312);
			btnCancel.Name = "btnCancel";
			btnCancel.Size = new Size(78, 23);
			btnCancel.TabIndex = 5;
			btnCancel.Text = "Cancel";
			btnCancel.UseVisualStyleBackColor = false;
			AcceptButton = btnOk;
			AutoScaleDimensions = new SizeF(6f, 13f);
			AutoScaleMode = AutoScaleMode.Font;
			CancelButton = btnCancel;
			ClientSize = new Size(508, 346);
			Controls.Add(lblDoc1);
			Controls.Add(txtFilename);
			Controls.Add(btnTest);
			Controls.Add(lblDoc2);
			Controls.Add(btnOk);
			Controls.Add(btnCancel);
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "CustomFileNameForm";
			StartPosition = FormStartPosition.CenterParent;
			Text = "Custom file name";
			Controls.SetChildIndex(TitleBarCloseButton, 0);
			Controls.SetChildIndex(TitleBarMaximizeButton, 0);
			Controls.SetChildIndex(TitleBarMinimizeButton, 0);
			Controls.SetChildIndex(lblDoc1, 0);
			Controls.SetChildIndex(txtFilename, 0);
			Controls.SetChildIndex(btnTest, 0);
			Controls.SetChildIndex(lblDoc2, 0);
			Controls.SetChildIndex(btnOk, 0);
			Controls.SetChildIndex(btnCancel, 0);
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
