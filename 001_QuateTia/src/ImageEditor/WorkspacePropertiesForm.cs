/*
 * A dialog for creating or editing a workspace: its name, its folder, a thumbnail image and an
 * optional synchronization account. The constructor fills the controls from an existing
 * WorkspaceSettings, or, when given null, starts a new workspace under the default workspace
 * folder. Typing a name recomputes the folder path shown in the link label. Choosing an entry in
 * the synchronization combo box replaces syncSettings and loads a matching properties control into
 * the panel. OnFormClosing keeps the dialog open on OK until the name passes validation, and
 * GetWorkspaceSettings then builds a new WorkspaceSettings from the control values and the current
 * syncSettings.
 */
namespace ImageEditor
{
    using global::QuateTia;
    using global::QuateTia.Screenpresso;
    using global::QuateTia.Screenpresso.Properties;
    using global::QuateTia.RalreTro;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;

    /// <summary>
    /// Modal properties dialog on the themed base form. Callers read the result through
    /// GetWorkspaceSettings once the dialog has closed with OK.
    /// </summary>
    internal class WorkspacePropertiesForm : ThemedForm
    {
        private static readonly QuateTia.XLogger Log = new QuateTia.XLogger("WorkspacePropertiesForm", false);
        /// <summary>
        /// Folder that will contain the workspace folder. It is set only when an existing workspace
        /// is edited. When it is null, both the path preview and GetWorkspaceSettings fall back to
        /// App.Instance.Settings.DefaultWorkspace.
        /// </summary>
        private readonly string parentFolder;
        /// <summary>
        /// Kept index-for-index with cmbSynchronization.Items, so a combo index maps directly to an
        /// account. Slot 0 is null for the "None" entry. The list stays null when the NoSharing
        /// policy hides synchronization.
        /// </summary>
        private List<QuateTia.Screenpresso.SharingAccount> syncAccounts;
        /// <summary>
        /// Working synchronization settings that GetWorkspaceSettings returns. Null means no
        /// synchronization. The constructor assigns the result of Clone(true) rather than the
        /// caller's instance, and the combo handler replaces the object when the account or the
        /// required settings type changes.
        /// </summary>
        private QuateTia.Screenpresso.SyncSettings syncSettings;
        private IContainer components;
        private TextBox txtName;
        private Label lblName;
        private QuateTia.RalreTro.XButton btnOk;
        private QuateTia.RalreTro.XButton btnCancel;
        private Label lblDescription;
        private ErrorProvider errorProvider;
        private QuateTia.RalreTro.XPictureBox pbImage;
        private ToolTip toolTip;
        private Label lblImage;
        private ComboBox cmbSynchronization;
        private Label lblSynchronization;
        private Panel pnlSyncProperties;
        private LinkLabel lnkPath;
        private Label lblPath;

