/*
 * A top-most dialog that hosts a workspaces panel and closes with OK when that panel is clicked,
 * after which SelectedWorkspace reads the panel's current selection. OnLoad restores the saved
 * location and size from the shared application settings. OnShown brings the window to the front
 * and sets the initialized flag. From then on, OnMove and OnSizeChanged write every new location
 * and size back into those same settings.
 */
namespace ImageEditing
{
    using System;
    using System.Windows;
    using System.Windows.Forms;
    using QuateTia;
    using QuateTia.Screenpresso;
    using QuateTia.RalreTro;

    /// <summary>
    /// Form for selecting a workspace.
    /// </summary>
    internal partial class WorkspaceSelectorForm : BaseForm
    {
        private static readonly XLogger Log = new XLogger("WorkspaceSelectorForm", true);

        /// <summary>
        /// Stays false until the form is first shown, so moves and resizes from initial layout and
        /// from OnLoad's restore are not written back over the saved values.
        /// </summary>
        private bool initialized;

        /// <summary>
        /// Creates WorkspaceSelectorForm.
        /// </summary>
        public WorkspaceSelectorForm()
        {
            this.InitializeComponent();
            this.Text = AppInfo.Title;
            this.workspacesUc.RefreshWorkspaces();
        }

        /// <summary>
        /// Gets the selected workspace.
        /// </summary>
        public WorkspaceSettings SelectedWorkspace
        {
            get { return this.workspacesUc.GetSelectedWorkspace(); }
        }

        protected override void OnLoad(EventArgs e)
        {
            try
            {
                base.OnLoad(e);

                CustomSettings settings = App.Instance.Settings;

                if (settings.WorkspaceSelectorLocation != null)
                {
                    Rect virtualScreenBounds = ScreenEnvironment.GetVirtualScreensBounds();
                    // The saved location is applied only if its point lies inside the combined
                    // bounds of all screens; otherwise the form keeps its default position.
                    if (virtualScreenBounds.Contains(ScreenRectHelper.GetPoint(settings.WorkspaceSelectorLocation.Value)))
                    {
                        this.Location = settings.WorkspaceSelectorLocation.Value;
                    }
                }

                if (settings.WorkspaceSelectorSize != null)
                {
                    // The size is restored without a screen check, though the form's MaximumSize
                    // still caps it.
                    this.Size = settings.WorkspaceSelectorSize.Value;
                }
            }
            catch (Exception ex)
            {
                // Each handler logs and swallows exceptions, so a settings failure never stops the
                // dialog from opening or moving.
                Log.Exception("OnLoad", ex);
            }
        }

        protected override void OnShown(EventArgs e)
        {
            try
            {
                base.OnShown(e);
                XWindowUtils.SetForegroundWindow(this);
                this.initialized = true;
            }
            catch (Exception ex)
            {
                Log.Exception("OnShown", ex);
            }
        }

        protected override void OnMove(EventArgs e)
        {
            try
            {
                base.OnMove(e);

                if (this.initialized)
                {
                    App.Instance.Settings.WorkspaceSelectorLocation = this.Location;
                }
            }
            catch (Exception ex)
            {
                Log.Exception("OnMove", ex);
            }
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            try
            {
                base.OnSizeChanged(e);

                if (this.initialized)
                {
                    App.Instance.Settings.WorkspaceSelectorSize = this.Size;
                }
            }
            catch (Exception ex)
            {
                Log.Exception("OnSizeChanged", ex);
            }
        }

        private void WorkspacesUc_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes a modally shown form, so any click on the panel ends the
            // dialog as a choice.
            this.DialogResult = DialogResult.OK;
        }
    }
}
