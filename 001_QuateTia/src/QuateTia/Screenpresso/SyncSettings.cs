/*
 * Base of the settings that bind a workspace to a sharing account for synchronisation. The
 * subclasses keep their map of synchronised files in the XML as one Base64 string, made with the
 * binary formatter from the files' ISerializable data.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;

namespace QuateTia.Screenpresso
{
	public class SyncSettings
	{
		[DefaultValue(null)]
		public string SharingAccountGuid { get; set; }

		/// <summary>
		/// Forgets what was synchronised, so that the next run starts over. Plain settings (file
		/// copy, cloud) keep no database.
		/// </summary>
		public virtual void ResetDatabase()
		{
		}

		/// <summary>
		/// A copy of these settings; the subclasses copy or drop the database as asked.
		/// </summary>
		public virtual SyncSettings Clone(bool includeDatabase = true)
		{
			return (SyncSettings)MemberwiseClone();
		}

		/// <summary>
		/// Takes the account of <paramref name="syncSettings"/>; the subclasses take their own
		/// values as well.
		/// </summary>
		public virtual void SynchronizeSettings(SyncSettings syncSettings)
		{
			SharingAccountGuid = syncSettings.SharingAccountGuid;
		}

		protected string DictionaryToBase64<T>(Dictionary<string, T> dictionary) where T : SyncFile
		{
			if (dictionary == null)
			{
				return null;
			}
			using (MemoryStream stream = new MemoryStream())
			{
				new BinaryFormatter().Serialize(stream, dictionary);
				return Convert.ToBase64String(stream.ToArray());
			}
		}

		protected Dictionary<string, T> Base64ToDictionary<T>(string base64) where T : SyncFile
		{
			if (string.IsNullOrEmpty(base64))
			{
				return null;
			}
			using (MemoryStream stream = new MemoryStream(Convert.FromBase64String(base64)))
			{
				return (Dictionary<string, T>)new BinaryFormatter().Deserialize(stream);
			}
		}
	}
}
