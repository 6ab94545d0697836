/*
 * Carries a playback position, fixed at construction, to time-change event handlers.
 */
using System;

namespace QuateTia.Screenpresso
{
	public sealed class TimeChangedEventArgs : EventArgs
	{
		private readonly double position;

		public TimeChangedEventArgs(double position)
		{
			this.position = position;
		}

		public double Position => position;
	}
}
