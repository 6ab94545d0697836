/*
 * Opens the current-user and local-machine base keys once, at type initialization, in both the
 * 32-bit and 64-bit registry views, so callers can choose a view regardless of the process
 * bitness.
 */
using System.Windows;
using Microsoft.Win32;

namespace ImageEditor
{
    internal static class RegistryRoots
    {
        public static readonly RegistryKey CurrentUserRegistry32 = RegistryKey.OpenBaseKey(RegistryHive.CurrentUser, RegistryView.Registry32);
        public static readonly RegistryKey CurrentUserRegistry64 = RegistryKey.OpenBaseKey(RegistryHive.CurrentUser, RegistryView.Registry64);
        public static readonly RegistryKey LocalMachineRegistry32 = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry32);
        public static readonly RegistryKey LocalMachineRegistry64 = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry64);
    }
}
