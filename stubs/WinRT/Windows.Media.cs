// Stand-in for the Windows Runtime media namespaces (host OS API): Windows.Media.MediaProperties,
// Windows.Media.Core, Windows.Media.Transcoding, Windows.Media.Editing and Windows.Media.Devices.
// The encoding descriptions are plain data; transcoding, clips and device selectors are not
// available (their operations fail with PlatformNotSupportedException).
using System;
using System.Collections.Generic;
using Windows.Foundation;
using Windows.Storage;
using Windows.Storage.Streams;

namespace Windows.Media.MediaProperties
{
    public sealed class MediaPropertySet : Dictionary<Guid, object>
    {
    }

    public sealed class MediaRatio
    {
        public uint Numerator { get; set; }

        public uint Denominator { get; set; }
    }

    public interface IMediaEncodingProperties
    {
        MediaPropertySet Properties { get; }

        string Type { get; }

        string Subtype { get; set; }
    }

    public sealed class VideoEncodingProperties : IMediaEncodingProperties
    {
        public MediaPropertySet Properties { get; } = new MediaPropertySet();

        public string Type => "Video";

        public string Subtype { get; set; }

        public uint Bitrate { get; set; }

        public uint Width { get; set; }

        public uint Height { get; set; }

        public int ProfileId { get; set; }

        public MediaRatio FrameRate { get; } = new MediaRatio();

        public MediaRatio PixelAspectRatio { get; } = new MediaRatio { Numerator = 1, Denominator = 1 };

        public static VideoEncodingProperties CreateUncompressed(string subtype, uint width, uint height) =>
            new VideoEncodingProperties { Subtype = subtype, Width = width, Height = height };

        public static VideoEncodingProperties CreateH264() => new VideoEncodingProperties { Subtype = MediaEncodingSubtypes.H264 };
    }

    public sealed class AudioEncodingProperties : IMediaEncodingProperties
    {
        public MediaPropertySet Properties { get; } = new MediaPropertySet();

        public string Type => "Audio";

        public string Subtype { get; set; }

        public uint Bitrate { get; set; }

        public uint SampleRate { get; set; }

        public uint ChannelCount { get; set; }

        public uint BitsPerSample { get; set; }

        public static AudioEncodingProperties CreatePcm(uint sampleRate, uint channelCount, uint bitsPerSample) =>
            new AudioEncodingProperties { Subtype = MediaEncodingSubtypes.Pcm, SampleRate = sampleRate, ChannelCount = channelCount, BitsPerSample = bitsPerSample, Bitrate = sampleRate * channelCount * bitsPerSample };

        public static AudioEncodingProperties CreateAac(uint sampleRate, uint channelCount, uint bitrate) =>
            new AudioEncodingProperties { Subtype = MediaEncodingSubtypes.Aac, SampleRate = sampleRate, ChannelCount = channelCount, Bitrate = bitrate, BitsPerSample = 16 };
    }

    public sealed class ContainerEncodingProperties : IMediaEncodingProperties
    {
        public MediaPropertySet Properties { get; } = new MediaPropertySet();

        public string Type => "Container";

        public string Subtype { get; set; }
    }

    public enum VideoEncodingQuality
    {
        Auto = 0,
        HD1080p = 1,
        HD720p = 2,
        Wvga = 3,
        Ntsc = 4,
        Pal = 5,
        Vga = 6,
        Qvga = 7,
        Uhd2160p = 8,
        Uhd4320p = 9,
    }

    public static class H264ProfileIds
    {
        public static int ConstrainedBaseline => 66;

        public static int Baseline => 66;

        public static int Main => 77;

        public static int High => 100;
    }

    public static class MediaEncodingSubtypes
    {
        public static string Argb32 => "ARGB32";

        public static string Bgra8 => "BGRA8";

        public static string Nv12 => "NV12";

        public static string H264 => "H264";

        public static string Aac => "AAC";

        public static string Pcm => "PCM";

        public static string Float => "Float";

        public static string Mpeg4 => "MPEG4";
    }

    /// <summary>An encoding profile as data; the values below are the usual ones of each preset.</summary>
    public sealed class MediaEncodingProfile
    {
        public VideoEncodingProperties Video { get; set; }

        public AudioEncodingProperties Audio { get; set; }

        public ContainerEncodingProperties Container { get; set; }

