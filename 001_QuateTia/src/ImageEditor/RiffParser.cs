/*
 * Reads a RIFF or RIFX file, in practice an AVI, into an AviFileData, and can also overwrite one
 * FourCC code in the file's stream headers and bitmap formats. Parse or ChangeFourCC sets the mode
 * fields, and ParsePrivate opens the file, checks the outer header and loops over top-level
 * elements. ReadElement walks into LIST elements through ReadList, which calls ReadElement again,
 * and hands plain chunks to ReadChunk. ReadChunk decodes a chunk according to the shared parseType
 * field and then seeks to the chunk's padded end. Most failures are rethrown as
 * ScreenStepException with a step marker, and RiffException carries an error kind of its own.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace ImageEditor {
    class RiffParser {
        /// <summary>
        /// Riff
        /// </summary>
        public readonly int RiffFourCc = QuateTia.RalreTro.Avi.MmioStringToFourCc("RIFF");

        /// <summary>
        /// Rifx
        /// </summary>
        public readonly int RifxFourCc = QuateTia.RalreTro.Avi.MmioStringToFourCc("RIFX");

        /// <summary>
        /// List
        /// </summary>
        public readonly int ListFourCc = QuateTia.RalreTro.Avi.MmioStringToFourCc("LIST");

        /// <summary>
        /// Avi
        /// </summary>
        public readonly int AviFourCc = QuateTia.RalreTro.Avi.MmioStringToFourCc("AVI ");

        /// <summary>
        /// avih
        /// </summary>
        public readonly int MainHeaderFourCc = QuateTia.RalreTro.Avi.MmioStringToFourCc("avih");

        /// <summary>
        /// strh
        /// </summary>
        public readonly int StreamHeaderFourCc = QuateTia.RalreTro.Avi.MmioStringToFourCc("strh");

        /// <summary>
        /// strf
        /// </summary>
        public readonly int StreamFormatFourCc = QuateTia.RalreTro.Avi.MmioStringToFourCc("strf");

        /// <summary>
        /// movi
        /// </summary>
        public readonly int MoviFourCc = QuateTia.RalreTro.Avi.MmioStringToFourCc("movi");

        /// <summary>
        /// idx1
        /// </summary>
        public readonly int IndexFourCc = QuateTia.RalreTro.Avi.MmioStringToFourCc("idx1");

        /// <summary>
        /// FourCC to look for and overwrite, or -1 when nothing is to be rewritten; ParsePrivate
        /// opens the file read/write only when this is positive.
        /// </summary>
        private int fourCcToChange = -1;

        /// <summary>
        /// Replacement code written over each match of fourCcToChange, as four bytes from
        /// BitConverter.GetBytes.
        /// </summary>
        private int newFourCc;
        /// <summary>
        /// Set when at least one match was overwritten; ChangeFourCC returns it.
        /// </summary>
        private bool changedOne = false;
        /// <summary>
        /// When set, a 'movi' list ends the whole parse before any frame data is read.
        /// </summary>
        private bool headerOnly = false;
        /// <summary>
        /// When set, parsing stops as soon as one movie data chunk has been stored in
        /// avi.MovieChunks.
        /// </summary>
        private bool extractFirstFrameOnly = false;
        /// <summary>
        /// Assigned inside the using block in ParsePrivate, so it is disposed when each parse ends;
        /// every read helper uses it.
        /// </summary>
        private System.IO.FileStream file;
        /// <summary>
        /// Result of the current parse, replaced with a new object on each ParsePrivate call; calls
        /// on one instance share this and the other fields, so only one parse at a time.
        /// </summary>
        private AviFileData avi;

        /// <summary>
        /// Tells ReadChunk how to treat the chunks that follow: MainHeader and StreamFormat pick
        /// how a 'strf' chunk is decoded, and Data makes chunks be stored as movie data.
        /// </summary>
        private enum ChunkKind
        {
            None,
            MainHeader,
            StreamFormat,
            Data
        };

        /// <summary>
        /// Reset to None before each top-level element, so for example an 'idx1' chunk after the
        /// 'movi' list is not taken as movie data.
        /// </summary>
        ChunkKind parseType = ChunkKind.None;

        /// <summary>
        /// Parses without rewriting anything, because fourCcToChange is reset to -1 and the file is
        /// opened read-only; errors from ParsePrivate propagate to the caller.
        /// </summary>
        public AviFileData Parse(string filePath, bool headerOnly, bool extractFirstFrameOnly)
        {
            changedOne = false;
            fourCcToChange = -1;
            newFourCc = 0;
            this.headerOnly = headerOnly;
            this.extractFirstFrameOnly = extractFirstFrameOnly;
            this.ParsePrivate(filePath);
            return avi;
        }

        public bool ChangeFourCC(string filePath, string oldFourCc, string newFourCc)
        {
            // Converts both strings with MmioStringToFourCc and defers to the integer overload.
            return this.ChangeFourCC(filePath, QuateTia.RalreTro.Avi.MmioStringToFourCc(oldFourCc), QuateTia.RalreTro.Avi.MmioStringToFourCc(newFourCc));
        }

        /// <summary>
        /// Turns on both headerOnly and extractFirstFrameOnly, so the walk stops at the 'movi' list
        /// and only header chunks are visited and possibly overwritten.
        /// </summary>
        public bool ChangeFourCC(string filePath, int oldFourCc, int newFourCc)
        {
            changedOne = false;
            fourCcToChange = oldFourCc;
            this.newFourCc = newFourCc;
            this.headerOnly = true;
            this.extractFirstFrameOnly = true;

            this.ParsePrivate(filePath);

            return changedOne;
        }

        private void ParsePrivate(string filePath)
        {
            string step = "1";
            try
            {
                // Write access is only needed when a FourCC is to be overwritten in place.
                FileAccess access = fourCcToChange > 0 ? FileAccess.ReadWrite : FileAccess.Read;
                using (file = new FileStream(filePath, FileMode.Open, access))
                {
                    avi = new AviFileData();

                    step = "2";
                    // Read 'RIFF' or 'RIFX' ID
                    avi.Width = ReadInt();
                    if (avi.Width != RiffFourCc && avi.Width != RifxFourCc)
                    {
                        throw new System.ApplicationException("Not a RIFF file");
                    }

                    step = "3";
                    // Size field of the outer chunk, which counts the bytes after the ID and this
                    // field.
                    uint bytesLeft = ReadUInt();

                    step = "4";
                    // The 8 bytes already read are not covered by the size; for example a
                    // 1,000-byte file may declare at most 992.
                    if (file.Length - 8 < bytesLeft)
                    {
                        step = "5";
                        string message = string.Format("Truncated file. datasize={0}, this.file.Length={1}", bytesLeft, file.Length);
                        QuateTia.XLogger logger = new QuateTia.XLogger("RiffParser", true);
                        logger.Error("ParsePrivate", 1, new object[] { "message", message });
                        throw new System.ApplicationException(message);
                    }

                    step = "6";
                    // Form type such as 'AVI ', kept in avi.Height; bytesLeft is not reduced by
                    // these 4 bytes.
                    avi.Height = ReadInt();

                    while (bytesLeft > 0)
                    {
                        this.parseType = ChunkKind.None;
                        step = "7";
                        // ReadElement returns false to end the whole walk, such as in header-only
                        // or first-frame mode, or when fewer than 8 bytes remain.
                        if (!this.ReadElement(ref bytesLeft))
                            break;
                    }
                }
            }
            catch (System.Exception ex)
            {
                // Every failure is wrapped with the last step marker reached, which shows how far
                // parsing got.
                throw new ScreenStepException("RiffParser", "ParsePrivate", step, ex);
            }
        }

        private bool ReadElement(ref uint bytesLeft)
        {
            string step = "1";
            try
            {
                // Every element begins with an 8-byte header of ID and size, so a smaller
                // remainder cannot hold one and ends the loop.
                if (bytesLeft < 8)
                {
                    return false;
                }

                int fourCc = ReadInt();
                step = "2";
                bytesLeft -= 4;
                step = "3";
                uint length = ReadUInt();
                step = "4";
                bytesLeft -= 4;
                step = "5";
                // A child that would run past its parent's remaining bytes is treated as corrupt,
                // rather than reading into the next element.
                if (bytesLeft < length)
                {
                    throw new Exception(string.Format("Element size mismatch for element {0} need {1} but have only {2}", fourCc, length, bytesLeft));
                }

                if (fourCc == ListFourCc)
                {
                    step = "6";
                    // A LIST body starts with its 4-byte list type, so ReadList gets length - 4
                    // bytes of child elements.
                    fourCc = this.ReadInt();
                    step = "7";
                    // A false result from ReadList passes straight up, ending the parse at every
                    // level.
                    if (!ReadList(fourCc, length - 4))
                    {
                        return false;
                    }
                    step = "8";
                    // The LIST length is subtracted here, while its own 8-byte header was
                    // subtracted above.
                    bytesLeft -= length;
                }
                else
                {
                    step = "9";
                    uint paddedLength = length;
                    // RIFF pads odd-length chunks with one byte, for example a 5-byte chunk takes
                    // 6 bytes in the file.
                    if ((length & 1) != 0)
                    {
                        // Chunk lengths should be word aligned 
                        paddedLength++;
                    }
                    step = "9";
                    ReadChunk(fourCc, length, paddedLength);
                    // In first-frame mode, the first stored data chunk stops the walk at once.
                    if (this.extractFirstFrameOnly && avi.MovieChunks != null)
                        return false;

                    step = "10";
                    bytesLeft -= paddedLength;
                }

                return true;
            }
            catch (System.Exception ex)
            {
                throw new ScreenStepException("RiffParser", "ReadElement", step, ex);
            }
        }

        private bool ReadList(int fourCc, uint length)
        {
            // A 'movi' list marks its chunks as frame data; in first-frame mode a list met after
            // data was stored is also treated this way.
            if (fourCc == MoviFourCc || (this.extractFirstFrameOnly && avi.MovieChunks != null))
            {
                if (this.headerOnly)
                {
                    // Header-only mode stops before any frame data, and the false result ends the
                    // whole parse.
                    return false;
                }

                this.parseType = ChunkKind.Data;
            }

            while (length > 0)
            {
                // Reuses length as the remaining budget for this list's children, so ReadElement
                // counts it down just as it does bytesLeft.
                if (!this.ReadElement(ref length))
                {
                    break;
                }
            }
            // Returns false in first-frame mode once a data chunk exists, so the callers above
            // also stop.
            return !this.extractFirstFrameOnly || avi.MovieChunks == null;
        }

        private void ReadChunk(int fourCc, uint unpaddedLength, uint paddedLength)
        {
            // Start of the chunk body; the seek at the end uses it to land on the padded end
            // however many bytes were read.
            long pos = file.Position;

            if (fourCc == MainHeaderFourCc)
            {
                this.parseType = ChunkKind.MainHeader;
                // Reads 14 four-byte values, 56 bytes, in file order; the object initializer keeps
                // this order because each ReadInt consumes the next field.
                var aviHdr = new QuateTia.RalreTro.Avi.MainAviHeader
                {
                    MicroSecPerFrame = ReadInt(),
                    MaxBytesPerSec = ReadInt(),
                    PaddingGranularity = ReadInt(),
                    Flags = (QuateTia.RalreTro.Avi.MainAviHeaderFlags)ReadInt(),
                    TotalFrames = ReadUInt(),
                    InitialFrames = ReadInt(),
                    Streams = ReadInt(),
                    SuggestedBufferSize = ReadInt(),
                    Width = ReadInt(),
                    Height = ReadInt(),
                    Reserved = new int[4] { ReadInt(), ReadInt(), ReadInt(), ReadInt() }
                };

                avi.MainHeader = aviHdr;
            }
            else if (fourCc == StreamHeaderFourCc)
            {
                // The list is created on the first 'strh' chunk; 'strf' chunks are appended to it
                // too.
                if (avi.Streams == null)
                {
                    avi.Streams = new List<IStreamHeader>();
                }

                var streamHeader = new AviFileData.VideoStreamHeader
                {
                    FccType = ReadInt(),
                    FccHandler = ReadInt(),
                };
                if (streamHeader.FccHandler == fourCcToChange)
                {
                    // Steps back over the handler code just read and writes the new code in its
                    // place, leaving the position where it was, so the reads that follow are
                    // unaffected.
                    file.Seek(-4, SeekOrigin.Current);
                    file.Write(BitConverter.GetBytes(newFourCc), 0, 4);
                    changedOne = true;
                }

                // An audio stream header makes its 'strf' chunk read as a wave format; a non-audio
                // header following one switches back to the bitmap reading.
                if (streamHeader.FccType == QuateTia.RalreTro.Avi.MmioStringToFourCc("auds"))
                    this.parseType = ChunkKind.StreamFormat;
                else if (this.parseType == ChunkKind.StreamFormat)
                    this.parseType = ChunkKind.MainHeader;

                // These fields make 56 bytes in all, with the two FourCC values above; longer
                // chunks are skipped by the final seek.
                streamHeader.Flags = (QuateTia.RalreTro.Avi.AviStreamHeaderFlags)ReadInt();
                streamHeader.Priority = ReadShort();
                streamHeader.Language = ReadShort();
                streamHeader.InitialFrames = ReadInt();
                streamHeader.Scale = ReadInt();
                streamHeader.Rate = ReadInt();
                streamHeader.Start = ReadInt();
                streamHeader.Length = ReadInt();
                streamHeader.SuggestedBufferSize = ReadInt();
                streamHeader.Quality = ReadInt();
                streamHeader.SampleSize = ReadInt();
                streamHeader.Left = ReadShort();
                streamHeader.Top = ReadShort();
                streamHeader.Right = ReadShort();
                streamHeader.Bottom = ReadShort();

                avi.Streams.Add(streamHeader);
            }
            else if (fourCc == StreamFormatFourCc)
            {
                // An audio 'strh' chunk sets parseType to StreamFormat, so the 'strf' chunk after
                // it is read as a wave format; otherwise a 'strf' chunk in a list containing
                // 'avih' is read as a bitmap format. An unmatched 'strf' chunk is
                // skipped by the seek at the end.
                switch (parseType)
                {
                    case ChunkKind.MainHeader:
                        // Reads the 40-byte bitmap info header field by field, in file order.
                        AviFileData.BitmapStreamHeader streamFormat = new AviFileData.BitmapStreamHeader
                        {
                            Header = new QuateTia.RalreTro.NativeMethods.BitmapInfoHeader
                            {
                                Size = ReadInt()
                            }
                        };
                        streamFormat.Header.Width = ReadInt();
                        streamFormat.Header.Height = ReadInt();
                        streamFormat.Header.Planes = ReadShort();
                        streamFormat.Header.BitCount = ReadShort();
                        streamFormat.Header.Compression = ReadInt();
                        if (streamFormat.Header.Compression == fourCcToChange)
                        {
                            // Overwrites the compression code in place, the same way as the stream
                            // handler code above.
                            file.Seek(-4, SeekOrigin.Current);
                            file.Write(BitConverter.GetBytes(newFourCc), 0, 4);
                            changedOne = true;
                        }
                        streamFormat.Header.SizeImage = ReadUInt();
                        streamFormat.Header.XPelsPerMeter = ReadInt();
                        streamFormat.Header.YPelsPerMeter = ReadInt();
                        streamFormat.Header.ClrUsed = ReadInt();
                        streamFormat.Header.ClrImportant = ReadInt();
                        avi.Streams.Add(streamFormat);
                        break;

                    case ChunkKind.StreamFormat:
                        // Reads the 18-byte wave format header in file order.
                        QuateTia.RalreTro.Avi.WaveFormatEx waveFormat = new QuateTia.RalreTro.Avi.WaveFormatEx
                        {
                            FormatTag = ReadShort(),
                            Channels = ReadShort(),
                            SamplesPerSec = ReadInt(),
                            AvgBytesPerSec = ReadInt(),
                            BlockAlign = ReadShort(),
                            BitsPerSample = ReadShort(),
                            Size = ReadShort()
                        };

                        break;

                    default:
                        // Ignore
                        break;
                }
            }
            else if (this.parseType == ChunkKind.Data)
            {
                // This branch runs only for chunks that are not 'avih', 'strh' or 'strf', since
                // those are tested first.
                if (avi.MovieChunks == null)
                {
                    avi.MovieChunks = new List<AviFileData.AviDataChunk>();
                }
                var dataChunk = new AviFileData.AviDataChunk
                {
                    ChunkId = (QuateTia.RalreTro.Avi.AviChunkId)fourCc,
                    Data = new byte [unpaddedLength]
                };
                int index = 0;
                // FileStream.Read may return fewer bytes than asked, so this loops until the whole
                // unpadded length is filled; a return of 0 means the file ended early.
                while (index < dataChunk.Data.Length)
                {
                    int count = file.Read(dataChunk.Data, index, dataChunk.Data.Length - index);
                    if (count == 0)
                    {
                        throw new Exception("Unable to read. Corrupt AVI file.");
                    }
                    index += count;
                }

                avi.MovieChunks.Add(dataChunk);
            }
            else if (fourCc == IndexFourCc)
            {
                // Reads only the first 16-byte index entry; the rest of the index is skipped by
                // the seek below.
                avi.OldIndex = new QuateTia.RalreTro.Avi.AviOldIndexEntry
                {
                    ChunkId = (QuateTia.RalreTro.Avi.AviChunkId)ReadInt(),
                    Flags = (QuateTia.RalreTro.Avi.AviOldIndexEntryFlags)ReadInt(),
                    Offset = ReadInt(),
                    Size = ReadInt()
                };
            }

            // Moves from wherever decoding stopped to the padded end of the chunk; for example
            // with pos 100, paddedLength 64 and 56 bytes read, it seeks forward 8.
            file.Seek(paddedLength - (file.Position - pos), SeekOrigin.Current);
        }

        private short ReadShort()
        {
            string step = "1";
            try
            {
                // Reads two bytes and decodes them in the machine's byte order, the same order
                // BitConverter.GetBytes uses for the rewrites.
                byte[] buffer = new byte[2];
                this.ReadElement(buffer, 2);
                step = "2";
                return BitConverter.ToInt16(buffer, 0);
            }
            catch (System.Exception ex)
            {
                throw new ScreenStepException("RiffParser", "ReadShort", step, ex);
            }
        }

        private int ReadInt()
        {
            string step = "1";
            try
            {
                // Four bytes decoded as a signed value; FourCC codes are compared in this form.
                byte[] buffer = new byte[4];
                this.ReadElement(buffer, 4);
                step = "2";
                return BitConverter.ToInt32(buffer, 0);
            }
            catch (System.Exception ex)
            {
                throw new ScreenStepException("RiffParser", "ReadInt", step, ex);
            }
        }

        private uint ReadUInt()
        {
            string step = "1";
            try
            {
                // Same as ReadInt but unsigned, used for sizes so values above int.MaxValue stay
                // positive.
                byte[] buffer = new byte[4];
                this.ReadElement(buffer, 4);
                step = "2";
                return BitConverter.ToUInt32(buffer, 0);
            }
            catch (System.Exception ex)
            {
                throw new ScreenStepException("RiffParser", "ReadUInt", step, ex);
            }
        }

        private void ReadElement(byte[] buffer, int count)
        {
            // A single Read call must return the full count, otherwise the data is treated as
            // corrupt.
            if (file.Read(buffer, 0, count) != count)
            {
                throw new System.Exception("Unable to read. Corrupt AVI file.");
            }
        }
    }

    /// <summary>
    /// Exception carrying an ErrorType of its own, read through FailureKind.
    /// </summary>
    class RiffException :System.Exception
    {
        public enum ErrorType
        {
            FileTooLarge,
            DiskFull
        }

        //
        // Private fields
        //
        private readonly ErrorType errorType;

        //
        // Constructors
        //
        public RiffException(
            ErrorType type
            )
        {
            // Chains to the parameterless base constructor, so Message is the base default text.
            this.errorType = type;
        }

        /// <param name="message">The message that describes the error.</param>
        public RiffException(ErrorType type, string message)
            : this(message)
        {
            // Chains through the protected message constructor to set Message, then stores the
            // kind.
            this.errorType = type;
        }

        /// <summary>Initializes a new instance of the <see cref="RiffException" /> class.</summary>
        protected RiffException()
        {
        }

        /// <summary>Initializes a new instance of the <see cref="RiffException" /> class with a specified error message.</summary>
        /// <param name="message">A message that describes the error.</param>
        protected RiffException(string message)
            : base(message)
        {
        }

        /// <summary>Initializes a new instance of the <see cref="RiffException" /> class with a specified error message and a reference to the inner exception that is the cause of this exception.</summary>
        /// <param name="message">The error message that explains the reason for the exception.</param>
        /// <param name="innerException">The exception that is the cause of the current exception. If the <paramref name="innerException" /> parameter is not a null reference, the current exception is raised in a catch block that handles the inner exception.</param>
        protected RiffException(string message, System.Exception innerException)
            : base(message, innerException)
        {
        }

        //
        // Properties
        //
        public ErrorType FailureKind
        {
            get
            {
                // Returns the kind given at construction; the protected constructors leave it at
                // its default, FileTooLarge.
                return this.errorType;
            }
        }

        //
        // Methods
        //
        public override string ToString()
        {
            // Formatting is left to XLoggerExtensions.ToString.
            return QuateTia.XLoggerExtensions.ToString(this);
        }
    }

}
