using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using QuateTia;
using QuateTia.Screenpresso;
using QuateTia.RalreTro;
using S = QuateTia.Screenpresso.Resources2;
using System.Windows;

namespace ImageEditor
{
    /// <summary>
    /// A form that displays the workspaces so that the user can select one of them.
    /// </summary>
    internal class WorkspaceSelectorForm : ThemedForm
    {
        #region Fields

        /// <summary>
        /// Stays false until OnShown runs; OnMove and OnSizeChanged save the window's position and
        /// size only once it is true.
        /// </summary>
        private bool isFullyShown;                       // indicates if form has fully shown (and not in hidden start up state)
        private IContainer components;

        #endregion

        #region Shared

        private static readonly XLogger logger =
            new XLogger("WorkspaceSelectorForm", true);

        #endregion


        #region Constructor

        /// <summary>
        /// Initializes a new instance of the WorkspaceSelectorForm class
        /// </summary>
        public WorkspaceSelectorForm()
        {
            InitializeComponent();

            this.Text = AppInfo.Title;

            // The list is filled in the constructor, so it is already populated before OnLoad and
            // OnShown run.
            workspacesUc.RefreshWorkspaces();
        }
        #endregion



        #region Public Properties

        /// <summary>
        /// This is read from the control each time it is accessed, so it reflects the list's
        /// current selection rather than a stored value.
        /// </summary>
        public WorkspaceSettings SelectedWorkspace => workspacesUc.GetSelectedWorkspace();

        #endregion


        #region Event Handlers

        /// <summary>
        /// Raises the Load event.
        /// </summary>
        /// <param name="e">An EventArgs that contains the event data.</param>
        protected override void OnLoad(EventArgs e)
        {
            try
            {
                base.OnLoad(e);

                // re-position to last know location if last position on-screen
                CustomSettings settings = App.Instance.Settings;
                if (settings.WorkspaceSelectorLocation.HasValue)
                {
                    var vsb = ScreenInfo.GetVirtualScreensBounds();
                    // Only the top-left corner is tested against the combined bounds of all
                    // screens, so a saved spot on a monitor that is no longer attached is ignored
                    // and the default location is kept.
                    if (vsb.Contains(GeometryExtensions.ToWindowsPoint(settings.WorkspaceSelectorLocation.Value)))
                        this.Location = settings.WorkspaceSelectorLocation.Value;
                }

                // and restore size
                if (settings.WorkspaceSelectorSize.HasValue)
                {
                    // Size is restored even when the location was rejected, and it is not checked
                    // against the screen bounds.
                    this.Size = settings.WorkspaceSelectorSize.Value;
                }
            }
            catch (Exception ex)
            {
                // A failure while restoring the placement is logged and does not stop the form
                // from loading; the default location and size remain in effect.
                logger.Exception("OnLoad", ex);
            }
        }


        /// <summary>
        /// Raises the Shown event.
        /// </summary>
        /// <param name="e">An EventArgs that contains the event data.</param>
        protected override void OnShown(EventArgs e)
        {
            try
            {
                base.OnShown(e);
                // The form is TopMost, and bringing it to the foreground also gives it keyboard
                // focus, so the Cancel key works straight away.
                XWindowUtils.SetForegroundWindow(this);
                isFullyShown = true;
            }
            catch (Exception ex)
            {
                logger.Exception("OnShown", ex);
            }
        }

        /// <summary>
        /// Raises the Move event.
        /// </summary>
        /// <param name="e">An EventArgs that contains the event data.</param>
        protected override void OnMove(EventArgs e)
        {
            try
            {
                base.OnMove(e);
                // Location and size changes made while loading or restoring would otherwise
                // overwrite the saved values, so they are stored only after OnShown has set this
                // flag.
                if (isFullyShown)
                    App.Instance.Settings.WorkspaceSelectorLocation = this.Location;
            }
            catch (Exception ex)
            {
                logger.Exception("OnMove", ex);
            }
        }

        /// <summary>
        /// Raises the SizeChanged event.
        /// </summary>
        /// <param name="e">An EventArgs that contains the event data.</param>
        protected override void OnSizeChanged(EventArgs e)
        {
            try
            {
                base.OnSizeChanged(e);
                if (isFullyShown)
                    App.Instance.Settings.WorkspaceSelectorSize = this.Size;
            }
            catch (Exception ex)
            {
                logger.Exception("OnSizeChanged", ex);
            }
        }

        /// <summary>
        /// Handles click on the workspaces control
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void WorkspacesUc_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes a modal form, so any click on the list ends the
            // selection. The caller then reads SelectedWorkspace.
            this.DialogResult = DialogResult.OK;
        }

        #endregion

        #region Protected Methods

        /// <summary>
        /// Releases all resources used by the Control.
        /// </summary>
        /// <param name="disposing">true to release both managed and unmanaged resources; false to release only unmanaged resources.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();

            base.Dispose(disposing);
        }

        #endregion


        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.workspacesUc = new ImageEditor.WorkspacesUserControl();
            this.btnCancel = new QuateTia.RalreTro.XButton();
            this.SuspendLayout();
            // 
            // TitleBarMinimizeButton
            // 
            this.TitleBarMinimizeButton.Location = new System.Drawing.Point(79, 3);
            this.TitleBarMinimizeButton.ShowBorders = QuateTia.RalreTro.XBorderVisibility.HotOrPressed;
            // 
            // TitleBarMaximizeButton
            // 
            this.TitleBarMaximizeButton.Location = new System.Drawing.Point(100, 3);
            this.TitleBarMaximizeButton.ShowBorders = QuateTia.RalreTro.XBorderVisibility.HotOrPressed;
            // 
            // TitleBarCloseButton
            // 
            this.TitleBarCloseButton.Location = new System.Drawing.Point(121, 3);
            this.TitleBarCloseButton.ShowBorders = QuateTia.RalreTro.XBorderVisibility.HotOrPressed;
            // 
            // workspacesUc
            // 
            this.workspacesUc.AllowDrop = true;
            this.workspacesUc.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.workspacesUc.AutoScroll = true;
            this.workspacesUc.Location = new System.Drawing.Point(6, 28);
            this.workspacesUc.Name = "workspacesUc";
            this.workspacesUc.IsReadOnly = true;
            this.workspacesUc.Size = new System.Drawing.Size(133, 351);
            this.workspacesUc.TabIndex = 5;
            this.workspacesUc.WorkspaceForm = null;
            this.workspacesUc.Click += new System.EventHandler(this.WorkspacesUc_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(51, 356);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(67, 23);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Visible = false;
            // 
            // WorkspaceSelectorForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(145, 385);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.workspacesUc);
            this.MaximumSize = new System.Drawing.Size(1796, 1200);
            this.MovableFromAnywhere = true;
            this.Name = "WorkspaceSelectorForm";
            this.Sizable = true;
            this.Text = "";
            this.TopMost = true;
            this.Controls.SetChildIndex(this.TitleBarCloseButton, 0);
            this.Controls.SetChildIndex(this.TitleBarMaximizeButton, 0);
            this.Controls.SetChildIndex(this.TitleBarMinimizeButton, 0);
            this.Controls.SetChildIndex(this.workspacesUc, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.ResumeLayout(false);

        }

        private WorkspacesUserControl workspacesUc;
        private XButton btnCancel;
        #endregion
    }
}
