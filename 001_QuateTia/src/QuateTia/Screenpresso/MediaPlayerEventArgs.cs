using System;

namespace QuateTia.Screenpresso
{
    /// <summary>
    /// Event args for state changed events.
    /// </summary>
    public sealed class StateChangedEventArgs : EventArgs
    {
        /// <summary>
        /// Fixed at construction, so all handlers see the same new state.
        /// </summary>
        private readonly MediaPlayerState state;

        public StateChangedEventArgs(MediaPlayerState state)
        {
            this.state = state;
        }

        /// <summary>
        /// Gets the new state.
        /// </summary>
        public MediaPlayerState State
        {
            get { return state; }
        }
    }

    /// <summary>
    /// Event args for time changed events.
    /// </summary>
    public sealed class TimeChangedEventArgs : EventArgs
    {
        /// <summary>
        /// Set once in the constructor and never changed, so every handler of one event reads the
        /// same position value.
        /// </summary>
        private readonly double position;

        public TimeChangedEventArgs(double position)
        {
            this.position = position;
        }

        /// <summary>
        /// Gets the new position.
        /// </summary>
        public double Position
        {
            get { return position; }
        }
    }
}
