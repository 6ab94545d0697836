/*
 * Lets a user type tags into a text box and turns each one into a label in a flow panel, placed
 * ahead of that box, with autocomplete from a custom list. The tags list and the panel's labels
 * are kept in the same order. The text box is always the panel's last control, so the label for
 * the last tag sits at index Count - 2. Reading Tags or TagsText first commits any text still in
 * the box as a tag, so both reads change the control.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;


namespace SettingsForms
{
	class TagEditor : UserControl
	{
		/// <summary>
		/// Trimmed, non-empty tag texts, in the same order as the labels in tagFlowPanel.
		/// </summary>
		private readonly List<string> tags = new List<string>();
		private IContainer components;
		private FlowLayoutPanel tagFlowPanel;
		private TextBox txtNewTag;

		public TagEditor()
		{
			this.InitializeComponent();
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public List<string> Tags
		{
			get
			{
				if (!string.IsNullOrEmpty(this.txtNewTag.Text))
				{
					this.AddTag(this.txtNewTag.Text);
					this.txtNewTag.Text = string.Empty;
				}
				// A copy is returned so changes by the caller never reach this field, which must
				// stay in step with the labels.
				return new List<string>(this.tags);
			}
			set
			{
				this.Clear();
				foreach (string tag in value)
				{
					// AddTag trims each value and skips blank ones, so reading Tags back can give
					// fewer items than were set.
					this.AddTag(tag);
				}
			}
		}

		public string TagsText
		{
			get
			{
				if (!string.IsNullOrEmpty(this.txtNewTag.Text))
				{
					this.AddTag(this.txtNewTag.Text);
					this.txtNewTag.Text = string.Empty;
				}
				StringBuilder builder = new StringBuilder();
				foreach (string tag in this.tags)
				{
					if (builder.Length > 0)
					{
						builder.Append(" ");
					}
					builder.Append(tag);
				}
				return builder.ToString();
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public string[] AutoCompleteItems
		{
			get
			{
				if (this.txtNewTag.AutoCompleteCustomSource == null)
				{
					return null;
				}
				string[] items = new string[this.txtNewTag.AutoCompleteCustomSource.Count];
				this.txtNewTag.AutoCompleteCustomSource.CopyTo(items, 0);
				return items;
			}
			set
			{
				AutoCompleteStringCollection items = new AutoCompleteStringCollection();
				if (value != null)
				{
					items.AddRange(value);
				}
				this.txtNewTag.AutoCompleteCustomSource = items;
			}
		}

		public void Clear()
		{
			this.tagFlowPanel.SuspendLayout();
			// Stops at one control so the text box survives; removing index Count - 2 each time
			// takes the label just before it.
			while (this.tagFlowPanel.Controls.Count > 1)
			{
				this.tagFlowPanel.Controls.RemoveAt(this.tagFlowPanel.Controls.Count - 2);
			}
			this.tagFlowPanel.ResumeLayout();
			this.tags.Clear();
		}

		private void TxtNewTag_KeyDown(object sender, KeyEventArgs e)
		{
			TextBox tb = (TextBox)sender;
			if (e.KeyCode == Keys.Return)
			{
				this.AddTag(tb.Text);
				tb.Text = string.Empty;
				e.Handled = true;
				e.SuppressKeyPress = true;
			}
			else if (e.KeyCode == Keys.Back && tb.SelectionStart == 0)
			{
				// Backspace with the caret at the start deletes the last tag instead of a
				// character.
				this.RemoveLastTag();
				e.Handled = true;
				e.SuppressKeyPress = true;
			}
		}

		private void AddTag(string tag)
		{
			tag = tag.Trim();
			if (!string.IsNullOrEmpty(tag))
			{
				Label lblTag = new Label()
				{
					Text = tag,
					AutoSize = true,
					Padding = new Padding(0, 6, 0, 0),
					ForeColor = Color.White
				};

				this.tagFlowPanel.SuspendLayout();
				this.tagFlowPanel.Controls.Add(lblTag);
				// Add puts the label after the text box, and moving it to Count - 2 puts it back
				// in front: [a, box] becomes [a, box, b], then [a, b, box].
				this.tagFlowPanel.Controls.SetChildIndex(lblTag, this.tagFlowPanel.Controls.Count - 2);
				this.tagFlowPanel.ResumeLayout();
				this.tags.Add(tag);
				this.tagFlowPanel.VerticalScroll.Value = this.tagFlowPanel.VerticalScroll.Maximum;
			}
		}

		private void RemoveLastTag()
		{
			if (this.tagFlowPanel.Controls.Count > 1)
			{
				this.tagFlowPanel.SuspendLayout();
				this.tagFlowPanel.Controls.RemoveAt(this.tagFlowPanel.Controls.Count - 2);
				this.tagFlowPanel.ResumeLayout();
				this.tags.RemoveAt(this.tags.Count - 1);
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (this.components != null))
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.tagFlowPanel = new FlowLayoutPanel();
			this.txtNewTag = new TextBox();
			this.tagFlowPanel.SuspendLayout();
			base.SuspendLayout();
			this.tagFlowPanel.AutoScroll = true;
			this.tagFlowPanel.AutoScrollMargin = new Size(10, 0);
			this.tagFlowPanel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			this.tagFlowPanel.Controls.Add(this.txtNewTag);
			this.tagFlowPanel.Dock = DockStyle.Fill;
			this.tagFlowPanel.Location = new Point(0, 0);
			this.tagFlowPanel.Name = "tagFlowPanel";
			this.tagFlowPanel.Size = new Size(0x123, 0x38);
			this.tagFlowPanel.TabIndex = 0;
			this.txtNewTag.AcceptsReturn = true;
			this.txtNewTag.AcceptsTab = true;
			this.txtNewTag.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
			this.txtNewTag.AutoCompleteSource = AutoCompleteSource.CustomSource;
			this.txtNewTag.KeyDown += new KeyEventHandler(this.TxtNewTag_KeyDown);
			this.txtNewTag.Location = new Point(3, 3);
			this.txtNewTag.Name = "txtNewTag";
			this.txtNewTag.Size = new Size(0x49, 20);
			this.txtNewTag.TabIndex = 0;
			base.AutoScaleDimensions = new SizeF(6f, 13f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.Controls.Add(this.tagFlowPanel);
			base.Name = "TagControl";
			base.Size = new Size(0x123, 0x38);
			this.tagFlowPanel.ResumeLayout(false);
			this.tagFlowPanel.PerformLayout();
			base.ResumeLayout(false);
		}
	}
}
