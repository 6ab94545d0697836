/*
 * Shows a fixed help dialog on setting up USB debugging, with three text labels, two step images
 * and a Close button. The constructor replaces the texts set in InitializeComponent with localized
 * resource strings.
 */
using QuateTia.Screenpresso;
using QuateTia.Screenpresso.Properties;
using QuateTia.RalreTro;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ImageEditor
{
	internal class AndroidHelpForm : ThemedForm
	{
		private System.ComponentModel.IContainer components;

		private XButton btnCancel;

		private System.Windows.Forms.Label label2;

		private System.Windows.Forms.PictureBox pictureBox1;

		private System.Windows.Forms.Label label3;

		private System.Windows.Forms.Label label1;

		private System.Windows.Forms.PictureBox pictureBox2;

		public AndroidHelpForm()
		{
			InitializeComponent();
			// Runs after InitializeComponent, so these texts replace the designer texts and the
			// resource strings loaded there for label2 and label3.
			this.label1.Text = Resources2.ThisFeatureAllowsRecordingYourAndroidDevicesActivityAsAMP4VideoFile;
			this.label2.Text = Resources2.ToDoSoYoullFirstHaveToConnectYourSmartphoneToYourComputerAndEnableUsbDebuggingModeFromYourSmartphone;
			this.label3.Text = Resources2.HeadBackAndEnterDeveloperOptionsAndTickUsbDebuggingAndOkayThePrompt;
			this.btnCancel.Text = Resources2.Close;
			this.Text = Resources2.CapturingOnAndroid;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}

			base.Dispose(disposing);
		}

		/// <summary>
		/// btnCancel returns DialogResult.Cancel and is the form's CancelButton, so pressing Escape
		/// closes the dialog like the Close button.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(AndroidHelpForm));
			this.btnCancel = new XButton();
			this.label2 = new System.Windows.Forms.Label();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.label3 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.pictureBox2 = new System.Windows.Forms.PictureBox();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
			this.SuspendLayout();
			TitleBarMinimizeButton.Location = new System.Drawing.Point(1038, 3);
			TitleBarMaximizeButton.Location = new System.Drawing.Point(1059, 3);
			TitleBarCloseButton.Location = new System.Drawing.Point(1080, 3);
			this.btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.btnCancel.DialogResult = DialogResult.Cancel;
			this.btnCancel.Location = new Point(306, 800);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new Size(105, 36);
			this.btnCancel.TabIndex = 6;
			this.btnCancel.Text = "&Close";
			this.btnCancel.UseVisualStyleBackColor = false;
			this.label2.Location = new Point(20, 68);
			this.label2.Name = "label2";
			this.label2.Size = new Size(408, 217);
			this.label2.TabIndex = 8;
			this.label2.Text = resources.GetString("label2.Text");
			this.pictureBox1.Image = Resources.androidStep1;
			this.pictureBox1.Location = new Point(434, 68);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new Size(653, 384);
			this.pictureBox1.SizeMode = PictureBoxSizeMode.AutoSize;
			this.pictureBox1.TabIndex = 9;
			this.pictureBox1.TabStop = false;
			this.label3.Location = new Point(20, 459);
			this.label3.Name = "label3";
			this.label3.Size = new Size(408, 207);
			this.label3.TabIndex = 8;
			this.label3.Text = resources.GetString("label3.Text");
			this.label1.AutoSize = true;
			this.label1.Location = new Point(20, 39);
			this.label1.Name = "label1";
			this.label1.Size = new Size(713, 13);
			this.label1.TabIndex = 10;
			this.label1.Text = "Record your Android device's activity. Android 4.4 (KitKat) or above is required and MP4 video length is limited to 3 minutes.";
			this.pictureBox2.Image = Resources.androidStep2;
			this.pictureBox2.Location = new Point(435, 459);
			this.pictureBox2.Name = "pictureBox2";
			this.pictureBox2.Size = new Size(652, 384);
			this.pictureBox2.SizeMode = PictureBoxSizeMode.AutoSize;
			this.pictureBox2.TabIndex = 9;
			this.pictureBox2.TabStop = false;
			this.AutoScaleDimensions = new SizeF(6f, 13f);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new Size(1104, 855);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.pictureBox2);
			this.Controls.Add(this.pictureBox1);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.btnCancel);
			this.MaximumSize = new Size(1440, 860);
			this.Name = "AndroidHelpForm";
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "Record your Android smartphone or tablet in video (Android 4.4+)";
			this.Controls.SetChildIndex(this.TitleBarCloseButton, 0);
			this.Controls.SetChildIndex(this.TitleBarMaximizeButton, 0);
			this.Controls.SetChildIndex(this.TitleBarMinimizeButton, 0);
			this.Controls.SetChildIndex(this.btnCancel, 0);
			this.Controls.SetChildIndex(this.label2, 0);
			this.Controls.SetChildIndex(this.label3, 0);
			this.Controls.SetChildIndex(this.pictureBox1, 0);
			this.Controls.SetChildIndex(this.pictureBox2, 0);
			this.Controls.SetChildIndex(this.label1, 0);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
