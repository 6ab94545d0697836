using System;
using ImageEditor;

namespace SettingsForms
{
  /// <summary>
  /// The web addresses the about and cloud terms dialogs show, taken from WebLinks.
  /// </summary>
  internal static class Links
  {
    /// <summary>
    /// The home page, in the user's language.
    /// </summary>
    public static string aioc => WebLinks.LocalizedHomeUrl;

    /// <summary>
    /// The web site's host name, as the link text.
    /// </summary>
    public static string ainw => new Uri(WebLinks.SiteRoot).Host;

    /// <summary>
    /// The page about the cloud and mobile access.
    /// </summary>
    public static string CloudInfoUrl => WebLinks.MobilityUrl;
  }
}
