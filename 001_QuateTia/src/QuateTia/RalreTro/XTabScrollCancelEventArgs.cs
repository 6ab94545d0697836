using System;
using System.ComponentModel;

namespace QuateTia.RalreTro
{
   [Serializable]
   public class XTabScrollCancelEventArgs : CancelEventArgs
   {
      private readonly XTabScrollType scrollType;

      /// <summary>
      /// The scroll type is fixed at construction. Only the inherited Cancel flag can change.
      /// </summary>
      public XTabScrollCancelEventArgs(XTabScrollType scrollType)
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
