/*
 * Edits a document's layout and animation options on a clone, so the caller sees changes only by
 * reading Document after OK. The constructor copies the clone's values into the controls, and
 * OnFormClosed writes them back only when the dialog result is OK. Another button opens the
 * template file with the shell.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using QuateTia.Screenpresso;
using QuateTia.RalreTro;

namespace ImageEditor
{
	internal partial class DocumentSettingsForm : ThemedForm
	{
		private readonly EditableDocument document;

		private IContainer components;

		private XButton btnOK;

		private XButton btnCancel;

		private CheckBox chkDescriptionBelowImage;

		private RadioButton rbLandscape;

		private RadioButton rbPortrait;

		private CheckBox chkOneImagePerPage;

		private XButton btnOpenTemplate;

		private ToolTip toolTip;

		private Label lblTemplate;

		private Label lblDelay;

		private NumericUpDown txtDelay;

		private Label lblOrientation;

		private CheckBox chkTitleDefaultsToFileName;

		private CheckBox chkLoop;

		public DocumentSettingsForm(EditableDocument document)
		{
			this.InitializeComponent();
			this.lblOrientation.Text = Resources2.Orientation + ":";
			this.rbPortrait.Text = Resources2.Portrait;
			this.rbLandscape.Text = Resources2.Landscape;
			this.chkTitleDefaultsToFileName.Text = Resources2.UseFilenameAsDefaultTitle;
			this.chkDescriptionBelowImage.Text = Resources2.DescriptionBelowImage;
			this.chkOneImagePerPage.Text = Resources2.OneImagePerPage;
			this.lblTemplate.Text = Resources2.DocumentTemplate;
			this.lblDelay.Text = Resources2.DelayBetweenFrames;
			this.chkLoop.Text = Resources2.Loop;
			this.btnOK.Text = Resources2.OK;
			this.btnCancel.Text = Resources2.Cancel;
			this.Text = Resources2.Settings;
			string toolTipText = string.Format(Resources2.OpenTemplateFileForGeneratingAllDocuments, MediaHelper.GetTemplatePath(false));
			this.toolTip.SetToolTip(this.btnOpenTemplate, toolTipText);
			// The clone is taken after the labels are set and before the controls are filled from
			// it. Cancel leaves it unchanged, and no caller needs to read it then.
			this.document = document.Clone();
			this.rbLandscape.Checked = this.document.Landscape;
			this.chkDescriptionBelowImage.Checked = this.document.DescriptionBelowImage;
			this.chkTitleDefaultsToFileName.Checked = this.document.TitleDefaultsToFileName;
			this.chkOneImagePerPage.Checked = this.document.OneImagePerPage;
			// NumericUpDown rejects a value outside its range with an exception, so the stored
			// delay must fit the bounds set in InitializeComponent.
			this.txtDelay.Value = this.document.DelayBetweenFrames;
			this.chkLoop.Checked = this.document.Loop;
		}

		public EditableDocument Document
		{
			get
			{
				return this.document;
			}
		}

		/// <summary>
		/// The write-back runs on close, before ShowDialog returns, so the caller reads the updated
		/// clone straight after the dialog.
		/// </summary>
		protected override void OnFormClosed(FormClosedEventArgs e)
		{
			if (this.DialogResult == DialogResult.OK)
			{
				this.document.Landscape = this.rbLandscape.Checked;
				this.document.DescriptionBelowImage = this.chkDescriptionBelowImage.Checked;
				this.document.TitleDefaultsToFileName = this.chkTitleDefaultsToFileName.Checked;
				this.document.OneImagePerPage = this.chkOneImagePerPage.Checked;
				// The decimal is cast to an integer, which truncates. For example, 150.7 becomes
				// 150.
				this.document.DelayBetweenFrames = (int)this.txtDelay.Value;
				this.document.Loop = this.chkLoop.Checked;
			}
			base.OnFormClosed(e);
		}

		private void BtnOpenTemplate_Click(object sender, EventArgs e)
		{
			try
			{
				// The template opens in whatever program is associated with it. A failure, such as
				// a missing file, is shown as an error message instead of being thrown.
				System.Diagnostics.Process.Start(MediaHelper.GetTemplatePath(false));
			}
			catch (Exception ex)
			{
				XMessageBox.ShowError(this, ex.Message, AppInfo.Title);
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
