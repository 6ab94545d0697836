namespace ImageEditor
{
    partial class EffectShadowControl
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.rbShadowLevel = new QuateTia.RalreTro.XTrackBar();
            this.lblShadow = new System.Windows.Forms.Label();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.listViewThumbnails = new System.Windows.Forms.ListView();
            this.SuspendLayout();
            // 
            // rbShadowLevel
            // 
            this.rbShadowLevel.BackColor = System.Drawing.Color.Transparent;
            this.rbShadowLevel.ForeColor = System.Drawing.Color.White;
            this.rbShadowLevel.Location = new System.Drawing.Point(81, 18);
            this.rbShadowLevel.Name = "rbShadowLevel";
            this.rbShadowLevel.Size = new System.Drawing.Size(144, 19);
            this.rbShadowLevel.SliderColor = System.Drawing.Color.White;
            this.rbShadowLevel.SmallChange = 20;
            this.rbShadowLevel.TabIndex = 17;
            this.rbShadowLevel.Text = "100%";
            this.rbShadowLevel.TextVisible = true;
            this.rbShadowLevel.Value = 100;
            this.rbShadowLevel.ValueChanged += new System.EventHandler<QuateTia.RalreTro.XValueChangedEventArgs>(this.rbShadowLevel_ValueChanged);
            // 
            // lblShadow
            // 
            this.lblShadow.AutoSize = true;
            this.lblShadow.BackColor = System.Drawing.Color.Transparent;
            this.lblShadow.ForeColor = System.Drawing.Color.White;
            this.lblShadow.Location = new System.Drawing.Point(14, 20);
            this.lblShadow.Name = "lblShadow";
            this.lblShadow.Size = new System.Drawing.Size(52, 13);
            this.lblShadow.TabIndex = 16;
            this.lblShadow.Text = "Intensity :";
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageList1.ImageSize = new System.Drawing.Size(120, 60);
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // listViewThumbnails
            // 
            this.listViewThumbnails.BackColor = System.Drawing.Color.White;
            this.listViewThumbnails.LargeImageList = this.imageList1;
            this.listViewThumbnails.Location = new System.Drawing.Point(17, 43);
            this.listViewThumbnails.MultiSelect = false;
            this.listViewThumbnails.Name = "listViewThumbnails";
            this.listViewThumbnails.RightToLeftLayout = true;
            this.listViewThumbnails.Size = new System.Drawing.Size(206, 300);
            this.listViewThumbnails.TabIndex = 22;
            this.listViewThumbnails.UseCompatibleStateImageBehavior = false;
            this.listViewThumbnails.SelectedIndexChanged += new System.EventHandler(this.listViewThumbnails_SelectedIndexChanged);
            // 
            // EffectShadowControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.FromArgb(66, 66, 66);
            this.Controls.Add(this.listViewThumbnails);
            this.Controls.Add(this.rbShadowLevel);
            this.Controls.Add(this.lblShadow);
            this.ForeColor = System.Drawing.Color.White;
            this.Name = "EffectShadowControl";
            this.Size = new System.Drawing.Size(243, 361);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private QuateTia.RalreTro.XTrackBar rbShadowLevel;
        private System.Windows.Forms.Label lblShadow;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.ListView listViewThumbnails;
    }
}
