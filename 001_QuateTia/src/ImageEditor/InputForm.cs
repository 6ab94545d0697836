namespace ImageEditor
{
    using QuateTia.Screenpresso;
    using QuateTia.RalreTro;
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;

    internal class InputForm : ThemedForm
    {
        private IContainer components;
        private XButton btnCancel;
        private XButton btnOk;
        private Label lblDescription;
        private TextBox txtValue;

        public InputForm()
        {
            this.InitializeComponent();
            this.lblDescription.Text = Resources2.PleaseProvideAValue;
            this.btnOk.Text = Resources2.OK;
            this.btnCancel.Text = Resources2.Cancel;
            this.Text = Resources2.Input;
        }

        /// <summary>
        /// Any failure to raise the window is swallowed so the dialog still opens.
        /// </summary>
        protected override void OnShown(EventArgs e)
        {
            try
            {
                base.OnShown(e);
                XWindowUtils.SetForegroundWindow(this);
            }
            catch
            {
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
            this.btnCancel = new XButton();
            this.btnOk = new XButton();
            this.lblDescription = new Label();
            this.txtValue = new TextBox();
            this.SuspendLayout();
            base.TitleBarMinimizeButton.Location = new System.Drawing.Point(210, 3);
            base.TitleBarMaximizeButton.Location = new System.Drawing.Point(0xe7, 3);
            base.TitleBarMaximizeButton.TabIndex = 5;
            base.TitleBarCloseButton.Location = new System.Drawing.Point(0xfc, 3);
            base.TitleBarCloseButton.TabIndex = 6;
            this.btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(182, 0x5f);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(0x4f, 0x1b);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnOk.DialogResult = DialogResult.OK;
            this.btnOk.Location = new System.Drawing.Point(0x61, 0x5f);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(0x4f, 0x1b);
            this.btnOk.TabIndex = 2;
            this.btnOk.Text = "&OK";
            this.btnOk.UseVisualStyleBackColor = false;
            this.lblDescription.AutoSize = true;
            this.lblDescription.Location = new System.Drawing.Point(0x12, 0x24);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(0x79, 13);
            this.lblDescription.TabIndex = 0;
            this.lblDescription.Text = "Please provide a value :";
            this.txtValue.Location = new System.Drawing.Point(0x15, 0x3e);
            this.txtValue.Name = "txtValue";
            this.txtValue.Size = new System.Drawing.Size(0xeb, 20);
            this.txtValue.TabIndex = 1;
            base.AcceptButton = this.btnOk;
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.CancelButton = this.btnCancel;
            base.ClientSize = new System.Drawing.Size(0x114, 0x86);
            base.Controls.Add(this.txtValue);
            base.Controls.Add(this.lblDescription);
            base.Controls.Add(this.btnCancel);
            base.Controls.Add(this.btnOk);
            base.MaximumSize = new System.Drawing.Size(0x738, 0x4b0);
            base.Name = "InputForm";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Input";
            base.Controls.SetChildIndex(base.TitleBarCloseButton, 0);
            base.Controls.SetChildIndex(base.TitleBarMaximizeButton, 0);
            base.Controls.SetChildIndex(base.TitleBarMinimizeButton, 0);
            base.Controls.SetChildIndex(this.btnOk, 0);
            base.Controls.SetChildIndex(this.btnCancel, 0);
            base.Controls.SetChildIndex(this.lblDescription, 0);
            base.Controls.SetChildIndex(this.txtValue, 0);
            this.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// Raw text, possibly empty; nothing checks it on OK.
        /// </summary>
        public string Value
        {
            get
            {
                return this.txtValue.Text;
            }
        }
    }
}
