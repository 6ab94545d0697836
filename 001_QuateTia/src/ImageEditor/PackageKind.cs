namespace ImageEditor
{
	/// <summary>How the running copy was deployed (PackageInfo.PackageKind).</summary>
	internal enum PackageKind
	{
		NotPackaged,
		Store,
		SideloadedAppInstaller,
		Unknown
	}
}
