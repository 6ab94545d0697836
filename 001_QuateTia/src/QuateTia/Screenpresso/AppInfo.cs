/*
 * Facts about the running program, read from the assembly's attributes and from where it runs.
 */
using System;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;

namespace QuateTia.Screenpresso
{
	public static class AppInfo
	{
		private static readonly Assembly assembly = typeof(AppInfo).Assembly;

		private static T GetAttribute<T>() where T : Attribute
		{
			return (T)Attribute.GetCustomAttribute(assembly, typeof(T));
		}

		/// <summary>
		/// Product title, from AssemblyTitle.
		/// </summary>
		public static string Title
		{
			get { return GetAttribute<AssemblyTitleAttribute>()?.Title ?? assembly.GetName().Name; }
		}

		public static string Description
		{
			get { return GetAttribute<AssemblyDescriptionAttribute>()?.Description ?? string.Empty; }
		}

		public static string Company
		{
			get { return GetAttribute<AssemblyCompanyAttribute>()?.Company ?? string.Empty; }
		}

		public static string Copyright
		{
			get { return GetAttribute<AssemblyCopyrightAttribute>()?.Copyright ?? string.Empty; }
		}

		public static string Website
		{
			get { return ImageEditor.WebLinks.SiteRoot; }
		}

		/// <summary>
		/// Version of the program, from AssemblyVersion.
		/// </summary>
		public static Version Version
		{
			get { return assembly.GetName().Version; }
		}

		/// <summary>
		/// Version as shown to the user: major.minor.build, with the revision only when it is not
		/// zero.
		/// </summary>
		public static string FormatVersion(Version version)
		{
			if (version == null)
			{
				return string.Empty;
			}
			return version.Revision > 0 ? version.ToString(4) : version.ToString(3);
		}

		/// <summary>
		/// Version of the runtime the program runs on.
		/// </summary>
		public static string FrameworkVersion
		{
			get { return RuntimeEnvironment.GetSystemVersion(); }
		}

		/// <summary>
		/// Full path of the program's assembly.
		/// </summary>
		public static string AssemblyLocation
		{
			get { return assembly.Location; }
		}

		public static string AssemblyPath
		{
			get { return AssemblyLocation; }
		}

		/// <summary>
		/// Full path of the executable that started the process; the program's assembly when the
		/// entry assembly is unknown.
		/// </summary>
		public static string ExecutablePath
		{
			get { return Assembly.GetEntryAssembly()?.Location ?? AssemblyLocation; }
		}

		public static string ExecutableFile
		{
			get { return ExecutablePath; }
		}

		public static string ExePath
		{
			get { return ExecutablePath; }
		}

		/// <summary>
		/// Name of the mutex the running copy of this user holds.
		/// </summary>
		public static string MutexName
		{
			get { return Title + "_" + Environment.UserName; }
		}

		/// <summary>
		/// Date the program's assembly was built (its file's last write time).
		/// </summary>
		public static DateTime BuildDate
		{
			get { return File.GetLastWriteTime(AssemblyLocation); }
		}

		/// <summary>
		/// Bitness of the running process, as shown beside the version.
		/// </summary>
		public static string Platform
		{
			get { return Environment.Is64BitProcess ? "64-bit" : "32-bit"; }
		}

		/// <summary>
		/// Date after which a copy without a licence may no longer put off a live update: the
		/// build date, so no grace is given past it.
		/// </summary>
		public static DateTime GraceExpirationDate
		{
			get { return BuildDate; }
		}
	}
}
