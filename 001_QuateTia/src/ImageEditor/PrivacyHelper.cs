using System;

using Microsoft.Win32;

namespace ImageEditor
{
  static class PrivacyHelper
  {
    static readonly QuateTia.XLogger logger = new QuateTia.XLogger("Privacy", false);

    public static void ApplyPrivacyDefaults()
    {
      DisablePrintScreenKeyForSnipping();
      AllowMicrophoneAccess();
    }

    public static void DisablePrintScreenKeyForSnipping()
    {
      // Packaged installs leave these user settings untouched.
      if (PackageInfo.Current.IsPackaged)
      {
        return;
      }

      try
      {
        // Writes 0 only when the feature counts as enabled, so an existing 0 is never rewritten.
        if (IsPrintScreenKeyForSnippingEnabled())
        {
          Registry.SetValue(@"HKEY_CURRENT_USER\Control Panel\Keyboard", "PrintScreenKeyForSnippingEnabled", 0);
        }
      }
      catch (Exception exception)
      {
        logger.Exception(QuateTia.XLoggerLevel.Warning, "DisablePrintScreenKeyForSnipping", exception);
      }
    }

    public static bool IsPrintScreenKeyForSnippingEnabled()
    {
      // A value that is not a DWORD makes this cast throw. DisablePrintScreenKeyForSnipping
      // catches and logs that, but direct callers do not.
      int? value = (int?)Registry.GetValue(@"HKEY_CURRENT_USER\Control Panel\Keyboard", "PrintScreenKeyForSnippingEnabled", null);
      if (value == null)
      {
        // With no value stored, the key counts as enabled on build 22000 and later, e.g. build
        // 19045 gives false.
        return (Environment.OSVersion.Version.Build >= 22000);
      }
      else
      {
        return (value.Value != 0);
      }
    }

    public static void AllowMicrophoneAccess()
    {
      if (PackageInfo.Current.IsPackaged)
      {
        return;
      }

      try
      {
        // Only "Deny" is changed to "Allow", and missing or other values are left alone. If the
        // first read throws, the NonPackaged key is not checked.
        if ((string)Registry.GetValue(@"HKEY_CURRENT_USER\Software\Microsoft\Windows\CurrentVersion\CapabilityAccessManager\ConsentStore\microphone", "Value", null) == "Deny")
        {
          Registry.SetValue(@"HKEY_CURRENT_USER\Software\Microsoft\Windows\CurrentVersion\CapabilityAccessManager\ConsentStore\microphone", "Value", "Allow");
        }

        if ((string)Registry.GetValue(@"HKEY_CURRENT_USER\Software\Microsoft\Windows\CurrentVersion\CapabilityAccessManager\ConsentStore\microphone\NonPackaged", "Value", null) == "Deny")
        {
          Registry.SetValue(@"HKEY_CURRENT_USER\Software\Microsoft\Windows\CurrentVersion\CapabilityAccessManager\ConsentStore\microphone\NonPackaged", "Value", "Allow");
        }
      }
      catch (Exception exception)
      {
        logger.Exception(QuateTia.XLoggerLevel.Warning, "AllowMicrophoneAccess", exception);
      }
    }
  }
}
