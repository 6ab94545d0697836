/*
 * Provides the border tab of an effect dialog, editing a shared EffectBorder object that holds
 * four torn-edge flags, three layer widths with their colours, and a corner radius. OnLoad copies
 * the object's values into the controls. Each handler writes one control's value back into the
 * object and then calls the parent dialog's fvn.
 */
using System;
using QuateTia.Screenpresso;
using System.Windows.Forms;
using QuateTia.RalreTro;
using System.ComponentModel;

namespace ImageEditing
{
    internal partial class EffectBorderControl : UserControl
    {
        #region Fields (2)

        /// <summary>
        /// Receives an fvn call after every change and is the owner passed to the exception report.
        /// </summary>
        private readonly EffectDialog parentForm;
        /// <summary>
        /// Shared with the parent dialog and changed in place by every handler, so edits take
        /// effect before the dialog closes.
        /// </summary>
        private readonly EffectBorder border;
        private IContainer components;
        private ImageList imageList;
        private XButton btnNone;
        private XColorPickerButton btnOuterColor;
        private XTrackBar tbCornerRadius;
        private XButton btnTornTop;
        private XButton btnTornBottom;
        private XButton btnTornLeft;
        private XButton btnTornRight;
        private XTrackBar tbInnerWidth;
        private XTrackBar tbOuterWidth;
        private Label label1;
        private Label lblBorderWidth;
        private Label lblBorderRound;
        private Label lblTorn;
        private XColorPickerButton btnInnerColor;
        private Label label2;
        private XTrackBar tbMiddleWidth;
        private XColorPickerButton btnMiddleColor;

        #endregion Fields

        #region Constructors (1)

        /// <summary>
        /// helper is the border object that the controls read and write.
        /// </summary>
        public EffectBorderControl(EffectDialog parentForm, EffectBorder helper)
        {
            this.InitializeComponent();
            this.parentForm = parentForm;
            this.border = helper;
        }

        #endregion Constructors

        #region Methods (9)

        /// <summary>
        /// Copies the current border values into the controls. Any exception is reported through
        /// ExceptionReportForm with the parent form rather than propagated.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            try
            {
                base.OnLoad(e);

                this.btnTornLeft.Checked = border.TornEdgeLeft;
                this.btnTornRight.Checked = border.TornEdgeRight;
                this.btnTornTop.Checked = border.TornEdgeTop;
                this.btnTornBottom.Checked = border.TornEdgeBottom;

                // Each width trackbar maps straight to one width field, and the radius trackbar to
                // RoundWidth.
                this.tbInnerWidth.Value = border.InnerWidth;
                this.tbMiddleWidth.Value = border.MiddleWidth;
                this.tbOuterWidth.Value = border.OuterWidth;
                this.tbCornerRadius.Value = border.RoundWidth;

                this.btnInnerColor.SelectedColor = border.InnerColor;
                this.btnMiddleColor.SelectedColor = border.MiddleColor;
                this.btnOuterColor.SelectedColor = border.OuterColor;
            }
            catch (Exception ex)
            {
                global::ImageEditor.ExceptionReportForm.ShowException(parentForm, ex, "EffectBorderControl.OnLoad");
            }
        }

        /// <summary>
        /// Labels the trackbar with its value in points, such as "12 pt", before storing the value
        /// and notifying the parent.
        /// </summary>
        private void TbOuterWidth_ValueChanged(object sender, XValueChangedEventArgs e)
        {
            tbOuterWidth.Text = String.Format("{0} pt", tbOuterWidth.Value);
            border.OuterWidth = tbOuterWidth.Value;
            parentForm.fvn();
        }

        private void TbInnerWidth_ValueChanged(object sender, XValueChangedEventArgs e)
        {
            tbInnerWidth.Text = String.Format("{0} pt", tbInnerWidth.Value);
            border.InnerWidth = tbInnerWidth.Value;
            parentForm.fvn();
        }

        private void TbCornerRadius_ValueChanged(object sender, XValueChangedEventArgs e)
        {
            tbCornerRadius.Text = String.Format("{0} pt", tbCornerRadius.Value);
            border.RoundWidth = tbCornerRadius.Value;
            parentForm.fvn();
        }

        /// <summary>
        /// Each colour picker writes only its own layer colour.
        /// </summary>
        private void BtnOuterColor_SelectedColorChanged(object sender, EventArgs e)
        {
            border.OuterColor = btnOuterColor.SelectedColor;
            parentForm.fvn();
        }

        private void TbMiddleWidth_ValueChanged(object sender, XValueChangedEventArgs e)
        {
            tbMiddleWidth.Text = String.Format("{0} pt", tbMiddleWidth.Value);
            border.MiddleWidth = tbMiddleWidth.Value;
            parentForm.fvn();
        }

        private void BtnMiddleColor_SelectedColorChanged(object sender, EventArgs e)
        {
            border.MiddleColor = btnMiddleColor.SelectedColor;
            parentForm.fvn();
        }

        private void BtnInnerColor_SelectedColorChanged(object sender, EventArgs e)
        {
            border.InnerColor = btnInnerColor.SelectedColor;
            parentForm.fvn();
        }

        /// <summary>
        /// Each torn-edge button flips its own checked state on click and copies the new state into
        /// the matching edge flag.
        /// </summary>
        private void BtnTornTop_Click(object sender, EventArgs e)
        {
            btnTornTop.Checked = !btnTornTop.Checked;
            border.TornEdgeTop = btnTornTop.Checked;
            parentForm.fvn();
        }

        private void BtnTornRight_Click(object sender, EventArgs e)
        {
            btnTornRight.Checked = !btnTornRight.Checked;
            border.TornEdgeRight = btnTornRight.Checked;
            parentForm.fvn();
        }

        private void BtnTornBottom_Click(object sender, EventArgs e)
        {
            btnTornBottom.Checked = !btnTornBottom.Checked;
            border.TornEdgeBottom = btnTornBottom.Checked;
            parentForm.fvn();
        }

        private void BtnTornLeft_Click(object sender, EventArgs e)
        {
            btnTornLeft.Checked = !btnTornLeft.Checked;
            border.TornEdgeLeft = btnTornLeft.Checked;
            parentForm.fvn();
        }

        #endregion Methods

        /// <summary>
        /// Disposes the designer-created components before the base control cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
