/*
 * Shows a cloud-sync panel with a disclaimer and an agree button on its first tab, and a QR code
 * for the sharing account's workspace URL. The constructor fills the texts and the QR image, and
 * opens the second tab directly if the account already records agreement. Clicking agree sets that
 * flag on the caller's account and switches tabs. Double-clicking the QR code copies the URL, and
 * the help button opens a small popup. Errors in the click handlers are shown in the exception
 * report form instead of propagating.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Windows.Forms;
using QuateTia.Screenpresso;
using QuateTia.RalreTro;

namespace ImageEditor
{
    // ReSharper disable once InconsistentNaming
    internal partial class CloudSyncPropertiesControl : UserControl
    {
        /// <summary>
        /// The control reads the URL and agreement flag from this caller-owned account and writes
        /// the flag back to it, so the agreement is visible to everyone holding the same account.
        /// </summary>
        private readonly SpCloudAccount _sharingAccount;
        private IContainer components;
        private XPictureBox qrcode;
        private XTabControl tabCtrl;
        private XTabPage tabPage1;
        private XTabPage tabPage2;
        private XButton btnAgree;
        private Label lblDisclaimer;
        private XButton BtnHelp;

        public CloudSyncPropertiesControl(SpCloudAccount sharingAccount)
        {
            InitializeComponent();
            _sharingAccount = sharingAccount;
            lblDisclaimer.Text = Resources2.SpCloudSyncDisclaimer;
            btnAgree.Text = Resources2.IAgree;
            // The image is rendered at the picture box's size as set by InitializeComponent, which
            // therefore has to run first.
            qrcode.Image = QrCodeHelper.CreateQrCode(_sharingAccount.WorkspaceUrl, qrcode.Width, qrcode.Height);
            // The URL is kept in Text so the double-click handler can copy it without going back
            // to the account.
            qrcode.Text = _sharingAccount.WorkspaceUrl;
            if (_sharingAccount.SyncLicenseAgreed)
                tabCtrl.SelectedTab = tabPage2;
        }

        private void BtnAgree_Click(object sender, EventArgs e)
        {
            try
            {
                // The flag is set before the tab switch, so if the setter throws, the disclaimer
                // tab stays selected and the error is reported.
                _sharingAccount.SyncLicenseAgreed = true;
                tabCtrl.SelectedTab = tabPage2;
            }
            catch (Exception ex)
            {
                ExceptionReportForm.ShowException(FindForm(), ex, "CloudpressoSyncPropertiesUserControl.BtnAgree_Click");
            }
        }

        private void Qrcode_DoubleClick(object sender, EventArgs e)
        {
            XClipboard.SetText(FindForm(), qrcode.Text, false);
        }

        private void BtnHelp_Click(object sender, EventArgs e)
        {
            try
            {
                var controls = new List<Control>(2);
                // The resource string is a format whose placeholder receives the application
                // title.
                var label = new Label { AutoSize = true, Text = string.Format(Resources2.ThisAllowsTransimitingImagesFromAniPhone, AppInfo.Title) };
                controls.Add(label);
                // The popup is anchored to the clicked button (sender) and placed above it.
                var contextForm = new XContextForm((Control)sender, XContextForm.XLocationStyle.Above, controls.ToArray(), false, false)
                {
                    BackColor = ThemedForm.FallbackBackColor,
                    ForeColor = ThemedForm.FallbackForeColor,
                    Padding = new Padding(8, 8, 8, 8),
                    TopMost = true
                };
                contextForm.Show(this);
            }
            catch (Exception ex)
            {
                ExceptionReportForm.ShowException(FindForm(), ex, "CloudpressoSyncPropertiesUserControl.BtnHelp_Click");
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }
    }
}
