/*
 * Drawing-options panel for an ellipse shape. ContainerToForm copies the container's
 * EllipseSettings into the colour, opacity, pen width, filling, blur, shadow and dash-style
 * controls. Each control handler writes its value back into that same settings object and
 * invalidates the container, so edits show at once. Slider values are percentages divided by 100
 * to give the settings fractions, and filling is labelled by its distance from 50. Static members
 * manage one shared presets popup: ShowPopup opens it from the app-wide ellipse presets,
 * CreatePresetButton builds each button, and the removal and disposal handlers keep the preset
 * lists and ActiveContextForm in step.
 */
using QuateTia.Screenpresso;
using QuateTia.RalreTro;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace SettingsForms;

internal partial class EllipseSettingsForm : DrawableSettingsForm
{
	/// <summary>
	/// One popup shared by all ellipse panels. It is passed to and replaced by PresetPopup.Show on
	/// each call, and cleared in ContextFormDisposed.
	/// </summary>
	private static XContextForm activeContextForm;

	/// <summary>
	/// Null when the constructor receives a container that is not an EllipseContainer. In that case
	/// ContainerToForm leaves the controls at their designer values.
	/// </summary>
	private readonly EllipseContainer ellipseContainer;

	/// <summary>
	/// Mirrors the Visible state of any form whose VisibleChanged is routed to
	/// DialogVisibleChanged, and is read by CanClose.
	/// </summary>
	private bool dialogVisible;

	private IContainer components;

	private Label lblColor;

	private Label lblFilling;

	private Label lblPenWidth;

	private XColorPickerButton btnColor;

	private Label lblShadow;

	private XTrackBar tbOpacity;

	private XTrackBar tbFilling;

	private XTrackBar tbPenWidth;

	private XTrackBar tbShadow;

	private Label lblOpacity;

	private XButton btnSetDefault;

	private CheckBox chkBlur;

	private XButton btnDash;

	private XButton btnSolid;

	private Label lblType;

	private XButton btnDashDot;

	public static XContextForm ActiveContextForm
	{
		get
		{
			return activeContextForm;
		}
		set
		{
			activeContextForm = value;
		}
	}

	public EllipseSettingsForm(DrawableContainer drawableContainer)
	{
		ellipseContainer = drawableContainer as EllipseContainer;
		InitializeComponent();
		btnColor.ThemeColorsText = Resources2.ThemeColors;
		btnColor.StandardColorsText = Resources2.StandardColors;
		btnColor.MoreColorsText = Resources2.MoreColorsText;
		btnColor.HexadecimalColorText = Resources2.HexColor;
		chkBlur.Text = Resources2.Blur;
		btnSetDefault.Text = Resources2.SetDefault;
		lblShadow.Text = Resources2.Shadow;
		lblPenWidth.Text = Resources2.PenWidth;
		lblFilling.Text = Resources2.Filling;
		lblOpacity.Text = Resources2.Opacity;
		lblColor.Text = Resources2.Color;
		lblType.Text = Resources2.PenType;
	}

	/// <summary>
	/// Closing is refused while the colour drop-down or a tracked dialog is open.
	/// </summary>
	/// <summary>
	/// Shows the presets popup under the tool button (see PresetPopup).
	/// </summary>
	public static void ShowPopup(Control sender)
	{
		// The previous ActiveContextForm is passed in, and the returned popup becomes the new one.
		// The index callback writes the chosen preset back into the app settings.
		CustomSettings settings = App.Instance.Settings;
		ActiveContextForm = ImageEditor.PresetPopup.Show(sender, ActiveContextForm, settings.EllSettingsDefault, settings.EllSettingsExtraList, settings.CurrentEllSettingsIndex,
			CreatePresetButton, index => settings.CurrentEllSettingsIndex = index, ContextFormControlRemoved, ContextFormDisposed);
	}

	/// <summary>
	/// Closing is allowed only when the colour drop-down is closed and dialogVisible is false.
	/// </summary>
	protected override bool CanClose()
	{
		if (!btnColor.IsDropDownVisible)
		{
			return !dialogVisible;
		}
		return false;
	}

