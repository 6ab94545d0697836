using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace QuateTia.RalreTro
{
    /// <summary>
    /// Text box that records a key press as a hot key. The new key goes through
    /// <see cref="HotKeyBeforeUpdate"/>, whose handlers can refuse it, then becomes
    /// <see cref="CurrentHotKey"/> and raises <see cref="HotKeyUpdated"/>. Back or Delete
    /// alone clears the key; the context menu offers "Reset" (<see cref="ResetHotKey"/>).
    /// </summary>
    public class HotKeyControl : TextBox
    {
        private KeyEventArgs3 currentHotKey;
        private readonly ToolStripMenuItem resetItem;
        private readonly ToolStripMenuItem clearItem;
        private string noneText = "None";

        public HotKeyControl()
        {
            ReadOnly = true;
            ShortcutsEnabled = false;
            BackColor = System.Drawing.SystemColors.Window;
            resetItem = new ToolStripMenuItem("Reset", null, delegate { OnResetHotKey(); });
            clearItem = new ToolStripMenuItem("Clear", null, delegate { SetHotKey(new KeyEventArgs3(Keys.None, false)); });
            ContextMenuStrip = new ContextMenuStrip();
            ContextMenuStrip.Items.AddRange(new ToolStripItem[] { resetItem, clearItem });
            UpdateText();
        }

        #region Properties and events

        /// <summary>
        /// Hot key controls of one group must not share a key.
        /// </summary>
        [DefaultValue(0)]
        public int Group { get; set; }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public KeyEventArgs3 CurrentHotKey
        {
            get { return currentHotKey; }
            set
            {
                currentHotKey = value;
                UpdateText();
            }
        }

        public event EventHandler<KeyEventArgs3> HotKeyBeforeUpdate;

        public event EventHandler<KeyEventArgs3> HotKeyUpdated;

        /// <summary>
        /// The form restores its default key and hands it back.
        /// </summary>
        public delegate void ResetHotKeyHandler(out Keys key, out bool winModifier);

        /// <summary>
        /// The user asked for the default key; the form sets it.
        /// </summary>
        public event ResetHotKeyHandler ResetHotKey;

        #endregion

        /// <summary>
        /// Sets the texts of the control in the program's language.
        /// </summary>
        public void InitializeStrings()
        {
            Type resources = Type.GetType("QuateTia.Screenpresso.Resources2");
            noneText = GetString(resources, "None") ?? noneText;
            resetItem.Text = GetString(resources, "Reset") ?? resetItem.Text;
            clearItem.Text = GetString(resources, "Clear") ?? clearItem.Text;
            UpdateText();
        }

        private static string GetString(Type resources, string name)
        {
            return resources?.GetProperty(name, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static)?.GetValue(null, null) as string;
        }

        private void UpdateText()
        {
            string text = currentHotKey == null ? string.Empty : currentHotKey.CompleteKeyPress;
            Text = text.Length == 0 ? noneText : text;
        }

        private void OnResetHotKey()
        {
            if (ResetHotKey == null)
                return;
            ResetHotKey(out Keys key, out bool winModifier);
            CurrentHotKey = new KeyEventArgs3(key, winModifier);
            HotKeyUpdated?.Invoke(this, CurrentHotKey);
        }

        private void SetHotKey(KeyEventArgs3 hotKey)
        {
            HotKeyBeforeUpdate?.Invoke(this, hotKey);
            if (!hotKey.Valid)
            {
                System.Media.SystemSounds.Beep.Play();
                return;
            }
            CurrentHotKey = hotKey;
            HotKeyUpdated?.Invoke(this, hotKey);
        }

        #region Keyboard

        private static bool IsModifierKey(Keys key)
        {
            switch (key)
            {
                case Keys.ShiftKey:
                case Keys.ControlKey:
                case Keys.Menu:
                case Keys.LWin:
                case Keys.RWin:
                case Keys.LShiftKey:
                case Keys.RShiftKey:
                case Keys.LControlKey:
                case Keys.RControlKey:
                case Keys.LMenu:
                case Keys.RMenu:
                    return true;
                default:
                    return false;
            }
        }

        protected override bool IsInputKey(Keys keyData)
        {
            // Every key, Tab and arrows included, is a candidate hot key.
            return true;
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Keys such as Alt+F4 or F10 are recorded, not run.
            if (Focused && (msg.Msg == 0x100 || msg.Msg == 0x104))
            {
                OnKeyDown(new KeyEventArgs(keyData));
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            e.Handled = true;
            e.SuppressKeyPress = true;
            Keys key = e.KeyCode;
            if (IsModifierKey(key))
                return;
            bool win = IsWinDown();
            if ((key == Keys.Back || key == Keys.Delete) && e.Modifiers == Keys.None && !win)
            {
                SetHotKey(new KeyEventArgs3(Keys.None, false));
                return;
            }
            SetHotKey(new KeyEventArgs3(e.KeyData, win));
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private static bool IsWinDown()
        {
            return (GetKeyState(Keys.LWin) & 0x8000) != 0 || (GetKeyState(Keys.RWin) & 0x8000) != 0;
        }

        private static short GetKeyState(Keys key)
        {
            try
            {
                return NativeMethods.GetKeyState((int)key);
            }
            catch (Exception)
            {
                return 0;
            }
        }

        #endregion
    }
}
