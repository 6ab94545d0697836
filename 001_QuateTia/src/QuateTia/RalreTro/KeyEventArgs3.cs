using System;
using System.Text;
using System.Windows.Forms;

namespace QuateTia.RalreTro
{
    /// <summary>
    /// A key press with its modifiers and the Windows key, which Keys cannot hold.
    /// </summary>
    public class KeyEventArgs3 : KeyEventArgs
    {
        private const uint MOD_ALT = 0x1;
        private const uint MOD_CONTROL = 0x2;
        private const uint MOD_SHIFT = 0x4;
        private const uint MOD_WIN = 0x8;
        private const uint MOD_NOREPEAT = 0x4000;

        public KeyEventArgs3(Keys keyData, bool win)
            : base(keyData)
        {
            Win = win;
            Valid = true;
        }

        /// <summary>
        /// The Windows key is held.
        /// </summary>
        public bool Win { get; }

        /// <summary>
        /// Set to false by a handler that refuses the key press.
        /// </summary>
        public bool Valid { get; set; }

        /// <summary>
        /// The whole key press as text, modifiers first, e.g. "Win + Ctrl + Shift + S"; empty for
        /// no key.
        /// </summary>
        public string CompleteKeyPress
        {
            get
            {
                if (KeyCode == Keys.None)
                    return string.Empty;
                StringBuilder sb = new StringBuilder();
                if (Win)
                    sb.Append("Win + ");
                if (Control)
                    sb.Append("Ctrl + ");
                if (Shift)
                    sb.Append("Shift + ");
                if (Alt)
                    sb.Append("Alt + ");
                sb.Append(new KeysConverter().ConvertToString(KeyCode));
                return sb.ToString();
            }
        }

        /// <summary>
        /// Modifier flags of RegisterHotKey.
        /// </summary>
        public uint HotKeyModifiers
        {
            get
            {
                uint modifiers = MOD_NOREPEAT;
                if (Alt)
                    modifiers |= MOD_ALT;
                if (Control)
                    modifiers |= MOD_CONTROL;
                if (Shift)
                    modifiers |= MOD_SHIFT;
                if (Win)
                    modifiers |= MOD_WIN;
                return modifiers;
            }
        }

        /// <summary>
        /// True when no other program holds this key press as a global hot key (or there is none).
        /// </summary>
        public bool TestHotKey()
        {
            if (KeyCode == Keys.None)
                return true;
            const int testId = 0xBFFE;
            try
            {
                if (!NativeMethods.RegisterHotKey(IntPtr.Zero, testId, HotKeyModifiers, (uint)KeyCode))
                    return false;
                NativeMethods.UnregisterHotKey(IntPtr.Zero, testId);
                return true;
            }
            catch (Exception)
            {
                // No user32 here: nothing can hold the key.
                return true;
            }
        }

        public override string ToString()
        {
            return CompleteKeyPress;
        }
    }
}
