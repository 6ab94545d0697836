// Part of the GemBox.Document stand-in: writes a ZIP archive of stored (uncompressed) entries,
// which is what a DOCX package is.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace GemBox.Document
{
    internal sealed class ZipPackageWriter
    {
        private static readonly uint[] CrcTable = BuildCrcTable();

        private readonly List<KeyValuePair<string, byte[]>> entries = new List<KeyValuePair<string, byte[]>>();

        public void Add(string name, byte[] data)
        {
            entries.Add(new KeyValuePair<string, byte[]>(name, data));
        }

        public void Add(string name, string text)
        {
            Add(name, new UTF8Encoding(false).GetBytes(text));
        }

        public void Save(string path)
        {
            using (var stream = new FileStream(path, FileMode.Create))
            using (var writer = new BinaryWriter(stream))
            {
                var offsets = new List<uint>();
                var crcs = new List<uint>();
                foreach (KeyValuePair<string, byte[]> entry in entries)
                {
                    byte[] name = Encoding.UTF8.GetBytes(entry.Key);
                    uint crc = Crc32(entry.Value);
                    offsets.Add((uint)stream.Position);
                    crcs.Add(crc);
                    writer.Write(0x04034b50u);
                    writer.Write((ushort)20);
                    writer.Write((ushort)0x0800);
                    writer.Write((ushort)0);
                    writer.Write((ushort)0);
                    writer.Write((ushort)0x21);
                    writer.Write(crc);
                    writer.Write((uint)entry.Value.Length);
                    writer.Write((uint)entry.Value.Length);
                    writer.Write((ushort)name.Length);
                    writer.Write((ushort)0);
                    writer.Write(name);
                    writer.Write(entry.Value);
                }

                uint directoryStart = (uint)stream.Position;
                for (int i = 0; i < entries.Count; i++)
                {
                    byte[] name = Encoding.UTF8.GetBytes(entries[i].Key);
                    writer.Write(0x02014b50u);
                    writer.Write((ushort)20);
                    writer.Write((ushort)20);
                    writer.Write((ushort)0x0800);
                    writer.Write((ushort)0);
                    writer.Write((ushort)0);
                    writer.Write((ushort)0x21);
                    writer.Write(crcs[i]);
                    writer.Write((uint)entries[i].Value.Length);
                    writer.Write((uint)entries[i].Value.Length);
                    writer.Write((ushort)name.Length);
                    writer.Write((ushort)0);
                    writer.Write((ushort)0);
                    writer.Write((ushort)0);
                    writer.Write((ushort)0);
                    writer.Write(0u);
                    writer.Write(offsets[i]);
                    writer.Write(name);
                }

                uint directorySize = (uint)stream.Position - directoryStart;
                writer.Write(0x06054b50u);
                writer.Write((ushort)0);
                writer.Write((ushort)0);
                writer.Write((ushort)entries.Count);
                writer.Write((ushort)entries.Count);
                writer.Write(directorySize);
                writer.Write(directoryStart);
                writer.Write((ushort)0);
            }
        }

        private static uint Crc32(byte[] data)
        {
            uint crc = 0xFFFFFFFF;
            foreach (byte b in data)
            {
                crc = CrcTable[(crc ^ b) & 0xFF] ^ (crc >> 8);
            }

            return ~crc;
        }

        private static uint[] BuildCrcTable()
        {
            var table = new uint[256];
            for (uint i = 0; i < 256; i++)
            {
                uint c = i;
                for (int k = 0; k < 8; k++)
                {
                    c = (c & 1) != 0 ? 0xEDB88320 ^ (c >> 1) : c >> 1;
                }

                table[i] = c;
            }

            return table;
        }
    }
}
