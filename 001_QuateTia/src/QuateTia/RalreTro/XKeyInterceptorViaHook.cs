using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ImageEditor;

namespace QuateTia.RalreTro
{
    /// <summary>
    /// Hot keys seen through the low-level keyboard hook (<see cref="KeyboardHook"/>): they work
    /// even when another program holds the same keys as global hot keys.
    /// </summary>
    public class XKeyInterceptorViaHook : IKeyInterceptor
    {
        private static readonly XLogger Logger = new XLogger("XKeyInterceptorViaHook");

        private readonly KeyboardHook hook = new KeyboardHook();
        private readonly Dictionary<int, KeyEventArgs3> hotKeys = new Dictionary<int, KeyEventArgs3>();
        private bool disposed;

        public HotKeyDel HotKey { get; set; }

        public bool RegisterHotKey(int id, Keys key, bool win)
        {
            Logger.StartMethod("RegisterHotKey", "id", id, "key", key, "win", win);
            if ((key & Keys.KeyCode) == Keys.None || disposed)
                return false;
            if (hotKeys.Count == 0)
            {
                try
                {
                    if (!hook.InstallHook())
                    {
                        Logger.Warn("RegisterHotKey", 1, "errorMessage", NativeMethods.GetLastErrorMessage());
                        return false;
                    }
                }
                catch (Exception ex)
                {
                    // No user32 (not Windows): no keyboard hook.
                    Logger.Exception(XLoggerLevel.Warning, "RegisterHotKey", ex);
                    return false;
                }
                KeyboardHook.KeyDown += Hook_KeyDown;
            }
            hotKeys[id] = new KeyEventArgs3(key, win);
            return true;
        }

        public bool UnregisterHotKey(int id)
        {
            Logger.StartMethod("UnregisterHotKey", "id", id);
            if (!hotKeys.Remove(id))
                return false;
            if (hotKeys.Count == 0)
                Unhook();
            return true;
        }

        private void Unhook()
        {
            KeyboardHook.KeyDown -= Hook_KeyDown;
            hook.UninstallHook();
        }

        private void Hook_KeyDown(object sender, KeyEventArgs e)
        {
            bool win = e is KeyEventArgs3 args3 && args3.Win;
            foreach (KeyValuePair<int, KeyEventArgs3> pair in hotKeys)
            {
                if (pair.Value.KeyData == e.KeyData && pair.Value.Win == win)
                {
                    HotKeyDel hotKey = HotKey;
                    if (hotKey != null)
                        hotKey(pair.Key);
                    return;
                }
            }
        }

        public void Dispose()
        {
            if (disposed)
                return;
            disposed = true;
            if (hotKeys.Count > 0)
                Unhook();
            hotKeys.Clear();
        }
    }
}
