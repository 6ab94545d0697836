/*
 * A search-and-filter bar with a find box, three toggles for image, video and document types, and
 * five date-range buttons drawn on a rounded dark panel. Typing, toggling a type or picking a date
 * all end in RaiseFilterChange, which reads FindText, SelectedMediaTypes and SelectedDateRange and
 * raises FilterChange with a FilterCriteria. While the bar is hidden, those properties report
 * defaults and no event is raised. The FilterActive flag starts true and is cleared by the clear
 * button and by type or date changes. While it is set, emptying the text with every filter at its
 * default hides the bar instead.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using QuateTia.Screenpresso;
using QuateTia.RalreTro;
using Resources = QuateTia.Screenpresso.Resources2;


namespace ImageEditing;

internal partial class WorkspaceFilter : UserControl
{
	/// <summary>
	/// While true, RaiseFilterChange hides the bar rather than raising an event once text, types
	/// and date are all at their defaults. For example, a bar opened by AppendCharacter closes
	/// again when the typed text is deleted.
	/// </summary>
	private bool filterActive;

	private IContainer components;

	private TextBox txtFilter;

	private Label lblFilter;

	private ToolTip toolTip;

	private XButton btnImage;

	private XButton btnVideo;

	private XButton btnDocument;

	private XButton btnClear;

	private XButton btnAll;

	private XButton btnToday;

	private XButton btnLast7Days;

	private XButton btnLast30Days;

	private XButton btnOlder;

	/// <summary>
	/// These are set in OnLayout and read in OnPaint. They stay empty until a layout has run, and
	/// while empty OnPaint draws nothing extra.
	/// </summary>
	private Rectangle dateRangeBounds;

	private Rectangle dateIconBounds;

	public event EventHandler<FilterCriteria> FilterChange;

	[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
	public bool FilterActive
	{
		get
		{
			return filterActive;
		}
		set
		{
			filterActive = value;
		}
	}

	public bool IsFindFocused => txtFilter.Focused;

	public string FindText
	{
		get
		{
			if (!Visible)
			{
				return string.Empty;
			}
			return txtFilter.Text;
		}
	}

	public bool IsFiltered
	{
		get
		{
			// This is false whenever the bar is hidden, because each getter it reads then returns
			// its default.
			return !string.IsNullOrWhiteSpace(FindText) || SelectedMediaTypes != (MediaType.Image | MediaType.Video | MediaType.Document) || SelectedDateRange != DateRange.All;
		}
	}

	public MediaType SelectedMediaTypes
	{
		get
		{
			if (Visible)
			{
				// If all three toggles are off, this returns 0. That differs from the default set,
				// so it counts as filtered.
				MediaType mediaTypes = 0;
				if (btnImage.Checked)
				{
					mediaTypes |= MediaType.Image;
				}
				if (btnVideo.Checked)
				{
					mediaTypes |= MediaType.Video;
				}
				if (btnDocument.Checked)
				{
					mediaTypes |= MediaType.Document;
				}
				return mediaTypes;
			}
			return MediaType.Image | MediaType.Video | MediaType.Document;
		}
	}

	public DateRange SelectedDateRange
	{
		get
		{
			if (Visible)
			{
				// First throws if no date button is checked. BtnDateRange_Click never unchecks the
				// last one, because clicking the already checked button returns early.
				return (DateRange)DateRangeButtons.First((XButton b) => b.Checked).Tag;
			}
			return DateRange.All;
		}
	}

	/// <summary>
	/// The order sets the left-to-right placement in OnLayout. A new array is built on each access.
	/// </summary>
	private XButton[] DateRangeButtons => [btnAll, btnToday, btnLast7Days, btnLast30Days, btnOlder];

	public WorkspaceFilter()
	{
		InitializeComponent();
		// SelectedDateRange casts these tags back to DateRange, so they must be set before
		// anything reads it.
		btnAll.Tag = DateRange.All;
		btnToday.Tag = DateRange.Today;
		btnLast7Days.Tag = DateRange.Last7Days;
		btnLast30Days.Tag = DateRange.Last30Days;
		btnOlder.Tag = DateRange.Older;
		FilterActive = true;
		InitializeStrings();
	}

	public void InitializeStrings()
	{
		// This is horizontal padding added to each label width. At a scale factor of 1.5 it is 30
		// pixels.
		int num = (int)Math.Round(20f * XForm.ScaleFactor.Width);
		lblFilter.Text = "&" + Resources.Find + ":";
		txtFilter.AccessibleName = Resources.Find;
		btnImage.AccessibleName = Resources.Image;
		btnVideo.AccessibleName = Resources.Video;
		btnDocument.AccessibleName = Resources.WorkspaceDocuments;
		btnClear.AccessibleName = Resources.ClearFindText;
		btnAll.Text = Resources.AllDates;
		btnToday.Text = Resources.Today;
		btnLast7Days.Text = Resources.Last7Days;
		btnLast30Days.Text = Resources.Last30Days;
		btnOlder.Text = Resources.Older;
		toolTip.SetToolTip(btnImage, Resources.Image);
		toolTip.SetToolTip(btnVideo, Resources.Video);
		toolTip.SetToolTip(btnDocument, Resources.WorkspaceDocuments);
		toolTip.SetToolTip(btnClear, Resources.ClearFindText);
		XButton[] array = DateRangeButtons;
		foreach (XButton xButton in array)
		{
			// Each date button is sized to its localized text plus padding. PerformLayout then
			// repositions the buttons with their new widths.
			xButton.Width = TextRenderer.MeasureText(xButton.Text, xButton.Font).Width + num;
		}
		PerformLayout();
	}

	public void FocusFind()
	{
		txtFilter.Focus();
	}

	public void AppendCharacter(char c)
	{
		txtFilter.Text += c.ToString();
		// The text changes before the bar is shown. If the bar was hidden, the TextChanged handler
		// returns early and no FilterChange is raised for this character.
		Visible = true;
		// Setting Text puts the caret at the start, so it is moved after the new character for
		// further typing to follow it.
		txtFilter.SelectionStart = txtFilter.Text.Length;
		txtFilter.Focus();
	}

	public void Clear()
	{
		txtFilter.Clear();
	}

	protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
	{
		try
		{
			// Masking with KeyCode also catches Escape pressed with modifiers. Returning true
			// consumes the key.
			if ((keyData & Keys.KeyCode) == Keys.Escape)
			{
				if (string.IsNullOrWhiteSpace(txtFilter.Text))
				{
					Visible = false;
				}
				else
				{
					Clear();
				}
				return true;
			}
		}
		catch (Exception ex)
		{
			ErrorReporter.ShowException(FindForm(), ex, "WorkspaceFilter.ProcessCmdKey");
		}
		// Other keys reach this line, and so does Escape after an exception.
		return base.ProcessCmdKey(ref msg, keyData);
	}

	protected override void OnLayout(LayoutEventArgs e)
	{
		base.OnLayout(e);
		// This guards layout passes that run before the designer code has assigned the child
		// controls.
		if (btnOlder == null)
		{
			return;
		}
		float width = XForm.ScaleFactor.Width;
		int num = (int)Math.Round(3f * width);
		int num2 = (int)Math.Round(3f * width);
		int num3 = (int)Math.Round(12f * width);
		int num4 = (int)Math.Round(6f * width);
		// The type buttons are right-aligned 3 scaled pixels from the edge with 3-pixel gaps. The
		// clear button sits 12 pixels left of them, and the text box fills the space from the
		// label to the clear button. Math.Max keeps that width from going negative on a narrow
		// control.
		int num5 = ClientSize.Width - num;
		btnDocument.Left = num5 - btnDocument.Width;
		btnVideo.Left = btnDocument.Left - num2 - btnVideo.Width;
		btnImage.Left = btnVideo.Left - num2 - btnImage.Width;
		btnClear.Left = btnImage.Left - num3 - btnClear.Width;
		txtFilter.Left = lblFilter.Right + num4;
		txtFilter.Width = Math.Max(0, btnClear.Left - num4 - txtFilter.Left);
		int num6 = (int)Math.Round(3f * width);
		// The panel starts 2 pixels below the clear button, and the buttons sit 3 pixels inside
		// it. At scale 1, a clear button ending at 24 gives a panel top of 26 and a button top of
		// 29.
		int num7 = btnClear.Bottom + (int)Math.Round(2f * width);
		int num8 = num7 + num6;
		dateIconBounds = new Rectangle(txtFilter.Left + num6, num8, (int)Math.Round(32f * width), btnAll.Height);
		int num9 = dateIconBounds.Right + num6;
		int num10 = num9;
		XButton[] array = DateRangeButtons;
		foreach (XButton xButton in array)
		{
			xButton.Top = num8;
			// The buttons run left to right with 2-pixel gaps, and num10 ends at the right edge of
			// the last button.
			xButton.Left = num9;
			num10 = xButton.Right;
			num9 = num10 + (int)Math.Round(2f * width);
		}
		// The panel spans from the text box's left edge to the last button, plus padding on each
		// side.
		dateRangeBounds = Rectangle.FromLTRB(txtFilter.Left, num7, num10 + num6, num8 + btnAll.Height + num6);
		Invalidate();
	}

	protected override void OnPaint(PaintEventArgs e)
	{
		base.OnPaint(e);
		if (dateRangeBounds.IsEmpty)
		{
			return;
		}
		float width = XForm.ScaleFactor.Width;
		Graphics graphics = e.Graphics;
		graphics.SmoothingMode = SmoothingMode.AntiAlias;
		using (GraphicsPath path = CreateRoundedRectangle(dateRangeBounds, 6f * width))
		{
			using SolidBrush brush = new(BlendColor(BackColor, Color.Black, 0.27f));
			graphics.FillPath(brush, path);
		}
		graphics.SmoothingMode = SmoothingMode.None;
		int num = (int)Math.Round(5f * width);
		using (Pen pen = new(BlendColor(BackColor, Color.White, 0.08f), Math.Max(1f, width)))
		{
			// A faint vertical separator between the icon cell and the first button, inset 5
			// scaled pixels at each end.
			graphics.DrawLine(pen, dateIconBounds.Right, dateIconBounds.Top + num, dateIconBounds.Right, dateIconBounds.Bottom - num);
		}
		int num2 = (int)Math.Round(16f * width);
		// A 16-pixel icon is centered in the 32-pixel icon cell. It is skipped when the renderer
		// returns null.
		Bitmap bitmap = XamlRenderer.Get("filter_date", num2, num2, 96);
		if (bitmap != null)
		{
			graphics.DrawImage(bitmap, dateIconBounds.Left + (dateIconBounds.Width - num2) / 2, dateIconBounds.Top + (dateIconBounds.Height - num2) / 2, num2, num2);
		}
	}

	private static Color BlendColor(Color background, Color overlay, float amount)
	{
		// Each channel is interpolated linearly and the result is opaque. For a red of 100 blended
		// 0.27 toward black, 100 + (0 - 100) * 0.27 = 73.
		return Color.FromArgb((int)(background.R + (overlay.R - background.R) * amount), (int)(background.G + (overlay.G - background.G) * amount), (int)(background.B + (overlay.B - background.B) * amount));
	}

	private static GraphicsPath CreateRoundedRectangle(Rectangle rectangle, float radius)
	{
		// The arc diameter is clamped to the smaller side. Radius 6 gives 12, but a rectangle 10
		// pixels high gives 10.
		float num = Math.Min(2f * radius, Math.Min(rectangle.Width, rectangle.Height));
		GraphicsPath graphicsPath = new();
		graphicsPath.AddArc(rectangle.Left, rectangle.Top, num, num, 180f, 90f);
		graphicsPath.AddArc(rectangle.Right - num, rectangle.Top, num, num, 270f, 90f);
		graphicsPath.AddArc(rectangle.Right - num, rectangle.Bottom - num, num, num, 0f, 90f);
		graphicsPath.AddArc(rectangle.Left, rectangle.Bottom - num, num, num, 90f, 90f);
		graphicsPath.CloseFigure();
		return graphicsPath;
	}

	private void BtnClear_Click(object sender, EventArgs e)
	{
		try
		{
			// Clearing FilterActive first keeps the bar open once the text is emptied. The Clear
			// call fires TextChanged, which raises FilterChange.
			FilterActive = false;
			Clear();
			FocusFind();
		}
		catch (Exception ex)
		{
			ErrorReporter.ShowException(FindForm(), ex, "WorkspaceFilter.BtnClear_Click");
		}
	}

	private void BtnFileType_Click(object sender, EventArgs e)
	{
		try
		{
			XButton obj = (XButton)sender;
			// Type toggles are independent, so any combination can be on, including none.
			obj.Checked = !obj.Checked;
			FilterActive = false;
			RaiseFilterChange();
		}
		catch (Exception ex)
		{
			ErrorReporter.ShowException(FindForm(), ex, "WorkspaceFilter.BtnFileType_Click");
		}
	}

	private void BtnDateRange_Click(object sender, EventArgs e)
	{
		try
		{
			XButton xButton = (XButton)sender;
			// Clicking the selected date is a no-op, so exactly one date button stays checked.
			if (xButton.Checked)
			{
				return;
			}
			foreach (XButton obj in DateRangeButtons)
			{
				obj.Checked = obj == xButton;
			}
			FilterActive = false;
			RaiseFilterChange();
		}
		catch (Exception ex)
		{
			ErrorReporter.ShowException(FindForm(), ex, "WorkspaceFilter.BtnDateRange_Click");
		}
	}

	private void TxtFilter_TextChanged(object sender, EventArgs e)
	{
		try
		{
			RaiseFilterChange();
		}
		catch (Exception ex)
		{
			ErrorReporter.ShowException(FindForm(), ex, "WorkspaceFilter.TxtFilter_TextChanged");
		}
	}

	private void RaiseFilterChange()
	{
		if (!Visible)
		{
			return;
		}
		// This is the auto-hide case, which only applies while FilterActive is still set and
		// nothing is filtered.
		if (FilterActive && string.IsNullOrWhiteSpace(txtFilter.Text) && SelectedMediaTypes == (MediaType.Image | MediaType.Video | MediaType.Document) && SelectedDateRange == DateRange.All)
		{
			Visible = false;
			return;
		}
		FilterChange?.Invoke(this, new FilterCriteria
		{
			Text = FindText,
			MediaTypes = SelectedMediaTypes,
			DateRange = SelectedDateRange
		});
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}
}
