/*
 * Stand-in for the ExifLibrary image file (the embedded copy of the library has only its enums):
 * reads a picture's bytes, lets the text tags of the first IFD (IFD0: Software, Artist,
 * Copyright, ImageDescription ...) be set through Properties, and writes the picture back with
 * those tags in a new EXIF block. Only JPEG files carry the block; other formats are written back
 * unchanged. An EXIF block already in the file is replaced, so its other tags are not kept.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace ExifLibrary
{
    public class ImageFile
    {
        private readonly byte[] data;

        private ImageFile(byte[] data)
        {
            this.data = data;
        }

        public ExifPropertyCollection Properties { get; } = new ExifPropertyCollection();

        private bool IsJpeg => data.Length > 3 && data[0] == 0xFF && data[1] == 0xD8;

        public static ImageFile FromFile(string filename)
        {
            return new ImageFile(File.ReadAllBytes(filename));
        }

        public static ImageFile FromStream(Stream stream)
        {
            using (var copy = new MemoryStream())
            {
                stream.CopyTo(copy);
                return new ImageFile(copy.ToArray());
            }
        }

        public void Save(string filename)
        {
            using (FileStream stream = File.Create(filename))
            {
                Save(stream);
            }
        }

        public void Save(Stream stream)
        {
            if (!IsJpeg || Properties.Count == 0)
            {
                stream.Write(data, 0, data.Length);
                return;
            }

            // SOI, then the new APP1 Exif segment, then every segment of the file except an old
            // Exif APP1.
            stream.WriteByte(0xFF);
            stream.WriteByte(0xD8);
            byte[] exif = BuildExifSegment();
            stream.Write(exif, 0, exif.Length);
            int pos = 2;
            while (pos + 4 <= data.Length && data[pos] == 0xFF)
            {
                byte marker = data[pos + 1];
                if (marker == 0xDA)
                {
                    // Start of scan: the rest is image data up to EOI.
                    break;
                }

                int length = (data[pos + 2] << 8) | data[pos + 3];
                bool oldExif = marker == 0xE1 && length >= 8 && Encoding.ASCII.GetString(data, pos + 4, 4) == "Exif";
                if (!oldExif)
                {
                    stream.Write(data, pos, Math.Min(length + 2, data.Length - pos));
                }

                pos += length + 2;
            }

            if (pos < data.Length)
            {
                stream.Write(data, pos, data.Length - pos);
            }
        }

        /// <summary>
        /// APP1 segment: "Exif\0\0", a little-endian TIFF header and IFD0 holding the ASCII tags,
        /// sorted by tag number, their strings after the directory.
        /// </summary>
        private byte[] BuildExifSegment()
        {
            var entries = new List<KeyValuePair<ushort, byte[]>>();
            foreach (KeyValuePair<ExifTag, string> property in Properties)
            {
                entries.Add(new KeyValuePair<ushort, byte[]>((ushort)((int)property.Key % 100000), Encoding.UTF8.GetBytes((property.Value ?? string.Empty) + "\0")));
            }

            entries.Sort((a, b) => a.Key.CompareTo(b.Key));
            using (var tiff = new MemoryStream())
            using (var writer = new BinaryWriter(tiff))
            {
                writer.Write(new byte[] { (byte)'I', (byte)'I', 42, 0 });
                writer.Write(8u);
                writer.Write((ushort)entries.Count);
                uint dataOffset = (uint)(8 + 2 + entries.Count * 12 + 4);
                var values = new MemoryStream();
                foreach (KeyValuePair<ushort, byte[]> entry in entries)
                {
                    writer.Write(entry.Key);
                    writer.Write((ushort)2);
                    writer.Write((uint)entry.Value.Length);
                    if (entry.Value.Length <= 4)
                    {
                        var inline = new byte[4];
                        Array.Copy(entry.Value, inline, entry.Value.Length);
                        writer.Write(inline);
                    }
                    else
                    {
                        writer.Write(dataOffset + (uint)values.Length);
                        values.Write(entry.Value, 0, entry.Value.Length);
                        if (values.Length % 2 == 1)
                        {
                            values.WriteByte(0);
                        }
                    }
                }

                writer.Write(0u);
                values.WriteTo(tiff);
                writer.Flush();

                byte[] body = tiff.ToArray();
                int length = 2 + 6 + body.Length;
                using (var segment = new MemoryStream())
                {
                    segment.WriteByte(0xFF);
                    segment.WriteByte(0xE1);
                    segment.WriteByte((byte)(length >> 8));
                    segment.WriteByte((byte)length);
                    segment.Write(Encoding.ASCII.GetBytes("Exif\0\0"), 0, 6);
                    segment.Write(body, 0, body.Length);
                    return segment.ToArray();
                }
            }
        }
    }
}
