/*
 * Builds a scrollable, dark-themed panel with a fixed grid of 31 preset buttons, each labelled
 * with an effect or frame name. It also builds a 32-bit image list sized 120 by 60. The form that
 * creates it is kept only as the owner for error reports, so load failures appear over that form
 * instead of escaping.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using QuateTia;
using QuateTia.RalreTro;
using QuateTia.Screenpresso;

namespace ImageEditor
{
    internal class EffectPresetControl : UserControl
    {
        /// <summary>
        /// Owner for the error report dialog; it is assigned after InitializeComponent, so it is
        /// still null while designer setup runs.
        /// </summary>
        private readonly EffectsForm parentForm;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ImageList imageList1;
        private QuateTia.RalreTro.XButton xButton2;
        private QuateTia.RalreTro.XButton xButton3;
        private QuateTia.RalreTro.XButton xButton4;
        private QuateTia.RalreTro.XButton xButton5;
        private QuateTia.RalreTro.XButton xButton6;
        private QuateTia.RalreTro.XButton xButton7;
        private QuateTia.RalreTro.XButton xButton8;
        private QuateTia.RalreTro.XButton xButton9;
        private QuateTia.RalreTro.XButton xButton1;
        private QuateTia.RalreTro.XButton xButton10;
        private QuateTia.RalreTro.XButton xButton11;
        private QuateTia.RalreTro.XButton xButton12;
        private QuateTia.RalreTro.XButton xButton13;
        private QuateTia.RalreTro.XButton xButton14;
        private QuateTia.RalreTro.XButton xButton15;
        private QuateTia.RalreTro.XButton xButton16;
        private QuateTia.RalreTro.XButton xButton17;
        private QuateTia.RalreTro.XButton xButton18;
        private QuateTia.RalreTro.XButton xButton19;
        private QuateTia.RalreTro.XButton xButton20;
        private QuateTia.RalreTro.XButton xButton21;
        private QuateTia.RalreTro.XButton xButton22;
        private QuateTia.RalreTro.XButton xButton23;
        private QuateTia.RalreTro.XButton xButton24;
        private QuateTia.RalreTro.XButton xButton25;
        private QuateTia.RalreTro.XButton xButton26;
        private QuateTia.RalreTro.XButton xButton27;
        private QuateTia.RalreTro.XButton xButton28;
        private QuateTia.RalreTro.XButton xButton29;
        private QuateTia.RalreTro.XButton xButton30;
        private QuateTia.RalreTro.XButton xButton31;

        public EffectPresetControl(EffectsForm parentForm)
        {
            InitializeComponent();
            this.parentForm = parentForm;
        }

        #region Methods
        /// <summary>
        /// Any exception from the base load, including Load event handlers it raises, is shown in a
        /// report dialog over the parent form instead of propagating.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            try
            {
                base.OnLoad(e);
            }
            catch (Exception ex)
            {
                ExceptionReportForm.ShowException(this.parentForm, ex, "EffectPresetControl.OnLoad");
            }
        }

        /// <summary>
        /// The container owns the image list; the buttons are child controls and are released by
        /// the base call.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }

            base.Dispose(disposing);
        }
        /// <summary>
        /// Buttons sit on a 67-pixel pitch (61 pixels wide plus a 6-pixel gap). Columns start at x
        /// = 23, 90, 157 and so on up to 492, and rows start at y = 15, 82, 149, 216 and 283.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            imageList1 = new System.Windows.Forms.ImageList(this.components);
            xButton2 = new QuateTia.RalreTro.XButton();
            xButton3 = new QuateTia.RalreTro.XButton();
            xButton4 = new QuateTia.RalreTro.XButton();
            xButton5 = new QuateTia.RalreTro.XButton();
            xButton6 = new QuateTia.RalreTro.XButton();
            xButton7 = new QuateTia.RalreTro.XButton();
            xButton8 = new QuateTia.RalreTro.XButton();
            xButton9 = new QuateTia.RalreTro.XButton();
            xButton1 = new QuateTia.RalreTro.XButton();
            xButton10 = new QuateTia.RalreTro.XButton();
            xButton11 = new QuateTia.RalreTro.XButton();
            xButton12 = new QuateTia.RalreTro.XButton();
            xButton13 = new QuateTia.RalreTro.XButton();
            xButton14 = new QuateTia.RalreTro.XButton();
            xButton15 = new QuateTia.RalreTro.XButton();
            xButton16 = new QuateTia.RalreTro.XButton();
            xButton17 = new QuateTia.RalreTro.XButton();
            xButton18 = new QuateTia.RalreTro.XButton();
            xButton19 = new QuateTia.RalreTro.XButton();
            xButton20 = new QuateTia.RalreTro.XButton();
            xButton21 = new QuateTia.RalreTro.XButton();
            xButton22 = new QuateTia.RalreTro.XButton();
            xButton23 = new QuateTia.RalreTro.XButton();
            xButton24 = new QuateTia.RalreTro.XButton();
            xButton25 = new QuateTia.RalreTro.XButton();
            xButton26 = new QuateTia.RalreTro.XButton();
            xButton27 = new QuateTia.RalreTro.XButton();
            xButton28 = new QuateTia.RalreTro.XButton();
            xButton29 = new QuateTia.RalreTro.XButton();
            xButton30 = new QuateTia.RalreTro.XButton();
            xButton31 = new QuateTia.RalreTro.XButton();
            this.SuspendLayout();
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageList1.ImageSize = new System.Drawing.Size(120, 60);
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // xButton2
            // 
            this.xButton2.Location = new System.Drawing.Point(23, 15);
            this.xButton2.Name = "xButton2";
            this.xButton2.ShowBorders = QuateTia.RalreTro.XBorderVisibility.Always;
            this.xButton2.Size = new System.Drawing.Size(61, 61);
            this.xButton2.TabIndex = 0;
            this.xButton2.Text = "Simple border";
            this.xButton2.UseVisualStyleBackColor = false;
            // 
            // xButton3
            // 
            this.xButton3.Location = new System.Drawing.Point(90, 15);
            this.xButton3.Name = "xButton3";
            this.xButton3.ShowBorders = QuateTia.RalreTro.XBorderVisibility.Always;
            this.xButton3.Size = new System.Drawing.Size(61, 61);
            this.xButton3.TabIndex = 0;
            this.xButton3.Text = "Round border";
            this.xButton3.UseVisualStyleBackColor = false;
            // 
            // xButton4
            // 
            this.xButton4.Location = new System.Drawing.Point(23, 149);
            this.xButton4.Name = "xButton4";
            this.xButton4.ShowBorders = QuateTia.RalreTro.XBorderVisibility.Always;
            this.xButton4.Size = new System.Drawing.Size(61, 61);
            this.xButton4.TabIndex = 0;
            this.xButton4.Text = "Reflection";
            this.xButton4.UseVisualStyleBackColor = false;
            // 
            // xButton5
            // 
            this.xButton5.Location = new System.Drawing.Point(23, 82);
            this.xButton5.Name = "xButton5";
            this.xButton5.ShowBorders = QuateTia.RalreTro.XBorderVisibility.Always;
            this.xButton5.Size = new System.Drawing.Size(61, 61);
            this.xButton5.TabIndex = 0;
            this.xButton5.Text = "Drop shadow";
            this.xButton5.UseVisualStyleBackColor = false;
            // 
            // xButton6
            // 
            this.xButton6.Location = new System.Drawing.Point(157, 82);
            this.xButton6.Name = "xButton6";
            this.xButton6.ShowBorders = QuateTia.RalreTro.XBorderVisibility.Always;
            this.xButton6.Size = new System.Drawing.Size(61, 61);
            this.xButton6.TabIndex = 0;
            this.xButton6.Text = "Shadow 2";
            this.xButton6.UseVisualStyleBackColor = false;
            // 
            // xButton7
            // 
            this.xButton7.Location = new System.Drawing.Point(90, 82);
            this.xButton7.Name = "xButton7";
            this.xButton7.ShowBorders = QuateTia.RalreTro.XBorderVisibility.Always;
            this.xButton7.Size = new System.Drawing.Size(61, 61);
            this.xButton7.TabIndex = 0;
            this.xButton7.Text = "Shadow 1";
            this.xButton7.UseVisualStyleBackColor = false;
            // 
            // xButton8
            // 
            this.xButton8.Location = new System.Drawing.Point(224, 82);
            this.xButton8.Name = "xButton8";
            this.xButton8.ShowBorders = QuateTia.RalreTro.XBorderVisibility.Always;
            this.xButton8.Size = new System.Drawing.Size(61, 61);
            this.xButton8.TabIndex = 0;
            this.xButton8.Text = "Shadow 3";
            this.xButton8.UseVisualStyleBackColor = false;
            // 
            // xButton9
            // 
            this.xButton9.Location = new System.Drawing.Point(157, 149);
            this.xButton9.Name = "xButton9";
            this.xButton9.ShowBorders = QuateTia.RalreTro.XBorderVisibility.Always;
            this.xButton9.Size = new System.Drawing.Size(61, 61);
            this.xButton9.TabIndex = 0;
            this.xButton9.Text = "Vignetting";
            this.xButton9.UseVisualStyleBackColor = false;
            // 
            // xButton1
            // 
            this.xButton1.Location = new System.Drawing.Point(224, 149);
            this.xButton1.Name = "xButton1";
            this.xButton1.ShowBorders = QuateTia.RalreTro.XBorderVisibility.Always;
            this.xButton1.Size = new System.Drawing.Size(61, 61);
            this.xButton1.TabIndex = 0;
            this.xButton1.Text = "Grayscale";
            this.xButton1.UseVisualStyleBackColor = false;
            // 
            // xButton10
            // 
            this.xButton10.Location = new System.Drawing.Point(90, 149);
            this.xButton10.Name = "xButton10";
            this.xButton10.ShowBorders = QuateTia.RalreTro.XBorderVisibility.Always;
            this.xButton10.Size = new System.Drawing.Size(61, 61);
            this.xButton10.TabIndex = 0;
            this.xButton10.Text = "45°";
            this.xButton10.UseVisualStyleBackColor = false;
            // 
            // xButton11
            // 
            this.xButton11.Location = new System.Drawing.Point(157, 15);
            this.xButton11.Name = "xButton11";
            this.xButton11.ShowBorders = QuateTia.RalreTro.XBorderVisibility.Always;
            this.xButton11.Size = new System.Drawing.Size(61, 61);
            this.xButton11.TabIndex = 0;
            this.xButton11.Text = "Curly corner";
            this.xButton11.UseVisualStyleBackColor = false;
            // 
            // xButton12
            // 
            this.xButton12.Location = new System.Drawing.Point(224, 15);
            this.xButton12.Name = "xButton12";
            this.xButton12.ShowBorders = QuateTia.RalreTro.XBorderVisibility.Always;
            this.xButton12.Size = new System.Drawing.Size(61, 61);
            this.xButton12.TabIndex = 0;
            this.xButton12.Text = "Polaroïd";
            this.xButton12.UseVisualStyleBackColor = false;
            // 
            // xButton13
            // 
            this.xButton13.Location = new System.Drawing.Point(23, 216);
            this.xButton13.Name = "xButton13";
            this.xButton13.ShowBorders = QuateTia.RalreTro.XBorderVisibility.Always;
            this.xButton13.Size = new System.Drawing.Size(61, 61);
            this.xButton13.TabIndex = 0;
            this.xButton13.Text = "Play 1";
            this.xButton13.UseVisualStyleBackColor = false;
            // 
            // xButton14
            // 
            this.xButton14.Location = new System.Drawing.Point(90, 216);
            this.xButton14.Name = "xButton14";
            this.xButton14.ShowBorders = QuateTia.RalreTro.XBorderVisibility.Always;
            this.xButton14.Size = new System.Drawing.Size(61, 61);
            this.xButton14.TabIndex = 0;
            this.xButton14.Text = "Play 2";
            this.xButton14.UseVisualStyleBackColor = false;
            // 
            // xButton15
            // 
            this.xButton15.Location = new System.Drawing.Point(157, 216);
            this.xButton15.Name = "xButton15";
            this.xButton15.ShowBorders = QuateTia.RalreTro.XBorderVisibility.Always;
            this.xButton15.Size = new System.Drawing.Size(61, 61);
            this.xButton15.TabIndex = 0;
            this.xButton15.Text = "On going";
            this.xButton15.UseVisualStyleBackColor = false;
            // 
            // xButton16
            // 
            this.xButton16.Location = new System.Drawing.Point(224, 216);
            this.xButton16.Name = "xButton16";
            this.xButton16.ShowBorders = QuateTia.RalreTro.XBorderVisibility.Always;
            this.xButton16.Size = new System.Drawing.Size(61, 61);
            this.xButton16.TabIndex = 0;
            this.xButton16.Text = "Gift";
            this.xButton16.UseVisualStyleBackColor = false;
            // 
            // xButton17
            // 
            this.xButton17.Location = new System.Drawing.Point(291, 216);
            this.xButton17.Name = "xButton17";
            this.xButton17.ShowBorders = QuateTia.RalreTro.XBorderVisibility.Always;
            this.xButton17.Size = new System.Drawing.Size(61, 61);
            this.xButton17.TabIndex = 0;
            this.xButton17.Text = "New";
            this.xButton17.UseVisualStyleBackColor = false;
            // 
            // xButton18
            // 
            this.xButton18.Location = new System.Drawing.Point(358, 216);
            this.xButton18.Name = "xButton18";
            this.xButton18.ShowBorders = QuateTia.RalreTro.XBorderVisibility.Always;
            this.xButton18.Size = new System.Drawing.Size(61, 61);
            this.xButton18.TabIndex = 0;
            this.xButton18.Text = "Featured";
            this.xButton18.UseVisualStyleBackColor = false;
            // 
            // xButton19
            // 
            this.xButton19.Location = new System.Drawing.Point(23, 283);
            this.xButton19.Name = "xButton19";
            this.xButton19.ShowBorders = QuateTia.RalreTro.XBorderVisibility.Always;
            this.xButton19.Size = new System.Drawing.Size(61, 61);
            this.xButton19.TabIndex = 0;
            this.xButton19.Text = "LCD";
            this.xButton19.UseVisualStyleBackColor = false;
            // 
            // xButton20
            // 
            this.xButton20.Location = new System.Drawing.Point(90, 283);
            this.xButton20.Name = "xButton20";
            this.xButton20.ShowBorders = QuateTia.RalreTro.XBorderVisibility.Always;
            this.xButton20.Size = new System.Drawing.Size(61, 61);
            this.xButton20.TabIndex = 0;
            this.xButton20.Text = "Laptop";
            this.xButton20.UseVisualStyleBackColor = false;
            // 
            // xButton21
            // 
            this.xButton21.Location = new System.Drawing.Point(157, 283);
            this.xButton21.Name = "xButton21";
            this.xButton21.ShowBorders = QuateTia.RalreTro.XBorderVisibility.Always;
            this.xButton21.Size = new System.Drawing.Size(61, 61);
            this.xButton21.TabIndex = 0;
            this.xButton21.Text = "Tablet";
            this.xButton21.UseVisualStyleBackColor = false;
            // 
            // xButton22
            // 
            this.xButton22.Location = new System.Drawing.Point(224, 283);
            this.xButton22.Name = "xButton22";
            this.xButton22.ShowBorders = QuateTia.RalreTro.XBorderVisibility.Always;
            this.xButton22.Size = new System.Drawing.Size(61, 61);
            this.xButton22.TabIndex = 0;
            this.xButton22.Text = "IE";
            this.xButton22.UseVisualStyleBackColor = false;
            // 
            // xButton23
            // 
            this.xButton23.Location = new System.Drawing.Point(291, 283);
            this.xButton23.Name = "xButton23";
            this.xButton23.ShowBorders = QuateTia.RalreTro.XBorderVisibility.Always;
            this.xButton23.Size = new System.Drawing.Size(61, 61);
            this.xButton23.TabIndex = 0;
            this.xButton23.Text = "FF";
            this.xButton23.UseVisualStyleBackColor = false;
            // 
            // xButton24
            // 
            this.xButton24.Location = new System.Drawing.Point(358, 283);
            this.xButton24.Name = "xButton24";
            this.xButton24.ShowBorders = QuateTia.RalreTro.XBorderVisibility.Always;
            this.xButton24.Size = new System.Drawing.Size(61, 61);
            this.xButton24.TabIndex = 0;
            this.xButton24.Text = "Chrome";
            this.xButton24.UseVisualStyleBackColor = false;
            // 
            // xButton25
            // 
            this.xButton25.Location = new System.Drawing.Point(291, 149);
            this.xButton25.Name = "xButton25";
            this.xButton25.ShowBorders = QuateTia.RalreTro.XBorderVisibility.Always;
            this.xButton25.Size = new System.Drawing.Size(61, 61);
            this.xButton25.TabIndex = 0;
            this.xButton25.Text = "Spotlight 1";
            this.xButton25.UseVisualStyleBackColor = false;
            // 
            // xButton26
            // 
            this.xButton26.Location = new System.Drawing.Point(358, 149);
            this.xButton26.Name = "xButton26";
            this.xButton26.ShowBorders = QuateTia.RalreTro.XBorderVisibility.Always;
            this.xButton26.Size = new System.Drawing.Size(61, 61);
            this.xButton26.TabIndex = 0;
            this.xButton26.Text = "Spotlight 2";
            this.xButton26.UseVisualStyleBackColor = false;
            // 
            // xButton27
            // 
            this.xButton27.Location = new System.Drawing.Point(291, 82);
            this.xButton27.Name = "xButton27";
            this.xButton27.ShowBorders = QuateTia.RalreTro.XBorderVisibility.Always;
            this.xButton27.Size = new System.Drawing.Size(61, 61);
            this.xButton27.TabIndex = 0;
            this.xButton27.Text = "Shadow 4";
            this.xButton27.UseVisualStyleBackColor = false;
            // 
            // xButton28
            // 
            this.xButton28.Location = new System.Drawing.Point(291, 15);
            this.xButton28.Name = "xButton28";
            this.xButton28.ShowBorders = QuateTia.RalreTro.XBorderVisibility.Always;
            this.xButton28.Size = new System.Drawing.Size(61, 61);
            this.xButton28.TabIndex = 0;
            this.xButton28.Text = "Paper Holder";
            this.xButton28.UseVisualStyleBackColor = false;
            // 
            // xButton29
            // 
            this.xButton29.Location = new System.Drawing.Point(425, 216);
            this.xButton29.Name = "xButton29";
            this.xButton29.ShowBorders = QuateTia.RalreTro.XBorderVisibility.Always;
            this.xButton29.Size = new System.Drawing.Size(61, 61);
            this.xButton29.TabIndex = 0;
            this.xButton29.Text = "Rubber tape";
            this.xButton29.UseVisualStyleBackColor = false;
            // 
            // xButton30
            // 
            this.xButton30.Location = new System.Drawing.Point(492, 216);
            this.xButton30.Name = "xButton30";
            this.xButton30.ShowBorders = QuateTia.RalreTro.XBorderVisibility.Always;
            this.xButton30.Size = new System.Drawing.Size(61, 61);
            this.xButton30.TabIndex = 0;
            this.xButton30.Text = "Trombone";
            this.xButton30.UseVisualStyleBackColor = false;
            // 
            // xButton31
            // 
            this.xButton31.Location = new System.Drawing.Point(358, 15);
            this.xButton31.Name = "xButton31";
            this.xButton31.ShowBorders = QuateTia.RalreTro.XBorderVisibility.Always;
            this.xButton31.Size = new System.Drawing.Size(61, 61);
            this.xButton31.TabIndex = 0;
            this.xButton31.Text = "Pin ";
            this.xButton31.UseVisualStyleBackColor = false;
            // 
            // EffectPresetControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.FromArgb(66, 66, 66);
            this.Controls.Add(this.xButton7);
            this.Controls.Add(this.xButton27);
            this.Controls.Add(this.xButton8);
            this.Controls.Add(this.xButton6);
            this.Controls.Add(this.xButton10);
            this.Controls.Add(this.xButton26);
            this.Controls.Add(this.xButton25);
            this.Controls.Add(this.xButton1);
            this.Controls.Add(this.xButton30);
            this.Controls.Add(this.xButton29);
            this.Controls.Add(this.xButton18);
            this.Controls.Add(this.xButton17);
            this.Controls.Add(this.xButton16);
            this.Controls.Add(this.xButton15);
            this.Controls.Add(this.xButton14);
            this.Controls.Add(this.xButton24);
            this.Controls.Add(this.xButton23);
            this.Controls.Add(this.xButton22);
            this.Controls.Add(this.xButton21);
            this.Controls.Add(this.xButton20);
            this.Controls.Add(this.xButton19);
            this.Controls.Add(this.xButton13);
            this.Controls.Add(this.xButton9);
            this.Controls.Add(this.xButton5);
            this.Controls.Add(this.xButton4);
            this.Controls.Add(this.xButton31);
            this.Controls.Add(this.xButton28);
            this.Controls.Add(this.xButton12);
            this.Controls.Add(this.xButton11);
            this.Controls.Add(this.xButton3);
            this.Controls.Add(this.xButton2);
            this.ForeColor = System.Drawing.Color.White;
            this.Name = "EffectPresetControl";
            this.Size = new System.Drawing.Size(584, 377);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
