/*
 * Stores a video's edit settings (trim start and duration, speed, sound normalization and
 * metadata) in a versioned binary sidecar file inside a folder named by Folder, which sits next to
 * the given file path. The static path helpers map an exported file path to that folder, to the
 * original video kept there, and to the sidecar path. Save and GetPressoVideoFile can create the
 * folder, hidden unless the technical subfolder setting is on, and DeleteDirectoryIfEmpty removes
 * it again once nothing is left. Load reads fields in the same order Save writes them, and it
 * reads later fields only when the stored version number is high enough.
 */
using System;
using System.IO;
using System.Linq;
using QuateTia;
using QuateTia.Screenpresso;

using MediaDetector = global::ImageEditor.MediaHelper;
using VideoMetadata = global::ImageEditor.VideoMetadata;
namespace SettingsForms
{
    internal class EditableVideo
    {
        private static readonly XLogger logger = new XLogger("EditableVideo", false);

        public const string Folder = "Originals";

        public const string PressoExtension = "pressovid";

        /// <summary>
        /// Current format version; Load accepts older files by skipping fields their version lacks.
        /// </summary>
        private const int Version = 4;

        private VideoClip clip;

        private VideoMetadata metadata;

        private double? speed;

        private bool soundNormalized;
        public VideoClip Clip { get => clip; set => clip = value; }
        public double? Speed { get => speed; set => speed = value; }

        public VideoMetadata Metadata
        {
            get
            {
                return metadata;
            }
            set
            {
                metadata = value;
            }
        }

        public bool SoundNormalized { get => soundNormalized; set => soundNormalized = value; }

        /// <summary>
        /// True only when sound normalization is the sole edit: no trim, speed unset or 1.0, empty
        /// title and empty aiwv/aiww. A null metadata or clip counts as empty because the ?. checks
        /// yield null.
        /// </summary>
        public bool OnlyNormalizesSound
        {
            get
            {
                if (string.IsNullOrEmpty(metadata?.aiwv) && string.IsNullOrEmpty(metadata?.aiww) && (!Speed.HasValue || Speed == 1.0) && SoundNormalized && clip?.ClipStart == null && clip?.Duration == null && string.IsNullOrEmpty(metadata?.Title))
                {
                    return true;
                }

                return false;
            }
        }
        public EditableVideo(VideoClip clip, VideoMetadata metadata)
        {
            this.clip = clip;
            this.metadata = metadata;
        }

        /// <summary>
        /// Used only by Load, which fills the fields itself.
        /// </summary>
        private EditableVideo()
        {
        }

        /// <summary>
        /// Returns the folder beside filePath, e.g. "C:\v\rec.mp4" gives "C:\v\Originals". If the
        /// directory already ends with Folder, it is not appended again, so a path inside Originals
        /// maps to the same folder. Null or empty input is returned unchanged.
        /// </summary>
        public static string GetOriginalsFolder(string filepath)
        {
            string text = filepath;
            if (!string.IsNullOrEmpty(filepath))
            {
                text = Path.GetDirectoryName(filepath);
                if (!text.EndsWith(Folder))
                {
                    text = Path.Combine(text, Folder);
                }
            }

            return text;
        }

        /// <summary>
        /// Looks in the originals folder for a file with the same base name and any extension, and
        /// returns the first one MediaDetector.hrz classifies as Video. If none is found, it builds
        /// an expected path instead: the same file name when keepExtension is set, otherwise the
        /// name with ".avi" (e.g. "C:\v\rec.mp4" gives "C:\v\Originals\rec.avi"). The returned path
        /// may not exist.
        /// </summary>
        public static string GetVideoFile(string filePath, bool keepExtension = false, bool createFolder = false)
        {
            logger.StartMethod(XLoggerLevel.Debug, "GetVideoFile", "filePath", filePath, "keepExtension", keepExtension);
            if (string.IsNullOrEmpty(filePath))
            {
                return filePath;
            }

            logger.Debug("GetVideoFile", 1);
            string text = GetOriginalsFolder(filePath);

            logger.Debug("GetVideoFile", 2, "dir", text);
            if (Directory.Exists(text))
            {
                logger.Debug("GetVideoFile", 3);
                string[] array = Directory.GetFiles(text, Path.GetFileNameWithoutExtension(filePath) + ".*");
                logger.Debug("GetVideoFile", 4, "files", array.ToStringLogger());
                string text2 = array.FirstOrDefault((string file) => MediaDetector.GetMediaType(file, false) == QuateTia.Screenpresso.MediaType.Video);
                logger.Debug("GetVideoFile", 5, "videoFile", text2);
                if (text2 != null)
                {
                    return text2;
                }
            }
            else if (createFolder)
            {
                logger.Debug("GetVideoFile", 6);
                DirectoryInfo directoryInfo = Directory.CreateDirectory(text);
                if (!App.Instance.Settings.ShowTechnicalSubFolders)
                {
                    directoryInfo.Attributes |= FileAttributes.Hidden;
                }
            }

            if (keepExtension)
            {
                logger.Debug("GetVideoFile", 7);
                return Path.Combine(text, Path.GetFileName(filePath));
            }

            logger.Debug("GetVideoFile", 8);
            return Path.Combine(text, Path.GetFileName(Path.ChangeExtension(filePath, ".avi")));
        }

        /// <summary>
        /// First tries the default lookup, which returns either a found video or the ".avi" form,
        /// then the same-name form. Returns null when neither path exists on disk.
        /// </summary>
        public static string GetVideoFileExisting(string filePath)
        {
            logger.StartMethod(XLoggerLevel.Debug, "GetVideoFileExisting", "filePath", filePath);
            string text = GetVideoFile(filePath, false, false);
            if (File.Exists(text))
            {
                return text;
            }

            text = GetVideoFile(filePath, true, false);
            if (File.Exists(text))
            {
                return text;
            }

            return null;
        }

