using System;
using System.Threading;
using System.Threading.Tasks;
using QuateTia;

namespace ImageEditor
{
	/// <summary>
	/// Runs work on a dedicated, named background thread of a chosen priority (thread-pool threads
	/// cannot be given one); the returned task ends with the work.
	/// </summary>
	internal static class TaskRunner
	{
		private static readonly XLogger log = new XLogger("TaskRunner", false);

		public static Task Run(Func<Task> work, string threadName, string category, ThreadPriority priority)
		{
			var completion = new TaskCompletionSource<bool>(TaskCreationOptions.RunContinuationsAsynchronously);
			var thread = new Thread(() =>
			{
				try
				{
					work().GetAwaiter().GetResult();
					completion.TrySetResult(true);
				}
				catch (OperationCanceledException)
				{
					completion.TrySetCanceled();
				}
				catch (Exception ex)
				{
					log.Exception(category, ex);
					completion.TrySetException(ex);
				}
			})
			{
				IsBackground = true,
				Name = threadName,
				Priority = priority
			};
			thread.Start();
			return completion.Task;
		}
	}
}
