/*
 * Stores SyncFile subclasses as a length-prefixed block of named, type-tagged values. Serialize
 * collects entries from GetObjectData, encodes each int, string or DateTime into a memory buffer,
 * then writes the buffer length followed by its bytes. Deserialize reads that length, rebuilds a
 * SerializationInfo from the tagged entries until the block ends, and passes it to the subclass's
 * (SerializationInfo, StreamingContext) constructor. Subclasses chain to the base GetObjectData
 * and constructor, which write and require the version entry.
 */
using System;
using System.IO;

namespace QuateTia.Screenpresso
{
using System.Runtime.Serialization;

public abstract class SyncFile : ISerializable
{
    private const int Version = 1;

    /// <summary>
    /// These numbers are written to the stream as Int32 tags, so renumbering them makes earlier
    /// data unreadable.
    /// </summary>
    private enum SyncValueKind
    {
        Integer = 1,
        Text = 2,
        Timestamp = 3,
    }

    public static T Deserialize<T>(BinaryReader br) where T : SyncFile
    {
    long length;
        length = br.ReadInt64();
    SerializationInfo info_1;
        info_1 = DeserializeEntry<T>(br, length);

        // Activator finds only a public constructor here, so each T needs a public
        // (SerializationInfo, StreamingContext) constructor.
        return (T)Activator.CreateInstance(typeof(T), info_1, default(StreamingContext));
    }

    public SyncFile() {
    }

    protected SyncFile(SerializationInfo info, StreamingContext a) {
        // The version value is discarded; GetInt32 throws if the entry is missing.
        info.GetInt32("syncfileversion");
    }

    public virtual void GetObjectData(SerializationInfo info, StreamingContext ctxt)
    {
        info.AddValue("syncfileversion", Version);
    }

    public void Serialize(BinaryWriter bw)
    {
        try
        {
            using (var ms = new MemoryStream())
            {
                SerializeEntry(ms);

                // The Int64 length prefix lets Deserialize find where this block ends.
                bw.Write(ms.Length);
                // GetBuffer can return an array longer than the data written, so only ms.Length
                // bytes are copied.
                bw.Write(ms.GetBuffer(), 0, (int)ms.Length);
            }
        }
        catch (Exception a)
        {
            throw new ImageEditor.ScreenStepException("SyncFile", "Serialize", string.Empty, a);
        }
    }
    
    static SerializationInfo DeserializeEntry<T>(BinaryReader br, long length) where T : SyncFile
    {
        SerializationInfo info = CreateSerializationInfo(typeof(T));

        // The end is measured from just after the length prefix: at position 8 with length 40,
        // entries are read until position 48.
        long endpoint = br.BaseStream.Position + length;
        while (br.BaseStream.Position < endpoint)
        {
            string name = br.ReadString();
            SyncValueKind type = (SyncValueKind)br.ReadInt32();
            switch (type)
            {
                case SyncValueKind.Integer:
                    info.AddValue(name, br.ReadInt32());
                    break;
                case SyncValueKind.Text:
                    info.AddValue(name, br.ReadString());
                    break;
                case SyncValueKind.Timestamp:
                    info.AddValue(name, DateTime.FromFileTime(br.ReadInt64()));
                    break;
                default:
                    // An unknown tag stops reading, since the size of its value cannot be known.
                    throw new ApplicationException(string.Format("Unsupported data type. type={0}", type));
            }
        }

        return info;
    }

    private void SerializeEntry(MemoryStream ms)
    {
        BinaryWriter bw = new BinaryWriter(ms);

        SerializationInfo info = CreateSerializationInfo(typeof(SyncFile));
        GetObjectData(info, default(StreamingContext));

        SerializationInfoEnumerator enumerator = info.GetEnumerator();
        while (enumerator.MoveNext())
        {
        SerializationEntry current;
            
            current = enumerator.Current;

            bw.Write(current.Name);
            if (current.ObjectType == typeof(int))
            {
                bw.Write((int)SyncValueKind.Integer);
                bw.Write((int)current.Value);
            }
            else
            {
                if (current.ObjectType == typeof(string))
                {
                    bw.Write((int)SyncValueKind.Text);
                    bw.Write((string)current.Value);
                }
                else if (current.ObjectType == typeof(DateTime))
                {
                DateTime timestamp;

                    timestamp = (DateTime)current.Value;
                long fileTime;

                    // ToFileTime stores UTC ticks, and FromFileTime returns local time, so a
                    // read-back DateTime has local Kind.
                    fileTime = timestamp.ToFileTime();

                    bw.Write((int)SyncValueKind.Timestamp);
                    bw.Write(fileTime);
                }
            }
        }
    }

    private static SerializationInfo CreateSerializationInfo(Type type)
    {
        return new SerializationInfo(type, new FormatterConverter());
    }
}
}
