/*
 * Countdown and stopwatch window. Either start button sets the starting time, and a countdown
 * timer then moves the shown time down or up; when a countdown passes zero, the display blinks.
 * The stopwatch button's Checked state decides which way each tick moves and is the only mode
 * flag. The countdown minutes are loaded from and saved back to the application settings, and
 * maximizing the form hides every control except the display and resizes the display's font.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using QuateTia.Screenpresso;
using QuateTia.RalreTro;

namespace ImageEditor;

internal partial class TimerForm : ThemedForm
{
  /// <summary>
  /// Time still to go in countdown mode; time elapsed in stopwatch mode.
  /// </summary>
  private TimeSpan _timeLeft;
  private IContainer components;
  private XButton btnClose;
  private NumericUpDown txtTimeToWait;
  private Label lblTimeToWait;
  private XButton btnStartCountdown;

  private System.Windows.Forms.Timer m_timerCountdown;
  private Label lblDisplay;
  private System.Windows.Forms.Timer m_timerBlink;
  private XButton btnStartStopwatch;

  public TimerForm()
  {
    this.InitializeComponent();
    this.lblTimeToWait.Text = Resources2.TimeToWait;
    this.btnStartCountdown.Text = Resources2.StartCountdown;
    this.btnStartStopwatch.Text = Resources2.StartStopwatch;
    this.btnClose.Text = Resources2.Close;
    this.Text = Resources2.Timer;
    // Starts from the minute count saved when the form was last closed.
    this.txtTimeToWait.Value = App.Instance.Settings.PtTimer;
    LicenseManager2.Tracker.TrackEvent("Timer", "Created");
  }

  protected override void OnFormClosed(FormClosedEventArgs e)
  {
    try
    {
      // The cast to int drops any fractional part of the NumericUpDown value.
      App.Instance.Settings.PtTimer = (int) this.txtTimeToWait.Value;
      base.OnFormClosed(e);
    }
    catch (Exception ex)
    {
      ExceptionReportForm.ShowException(this, ex, "TimerForm.OnFormClosed");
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
      ExceptionReportForm.ShowException(this, ex, "TimerForm.BtnClose_Click");
    }
  }

  private void TimerForm_DoubleClick(object sender, EventArgs e)
  {
    try
    {
      if (this.WindowState == FormWindowState.Maximized)
        this.WindowState = FormWindowState.Normal;
      else
        this.WindowState = FormWindowState.Maximized;
    }
    catch (Exception ex)
    {
      ExceptionReportForm.ShowException(this, ex, "TimerForm.TimerForm_DoubleClick");
    }
  }

  private void TimerForm_SizeChanged(object sender, EventArgs e)
  {
    try
    {
      this.lblTimeToWait.Visible = this.WindowState != FormWindowState.Maximized;
      this.txtTimeToWait.Visible = this.WindowState != FormWindowState.Maximized;
      this.btnStartStopwatch.Visible = this.WindowState != FormWindowState.Maximized;
      this.btnStartCountdown.Visible = this.WindowState != FormWindowState.Maximized;
      this.btnClose.Visible = this.WindowState != FormWindowState.Maximized;
      // The title bar collapses to zero height when maximized, so the display fills the window.
      this.TitleBarHeight = this.WindowState != FormWindowState.Maximized ? 25 : 0;
      // Grows the font while the label is wider than 1.5 times the measured text, then shrinks it
      // while the label is narrower. With a 300-pixel label and 180-pixel text, 180 × 1.5 = 270,
      // which is below 300, so the font grows.
      while (this.lblDisplay.Width > TextRenderer.MeasureText(this.lblDisplay.Text, this.lblDisplay.Font).Width * 1.5)
        this.lblDisplay.Font = new Font(this.lblDisplay.Font.FontFamily, this.lblDisplay.Font.Size + 1f, this.lblDisplay.Font.Style);
      while (this.lblDisplay.Width < TextRenderer.MeasureText(this.lblDisplay.Text, this.lblDisplay.Font).Width * 1.5)
        this.lblDisplay.Font = new Font(this.lblDisplay.Font.FontFamily, this.lblDisplay.Font.Size - 1f, this.lblDisplay.Font.Style);
    }
    catch (Exception ex)
    {
      ExceptionReportForm.ShowException(this, ex, "TimerForm.TimerForm_SizeChanged");
    }
  }

  private void BtnStartCountdown_Click(object sender, EventArgs e)
  {
    try
    {
      // Stops blinking and forces the display visible, because a blink may have left it hidden.
      // Unchecking the stopwatch makes the ticks subtract.
      this.m_timerBlink.Stop();
      this.lblDisplay.Visible = true;
      this._timeLeft = TimeSpan.FromMinutes((double) this.txtTimeToWait.Value);
      this.btnStartStopwatch.Checked = false;
      this.m_timerCountdown.Start();
    }
    catch (Exception ex)
    {
      ExceptionReportForm.ShowException(this, ex, "TimerForm.BtnStartCountdown_Click");
    }
  }

  private void BtnStartStopwatch_Click(object sender, EventArgs e)
  {
    try
    {
      // Checked makes the ticks add, counting up from zero.
      this.btnStartStopwatch.Checked = true;
      this.m_timerBlink.Stop();
      this._timeLeft = TimeSpan.FromMinutes(0.0);
      this.lblDisplay.Visible = true;
      this.m_timerCountdown.Start();
    }
    catch (Exception ex)
    {
      ExceptionReportForm.ShowException(this, ex, "TimerForm.BtnStartStopwatch_Click");
    }
  }

  private void Timer_Tick(object sender, EventArgs e)
  {
    try
    {
      // Each tick moves the time by exactly the timer's Interval, not by measured elapsed time.
      if (this.btnStartStopwatch.Checked)
        this._timeLeft += TimeSpan.FromMilliseconds(this.m_timerCountdown.Interval);
      else
        this._timeLeft -= TimeSpan.FromMilliseconds(this.m_timerCountdown.Interval);
      // Passing zero ends the countdown, starts blinking and clamps the shown time to 00:00:0.
      if (this._timeLeft.TotalMilliseconds < 0.0)
      {
        this.m_timerCountdown.Stop();
        this.m_timerBlink.Start();
        this._timeLeft = new TimeSpan();
      }
      // Above one hour the display shows hours, minutes and seconds; otherwise it shows minutes,
      // seconds and tenths, so 90 seconds shows "01:30:0".
      if (this._timeLeft.TotalHours > 1.0)
        this.lblDisplay.Text = this._timeLeft.ToString("hh\\:mm\\:ss");
      else
        this.lblDisplay.Text = this._timeLeft.ToString("mm\\:ss\\:f");
    }
    catch (Exception ex)
    {
      ExceptionReportForm.ShowException(this, ex, "TimerForm.TimerCountdown_Tick");
    }
  }

  private void Blink_Tick(object sender, EventArgs e)
  {
    try
    {
      // Each blink tick flips visibility, so the display flashes at the blink timer's rate.
      this.lblDisplay.Visible = !this.lblDisplay.Visible;
    }
    catch (Exception ex)
    {
      ExceptionReportForm.ShowException(this, ex, "TimerForm.TimerBlink_Tick");
    }
  }

  protected override void Dispose(bool disposing)
  {
    if (disposing && this.components != null)
      this.components.Dispose();
    base.Dispose(disposing);
  }
}
