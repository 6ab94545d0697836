/*
 * Lets the user edit an image's title and a description shown above it, each as a label that swaps
 * in an inline text box for editing. When a value is empty, the label shows a localized
 * placeholder in italics, and the Title and DescriptionAbove properties map that placeholder back
 * to null. MetadataToDisplay fills the labels from an EditableImageMetadata. DisplayToMetadata
 * first ends any open edit, whose VisibleChanged handlers commit the typed text, and then copies
 * the values back. Typing in an open box raises the control's TextChanged, and the close button
 * raises CloseRequested.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using QuateTia.Screenpresso;

using QuateTia.RalreTro;
using Rs = QuateTia.Screenpresso.Resources2;

namespace SettingsForms
{
	internal partial class ImagePropertiesPanel : UserControl
	{
		#region private

		/// <summary>
		/// Private backing event exposed to callers through CloseRequested.
		/// </summary>
		private event EventHandler Close;
		private IContainer components = null;
		private XLabelText lblTitle;
		private XLabelText lblDescriptionAbove;
		private XButton btnClose;
		private System.Windows.Forms.ToolTip toolTip;
		private XButton btnHelp;

		public ImagePropertiesPanel ()
		{
			InitializeComponent ();

			Reset ();

			lblTitle.TextBox.VisibleChanged += TitleTextBox_VisibleChanged;
			lblDescriptionAbove.TextBox.VisibleChanged += DescriptionAboveTextBox_VisibleChanged;

			lblTitle.TextBox.TextChanged += TextBox_TextChanged;
			lblDescriptionAbove.TextBox.TextChanged += TextBox_TextChanged;

			// The '&' mnemonic marker is stripped so it does not appear literally in the tooltip.
			toolTip.SetToolTip (btnClose, Rs.HideThisWindow.Replace ("&", string.Empty) + " (Ctrl+F3)");
			toolTip.SetToolTip (btnHelp, Rs.Help);
		}

		public event EventHandler CloseRequested
		{
			add { Close += value; }
			remove { Close -= value; }
		}

		[DefaultValue (null)]
		private string Title
		{
			get
			{
				// Whitespace-only text and the placeholder both read as null, so the placeholder
				// never reaches the metadata.
				if (string.IsNullOrEmpty (lblTitle.Text.Trim ()) || lblTitle.Text == Rs.GiveATitleToTheImage)
				{
					return null;
				}
				return lblTitle.Text;
			}
			set
			{
				lblTitle.Text = value;
				// Reads the value back through the getter, so null, whitespace or the placeholder
				// itself all end as the italic placeholder. For example, setting "  " shows
				// Rs.GiveATitleToTheImage in italics.
				if (Title != null)
				{
					SetEmptyStyle (lblTitle, false);
					return;
				}
				lblTitle.Text = Rs.GiveATitleToTheImage;
				SetEmptyStyle (lblTitle, true);
			}
		}

		[DefaultValue (null)]
		private string DescriptionAbove
		{
			get
			{
				if (string.IsNullOrEmpty (lblDescriptionAbove.Text.Trim ()) || lblDescriptionAbove.Text == Rs.WriteADescriptionForTheImage)
				{
					return null;
				}
				return lblDescriptionAbove.Text;
			}
			set
			{
				lblDescriptionAbove.Text = value;
				// Same rule as Title, using the description placeholder.
				if (DescriptionAbove != null)
				{
					SetEmptyStyle (lblDescriptionAbove, false);
					return;
				}
				lblDescriptionAbove.Text = Rs.WriteADescriptionForTheImage;
				SetEmptyStyle (lblDescriptionAbove, true);
			}
		}
		#endregion

		#region public
		public void MetadataToDisplay (EditableImageMetadata metadata)
		{
			if (metadata == null)
			{
				Reset ();
				return;
			}

			Title = metadata.Title;
			DescriptionAbove = metadata.DescriptionAbove;
		}
		public void DisplayToMetadata (EditableImageMetadata metadata)
		{
			// Must come before the reads below, because hiding the boxes runs the VisibleChanged
			// handlers that move typed text into the properties. It runs even when metadata is
			// null, so an open edit is still closed.
			EndEdit ();

			if (metadata == null)
			{
				return;
			}

			metadata.Title = Title;
			metadata.DescriptionAbove = DescriptionAbove;
		}
		public bool HasActiveTextBox ()
		{
			return lblTitle.TextBox.Visible || lblDescriptionAbove.TextBox.Visible;
		}
		public void Reset ()
		{
			Title = null;
			DescriptionAbove = null;
		}
		public void ShowTitleTextBox ()
		{
			// Opens the editor only when the panel is shown and the box is not already open.
			if (Visible && !lblTitle.TextBox.Visible)
			{
				lblTitle.ShowTextBox (true);
			}
		}
		#endregion

		#region events
		protected override void OnVisibleChanged (EventArgs e)
		{
			try
			{
				base.OnVisibleChanged (e);

				if (DesignMode)
				{
					return;
				}
				if (Visible)
				{
					// The help popup appears automatically only the first time the panel is shown.
					// After that, an existing title gets focus instead.
					if (!App.Instance.Settings.FirstTimeSettings.NoImagePropertiesHelp)
					{
						btnHelp.PerformClick ();
						App.Instance.Settings.FirstTimeSettings.NoImagePropertiesHelp = true;
					}
					else if (Title != null)
					{
						lblTitle.Focus ();
					}
				}
			}
			catch (Exception) { }
		}
		private void TitleTextBox_VisibleChanged (object sender, EventArgs e)
		{
			try
			{
				// On opening, the box is seeded from Title, so a label showing the placeholder
				// starts an empty editor.
				if (lblTitle.TextBox.Visible)
				{
					try
					{
						SetEmptyStyle (lblTitle, false);
						lblTitle.TextBox.Text = Title;
					}
					catch
					{ }
					return;
				}

				// On closing, the label text goes back through the setter, which reapplies the
				// placeholder and font style.
				Title = lblTitle.Text;
			}
			catch (Exception x) { global::ImageEditor.ExceptionReportForm.ShowException (FindForm (), x, "ImagePropertiesTopUserControl.Title_VisibleChanged"); }
		}
		private void DescriptionAboveTextBox_VisibleChanged (object sender, EventArgs e)
		{
			try
			{
				// Turned into a scrolling multi-line box once, on its first visibility change, so
				// Enter inserts line breaks.
				if (!lblDescriptionAbove.TextBox.Multiline)
				{
					lblDescriptionAbove.TextBox.AcceptsReturn = true;
					lblDescriptionAbove.TextBox.ScrollBars = ScrollBars.Vertical;
					lblDescriptionAbove.TextBox.Multiline = true;
				}

				if (lblDescriptionAbove.TextBox.Visible)
				{
					try
					{
						SetEmptyStyle (lblDescriptionAbove, false);
						lblDescriptionAbove.TextBox.Text = DescriptionAbove;
					}
					catch
					{ }
					return;
				}

				DescriptionAbove = lblDescriptionAbove.Text;
			}
			catch (Exception x) { global::ImageEditor.ExceptionReportForm.ShowException (FindForm (), x, "ImagePropertiesTopUserControl.DescriptionAbove_VisibleChanged"); }
		}
		private void TextBox_TextChanged (object sender, EventArgs e)
		{
			try
			{
				// Changes are forwarded only while at least one box is open, so edits made with
				// both boxes hidden do not raise TextChanged.
				if (!lblTitle.TextBox.Visible && !lblDescriptionAbove.TextBox.Visible)
				{
					return;
				}
				OnTextChanged (null);
			}
			catch (Exception x) { global::ImageEditor.ExceptionReportForm.ShowException (FindForm (), x, "ImagePropertiesTopUserControl.TextBox_TextChanged"); }
		}
		private void BtnClose_Click (object sender, EventArgs e)
		{
			try
			{
				if (Close != null)
				{
					Close (this, EventArgs.Empty);
				}
			}
			catch (Exception x) { global::ImageEditor.ExceptionReportForm.ShowException (FindForm (), x, "ImagePropertiesTopUserControl.BtnClose_Click"); }
		}
		private void BtnHelp_Click (object sender, EventArgs e)
		{
			try
			{
				List<Control> controls = new List<Control> (2);
				Label label = new Label () { AutoSize = true, Text=string.Format(Rs.AssociateTextsWithTheImageToGenerateAUserGuidePDFOrWordOpenTheWorkspace0, Rs.NewDoc) };
				controls.Add (label);

				// The popup is anchored above the clicked button and kept on top; the sender must
				// be a Control.
				XContextForm form = new XContextForm ((Control)sender, XContextForm.XLocationStyle.Above,
					controls.ToArray (), false, false)
				{
					BackColor = BaseForm.aimf,
					ForeColor = BaseForm.aimh,
					Padding = new Padding (8, 8, 8, 8),
					TopMost = true
				};

				form.Show (this);
			}
			catch (Exception x) { global::ImageEditor.ExceptionReportForm.ShowException (FindForm (), x, "ImagePropertiesTopUserControl.BtnHelp_Click"); }
		}
		#endregion

		#region private

		private void SetEmptyStyle (Control control, bool empty)
		{
			try
			{
				// Keeps the other style bits and toggles only Italic, so Bold|Italic with empty
				// false becomes Bold.
				FontStyle style = control.Font.Style;

				if (empty)
				{
					style = style | FontStyle.Italic;
				}
				else
				{
					style = style & ~FontStyle.Italic;
				}

				// A new Font is required because a Font's style cannot be changed after creation.
				control.Font = new Font (control.Font, style);
			}
			catch (Exception)
			{ }
		}
		private void EndEdit ()
		{
			// Nothing is committed while the panel is hidden.
			if (!Visible)
			{
				return;
			}

			// Editing ends when either box is shown, and then both boxes are hidden.
			if (!HasActiveTextBox ())
			{
				return;
			}

			lblTitle.ShowTextBox (false);
			lblDescriptionAbove.ShowTextBox (false);
		}
		#endregion

		#region dispose

		protected override void Dispose (bool disposing)
		{
			if (disposing)
			{
				try
				{
					// Handlers are detached before components are disposed, so no late
					// VisibleChanged or TextChanged reaches a partly disposed control.
					lblDescriptionAbove.TextBox.TextChanged -= TextBox_TextChanged;
					lblDescriptionAbove.TextBox.VisibleChanged -= DescriptionAboveTextBox_VisibleChanged;

					lblTitle.TextBox.TextChanged -= TextBox_TextChanged;
					lblTitle.TextBox.VisibleChanged -= TitleTextBox_VisibleChanged;
				}
				catch
				{ }

				if (components != null)
				{
					components.Dispose ();
				}
			}
			base.Dispose (disposing);
		}
		#endregion
	}
}
