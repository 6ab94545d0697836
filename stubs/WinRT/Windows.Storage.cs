// Stand-in for the Windows Runtime namespaces Windows.Storage and Windows.Storage.Streams (host
// OS API). Streams and buffers are kept in memory and work; the app-data and file objects of a
// packaged app are not available (ApplicationData.Current and StorageFolder/StorageFile
// operations fail with PlatformNotSupportedException).
using System;
using System.IO;
using Windows.Foundation;

namespace Windows.Storage.Streams
{
    public interface IBuffer
    {
        uint Capacity { get; }

        uint Length { get; set; }
    }

    public interface IInputStream : IDisposable
    {
    }

    public interface IOutputStream : IDisposable
    {
        IAsyncOperation<bool> FlushAsync();
    }

    public interface IRandomAccessStream : IInputStream, IOutputStream
    {
        ulong Size { get; set; }

        ulong Position { get; }

        void Seek(ulong position);
    }

    /// <summary>A byte array slice.</summary>
    public sealed class Buffer : IBuffer
    {
        private readonly byte[] data;
        private readonly int offset;

        public Buffer(uint capacity)
            : this(new byte[capacity], 0, 0)
        {
        }

        internal Buffer(byte[] data, int offset, int length)
        {
            this.data = data;
            this.offset = offset;
            this.Length = (uint)length;
        }

        /// <summary>
        /// The capacity counts from the offset to the end of the array, so a buffer made from 10
        /// bytes at offset 2 with length 3 reports a capacity of 8. The real AsBuffer(array,
        /// offset, length) reports a capacity equal to its length.
        /// </summary>
        public uint Capacity => (uint)(this.data.Length - this.offset);

        /// <summary>
        /// Any value is accepted here, unlike WinRT, which throws when Length is set above
        /// Capacity. A length past the array's end only fails later, in ToArray.
        /// </summary>
        public uint Length { get; set; }

        internal byte[] ToArray()
        {
            byte[] copy = new byte[this.Length];
            Array.Copy(this.data, this.offset, copy, 0, copy.Length);
            return copy;
        }
    }

    /// <summary>A random-access stream over a .NET stream (a new MemoryStream by default).</summary>
    public sealed class InMemoryRandomAccessStream : IRandomAccessStream
    {
        private readonly Stream stream;

        public InMemoryRandomAccessStream()
            : this(new MemoryStream())
        {
        }

        internal InMemoryRandomAccessStream(Stream stream)
        {
            this.stream = stream;
        }

        internal Stream Stream => this.stream;

        public ulong Size
        {
            get { return (ulong)this.stream.Length; }
            set { this.stream.SetLength((long)value); }
        }

        public ulong Position => (ulong)this.stream.Position;

        public void Seek(ulong position)
        {
            this.stream.Position = (long)position;
        }

        /// <summary>
        /// Flushes synchronously and returns an operation that has already completed with true.
        /// </summary>
        public IAsyncOperation<bool> FlushAsync()
        {
            this.stream.Flush();
            return TaskAsyncOperation<bool>.FromResult(true);
        }

        public void Dispose()
        {
            this.stream.Dispose();
        }
    }

    internal static class RandomAccessStream
    {
        internal static Stream ToStream(object windowsRuntimeStream)
        {
            if (windowsRuntimeStream is InMemoryRandomAccessStream stream)
            {
                return stream.Stream;
            }
            throw new NotSupportedException("Only streams of the Windows Runtime stand-in can be converted.");
        }
    }
}

namespace Windows.Storage
{
    using Windows.Storage.Streams;

    public enum CreationCollisionOption
    {
        GenerateUniqueName = 0,
        ReplaceExisting = 1,
        FailIfExists = 2,
        OpenIfExists = 3,
    }

    public enum FileAccessMode
    {
        Read = 0,
        ReadWrite = 1,
    }

    public interface IStorageItem
    {
        string Path { get; }

        string Name { get; }
    }

    public sealed class StorageFolder : IStorageItem
    {
        private StorageFolder()
        {
        }

        public string Path { get; private set; }

        public string Name { get; private set; }

        public static IAsyncOperation<StorageFolder> GetFolderFromPathAsync(string path) => TaskAsyncOperation<StorageFolder>.NotAvailable("StorageFolder");

        public IAsyncOperation<StorageFile> CreateFileAsync(string desiredName, CreationCollisionOption options) => TaskAsyncOperation<StorageFile>.NotAvailable("StorageFolder.CreateFileAsync");
    }

    public sealed class StorageFile : IStorageItem
    {
        private StorageFile()
        {
        }

        public string Path { get; private set; }

        public string Name { get; private set; }

        public static IAsyncOperation<StorageFile> GetFileFromPathAsync(string path) => TaskAsyncOperation<StorageFile>.NotAvailable("StorageFile");

        public IAsyncOperation<IRandomAccessStream> OpenAsync(FileAccessMode accessMode) => TaskAsyncOperation<IRandomAccessStream>.NotAvailable("StorageFile.OpenAsync");
    }

    /// <summary>The app-data folders of a packaged app; there is no package here.</summary>
    public sealed class ApplicationData
    {
        private ApplicationData()
        {
        }

        public static ApplicationData Current => throw new InvalidOperationException("The process has no package identity (Windows Runtime ApplicationData is not available).");

        public StorageFolder LocalFolder => null;

        public StorageFolder LocalCacheFolder => null;
    }
}