        public WorkspacePropertiesForm(WorkspaceSettings workspaceSettings)
        {
            // Records the stage reached, so the ScreenStepException thrown from the catch block
            // tells which part of construction failed.
            string step = "0";
            try
            {
                Log.StartMethod("ctor", new object[0]);
                this.InitializeComponent();
                step = "1";
                // Captures the name label's right edge before the labels get their localized
                // texts. AutoSize labels change width when Text changes, and the labels are
                // right-aligned to this edge afterwards.
                int right = this.lblName.Bounds.Right;
                this.lblDescription.Text = string.Format(Resources2.AWorkspaceIsAFolderWhere0StoreCapturedScreenshotsAndVideos, AppInfo.Title);
                this.lblName.Text = Resources2.Name;
                this.lblImage.Text = Resources2.Image2;
                this.lblPath.Text = Resources2.Folder;
                this.lblSynchronization.Text = Resources2.Synchronization;
                this.btnOk.Text = Resources2.OK;
                this.btnCancel.Text = Resources2.Cancel;
                this.Text = Resources2.WorkspaceProperties;
                step = "2";
                if (workspaceSettings == null)
                {
                    // For a new workspace txtName is still empty here, and Path.Combine with an
                    // empty second part returns the first, so the link shows the default workspace
                    // folder itself.
                    this.lnkPath.Text = Path.Combine(App.Instance.Settings.DefaultWorkspace, this.txtName.Text).Trim();
                }
                else
                {
                    this.txtName.Text = workspaceSettings.Name;
                    step = "3";
                    // Renaming keeps the workspace beside its current location, because the new
                    // folder path is this parent plus the new name.
                    this.parentFolder = Path.GetDirectoryName(workspaceSettings.FolderPath);
                    this.lnkPath.Text = workspaceSettings.FolderPath;
                    Image thumbnailImage = workspaceSettings.ThumbnailImage;
                    if (thumbnailImage != null)
                    {
                        step = "4";
                        // The picture box gets its own clone of the thumbnail. The cast assumes
                        // the thumbnail is a Bitmap; any failure is rethrown with step 4.
                        this.pbImage.Image = (Bitmap) thumbnailImage.Clone();
                    }
                    else
                    {
                        step = "5";
                        // With no thumbnail, the default workspace shows the application logo and
                        // any other workspace shows the generic workspace icon.
                        if (workspaceSettings.Default)
                        {
                            this.pbImage.Image = Resources.logo32;
                        }
                        else
                        {
                            this.pbImage.Image = Resources.workspace32;
                        }
                    }
                    step = "6";
                    // The Tag carries the thumbnail file path. GetWorkspaceSettings reads it back,
                    // and PbImage_Click replaces or clears it.
                    this.pbImage.Tag = workspaceSettings.ThumbnailPath;
                    this.toolTip.SetToolTip(this.pbImage, workspaceSettings.ThumbnailPath);
                    if (workspaceSettings.SyncSettings != null)
                    {
                        step = "7";
                        this.syncSettings = workspaceSettings.SyncSettings.Clone(true);
                    }
                }
                step = "8";
                // Right-aligns each label to the edge captured earlier. For example, with the
                // designer values the edge is 0x55 + 0x26 = 123, so a localized label 32 pixels
                // wide is moved to X = 91.
                this.lblPath.Location = new Point(right - this.lblPath.Width, this.lblPath.Location.Y);
                this.lblName.Location = new Point(right - this.lblName.Width, this.lblName.Location.Y);
                this.lblImage.Location = new Point(right - this.lblImage.Width, this.lblImage.Location.Y);
                step = "9";
                // Under the NoSharing policy the synchronization controls are hidden and the combo
                // box is never filled. syncSettings then keeps the cloned value, which
                // GetWorkspaceSettings still returns.
                if (App.Instance.Policies.NoSharing)
                {
                    this.lblSynchronization.Visible = false;
                    this.cmbSynchronization.Visible = false;
                    this.pnlSyncProperties.Visible = false;
                }
                else
                {
                    this.FillSynchronizationCombobox(workspaceSettings);
                }
            }
            catch (Exception exception)
            {
                Log.Exception("ctor", exception);
                throw new ScreenStepException("WorkspacePropertiesForm", "ctor", step, exception);
            }
        }

