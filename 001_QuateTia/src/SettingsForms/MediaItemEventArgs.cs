/*
 * Carries a text, a media type and a media source as event data. Each property is a plain get/set
 * over its own field with no checks, so a null text is kept as given.
 */
using System;
using QuateTia.Screenpresso;

namespace SettingsForms
{
    internal class MediaItemEventArgs : EventArgs
    {
        private string text;

        private MediaType mediaKind;

        private MediaSource source;

        public string Text
        {
            get
            {
                return text;
            }
            set
            {
                text = value;
            }
        }

        public MediaType MediaKind
        {
            get
            {
                return mediaKind;
            }
            set
            {
                mediaKind = value;
            }
        }

        public MediaSource Source
        {
            get
            {
                return source;
            }
            set
            {
                source = value;
            }
        }
    }
}
