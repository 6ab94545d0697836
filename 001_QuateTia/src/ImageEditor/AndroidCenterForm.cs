/*
 * Runs a form that checks Media Foundation support and a license once shown, then starts an
 * Android Debug Bridge from an adb path and adds one tab per connected device. Bridge creation and
 * the device query run on worker tasks, while AddDevice moves each device event back to the UI
 * thread before it changes tabs. The placeholder tab tpInit is removed when the first device
 * arrives, and a device whose serial number already has a tab only re-selects it. While the close
 * button is disabled, closing is refused; otherwise closing unhooks the device handler, stops the
 * bridge and disconnects it.
 */
using QuateTia.Screenpresso;
using QuateTia.RalreTro;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ImageEditor
{
    internal partial class AndroidCenterForm : XForm
    {
        /// <summary>
        /// Stays null until InitializeAsync creates the bridge, so OnFormClosing checks for null
        /// and skips teardown when the form closes before setup.
        /// </summary>
        private Managed.Adb.AndroidDebugBridge AndroidDebugBridge;
        private System.ComponentModel.IContainer components;
        private XButton btnClose;
        private XTabControl tabControl;
        private XTabPage tpInit;
        private Label lblInitAdb;
        private ProgressBar progressBar;
        private XButton btnHelp;
        private ToolTip tt_btnHelp;

        public AndroidCenterForm()
        {
            this.InitializeComponent();
            this.lblInitAdb.Text = Resources2.AndroidDebugBridgeInitializing;
            this.tt_btnHelp.SetToolTip(this.btnHelp, Resources2.Help);

            // Control texts
            this.btnClose.Text = Resources2.Close;

            // Form texts
            this.Text = Resources2.AndroidCenter;
        }

        /// <summary>
        /// OnFormClosing reads the button's Enabled state to cancel a close, so this also blocks
        /// the window's own close box, not only the button.
        /// </summary>
        internal void SetCloseEnabled(bool enable)
        {
            this.btnClose.Enabled = enable;
        }

        #region Private Methods

        /// <summary>
        /// The checks run in a fixed order, Media Foundation first and then the license, and
        /// InitializeAsync starts only if both pass. A Media Foundation failure leaves the form
        /// open with a message and no progress bar, while a failed license closes the form.
        /// </summary>
        protected override void OnShown(EventArgs e)
        {
            try
            {
                base.OnShown(e);
                XWindowUtils.SetForegroundWindow(this);

                if (!MediaFoundationRecorderHelper.InitMediaFoundation(false))
                {
                    this.lblInitAdb.Text = Resources2.Windows10OrAboveIsRequired;
                    this.progressBar.Visible = false;
                    return;
                }

                if (!PurchaseForm.ValidateLicense(this, "android", FeatureTier.Pro, null))
                {
                    this.Close();
                    return;
                }

                // Not awaited: control returns here at its first await, and later errors leave as
                // ScreenStepException rather than reaching this catch.
                this.InitializeAsync();
            }
            catch (Exception ex)
            {
                ExceptionReportForm.ShowException(this, ex, "AndroidCenterForm.OnShown");
            }
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            try
            {
                base.OnFormClosing(e);

                if (!this.btnClose.Enabled)
                {
                    e.Cancel = true;
                    return;
                }

                if (this.AndroidDebugBridge != null)
                {
                    // The handler is unhooked before Stop, so device events raised during teardown
                    // are not passed to AddDevice.
                    this.AndroidDebugBridge.DeviceConnected -= this.AddDevice;
                    this.AndroidDebugBridge.Stop();

                    Managed.Adb.AndroidDebugBridge.DisconnectBridge();
                }
            }
            catch (System.IO.IOException)
            {
            }
            catch (Exception ex)
            {
                ExceptionReportForm.ShowException(this, ex, "AndroidCenterForm.OnFormClosing");
            }
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            try
            {
                base.OnFormClosed(e);
                // The returned task is discarded, so closing does not wait for the workspace to be
                // shown again.
                _ = App.Instance.Workspace.DisplayWorkspace("AndroidCenterForm.OnFormClosed");
            }
            catch (Exception ex)
            {
                ExceptionReportForm.ShowException(this, ex, "AndroidCenterForm.OnFormClosed");
            }
        }

        private void BtnClose_Click(object sender, EventArgs e)
        {
            try
            {
                this.Close();
            }
            catch (Exception ex)
            {
                ExceptionReportForm.ShowException(this, ex, "AndroidCenterForm.BtnClose_Click");
            }
        }

        private void BtnHelp_Click(object sender, EventArgs e)
        {
            try
            {
                using (AndroidHelpForm frm = new AndroidHelpForm())
                {
                    frm.ShowDialog(this);
                }
            }
            catch (Exception ex)
            {
                ExceptionReportForm.ShowException(this, ex, "AndroidCenterForm.BtnHelp_Click");
            }
        }

        /// <summary>
        /// step records the last stage reached, and the wrapped ScreenStepException reports it; for
        /// example, "8" means GetDevices threw. Worker lambdas also write to it.
        /// </summary>
        private async void InitializeAsync()
        {
            string step = "1";
            try
            {
                Installer adbDownloader = new Installer(this);

                step = "2";
                string adbPath = adbDownloader.GetAdbPath();

                step = "3";
                // A blank path closes the form without creating a bridge, so the
                // AndroidDebugBridge field stays null.
                if (string.IsNullOrWhiteSpace(adbPath))
                {
                    this.Close();
                    return;
                }

                step = "4";
                await Task.Factory.StartNew(() =>
                {
                    step = "5";
                    this.AndroidDebugBridge = Managed.Adb.AndroidDebugBridge.CreateBridge(adbPath, false);
                    step = "6";
                    this.AndroidDebugBridge.DeviceConnected += new EventHandler<Managed.Adb.DeviceEventArgs>(this.AddDevice);
                });

                step = "7";
                // Devices already connected when the bridge starts are fetched once and passed
                // through AddDevice as if each had raised DeviceConnected. Devices that arrive
                // later come through the event handler subscribed above.
                if (this.AndroidDebugBridge.HasInitialDeviceList())
                {
                    List<Managed.Adb.Device> devicesTmp = null;
                    await Task.Factory.StartNew(() =>
                    {
                        step = "8";
                        devicesTmp = Managed.Adb.AdbHelper.Instance.GetDevices(Managed.Adb.AndroidDebugBridge.SocketAddress);
                    });

                    step = "9";
                    devicesTmp.ForEach(device => this.AddDevice(this, new Managed.Adb.DeviceEventArgs(device)));
                }

                step = "10";
                // The one-second wait runs off the UI thread before the label switches to the
                // scanning text. That label lives on tpInit, which AddDevice removes once any
                // device appears.
                await Task.Factory.StartNew(() => { Thread.Sleep(1000); });
                this.lblInitAdb.Text = Resources2.NoDeviceDetectedScanning;
            }
            catch (Exception ex)
            {
                throw new ScreenStepException("AndroidCenterForm", "InitializeAsync", step, ex);
            }
        }

        private void AddDevice(object sender, Managed.Adb.DeviceEventArgs e)
        {
            try
            {
                // Bridge events can arrive on a background thread. BeginInvoke posts the same
                // arguments back, so everything below runs on the UI thread.
                if (this.InvokeRequired)
                {
                    this.BeginInvoke(new EventHandler<Managed.Adb.DeviceEventArgs>(this.AddDevice), sender, e);
                    return;
                }

                Managed.Adb.IDevice device = e.Device;
                if (device == null) return;
                // Properties are fetched only for an online device that has none yet, so the tab
                // naming below can read the manufacturer and model.
                if (device.IsOnline && device.Properties.Count == 0)
                {
                    device.RefreshProperties();
                }

                // Removing the placeholder again on later calls has no effect once it is gone.
                this.tabControl.Controls.Remove(this.tpInit);
                // Tabs are keyed by serial number through Name, so a device that reconnects finds
                // its existing tab instead of getting a duplicate.
                int i = this.tabControl.Controls.IndexOfKey(device.SerialNumber);
                if (i != -1)
                {
                    // Only select the device's tab
                    this.tabControl.SelectedIndex = i;
                    ((AndroidCenterControl)(this.tabControl.SelectedTab.Controls[0])).SetDevice(device);
                    return;
                }

                // Device was added to the list
                AndroidCenterControl page = new AndroidCenterControl(device);
                XTabPage tabPage = new XTabPage
                {
                    BackColor = this.BackColor,
                    ForeColor = this.ForeColor,
                    Name = device.SerialNumber,
                    TabBackColor = this.BackColor,
                    Tag = device.SerialNumber
                };
                tabPage.Controls.Add(page);
                // Only the manufacturer is title-cased, using the current culture; the model keeps
                // the text the device reports.
                if (device.Properties.TryGetValue("ro.product.manufacturer", out string deviceManufacturer))
                {
                    deviceManufacturer = System.Threading.Thread.CurrentThread.CurrentCulture.TextInfo.ToTitleCase(deviceManufacturer);
                }

                device.Properties.TryGetValue("ro.product.model", out string deviceModel);
                // For example, "samsung" and "SM-G991B" give "Samsung SM-G991B". If both values
                // are missing, the concatenation is a single space, which trims to empty, so the
                // serial number names the tab.
                string model = (deviceManufacturer + " " + deviceModel).Trim();
                if (!string.IsNullOrWhiteSpace(model))
                {
                    tabPage.Text = model;
                }
                else
                {
                    tabPage.Text = device.SerialNumber;
                }

                this.tabControl.Controls.Add(tabPage);
                this.tabControl.SelectedTab = tabPage;
                // The tab strip is shown from the first device tab onward.
                this.tabControl.ShowTabs = true;
            }
            catch (Exception ex)
            {
                ExceptionReportForm.ShowException(this, ex, "AndroidCenterForm.AddDevice");
            }
        }
        #endregion

        /// <summary>
        /// Only the designer components are disposed here; the bridge is released in OnFormClosing.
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