	protected override void ContainerToForm()
	{
		if (ellipseContainer == null)
		{
			return;
		}
		EllipseSettings ellipseSettings = (EllipseSettings)ellipseContainer.DrawSettings;
		btnColor.SelectedColor = ellipseSettings.ForeColor;
		// Settings hold fractions and sliders hold percent. For example, Transparency 0.8 shows as
		// 80. Filling 0.3 becomes 30 and is labelled 2*(30-50) = -40 %. BlurFilling above 0.5
		// checks the blur box.
		tbOpacity.Value = (int)(ellipseSettings.Transparency * 100f);
		tbPenWidth.Value = ellipseSettings.Thickness;
		tbFilling.Value = (int)(ellipseSettings.Filling * 100f);
		chkBlur.Checked = ellipseSettings.BlurFilling > 0.5f;
		tbShadow.Value = (int)(ellipseSettings.ShadowLevel * 100f);
		tbOpacity.Text = $"{tbOpacity.Value} %";
		tbPenWidth.Text = $"{tbPenWidth.Value} px";
		tbFilling.Text = $"{2 * (tbFilling.Value - 50)} %";
		tbShadow.Text = $"{tbShadow.Value} %";
		// Any style other than Dash or DashDot, including custom styles, selects the solid button.
		switch (ellipseSettings.DashStyle)
		{
		case DashStyle.Dash:
			btnSolid.Checked = false;
			btnDash.Checked = true;
			btnDashDot.Checked = false;
			break;
		case DashStyle.DashDot:
			btnSolid.Checked = false;
			btnDash.Checked = false;
			btnDashDot.Checked = true;
			break;
		default:
			btnSolid.Checked = true;
			btnDash.Checked = false;
			btnDashDot.Checked = false;
			break;
		}
	}

	/// <summary>
	/// Maps the removed button's child position p to a slot (p+1)/2-2. For example, p=5 gives 1 and
	/// p=3 gives 0, while p from 0 to 2 gives a negative slot. A slot of 0 or more removes that
	/// extra preset. A negative slot, with extras present, promotes the first extra to the default
	/// preset and removes it from the list. With no extras left, the popup closes. The current
	/// index is always reset to -1.
	/// </summary>
	private static void ContextFormControlRemoved(object sender, ControlEventArgs e)
	{
		XButton xButton = (XButton)e.Control;
		CustomSettings appSettings = App.Instance.Settings;
		List<EllipseSettings> ellSettingsExtraList = appSettings.EllSettingsExtraList;
		int index = (xButton.Parent.Controls.IndexOf(xButton) + 1) / 2 - 2;
		if (index >= 0 || ellSettingsExtraList.Count <= 0)
		{
			if (ellSettingsExtraList.Count > 0)
			{
				ellSettingsExtraList.RemoveAt(index);
			}
		}
		else
		{
			appSettings.EllSettingsDefault = ellSettingsExtraList[0];
			ellSettingsExtraList.RemoveAt(0);
		}
		if (ellSettingsExtraList.Count == 0)
		{
			xButton.FindForm().Close();
		}
		appSettings.CurrentEllSettingsIndex = -1;
	}

	/// <summary>
	/// Unsubscribes both handlers and clears ActiveContextForm, so ShowPopup no longer hands the
	/// disposed popup to PresetPopup.
	/// </summary>
	private static void ContextFormDisposed(object sender, EventArgs e)
	{
		XContextForm xContextForm = (XContextForm)sender;
		xContextForm.ControlRemoved -= ContextFormControlRemoved;
		xContextForm.Disposed -= ContextFormDisposed;
		ActiveContextForm = null;
	}

