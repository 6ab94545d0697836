/*
 * Text that goes with a picture: its title, the descriptions shown above and below it in
 * documents, the web address it was taken from, the application and window it was captured from,
 * and the notes of its numbered markers (Bullets, by marker number). It is stored at the head of
 * the picture's .presso file by Serialize and read back by Deserialize.
 */
using System.Collections.Generic;
using System.IO;

namespace QuateTia.Screenpresso
{
    public class EditableImageMetadata
    {
        /// <summary>
        /// Format of the stored block; Deserialize skips what a newer block adds.
        /// </summary>
        private const int Version = 1;

        public string Title { get; set; }

        public string DescriptionAbove { get; set; }

        public string DescriptionBelow { get; set; }

        public string Url { get; set; }

        public string CapturedApplicationName { get; set; }

        public string CapturedApplicationMainWindowTitle { get; set; }

        /// <summary>
        /// Note of each numbered marker, by its number; null while there is none.
        /// </summary>
        public SortedList<int, string> Bullets { get; set; }

        public EditableImageMetadata Clone()
        {
            var copy = (EditableImageMetadata)MemberwiseClone();
            if (Bullets != null)
            {
                copy.Bullets = new SortedList<int, string>(Bullets);
            }

            return copy;
        }

        public void Serialize(BinaryWriter writer)
        {
            using (var block = new MemoryStream())
            using (var blockWriter = new BinaryWriter(block))
            {
                WriteString(blockWriter, Title);
                WriteString(blockWriter, DescriptionAbove);
                WriteString(blockWriter, DescriptionBelow);
                WriteString(blockWriter, Url);
                WriteString(blockWriter, CapturedApplicationName);
                WriteString(blockWriter, CapturedApplicationMainWindowTitle);
                blockWriter.Write(Bullets?.Count ?? 0);
                if (Bullets != null)
                {
                    foreach (KeyValuePair<int, string> bullet in Bullets)
                    {
                        blockWriter.Write(bullet.Key);
                        WriteString(blockWriter, bullet.Value);
                    }
                }

                blockWriter.Flush();
                // Version and length first, so a reader can step over the whole block.
                writer.Write(Version);
                writer.Write((int)block.Length);
                writer.Write(block.GetBuffer(), 0, (int)block.Length);
            }
        }

        public static EditableImageMetadata Deserialize(BinaryReader reader)
        {
            reader.ReadInt32();
            int length = reader.ReadInt32();
            byte[] data = reader.ReadBytes(length);
            var metadata = new EditableImageMetadata();
            using (var blockReader = new BinaryReader(new MemoryStream(data)))
            {
                metadata.Title = ReadString(blockReader);
                metadata.DescriptionAbove = ReadString(blockReader);
                metadata.DescriptionBelow = ReadString(blockReader);
                metadata.Url = ReadString(blockReader);
                metadata.CapturedApplicationName = ReadString(blockReader);
                metadata.CapturedApplicationMainWindowTitle = ReadString(blockReader);
                int count = blockReader.ReadInt32();
                if (count > 0)
                {
                    metadata.Bullets = new SortedList<int, string>(count);
                    for (int i = 0; i < count; i++)
                    {
                        int key = blockReader.ReadInt32();
                        metadata.Bullets[key] = ReadString(blockReader);
                    }
                }
            }

            return metadata;
        }

        private static void WriteString(BinaryWriter writer, string value)
        {
            writer.Write(value != null);
            if (value != null)
            {
                writer.Write(value);
            }
        }

        private static string ReadString(BinaryReader reader)
        {
            return reader.ReadBoolean() ? reader.ReadString() : null;
        }
    }
}
