using System.ComponentModel;
using System.Windows.Forms;

namespace ImageEditor
{
    internal partial class SpCloudSharingForm
    {
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // SpCloudSharingForm
            // 
            this.Name = "SpCloudSharingForm";
            this.Text = "SpCloudSharingForm";
            this.ResumeLayout(false);

        }

        private IContainer components;
    }
}
