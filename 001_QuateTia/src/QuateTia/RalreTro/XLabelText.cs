using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace QuateTia.RalreTro
{
    /// <summary>
    /// Label that turns into a text box to edit its text: a click (or
    /// <see cref="ShowTextBox"/>(true)) shows the text box over the label; leaving it, Enter on a
    /// single-line box or <see cref="ShowTextBox"/>(false) takes the edited text back.
    /// </summary>
    public class XLabelText : Label
    {
        private readonly TextBox textBox;

        public XLabelText()
        {
            textBox = new TextBox
            {
                Visible = false,
                Dock = DockStyle.Fill,
                BorderStyle = BorderStyle.FixedSingle,
            };
            textBox.Leave += delegate { ShowTextBox(false); };
            textBox.KeyDown += TextBox_KeyDown;
            Controls.Add(textBox);
        }

        /// <summary>
        /// The text box used to edit the text.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public TextBox TextBox
        {
            get { return textBox; }
        }

        /// <summary>
        /// Shows the text box with the label's text, or hides it and keeps its text.
        /// </summary>
        public void ShowTextBox(bool show)
        {
            if (show)
            {
                if (textBox.Visible)
                    return;
                textBox.Font = Font;
                textBox.Text = Text;
                textBox.Visible = true;
                textBox.Focus();
                textBox.SelectAll();
            }
            else
            {
                if (!textBox.Visible)
                    return;
                Text = textBox.Text;
                textBox.Visible = false;
            }
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            ShowTextBox(true);
        }

        private void TextBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter && !textBox.Multiline)
            {
                e.SuppressKeyPress = true;
                ShowTextBox(false);
            }
            else if (e.KeyCode == Keys.Escape)
            {
                // The edit is dropped: the label keeps its text.
                e.SuppressKeyPress = true;
                textBox.Text = Text;
                ShowTextBox(false);
            }
        }
    }
}
