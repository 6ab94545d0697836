using System;
using System.Collections.Generic;

namespace QuateTia.Screenpresso
{
	/// <summary>
	/// The workspaces of the settings, in the order their tiles are shown.
	/// </summary>
	public class WorkspaceSettingsCollection : List<WorkspaceSettings>
	{
		/// <summary>
		/// Moves the entry at <paramref name="index"/> one place up or down; false when it is
		/// already at that end.
		/// </summary>
		public bool Move(int index, bool up)
		{
			int target = up ? index - 1 : index + 1;
			if (index < 0 || index >= Count || target < 0 || target >= Count)
			{
				return false;
			}
			WorkspaceSettings item = this[index];
			RemoveAt(index);
			Insert(target, item);
			return true;
		}

		/// <summary>
		/// Sorts by name, the default workspace first.
		/// </summary>
		public new void Sort()
		{
			Sort((a, b) => a.Default != b.Default ? (a.Default ? -1 : 1) : string.Compare(a.Name, b.Name, StringComparison.CurrentCultureIgnoreCase));
		}

		/// <summary>
		/// The entry of <paramref name="collection"/> whose folder is <paramref name="folderPath"/>.
		/// </summary>
		public static WorkspaceSettings Find(WorkspaceSettingsCollection collection, string folderPath)
		{
			return collection?.Find(w => string.Equals(w.GetFolderPath(), folderPath, StringComparison.OrdinalIgnoreCase));
		}

		/// <summary>
		/// The workspace of the current settings whose folder is <paramref name="folderPath"/>.
		/// </summary>
		public static WorkspaceSettings FindWorkspaceSettings(string folderPath)
		{
			return Find(App.Instance.Settings.WorkspaceSettings, folderPath);
		}
	}
}
