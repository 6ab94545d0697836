/*
 * Event data that carries a text value together with a MediaType and a StorageTarget, all plain
 * settable properties that start at their defaults when built with the parameterless constructor.
 */
using System;
using QuateTia.Screenpresso;

namespace SettingsForms
{
    internal class MediaItemEventArgs : EventArgs
    {
        private string text;
        private MediaType kind;
        private StorageTarget target;

        public string Text
        {
            get { return text; }
            set { text = value; }
        }

        public MediaType Kind
        {
            get { return kind; }
            set { kind = value; }
        }

        public StorageTarget Target
        {
            get { return target; }
            set { target = value; }
        }

        public MediaItemEventArgs()
        {
        }
    }
}
