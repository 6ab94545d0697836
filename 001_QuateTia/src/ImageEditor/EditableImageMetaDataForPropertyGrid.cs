/*
 * What the Advanced tab of the image properties shows in its property grid: the picture file's
 * facts (read only) and the metadata fields, read from and written to the metadata object the
 * General tab edits too. Clearing a field (Reset) sets it back to empty.
 */
using System;
using System.ComponentModel;
using System.IO;
using QuateTia.Screenpresso;

namespace ImageEditor
{
    internal class EditableImageMetaDataForPropertyGrid
    {
        private readonly EditableImageMetadata metadata;
        private readonly string filePath;

        public EditableImageMetaDataForPropertyGrid(EditableImageMetadata metadata, string filePath)
        {
            this.metadata = metadata ?? new EditableImageMetadata();
            this.filePath = filePath;
        }

        [Category("File"), ReadOnly(true)]
        public string FileName => string.IsNullOrEmpty(filePath) ? string.Empty : Path.GetFileName(filePath);

        [Category("File"), ReadOnly(true)]
        public string Folder => string.IsNullOrEmpty(filePath) ? string.Empty : Path.GetDirectoryName(filePath);

        [Category("File"), ReadOnly(true)]
        public string Size
        {
            get
            {
                if (string.IsNullOrEmpty(filePath) || !File.Exists(filePath))
                {
                    return string.Empty;
                }

                return string.Format("{0:N0} KB", (new FileInfo(filePath).Length + 1023) / 1024);
            }
        }

        [Category("File"), ReadOnly(true)]
        public DateTime Modified => string.IsNullOrEmpty(filePath) || !File.Exists(filePath) ? DateTime.MinValue : File.GetLastWriteTime(filePath);

        [Category("Properties"), DefaultValue(null)]
        public string Title
        {
            get => metadata.Title;
            set => metadata.Title = value;
        }

        [Category("Properties"), DefaultValue(null)]
        public string DescriptionAbove
        {
            get => metadata.DescriptionAbove;
            set => metadata.DescriptionAbove = value;
        }

        [Category("Properties"), DefaultValue(null)]
        public string DescriptionBelow
        {
            get => metadata.DescriptionBelow;
            set => metadata.DescriptionBelow = value;
        }

        [Category("Properties"), DefaultValue(null)]
        public string Url
        {
            get => metadata.Url;
            set => metadata.Url = value;
        }

        [Category("Capture"), DefaultValue(null)]
        public string CapturedApplicationName
        {
            get => metadata.CapturedApplicationName;
            set => metadata.CapturedApplicationName = value;
        }

        [Category("Capture"), DefaultValue(null)]
        public string CapturedApplicationMainWindowTitle
        {
            get => metadata.CapturedApplicationMainWindowTitle;
            set => metadata.CapturedApplicationMainWindowTitle = value;
        }
    }
}