        /// <summary>
        /// The size and bitrate here depend only on whether the quality is a UHD preset, unlike
        /// WinRT, which sizes each preset separately. HD720p, Vga and Auto all give 1920×1080 at
        /// 15,000,000 bit/s. Uhd4320p gives 3840×2160 at 40,000,000 bit/s.
        /// </summary>
        public static MediaEncodingProfile CreateMp4(VideoEncodingQuality quality)
        {
            bool uhd = quality == VideoEncodingQuality.Uhd2160p || quality == VideoEncodingQuality.Uhd4320p;
            VideoEncodingProperties video = VideoEncodingProperties.CreateH264();
            video.Width = uhd ? 3840u : 1920u;
            video.Height = uhd ? 2160u : 1080u;
            video.Bitrate = uhd ? 40000000u : 15000000u;
            video.FrameRate.Numerator = 30;
            video.FrameRate.Denominator = 1;
            return new MediaEncodingProfile
            {
                Video = video,
                Audio = AudioEncodingProperties.CreateAac(48000, 2, 192000),
                Container = new ContainerEncodingProperties { Subtype = MediaEncodingSubtypes.Mpeg4 }
            };
        }
    }
}

namespace Windows.Media.Core
{
    using Windows.Media.MediaProperties;

    public interface IMediaStreamDescriptor
    {
        bool IsSelected { get; }
    }

    public sealed class VideoStreamDescriptor : IMediaStreamDescriptor
    {
        public VideoStreamDescriptor(VideoEncodingProperties encodingProperties)
        {
            this.EncodingProperties = encodingProperties;
        }

        public VideoEncodingProperties EncodingProperties { get; }

        public bool IsSelected => true;
    }

    public sealed class AudioStreamDescriptor : IMediaStreamDescriptor
    {
        public AudioStreamDescriptor(AudioEncodingProperties encodingProperties)
        {
            this.EncodingProperties = encodingProperties;
        }

        public AudioEncodingProperties EncodingProperties { get; }

        public bool IsSelected => true;
    }

    public sealed class MediaStreamSample
    {
        private MediaStreamSample(IBuffer buffer, TimeSpan timestamp)
        {
            this.Buffer = buffer;
            this.Timestamp = timestamp;
        }

        public IBuffer Buffer { get; }

        public TimeSpan Timestamp { get; }

        public TimeSpan Duration { get; set; }

        public bool KeyFrame { get; set; }

        public bool Discontinuous { get; set; }

        /// <summary>
        /// This event is declared but never raised by this stub, while WinRT raises it once the
        /// pipeline has finished with the sample.
        /// </summary>
        public event TypedEventHandler<MediaStreamSample, object> Processed;

        public static MediaStreamSample CreateFromBuffer(IBuffer buffer, TimeSpan timestamp) => new MediaStreamSample(buffer, timestamp);
    }

    public sealed class MediaStreamSourceSampleRequestDeferral
    {
        /// <summary>
        /// Does nothing here, since no pipeline waits on the deferral, whereas in WinRT it lets a
        /// pending sample request finish.
        /// </summary>
        public void Complete()
        {
        }
    }

    public sealed class MediaStreamSourceSampleRequest
    {
        public IMediaStreamDescriptor StreamDescriptor { get; internal set; }

        public MediaStreamSample Sample { get; set; }

        public MediaStreamSourceSampleRequestDeferral GetDeferral() => new MediaStreamSourceSampleRequestDeferral();

        /// <summary>
        /// The progress value is ignored, unlike WinRT, which reports buffering progress to the
        /// pipeline.
        /// </summary>
        public void ReportSampleProgress(uint progress)
        {
        }
    }

    public sealed class MediaStreamSourceSampleRequestedEventArgs
    {
        public MediaStreamSourceSampleRequest Request { get; } = new MediaStreamSourceSampleRequest();
    }

    public sealed class MediaStreamSourceStartingRequest
    {
        public TimeSpan? StartPosition { get; internal set; }

        public void SetActualStartPosition(TimeSpan position)
        {
        }
    }

    public sealed class MediaStreamSourceStartingEventArgs
    {
        public MediaStreamSourceStartingRequest Request { get; } = new MediaStreamSourceStartingRequest();
    }

    /// <summary>A media source described by its streams; only the transcoder (not available) pulls from it.</summary>
    public sealed class MediaStreamSource
    {
        /// <summary>
        /// The descriptors are discarded, and Starting, SampleRequested and Closed are never raised
        /// by this stub. In WinRT, the pipeline that reads the source raises these events.
        /// </summary>
        public MediaStreamSource(IMediaStreamDescriptor descriptor)
        {
        }

