/*
 * The presets popup of a drawing tool: shown under the tool button while the tool is selected, it
 * holds one button per saved style (the default first, then the extra presets, drawn by the
 * settings form's own button factory). Clicking a button makes that style the one new shapes take;
 * the remove buttons of the popup call the form's ControlRemoved handler, which drops the preset.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using QuateTia.RalreTro;
using QuateTia.Screenpresso;

namespace ImageEditor
{
    internal static class PresetPopup
    {
        /// <summary>
        /// Shows the popup (again) and returns it; an open popup is reused. select gets -1 for the
        /// default style and the extra preset's index otherwise.
        /// </summary>
        public static XContextForm Show<T>(Control sender, XContextForm current, T defaultSettings, IList<T> extras, int currentIndex,
            Func<T, string, bool, XButton> createButton, Action<int> select, ControlEventHandler controlRemoved, EventHandler disposed)
            where T : DrawableSettings
        {
            if (current != null && !current.IsDisposed)
            {
                if (!current.Visible)
                {
                    current.Show(sender.FindForm());
                }

                return current;
            }

            var controls = new List<Control>();
            int count = extras?.Count ?? 0;
            for (int i = -1; i < count; i++)
            {
                T settings = i < 0 ? defaultSettings : extras[i];
                if (settings == null)
                {
                    continue;
                }

                XButton button = createButton(settings, (i + 2).ToString(), i == currentIndex);
                int index = i;
                button.Click += (o, e) =>
                {
                    select(index);
                    ((Control)o).FindForm()?.Close();
                };
                controls.Add(button);
            }

            var form = new XContextForm(sender, XContextForm.XLocationStyle.Under, controls.ToArray(), count > 0);
            if (controlRemoved != null)
            {
                form.ControlRemoved += controlRemoved;
            }

            if (disposed != null)
            {
                form.Disposed += disposed;
            }

            form.Show(sender.FindForm());
            return form;
        }
    }
}
