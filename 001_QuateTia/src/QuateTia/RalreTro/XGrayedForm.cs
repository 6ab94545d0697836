using System;
using System.Drawing;
using System.Windows.Forms;

namespace QuateTia.RalreTro
{
    /// <summary>
    /// Grays a form while a dialog is shown over it: a dark half-transparent layer covers the
    /// form until the instance is disposed.
    /// </summary>
    public class XGrayedForm : IDisposable
    {
        /// <summary>
        /// Turns the graying off for the whole program.
        /// </summary>
        public static bool Disabled { get; set; }

        private Form layer;
        private readonly Form target;

        public XGrayedForm(Form target)
        {
            this.target = target;
            if (Disabled || target == null || target.IsDisposed || !target.Visible || target.WindowState == FormWindowState.Minimized)
                return;
            try
            {
                layer = new Form
                {
                    FormBorderStyle = FormBorderStyle.None,
                    ShowInTaskbar = false,
                    StartPosition = FormStartPosition.Manual,
                    BackColor = Color.Black,
                    Opacity = 0.35,
                    Bounds = target.Bounds,
                    Enabled = false,
                };
                layer.Show(target);
                target.Move += Target_BoundsChanged;
                target.Resize += Target_BoundsChanged;
            }
            catch (Exception)
            {
                layer?.Dispose();
                layer = null;
            }
        }

        /// <summary>
        /// Grays the owner of the form while the form is shown modally.
        /// </summary>
        public static void Manage(Form form)
        {
            if (Disabled || form == null || !form.Modal || form.Owner == null)
                return;
            XGrayedForm grayed = new XGrayedForm(form.Owner);
            // The layer comes after the dialog among its owner's windows, which Mono's X11 stacks
            // above it: the dialog is brought back above its layer once shown.
            form.Shown += delegate { form.BringToFront(); };
            form.FormClosed += delegate { grayed.Dispose(); };
        }

        private void Target_BoundsChanged(object sender, EventArgs e)
        {
            if (layer != null && !layer.IsDisposed)
                layer.Bounds = target.Bounds;
        }

        public void Dispose()
        {
            if (layer == null)
                return;
            target.Move -= Target_BoundsChanged;
            target.Resize -= Target_BoundsChanged;
            layer.Close();
            layer.Dispose();
            layer = null;
        }
    }
}