        /// <summary>
        /// Builds a new WorkspaceSettings from the controls, deriving FolderPath the same way
        /// TxtName_TextChanged does. For example, parentFolder "D:\Ws" and the name " Shots " give
        /// Name "Shots" and FolderPath "D:\Ws\Shots". ThumbnailPath is null when the image was
        /// reset or never set.
        /// </summary>
        public WorkspaceSettings GetWorkspaceSettings()
        {
            Log.StartMethod("GetWorkspaceSettings", new object[0]);
            CustomSettings settings = App.Instance.Settings;
            WorkspaceSettings workspaceSettings = new WorkspaceSettings {
                Name = this.txtName.Text.Trim(),
                ThumbnailPath = (string) this.pbImage.Tag
            };
            if (this.parentFolder != null)
            {
                workspaceSettings.FolderPath = Path.Combine(this.parentFolder, workspaceSettings.Name).Trim();
            }
            else
            {
                workspaceSettings.FolderPath = Path.Combine(settings.DefaultWorkspace, workspaceSettings.Name).Trim();
            }
            workspaceSettings.SyncSettings = this.syncSettings;
            return workspaceSettings;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Rebuilds the combo box and syncAccounts together. The change handler is detached first,
        /// so the SelectedIndex assignments here do not fire it, and it is reattached at the end.
        /// Only accounts whose SupportedMedias include Synchronization are listed. Accounts that
        /// are not yet created are listed by MenuText and are set up later, when the user picks
        /// them.
        /// </summary>
        private void FillSynchronizationCombobox(WorkspaceSettings workspaceSettings)
        {
            Log.StartMethod("FillSynchronizationCombobox", new object[0]);
            this.cmbSynchronization.SelectedIndexChanged -= new EventHandler(this.CmbSynchronization_SelectedIndexChanged);
            this.cmbSynchronization.Items.Clear();
            this.syncAccounts = new List<QuateTia.Screenpresso.SharingAccount>();
            this.cmbSynchronization.Items.Add(Resources2.None);
            this.syncAccounts.Add(null);
            // Preselects "None". A matching account found below overrides this choice.
            this.cmbSynchronization.SelectedIndex = 0;
            foreach (QuateTia.Screenpresso.SharingAccount account in App.Instance.Settings.SharingAccounts.FindAll(sa => sa.SupportedMedias.HasFlag(MediaType.Synchronization)))
            {
                if (account.Created)
                {
                    int index;
                    // When the identifier is just the sharing type's name it is shown alone.
                    // Otherwise both are shown, for example "Dropbox (work)" for a Dropbox account
                    // identified as "work".
                    if (account.Identifier == account.SharingType.ToString())
                    {
                        index = this.cmbSynchronization.Items.Add(account.Identifier);
                    }
                    else
                    {
                        index = this.cmbSynchronization.Items.Add(string.Format("{0} ({1})", account.SharingType, account.Identifier));
                    }
                    this.syncAccounts.Add(account);
                    // Reselects the account that the saved settings point to and calls the handler
                    // directly, because it is detached, so the account's properties panel is built
                    // at once.
                    if ((this.syncSettings != null) && (this.syncSettings.SharingAccountGuid == account.Guid))
                    {
                        this.cmbSynchronization.SelectedIndex = index;
                        this.CmbSynchronization_SelectedIndexChanged(null, EventArgs.Empty);
                    }
                }
                else
                {
                    this.cmbSynchronization.Items.Add(account.MenuText);
                    this.syncAccounts.Add(account);
                }
            }
            this.cmbSynchronization.Enabled = this.cmbSynchronization.Items.Count > 0;
            this.cmbSynchronization.SelectedIndexChanged += new EventHandler(this.CmbSynchronization_SelectedIndexChanged);
        }

        /// <summary>
        /// Opens Explorer on the workspace folder. If that folder does not exist yet, as with a new
        /// name, Explorer opens the parent directory instead. The path is quoted so that spaces
        /// survive as one argument.
        /// </summary>
        private void LnkPath_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                if (Directory.Exists(this.lnkPath.Text))
                {
                    Process.Start("explorer", "\"" + this.lnkPath.Text + "\"");
                }
                else
                {
                    Process.Start("explorer", "\"" + Path.GetDirectoryName(this.lnkPath.Text) + "\"");
                }
            }
            catch (Exception exception)
            {
                ExceptionReportForm.ShowException(this, exception, "WorkspacePropertiesForm.LnkPath_LinkClicked");
            }
        }

