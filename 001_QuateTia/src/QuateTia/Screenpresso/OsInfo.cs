/*
 * Facts about the machine for the logs, the error reports and the start checks: the system's
 * name, the installed .NET Framework versions, and the processor and memory. Windows keeps them in
 * the registry; where a value cannot be read the methods give what the runtime itself reports, or
 * null / false, so callers skip the check or the field.
 */
using System;
using System.Collections.Generic;
using Microsoft.Win32;

namespace QuateTia.Screenpresso
{
	public static class OsInfo
	{
		private static readonly XLogger Logger = new XLogger("OsInfo", false);

		private const string NdpKeyPath = @"SOFTWARE\Microsoft\NET Framework Setup\NDP";

		/// <summary>
		/// True when the program runs on Mono (Linux and macOS) rather than the .NET Framework.
		/// </summary>
		public static bool IsMono { get; } = Type.GetType("Mono.Runtime") != null;

		/// <summary>
		/// Product name of the system, e.g. "Windows 10 Pro"; the runtime's description of the
		/// system where the registry does not name it.
		/// </summary>
		public static string GetOSName()
		{
			string name = ReadLocalMachine(@"SOFTWARE\Microsoft\Windows NT\CurrentVersion", "ProductName") as string;
			return string.IsNullOrEmpty(name) ? Environment.OSVersion.VersionString : name;
		}

		/// <summary>
		/// Version of the installed .NET Framework 4.x, from its release number; null when it is
		/// not recorded (for example on another runtime), so no version check applies.
		/// </summary>
		public static Version GetNetFrameworkVersion()
		{
			object value = ReadLocalMachine(NdpKeyPath + @"\v4\Full", "Release");
			if (!(value is int))
			{
				return null;
			}
			int release = (int)value;
			// Lowest release number of each version, as the framework's documentation lists them.
			if (release >= 528040) return new Version(4, 8);
			if (release >= 461808) return new Version(4, 7, 2);
			if (release >= 461308) return new Version(4, 7, 1);
			if (release >= 460798) return new Version(4, 7);
			if (release >= 394802) return new Version(4, 6, 2);
			if (release >= 394254) return new Version(4, 6, 1);
			if (release >= 393295) return new Version(4, 6);
			if (release >= 379893) return new Version(4, 5, 2);
			if (release >= 378675) return new Version(4, 5, 1);
			return new Version(4, 5);
		}

		/// <summary>
		/// Every .NET Framework version recorded under the setup key; the running runtime's version
		/// when none is.
		/// </summary>
		public static Version[] GetFrameworksVersions()
		{
			List<Version> versions = new List<Version>();
			try
			{
				using (RegistryKey ndp = Registry.LocalMachine.OpenSubKey(NdpKeyPath))
				{
					if (ndp != null)
					{
						foreach (string name in ndp.GetSubKeyNames())
						{
							if (!name.StartsWith("v", StringComparison.Ordinal))
							{
								continue;
							}
							using (RegistryKey key = ndp.OpenSubKey(name))
							{
								AddVersion(versions, key?.GetValue("Version") as string);
								AddVersion(versions, key?.OpenSubKey("Full")?.GetValue("Version") as string);
							}
						}
					}
				}
			}
			catch (Exception ex)
			{
				Logger.Exception("GetFrameworksVersions", ex);
			}
			if (versions.Count == 0)
			{
				versions.Add(Environment.Version);
			}
			return versions.ToArray();
		}

		/// <summary>
		/// Processor cores, processor clock in MHz, total and free physical memory in MB, and the
		/// processor's name; false when the memory cannot be read.
		/// </summary>
		public static bool GetHardwareInfo(out int coreCount, out int clockSpeed, out int totalMemInMB, out int freeMemInMB, out string processorName)
		{
			coreCount = Environment.ProcessorCount;
			const string cpuKey = @"HARDWARE\DESCRIPTION\System\CentralProcessor\0";
			object mhz = ReadLocalMachine(cpuKey, "~MHz");
			clockSpeed = mhz is int ? (int)mhz : 0;
			processorName = (ReadLocalMachine(cpuKey, "ProcessorNameString") as string)?.Trim();
			try
			{
				Microsoft.VisualBasic.Devices.ComputerInfo info = new Microsoft.VisualBasic.Devices.ComputerInfo();
				totalMemInMB = (int)(info.TotalPhysicalMemory / (1024 * 1024));
				freeMemInMB = (int)(info.AvailablePhysicalMemory / (1024 * 1024));
				return true;
			}
			catch (Exception ex)
			{
				Logger.Exception("GetHardwareInfo", ex);
				totalMemInMB = 0;
				freeMemInMB = 0;
				return false;
			}
		}

		private static void AddVersion(List<Version> versions, string text)
		{
			Version version;
			if (!string.IsNullOrEmpty(text) && Version.TryParse(text, out version) && !versions.Contains(version))
			{
				versions.Add(version);
			}
		}

		private static object ReadLocalMachine(string keyPath, string valueName)
		{
			try
			{
				using (RegistryKey key = Registry.LocalMachine.OpenSubKey(keyPath))
				{
					return key?.GetValue(valueName);
				}
			}
			catch (Exception ex)
			{
				Logger.Exception("ReadLocalMachine", ex, keyPath);
				return null;
			}
		}
	}
}
