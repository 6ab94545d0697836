// Stand-in for the Windows Runtime namespaces Windows.System, Windows.Devices.Enumeration and
// Windows.ApplicationModel (host OS API). The launcher opens nothing (result false), device
// enumeration finds no device, and the process has no package identity.
using System;
using System.Collections.Generic;
using Windows.Foundation;
using Windows.Storage;

namespace Windows.System
{
    public static class Launcher
    {
        public static IAsyncOperation<bool> LaunchUriAsync(Uri uri) => TaskAsyncOperation<bool>.FromResult(false);
    }
}

namespace Windows.Devices.Enumeration
{
    public enum DeviceClass
    {
        All = 0,
        AudioCapture = 1,
        AudioRender = 2,
        PortableStorageDevice = 3,
        VideoCapture = 4,
    }

    public sealed class DeviceInformation
    {
        private DeviceInformation()
        {
        }

        public string Id { get; private set; }

        public string Name { get; private set; }

        public bool IsEnabled { get; private set; }

        public bool IsDefault { get; private set; }

        public static IAsyncOperation<IReadOnlyList<DeviceInformation>> FindAllAsync(DeviceClass deviceClass) =>
            TaskAsyncOperation<IReadOnlyList<DeviceInformation>>.FromResult(new DeviceInformation[0]);

        public static IAsyncOperation<IReadOnlyList<DeviceInformation>> FindAllAsync(string aqsFilter) =>
            TaskAsyncOperation<IReadOnlyList<DeviceInformation>>.FromResult(new DeviceInformation[0]);
    }
}

namespace Windows.ApplicationModel
{
    public enum PackageSignatureKind
    {
        None = 0,
        Developer = 1,
        Enterprise = 2,
        Store = 3,
        System = 4,
    }

    public sealed class PackageId
    {
        public string FamilyName { get; internal set; }

        public string FullName { get; internal set; }
    }

    public sealed class AppInstallerInfo
    {
        public Uri Uri { get; internal set; }
    }

    /// <summary>The running app's package; this process has none, as an unpackaged Windows app.</summary>
    public sealed class Package
    {
        private Package()
        {
        }

        public static Package Current => throw new InvalidOperationException("The process has no package identity.");

        public PackageId Id { get; private set; }

        public StorageFolder InstalledLocation { get; private set; }

        public PackageSignatureKind SignatureKind { get; private set; }

        public AppInstallerInfo GetAppInstallerInfo() => null;
    }
}