        /// <summary>
        /// Builds the sidecar path by swapping the extension to pressovid, e.g. "C:\v\rec.mp4"
        /// gives "C:\v\Originals\rec.pressovid".
        /// </summary>
        public static string GetPressoVideoFile(string filePath, bool createFolder = false)
        {
            logger.StartMethod(XLoggerLevel.Debug, "GetPressoVideoFile", "filePath", filePath);
            if (string.IsNullOrEmpty(filePath))
            {
                return filePath;
            }

            string text = GetOriginalsFolder(filePath);
            if (createFolder && !Directory.Exists(text))
            {
                DirectoryInfo directoryInfo = Directory.CreateDirectory(text);
                if (!App.Instance.Settings.ShowTechnicalSubFolders)
                {
                    directoryInfo.Attributes |= FileAttributes.Hidden;
                }
            }

            string fileName = Path.GetFileName(Path.ChangeExtension(filePath, ".pressovid"));
            return Path.Combine(text, fileName);
        }

        /// <summary>
        /// Deletes the folder only when it has no files and no subfolders. Any exception, such as
        /// the folder being in use, is swallowed, so callers can run this cleanup without handling
        /// errors.
        /// </summary>
        public static void DeleteDirectoryIfEmpty(string filePath)
        {
            logger.StartMethod("DeleteDirectoryIfEmpty", "filePath", filePath);
            try
            {
                string text = GetOriginalsFolder(filePath);
                if (Directory.Exists(text) && Directory.GetFiles(text).Length == 0 && Directory.GetDirectories(text).Length == 0)
                {
                    Directory.Delete(text);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Takes the exported file path, not the sidecar path, and returns null when no sidecar
        /// exists.
        /// </summary>
        public static EditableVideo Load(string filePath)
        {
            logger.StartMethod("Load", "filePath", filePath);
            filePath = GetPressoVideoFile(filePath);
            if (string.IsNullOrEmpty(filePath) || !File.Exists(filePath))
            {
                return null;
            }

            EditableVideo video = new EditableVideo();
            using (FileStream stream = File.OpenRead(filePath))
            {
                using (BinaryReader binaryReader = new BinaryReader(stream))
                {
                    // Format version written first by Save. Version 1 holds only the two clip
                    // doubles, 2 adds metadata, 3 adds speed and 4 adds soundNormalized.
                    int num = binaryReader.ReadInt32();
                    video.clip = new VideoClip();
                    double num2 = binaryReader.ReadDouble();
                    VideoClip videoClip = video.clip;
                    double num3;
                    double? valueNullable;
                    // -1.0 is the marker Save writes for an unset value, so it maps back to null.
                    if (num2 == -1.0)
                    {
                        double? num4 = default(double?);
                        valueNullable = num4;
                    }
                    else
                    {
                        valueNullable = num2;
                    }

                    videoClip.ClipStart = valueNullable;
                    num3 = binaryReader.ReadDouble();
                    VideoClip videoClip2 = video.clip;
                    double? num5;
                    if (num3 == -1.0)
                    {
                        double? num4 = default(double?);
                        num5 = num4;
                    }
                    else
                    {
                        num5 = num3;
                    }

                    videoClip2.Duration = num5;
                    if (num > 1)
                    {
                        video.metadata = VideoMetadata.Load(binaryReader);
                    }

                    if (num >= 3)
                    {
                        double num6 = binaryReader.ReadDouble();
                        // Save writes -1.0 for an unset speed, and this check turns it back into
                        // null. Zero, negative, infinite and NaN values are also rejected, because
                        // NaN fails the > comparison.
                        if (num6 > 0.0 && !double.IsInfinity(num6))
                        {
                            video.speed = num6;
                        }
                    }

                    if (num >= 4)
                    {
                        video.soundNormalized = binaryReader.ReadBoolean();
                    }
                }
            }

            return video;
        }

        /// <summary>
        /// Writes every field at the current version. The write order must match the read order in
        /// Load.
        /// </summary>
        public void Save(string filePath)
        {
            logger.StartMethod("Save", "filePath", filePath);
            // Passing true creates the originals folder if it is missing, so File.Create below
            // does not fail for lack of a directory.
            string pressoVideoFile = GetPressoVideoFile(filePath, true);
            using (FileStream output = File.Create(pressoVideoFile))
            {
                using (BinaryWriter binaryWriter = new BinaryWriter(output))
                {
                    binaryWriter.Write(4);
                    // A null clip is stored as two unset markers, so Load returns a clip with both
                    // values null, not a null clip.
                    if (clip == null)
                    {
                        binaryWriter.Write(-1.0);
                        binaryWriter.Write(-1.0);
                    }
                    else
                    {
                        if (!clip.ClipStart.HasValue)
                        {
                            binaryWriter.Write(-1.0);
                        }
                        else
                        {
                            binaryWriter.Write(clip.ClipStart.Value);
                        }

                        if (!clip.Duration.HasValue)
                        {
                            binaryWriter.Write(-1.0);
                        }
                        else
                        {
                            binaryWriter.Write(clip.Duration.Value);
                        }
                    }

                    VideoMetadata.Save(metadata, binaryWriter);
                    binaryWriter.Write(speed ?? (-1.0));
                    binaryWriter.Write(soundNormalized);
                }
            }

            // Gives the sidecar the same last-write time as the exported file. The step is skipped
            // when the caller passed the sidecar path itself.
            if (filePath != pressoVideoFile)
            {
                DateTime lastWriteTime = File.GetLastWriteTime(filePath);
                File.SetLastWriteTime(pressoVideoFile, lastWriteTime);
            }
        }
    }
}
