using System.ComponentModel;
using System.Windows.Forms;
using QuateTia.Screenpresso;

namespace ImageEditor
{
    internal partial class SystrayForm
    {
        private IContainer components;
        private NotifyIcon systrayIcon;
        private ContextMenuStrip systrayMenu;
        private ToolStripMenuItem menuItemScreenshotRegion;
        private ToolStripMenuItem menuItemScreenshotLastRegion;
        private ToolStripMenuItem menuItemScreenshotActiveWindow;
        private ToolStripMenuItem menuItemScreenshotFullScreen;
        private ToolStripMenuItem menuItemScreenshotAllScreens;
        private ToolStripMenuItem menuItemScreenshotAutoscroll;
        private ToolStripMenuItem menuItemScreenshotDelay;
        private ToolStripMenuItem menuItemColorPicker;
        private ToolStripMenuItem menuItemReconizeText;
        private ToolStripMenuItem menuItemReconizeQRCode;
        private ToolStripMenuItem menuItemVideo;
        private ToolStripMenuItem menuItemVideoRegion;
        private ToolStripMenuItem menuItemAndroidCenter;
        private ToolStripMenuItem menuItemPtTimer;
        public ToolStripMenuItem menuItemStart;
        public ToolStripMenuItem menuItemPause;
        public ToolStripMenuItem menuItemRestart;
        public ToolStripMenuItem menuItemStop;
        private ToolStripMenuItem menuItemWorkspace;
        private ToolStripMenuItem menuItemSettings;
        private ToolStripMenuItem menuItemExit;
        private ToolStripSeparator separatorCaptures;
        private ToolStripSeparator separatorVideo;
        private Timer maintenanceTimer;
        private Timer videoStopDelayTimer;
        private Timer blinkTimer;

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                keyInterceptor?.Dispose();
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
            systrayIcon = new NotifyIcon(components);
            systrayMenu = new ContextMenuStrip(components);
            menuItemScreenshotRegion = new ToolStripMenuItem();
            menuItemScreenshotLastRegion = new ToolStripMenuItem();
            menuItemScreenshotActiveWindow = new ToolStripMenuItem();
            menuItemScreenshotFullScreen = new ToolStripMenuItem();
            menuItemScreenshotAllScreens = new ToolStripMenuItem();
            menuItemScreenshotAutoscroll = new ToolStripMenuItem();
            menuItemScreenshotDelay = new ToolStripMenuItem();
            menuItemColorPicker = new ToolStripMenuItem();
            menuItemReconizeText = new ToolStripMenuItem();
            menuItemReconizeQRCode = new ToolStripMenuItem();
            menuItemVideo = new ToolStripMenuItem();
            menuItemVideoRegion = new ToolStripMenuItem();
            menuItemAndroidCenter = new ToolStripMenuItem();
            menuItemPtTimer = new ToolStripMenuItem();
            separatorCaptures = new ToolStripSeparator();
            menuItemStart = new ToolStripMenuItem();
            menuItemPause = new ToolStripMenuItem();
            menuItemRestart = new ToolStripMenuItem();
            menuItemStop = new ToolStripMenuItem();
            separatorVideo = new ToolStripSeparator();
            menuItemWorkspace = new ToolStripMenuItem();
            menuItemSettings = new ToolStripMenuItem();
            menuItemExit = new ToolStripMenuItem();
            maintenanceTimer = new Timer(components);
            videoStopDelayTimer = new Timer(components);
            blinkTimer = new Timer(components);
            systrayMenu.SuspendLayout();
            SuspendLayout();
            systrayIcon.ContextMenuStrip = systrayMenu;
            systrayIcon.Visible = true;
            systrayIcon.MouseClick += SystrayIcon_MouseClick;
            systrayMenu.Items.AddRange(new ToolStripItem[] {
                menuItemScreenshotRegion,
                menuItemScreenshotLastRegion,
                menuItemScreenshotActiveWindow,
                menuItemScreenshotFullScreen,
                menuItemScreenshotAllScreens,
                menuItemScreenshotAutoscroll,
                menuItemScreenshotDelay,
                menuItemColorPicker,
                menuItemReconizeText,
                menuItemReconizeQRCode,
                menuItemVideo,
                menuItemVideoRegion,
                menuItemAndroidCenter,
                menuItemPtTimer,
                separatorCaptures,
                menuItemStart,
                menuItemPause,
                menuItemRestart,
                menuItemStop,
                separatorVideo,
                menuItemWorkspace,
                menuItemSettings,
                menuItemExit});
            systrayMenu.Name = "systrayMenu";
            menuItemScreenshotRegion.Name = "menuItemScreenshotRegion";
            menuItemScreenshotRegion.Tag = CaptureType.ScreenshotRegion;
            menuItemScreenshotRegion.Click += MenuItemCapture_Click;
            menuItemScreenshotLastRegion.Name = "menuItemScreenshotLastRegion";
            menuItemScreenshotLastRegion.Tag = CaptureType.ScreenshotLastRegion;
            menuItemScreenshotLastRegion.Click += MenuItemCapture_Click;
            menuItemScreenshotActiveWindow.Name = "menuItemScreenshotActiveWindow";
            menuItemScreenshotActiveWindow.Tag = CaptureType.ScreenshotActiveWindow;
            menuItemScreenshotActiveWindow.Click += MenuItemCapture_Click;
            menuItemScreenshotFullScreen.Name = "menuItemScreenshotFullScreen";
            menuItemScreenshotFullScreen.Tag = CaptureType.ScreenshotFullScreen;
            menuItemScreenshotFullScreen.Click += MenuItemCapture_Click;
            menuItemScreenshotAllScreens.Name = "menuItemScreenshotAllScreens";
            menuItemScreenshotAllScreens.Tag = CaptureType.ScreenshotAllScreens;
            menuItemScreenshotAllScreens.Click += MenuItemCapture_Click;
            menuItemScreenshotAutoscroll.Name = "menuItemScreenshotAutoscroll";
            menuItemScreenshotAutoscroll.Tag = CaptureType.ScreenshotAutoscroll;
            menuItemScreenshotAutoscroll.Click += MenuItemCapture_Click;
            menuItemScreenshotDelay.Name = "menuItemScreenshotDelay";
            menuItemScreenshotDelay.Tag = CaptureType.ScreenshotDelay;
            menuItemScreenshotDelay.Click += MenuItemCapture_Click;
            menuItemColorPicker.Name = "menuItemColorPicker";
            menuItemColorPicker.Tag = CaptureType.ColorPicker;
            menuItemColorPicker.Click += MenuItemCapture_Click;
            menuItemReconizeText.Name = "menuItemReconizeText";
            menuItemReconizeText.Tag = CaptureType.ReconizeText;
            menuItemReconizeText.Click += MenuItemCapture_Click;
            menuItemReconizeQRCode.Name = "menuItemReconizeQRCode";
            menuItemReconizeQRCode.Tag = CaptureType.ReconizeQRCode;
            menuItemReconizeQRCode.Click += MenuItemCapture_Click;
            menuItemVideo.Name = "menuItemVideo";
            menuItemVideo.Tag = CaptureType.Video;
            menuItemVideo.Click += MenuItemCapture_Click;
            menuItemVideoRegion.Name = "menuItemVideoRegion";
            menuItemVideoRegion.Tag = CaptureType.VideoRegion;
            menuItemVideoRegion.Click += MenuItemCapture_Click;
            menuItemAndroidCenter.Name = "menuItemAndroidCenter";
            menuItemAndroidCenter.Tag = CaptureType.AndroidCenter;
            menuItemAndroidCenter.Click += MenuItemCapture_Click;
            menuItemPtTimer.Name = "menuItemPtTimer";
            menuItemPtTimer.Tag = CaptureType.PtTimer;
            menuItemPtTimer.Click += MenuItemCapture_Click;
            separatorCaptures.Name = "separatorCaptures";
            menuItemStart.Name = "menuItemStart";
            menuItemStart.Click += MenuItemStart_Click;
            menuItemPause.Name = "menuItemPause";
            menuItemPause.Visible = false;
            menuItemPause.Click += MenuItemPause_Click;
            menuItemRestart.Name = "menuItemRestart";
            menuItemRestart.Visible = false;
            menuItemRestart.Click += MenuItemRestart_Click;
            menuItemStop.Name = "menuItemStop";
            menuItemStop.Visible = false;
            menuItemStop.Click += MenuItemStop_Click;
            separatorVideo.Name = "separatorVideo";
            menuItemWorkspace.Name = "menuItemWorkspace";
            menuItemWorkspace.Click += MenuItemWorkspace_Click;
            menuItemSettings.Name = "menuItemSettings";
            menuItemSettings.Click += MenuItemSettings_Click;
            menuItemExit.Name = "menuItemExit";
            menuItemExit.Click += MenuItemExit_Click;
            maintenanceTimer.Interval = 1000;
            maintenanceTimer.Tick += MaintenanceTimer_Tick;
            videoStopDelayTimer.Tick += VideoStopDelayTimer_Tick;
            blinkTimer.Interval = 500;
            blinkTimer.Tick += BlinkTimer_Tick;
            ClientSize = new System.Drawing.Size(0, 0);
            FormBorderStyle = FormBorderStyle.None;
            Name = "SystrayForm";
            ShowInTaskbar = false;
            WindowState = FormWindowState.Minimized;
            systrayMenu.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
