/*
 * Windows Forms base window that, on load, copies theme colors from the application settings onto
 * itself, its title bar and selected child controls, and opens help when F1 is pressed. Static
 * properties expose the configured colors either as nullable values or with built-in fallbacks,
 * used when there is no application instance or no color is set. The designer setup fixes a
 * non-sizable 508 by 346 client area with only the close button visible.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using QuateTia.Screenpresso;
using QuateTia.Screenpresso.Properties;
using QuateTia.RalreTro;

namespace ImageEditor;

/// <summary>
/// Custom form with support of the Screenpresso color theme
/// </summary>
internal class ThemedForm : XForm
{
  private IContainer components;
  /// <summary>
  /// Lets AutoScaleDimensionsForScaledGdi skip its first assignment.
  /// </summary>
  private bool _first = true;

  public ThemedForm()
  {
    this.InitializeComponent();
    // In the designer only the icon is skipped; component initialization still runs.
    if (this.DesignMode)
      return;
    this.Icon = Resources.logo;
  }

  public static Color? SettingsBackColor
  {
    get
    {
      return (null == App.Instance) ? new Color?() : App.Instance.Settings.WindowsBackColor;
    }
  }

  /// <summary>
  /// Falls back to RGB(55, 55, 55) when there is no application instance or no back color is
  /// configured.
  /// </summary>
  public static Color FallbackBackColor
  {
    get
    {
      return (null != App.Instance) && App.Instance.Settings.WindowsBackColor.HasValue ? App.Instance.Settings.WindowsBackColor.Value : Color.FromArgb(55, 55, 55);
    }
  }

  public static Color? SettingsForeColor
  {
    get
    {
      return (null == App.Instance) ? new Color?() : App.Instance.Settings.WindowsForeColor;
    }
  }

  public static Color FallbackForeColor
  {
    get
    {
      return (null != App.Instance) && App.Instance.Settings.WindowsForeColor.HasValue ? App.Instance.Settings.WindowsForeColor.Value : Color.White;
    }
  }

  /// <summary>
  /// The first value set, which is the one from InitializeComponent during construction, is
  /// dropped. Only later assignments reach AutoScaleDimensions.
  /// </summary>
  private SizeF AutoScaleDimensionsForScaledGdi
  {
    set
    {
      if (this._first)
      {
        this._first = false;
        return;
      }
      this.AutoScaleDimensions = value;
    }
  }

  /// <summary>
  /// Called when this instance is loading: apply custom colors from settings 
  /// </summary>
  protected override void OnLoad(EventArgs e)
  {
    // Returning here also skips base.OnLoad, so the Load event is not raised when the settings are
    // unavailable.
    if (App.Instance == null || App.Instance.Settings == null)
      return;
    if (SettingsBackColor.HasValue)
      this.BackColor = SettingsBackColor.Value;
    if (SettingsForeColor.HasValue)
      this.ForeColor = SettingsForeColor.Value;
    // Only direct children are themed, plus the children of each tab page and of Panel2 of a
    // SplitContainer. Controls nested any deeper keep their own colors.
    foreach (Control control in this.Controls)
    {
      if (control is XTabControl xtabControl)
      {
        xtabControl.BackColor = this.BackColor;
        xtabControl.SelectedTabBackColor = this.BackColor;
        xtabControl.ForeColor = this.ForeColor;
        foreach (XTabPage tabPage in xtabControl.TabPages)
        {
          tabPage.BackColor = this.BackColor;
          tabPage.ForeColor = this.ForeColor;
          foreach (Control tabChild in tabPage.Controls)
          {
            if (tabChild is LinkLabel tabLinkLabel)
              tabLinkLabel.LinkColor = this.ForeColor;
            if (tabChild is GroupBox tabGroupBox)
              tabGroupBox.ForeColor = this.ForeColor;
          }
        }
      }
      if (control is LinkLabel linkLabel)
        linkLabel.LinkColor = this.ForeColor;
      if (control is GroupBox groupBox)
        groupBox.ForeColor = this.ForeColor;
      if (control is SplitContainer splitContainer)
      {
        foreach (Control panelChild in splitContainer.Panel2.Controls)
        {
          if (panelChild is ListView panelListView)
          {
            // List views take the secondary color pair rather than the form's colors.
            if (App.Instance.Settings.WindowsBackColor2.HasValue)
              panelListView.BackColor = App.Instance.Settings.WindowsBackColor2.Value;
            if (App.Instance.Settings.WindowsForeColor2.HasValue)
              panelListView.ForeColor = App.Instance.Settings.WindowsForeColor2.Value;
          }
        }
      }
      if (control is ListView listView)
      {
        if (App.Instance.Settings.WindowsBackColor2.HasValue)
          listView.BackColor = App.Instance.Settings.WindowsBackColor2.Value;
        if (App.Instance.Settings.WindowsForeColor2.HasValue)
          listView.ForeColor = App.Instance.Settings.WindowsForeColor2.Value;
      }
    }
    if (App.Instance.Settings.WindowsTitleBackColor.HasValue)
      this.TitleBarBackColor = App.Instance.Settings.WindowsTitleBackColor.Value;
    if (App.Instance.Settings.WindowsTitleTextForeColor.HasValue)
      this.TextForeColor = App.Instance.Settings.WindowsTitleTextForeColor.Value;
    // Runs after all colors are applied and before base.OnLoad raises the Load event.
    XGrayedForm.Manage(this);
    base.OnLoad(e);
  }

  protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
  {
    // keyData includes the modifier keys, so only a plain F1 opens help; Shift+F1 and every other
    // key go to the base handling.
    if (keyData != Keys.F1)
      return base.ProcessCmdKey(ref msg, keyData);
    global::SettingsForms.AboutBox.ShowHelp(this);
    return true;
  }

  private void InitializeComponent()
  {
    this.SuspendLayout();
    // 
    // TitleBarMinimizeButton
    // 
    this.TitleBarMinimizeButton.Location = new System.Drawing.Point(442, 3);
    this.TitleBarMinimizeButton.Visible = false;
    // 
    // TitleBarMaximizeButton
    // 
    this.TitleBarMaximizeButton.Location = new System.Drawing.Point(463, 3);
    this.TitleBarMaximizeButton.Visible = false;
    // 
    // TitleBarCloseButton
    // 
    this.TitleBarCloseButton.Location = new System.Drawing.Point(484, 3);
    // 
    // XForm2
    // 
    this.AutoScaleDimensionsForScaledGdi = new System.Drawing.SizeF(6F, 13F);
    this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
    this.ClientSize = new System.Drawing.Size(508, 346);
    this.MaximizeBox = false;
    this.MaximumSize = new System.Drawing.Size(1280, 984);
    this.MinimizeBox = false;
    this.Name = "XForm2";
    this.Sizable = false;
    this.Text = "XForm2";
    this.ResumeLayout(false);
  }

  protected override void Dispose(bool disposing)
  {
    if (disposing && this.components != null)
      this.components.Dispose();
    base.Dispose(disposing);
  }
}
