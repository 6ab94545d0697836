/*
 * A ListView that handles range-selection changes in a virtual list itself. Reflected
 * LVN_ODSTATECHANGED notifications whose selected bit flips raise
 * VirtualItemsSelectionRangeChanged and are not passed to the base handler, while every other
 * message goes to the base. An InvalidOperationException from either path is swallowed.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace ImageEditor
{
    internal class VirtualSelectionListView : ListView
    {
        /// <summary>
        /// Notifications reflected back to the control arrive as WM_REFLECT + WM_NOTIFY, that is
        /// 8270.
        /// </summary>
        private const int WM_REFLECT = 8192;
        private const int WM_NOTIFY = 78;
        private const int LVN_ODSTATECHANGED = -115;
        private const int LVIS_SELECTED = 2;

        // Overrides
        protected override void WndProc(ref Message m)
        {
            try
            {
                if (!WmReflect(ref m))
                    base.WndProc(ref m);
            }
            catch (InvalidOperationException)
            {
            }
        }

        // Private Methods
        private bool WmReflect(ref Message m)
        {
            if (m.Msg == WM_REFLECT + WM_NOTIFY)
            {
                NmHeader header = (NmHeader)Marshal.PtrToStructure(m.LParam, typeof(NmHeader));
                // Only the header is read first, to learn the notification code; the full range
                // structure is read only for this code and only in virtual mode.
                if (header.Code == LVN_ODSTATECHANGED && VirtualMode && m.LParam != IntPtr.Zero)
                {
                    VirtualItemsSelectionRange range = (VirtualItemsSelectionRange)m.GetLParam(typeof(VirtualItemsSelectionRange));
                    // The event fires only when the selected bit actually flips and the range is
                    // not reversed. Its third argument is true when the range is selected after
                    // the change.
                    if ((range.OldState & LVIS_SELECTED) != (range.NewState & LVIS_SELECTED) && range.FirstIndex <= range.LastIndex)
                    {
                        ListViewVirtualItemsSelectionRangeChangedEventArgs args = new ListViewVirtualItemsSelectionRangeChangedEventArgs(
                            range.FirstIndex, range.LastIndex, ((range.NewState & LVIS_SELECTED) != 0));
                        OnVirtualItemsSelectionRangeChanged(args);
                        // Returning true tells WndProc to skip the base handler for this message.
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// The field order must match the native NMHDR layout, which also opens NMLVODSTATECHANGE,
        /// matching Header below.
        /// </summary>
        private struct NmHeader
        {
            public IntPtr HwndFrom;
            public IntPtr IdFrom;
            public int Code;
        }

        private struct VirtualItemsSelectionRange
        {
            public NmHeader Header;
            public int FirstIndex;
            public int LastIndex;
            public int OldState;
            public int NewState;
        }
    }
}
