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
                    // The preset's place now: a preset removed from the open popup moves the later ones.
                    select(index < 0 ? -1 : extras.IndexOf(settings));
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

        /// <summary>
        /// The popup of a form's "set default" button: make the current style the default, put it
        /// in place of a saved preset (one button per preset), or add it as a new preset.
        /// </summary>
        public static XContextForm ShowSave<T>(Control sender, IList<T> extras, Func<T, string, bool, XButton> createButton,
            EventHandler saveDefault, EventHandler updateSaved, EventHandler addCurrent)
            where T : DrawableSettings
        {
            var controls = new List<Control>();
            var setDefault = new XButton { Text = Resources2.SetDefault, AutoSize = true };
            setDefault.Click += Then(saveDefault);
            controls.Add(setDefault);
            for (int i = 0; i < (extras?.Count ?? 0); i++)
            {
                XButton preset = createButton(extras[i], (i + 2).ToString(), false);
                preset.Click += Then(updateSaved);
                controls.Add(preset);
            }

            var add = new XButton { Text = "+", Size = new System.Drawing.Size(25, 25) };
            add.Click += Then(addCurrent);
            controls.Add(add);
            var form = new XContextForm(sender, XContextForm.XLocationStyle.Under, controls.ToArray(), false);
            form.Show(sender.FindForm());
            return form;
        }

        /// <summary>
        /// The same popup for forms without handlers of their own: the current style is copied as
        /// the default, over the preset clicked (by its place in the popup, after the default
        /// button), or as a new preset; setIndex gets the preset now current (-1 for the default).
        /// </summary>
        public static XContextForm ShowSave<T>(Control sender, T current, IList<T> extras, Func<T, string, bool, XButton> createButton, Action<T> setDefault, Action<int> setIndex)
            where T : DrawableSettings
        {
            return ShowSave(sender, extras, createButton,
                (o, e) =>
                {
                    setDefault((T)current.Clone());
                    setIndex(-1);
                },
                (o, e) =>
                {
                    var button = (Control)o;
                    int index = button.Parent.Controls.IndexOf(button) - 1;
                    extras[index] = (T)current.Clone();
                    setIndex(index);
                },
                (o, e) =>
                {
                    extras.Add((T)current.Clone());
                    setIndex(extras.Count - 1);
                });
        }

        /// <summary>
        /// Runs the handler, then closes the popup holding the button.
        /// </summary>
        private static EventHandler Then(EventHandler handler)
        {
            return (o, e) =>
            {
                handler(o, e);
                ((Control)o).FindForm()?.Close();
            };
        }
    }
}
