/*
 * Event data that carries a text, a media type and a DateRange folder in plain read-write
 * properties with no validation; each one keeps its default until it is set.
 */
using System;

namespace ImageEditor
{
    internal class ItemEventArgs : EventArgs
    {
        private string text;
        private QuateTia.Screenpresso.MediaType mediaType;
        private DateRange folder;

        public string Text
        {
            get { return this.text; }
            set { this.text = value; }
        }

        public QuateTia.Screenpresso.MediaType MediaType
        {
            get { return this.mediaType; }
            set { this.mediaType = value; }
        }

        public DateRange Folder
        {
            get { return this.folder; }
            set { this.folder = value; }
        }
    }
}
