/*
 * Base tool window for the drawing-options panels. It owns an auto-close helper and, each time its
 * visibility changes, reloads the derived form's controls through ContainerToForm. It asks the
 * derived form through CanClose whether it may close, and its closed handler can ask an owning
 * EditorForm for a restore point. Escape closes the window, and every other key is also passed to
 * the owner through PreProcessMessage. Static helpers render a small preview bitmap of one shape
 * with given settings, build the themed presets popup and confirm preset deletion.
 */
using QuateTia.Screenpresso;
using QuateTia.RalreTro;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace SettingsForms;

internal class DrawableSettingsForm : Form
{
	protected static readonly int? DefaultIndex = 3;

	/// <summary>
	/// Created once in the constructor, restarted by ShowWithAutoClose and OnVisibleChanged, and
	/// disposed in Dispose.
	/// </summary>
	private readonly XAutoCloseForm autoClose;

	private bool shouldCreateRestorePoint;

	private IContainer components;

	/// <summary>
	/// The form fades out and closes a second after the pointer has left it (ShowWithAutoClose).
	/// </summary>
	public DrawableSettingsForm()
	{
		InitializeComponent();
		autoClose = new XAutoCloseForm(this, 1000, 0d);
	}

	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public bool ShouldCreateRestorePoint
	{
		get
		{
			return shouldCreateRestorePoint;
		}
		set
		{
			shouldCreateRestorePoint = value;
		}
	}

