/*
 * Maps a ShareAction to its button label and its styling. Each of the three actions selects a
 * resource string, an image key and a button role.
 */
namespace ImageEditor;

using System;
using QuateTia.Screenpresso;
using QuateTia.RalreTro;

static class ShareButtonHelper
{
    public static string GetActionLabel(ShareAction action)
    {
        switch (action)
        {
            // "&" is stripped from the Open and Delete strings so it does not show in the label.
            // Any unlisted action falls back to the Delete label.
            case ShareAction.Open: return Resources2.Open.Replace("&", string.Empty);
            case ShareAction.Copy: return Resources2.CopyTheLink;
            case ShareAction.Delete:
            default: return Resources2.Delete.Replace("&", string.Empty);
        }
    }

    public static void Apply(XButton button, ShareAction action, System.Drawing.Size imageLogicalSize)
    {
        button.ForeColor = System.Drawing.Color.White;
        button.BorderColor = System.Drawing.Color.Gray;
        button.ShowBorders = XBorderVisibility.Always;
        button.ShowBordersShadow = false;
        button.ImageLogicalSize = imageLogicalSize;
        // An unlisted action gets only the common styling above and keeps the button's existing
        // image key and role.
        switch (action)
        {
            case ShareAction.Open:
                button.ImageKey = "sharing_browser";
                button.Role = XButtonRole.Ghost;
                break;
            case ShareAction.Copy:
                button.ImageKey = "sharing_copy";
                button.Role = XButtonRole.Primary;
                break;
            case ShareAction.Delete:
                button.ImageKey = "sharing_delete";
                button.Role = XButtonRole.Danger;
                break;
        }
    }
}
