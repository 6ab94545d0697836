// Stand-in for the Windows Runtime (WinRT) namespace Windows.Foundation, the host OS's own API,
// which this build cannot reference: the async operation types and the few values the program
// uses. Operations made by the other stand-ins complete at once, with a result that says
// "not available" (false, null, empty) or with a PlatformNotSupportedException.
using System;
using System.Threading.Tasks;

namespace Windows.Foundation
{
    public enum AsyncStatus
    {
        Started = 0,
        Completed = 1,
        Canceled = 2,
        Error = 3,
    }

    public interface IAsyncInfo
    {
        uint Id { get; }

        AsyncStatus Status { get; }

        Exception ErrorCode { get; }

        void Cancel();

        void Close();
    }

    public interface IAsyncAction : IAsyncInfo
    {
        void GetResults();
    }

    public interface IAsyncOperation<TResult> : IAsyncInfo
    {
        TResult GetResults();
    }

    public interface IAsyncActionWithProgress<TProgress> : IAsyncInfo
    {
        void GetResults();
    }

    public interface IAsyncOperationWithProgress<TResult, TProgress> : IAsyncInfo
    {
        TResult GetResults();
    }

    public delegate void TypedEventHandler<TSender, TResult>(TSender sender, TResult args);

    public struct Rect
    {
        public Rect(double x, double y, double width, double height)
        {
            this.X = x;
            this.Y = y;
            this.Width = width;
            this.Height = height;
        }

        public double X { get; set; }

        public double Y { get; set; }

        public double Width { get; set; }

        public double Height { get; set; }

        public double Left => this.X;

        public double Top => this.Y;

        public double Right => this.X + this.Width;

        public double Bottom => this.Y + this.Height;

        public override string ToString() => $"{this.X},{this.Y},{this.Width},{this.Height}";
    }

    /// <summary>
    /// An async operation of the stand-ins, backed by a Task; the bridge extensions
    /// (System.WindowsRuntimeSystemExtensions) turn it back into that Task.
    /// </summary>
    public sealed class TaskAsyncOperation<TResult> : IAsyncOperation<TResult>, IAsyncAction, IAsyncActionWithProgress<double>, IAsyncOperationWithProgress<TResult, double>
    {
        public TaskAsyncOperation(Task<TResult> task)
        {
            this.Task = task;
        }

        public Task<TResult> Task { get; }

        public uint Id => (uint)this.Task.Id;

        public AsyncStatus Status => this.Task.IsCanceled ? AsyncStatus.Canceled : this.Task.IsFaulted ? AsyncStatus.Error : this.Task.IsCompleted ? AsyncStatus.Completed : AsyncStatus.Started;

        public Exception ErrorCode => this.Task.Exception?.GetBaseException();

        public void Cancel()
        {
        }

        public void Close()
        {
        }

        public TResult GetResults() => this.Task.GetAwaiter().GetResult();

        void IAsyncAction.GetResults() => this.Task.GetAwaiter().GetResult();

        void IAsyncActionWithProgress<double>.GetResults() => this.Task.GetAwaiter().GetResult();

        public static TaskAsyncOperation<TResult> FromResult(TResult result) => new TaskAsyncOperation<TResult>(global::System.Threading.Tasks.Task.FromResult(result));

        public static TaskAsyncOperation<TResult> NotAvailable(string what)
        {
            TaskCompletionSource<TResult> source = new TaskCompletionSource<TResult>();
            source.SetException(new PlatformNotSupportedException(what + " (Windows Runtime) is not available on this system."));
            return new TaskAsyncOperation<TResult>(source.Task);
        }
    }
}

namespace Windows.Foundation.Metadata
{
    /// <summary>No Windows Runtime type, member or contract is present here.</summary>
    public static class ApiInformation
    {
        public static bool IsTypePresent(string typeName) => false;

        public static bool IsMethodPresent(string typeName, string methodName) => false;

        public static bool IsPropertyPresent(string typeName, string propertyName) => false;

        public static bool IsApiContractPresent(string contractName, ushort majorVersion) => false;
    }
}

namespace Windows.Foundation.Collections
{
    public interface IPropertySet : global::System.Collections.Generic.IDictionary<string, object>
    {
    }
}
