using System;
using System.Text;

namespace QuateTia.RalreTro
{
    /// <summary>
    /// AVI (RIFF) file structures and FOURCC helpers.
    /// </summary>
    public class Avi
    {
        #region FOURCC

        /// <summary>
        /// The FOURCC of a code of up to four characters (padded with spaces), as mmioStringToFOURCC
        /// makes it: the first character in the low byte.
        /// </summary>
        public static int MmioStringToFourCc(string code)
        {
            if (code == null)
                throw new ArgumentNullException(nameof(code));
            string padded = code.PadRight(4).Substring(0, 4);
            return padded[0] | (padded[1] << 8) | (padded[2] << 16) | (padded[3] << 24);
        }

        /// <summary>
        /// The four characters of a FOURCC.
        /// </summary>
        public static string MmioFourCc(int fourCc)
        {
            StringBuilder sb = new StringBuilder(4);
            for (int i = 0; i < 4; i++)
                sb.Append((char)((fourCc >> (8 * i)) & 0xFF));
            return sb.ToString();
        }

        #endregion

        #region Types

        [Flags]
        public enum MainAviHeaderFlags
        {
            HasIndex = 0x00000010,
            MustUseIndex = 0x00000020,
            IsInterleaved = 0x00000100,
            TrustCkType = 0x00000800,
            WasCaptureFile = 0x00010000,
            Copyrighted = 0x00020000,
        }

        [Flags]
        public enum AviStreamHeaderFlags
        {
            Disabled = 0x00000001,
            VideoPalChanges = 0x00010000,
        }

        [Flags]
        public enum AviOldIndexEntryFlags
        {
            List = 0x00000001,
            KeyFrame = 0x00000010,
            NoTime = 0x00000100,
        }

        /// <summary>
        /// Chunk identifier (a FOURCC: two digits of the stream number and a two-letter type).
        /// </summary>
        public enum AviChunkId
        {
            /// <summary>"00db": uncompressed video frame of stream 0.</summary>
            UncompressedVideo0 = 0x62643030,
            /// <summary>"00dc": compressed video frame of stream 0.</summary>
            CompressedVideo0 = 0x63643030,
            /// <summary>"01wb": audio data of stream 1.</summary>
            Audio1 = 0x62773130,
        }

        /// <summary>
        /// AVIMAINHEADER ('avih').
        /// </summary>
        public class MainAviHeader
        {
            public int MicroSecPerFrame { get; set; }
            public int MaxBytesPerSec { get; set; }
            public int PaddingGranularity { get; set; }
            public MainAviHeaderFlags Flags { get; set; }
            public uint TotalFrames { get; set; }
            public int InitialFrames { get; set; }
            public int Streams { get; set; }
            public int SuggestedBufferSize { get; set; }
            public int Width { get; set; }
            public int Height { get; set; }
            public int[] Reserved { get; set; }
        }

        /// <summary>
        /// AVISTREAMHEADER ('strh').
        /// </summary>
        public class AviStreamHeader
        {
            public int FccType { get; set; }
            public int FccHandler { get; set; }
            public AviStreamHeaderFlags Flags { get; set; }
            public short Priority { get; set; }
            public short Language { get; set; }
            public int InitialFrames { get; set; }
            public int Scale { get; set; }
            public int Rate { get; set; }
            public int Start { get; set; }
            public int Length { get; set; }
            public int SuggestedBufferSize { get; set; }
            public int Quality { get; set; }
            public int SampleSize { get; set; }
            public short Left { get; set; }
            public short Top { get; set; }
            public short Right { get; set; }
            public short Bottom { get; set; }
        }

        /// <summary>
        /// WAVEFORMATEX ('strf' of an audio stream).
        /// </summary>
        public class WaveFormatEx
        {
            public short FormatTag { get; set; }
            public short Channels { get; set; }
            public int SamplesPerSec { get; set; }
            public int AvgBytesPerSec { get; set; }
            public short BlockAlign { get; set; }
            public short BitsPerSample { get; set; }
            public short Size { get; set; }
        }

        /// <summary>
        /// AVIOLDINDEX entry ('idx1').
        /// </summary>
        public class AviOldIndexEntry
        {
            public AviChunkId ChunkId { get; set; }
            public AviOldIndexEntryFlags Flags { get; set; }
            public int Offset { get; set; }
            public int Size { get; set; }
        }

        #endregion
    }
}
