/*
 * Two immutable event-argument types carry a media player's playback position or its new state to
 * event handlers, each value fixed at construction.
 */
using System;

namespace QuateTia.Screenpresso
{
    public sealed class TimeChangedEventArgs : EventArgs
    {
        public TimeChangedEventArgs(double position)
        {
            this.position = position;
        }
        /// <summary>
        /// Readonly with a getter-only property, so all handlers of one event see the same
        /// position.
        /// </summary>
        readonly double position;
        public double Position { get { return position; } }
    }

    public sealed class StateChangedEventArgs : EventArgs
    {
        public StateChangedEventArgs(MediaPlayerState state)
        {
            this.state = state;
        }
        readonly MediaPlayerState state;
        public MediaPlayerState State { get { return state; } }
    }
}
