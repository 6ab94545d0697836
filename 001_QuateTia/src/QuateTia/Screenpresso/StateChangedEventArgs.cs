/*
 * Carries a MediaPlayerState to event handlers; it is fixed at construction.
 */
using System;

namespace QuateTia.Screenpresso
{
	public sealed class StateChangedEventArgs : EventArgs
	{
		private readonly MediaPlayerState state;

		public StateChangedEventArgs(MediaPlayerState state)
		{
			this.state = state;
		}

		public MediaPlayerState State => state;
	}
}