	/// <summary>
	/// Draws the shape on a canvas enlarged by 2 times the screen scale factor, then shrinks the
	/// result by the same factor. At scale factor 1 the canvas is 140 by 80 and the shape box 98 by
	/// 56, centred through FullRect. The final resize is to (int)(100/2) = 50 percent. The settings
	/// are cloned, so the per-type caps below never change the caller's object.
	/// </summary>
	public static Bitmap RenderPreview(DrawableSettings settings, DrawableContainerType containerType, DrawableContainer container = null)
	{
		float baseScale = 2f;
		SizeF scaleFactor = XForm.ScaleFactor;
		float scale = baseScale * scaleFactor.Width;
		int width = (int)(70f * scale);
		int height = (int)(40f * scale);
		ImageEditor.EditableImage imageFile = new ImageEditor.EditableImage(new Bitmap(width, height));
		using (ImageEditor.DrawingCanvas surface = new ImageEditor.DrawingCanvas())
		{
			DrawableContainer drawableContainer = ContainerFactory.Create(containerType, surface);
			drawableContainer.DrawSettings = settings.Clone();
			drawableContainer.Width = (int)Math.Round(width * 0.7);
			drawableContainer.Height = (int)Math.Round(height * 0.7);
			drawableContainer.Left = (int)Math.Round((double)((width - drawableContainer.FullRect.Width) / 2f));
			drawableContainer.Top = (int)Math.Round((double)((height - drawableContainer.FullRect.Height) / 2f));
			switch (containerType)
			{
			case DrawableContainerType.Line:
			{
				// A zero height makes the line horizontal. Thickness is capped at 7 on the clone
				// only, and Top is recomputed because FullRect changed with the new height.
				drawableContainer.Height = 0;
				DrawableSettings drawSettings = drawableContainer.DrawSettings;
				drawSettings.Thickness = Math.Min(drawSettings.Thickness, 7);
				drawableContainer.Top = (int)Math.Round((double)((height - drawableContainer.FullRect.Height) / 2f));
				break;
			}
			case DrawableContainerType.Text:
			{
				TextContainer textContainer = (TextContainer)drawableContainer;
				TextSettings textSettings = (TextSettings)drawableContainer.DrawSettings;
				// The font is capped at 32 before the sample text is set, and the box is then
				// lifted by half the font size.
				textSettings.SetFontSize(Math.Min(textSettings.TextFont.Size, 32f));
				textContainer.Text = "AaBb";
				drawableContainer.Top -= (int)(textSettings.TextFont.Size / 2f);
				break;
			}
			case DrawableContainerType.Bubble:
			{
				TextBubbleContainer textBubbleContainer = (TextBubbleContainer)drawableContainer;
				TextBubbleSettings textBubbleSettings = (TextBubbleSettings)drawableContainer.DrawSettings;
				textBubbleSettings.SetFontSize(Math.Min(textBubbleSettings.TextFont.Size, 24f));
				textBubbleContainer.Text = "AaBb";
				// The box is re-centred on its own height and the tail point Pic is placed a
				// quarter of the way across its bottom edge. The box then shrinks to 80% of its
				// height, which leaves Pic below it.
				drawableContainer.Top = (int)Math.Round((double)((height - drawableContainer.Height) / 2f));
				textBubbleContainer.Pic = new Point(drawableContainer.Left + drawableContainer.Width / 4, drawableContainer.Top + drawableContainer.Height);
				drawableContainer.Height = (int)(drawableContainer.Height * 0.8f);
				break;
			}
			case DrawableContainerType.Num:
			{
				NumContainer numContainer = (NumContainer)drawableContainer;
				DrawableSettings drawSettings = drawableContainer.DrawSettings;
				drawSettings.Thickness = Math.Min(drawSettings.Thickness, 7);
				// LastNumber on this throwaway canvas is decremented. The box moves right by a
				// third of its width, and Pic sits to its left at mid-height. Only a NumContainer
				// source copies its NumericValue and forces Transparency to 1.
				surface.LastNumber--;
				numContainer.Left += drawableContainer.Width / 3;
				numContainer.Pic = new Point((int)(drawableContainer.Left - drawableContainer.Width / 1.5), drawableContainer.Top + drawableContainer.Height / 2);
				if (container is NumContainer)
				{
					NumContainer sourceNumContainer = (NumContainer)container;
					numContainer.NumericValue = sourceNumContainer.NumericValue;
					drawableContainer.DrawSettings.Transparency = 1f;
				}
				break;
			}
			case DrawableContainerType.MagnifyingGlass:
				((MagnifyingGlassContainer)drawableContainer).Pic = drawableContainer.Pt;
				break;
			case DrawableContainerType.Highlighter:
			{
				// Highlighter previews are drawn over a white base image, set as
				// ImageWithoutElement, instead of the blank bitmap.
				Bitmap image = new Bitmap(width, height);
				using (Graphics graphics = Graphics.FromImage(image))
				{
					graphics.Clear(Color.White);
				}
				imageFile.ImageWithoutElement = image;
				break;
			}
			case DrawableContainerType.FreeHand:
			{
				drawableContainer.Height = 0;
				DrawableSettings drawSettings = drawableContainer.DrawSettings;
				drawSettings.Thickness = Math.Min(drawSettings.Thickness, 7);
				FreeHandContainer freeHandContainer = (FreeHandContainer)drawableContainer;
				// With a height of 0, start and end share the same Y, so the two points make a
				// horizontal stroke.
				Point start = new Point(freeHandContainer.Left, freeHandContainer.Top);
				Point end = new Point(freeHandContainer.Left + freeHandContainer.Width, freeHandContainer.Top + freeHandContainer.Height);
				freeHandContainer.AddPoint(start);
				freeHandContainer.AddPoint(end);
				drawableContainer.Top = (int)Math.Round((double)((height - drawableContainer.FullRect.Height) / 2f));
				break;
			}
			case DrawableContainerType.Polygon:
			{
				drawableContainer.Height = 0;
				DrawableSettings drawSettings = drawableContainer.DrawSettings;
				drawSettings.Thickness = Math.Min(drawSettings.Thickness, 7);
				PolygonContainer polygonContainer = (PolygonContainer)drawableContainer;
				Point first = new Point(polygonContainer.Left, polygonContainer.Top);
				Point second = new Point(polygonContainer.Left + polygonContainer.Width, polygonContainer.Top + polygonContainer.Height);
				// The third point lies 20 px left of and 29 px below the second point.
				Point third = new Point(polygonContainer.Left + polygonContainer.Width - 20, polygonContainer.Top + polygonContainer.Height + 29);
				polygonContainer.AddPoint(first);
				polygonContainer.AddPoint(second);
				polygonContainer.AddPoint(third);
				drawableContainer.Top = (int)Math.Round((double)((height - drawableContainer.FullRect.Height) / 2f));
				break;
			}
			}
			imageFile.Containers.Add(drawableContainer);
			Bitmap bitmap = imageFile.GetImageWithElements();
			// This step is skipped only when the scale is exactly 1. Otherwise the image is scaled
			// by 100/scale percent, back to roughly 70 by 40 logical pixels.
			if (scale != 1f)
			{
				ResizeSettings resizeSettings = new ResizeSettings
				{
					Percentage = (int)(100f / scale),
					ResizeType = ResizeType.Percentage
				};
				bitmap = ImageEditor.ImageHelper.ResizeImage(bitmap, resizeSettings, SmoothingMode.HighQuality, InterpolationMode.HighQualityBicubic);
			}
			return bitmap;
		}
	}

