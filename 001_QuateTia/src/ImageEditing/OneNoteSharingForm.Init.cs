/*
 * Designer layout for the title and description fields, placed on the inherited tpDestination
 * page; the description box grows with the form, while the title box stretches only in width.
 */
using System.Windows.Forms;
using System.Drawing;

namespace ImageEditing
{
	partial class OneNoteSharingForm
	{
		protected override void Dispose(bool disposing)
		{
			if (disposing)
				if (components != null)
					components.Dispose();

			base.Dispose(disposing);
		}
		
		private void InitializeComponent()
		{
			this.lblTitle = new Label();
			this.txtDescription = new TextBox();
			this.txtTitle = new TextBox();
			this.lblDescription = new Label();
			this.tpDestination.SuspendLayout();

			this.SuspendLayout();

			this.tpDestination.Controls.Add(this.lblTitle);
			this.tpDestination.Controls.Add(this.txtDescription);
			this.tpDestination.Controls.Add(this.txtTitle);
			this.tpDestination.Controls.Add(this.lblDescription);

			this.lblTitle.AutoSize = true;
			this.lblTitle.Location = new Point(52, 36);
			this.lblTitle.Name = "lblTitle";
			this.lblTitle.Size = new Size(33, 13);
			this.lblTitle.TabIndex = 0;
			this.lblTitle.Text = "Title :";

			this.txtDescription.Anchor = ((AnchorStyles.Top|AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right;
			this.txtDescription.Location = new Point(91, 73);
			this.txtDescription.Multiline = true;
			this.txtDescription.Name = "txtDescription";

			this.txtDescription.ScrollBars = ScrollBars.Vertical;
			this.txtDescription.Size = new Size(291, 146);
			this.txtDescription.TabIndex = 3;

			this.txtTitle.Anchor = (AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right;
			this.txtTitle.Location = new Point(91, 33);
			this.txtTitle.Name = "txtTitle";

			this.txtTitle.Size = new Size(291, 20);
			this.txtTitle.TabIndex = 1;

			this.lblDescription.AutoSize = true;
			this.lblDescription.Location = new Point(19, 76);

			this.lblDescription.Name = "lblDescription";
			this.lblDescription.Size = new Size(66, 13);
			this.lblDescription.TabIndex = 2;
			this.lblDescription.Text = "Description :";

			this.Name = nameof(OneNoteSharingForm);
			this.Text = nameof(OneNoteSharingForm);
			this.tpDestination.ResumeLayout(false);

			this.tpDestination.PerformLayout();
			this.ResumeLayout(false);
		}
		
		private System.ComponentModel.IContainer components;
		private Label lblTitle;
		private TextBox txtDescription;
		private TextBox txtTitle;
		private Label lblDescription;
	}
}
