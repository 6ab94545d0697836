/*
 * Keeps per-video edit settings (clip start and duration, metadata, volume and a
 * sound-normalization flag) and stores them in a binary side file. The side file sits with a
 * backup copy of the video in an "Originals" subfolder next to that video. The path helpers map a
 * video path into that folder by file name and can create it, hidden unless settings ask to show
 * technical subfolders. Save writes a version number first, and Load reads later fields only when
 * that number is high enough, so files written with fewer fields still load.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows;
using QuateTia;
using QuateTia.Screenpresso;

using ClipMetadata = ImageEditor.VideoMetadata;
namespace ImageEditor
{
    class EditableVideo
    {
        /// <summary>
        /// Save writes this number first, and Load gates fields on it: metadata from 2, volume from
        /// 3, normalize flag from 4. Raise it when appending a field to Save, and read the new
        /// field in Load under the same gate.
        /// </summary>
        const int Version = 4;
        public const string Folder = "Originals";
        public const string PressoExtension = "pressovid";
        VideoClip clip;
        ClipMetadata metadata;
        /// <summary>
        /// Null means the volume is unchanged; Save writes it as -1.
        /// </summary>
        double? volume;
        bool normalizeSound;
        static readonly XLogger logger = new XLogger(nameof(EditableVideo), false);


        public EditableVideo(VideoClip clip, ClipMetadata metadata)
        {
            this.clip = clip;
            this.metadata = metadata;
        }
        private EditableVideo()
        {
        }
        public VideoClip Clip { get => clip; set => clip = value; }
        public double? Volume { get => volume; set => volume = value; }
        public ClipMetadata Metadata { get => metadata; set => metadata = value; }
        public bool NormalizeSound { get => normalizeSound; set => normalizeSound = value; }

        /// <summary>
        /// True when normalizing is the only edit: no trim start or duration, no artist, chapters
        /// or title, and volume absent or exactly 1. A null clip or null metadata counts as no edit
        /// for its fields.
        /// </summary>
        public bool OnlyNormalizesSound
            => NormalizeSound && clip?.ClipStart == null
            && string.IsNullOrEmpty(metadata?.Artist)
            && string.IsNullOrEmpty(metadata?.Chapters)
            && clip?.Duration == null && string.IsNullOrEmpty(metadata?.Title)
            && (Volume == null || Volume == 1);

        #region File management

        /// <summary>
        /// A path already inside the folder maps to that same folder, e.g. C:\v\a.mp4 and
        /// C:\v\Originals\a.mp4 both give C:\v\Originals. Null or empty input comes back unchanged.
        /// </summary>
        public static string GetOriginalsFolder(string filepath)
        {
            if (!string.IsNullOrEmpty(filepath))
            {
                string dir = Path.GetDirectoryName(filepath);
                if (!dir.EndsWith(Folder))
                    dir = Path.Combine(dir, Folder);
                return dir;
            }
            return filepath;
        }

        /// <summary>
        /// Returns the first file in the folder with the same base name whose media type is video.
        /// With no match it only builds a path and does not check that it exists: the original file
        /// name when keepExtension is set, else that name with .avi. For example, a.mp4 with no
        /// match gives Originals\a.avi.
        /// </summary>
        public static string GetVideoFile(string filePath, bool keepExtension = false, bool createFolder = false)
        {
            logger.StartMethod(XLoggerLevel.Debug, nameof(GetVideoFile), "filePath", filePath, "keepExtension", keepExtension);
            if (string.IsNullOrEmpty(filePath))
                return filePath;
            logger.Debug(nameof(GetVideoFile), 1);
            string dir = GetOriginalsFolder(filePath);

            logger.Debug(nameof(GetVideoFile), 2, "dir", dir);
            if (Directory.Exists(dir))
            {
                logger.Debug(nameof(GetVideoFile), 3);
                var files = Directory.GetFiles(dir,
                    Path.GetFileNameWithoutExtension(filePath) + ".*");

                logger.Debug(nameof(GetVideoFile), 4, "files", files.ToStringLogger());
                string videoFile = files.FirstOrDefault(file => MediaHelper.GetMediaType(file, false) == MediaType.Video);
                logger.Debug(nameof(GetVideoFile), 5, "videoFile", videoFile);
                if (videoFile != null)
                    return videoFile;
            }
            else if (createFolder)
            {
                logger.Debug(nameof(GetVideoFile), 6);
                // The folder is created only when missing, so the hidden attribute is set only at
                // creation.
                var info = Directory.CreateDirectory(dir);
                if (!App.Instance.Settings.ShowTechnicalSubFolders)
                    info.Attributes |= FileAttributes.Hidden;
            }

            if (keepExtension)
            {
                logger.Debug(nameof(GetVideoFile), 7);
                return Path.Combine(dir, Path.GetFileName(filePath));
            }

            logger.Debug(nameof(GetVideoFile), 8);
            return Path.Combine(dir, Path.GetFileName(Path.ChangeExtension(filePath, ".avi")));
        }

        /// <summary>
        /// Return null if not found.
        /// </summary>
        public static string GetVideoFileExisting(string filePath)
        {
            logger.StartMethod(XLoggerLevel.Debug, nameof(GetVideoFileExisting), "filePath", filePath);
            // The first call already returns a matching video of any extension when one exists.
            // The second call covers a file named exactly like the source whose type check failed.
            var file = GetVideoFile(filePath);
            if (File.Exists(file))
                return file;
            file = GetVideoFile(filePath, true);

            if (File.Exists(file))
                return file;
            return null;
        }

        public static string GetPressoVideoFile(string filePath, bool createFolder = false)
        {
            logger.StartMethod(XLoggerLevel.Debug, nameof(GetPressoVideoFile), "filePath", filePath);
            if (string.IsNullOrEmpty(filePath))
                return filePath;

            string dir = GetOriginalsFolder(filePath);
            if (createFolder && !Directory.Exists(dir))
            {
                var info = Directory.CreateDirectory(dir);
                if (!App.Instance.Settings.ShowTechnicalSubFolders)
                    info.Attributes |= FileAttributes.Hidden;
            }
            // For example, C:\v\a.mp4 becomes C:\v\Originals\a.pressovid.
            var file = Path.GetFileName(Path.ChangeExtension(filePath, "." + PressoExtension));
            return Path.Combine(dir, file);
        }

        /// <summary>
        /// If Originals folder empty, it deletes it. Else nothing happens.
        /// </summary>
        public static void DeleteDirectoryIfEmpty(string filePath)
        {
            logger.StartMethod(nameof(DeleteDirectoryIfEmpty), "filePath", filePath);
            // Any error is swallowed, so a failed cleanup never reaches the caller.
            try
            {
                var dir = GetOriginalsFolder(filePath);
                if (Directory.Exists(dir) && Directory.GetFiles(dir).Length == 0 && Directory.GetDirectories(dir).Length == 0)
                    Directory.Delete(dir);
            }
            catch { }
        }

        #endregion

        public static EditableVideo Load(string filePath)
        {
            logger.StartMethod(nameof(Load), "filePath", filePath);
            // Returns null when there is no side file, so callers must handle a video with no
            // saved edits.
            filePath = GetPressoVideoFile(filePath);
            if (string.IsNullOrEmpty(filePath) || !File.Exists(filePath))
                return null;
            EditableVideo video = new EditableVideo();
            using (var stream = File.OpenRead(filePath))
            {
                using (var reader = new BinaryReader(stream))
                {
                    // Fields are read in exactly Save's order. A start or duration of -1 is Save's
                    // marker for null.
                    int v = reader.ReadInt32();
                    video.clip = new VideoClip();
                    double start = reader.ReadDouble();
                    video.clip.ClipStart = start == -1 ? default(double?) : start;
                    double duration = reader.ReadDouble();
                    video.clip.Duration = duration == -1 ? default(double?) : duration;
                    if (v > 1)
                        video.metadata = ClipMetadata.Load(reader);
                    if (v >= 3)
                    {
                        double d = reader.ReadDouble();
                        // A -1 written for no volume fails this test and leaves volume null, as do
                        // zero, negative and infinite values.
                        if (d > 0 && !double.IsInfinity(d))
                            video.volume = d;
                    }
                    if (v >= 4)
                        video.normalizeSound = reader.ReadBoolean();
                }
            }
            return video;
        }

        public void Save(string filePath)
        {
            logger.StartMethod(nameof(Save), "filePath", filePath);
            // Passing true creates the Originals folder, so File.Create does not fail for lack of
            // it.
            var file = GetPressoVideoFile(filePath, true);
            using (var stream = File.Create(file))
            {
                using (var writer = new BinaryWriter(stream))
                {
                    // Always writes the current layout. Load depends on this order: version,
                    // start, duration, metadata, volume, flag.
                    writer.Write(Version);
                    if (clip == null)
                    {
                        writer.Write(-1d);
                        writer.Write(-1d);
                    }
                    else
                    {
                        if (clip.ClipStart == null)
                            writer.Write(-1d);
                        else
                            writer.Write(clip.ClipStart.Value);
                        if (clip.Duration == null)
                            writer.Write(-1d);
                        else
                            writer.Write(clip.Duration.Value);
                    }
                    ClipMetadata.Save(metadata, writer);
                    writer.Write(volume ?? -1);
                    writer.Write(normalizeSound);
                }
            }
            // When the side file path differs from the source, it takes the source's last-write
            // time. The source file is expected to exist.
            if (filePath != file)
            {
                var d = File.GetLastWriteTime(filePath);
                File.SetLastWriteTime(file, d);
            }
        }

    }
}
