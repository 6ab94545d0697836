/*
 * Handles the image editor window's interface behaviour: snapping a dragged element to its
 * neighbours, startup theming and layout, keyboard shortcuts, DPI scaling of context menu icons
 * and fitting a row of buttons to their text. Keys pass through ProcessDialogKey, which yields
 * while a properties text field has focus, and ProcessCmdKey, which routes each key by the current
 * state: a crop, drag or image selection in progress, several visible elements, no active element,
 * or one active element. AlignToNeighbors keeps the snap offset it last added in the
 * cropStartPoint field, so each call removes it before working out a new one.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using QuateTia.Screenpresso.gImages;
using QuateTia.Screenpresso.gSettings;
using QuateTia.Screenpresso.Language;
using QuateTia.Screenpresso.Plugins;
using QuateTia.Screenpresso.UserMessages;
using QuateTia.Screenpresso.gTools;
using QuateTia.RalreTro;
using QuateTia.Screenpresso;
using gc = QuateTia.Screenpresso.gImages.ImageProcessor;
using QuateTia.RalreTro.Adapter;
using QuateTia.Screenpresso.Importing;

namespace ImageEditing
{
	internal partial class ImageEditorForm : BaseForm, IEditorHost, System.Windows.Interop.IWin32Window
	{
		internal void AlignToNeighbors(DrawableContainer elementChanging, ref int x, ref int y)
		{
			// Snapping is skipped, leaving x, y and cropStartPoint untouched, when there are no
			// containers, the auto-align setting is off, Shift or Alt is held, or the moved
			// element is a polygon, magnifying glass or watermark.
			if (containers == null || !App.Instance.Settings.EditorAutoAlignItems || ModifierKeys.HasFlag(Keys.Shift) || ModifierKeys.HasFlag(Keys.Alt) || (elementChanging != null && (elementChanging.ContainerType == DrawableContainerType.Polygon || elementChanging.ContainerType == DrawableContainerType.MagnifyingGlass || elementChanging.ContainerType == DrawableContainerType.WatermarkImage || elementChanging.ContainerType == DrawableContainerType.WatermarkText)))
			{
				return;
			}
			// 5 is both the snap distance and the "no match" marker: every accepted candidate has
			// an absolute value below 5, so an offset is still exactly 5 only when no neighbour
			// came within reach.
			int offsetX = 5;
			int offsetY = 5;
			Rectangle rect = elementChanging.Rect;
			// The snap offset added last time is subtracted again, so neighbours are tested
			// against the unsnapped position the caller asked for.
			rect.Offset(x - cropStartPoint.X, y - cropStartPoint.Y);
			Point center = new Point(rect.X + rect.Width / 2, rect.Y + rect.Height / 2);
			foreach (DrawableContainer container in containers)
			{
				// The element itself, magnifying glasses and watermarks are never used as snap
				// targets.
				if (container != elementChanging && container.ContainerType != DrawableContainerType.MagnifyingGlass && container.ContainerType != DrawableContainerType.WatermarkImage && container.ContainerType != DrawableContainerType.WatermarkText)
				{
					Rectangle otherRect = container.Rect;
					// Two Num elements line up by their centre points; every other pair lines up
					// by edges.
					if (elementChanging.ContainerType == DrawableContainerType.Num && container.ContainerType == DrawableContainerType.Num)
					{
						Point otherCenter = new Point(otherRect.X + otherRect.Width / 2, otherRect.Y + otherRect.Height / 2);
						if (Math.Abs(center.X - otherCenter.X) < 5)
						{
							offsetX = Math.Min(offsetX, otherCenter.X - center.X);
						}
						if (Math.Abs(center.Y - otherCenter.Y) < 5)
						{
							offsetY = Math.Min(offsetY, otherCenter.Y - center.Y);
						}
					}
					else
					{
						// Each left or right edge of the moved element is tested against each of
						// the neighbour's vertical edges. Math.Min keeps the smallest signed
						// distance, so candidates of +3 and -2 give -2 and the element moves left.
						if (Math.Abs(otherRect.Left - rect.Left) < 5)
						{
							offsetX = Math.Min(offsetX, otherRect.Left - rect.Left);
						}
						if (Math.Abs(otherRect.Right - rect.Left) < 5)
						{
							offsetX = Math.Min(offsetX, otherRect.Right - rect.Left);
						}
						if (Math.Abs(otherRect.Left - rect.Right) < 5)
						{
							offsetX = Math.Min(offsetX, otherRect.Left - rect.Right);
						}
						if (Math.Abs(otherRect.Right - rect.Right) < 5)
						{
							offsetX = Math.Min(offsetX, otherRect.Right - rect.Right);
						}
						// The same four tests on horizontal edges produce the vertical offset.
						if (Math.Abs(otherRect.Top - rect.Top) < 5)
						{
							offsetY = Math.Min(offsetY, otherRect.Top - rect.Top);
						}
						if (Math.Abs(otherRect.Bottom - rect.Top) < 5)
						{
							offsetY = Math.Min(offsetY, otherRect.Bottom - rect.Top);
						}
						if (Math.Abs(otherRect.Top - rect.Bottom) < 5)
						{
							offsetY = Math.Min(offsetY, otherRect.Top - rect.Bottom);
						}
						if (Math.Abs(otherRect.Bottom - rect.Bottom) < 5)
						{
							offsetY = Math.Min(offsetY, otherRect.Bottom - rect.Bottom);
						}
					}
				}
			}
			// A match replaces the previous snap offset with the new one: with cropStartPoint.X =
			// 0, x = 10 and a neighbour edge 3 pixels away, x becomes 13 and 3 is stored. With no
			// match, the stored offset is taken back out of x and cleared.
			if (offsetX != 5)
			{
				x += offsetX - cropStartPoint.X;
				cropStartPoint.X = offsetX;
			}
			else
			{
				x -= cropStartPoint.X;
				cropStartPoint.X = 0;
			}
			if (offsetY != 5)
			{
				y += offsetY - cropStartPoint.Y;
				cropStartPoint.Y = offsetY;
			}
			else
			{
				y -= cropStartPoint.Y;
				cropStartPoint.Y = 0;
			}
		}

		protected override void OnLoad(EventArgs e)
		{
			// step records the last point reached and is sent with the error report.
			string step = "1";
			try
			{
				step = "2";
				if (App.Instance.Settings.WindowsTitleBackColor.HasValue)
				{
					step = "3";
					TitleBarBackColor = App.Instance.Settings.WindowsTitleBackColor.Value;
				}
				step = "4";
				if (App.Instance.Settings.WindowsTitleTextForeColor.HasValue)
				{
					step = "5";
					TextForeColor = App.Instance.Settings.WindowsTitleTextForeColor.Value;
				}
				step = "6";
				RedimForm();
				step = "7";
				// The lambda runs only after OnLoad has returned and the queued message is
				// handled, so exceptions inside it are not caught by this catch block.
				BeginInvoke(new MethodInvoker(() =>
				{
					step = "8";
					CenterPictureBoxInPanel();
					step = "9";
					FullRefresh("OnLoad", true);
					step = "10";
					FullRefresh("OnLoad", true);
				}));
				step = "11";
				// The properties panel is touched only when the setting hides it.
				if (!App.Instance.Settings.EditorShowProperties)
				{
					step = "12";
					SetPropertiesVisible(App.Instance.Settings.EditorShowProperties);
				}
				step = "13";
				AnalyticsHub.ActionTracker.hdz("Editor", "Load", string.Empty);
				step = "14";
				base.OnLoad(e);
			}
			catch (Exception ex)
			{
				// A failure before step 14 also means base.OnLoad is never called.
				logger.Exception("OnLoad", ex);
				ErrorReporter.ShowException(this, ex, "ImageEditorForm.OnLoad", "step" + step, false);
			}
		}

		protected override bool ProcessDialogKey(Keys keyData)
		{
			try
			{
				// Returning false while a properties text field has focus tells WinForms the form
				// did not handle the key, so the focused control receives it instead of dialog
				// navigation.
				if (propertiesTopUserControl.gnq() || propertiesBottomUserControl.HasTextFocus())
				{
					return false;
				}
				return base.ProcessDialogKey(keyData);
			}
			catch (Exception ex)
			{
				logger.Exception("ProcessDialogKey", ex);
				ErrorReporter.ShowException(this, ex, "ImageEditorForm.ProcessDialogKey");
			}
			return false;
		}

		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			string step = "1";
			try
			{
				// While cropping, dragging or selecting part of the image, every command key is
				// consumed. Escape also clears the selection and, during image selection, ends
				// panning.
				if (isCropping2 || draggedElements != null || isImageSelecting)
				{
					if (keyData == Keys.Escape)
					{
						ClearSelection();
						frq();
						if (isImageSelecting)
						{
							EndPanning();
						}
					}
					return true;
				}
				switch (keyData)
				{
				case Keys.A | Keys.Control:
					// Ctrl+A is left to default handling when the active element asks to keep
					// parent shortcuts off or a properties text field has focus.
					if (activeContainer?.PreventParentShortcuts ?? false)
					{
						break;
					}
					if (propertiesTopUserControl.gnq() || propertiesBottomUserControl.HasTextFocus())
					{
						break;
					}
					frh();
					return true;
				case Keys.F1:
					step = "1";
					logger.StartMethod("ProcessCmdKey", "Shortcut for ShowHelp", true);
					BrowserLauncher.coe(this);
					return true;
				case Keys.F3:
					step = "2";
					if (propertiesTopUserControl.Visible)
					{
						logger.StartMethod("ProcessCmdKey", "Shortcut for BeginEditTitle", true);
						propertiesTopUserControl.gnr();
					}
					else
					{
						logger.StartMethod("ProcessCmdKey", "Shortcut for ShowPropertiesUserControl true", true);
						SetPropertiesVisible(areShown: true);
					}
					return true;
				case Keys.F3 | Keys.Control:
					step = "3";
					logger.StartMethod("ProcessCmdKey", "Shortcut for ShowPropertiesUserControl false", true);
					SetPropertiesVisible(areShown: false);
					return true;
				case Keys.F3 | Keys.Shift:
					step = "4";
					logger.StartMethod("ProcessCmdKey", "Shortcut for ShowPropertiesWindowToolStripMenuItem_Click", true);
					ShowPropertiesWindowToolStripMenuItem_Click(this, EventArgs.Empty);
					return true;
				case Keys.S | Keys.Control:
					step = "21";
					logger.StartMethod("ProcessCmdKey", "Shortcut for btnSaveCopyExit", true);
					btnSaveCopyExit.PerformClick();
					return true;
				case Keys.Z | Keys.Control:
					step = "21";
					logger.StartMethod("ProcessCmdKey", "Shortcut for UndoLastAction", true);
					UndoLastAction();
					return true;
				case Keys.Y | Keys.Control:
					step = "22";
					logger.StartMethod("ProcessCmdKey", "Shortcut for RedoLastAction", true);
					Redo();
					return true;
				case Keys.D0 | Keys.Control:
					step = "23";
					logger.StartMethod("ProcessCmdKey", "Shortcut for Zoom100", true);
					trkZoom.Value = 100;
					return true;
				default:
					// With more than one visible element, keys act on them as a group.
					// Clipboard-locked errors from copy or cut are reported, and the key still
					// counts as handled.
					if (visibleElements.Count > 1)
					{
						if (propertiesTopUserControl.gnq() || propertiesBottomUserControl.HasTextFocus())
						{
							break;
						}
						if (keyData == Keys.Delete || keyData == Keys.Back)
						{
							DeleteSelectedElements();
							return true;
						}
						if (keyData == Keys.Escape)
						{
							SetActiveElements(null);
							return true;
						}
						if (keyData == (Keys.C | Keys.Control))
						{
							try
							{
								CopySelectedElements();
							}
							catch (ExternalException ex) when (IsClipboardLockedError(ex))
							{
								ShowClipboardLockedError(ex, "ProcessCmdKey.CopySelectedElement");
							}
							return true;
						}
						if (keyData == (Keys.X | Keys.Control))
						{
							try
							{
								CutSelectedElements();
							}
							catch (ExternalException ex2) when (IsClipboardLockedError(ex2))
							{
								ShowClipboardLockedError(ex2, "ProcessCmdKey.CutSelectedElement");
							}
							return true;
						}
						if (keyData == (Keys.V | Keys.Control))
						{
							Paste();
							return true;
						}
						// Masking with Keys.KeyCode drops the modifiers, so arrows, Delete and
						// Backspace with any modifier are consumed without action and never reach
						// base handling.
						switch (keyData & Keys.KeyCode)
						{
						case Keys.Left:
						case Keys.Right:
						case Keys.Up:
						case Keys.Down:
						case Keys.Delete:
						case Keys.Back:
							return true;
						}
						break;
					}
					// With no active element, any key without Shift or Alt first ends the drawing,
					// crop, cut-out and image selection tools, before the shortcut switch runs.
					if (activeContainer == null)
					{
						step = "7";
						if (!keyData.HasFlag(Keys.Shift) && !keyData.HasFlag(Keys.ShiftKey) && !keyData.HasFlag(Keys.Alt))
						{
							StopDrawingMode();
							StopCroppingMode();
							StopCutOutMode();
							StopImageSelection();
						}
						step = "8";
						switch (keyData)
						{
						case Keys.Escape:
							logger.StartMethod("ProcessCmdKey", "Shortcut for releasing the current tool", true);
							StopDrawingMode();
							StopCroppingMode();
							StopCutOutMode();
							StopImageSelection();
							if (!propertiesTopUserControl.gnq() && !propertiesBottomUserControl.HasTextFocus())
							{
								return true;
							}
							break;
						case Keys.Prior:
						// These flag combinations add up to key codes: this one is Ctrl+Shift+Left
						// and the next is Ctrl+Alt+PageUp.
						case Keys.LButton | Keys.MButton | Keys.Space | Keys.Shift | Keys.Control:
						case Keys.LButton | Keys.Space | Keys.Control | Keys.Alt:
							logger.StartMethod("ProcessCmdKey", "Shortcut for BtnPreviousImage_Click", true);
							if (!propertiesTopUserControl.gnq())
							{
								BtnPreviousImage_Click(this, EventArgs.Empty);
								return true;
							}
							break;
						case Keys.Next:
						// Likewise Ctrl+Shift+Right here and Ctrl+Alt+PageDown on the next line.
						case Keys.LButton | Keys.RButton | Keys.MButton | Keys.Space | Keys.Shift | Keys.Control:
						case Keys.RButton | Keys.Space | Keys.Control | Keys.Alt:
							logger.StartMethod("ProcessCmdKey", "Shortcut for BtnNextImage_Click", true);
							if (!propertiesTopUserControl.gnq())
							{
								BtnNextImage_Click(this, EventArgs.Empty);
								return true;
							}
							break;
						// This combination equals Ctrl+Delete.
						case Keys.RButton | Keys.MButton | Keys.Back | Keys.Space | Keys.Control:
							logger.StartMethod("ProcessCmdKey", "Shortcut for BtnDelete_Click", true);
							if (!propertiesTopUserControl.gnq())
							{
								BtnDelete_Click(this, EventArgs.Empty);
								return true;
							}
							break;
						case Keys.F11:
							logger.StartMethod("ProcessCmdKey", "Shortcut for BtnFullScreen_Click", true);
							BtnFullScreen_Click(this, EventArgs.Empty);
							return true;
						case Keys.O | Keys.Control:
							logger.StartMethod("ProcessCmdKey", "Shortcut for BtnOpen_Click", true);
							BtnOpen_Click(this, EventArgs.Empty);
							return true;
						case Keys.R | Keys.Alt:
							logger.StartMethod("ProcessCmdKey", "Shortcut for btnCrop", true);
							btnCrop.PerformClick();
							return true;
						case Keys.R | Keys.Control:
							logger.StartMethod("ProcessCmdKey", "Shortcut for Rotate", true);
							Rotate(Invert: false);
							return true;
						}
						// Keys that match nothing here return false directly, skipping
						// base.ProcessCmdKey; only the break paths reach it.
						return false;
					}
					if (keyData == Keys.Escape)
					{
						step = "9";
						logger.StartMethod("Shortcut Escape");
						StopCroppingMode();
						StopCutOutMode();
						StopImageSelection();
						// Drawing mode stays on while a text container shows its edit box, so
						// Escape only deselects it.
						if (!(activeContainer is TextContainer textContainer) || !textContainer.TextBoxVisible)
						{
							StopDrawingMode();
						}
						SetActiveElements(null);
						return true;
					}
					step = "10";
					if (activeContainer.PreventParentShortcuts || propertiesTopUserControl.gnq() || propertiesBottomUserControl.HasTextFocus())
					{
						break;
					}
					step = "11";
					// Arrows nudge the active element by 1 pixel; the combined flag values are
					// Shift plus Left, Up, Right and Down, which nudge by 10. UpdateCanvas is
					// called with recordAction false, so nudges are not recorded.
					switch (keyData)
					{
					case Keys.Left:
						step = "12";
						activeContainer.Translate(-1, 0);
						UpdateCanvas(recordAction: false, removeIfClipped: false);
						drawableCtrl.Invalidate();
						return true;
					case Keys.LButton | Keys.MButton | Keys.Space | Keys.Shift:
						step = "13";
						activeContainer.Translate(-10, 0);
						UpdateCanvas(recordAction: false, removeIfClipped: false);
						drawableCtrl.Invalidate();
						return true;
					case Keys.Up:
						step = "14";
						activeContainer.Translate(0, -1);
						UpdateCanvas(recordAction: false, removeIfClipped: false);
						drawableCtrl.Invalidate();
						return true;
					case Keys.RButton | Keys.MButton | Keys.Space | Keys.Shift:
						step = "15";
						activeContainer.Translate(0, -10);
						UpdateCanvas(recordAction: false, removeIfClipped: false);
						drawableCtrl.Invalidate();
						return true;
					case Keys.Right:
						step = "16";
						activeContainer.Translate(1, 0);
						UpdateCanvas(recordAction: false, removeIfClipped: false);
						drawableCtrl.Invalidate();
						return true;
					case Keys.LButton | Keys.RButton | Keys.MButton | Keys.Space | Keys.Shift:
						step = "17";
						activeContainer.Translate(10, 0);
						UpdateCanvas(recordAction: false, removeIfClipped: false);
						drawableCtrl.Invalidate();
						return true;
					case Keys.Down:
						step = "18";
						activeContainer.Translate(0, 1);
						UpdateCanvas(recordAction: false, removeIfClipped: false);
						drawableCtrl.Invalidate();
						return true;
					case Keys.Back | Keys.Space | Keys.Shift:
						step = "19";
						activeContainer.Translate(0, 10);
						UpdateCanvas(recordAction: false, removeIfClipped: false);
						drawableCtrl.Invalidate();
						return true;
					case Keys.Back:
					case Keys.Delete:
						step = "20";
						logger.StartMethod("ProcessCmdKey", "Shortcut for DeleteSelectedElement", true);
						DeleteSelectedElements();
						return true;
					}
					break;
				}
			}
			catch (Exception ex3)
			{
				logger.Exception("ProcessCmdKey", ex3);
				ErrorReporter.ShowException(this, ex3, "ImageEditorForm.ProcessCmdKey", "step" + step, false);
			}
			// Reached from every break and after a caught exception, giving the base class its
			// default handling.
			return base.ProcessCmdKey(ref msg, keyData);
		}

		protected override void ScaleControl(SizeF factor, BoundsSpecified specified)
		{
			try
			{
				// Icon sizes are scaled only when the width is being scaled; a 16 by 16 size with
				// a factor of 1.5 becomes 24 by 24, and the int cast truncates any fraction.
				if (contextMenuUndo != null && specified.HasFlag(BoundsSpecified.Width))
				{
					contextMenuUndo.ImageScalingSize = new Size((int)((float)contextMenuUndo.ImageScalingSize.Width * factor.Width), (int)((float)contextMenuUndo.ImageScalingSize.Height * factor.Height));
					redoContextMenu.ImageScalingSize = new Size((int)((float)redoContextMenu.ImageScalingSize.Width * factor.Width), (int)((float)redoContextMenu.ImageScalingSize.Height * factor.Height));
					contextMenuCopy.ImageScalingSize = new Size((int)((float)contextMenuCopy.ImageScalingSize.Width * factor.Width), (int)((float)contextMenuCopy.ImageScalingSize.Height * factor.Height));
				}
				base.ScaleControl(factor, specified);
			}
			catch (Exception ex)
			{
				logger.Exception("ScaleControl", ex);
			}
		}

		protected override void OnMouseCaptureChanged(EventArgs e)
		{
			base.OnMouseCaptureChanged(e);
			// Losing mouse capture always ends the window drag flag, even when the button was not
			// released over the form.
			isDragging2 = false;
			if (isCustomDisplay && WindowState == FormWindowState.Normal)
			{
				// The bounds are saved only in the normal state, so maximized or minimized bounds
				// are never stored.
				SaveWindowBounds();
			}
		}

		private static bool HasFillOrBlur(DrawableContainer drawableContainer)
		{
			if (drawableContainer == null)
			{
				return false;
			}
			// Only rectangles, ellipses and polygons can count as filled; all other types return
			// false.
			if (drawableContainer.ContainerType != DrawableContainerType.Rectangle && drawableContainer.ContainerType != DrawableContainerType.Ellipse && drawableContainer.ContainerType != DrawableContainerType.Polygon)
			{
				return false;
			}
			DrawableSettings drawSettings = drawableContainer.DrawSettings;
			// The thresholds are strict: a Filling of exactly 0.5 with BlurFilling 0 counts as no
			// fill.
			if (drawSettings.BlurFilling <= 0.5 && drawSettings.Filling <= 0.5)
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// Widens buttons in a row so their text fits while keeping the row's outer span. Each
		/// needed width is the larger of scaled image and text width, plus padding, plus room for a
		/// drop-down arrow where there is one.
		/// </summary>
		private void FitButtonsToText(params XButton[] buttons)
		{
			try
			{
				float paddingBase = 8f;
				int padding = (int)Math.Ceiling((float)paddingBase * XForm.ScaleFactor.Width);
				float dropDownBase = 17f;
				int dropDownWidth = (int)Math.Ceiling((float)dropDownBase * XForm.ScaleFactor.Width);
				int[] requiredWidths = new int[buttons.Length];
				bool needsResize = false;
				// A Graphics for the zero handle measures against the screen. HotkeyPrefix.Show
				// makes an ampersand mnemonic measure as an underline, not as a literal character.
				using (Graphics graphics = Graphics.FromHwnd(IntPtr.Zero))
				{
					using (StringFormat stringFormat = new StringFormat
					{
						HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.Show
					})
					{
						for (int i = 0; i < buttons.Length; i++)
						{
							XButton xButton = buttons[i];
							int imageWidth = ((xButton.Image == null) ? 0 : ((int)Math.Ceiling((float)xButton.Image.Width * XForm.ScaleFactor.Width)));
							int textWidth = (int)Math.Ceiling(graphics.MeasureString(xButton.Text, xButton.Font, int.MaxValue, stringFormat).Width);
							requiredWidths[i] = Math.Max(imageWidth, textWidth) + padding + ((xButton.DropDownMenuStrip != null) ? dropDownWidth : 0);
							needsResize |= requiredWidths[i] > xButton.Width;
						}
					}
				}
				// Nothing moves unless at least one button is narrower than its text needs.
				if (!needsResize)
				{
					return;
				}
				int[] gaps = new int[buttons.Length];
				// gaps[0] stays 0, so the first button keeps its left edge.
				for (int j = 1; j < buttons.Length; j++)
				{
					gaps[j] = buttons[j].Left - buttons[j - 1].Right;
				}
				int left = buttons[0].Left;
				// available is the row's span from the first left edge to the last right edge,
				// minus the gaps between buttons.
				int available = buttons[buttons.Length - 1].Right - left - gaps.Sum();
				int extra = available - requiredWidths.Sum();
				// If the needed widths do not fit in the row, a warning is logged and every button
				// keeps its size.
				if (extra < 0)
				{
					logger.Warn("FitButtonsToText", 1, "available", available, "needed", requiredWidths.Sum());
					return;
				}
				int position = left;
				for (int k = 0; k < buttons.Length; k++)
				{
					// Leftover width is spread evenly and the remainder goes to the first buttons:
					// 7 spare pixels over 3 buttons gives 3, 2 and 2. The total equals available,
					// so the last button's right edge stays where it was.
					int share = extra / buttons.Length + ((k < extra % buttons.Length) ? 1 : 0);
					position += gaps[k];
					buttons[k].SetBounds(position, buttons[k].Top, requiredWidths[k] + share, buttons[k].Height);
					position += requiredWidths[k] + share;
				}
			}
			catch (Exception ex)
			{
				logger.Exception("FitButtonsToText", ex);
			}
		}
	}
}
