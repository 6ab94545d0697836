/*
 * Vertical scrolling list: a top-down, non-wrapping FlowLayoutPanel fills the control. Every child
 * added is set to the control width less 25 scaled pixels, and the widths are reapplied on each
 * size change so rows follow the panel width.
 */
namespace ImageEditor
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using QuateTia.RalreTro;

    internal class SharingResultsPanel : UserControl
    {
        #region Designer

        private IContainer components;

        private FlowLayoutPanel flowLayoutPanel;

        public SharingResultsPanel()
        {
            this.InitializeComponent();   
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
            this.flowLayoutPanel = new FlowLayoutPanel();
            this.SuspendLayout();

            this.flowLayoutPanel.AutoScroll = true;
            this.flowLayoutPanel.Dock = DockStyle.Fill;
            this.flowLayoutPanel.FlowDirection = FlowDirection.TopDown;
            this.flowLayoutPanel.Location = new Point(0, 0);
            this.flowLayoutPanel.Name = "flowLayoutPanel";
            this.flowLayoutPanel.Size = new Size(260, 150);
            this.flowLayoutPanel.TabIndex = 0;
            this.flowLayoutPanel.WrapContents = false;

            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Transparent;
            this.Controls.Add(this.flowLayoutPanel);
            this.Name = "SharingResults";
            this.Size = new Size(260, 150);
            this.ResumeLayout(false);
        }

        #endregion Designer

        #region Controls

        private int MaxChildWidth
        {
            // Example: width 500 at scale 1 gives 475; narrow widths clamp to 0.
            get { return Math.Max(0, this.Width - (int)(25 * XForm.ScaleFactor.Width)); }
        }

        #endregion Controls

        public void Add(Control child)
        {
            this.flowLayoutPanel.Controls.Add(child);
            child.Width = this.MaxChildWidth;
            // Layout is resumed after every add, so each added row is laid out straight away.
            this.flowLayoutPanel.ResumeLayout();
        }

        public void Clear()
        {
            this.flowLayoutPanel.Controls.Clear();
            this.flowLayoutPanel.ResumeLayout();
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);

            // The check guards against size changes raised before InitializeComponent has created
            // the inner panel.
            if (this.flowLayoutPanel != null)
            {
                foreach (var control in this.flowLayoutPanel.Controls)
                {
                    ((Control)control).Width = this.MaxChildWidth;
                }
            }
        }
    }
}