        public MediaStreamSource(IMediaStreamDescriptor descriptor, IMediaStreamDescriptor descriptor2)
        {
        }

        public TimeSpan BufferTime { get; set; }

        public bool IsLive { get; set; }

        public bool CanSeek { get; set; }

        public TimeSpan Duration { get; set; }

        public event TypedEventHandler<MediaStreamSource, MediaStreamSourceStartingEventArgs> Starting;

        public event TypedEventHandler<MediaStreamSource, MediaStreamSourceSampleRequestedEventArgs> SampleRequested;

        public event TypedEventHandler<MediaStreamSource, object> Closed;
    }
}

namespace Windows.Media.Transcoding
{
    using Windows.Media.Core;
    using Windows.Media.MediaProperties;

    public enum TranscodeFailureReason
    {
        None = 0,
        Unknown = 1,
        InvalidProfile = 2,
        CodecNotFound = 3,
    }

    public sealed class PrepareTranscodeResult
    {
        internal PrepareTranscodeResult()
        {
        }

        /// <summary>
        /// This object is never handed out, since both prepare methods fail. If it were, it would
        /// always report that it cannot transcode, with CodecNotFound as the reason.
        /// </summary>
        public bool CanTranscode => false;

        public TranscodeFailureReason FailureReason => TranscodeFailureReason.CodecNotFound;

        public IAsyncActionWithProgress<double> TranscodeAsync() => TaskAsyncOperation<object>.NotAvailable("MediaTranscoder");
    }

    /// <summary>The host's media transcoder; it is not available, so preparing a transcode fails.</summary>
    public sealed class MediaTranscoder
    {
        public bool HardwareAccelerationEnabled { get; set; }

        public IAsyncOperation<PrepareTranscodeResult> PrepareMediaStreamSourceTranscodeAsync(IMediaSource source, IRandomAccessStream destination, MediaEncodingProfile profile) =>
            TaskAsyncOperation<PrepareTranscodeResult>.NotAvailable("MediaTranscoder");

        public IAsyncOperation<PrepareTranscodeResult> PrepareMediaStreamSourceTranscodeAsync(MediaStreamSource source, IRandomAccessStream destination, MediaEncodingProfile profile) =>
            TaskAsyncOperation<PrepareTranscodeResult>.NotAvailable("MediaTranscoder");
    }

    public interface IMediaSource
    {
    }
}

namespace Windows.Media.Editing
{
    public enum VideoFramePrecision
    {
        NearestFrame = 0,
        NearestKeyFrame = 1,
    }

    public sealed class MediaClip
    {
        private MediaClip()
        {
        }

        public TimeSpan TrimmedDuration { get; private set; }

        public TimeSpan OriginalDuration { get; private set; }

        public static IAsyncOperation<MediaClip> CreateFromFileAsync(StorageFile file) => TaskAsyncOperation<MediaClip>.NotAvailable("MediaClip");
    }

    public sealed class MediaComposition
    {
        public IList<MediaClip> Clips { get; } = new List<MediaClip>();

        public IAsyncOperation<ImageStream> GetThumbnailAsync(TimeSpan timeFromStart, int scaledWidth, int scaledHeight, VideoFramePrecision framePrecision) =>
            TaskAsyncOperation<ImageStream>.NotAvailable("MediaComposition");
    }

    /// <summary>An encoded thumbnail image (IRandomAccessStreamWithContentType in WinRT).</summary>
    public sealed class ImageStream : IRandomAccessStream
    {
        private ImageStream()
        {
        }

        public ulong Size { get; set; }

        /// <summary>
        /// Position is always 0, Seek does nothing and the stream holds no image bytes, unlike a
        /// WinRT thumbnail stream.
        /// </summary>
        public ulong Position => 0;

        public void Seek(ulong position)
        {
        }

        public IAsyncOperation<bool> FlushAsync() => TaskAsyncOperation<bool>.FromResult(true);

        public void Dispose()
        {
        }
    }
}

namespace Windows.Media.Devices
{
    public static class MediaDevice
    {
        public static string GetAudioCaptureSelector() => "System.Devices.InterfaceClassGuid:=\"{2EEF81BE-33FA-4800-9670-1CD474972C3F}\"";

        public static string GetAudioRenderSelector() => "System.Devices.InterfaceClassGuid:=\"{E6327CAD-DCEC-4949-AE8A-991E976A79D2}\"";

        public static string GetVideoCaptureSelector() => "System.Devices.InterfaceClassGuid:=\"{E5323777-F976-4F5B-9B55-B94699C46E44}\"";
    }
}
