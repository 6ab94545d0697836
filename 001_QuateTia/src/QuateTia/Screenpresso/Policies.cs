/*
 * Policies an administrator sets for every user of the machine, as values under
 * HKEY_LOCAL_MACHINE\SOFTWARE\Policies\Quatetia\Screenpresso. A DWORD other than 0 turns a "No..."
 * policy on. When the key or a value is absent, or the registry cannot be read, the policy is off
 * (false, 0 or null), so a machine without policies runs with every feature.
 */
using System;
using Microsoft.Win32;

namespace QuateTia.Screenpresso
{
	public class Policies
	{
		private static readonly XLogger Logger = new XLogger("Policies", false);

		/// <summary>
		/// Path of the policy key under HKEY_LOCAL_MACHINE.
		/// </summary>
		public const string PolicyKeyPath = @"SOFTWARE\Policies\Quatetia\Screenpresso";

		public const string RegistryPath = PolicyKeyPath;

		/// <summary>
		/// Names of the values read from the policy key.
		/// </summary>
		public static readonly string[] PolicyNames = new string[]
		{
			"NoRoaming", "NoFirstTimeMessages", "NoStats", "NoInstall", "NoUpdate", "NoUpdateBeta", "NoSharing",
			"NoOcr", "NoAI", "NoSettings", "NoLicenseManagement", "NoErrorReportingEmail", "NoImagePack",
			"NoBrowserExtension", "NoGoogleTranslate", "NoVideo", "SupportEmail", "RetentionMode", "RetentionDays",
			"RetentionMinDays"
		};

		public static string[] Names
		{
			get { return PolicyNames; }
		}

		private static readonly Lazy<bool> noRoaming = new Lazy<bool>(() => Load().NoRoamingValue);

		/// <summary>
		/// Settings are kept under the local application data folder instead of the roaming one.
		/// </summary>
		public static bool NoRoaming
		{
			get { return noRoaming.Value; }
		}

		private bool NoRoamingValue { get; set; }

		public bool NoFirstTimeMessages { get; private set; }
		public bool NoStats { get; private set; }
		public bool NoInstall { get; private set; }
		public bool NoUpdate { get; private set; }
		public bool NoUpdateBeta { get; private set; }
		public bool NoSharing { get; private set; }
		public bool NoOcr { get; private set; }
		public bool NoAI { get; private set; }
		public bool NoSettings { get; private set; }
		public bool NoLicenseManagement { get; private set; }
		public bool NoErrorReportingEmail { get; private set; }
		public bool NoImagePack { get; private set; }
		public bool NoBrowserExtension { get; private set; }
		public bool NoGoogleTranslate { get; private set; }
		public bool NoVideo { get; private set; }
		public string SupportEmail { get; private set; }
		public string RetentionMode { get; private set; }
		public int RetentionDays { get; private set; }
		public int RetentionMinDays { get; private set; }

		private RegistryKey key;

		/// <summary>
		/// Whether sharing of the given kind is allowed: not when NoSharing is set, nor when the
		/// value "NoSharing" followed by the kind's name (e.g. NoSharingDropbox) is set.
		/// </summary>
		public bool GetSharing(CustomSettings.ShareActionType type)
		{
			return !NoSharing && !noSharingTypes.Contains(type);
		}

		private readonly System.Collections.Generic.HashSet<CustomSettings.ShareActionType> noSharingTypes = new System.Collections.Generic.HashSet<CustomSettings.ShareActionType>();

		/// <summary>
		/// Reads the policies of this machine.
		/// </summary>
		public static Policies Load()
		{
			Policies policies = new Policies();
			try
			{
				using (RegistryKey key = Registry.LocalMachine.OpenSubKey(PolicyKeyPath))
				{
					if (key == null)
					{
						return policies;
					}
					policies.key = key;
					policies.NoRoamingValue = policies.ReadFlag("NoRoaming");
					policies.NoFirstTimeMessages = policies.ReadFlag("NoFirstTimeMessages");
					policies.NoStats = policies.ReadFlag("NoStats");
					policies.NoInstall = policies.ReadFlag("NoInstall");
					policies.NoUpdate = policies.ReadFlag("NoUpdate");
					policies.NoUpdateBeta = policies.ReadFlag("NoUpdateBeta");
					policies.NoSharing = policies.ReadFlag("NoSharing");
					policies.NoOcr = policies.ReadFlag("NoOcr");
					policies.NoAI = policies.ReadFlag("NoAI");
					policies.NoSettings = policies.ReadFlag("NoSettings");
					policies.NoLicenseManagement = policies.ReadFlag("NoLicenseManagement");
					policies.NoErrorReportingEmail = policies.ReadFlag("NoErrorReportingEmail");
					policies.NoImagePack = policies.ReadFlag("NoImagePack");
					policies.NoBrowserExtension = policies.ReadFlag("NoBrowserExtension");
					policies.NoGoogleTranslate = policies.ReadFlag("NoGoogleTranslate");
					policies.NoVideo = policies.ReadFlag("NoVideo");
					policies.SupportEmail = key.GetValue("SupportEmail") as string;
					policies.RetentionMode = key.GetValue("RetentionMode") as string;
					policies.RetentionDays = policies.ReadInt("RetentionDays");
					policies.RetentionMinDays = policies.ReadInt("RetentionMinDays");
					foreach (CustomSettings.ShareActionType type in Enum.GetValues(typeof(CustomSettings.ShareActionType)))
					{
						if (policies.ReadFlag("NoSharing" + type))
						{
							policies.noSharingTypes.Add(type);
						}
					}
					policies.key = null;
				}
			}
			catch (Exception ex)
			{
				Logger.Exception("Load", ex);
			}
			return policies;
		}

		private bool ReadFlag(string name)
		{
			return ReadInt(name) != 0;
		}

		private int ReadInt(string name)
		{
			object value = key.GetValue(name);
			int result;
			if (value is int)
			{
				return (int)value;
			}
			return value != null && int.TryParse(value.ToString(), out result) ? result : 0;
		}
	}
}