	/// <summary>
	/// With previews on, the width is the image width plus the larger of 25 and 10 px per
	/// character. For example, an image 70 px wide with an 8-character label gives max(95, 150) =
	/// 150. With previews off, the preset colour fills a button at least 25 px square. The text is
	/// white when the mean of BackColor's RGB is 200 or less, otherwise gray. The selected preset
	/// gets a 2-px white border.
	/// </summary>
	private static XButton CreatePresetButton(EllipseSettings rs, string btnText, bool selected)
	{
		XButton xButton = new XButton
		{
			ShowBorders = XBorderVisibility.Always,
			ShowBordersShadow = false
		};
		if (App.Instance.Settings.PreviewDrawableDefaultItems)
		{
			xButton.Image = DrawableSettingsForm.RenderPreview(rs.Clone(), DrawableContainerType.Ellipse);
			xButton.Size = new Size(Math.Max(25 + xButton.Image.Width, btnText.Length * 10 + xButton.Image.Width), xButton.Image.Height + 4);
		}
		else
		{
			xButton.BackColor = rs.ForeColor;
			xButton.Size = new Size(Math.Max(25, btnText.Length * 10), 25);
		}
		xButton.ShowFocus = false;
		if ((xButton.BackColor.R + xButton.BackColor.G + xButton.BackColor.B) / 3 <= 200)
		{
			xButton.ForeColor = Color.White;
		}
		else
		{
			xButton.ForeColor = Color.Gray;
		}
		xButton.Text = btnText;
		if (selected)
		{
			xButton.BorderColor = Color.White;
			xButton.BorderWidth = 2f;
		}
		return xButton;
	}

	/// <summary>
	/// Each handler edits the container's live settings directly. Exceptions are shown through
	/// ExceptionReportForm with the handler's name instead of propagating.
	/// </summary>
	private void BtnColorSelectedColorChanged(object sender, EventArgs e)
	{
		try
		{
			((EllipseSettings)ellipseContainer.DrawSettings).ForeColor = btnColor.SelectedColor;
			ellipseContainer.OptimizedInvalidate();
		}
		catch (Exception ex)
		{
			global::ImageEditor.ExceptionReportForm.ShowException(this, ex, "EllipseSettingsForm.BtnColorSelectedColorChanged");
		}
	}

	private void TbOpacityValueChanged(object sender, XValueChangedEventArgs e)
	{
		try
		{
			((EllipseSettings)ellipseContainer.DrawSettings).Transparency = tbOpacity.Value / 100f;
			ellipseContainer.OptimizedInvalidate();
			XTrackBar xTrackBar = (XTrackBar)sender;
			xTrackBar.Text = $"{xTrackBar.Value} %";
		}
		catch (Exception ex)
		{
			global::ImageEditor.ExceptionReportForm.ShowException(this, ex, "EllipseSettingsForm.TbOpacityValueChanged");
		}
	}

	private void TbFillingValueChanged(object sender, XValueChangedEventArgs e)
	{
		try
		{
			EllipseSettings ellipseSettings = (EllipseSettings)ellipseContainer.DrawSettings;
			// With blur on, a filling below 50 is refused: the slider is pushed back to 50 and
			// nothing is stored on this call. Otherwise the label is the absolute distance from
			// 50, doubled, so 75 and 25 both read 50 %.
			if (chkBlur.Checked && tbFilling.Value < 50)
			{
				tbFilling.Value = 50;
			}
			else
			{
				ellipseSettings.Filling = tbFilling.Value / 100f;
				ellipseContainer.OptimizedInvalidate();
				XTrackBar xTrackBar = (XTrackBar)sender;
				xTrackBar.Text = $"{Math.Abs(2 * (xTrackBar.Value - 50))} %";
			}
		}
		catch (Exception ex)
		{
			global::ImageEditor.ExceptionReportForm.ShowException(this, ex, "EllipseSettingsForm.TbFillingValueChanged");
		}
	}

	private void ChkBlurChecked(object sender, EventArgs e)
	{
		try
		{
			EllipseSettings ellipseSettings = (EllipseSettings)ellipseContainer.DrawSettings;
			if (chkBlur.Checked)
			{
				// Here 0.6 and 0.5 fall on either side of the 0.5 threshold that ContainerToForm
				// reads. Turning blur on also lifts the filling to at least 50.
				ellipseSettings.BlurFilling = 0.6f;
				if (tbFilling.Value < 50)
				{
					tbFilling.Value = 50;
				}
			}
			else
			{
				ellipseSettings.BlurFilling = 0.5f;
			}
			ellipseContainer.OptimizedInvalidate();
		}
		catch (Exception ex)
		{
			global::ImageEditor.ExceptionReportForm.ShowException(this, ex, "EllipseSettingsForm.ChkBlur_Checked");
		}
	}

