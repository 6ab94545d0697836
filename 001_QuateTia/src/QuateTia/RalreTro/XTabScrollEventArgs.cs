using System;

namespace QuateTia.RalreTro
{
   [Serializable]
   public class XTabScrollEventArgs : EventArgs
   {
      private readonly XTabScrollType scrollType;

      /// <summary>
      /// Same data as XTabScrollCancelEventArgs but without a Cancel flag. The scroll type is fixed
      /// at construction.
      /// </summary>
      public XTabScrollEventArgs(XTabScrollType scrollType)
      {
         this.scrollType = scrollType;
      }

      public XTabScrollType ScrollType
      {
         get
         {
            return this.scrollType;
         }
      }
   }
}
