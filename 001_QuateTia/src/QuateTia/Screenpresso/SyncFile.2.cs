/*
 * Gives derived types a length-prefixed binary format built on SerializationInfo. Serialize calls
 * the virtual GetObjectData, writes each int, string or DateTime entry as name, type tag and value
 * into a memory stream, then writes the byte count followed by those bytes. Deserialize reads the
 * count, rebuilds a SerializationInfo from entries until that many bytes are consumed, and hands
 * it to the derived type's (SerializationInfo, StreamingContext) constructor.
 */
using System;
using System.Runtime.Serialization;

namespace QuateTia.Screenpresso
{
	public abstract class SyncFile : ISerializable
	{
		private const int Version = 1;

		public SyncFile()
		{
		}

		#region ISerializable

		protected SyncFile(SerializationInfo info, StreamingContext _)
		{
			// Throws if the entry is absent; the value read is not kept.
			info.GetInt32("syncfileversion");
		}

		public static T Deserialize<T>(System.IO.BinaryReader br) where T : SyncFile
		{
			long length = br.ReadInt64();
			SerializationInfo info = DeserializeEntry<T>(br, length);
			// Activator.CreateInstance with arguments finds only public constructors, so T must
			// expose a public (SerializationInfo, StreamingContext) constructor.
			return (T)Activator.CreateInstance(typeof(T), info, default(StreamingContext));
		}

		public virtual void GetObjectData(SerializationInfo info, StreamingContext ctxt)
		{
			info.AddValue("syncfileversion", Version);
		}

		public void Serialize(System.IO.BinaryWriter bw)
		{
			try
			{
				using (System.IO.MemoryStream ms = new System.IO.MemoryStream())
				{
					SerializeEntry(ms);
					bw.Write(ms.Length);
					// GetBuffer can be longer than the written data, so only the first Length
					// bytes are copied.
					bw.Write(ms.GetBuffer(), 0, (int)ms.Length);
				}
			}
			catch (Exception e)
			{
				throw new ImageEditing.EditorException("SyncFile", "Serialize", string.Empty, e);
			}
		}

		private enum EntryType
		{
			Int32Value = 1,
			StringValue = 2,
			DateTimeValue = 3
		}

		private static SerializationInfo DeserializeEntry<T>(System.IO.BinaryReader br, long length) where T : SyncFile
		{
			SerializationInfo info = CreateSerializationInfo(typeof(T));
			// The limit is relative to the current position, so a length of 0 yields an empty info
			// without reading anything.
			long end = br.BaseStream.Position + length;
			while (br.BaseStream.Position < end)
			{
				string name = br.ReadString();
				EntryType type = (EntryType)br.ReadInt32();
				switch (type)
				{
					case EntryType.Int32Value:
						info.AddValue(name, br.ReadInt32());
						break;
					case EntryType.StringValue:
						info.AddValue(name, br.ReadString());
						break;
					case EntryType.DateTimeValue:
						// FromFileTime returns local time, matching ToFileTime on the writing
						// side, which treats the value as local.
						DateTime dt = DateTime.FromFileTime(br.ReadInt64());
						info.AddValue(name, dt);
						break;
					default:
						throw new ApplicationException(string.Format("Unsupported data type. type={0}", type));
				}
			}
			return info;
		}

		private void SerializeEntry(System.IO.MemoryStream ms)
		{
			// The writer is not disposed, so the caller's memory stream stays open for Length and
			// GetBuffer afterwards.
			System.IO.BinaryWriter bw = new System.IO.BinaryWriter(ms);
			SerializationInfo info = CreateSerializationInfo(typeof(SyncFile));
			GetObjectData(info, default(StreamingContext));
			SerializationInfoEnumerator siEnum = info.GetEnumerator();
			while (siEnum.MoveNext())
			{
				SerializationEntry current = siEnum.Current;
				bw.Write(current.Name);
				if (current.ObjectType == typeof(int))
				{
					bw.Write((int)EntryType.Int32Value);
					bw.Write((int)current.Value);
				}
				else if (current.ObjectType == typeof(string))
				{
					bw.Write((int)EntryType.StringValue);
					bw.Write((string)current.Value);
				}
				else if (current.ObjectType == typeof(DateTime))
				{
					DateTime dt = (DateTime)current.Value;
					long ft = dt.ToFileTime();
					bw.Write((int)EntryType.DateTimeValue);
					bw.Write(ft);
				}
			}
		}

		private static SerializationInfo CreateSerializationInfo(Type type)
		{
			return new SerializationInfo(type, new FormatterConverter());
		}

		#endregion
	}
}
