using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace QuateTia.RalreTro
{
    /// <summary>
    /// Global hot keys registered with RegisterHotKey on a hidden form, which receives their
    /// WM_HOTKEY messages.
    /// </summary>
    public class XKeyInterceptorViaForm : IKeyInterceptor
    {
        private static readonly XLogger Logger = new XLogger("XKeyInterceptorViaForm");
        private const int WM_HOTKEY = 0x0312;

        private readonly HotKeyForm form;
        private readonly HashSet<int> registered = new HashSet<int>();

        public XKeyInterceptorViaForm()
        {
            form = new HotKeyForm(this);
            // The handle is made now, on the creating (UI) thread, so the messages come there.
            form.CreateHandleNow();
        }

        /// <summary>
        /// The hidden form that receives the hot key messages.
        /// </summary>
        public Form Form
        {
            get { return form; }
        }

        public HotKeyDel HotKey { get; set; }

        public bool RegisterHotKey(int id, Keys key, bool win)
        {
            Logger.StartMethod("RegisterHotKey", "id", id, "key", key, "win", win);
            if ((key & Keys.KeyCode) == Keys.None)
                return false;
            if (registered.Contains(id))
                UnregisterHotKey(id);
            KeyEventArgs3 keys = new KeyEventArgs3(key, win);
            try
            {
                if (!NativeMethods.RegisterHotKey(form.Handle, id, keys.HotKeyModifiers, (uint)keys.KeyCode))
                {
                    Logger.Warn("RegisterHotKey", 1, "id", id, "errorMessage", NativeMethods.GetLastErrorMessage());
                    return false;
                }
            }
            catch (Exception ex)
            {
                // No user32 (not Windows): no global hot keys this way.
                Logger.Exception(XLoggerLevel.Warning, "RegisterHotKey", ex);
                return false;
            }
            registered.Add(id);
            return true;
        }

        public bool UnregisterHotKey(int id)
        {
            Logger.StartMethod("UnregisterHotKey", "id", id);
            if (!registered.Remove(id))
                return false;
            return NativeMethods.UnregisterHotKey(form.Handle, id);
        }

        public void Dispose()
        {
            foreach (int id in new List<int>(registered))
                UnregisterHotKey(id);
            form.Dispose();
        }

        private sealed class HotKeyForm : Form
        {
            private readonly XKeyInterceptorViaForm owner;

            public HotKeyForm(XKeyInterceptorViaForm owner)
            {
                this.owner = owner;
                ShowInTaskbar = false;
                FormBorderStyle = FormBorderStyle.None;
                Text = "XKeyInterceptorViaForm";
            }

            public void CreateHandleNow()
            {
                CreateHandle();
            }

            protected override void SetVisibleCore(bool value)
            {
                // Never shown.
                base.SetVisibleCore(false);
            }

            protected override void WndProc(ref Message m)
            {
                if (m.Msg == WM_HOTKEY)
                {
                    HotKeyDel hotKey = owner.HotKey;
                    if (hotKey != null)
                        hotKey(m.WParam.ToInt32());
                    return;
                }
                base.WndProc(ref m);
            }
        }
    }
}
