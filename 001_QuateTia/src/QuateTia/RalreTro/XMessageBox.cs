using System;
using System.Reflection;
using System.Windows.Forms;

namespace QuateTia.RalreTro
{
    /// <summary>
    /// Message boxes of the program: shown over their owner, on the owner's UI thread.
    /// </summary>
    public static class XMessageBox
    {
        /// <summary>
        /// Caption used when no better one is at hand: the title of the program's assembly.
        /// </summary>
        public static string AssemblyName
        {
            get
            {
                Assembly assembly = Assembly.GetEntryAssembly() ?? Assembly.GetExecutingAssembly();
                AssemblyTitleAttribute title = (AssemblyTitleAttribute)Attribute.GetCustomAttribute(assembly, typeof(AssemblyTitleAttribute));
                if (title != null && !string.IsNullOrEmpty(title.Title))
                    return title.Title;
                return assembly.GetName().Name;
            }
        }

        /// <summary>
        /// Shows an error message with an OK button and the error icon.
        /// </summary>
        public static DialogResult ShowError(IWin32Window owner, string text, string caption = null)
        {
            return Show(owner, text, caption ?? AssemblyName, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public static DialogResult Show(IWin32Window owner, string text)
        {
            return Show(owner, text, AssemblyName, MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);
        }

        public static DialogResult Show(IWin32Window owner, string text, string caption)
        {
            return Show(owner, text, caption, MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);
        }

        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons)
        {
            return Show(owner, text, caption, buttons, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);
        }

        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return Show(owner, text, caption, buttons, icon, MessageBoxDefaultButton.Button1);
        }

        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton)
        {
            // A control owner created on another thread gets the box on its own thread.
            if (owner is Control control && !control.IsDisposed && control.IsHandleCreated && control.InvokeRequired)
                return (DialogResult)control.Invoke(new Func<DialogResult>(() => Show(owner, text, caption, buttons, icon, defaultButton)));
            // A hidden or disposed owner would hide the box too: it is shown without one then.
            if (owner is Control ownerControl && (ownerControl.IsDisposed || !ownerControl.Visible))
                owner = null;
            if (owner == null)
                return MessageBox.Show(text, caption, buttons, icon, defaultButton);
            return MessageBox.Show(owner, text, caption, buttons, icon, defaultButton);
        }
    }
}
