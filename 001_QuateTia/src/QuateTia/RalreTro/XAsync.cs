/*
 * Runs one delegate at a time on a background STA thread and reports back through an
 * AsyncOperation captured when the instance is created. As a result, ProgressChanged and
 * StatusChanged handlers run on the creating thread's SynchronizationContext, which is the UI
 * thread when the instance is built there. A derived class passes its work and a tag to
 * BeginOperation. The worker then posts a running status, invokes the work, and posts a completion
 * carrying the result or exception. Cancellation is cooperative: the work must poll
 * CancellationPending. Running stays true until the posted completion clears the thread on the
 * captured context.
 */
using System;
using System.ComponentModel;
using System.Threading;

namespace QuateTia.RalreTro
{
	/// <summary>
	/// Provides a base implementation for async operations.
	/// </summary>
	public class XAsync
	{
		#region Fields

		/// <summary>
		/// Captured once in the constructor; if that thread has no SynchronizationContext, posts
		/// run on the thread pool instead.
		/// </summary>
		private readonly AsyncOperation asyncOperation;
		private Thread thread;
		/// <summary>
		/// Marked volatile because the worker thread reads it while other threads set and clear it.
		/// </summary>
		private volatile bool cancellationPending;
		/// <summary>
		/// Tag of the current or last operation; each status args copies it when built, so ClearTag
		/// does not affect args already posted.
		/// </summary>
		private object tag;
		#endregion

		/// <summary>
		/// Initializes a new instance of the XAsync class.
		/// </summary>
		public XAsync()
		{
			// create the AsyncOperation
			asyncOperation = AsyncOperationManager.CreateOperation(null);
		}

		#region Events

		/// <summary>
		/// Occurs when the progress of the running async operation has been changed.
		/// </summary>
		public event EventHandler<XProgressChanged2EventArgs> ProgressChanged;

		/// <summary>
		/// Occurs when the running status of the async operation has been changed.
		/// </summary>
		public event EventHandler<XStatusChangedEventArgs> StatusChanged;
		#endregion

		#region Properties

		public AsyncOperation AO=>asyncOperation;

		/// <summary>
		/// Gets a value indicating whether the async operation is currently running or not.
		/// </summary>
		public bool Running => thread != null;

		public object AsyncTag => tag;

		protected bool CancellationPending=>cancellationPending;
		#endregion

		/// <summary>
		/// Cancels the async operation.
		/// </summary>
		public void CancelOperation()
		{
			// cancel the async operation
			// wait for 5 seconds to finish
			CancelOperation(5000);
		}

		public void ClearTag()
		{
			tag = null;
		}

		/// <summary>
		/// Cancels the async operation.
		/// </summary>
		/// <param name="timeout">the timeout in milliseconds to wait for the async operation to cancel</param>
		public virtual void CancelOperation(int timeout)
		{
			if (!Running)
				return;

			// post the cancel
			cancellationPending = true;

			// Only sets the flag and waits up to timeout ms; the thread is not stopped, and the
			// method returns whether or not it has ended.
			thread.Join(timeout);
		}

		public bool Join(int timeout)
		{
			// Also true if no operation ever started. The field is cleared only by the posted
			// completion, so thread.Join can return true for a finished worker that Running still
			// reports.
			if (thread == null)
			{
				return true;
			}
			return thread.Join(timeout);
		}

		/// <summary>
		/// Fires the progress changed event for the running async operation.
		/// </summary>
		/// <param name="progressPercentage">the progress percentage</param>
		protected void FireProgressChanged(double progressPercentage)
		{
			// Skipped entirely when nobody is subscribed at call time; the handler is checked
			// again when the post runs, since handlers may change in between.
			if (ProgressChanged == null)
			{
				return;
			}

			// Convert.ToInt32 rounds to nearest with halves to even: 42.5 gives 42, 43.5 gives 44,
			// and 120.7 gives 121, which the event args clamp to 100.
			asyncOperation.Post((state) =>
			{
				// get the progress percentage
				int percent = Convert.ToInt32(state);

				// raise the event
				ProgressChanged?.Invoke(this, new XProgressChanged2EventArgs(percent));
			}, progressPercentage);
		}

		/// <summary>
		/// Begins the async operation
		/// </summary>
		/// <param name="threadStart">the ThreadStart.</param>
		protected void BeginOperation(ThreadStartWithReturnValue threadStart, object tag)
		{
			if (thread != null)
			{
				// A previous thread gets 400 ms to end. The field also stays set between the
				// worker finishing and its completion being processed, and Join returns at once in
				// that case.
				if (!Join(400))
				{
					throw new ApplicationException();
				}
			}
			// Reset so that a cancel requested for an earlier run does not carry into this one.
			cancellationPending = false;
			// Stored before the thread starts, so the running status posted by the worker carries
			// this tag.
			this.tag = tag;

			// create the thread
			thread = new Thread(thread__threadStart)
			{
				IsBackground = true
			};

			// set the state to apartment/single threaded
			thread.SetApartmentState(ApartmentState.STA);

			// start the thread
			thread.Start(threadStart);
		}

		#region Thread procs for async operations

