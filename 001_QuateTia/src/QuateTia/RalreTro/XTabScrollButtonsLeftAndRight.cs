using System;
using System.Drawing;

namespace QuateTia.RalreTro
{
   public class XTabScrollButtonsLeftAndRight : XTabScrollButtonsBase
   {
      public override XTabScrollButtonType ButtonType
      {
         get
         {
            return XTabScrollButtonType.LeftAndRight;
         }
      }

      /// <summary>
      /// The left Bounds starts at TabsBounds.X, and the right Bounds ends exactly at
      /// TabsBounds.Right. Example: Right 300, padding 2, width 12, ShadowSize 0 gives X 285 and
      /// width 15.
      /// </summary>
      public override void OnClientSizeChanged(EventArgs e)
      {
         Rectangle tabsBounds = this.Owner.TabsBounds;
         int maxHeight = this.MaxHeight;
         Size size;
         using (Graphics graphics = this.Owner.CreateGraphics())
         {
            int textHeight;
            // Values below Unix are the Win32 and WinCE platforms. On those, the arrow is one
            // pixel taller.
            if (Environment.OSVersion.Platform < PlatformID.Unix)
               textHeight = this.Owner.FirstVisibleTab.TabInfo.TextRectangle.Height + 1;
            else
               textHeight = this.Owner.FirstVisibleTab.TabInfo.TextRectangle.Height;
            int height = textHeight;
            SizeF sizeF = graphics.MeasureString("A", this.Owner.Font);
            size = new Size((int)sizeF.Width + 4, height);
         }
         Rectangle rightButtonBounds = new Rectangle(tabsBounds.Right - this.ScrollButtonPadding - size.Width - this.ShadowSize - 1, tabsBounds.Top, size.Width + this.ShadowSize + this.ScrollButtonPadding + 1, maxHeight);
         this.ScrollRightButtonBounds = rightButtonBounds;
         // The right arrow is inset 2 pixels from the left edge of its Bounds.
         Rectangle rightButtonClient = new Rectangle(rightButtonBounds.Left + 2, rightButtonBounds.Bottom - 4 - size.Height, size.Width, size.Height);
         this.ScrollRightButtonClientRectangle = rightButtonClient;
         Rectangle leftButtonBounds = new Rectangle(tabsBounds.X, tabsBounds.Top, size.Width + this.ShadowSize + this.ScrollButtonPadding, maxHeight);
         this.ScrollLeftButtonBounds = leftButtonBounds;
         // The left arrow is offset by ShadowSize and copies the right arrow's Y and size, so both
         // arrows match.
         Rectangle leftButtonClient = new Rectangle(leftButtonBounds.X + this.ShadowSize, rightButtonClient.Y, rightButtonClient.Width, rightButtonClient.Height);
         this.ScrollLeftButtonClientRectangle = leftButtonClient;
      }
   }
}
