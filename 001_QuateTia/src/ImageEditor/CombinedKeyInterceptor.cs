/*
 * Combines two key interceptors behind one interface. Hotkeys go to the form-based interceptor
 * first and fall back to the hook-based one. Both interceptors report triggered hotkeys through
 * one callback to whatever handler is currently assigned to HotKey.
 */
using QuateTia;
using System;
using System.Windows.Forms;
using QuateTia.RalreTro;

namespace ImageEditor
{
    /// <summary>
    /// This class combines two mechanism for intercepting keyboard messages
    /// </summary>
    class CombinedKeyInterceptor : IKeyInterceptor, IDisposable
    {
        private static readonly XLogger Logger = new XLogger("KeyInterceptorMixer", false);
        readonly XKeyInterceptorViaForm _formInterceptor;
        readonly XKeyInterceptorViaHook _hookInterceptor;
        HotKeyDel _hotKey;

        public CombinedKeyInterceptor()
        {
            Logger.StartMethod("ctor");
            // Both interceptors call ProcessHotkey, so the HotKey handler can be replaced later
            // without touching either interceptor.
            _formInterceptor = new XKeyInterceptorViaForm {HotKey = ProcessHotkey};
            _hookInterceptor = new XKeyInterceptorViaHook {HotKey = ProcessHotkey};
        }

        public Form Form => _formInterceptor.Form;

        public  HotKeyDel HotKey
        {
            get => _hotKey;
            set => _hotKey = value;
        }

        public bool RegisterHotKey(int id, Keys key, bool win)
        {
            if (_formInterceptor.RegisterHotKey(id, key, win))
                return true;

            // This is reached only when the form interceptor refuses the hotkey.
            return _hookInterceptor.RegisterHotKey(id, key, win);
        }

        public bool UnregisterHotKey(int id)
        {
            // Any exception from either interceptor is reported as success, so a caller
            // unregistering every id keeps going.
            try
            {
                if (_formInterceptor.UnregisterHotKey(id))
                    return true;

                return _hookInterceptor.UnregisterHotKey(id);
            }
            catch (Exception)
            {
                // This makes Ctrl+X problem, when we try to unregistry all hotkeys. Ctrl+X will make exception.
                return true;
            }
        }

        #region IDisposable Members

        public void Dispose()
        {
            _formInterceptor.Dispose();
            _hookInterceptor.Dispose();
        }

        #endregion

        private bool ProcessHotkey(int id)
        {
            // With no handler assigned, every hotkey is reported as not handled (false).
            return HotKey != null ? HotKey(id) : false;
        }
    }
}
