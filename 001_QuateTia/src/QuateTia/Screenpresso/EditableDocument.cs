/*
 * A document made of pictures (Word, HTML, PDF, animated GIF ...): the list of picture files, its
 * title and the layout options. It is kept as a small XML file with the pressodoc extension in the
 * Originals folder beside the document, so the document can be opened again in the document
 * editor and generated anew.
 */
using System;
using System.IO;
using System.Xml.Serialization;

namespace QuateTia.Screenpresso
{
    public class EditableDocument
    {
        public const string FileExtension = "pressodoc";

        private static readonly XLogger Logger = new XLogger("EditableDocument", false);

        public EditableDocument()
        {
        }

        public EditableDocument(string[] filesPaths)
        {
            FilesPaths = filesPaths;
        }

        public string[] FilesPaths { get; set; }

        public string Title { get; set; }

        public bool Landscape { get; set; }

        public bool DescriptionBelowImage { get; set; }

        public bool TitleDefaultsToFileName { get; set; }

        public bool OneImagePerPage { get; set; }

        /// <summary>
        /// Seconds between two pictures of an animated GIF.
        /// </summary>
        public int DelayBetweenFrames { get; set; } = 1;

        /// <summary>
        /// Whether an animated GIF starts again after the last picture.
        /// </summary>
        public bool Loop { get; set; } = true;

        public EditableDocument Clone()
        {
            var copy = (EditableDocument)MemberwiseClone();
            copy.FilesPaths = (string[])FilesPaths?.Clone();
            return copy;
        }

        /// <summary>
        /// The folder holding the pressodoc files of the documents of a folder.
        /// </summary>
        public static string GetPressoDocDir(string filepath)
        {
            if (string.IsNullOrEmpty(filepath))
            {
                return filepath;
            }

            return Path.Combine(Path.GetDirectoryName(filepath), "Originals");
        }

        /// <summary>
        /// The pressodoc file of a document (a pressodoc path is returned as it is); createFolder
        /// makes the Originals folder, hidden unless technical folders are shown.
        /// </summary>
        public static string GetPressoDocFile(string filepath, bool createFolder)
        {
            if (string.IsNullOrEmpty(filepath) || string.Equals(Path.GetExtension(filepath), "." + FileExtension, StringComparison.OrdinalIgnoreCase))
            {
                return filepath;
            }

            string dir = GetPressoDocDir(filepath);
            if (createFolder && !Directory.Exists(dir))
            {
                DirectoryInfo info = Directory.CreateDirectory(dir);
                if (!App.Instance.Settings.ShowTechnicalSubFolders)
                {
                    info.Attributes |= FileAttributes.Hidden;
                }
            }

            return Path.Combine(dir, Path.GetFileName(Path.ChangeExtension(filepath, FileExtension)));
        }

        /// <summary>
        /// Writes the pressodoc file of the document at documentPath.
        /// </summary>
        public void Save(string documentPath)
        {
            string path = GetPressoDocFile(documentPath, true);
            var serializer = new XmlSerializer(typeof(EditableDocument));
            using (FileStream stream = File.Create(path))
            {
                serializer.Serialize(stream, this);
            }
        }

        /// <summary>
        /// Reads the pressodoc file of a document; null when there is none or it cannot be read.
        /// </summary>
        public static EditableDocument Load(string documentPath)
        {
            string path = GetPressoDocFile(documentPath, false);
            if (string.IsNullOrEmpty(path) || !File.Exists(path))
            {
                return null;
            }

            try
            {
                var serializer = new XmlSerializer(typeof(EditableDocument));
                using (FileStream stream = File.OpenRead(path))
                {
                    return (EditableDocument)serializer.Deserialize(stream);
                }
            }
            catch (Exception ex)
            {
                Logger.Exception("Load", ex);
                return null;
            }
        }
    }
}
