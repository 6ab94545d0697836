// Stand-in for the bridge of System.Runtime.WindowsRuntime.dll (not in the .NET Framework 4.8
// reference pack): await and AsTask on WinRT async operations, and the stream/buffer
// conversions. They work on the operations and streams of the WinRT stand-ins (stubs/WinRT).
using System.IO;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using Windows.Foundation;
using Windows.Storage.Streams;

namespace System
{
    public static class WindowsRuntimeSystemExtensions
    {
        public static Task<TResult> AsTask<TResult>(this IAsyncOperation<TResult> source) => ToTask<TResult>(source);

        /// <summary>
        /// The token is ignored here, as in every AsTask overload of this stub, while the real
        /// bridge cancels the WinRT operation when the token is cancelled.
        /// </summary>
        public static Task<TResult> AsTask<TResult>(this IAsyncOperation<TResult> source, CancellationToken cancellationToken) => ToTask<TResult>(source);

        public static Task<TResult> AsTask<TResult, TProgress>(this IAsyncOperationWithProgress<TResult, TProgress> source) => ToTask<TResult>(source);

        public static Task<TResult> AsTask<TResult, TProgress>(this IAsyncOperationWithProgress<TResult, TProgress> source, CancellationToken cancellationToken) => ToTask<TResult>(source);

        public static Task AsTask(this IAsyncAction source) => ToTask<object>(source);

        public static Task AsTask(this IAsyncAction source, CancellationToken cancellationToken) => ToTask<object>(source);

        public static Task AsTask<TProgress>(this IAsyncActionWithProgress<TProgress> source) => ToTask<object>(source);

        public static Task AsTask<TProgress>(this IAsyncActionWithProgress<TProgress> source, CancellationToken cancellationToken) => ToTask<object>(source);

        public static TaskAwaiter<TResult> GetAwaiter<TResult>(this IAsyncOperation<TResult> source) => source.AsTask().GetAwaiter();

        public static TaskAwaiter<TResult> GetAwaiter<TResult, TProgress>(this IAsyncOperationWithProgress<TResult, TProgress> source) => source.AsTask().GetAwaiter();

        public static TaskAwaiter GetAwaiter(this IAsyncAction source) => source.AsTask().GetAwaiter();

        public static TaskAwaiter GetAwaiter<TProgress>(this IAsyncActionWithProgress<TProgress> source) => source.AsTask().GetAwaiter();

        /// <summary>
        /// Only TaskAsyncOperation objects are accepted, and any other IAsyncInfo gives
        /// NotSupportedException, whereas the real bridge wraps any WinRT async operation.
        /// </summary>
        private static Task<TResult> ToTask<TResult>(IAsyncInfo source)
        {
            if (source is TaskAsyncOperation<TResult> operation)
            {
                return operation.Task;
            }
            if (source is TaskAsyncOperation<object> action)
            {
                return action.Task.ContinueWith(task => default(TResult), TaskContinuationOptions.ExecuteSynchronously);
            }
            throw new NotSupportedException("Only operations of the Windows Runtime stand-in can be awaited.");
        }
    }
}

namespace System.IO
{
    public static class WindowsRuntimeStreamExtensions
    {
        public static Stream AsStream(this IRandomAccessStream windowsRuntimeStream) => RandomAccessStream.ToStream(windowsRuntimeStream);

        public static Stream AsStreamForRead(this IInputStream windowsRuntimeStream) => RandomAccessStream.ToStream(windowsRuntimeStream);

        public static Stream AsStreamForWrite(this IOutputStream windowsRuntimeStream) => RandomAccessStream.ToStream(windowsRuntimeStream);

        public static IRandomAccessStream AsRandomAccessStream(this Stream stream) => new InMemoryRandomAccessStream(stream);
    }
}

namespace System.Runtime.InteropServices.WindowsRuntime
{
    public static class WindowsRuntimeBufferExtensions
    {
        public static IBuffer AsBuffer(this byte[] source) => new global::Windows.Storage.Streams.Buffer(source, 0, source.Length);

        /// <summary>
        /// Offset and length are not checked against the array here, unlike the real AsBuffer,
        /// which throws for a range outside the array.
        /// </summary>
        public static IBuffer AsBuffer(this byte[] source, int offset, int length) => new global::Windows.Storage.Streams.Buffer(source, offset, length);

        public static byte[] ToArray(this IBuffer source) => ((global::Windows.Storage.Streams.Buffer)source).ToArray();
    }
}