        /// <summary>
        /// Clears the properties panel, then decides syncSettings from the selected account and
        /// shows that account type's properties control.
        /// </summary>
        private void CmbSynchronization_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                this.pnlSyncProperties.Controls.Clear();
                this.pnlSyncProperties.Visible = false;
                int selectedIndex = this.cmbSynchronization.SelectedIndex;
                // Covers both "None" (index 0) and no selection (-1). Either one turns
                // synchronization off.
                if (selectedIndex < 1)
                {
                    this.syncSettings = null;
                }
                else
                {
                    QuateTia.Screenpresso.SharingAccount account = this.syncAccounts[selectedIndex];
                    // An account that is not yet created is first given to ModifyAccount. If that
                    // returns false, the selection falls back to "None", which raises this handler
                    // again and clears syncSettings.
                    if (!account.Created && !account.ModifyAccount(this))
                    {
                        this.cmbSynchronization.SelectedIndex = 0;
                        return;
                    }
                    switch (account.SharingType)
                    {
                        case CustomSettings.ShareActionType.ScreenpressoCloud:
                        {
                            // Existing settings are kept only when they already belong to this
                            // account, so switching back and forth between the same account
                            // preserves its options.
                            if ((this.syncSettings == null) || (this.syncSettings.SharingAccountGuid != account.Guid))
                            {
                                this.syncSettings = new QuateTia.Screenpresso.SyncSettings {
                                    SharingAccountGuid = account.Guid
                                };
                            }
                            CloudSyncPropertiesControl control = new CloudSyncPropertiesControl((SpCloudAccount) account) {
                                Dock = DockStyle.Fill,
                                Visible = true
                            };
                            this.pnlSyncProperties.Controls.Add(control);
                            this.pnlSyncProperties.Visible = true;
                            break;
                        }
                        case CustomSettings.ShareActionType.FileCopy:
                        {
                            if ((this.syncSettings == null) || (this.syncSettings.SharingAccountGuid != account.Guid))
                            {
                                this.syncSettings = new QuateTia.Screenpresso.SyncSettings {
                                    SharingAccountGuid = account.Guid
                                };
                            }
                            break;
                        }
                        case CustomSettings.ShareActionType.Drive:
                        {
                            // Besides matching the account, the settings must already be a
                            // SyncSettingsDrive, because the cast passed to the Drive properties
                            // control relies on it. The Dropbox and OneDrive cases apply the same
                            // rule to their own settings types.
                            if (!(this.syncSettings is SyncSettingsDrive) || (this.syncSettings.SharingAccountGuid != account.Guid))
                            {
                                this.syncSettings = new SyncSettingsDrive {
                                    SharingAccountGuid = account.Guid
                                };
                            }
                            DriveSyncPropertiesControl driveControl = new DriveSyncPropertiesControl((DriveAccount) account, (SyncSettingsDrive) this.syncSettings) {
                                Dock = DockStyle.Fill,
                                Visible = true
                            };
                            this.pnlSyncProperties.Controls.Add(driveControl);
                            this.pnlSyncProperties.Visible = true;
                            break;
                        }
                        case CustomSettings.ShareActionType.Dropbox:
                        {
                            if (!(this.syncSettings is SyncSettingsDropbox) || (this.syncSettings.SharingAccountGuid != account.Guid))
                            {
                                this.syncSettings = new SyncSettingsDropbox {
                                    SharingAccountGuid = account.Guid
                                };
                            }
                            DropboxSyncPropertiesControl dropboxControl = new DropboxSyncPropertiesControl((DropboxAccount) account, (SyncSettingsDropbox) this.syncSettings) {
                                Dock = DockStyle.Fill,
                                Visible = true
                            };
                            this.pnlSyncProperties.Controls.Add(dropboxControl);
                            this.pnlSyncProperties.Visible = true;
                            break;
                        }
                        case CustomSettings.ShareActionType.OneDrive:
                        {
                            if (!(this.syncSettings is SyncSettingsOneDrive) || (this.syncSettings.SharingAccountGuid != account.Guid))
                            {
                                this.syncSettings = new SyncSettingsOneDrive {
                                    SharingAccountGuid = account.Guid
                                };
                            }
                            OneDriveSyncPropertiesUserControl oneDriveControl = new OneDriveSyncPropertiesUserControl((OneDriveAccount) account, (SyncSettingsOneDrive) this.syncSettings) {
                                Dock = DockStyle.Fill,
                                Visible = true
                            };
                            this.pnlSyncProperties.Controls.Add(oneDriveControl);
                            this.pnlSyncProperties.Visible = true;
                            break;
                        }
                        // For these three sharing types, syncSettings is left as it was and no
                        // properties panel is shown.
                        case CustomSettings.ShareActionType.YouSendIt:
                        {
                            break;
                        }
                        case CustomSettings.ShareActionType.S3:
                        {
                            break;
                        }
                        case CustomSettings.ShareActionType.OneNote:
                        {
                            break;
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                ExceptionReportForm.ShowException(this, exception, "WorkspacePropertiesForm.CbSynchronized_CheckedChanged");
            }
        }

        /// <summary>
        /// On OK, the close is cancelled until the name passes validation, and the reason is shown
        /// through the error provider. Any other close goes through unchecked.
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // Clears any earlier error so that a fresh validation starts clean.
            this.errorProvider.SetError(this.txtName, string.Empty);
            if (base.DialogResult == DialogResult.OK)
            {
                try
                {
                    if (string.IsNullOrEmpty(this.txtName.Text))
                    {
                        throw new ArgumentNullException(Resources2.MustNotBeEmpty);
                    }
                    // Called only for its exceptions; its result is discarded. A name that
                    // Path.GetFullPath rejects puts that exception's message beside the name field
                    // and cancels the close.
                    Path.GetFullPath(this.txtName.Text);
                }
                catch (Exception exception)
                {
                    this.errorProvider.SetError(this.txtName, exception.Message);
                    e.Cancel = true;
                }
            }
            base.OnFormClosing(e);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            this.txtName = new TextBox();
            this.lblName = new Label();
            this.btnOk = new QuateTia.RalreTro.XButton();
            this.btnCancel = new QuateTia.RalreTro.XButton();
            this.lblDescription = new Label();
            this.errorProvider = new ErrorProvider(this.components);
            this.pbImage = new QuateTia.RalreTro.XPictureBox();
            this.toolTip = new ToolTip(this.components);
            this.lblImage = new Label();
            this.lblSynchronization = new Label();
            this.cmbSynchronization = new ComboBox();
            this.pnlSyncProperties = new Panel();
            this.lblPath = new Label();
            this.lnkPath = new LinkLabel();
            ((ISupportInitialize) this.errorProvider).BeginInit();
            ((ISupportInitialize) this.pbImage).BeginInit();
            base.SuspendLayout();
            this.TitleBarMinimizeButton.Location = new Point(0x1cd, 3);
            this.TitleBarMinimizeButton.TabIndex = 8;
            this.TitleBarMaximizeButton.Location = new Point(0x1e2, 3);
            this.TitleBarMaximizeButton.TabIndex = 9;
            this.TitleBarCloseButton.Location = new Point(0x1f7, 3);
            this.TitleBarCloseButton.TabIndex = 10;
            this.txtName.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtName.HideSelection = false;
            this.txtName.Location = new Point(140, 110);
            this.txtName.Name = "txtName";
            this.txtName.Size = new Size(0xdf, 20);
            this.txtName.TabIndex = 1;
            this.txtName.TextChanged += new EventHandler(this.TxtName_TextChanged);
            this.lblName.AutoSize = true;
            this.lblName.Location = new Point(0x55, 0x71);
            this.lblName.Name = "lblName";
            this.lblName.Size = new Size(0x26, 13);
            this.lblName.TabIndex = 0;
            this.lblName.Text = "&Name:";
            this.btnOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnOk.DialogResult = DialogResult.OK;
            this.btnOk.Location = new Point(0x16f, 0x20f);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new Size(0x43, 0x17);
            this.btnOk.TabIndex = 6;
            this.btnOk.Text = "&OK";
            this.btnOk.UseVisualStyleBackColor = false;
            this.btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(440, 0x20f);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(0x43, 0x17);
            this.btnCancel.TabIndex = 7;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.lblDescription.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.lblDescription.Location = new Point(0x11, 0x23);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new Size(0x1e8, 0x26);
            this.lblDescription.TabIndex = 11;
            this.lblDescription.Text = "Description";
            this.errorProvider.ContainerControl = this;
            this.pbImage.BorderStyle = BorderStyle.FixedSingle;
            this.pbImage.Image = Resources.workspace32;
            this.pbImage.ImageKey = "workspace";
            this.pbImage.Location = new Point(140, 0x8d);
            this.pbImage.Name = "pbImage";
            this.pbImage.Size = new Size(0x20, 0x20);
            this.pbImage.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pbImage.TabIndex = 10;
            this.pbImage.TabStop = false;
            this.pbImage.Click += new EventHandler(this.PbImage_Click);
            this.lblImage.AutoSize = true;
            this.lblImage.Location = new Point(0x54, 150);
            this.lblImage.Name = "lblImage";
            this.lblImage.Size = new Size(0x27, 13);
            this.lblImage.TabIndex = 2;
            this.lblImage.Text = "&Image:";
            this.lblSynchronization.AutoSize = true;
            this.lblSynchronization.Location = new Point(0x26, 0xbb);
            this.lblSynchronization.Name = "lblSynchronization";
            this.lblSynchronization.Size = new Size(0x55, 13);
            this.lblSynchronization.TabIndex = 3;
            this.lblSynchronization.Text = "&Synchronization:";
            this.cmbSynchronization.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbSynchronization.FormattingEnabled = true;
            this.cmbSynchronization.Location = new Point(140, 0xb8);
            this.cmbSynchronization.Name = "cmbSynchronization";
            this.cmbSynchronization.Size = new Size(0xba, 0x15);
            this.cmbSynchronization.TabIndex = 4;
            this.cmbSynchronization.SelectedIndexChanged += new EventHandler(this.CmbSynchronization_SelectedIndexChanged);
            this.pnlSyncProperties.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.pnlSyncProperties.Location = new Point(20, 0xdd);
            this.pnlSyncProperties.Name = "pnlSyncProperties";
            this.pnlSyncProperties.Size = new Size(0x1dd, 0x123);
            this.pnlSyncProperties.TabIndex = 5;
            this.lblPath.AutoSize = true;
            this.lblPath.Location = new Point(90, 0x53);
            this.lblPath.Name = "lblPath";
            this.lblPath.Size = new Size(0x20, 13);
            this.lblPath.TabIndex = 12;
            this.lblPath.Text = "&Path:";
            this.lnkPath.AutoSize = true;
            this.lnkPath.LinkColor = Color.White;
            this.lnkPath.Location = new Point(0x89, 0x53);
            this.lnkPath.Name = "lnkPath";
            this.lnkPath.Size = new Size(0x1d, 13);
            this.lnkPath.TabIndex = 13;
            this.lnkPath.TabStop = true;
            this.lnkPath.Text = "Path";
            this.lnkPath.UseMnemonic = false;
            this.lnkPath.LinkClicked += new LinkLabelLinkClickedEventHandler(this.LnkPath_LinkClicked);
            this.AcceptButton = this.btnOk;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            base.ClientSize = new Size(0x20f, 0x234);
            base.Controls.Add(this.lnkPath);
            base.Controls.Add(this.pnlSyncProperties);
            base.Controls.Add(this.cmbSynchronization);
            base.Controls.Add(this.lblSynchronization);
            base.Controls.Add(this.lblDescription);
            base.Controls.Add(this.txtName);
            base.Controls.Add(this.lblName);
            base.Controls.Add(this.btnCancel);
            base.Controls.Add(this.btnOk);
            base.Controls.Add(this.lblPath);
            base.Controls.Add(this.lblImage);
            base.Controls.Add(this.pbImage);
            this.MaximumSize = new Size(0x602, 900);
            this.MinimumSize = new Size(400, 400);
            base.Name = "WorkspacePropertiesForm";
            base.Sizable = true;
            this.Text = "Workspace properties";
            base.Controls.SetChildIndex(this.pbImage, 0);
            base.Controls.SetChildIndex(this.lblImage, 0);
            base.Controls.SetChildIndex(this.lblPath, 0);
            base.Controls.SetChildIndex(this.btnOk, 0);
            base.Controls.SetChildIndex(this.btnCancel, 0);
            base.Controls.SetChildIndex(this.lblName, 0);
            base.Controls.SetChildIndex(this.txtName, 0);
            base.Controls.SetChildIndex(this.lblDescription, 0);
            base.Controls.SetChildIndex(this.TitleBarCloseButton, 0);
            base.Controls.SetChildIndex(this.TitleBarMaximizeButton, 0);
            base.Controls.SetChildIndex(this.TitleBarMinimizeButton, 0);
            base.Controls.SetChildIndex(this.lblSynchronization, 0);
            base.Controls.SetChildIndex(this.cmbSynchronization, 0);
            base.Controls.SetChildIndex(this.pnlSyncProperties, 0);
            base.Controls.SetChildIndex(this.lnkPath, 0);
            ((ISupportInitialize) this.errorProvider).EndInit();
            ((ISupportInitialize) this.pbImage).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// Keeps the link label in step with the typed name, using the same parent-folder fallback
        /// as GetWorkspaceSettings. The empty catch ignores exceptions from path building, such as
        /// invalid characters while the user is typing, so the link keeps its last valid path.
        /// </summary>
        private void TxtName_TextChanged(object sender, EventArgs e)
        {
            try
            {
                string path = Path.Combine(this.parentFolder ?? App.Instance.Settings.DefaultWorkspace, this.txtName.Text).Trim();
                this.lnkPath.Text = path;
            }
            catch
            {
            }
        }

        /// <summary>
        /// A right click resets the image to the generic workspace icon and clears the stored path
        /// and its tooltip. Any other click opens a file dialog to choose a new thumbnail.
        /// </summary>
        private void PbImage_Click(object sender, EventArgs e)
        {
            try
            {
                // The as-cast yields null when the event arguments are not mouse arguments, and
                // that case goes through the file-dialog path.
                MouseEventArgs args = e as MouseEventArgs;
                if ((args != null) && (args.Button == MouseButtons.Right))
                {
                    this.pbImage.Image = Resources.workspace32;
                    this.pbImage.Tag = null;
                    this.toolTip.SetToolTip(this.pbImage, string.Empty);
                }
                else
                {
                    // Clears an earlier load error before a new file is chosen.
                    this.errorProvider.SetError(this.txtName, string.Empty);
                    using (OpenFileDialog dialog = new OpenFileDialog())
                    {
                        MediaHelper.SetImageFileFilter(dialog, false);
                        if (dialog.ShowDialog(this) == DialogResult.OK)
                        {
                            // The image, the Tag and the tooltip are updated together only after
                            // the user confirms the dialog, so cancelling leaves the current
                            // thumbnail in place.
                            this.pbImage.Image = ImageHelper.LoadImage(dialog.FileName, true);
                            this.pbImage.Tag = dialog.FileName;
                            this.toolTip.SetToolTip(this.pbImage, dialog.FileName);
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                // Load failures are reported on the name field, which is the only control this
                // form's error provider marks.
                this.errorProvider.SetError(this.txtName, exception.Message);
            }
        }
    }
}
