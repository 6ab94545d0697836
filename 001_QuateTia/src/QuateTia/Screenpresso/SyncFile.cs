/*
 * Base class that stores the state of a subclass as a binary record with a length prefix.
 * Serialize calls the virtual GetObjectData, writes each int, string or DateTime value as a name,
 * a type tag and the value into a memory buffer, then writes the buffer length as an Int64
 * followed by the bytes. Deserialize reads that length, rebuilds a SerializationInfo from exactly
 * that many bytes, and builds T through its constructor that takes (SerializationInfo,
 * StreamingContext). Subclasses add their values in GetObjectData and read them in that
 * constructor, calling the base for the version entry.
 */
using System;
using System.IO;
using System.Runtime.Serialization;
using SettingsForms;

namespace QuateTia.Screenpresso
{
    /// <summary>
    /// Sync State persistence
    /// </summary>
    public abstract class SyncFile : ISerializable
    {
        /// <summary>
        /// Written as "syncfileversion". The reading constructor requires this entry but does not
        /// use its value.
        /// </summary>
        private const int Version = 1;

        /// <summary>
        /// (Default constructor.)
        /// </summary>
        public SyncFile()
        {
           
        }

        /// <summary>
        /// Object serialization constructor.
        /// </summary>
        /// <param name="info">Serialization info.</param>
        /// <param name="ctxt">Serialization context.</param>
        protected SyncFile(SerializationInfo info, StreamingContext ctxt)
        {
            // GetInt32 throws a SerializationException when the entry is missing, so every stored
            // record must contain it.
            info.GetInt32("syncfileversion");
        }

        #region Serialization

        /// <summary>
        /// These numbers are written to disk as Int32 tags, so changing them makes data that is
        /// already stored unreadable.
        /// </summary>
        enum EntryType
        {
            Integer = 1,
            Text = 2,
            Timestamp = 3
        }
    
        /// <summary>
        /// Deserialize entry.
        /// </summary>
        /// <typeparam name="T">Proper sync entry file.</typeparam>
        /// <param name="br">Binary reader.</param>
        /// <returns>Deserialized sync entry.</returns>
        public static T Deserialize<T>(BinaryReader br) where T : SyncFile
        {
            // This reads the Int64 that Serialize writes before each record.
            long params_Length = br.ReadInt64();
            SerializationInfo info = DeserializeEntry<T>(br, params_Length);
            // Activator.CreateInstance with these arguments binds only public constructors, so
            // each T needs a public (SerializationInfo, StreamingContext) constructor.
            return (T)Activator.CreateInstance(typeof(T), info, default(StreamingContext));
        }

        /// <summary>
        /// Build info object.
        /// </summary>
        /// <param name="info">Serialization info to fill.</param>
        /// <param name="ctxt">Serialization context.</param>
        public virtual void GetObjectData(SerializationInfo info, StreamingContext ctxt)
        {
            // Subclass overrides must call this base, or the reading constructor fails on read.
            info.AddValue("syncfileversion", Version);
        }
        /// <summary>
        /// Deserialize fields/entries.
        /// </summary>
        /// <typeparam name="T">Proper sync entry file.</typeparam>
        /// <param name="br">Reader.</param>
        /// <param name="length">Length of data to read.</param>
        /// <returns>Sink.</returns>
        private static SerializationInfo DeserializeEntry<T>(BinaryReader br, long length) where T : SyncFile
        {
            SerializationInfo info = CreateSerializationInfo(typeof(T));

            // The length prefix limits the loop to this record, leaving the stream at the start of
            // the next one.
            long endpos = br.BaseStream.Position + length;
            while (br.BaseStream.Position < endpos)
            {
                // entry name
                string name = br.ReadString();

                EntryType type = (EntryType)br.ReadInt32();
                switch (type)
                {
                    case EntryType.Text:
                        info.AddValue(name, br.ReadString());
                        break;
                    case EntryType.Integer:
                        info.AddValue(name, br.ReadInt32());
                        break;
                    case EntryType.Timestamp:
                        // FromFileTime gives local time, the reverse of the ToFileTime call in
                        // SerializeEntry.
                        DateTime dt = DateTime.FromFileTime(br.ReadInt64());
                        info.AddValue(name, dt);
                        break;
                    default:
                        // An unknown tag stops the read, because the size of its value cannot be
                        // known.
                        throw new ApplicationException(string.Format("Unsupported data type. type={0}", type));
                }
            }

            return info;
        }

        /// <summary>
        /// Serialize fields/entries.
        /// </summary>
        /// <param name="ms">Stream to serialize.</param>
        private void SerializeEntry(MemoryStream ms)
        {
            // The writer is not disposed, since disposing it would close the MemoryStream that
            // Serialize still reads.
            BinaryWriter bw = new BinaryWriter(ms);
            
            // serialize all fields
            SerializationInfo info = CreateSerializationInfo(typeof(SyncFile));  // Create a new dictionary
            // The call is virtual, so subclass entries are gathered along with the version.
            GetObjectData(info, default(StreamingContext)); 

            // Add entries from the object 
            SerializationInfoEnumerator enumr = info.GetEnumerator(); // Get the enumerator
            while (enumr.MoveNext())
            {
                SerializationEntry entry = enumr.Current;       // Get the next entry

                // name of the entry
                bw.Write(entry.Name);

                // add value
                if (entry.ObjectType == typeof(int))
                {
                    bw.Write((int)EntryType.Integer);
                    bw.Write((int)entry.Value);
                }
                else if (entry.ObjectType == typeof(string))
                {
                    bw.Write((int)EntryType.Text);
                    bw.Write((string)entry.Value);
                }
                else if (entry.ObjectType == typeof(DateTime))
                {
                    // stored as file time
                    var dt = (DateTime)entry.Value;
                    // ToFileTime turns local time into a UTC file-time tick count, which
                    // FromFileTime turns back on read.
                    long time = dt.ToFileTime();
                    bw.Write((int)EntryType.Timestamp);
                    bw.Write(time);
                }
            }
        }

        /// <summary>
        /// Store data state on drive.
        /// </summary>
        /// <param name="bw">Stream writer.</param>
        public void Serialize(BinaryWriter bw)
        {
            try
            {
                using (MemoryStream ms = new MemoryStream())
                {
                    // serialize
                    SerializeEntry(ms);

                    // This length prefix is what Deserialize reads with ReadInt64 to find where
                    // the record ends.
                    bw.Write(ms.Length);                                       // Write length of serialized class
                    // GetBuffer can return an array longer than the written data, so only
                    // ms.Length bytes are copied.
                    bw.Write(ms.GetBuffer(), 0, (int)ms.Length);               // Write serialized class
                }
            }
            catch (Exception ex)
            {
                // Any failure is wrapped in a SerializeException, with the original error as the
                // inner exception.
                throw new SerializeException("SyncFile", "Serialize", string.Empty, ex);
            }
        }

        /// <summary>
        /// Instantiate a SerializationInfo object.
        /// </summary>
        /// <param name="type">Object type</param>
        /// <returns>Serialization info object.</returns>
        private static SerializationInfo CreateSerializationInfo(Type type)
        {
            // Both the reading side and the writing side get a SerializationInfo with a
            // FormatterConverter.
            return new SerializationInfo(type, new FormatterConverter());
        }
        #endregion
    }
}
