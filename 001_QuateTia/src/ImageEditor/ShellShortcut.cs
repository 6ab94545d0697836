/*
 * A shortcut's fields are read and changed on the in-memory link object, and nothing reaches disk
 * until Save writes to the path given at construction. The expected order is construct, set
 * properties, Save, then Dispose. After Dispose the link field is null, so any property or Save
 * call throws a NullReferenceException.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Text;

namespace ImageEditor
{
	/// <summary>
	/// A Windows shortcut (.lnk) file, written through the shell's ShellLink COM object
	/// (IShellLinkW, saved with IPersistFile). Opens an existing file when there is one.
	/// </summary>
	internal sealed class ShellShortcut : IDisposable
	{
		private readonly string path;
		private IShellLinkW link;

		public ShellShortcut(string path)
		{
			this.path = path;
			link = (IShellLinkW)QuateTia.RalreTro.NativeMethods.CreateComInstance(new Guid("00021401-0000-0000-C000-000000000046"));
			// When no file exists yet, the link starts empty and Save creates the file.
			if (System.IO.File.Exists(path))
				((IPersistFile)link).Load(path, 0);
		}

		public string TargetPath
		{
			get
			{
				// The shell fills at most 260 characters, so a longer target comes back cut short.
				var buffer = new StringBuilder(260);
				link.GetPath(buffer, buffer.Capacity, IntPtr.Zero, 0);
				return buffer.ToString();
			}
			set { link.SetPath(value); }
		}

		public string Description
		{
			get
			{
				// Descriptions are read into a buffer of 1024 characters.
				var buffer = new StringBuilder(1024);
				link.GetDescription(buffer, buffer.Capacity);
				return buffer.ToString();
			}
			set { link.SetDescription(value); }
		}

		/// <summary>The icon's file; its first icon is used.</summary>
		public string IconLocation
		{
			get
			{
				var buffer = new StringBuilder(260);
				int index;
				// The icon index is read but dropped, so the getter returns only the file path.
				link.GetIconLocation(buffer, buffer.Capacity, out index);
				return buffer.ToString();
			}
			set { link.SetIconLocation(value, 0); }
		}

		public void Save()
		{
			((IPersistFile)link).Save(path, true);
		}

		public void Dispose()
		{
			if (link != null)
			{
				// FinalReleaseComObject drops every runtime reference to the COM object at once,
				// rather than one.
				Marshal.FinalReleaseComObject(link);
				link = null;
			}
		}

		/// <summary>
		/// The methods must keep this exact order, because COM calls go by vtable slot, and
		/// removing or reordering one would make calls land on the wrong method.
		/// </summary>
		[ComImport]
		[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
		[Guid("000214F9-0000-0000-C000-000000000046")]
		private interface IShellLinkW
		{
			/// <summary>
			/// IntPtr.Zero is passed for the find-data argument, so no file data is returned with
			/// the path.
			/// </summary>
			void GetPath([Out, MarshalAs(UnmanagedType.LPWStr)] StringBuilder pszFile, int cch, IntPtr pfd, uint fFlags);
			void GetIDList(out IntPtr ppidl);
			void SetIDList(IntPtr pidl);
			void GetDescription([Out, MarshalAs(UnmanagedType.LPWStr)] StringBuilder pszName, int cch);
			void SetDescription([MarshalAs(UnmanagedType.LPWStr)] string pszName);
			void GetWorkingDirectory([Out, MarshalAs(UnmanagedType.LPWStr)] StringBuilder pszDir, int cch);
			void SetWorkingDirectory([MarshalAs(UnmanagedType.LPWStr)] string pszDir);
			void GetArguments([Out, MarshalAs(UnmanagedType.LPWStr)] StringBuilder pszArgs, int cch);
			void SetArguments([MarshalAs(UnmanagedType.LPWStr)] string pszArgs);
			void GetHotkey(out short pwHotkey);
			void SetHotkey(short wHotkey);
			void GetShowCmd(out int piShowCmd);
			void SetShowCmd(int iShowCmd);
			void GetIconLocation([Out, MarshalAs(UnmanagedType.LPWStr)] StringBuilder pszIconPath, int cch, out int piIcon);
			void SetIconLocation([MarshalAs(UnmanagedType.LPWStr)] string pszIconPath, int iIcon);
			void SetRelativePath([MarshalAs(UnmanagedType.LPWStr)] string pszPathRel, uint dwReserved);
			void Resolve(IntPtr hwnd, uint fFlags);
			void SetPath([MarshalAs(UnmanagedType.LPWStr)] string pszFile);
		}
	}
}
