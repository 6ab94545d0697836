using System;
using System.Drawing;

namespace QuateTia.RalreTro
{
   public class XTabScrollButtonsBothOnTheRight : XTabScrollButtonsBase
   {
      public override XTabScrollButtonType ButtonType
      {
         get
         {
            return XTabScrollButtonType.BothOnTheRight;
         }
      }

      /// <summary>
      /// The right Bounds hugs TabsBounds.Right. The left arrow sits directly left of the right
      /// arrow with the same Y and size. Example: Right 300, padding 2, width 12, ShadowSize 0
      /// gives right Bounds X 287 and width 14.
      /// </summary>
      public override void OnClientSizeChanged(EventArgs e)
      {
         Rectangle tabsBounds = this.Owner.TabsBounds;
         int maxHeight = this.MaxHeight;
         Size size;
         // FirstVisibleTab must be non-null here, so at least one tab is needed.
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
            // Arrow width is the width of "A" in the owner's font plus 4.
            SizeF sizeF = graphics.MeasureString("A", this.Owner.Font);
            size = new Size((int)sizeF.Width + 4, height);
         }
         Rectangle rightButtonBounds = new Rectangle(tabsBounds.Right - this.ScrollButtonPadding - size.Width - this.ShadowSize + 1, tabsBounds.Top, size.Width + this.ShadowSize + this.ScrollButtonPadding, maxHeight);
         this.ScrollRightButtonBounds = rightButtonBounds;
         // The arrow's bottom edge sits 4 pixels above the bottom of its Bounds.
         Rectangle rightButtonClient = new Rectangle(rightButtonBounds.Left, rightButtonBounds.Bottom - 4 - size.Height, size.Width, size.Height);
         this.ScrollRightButtonClientRectangle = rightButtonClient;
         Rectangle leftButtonClient = new Rectangle(rightButtonClient.X - rightButtonClient.Width, rightButtonClient.Y, rightButtonClient.Width, rightButtonClient.Height);
         this.ScrollLeftButtonClientRectangle = leftButtonClient;
         Rectangle leftButtonBounds = new Rectangle(leftButtonClient.X - 1, rightButtonBounds.Y, leftButtonClient.Width + 1, rightButtonBounds.Height);
         this.ScrollLeftButtonBounds = leftButtonBounds;
      }
   }
}