	/// <summary>
	/// Shows the form only if it is hidden. Calling Stop before Start restarts the helper on every
	/// call, even when the form is already visible.
	/// </summary>
	public void ShowWithAutoClose(IWin32Window owner)
	{
		if (!Visible)
		{
			Show(owner);
		}
		if (autoClose != null)
		{
			autoClose.Stop();
			autoClose.Start();
		}
	}

	/// <summary>
	/// Tag records the form that hosts control, and the popup takes the theme's back and fore
	/// colours.
	/// </summary>
	internal static XContextForm CreateContextForm(Control control, bool showRemoveButtons = true)
	{
		return new XContextForm(control, XContextForm.XLocationStyle.Right, null, showRemoveButtons, false)
		{
			BackColor = BaseForm.ThemeBackColor,
			ForeColor = BaseForm.ThemeForeColor,
			Tag = control.FindForm()
		};
	}

	/// <summary>
	/// Cancels the event unless the user answers Yes. If the sender has no parent form, no question
	/// is asked and the deletion goes ahead.
	/// </summary>
	protected static void ConfirmPresetDeletion(object sender, CancelEventArgs e)
	{
		XContextForm customSettingsForm = (XContextForm)((Control)sender).FindForm();
		if (customSettingsForm != null)
		{
			if (MessageBox.Show(customSettingsForm, Resources2.DoYouConfirmDeletionOfThisPreset, Resources2.ConfirmDeletion, MessageBoxButtons.YesNo) != DialogResult.Yes)
			{
				e.Cancel = true;
			}
		}
	}

	/// <summary>
	/// Derived forms override this to veto closing. OnFormClosingHandler sets Cancel to its
	/// negation.
	/// </summary>
	protected virtual bool CanClose()
	{
		return true;
	}

	/// <summary>
	/// This runs on hide as well as on show. It is skipped while the form is disposed, before its
	/// handle exists, or in the designer.
	/// </summary>
	protected override void OnVisibleChanged(EventArgs e)
	{
		base.OnVisibleChanged(e);
		if (!base.IsDisposed && Created && !DesignMode)
		{
			ContainerToForm();
			autoClose?.Start();
			Text = Resources2.DrawingOptions;
		}
	}

	/// <summary>
	/// Hook for derived forms to copy their container's current settings into their controls. It
	/// does nothing here.
	/// </summary>
	protected virtual void ContainerToForm()
	{
	}

	/// <summary>
	/// Escape closes the form, and any other key is first offered to the owner. The base handling
	/// runs in both cases.
	/// </summary>
	protected override bool ProcessCmdKey(ref Message msg, Keys k)
	{
		if (k == Keys.Escape)
		{
			Close();
		}
		else
		{
			Owner?.PreProcessMessage(ref msg);
		}
		return base.ProcessCmdKey(ref msg, k);
	}

	/// <summary>
	/// Does nothing unless the owner is an EditorForm.
	/// </summary>
	protected void CreateRestorePoint()
	{
		if (base.Owner is EditorForm editor)
		{
			editor.CreateRestorePoint(true);
		}
	}

	private void OnFormClosedHandler(object sender, FormClosedEventArgs e)
	{
		if (ShouldCreateRestorePoint)
		{
			CreateRestorePoint();
		}
	}

	private void OnFormClosingHandler(object sender, CancelEventArgs e)
	{
		e.Cancel = !CanClose();
	}

	/// <summary>
	/// The auto-close helper is disposed first, then the designer components, then the base form.
	/// </summary>
	protected override void Dispose(bool disposing)
	{
		autoClose?.Dispose();
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	private void InitializeComponent()
	{
		SuspendLayout();
		base.AutoScaleDimensions = new SizeF(6f, 13f);
		base.AutoScaleMode = AutoScaleMode.Font;
		BackColor = Color.FromArgb(66, 66, 66);
		ClientSize = new Size(234, 225);
		FormBorderStyle = FormBorderStyle.FixedToolWindow;
		base.Name = "DrawableSettingsForm";
		ShowIcon = false;
		ShowInTaskbar = false;
		StartPosition = FormStartPosition.Manual;
		Text = "DrawableSettingsForm";
		ResumeLayout(false);
	}
}
