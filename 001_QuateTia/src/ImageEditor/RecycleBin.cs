/*
 * Moves files or folders to the Recycle Bin through the shell's SHFileOperationW delete operation.
 * Paths are filtered, made absolute and joined into one double-null-terminated list. The list is
 * then passed in a structure whose layout is chosen by the process bitness. The shell's result is
 * mapped to .NET exceptions: cancellation becomes OperationCanceledException, the known Win32
 * codes become file, directory or access exceptions, and any other code becomes IOException.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using QuateTia.RalreTro;

namespace ImageEditor
{
    /// <summary>
    /// Envoi de fichiers dans la Corbeille via l'API Unicode du shell.
    /// </summary>
    internal static class RecycleBin
    {
        private const uint FO_DELETE = 0x0003;
        private const ushort FOF_ALLOWUNDO = 0x0040;
        private const ushort FOF_NOCONFIRMATION = 0x0010;
        private const ushort FOF_NOCONFIRMMKDIR = 0x0200;
        private const ushort FOF_NO_CONNECTED_ELEMENTS = 0x2000;
        private const ushort FOF_SILENT = 0x0004;
        /// <summary>
        /// FOF_ALLOWUNDO is what sends items to the Recycle Bin instead of deleting them outright.
        /// The other flags suppress confirmations and progress UI and keep connected elements from
        /// being handled along with each item.
        /// </summary>
        private const ushort RecycleFlags = FOF_ALLOWUNDO | FOF_NOCONFIRMATION | FOF_SILENT | FOF_NOCONFIRMMKDIR | FOF_NO_CONNECTED_ELEMENTS;
        private const int ERROR_FILE_NOT_FOUND = 2;
        private const int ERROR_PATH_NOT_FOUND = 3;
        private const int ERROR_ACCESS_DENIED = 5;
        private const int ERROR_CANCELLED = 1223;
        private const int ERROR_OPERATION_ABORTED = 995;

        /// <summary>
        /// Both structures mirror SHFILEOPSTRUCTW field for field. The Pack = 1 variant is used
        /// only when IntPtr.Size is 4; the other, with default alignment, is used otherwise.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode, Pack = 1)]
        private struct ShellFileOpPacked
        {
            public IntPtr OwnerWindow;
            public uint Operation;
            public string SourcePaths;
            public string TargetPaths;
            public ushort Flags;
            [MarshalAs(UnmanagedType.Bool)]
            public bool Aborted;
            public IntPtr NameMappings;
            public string ProgressTitle;
        }

        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        private struct ShellFileOpUnpacked
        {
            public IntPtr OwnerWindow;
            public uint Operation;
            public string SourcePaths;
            public string TargetPaths;
            public ushort Flags;
            [MarshalAs(UnmanagedType.Bool)]
            public bool Aborted;
            public IntPtr NameMappings;
            public string ProgressTitle;
        }

        [DllImport("shell32.dll", CharSet = CharSet.Unicode)]
        private static extern int SHFileOperationW(ref ShellFileOpPacked lpFileOp);

        [DllImport("shell32.dll", CharSet = CharSet.Unicode, EntryPoint = "SHFileOperationW")]
        private static extern int SHFileOperationW64(ref ShellFileOpUnpacked lpFileOp);

        /// <summary>
        /// Envoie un fichier dans la Corbeille.
        /// </summary>
        public static void MoveToRecycleBin(string path)
        {
            // An empty string also throws ArgumentNullException here, while the list overload
            // silently drops empty entries.
            if (string.IsNullOrEmpty(path))
                throw new ArgumentNullException("path");

            MoveToRecycleBin(new[] { path });
        }

        /// <summary>
        /// Envoie plusieurs fichiers dans la Corbeille.
        /// </summary>
        public static void MoveToRecycleBin(IEnumerable<string> paths)
        {
            if (paths == null)
                throw new ArgumentNullException("paths");

            // Null or empty entries are skipped before normalization, so a list holding only such
            // entries returns without calling the shell.
            List<string> normalizedPaths = paths
                .Where(p => !string.IsNullOrEmpty(p))
                .Select(NormalizePathForShell)
                .ToList();
            if (normalizedPaths.Count == 0)
                return;

            // SHFileOperationW consomme une chaine multi-zero : valeur1\0valeur2\0\0.
            string from = string.Join("\0", normalizedPaths) + "\0";
            // This is used only in error messages; three paths give 'first' and 2 other item(s).
            string displayName = normalizedPaths.Count == 1
                ? "'" + normalizedPaths[0] + "'"
                : string.Format("'{0}' and {1} other item(s)", normalizedPaths[0], normalizedPaths.Count - 1);
            IntPtr ownerWindow = GetOwnerWindowHandle();
            int result;
            bool anyOperationsAborted;

            if(IntPtr.Size != 4)
            {
                var operation = new ShellFileOpUnpacked{
                    OwnerWindow = ownerWindow,
                    Operation = FO_DELETE,
                    SourcePaths = from,
                    Flags = RecycleFlags
                };
                result = SHFileOperationW64(ref operation);
                anyOperationsAborted = operation.Aborted;
            }
            else
            {
                var operation = new ShellFileOpPacked{
                    OwnerWindow = ownerWindow,
                    Operation = FO_DELETE,
                    SourcePaths = from,
                    Flags = RecycleFlags
                };
                result = SHFileOperationW(ref operation);
                anyOperationsAborted = operation.Aborted;
            }

            // This is checked before the zero-result test, so an aborted operation throws even
            // when the call returned 0.
            if(anyOperationsAborted || result == ERROR_CANCELLED || result == ERROR_OPERATION_ABORTED)
                throw new OperationCanceledException();

            if (result == 0)
                return;

            string message = string.Format(
                "The shell could not move {0} to the Recycle Bin (SHFileOperation error 0x{1:X}).",
                displayName, result);
            switch(result)
            {
                // The exception reports the first path as its file name, whichever entry the shell
                // failed on.
                case ERROR_FILE_NOT_FOUND: throw new FileNotFoundException(message, normalizedPaths[0]);
                case ERROR_PATH_NOT_FOUND: throw new DirectoryNotFoundException(message);
                case ERROR_ACCESS_DENIED: throw new UnauthorizedAccessException(message);
                default: throw new IOException(message);
            }
        }

        private static string NormalizePathForShell(string path)
        {
            // GetFullPath resolves relative paths against the current directory. Trailing
            // separators are then removed except on a root: C:\photos\ becomes C:\photos, while
            // C:\ stays as it is, since C: alone would mean the drive's current directory.
            string fullPath = Path.GetFullPath(path);
            if(fullPath == Path.GetPathRoot(fullPath))
                return fullPath;
            return fullPath.TrimEnd(new[] { Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar });
        }

        private static IntPtr GetOwnerWindowHandle()
        {
            // MainWindowHandle is IntPtr.Zero when the process has no main window. Any failure
            // while reading it also falls back to Zero, which leaves the shell with no owner
            // window.
            try
            {
                using(Process currentProcess = Process.GetCurrentProcess())
                    return currentProcess.MainWindowHandle;
            }
            catch
            {
                return IntPtr.Zero;
            }
        }
    }
}
