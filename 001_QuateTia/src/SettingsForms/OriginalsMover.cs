/*
 * Moves a capture, its same-named files from the Originals subfolder and an optional file located
 * through MediaDetector.hry into a destination, caching folder listings across calls. Move checks
 * the originals first, sends each file through a local helper that creates missing folders and
 * records every finished move on a stack, and moves the capture last. On failure the stack is
 * replayed to put files back.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using QuateTia.Screenpresso;

using MediaDetector = global::ImageEditor.MediaHelper;
namespace SettingsForms
{
	internal sealed class OriginalsMover
	{
		private readonly string folder;
		private readonly bool hideFolders;
		/// <summary>
		/// Built once from the Originals subfolder and never reread, so originals already moved are
		/// filtered out through movedOriginals instead.
		/// </summary>
		private ILookup<string, string> originalsByName;
		private HashSet<string> knownNames;
		/// <summary>
		/// Directory that knownNames was built for; null forces a rebuild on the next check.
		/// </summary>
		private string knownFolder;
		private readonly HashSet<string> createdFolders = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
		private readonly HashSet<string> movedOriginals = new HashSet<string>(StringComparer.OrdinalIgnoreCase);

		public OriginalsMover(string folder, bool hideFolders)
		{
			this.folder = folder;
			this.hideFolders = hideFolders;
		}

		private static IEnumerable<string> Files(string directory)
		{
			try
			{
				return Directory.GetFiles(directory);
			}
			catch (DirectoryNotFoundException)
			{
				return Array.Empty<string>();
			}
		}

		private IEnumerable<string> Originals(string path)
		{
			if (originalsByName == null)
				originalsByName = Files(Path.Combine(folder, "Originals")).ToLookup(Path.GetFileNameWithoutExtension, StringComparer.OrdinalIgnoreCase);
			return originalsByName[Path.GetFileNameWithoutExtension(path)].Where((string file) => !movedOriginals.Contains(file));
		}

		/// <summary>
		/// At most four attempts: the filter passes a matching lock error only while i is 0, 1 or
		/// 2, each after a 100 ms pause; the fourth failure, or any other error, propagates.
		/// </summary>
		private static void MoveWithRetry(string from, string to)
		{
			int i = 0;
			while (true)
			{
				try
				{
					File.Move(from, to);
					break;
				}
				catch (IOException ex) when (i < 3 && ((ex.HResult & 0xFFFF) == 32 || (ex.HResult & 0xFFFF) == 33))
				{
					Thread.Sleep(100);
				}
				i++;
			}
		}

		public bool HasNoVideoOriginals(string path)
		{
			// A .gif source may have video originals, but a .pressodoc original is refused for
			// every source.
			bool gif = string.Equals(Path.GetExtension(path), ".gif", StringComparison.OrdinalIgnoreCase);
			return !Originals(path).Any((string file) => string.Equals(Path.GetExtension(file), ".pressodoc", StringComparison.OrdinalIgnoreCase) || !gif && MediaDetector.GetMediaType(file, false) == MediaType.Video);
		}

		public bool IsKnownInFolder(string path)
		{
			string directory = Path.GetDirectoryName(path);
			if (knownFolder != directory)
			{
				knownNames = new HashSet<string>(from file in Files(directory).Concat(Files(Path.Combine(directory, "Originals"))).Concat(Files(MediaDetector.GetThumbnailFolder(path)))
					select Path.GetFileNameWithoutExtension(file), StringComparer.OrdinalIgnoreCase);
				knownFolder = directory;
			}
			return knownNames.Contains(Path.GetFileNameWithoutExtension(path));
		}

		public void Move(string source, string destination)
		{
			if (!HasNoVideoOriginals(source))
				throw new IOException("Media type changed after the archive preview.");
			string fileName = Path.GetFileNameWithoutExtension(destination);
			Stack<KeyValuePair<string, string>> moved = new Stack<KeyValuePair<string, string>>();
			void MoveFile(string from, string to)
			{
				string directoryName = Path.GetDirectoryName(to);
				// Hidden is applied only to folders this call creates; createdFolders saves
				// repeated Exists checks.
				if (directoryName != knownFolder && !createdFolders.Contains(directoryName) && !Directory.Exists(directoryName))
				{
					DirectoryInfo directoryInfo = Directory.CreateDirectory(directoryName);
					if (hideFolders)
						directoryInfo.Attributes |= FileAttributes.Hidden;
				}
				createdFolders.Add(directoryName);
				MoveWithRetry(from, to);
				// Pushed only after success, so rollback never moves a file that stayed put.
				moved.Push(new KeyValuePair<string, string>(from, to));
			}
			try
			{
				List<string> originals = Originals(source).ToList();
				foreach (string item in originals)
					MoveFile(item, Path.Combine(global::ImageEditor.EditableImage.GetOriginalsFolder(destination), fileName + Path.GetExtension(item)));
				string text = MediaDetector.GetThumbnailPath(source);
				if (File.Exists(text))
					MoveFile(text, MediaDetector.GetThumbnailPath(destination));
				// Moved last, so any earlier failure leaves the source in place.
				MoveFile(source, destination);
				knownNames?.Add(fileName);
				movedOriginals.UnionWith(originals);
			}
			catch (Exception inner)
			{
				if (inner is IOException ex && ImageArchive.IsFileExistsError(ex))
					knownFolder = null;
				List<string> failures = new List<string>();
				// Stack enumeration yields the latest move first, undoing in reverse order.
				foreach (KeyValuePair<string, string> movedFile in moved)
				{
					try
					{
						MoveWithRetry(movedFile.Value, movedFile.Key);
					}
					catch (Exception restoreEx)
					{
						failures.Add(movedFile.Value + " -> " + movedFile.Key + ": " + restoreEx.Message);
					}
				}
				if (failures.Count > 0)
					throw new AggregateException("Partial archive move. Failed to restore " + string.Join(", ", failures), inner);
				throw;
			}
		}
	}
}
