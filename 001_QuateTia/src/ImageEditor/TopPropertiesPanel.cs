/*
 * Shows an image's title and description above the editor as click-to-edit labels, with an italic
 * placeholder when a value is empty. Showing or hiding a label's text box marks the start or end
 * of an edit. Showing it loads the real value into the box, and hiding it writes the label text
 * back through the property, which restores the placeholder if the text is blank.
 * MetadataToDisplay and DisplayToMetadata copy values between the labels and an
 * EditableImageMetadata, and DisplayToMetadata closes any open edit first. Text changes during
 * editing are raised as the control's TextChanged, and the close button raises Close.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using QuateTia.Screenpresso;
using QuateTia.RalreTro;

namespace ImageEditor
{
	partial class TopPropertiesPanel : UserControl
	{
		/// <summary>
		/// Raised when the close button is clicked.
		/// </summary>
		public event EventHandler Close;

		IContainer components;
		XLabelText lblTitle;
		XLabelText lblDescriptionAbove;
		XButton btnClose;
		XButton btnHelp;
		ToolTip toolTip;

		public TopPropertiesPanel()
		{ InitializeComponent(); Reset();
			lblTitle.TextBox.VisibleChanged += Title_VisibleChanged;
			lblDescriptionAbove.TextBox.VisibleChanged += DescriptionAbove_VisibleChanged;
			lblTitle.TextBox.TextChanged += TextBox_TextChanged;
			lblDescriptionAbove.TextBox.TextChanged += TextBox_TextChanged;
			// The ampersand mnemonic marker is stripped from the resource text before it is used
			// as a tooltip.
			toolTip.SetToolTip(btnClose, Resources2.HideThisWindow.Replace("&", string.Empty) + " (Ctrl+F3)");
			toolTip.SetToolTip(btnHelp, Resources2.Help); }

		[DefaultValue(null)]
		string Title
		{
			// Blank text and the placeholder itself both read as null, so typing exactly the
			// placeholder text also counts as having no title.
			get { return (string.IsNullOrEmpty(lblTitle.Text.Trim()) || lblTitle.Text == Resources2.GiveATitleToTheImage) ? null : lblTitle.Text; }
			set
			{
				lblTitle.Text = value;
				// Reads the value back through the getter, so null, whitespace or the placeholder
				// all switch the label to placeholder text in italic.
				if (Title != null) SetEmptyStyle(lblTitle, false);
				else { lblTitle.Text = Resources2.GiveATitleToTheImage; SetEmptyStyle(lblTitle, true); } } }

		[DefaultValue(null)]
		string DescriptionAbove
		{
			get { return (string.IsNullOrEmpty(lblDescriptionAbove.Text.Trim()) || lblDescriptionAbove.Text == Resources2.WriteADescriptionForTheImage) ? null : lblDescriptionAbove.Text; }
			set
			{
				lblDescriptionAbove.Text = value;
				if (DescriptionAbove != null) SetEmptyStyle(lblDescriptionAbove, false);
				else { lblDescriptionAbove.Text = Resources2.WriteADescriptionForTheImage; SetEmptyStyle(lblDescriptionAbove, true); } } }

		public void MetadataToDisplay(EditableImageMetadata metadata)
		{
			// A null metadata clears both fields to their placeholders.
			if (metadata == null) { Reset(); return; }
			Title = metadata.Title;
			DescriptionAbove = metadata.DescriptionAbove; }

		public void DisplayToMetadata(EditableImageMetadata metadata)
		{
			// Any open edit is closed first, so text typed but not yet committed reaches the
			// labels before they are read.
			EndEdit();
			if (metadata == null) return;
			metadata.Title = Title;
			metadata.DescriptionAbove = DescriptionAbove; }

		public bool HasTextFocus()
		{ return lblTitle.TextBox.Visible || lblDescriptionAbove.TextBox.Visible; }

		public void Reset()
		{ Title = null; DescriptionAbove = null; }

		public void BeginEditTitle()
		{ if (!Visible) return; if (!lblTitle.TextBox.Visible) lblTitle.ShowTextBox(true); }

		protected override void OnVisibleChanged(EventArgs e)
		{
			try
			{
				base.OnVisibleChanged(e);
				if (DesignMode) return;
				if (Visible)
				{
					// On the first showing, the help popup opens once and the setting is saved so
					// it does not open again; later showings focus the title if one is set. Errors
					// here are swallowed.
					if (App.Instance.Settings.FirstTimeSettings.NoImagePropertiesHelp)
					{ if (Title != null) lblTitle.Focus(); }
					else { btnHelp.PerformClick(); App.Instance.Settings.FirstTimeSettings.NoImagePropertiesHelp = true; } }
			}catch(Exception) { } }
		
		void Title_VisibleChanged(object sender, EventArgs e)
		{
			try
			{
				if (lblTitle.TextBox.Visible)
				{ try { SetEmptyStyle(lblTitle, false); lblTitle.TextBox.Text = Title; } catch { } }
				else Title = lblTitle.Text;
			}catch(Exception ex) { ExceptionReportForm.ShowException(FindForm(), ex, "ImagePropertiesTopUserControl.Title_VisibleChanged"); } }

		void DescriptionAbove_VisibleChanged(object sender, EventArgs e)
		{
			try
			{
				// The first time its visibility changes, the description box is made multiline,
				// with Enter accepted and a vertical scroll bar.
				if (!lblDescriptionAbove.TextBox.Multiline)
				{ lblDescriptionAbove.TextBox.AcceptsReturn = true; lblDescriptionAbove.TextBox.ScrollBars = ScrollBars.Vertical; lblDescriptionAbove.TextBox.Multiline = true; }
				if (lblDescriptionAbove.TextBox.Visible)
				{ try { SetEmptyStyle(lblDescriptionAbove, false); lblDescriptionAbove.TextBox.Text = DescriptionAbove; } catch { } }
				else DescriptionAbove = lblDescriptionAbove.Text;
			}catch(Exception ex) { ExceptionReportForm.ShowException(FindForm(), ex, "ImagePropertiesTopUserControl.DescriptionAbove_VisibleChanged"); } }

		void TextBox_TextChanged(object sender, EventArgs e)
		{
			try
			{
				// Changes are forwarded only while a text box is shown, so values set outside edit
				// mode raise no TextChanged.
				if (!lblTitle.TextBox.Visible && !lblDescriptionAbove.TextBox.Visible) return;
				OnTextChanged(null);
			}catch(Exception ex) { ExceptionReportForm.ShowException(FindForm(), ex, "ImagePropertiesTopUserControl.TextBox_TextChanged"); } }

		void BtnClose_Click(object sender, EventArgs e)
		{
			try
			{
				if (Close != null) Close(this, EventArgs.Empty);
			}catch(Exception ex) { ExceptionReportForm.ShowException(FindForm(), ex, "ImagePropertiesTopUserControl.BtnClose_Click"); } }

		void BtnHelp_Click(object sender, EventArgs e)
		{
			try
			{
				List<Control> controls = new List<Control>(2);
				// The help popup is anchored above the clicked button and holds one auto-sized
				// label built from the resource text.
				Label lblSub = new Label() { AutoSize = true, Text = string.Format(Resources2.AssociateTextsWithTheImageToGenerateAUserGuidePDFOrWordOpenTheWorkspace0, Resources2.NewDoc) };
				controls.Add(lblSub);
				new XContextForm((Control)sender, XContextForm.XLocationStyle.Above, controls.ToArray(), false, false)
				{
					BackColor = ThemedForm.FallbackBackColor,
					ForeColor = ThemedForm.FallbackForeColor,
					Padding = new Padding(8, 8, 8, 8),
					TopMost = true
				}.Show(this);
			}catch(Exception ex) { ExceptionReportForm.ShowException(FindForm(), ex, "ImagePropertiesTopUserControl.BtnHelp_Click"); } }
		
		void SetEmptyStyle(Control control, bool empty)
		{
			try
			{
				FontStyle style = control.Font.Style;
				if (empty) style |= FontStyle.Italic;
				else style &= ~FontStyle.Italic;
				// A new Font is built with only the italic bit changed, so the other style bits
				// are kept.
				control.Font = new Font(control.Font, style);
			}
			catch(Exception) { } }

		void EndEdit()
		{
			if (!Visible) return;
			// Edit mode is detected from either box, and both boxes are closed together
			// when one is open.
			if (!HasTextFocus()) return;
			lblTitle.ShowTextBox(false); lblDescriptionAbove.ShowTextBox(false); }


		#region Designer support

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				try
				{
					// Handlers on the inner text boxes are removed before components are disposed,
					// and any failure while doing so is ignored.
					lblDescriptionAbove.TextBox.TextChanged -= TextBox_TextChanged;
					lblDescriptionAbove.TextBox.VisibleChanged -= DescriptionAbove_VisibleChanged;
					lblTitle.TextBox.TextChanged -= TextBox_TextChanged;
					lblTitle.TextBox.VisibleChanged -= Title_VisibleChanged;
				}
				catch { }
				if (components != null)
					components.Dispose(); }
			base.Dispose(disposing); }

		#endregion
	}
}
