using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace QuateTia.RalreTro
{
    /// <summary>
    /// WPF button that opens <see cref="DropDownContextMenu"/> below itself when clicked.
    /// <see cref="DropDownOpening"/> is raised first and can cancel the opening.
    /// </summary>
    public class WButton : Button
    {
        public static readonly DependencyProperty DropDownContextMenuProperty =
            DependencyProperty.Register(nameof(DropDownContextMenu), typeof(ContextMenu), typeof(WButton), new PropertyMetadata(null));

        public ContextMenu DropDownContextMenu
        {
            get { return (ContextMenu)GetValue(DropDownContextMenuProperty); }
            set { SetValue(DropDownContextMenuProperty, value); }
        }

        public event EventHandler<CancelEventArgs> DropDownOpening;

        protected override void OnClick()
        {
            base.OnClick();
            ContextMenu menu = DropDownContextMenu;
            if (menu == null)
                return;
            CancelEventArgs args = new CancelEventArgs();
            DropDownOpening?.Invoke(this, args);
            if (args.Cancel)
                return;
            menu.PlacementTarget = this;
            menu.Placement = PlacementMode.Bottom;
            menu.IsOpen = true;
        }
    }
}