	private void TbPenWidthValueChanged(object sender, XValueChangedEventArgs e)
	{
		try
		{
			((EllipseSettings)ellipseContainer.DrawSettings).Thickness = tbPenWidth.Value;
			ellipseContainer.OptimizedInvalidate();
			XTrackBar xTrackBar = (XTrackBar)sender;
			// Pen width is stored as a whole pixel count with no scaling.
			xTrackBar.Text = $"{xTrackBar.Value} px";
		}
		catch (Exception ex)
		{
			global::ImageEditor.ExceptionReportForm.ShowException(this, ex, "EllipseSettingsForm.TbPenWidthValueChanged");
		}
	}

	private void TbShadowValueChanged(object sender, XValueChangedEventArgs e)
	{
		try
		{
			((EllipseSettings)ellipseContainer.DrawSettings).ShadowLevel = tbShadow.Value / 100f;
			ellipseContainer.OptimizedInvalidate();
			XTrackBar xTrackBar = (XTrackBar)sender;
			xTrackBar.Text = $"{xTrackBar.Value} %";
		}
		catch (Exception ex)
		{
			global::ImageEditor.ExceptionReportForm.ShowException(this, ex, "EllipseSettingsForm.TbShadowValueChanged");
		}
	}

	private void DialogVisibleChanged(object sender, EventArgs e)
	{
		// The sender must be a Form, because the cast throws otherwise.
		dialogVisible = ((Form)sender).Visible;
	}

	private void TbFillingMouseDoubleClick(object sender, MouseEventArgs e)
	{
		try
		{
			((EllipseSettings)ellipseContainer.DrawSettings).Filling = 0.5f;
			ellipseContainer.OptimizedInvalidate();
		}
		catch (Exception ex)
		{
			global::ImageEditor.ExceptionReportForm.ShowException(this, ex, "EllipseSettingsForm.TbFillingMouseDoubleClick");
		}
	}

	/// <summary>
	/// The three dash buttons act as a radio group. Each click checks one button and clears the
	/// other two before storing the style.
	/// </summary>
	private void BtnSolidClick(object sender, EventArgs e)
	{
		try
		{
			btnSolid.Checked = true;
			btnDash.Checked = false;
			btnDashDot.Checked = false;
			((EllipseSettings)ellipseContainer.DrawSettings).DashStyle = DashStyle.Solid;
			ellipseContainer.OptimizedInvalidate();
		}
		catch (Exception ex)
		{
			global::ImageEditor.ExceptionReportForm.ShowException(this, ex, "EllipseSettingsForm.BtnSolid_Click");
		}
	}

	private void BtnDashClick(object sender, EventArgs e)
	{
		try
		{
			btnSolid.Checked = false;
			btnDash.Checked = true;
			btnDashDot.Checked = false;
			((EllipseSettings)ellipseContainer.DrawSettings).DashStyle = DashStyle.Dash;
			ellipseContainer.OptimizedInvalidate();
		}
		catch (Exception ex)
		{
			global::ImageEditor.ExceptionReportForm.ShowException(this, ex, "EllipseSettingsForm.BtnDash_Click");
		}
	}

	private void BtnDashDotClick(object sender, EventArgs e)
	{
		try
		{
			btnSolid.Checked = false;
			btnDash.Checked = false;
			btnDashDot.Checked = true;
			((EllipseSettings)ellipseContainer.DrawSettings).DashStyle = DashStyle.DashDot;
			ellipseContainer.OptimizedInvalidate();
		}
		catch (Exception ex)
		{
			global::ImageEditor.ExceptionReportForm.ShowException(this, ex, "EllipseSettingsForm.BtnDashDot_Click");
		}
	}

	/// <summary>
	/// Disposes this form's own designer components, then continues to the base Dispose, which also
	/// disposes the auto-close helper.
	/// </summary>
	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}
}
