/*
 * Supplies design-time behavior for XPanel. A single designer verb adds an XButton to the right of
 * the existing children, sized to the panel's inner height and given a drawn close symbol, all
 * inside one designer transaction so the change is committed as a unit. Initialize rejects
 * components that are not XPanel. While the panel has no border of its own, a dashed outline is
 * painted so its bounds stay visible at design time.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace QuateTia.RalreTro
{
	public class XPanelDesigner : ScrollableControlDesigner
	{
		/// <summary>
		/// Built on the first get of Verbs and reused afterwards, so the verb is created only once.
		/// </summary>
		DesignerVerbCollection _Verbs;
		XPanel _XPanelControl;
			
		public XPanelDesigner() : base()
		{
			this.AutoResizeHandles = true;
		}

		public override DesignerVerbCollection Verbs
		{
			get
			{
				if (_Verbs == null)
				{
					_Verbs = new DesignerVerbCollection();
					
					DesignerVerb verb1 = new DesignerVerb("Add X Button", new System.EventHandler(OnAddXButton));
					_Verbs.Add(verb1);
				}
				return _Verbs;
			}
		}

		public override void Initialize(IComponent component)
		{
			if (_XPanelControl == null)
			{
				_XPanelControl = component as XPanel;
				// For a component that is not an XPanel the error is shown and base.Initialize is
				// skipped, leaving the designer unattached.
				if (_XPanelControl == null)
				{
					DisplayError(new ArgumentException("Tried to use a XPanelDesigner with a class that does not inherit from XPanel.", "component"));
					return;
				}
			}
			base.Initialize(component);
		}

		protected override void OnPaintAdornments(PaintEventArgs pe)
		{
			// Only borderless panels get the outline, since a visible border already shows the
			// panel's bounds.
			if (((Panel)this.Component).BorderStyle == BorderStyle.None)
				DrawBorder(pe.Graphics);					

			base.OnPaintAdornments(pe);
		}

		protected virtual void DrawBorder(Graphics graphics)
		{
			Panel panel = (Panel)this.Component;
			if (panel != null && panel.Visible == true)
			{					
				// The pen contrasts with the background: backgrounds with brightness under 0.5 get
				// a lighter line, brighter ones a darker line.
				using (Pen pen = new Pen((this.Control.BackColor.GetBrightness() < 0.5) ? ControlPaint.Light(this.Control.BackColor) : ControlPaint.Dark(this.Control.BackColor)))
				{
					pen.DashStyle = DashStyle.Dash;
					Rectangle rect = this.Control.ClientRectangle;
					// DrawRectangle covers width plus one pixel, so shrinking by one keeps the
					// right and bottom edges inside the client area.
					rect.Width--;
					rect.Height--;
					graphics.DrawRectangle(pen, rect);
				}
			}
		}

		void OnAddXButton(object sender, EventArgs e)
		{
			IDesignerHost host = (IDesignerHost)GetService(typeof(IDesignerHost));
			if (host == null)
				return;


			DesignerTransaction transaction = null;
			try
			{
				try
				{
					transaction = host.CreateTransaction("XTabControlAddXButton");
				}
				catch (CheckoutException ex)
				{
					// A cancelled checkout ends the verb without changes; any other checkout
					// failure propagates.
					if (ex != CheckoutException.Canceled)
						throw;
					return;
				}
																	
				XButton xButton = (XButton)host.CreateComponent(typeof(XButton));
				// Finds the rightmost edge among the children. For example, children ending at 40
				// and 75 place the button at 75 plus the left margin, and an empty panel places it
				// at the margin alone.
				int x = 0;
				foreach (Control control in _XPanelControl.Controls)
				{
					if (control.Right > x)
						x = control.Right;
				}
				xButton.Location = new Point(x + _XPanelControl.Margin.Left, _XPanelControl.Margin.Top);
				xButton.Anchor |= AnchorStyles.Bottom;
				xButton.Text = xButton.Name.Replace("xB", "b");					
				// Fills the display height minus both margins, for example 60 - 3 - 3 = 54.
				xButton.Size = new Size(xButton.Size.Width, _XPanelControl.DisplayRectangle.Height - _XPanelControl.Margin.Top - _XPanelControl.Margin.Bottom);
				xButton.ImageAndTextOrientation = Orientation.Vertical;
				try
				{
					// The symbol is drawn 3 pixels short of the 32x32 bitmap. Any failure here
					// leaves the button without an image, but it is still added.
					Bitmap bmp = new Bitmap(32, 32);									
					using (Graphics graphics = Graphics.FromImage(bmp))
					{
						graphics.SmoothingMode = SmoothingMode.AntiAlias;
						XButton.DrawCloseSymbol(graphics, new Rectangle(0, 0, bmp.Width - 3, bmp.Height - 3), false, false);
					}									
					xButton.Image = bmp;
				}
				catch (Exception) { }
				_XPanelControl.Controls.Add(xButton);
			}
			finally
			{
				// Commit runs in finally, so a component created before a later exception is still
				// committed.
				if (transaction != null)
					transaction.Commit();
			}
		}

	}
}
