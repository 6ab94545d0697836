using QuateTia.Screenpresso;

namespace ImageEditor
{
    /// <summary>
    /// What a video conversion makes of its input: output path and format, quality, size,
    /// speed, sound, and the edits (clip, metadata, volume) kept beside the video.
    /// </summary>
    internal sealed class VideoConverterParameters
    {
        public string InputFilePath { get; set; }

        public string OutputFilePath { get; set; }

        public EditableVideo EditableVideo { get; set; }

        public VideoFormatType Format { get; set; }

        public VideoConvertQualityType Quality { get; set; }

        public VideoResizePreset ResizePreset { get; set; }

        public VideoResizeType ResizeType { get; set; }

        /// <summary>Wanted width in pixels, 0 to keep the input's.</summary>
        public int TargetWidth { get; set; }

        /// <summary>Wanted height in pixels, 0 to keep the input's.</summary>
        public int TargetHeight { get; set; }

        /// <summary>Playback speed factor; 1 keeps the input's.</summary>
        public float Speed { get; set; } = 1f;

        /// <summary>Drops the sound.</summary>
        public bool Mute { get; set; }

        /// <summary>Removes the input once the conversion succeeded.</summary>
        public bool DeleteInputFile { get; set; }

        /// <summary>True when the frames must be encoded again (resize, speed change or another output format).</summary>
        public bool Modified
        {
            get
            {
                return ResizePreset != VideoResizePreset.SameAsOrignal
                    || (ResizeType != VideoResizeType.NoChange && (TargetWidth > 0 || TargetHeight > 0))
                    || Speed != 1f
                    || MediaHelper.GetExtension(OutputFilePath) != MediaHelper.GetExtension(InputFilePath);
            }
        }

        /// <summary>The conversion the settings ask for, applied to <paramref name="inputFilePath"/> and its edits.</summary>
        public static VideoConverterParameters FromSettings(string inputFilePath)
        {
            CustomSettings settings = App.Instance.Settings;
            return new VideoConverterParameters
            {
                InputFilePath = inputFilePath,
                OutputFilePath = inputFilePath,
                EditableVideo = EditableVideo.Load(inputFilePath),
                Format = settings.VideoFormat,
                Quality = settings.ConvertVideoQuality,
                ResizePreset = settings.VideoResize,
                ResizeType = settings.VideoResizeType
            };
        }
    }
}