		/// <summary>
		/// Every path ends by posting a completion, which is what clears the thread field and lets
		/// a new operation begin.
		/// </summary>
		private void thread__threadStart(object param)
		{
			try
			{
				// fire the Status changed event
				fireStatusChanged();
				// execute the async operation
				object result = ((ThreadStartWithReturnValue) param).Invoke();

				// the work is complete
				fireStatusChanged(result);
			}
			catch (ThreadAbortException ex)
			{
				// The runtime rethrows a ThreadAbortException after this block, but the completion
				// post is already queued. With the cancel flag set it reports no exception;
				// otherwise it reports the abort itself.
				if (cancellationPending)
				{
					// the operation was cancelled
					fireStatusChanged(null);
				}
				else
				{
					// the operation was aborted
					fireStatusChanged(ex);
				}
			}
			catch (Exception ex)
			{
				// some other exception was thrown
				fireStatusChanged(ex);
			}
		}

		private void fireStatusChanged()
		{
			// Only this start notice is skipped when there are no subscribers; completion posts
			// always go out because they also reset the thread.
			if (StatusChanged == null)
			{
				return;
			}

			asyncOperation.Post((state) =>
			{
				// raise the event
				StatusChanged?.Invoke(this, (XStatusChangedEventArgs)state);
			}, new XStatusChangedEventArgs(true, tag));
		}

		private void fireStatusChanged(object result)
		{
			// Cancelled is read at post time, so work that returns early after seeing
			// CancellationPending reports both its result and Cancelled true.
			postCompleted(new XStatusChangedEventArgs(false, cancellationPending, result, tag));
		}

		private void fireStatusChanged(Exception ex)
		{
			postCompleted(new XStatusChangedEventArgs(ex, cancellationPending, tag));
		}

		/// <summary>
		/// Posts a completion that only clears state if the posting worker is still the current one.
		/// </summary>
		private void postCompleted(XStatusChangedEventArgs args)
		{
			Thread worker = Thread.CurrentThread;
			asyncOperation.Post((state) =>
			{
				if (thread == worker)
				{
					fireStatusChangedCompleted(state);
				}
				else
				{
					StatusChanged?.Invoke(this, (XStatusChangedEventArgs)state);
				}
			}, args);
		}

		/// <summary>
		/// Runs on the captured context and clears state before raising StatusChanged, so handlers
		/// see Running false and can start a new operation from inside the event.
		/// </summary>
		private void fireStatusChangedCompleted(object state)
		{
			// clear the thread and flag
			thread = null;
			cancellationPending = false;

			if (StatusChanged != null)
			{
				// raise the event
				StatusChanged(this, (XStatusChangedEventArgs)state);
			}
		}
		#endregion

		#region Event Args, Delegate

		/// <summary>
		/// A delegate which returns a value and has no parameters.
		/// </summary>
		public delegate object ThreadStartWithReturnValue();

		/// <summary>
		/// Provides data for the ProgressChanged event.
		/// </summary>
		[Serializable]
		public class XProgressChanged2EventArgs : EventArgs
		{
			private readonly int percent;

			/// <summary>
			/// Initializes a new instance of the ProgressChangedEventArgs class.
			/// </summary>
			/// <param name="percent">the progress percentage (from 0 to 100)</param>
			public XProgressChanged2EventArgs(int percent)
			{
				// Clamps the percentage to 0..100; for example, -3 becomes 0 and 130 becomes 100.
				if (percent < 0)
				{
					percent = 0;
				}
				else if (percent > 100)
				{
					percent = 100;
				}

				this.percent = percent;
			}

			/// <summary>
			/// Gets the progress percentage.
			/// </summary>
			public int Percent => percent;
		}

		/// <summary>
		/// Provides data for the StatusChanged event.
		/// </summary>
		[Serializable]
		public class XStatusChangedEventArgs : EventArgs
		{
			private readonly bool running;
			private readonly bool cancelled;
			private readonly object result;
			private readonly Exception exception;
			private readonly object tag;
			
			/// <summary>
			/// Only this two-argument form can set Running true; the other constructors chain to it
			/// with false.
			/// </summary>
			public XStatusChangedEventArgs(bool running, object tag)
			{
				this.running = running;
				this.tag = tag;
			}

			public XStatusChangedEventArgs(bool running, bool cancelled, object result, object tag) : this(running, tag)
			{
				this.cancelled = cancelled;
				this.result = result;
			}

			public XStatusChangedEventArgs(Exception exception, bool cancelled, object tag) : this(false, tag)
			{
				this.cancelled = cancelled;
				this.exception = exception;
			}

			/// <summary>
			/// Gets a value indicating whether the async operation is currently running or not.
			/// </summary>
			public bool Running => running;

			/// <summary>
			/// Gets a value indicating whether the operation was cancelled.
			/// </summary>
			public bool Cancelled => cancelled;

			/// <summary>
			/// Gets the result of completed operation.
			/// </summary>
			public object Result => result;

			/// <summary>
			/// The exception that occurred in the background thread.
			/// If the operation was successful (Completed = true), then this property is null.
			/// </summary>
			public Exception Exception => exception;

			public object Tag => tag;
		}
		#endregion
	}
}
