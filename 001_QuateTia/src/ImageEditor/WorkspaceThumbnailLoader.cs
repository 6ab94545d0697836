/*
 * Produces framed thumbnail bitmaps for media files and keeps them as PNG files in a disk cache;
 * Load matches the loader delegate signature ThumbnailCache runs on its workers. Load first tries
 * the disk copy, whose last-write time is stamped with the source file's. Otherwise it decodes the
 * file: video frames through VideoFrameReader, formats that need a system decoder through external
 * executables run by DecodeExternally and RunProcess, and everything else through GDI+.
 * Cancellation and ThumbnailDecodeException propagate to the caller, while other failures are
 * logged and give null. A result is returned only if the file's time and length are unchanged
 * after decoding.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Diagnostics;
using QuateTia.Screenpresso;

namespace ImageEditor
{
    /// <summary>
    /// Thrown when no external decoder is installed for a file. ThumbnailCache catches it and flags
    /// the load as a decode failure rather than an ordinary one.
    /// </summary>
    internal sealed class ThumbnailDecodeException : Exception
    {
        public ThumbnailDecodeException(string message) : base(message) { }
    }

    internal sealed class WorkspaceThumbnailLoader
    {
        private readonly Size size;
        private readonly bool rotate;
        private readonly bool hideCache;
        private readonly float scaleHeight;
        private readonly byte[] playImage;
        private readonly string[] ffmpegPaths;
        private readonly string[] webpPaths;
        private readonly string[] jxlPaths;

        public WorkspaceThumbnailLoader(Size size, bool rotate, bool hideCache, float scaleHeight, byte[] playImage, string[] ffmpegPaths, string[] webpPaths, string[] jxlPaths)
        {
            this.size = size;
            this.rotate = rotate;
            this.hideCache = hideCache;
            this.scaleHeight = scaleHeight;
            // The arrays are copied, so later changes by the caller do not affect this loader.
            this.playImage = (byte[])playImage.Clone();
            this.ffmpegPaths = (string[])ffmpegPaths.Clone();
            this.webpPaths = (string[])webpPaths.Clone();
            this.jxlPaths = (string[])jxlPaths.Clone();
        }

        /// <summary>
        /// Returns a new bitmap owned by the caller, or null when the file is missing, changed
        /// during loading or could not be decoded.
        /// </summary>
        public Bitmap Load(string path, CancellationToken cancellation)
        {
            Bitmap bitmap = null;
            try
            {
                cancellation.ThrowIfCancellationRequested();
                FileInfo info = new FileInfo(path);
                if (!info.Exists) return null;
                DateTime modified = info.LastWriteTimeUtc; long length = info.Length;
                MediaType type = MediaHelper.GetMediaType(path, true);
                // Documents are drawn directly and bypass both the disk cache and the change
                // checks.
                if (type == MediaType.Document) return ImageHelper.DrawDocumentThumbnail(path, size, scaleHeight);
                string originalExtension = Path.GetExtension(path).ToLowerInvariant();
                string source = path; DateTime sourceModified = modified; long sourceLength = length;
                // A .webp classified as video may have a companion video file. When that file
                // exists, frames are decoded from it instead, and its time and length join the
                // cache key so that a changed companion invalidates the cached thumbnail.
                if (originalExtension == ".webp" && type == MediaType.Video)
                {
                    string video = EditableVideo.GetVideoFile(path, false, false);
                    if (File.Exists(video)) source = video;
                }
                FileInfo sourceInfo = source == path ? info : new FileInfo(source);
                sourceModified = sourceInfo.LastWriteTimeUtc;
                sourceLength = sourceInfo.Length;
                // The dependency is null when the file itself is decoded, so ordinary files keep a
                // key without it.
                string thumbnail = ThumbnailPath(path, type, source == path ? null : source + "|" + sourceModified.Ticks.ToString() + "|" + sourceLength.ToString());
                try
                {
                    // A cached PNG is used only if its last-write time equals the file's, which
                    // WriteThumbnail stamps, and its size equals the configured size. Any read
                    // error falls through to decoding.
                    if (File.GetLastWriteTimeUtc(thumbnail) == modified)
                    {
                        using (FileStream stream = Open(thumbnail))
                        using (Image cached = Image.FromStream(stream))
                            if (cached.Size == size) bitmap = new Bitmap(cached);
                    }
                }
                catch (Exception) { }
                if (bitmap == null)
                {
                    // Whether an external decoder may be used depends on the original extension.
                    // Which decoder is chosen depends on the extension of the file actually
                    // decoded, which differs for a companion video.
                    bool usesSystemDecoder = Array.Exists(MediaHelper.VideoExtensions, delegate(string ending) { return originalExtension == "." + ending; })
                        || originalExtension == ".webp" || originalExtension == ".jxl";
                    string decoded = null; Bitmap source_image = null;
                    try
                    {
                        string decodeExtension = Path.GetExtension(source).ToLowerInvariant();
                        string systemDecoderError = null;
                        if (Array.Exists(MediaHelper.VideoExtensions, delegate(string ending) { return decodeExtension == "." + ending; }))
                        {
                            // A frame-reader failure is kept as text for the log written by
                            // DecodeExternally, while cancellation is passed on.
                            try { source_image = VideoFrameReader.Read(source, cancellation); }
                            catch (OperationCanceledException) { throw; }
                            catch (Exception exception) { systemDecoderError = exception.GetType().Name + " (0x" + exception.HResult.ToString("X8") + "): " + exception.Message; }
                        }
                        if (source_image == null && usesSystemDecoder)
                        {
                            decoded = DecodeExternally(source, decodeExtension, cancellation, systemDecoderError);
                            // Returning here leaves the PNG cache untouched, so the next request
                            // tries again.
                            if (decoded == null) return null;
                        }
                        cancellation.ThrowIfCancellationRequested();
                        if (source_image == null && originalExtension == ".jxr") source_image = JxrImageCodec.OpenBitmap(path);
                        // The stream is opened only when no bitmap came from a decoder. It reads
                        // the external decoder's PNG if there is one and the original file
                        // otherwise. The play overlay is decoded from playImage only for video.
                        using (FileStream source_stream = source_image == null ? Open(decoded ?? path) : null)
                        using (Image source_local = source_image ?? Image.FromStream(source_stream))
                        using (MemoryStream play_stream = new MemoryStream(playImage, false))
                        using (Image play = type == MediaType.Video ? Image.FromStream(play_stream) : null)
                        {
                            if (rotate) ImageHelper.ApplyExifRotation(source_local);
                            bitmap = ImageHelper.CreateFramedThumbnail(source_local, size, play);
                        }
                    }
                    finally { source_image?.Dispose(); DeleteTemporary(decoded); }
                    cancellation.ThrowIfCancellationRequested();
                    // If the file or its companion changed while decoding, nothing is written or
                    // returned, so a thumbnail of the old content is not stamped with the new
                    // time.
                    if (!FileMatches(path, modified, length) || (source != path && !FileMatches(source, sourceModified, sourceLength))) return null;
                    WriteThumbnail(bitmap, thumbnail, modified, cancellation);
                }
                cancellation.ThrowIfCancellationRequested();
                // Checked again here because a disk-cache hit reaches this point without passing
                // the check above.
                if (!FileMatches(path, modified, length) || (source != path && !FileMatches(source, sourceModified, sourceLength))) return null;
                // Clearing bitmap hands ownership to the caller; the finally block disposes it on
                // every other exit.
                Bitmap loaded = bitmap; bitmap = null; return loaded;
            }
            catch (OperationCanceledException) { throw; }
            catch (ThumbnailDecodeException) { throw; }
            catch (Exception exception)
            {
                // Other errors are logged and yield null, which ThumbnailCache treats as an
                // ordinary failure to retry later.
                ImageHelper.LogLoadFailure("WorkspaceThumbnailLoader", path, exception, null);
                return null;
            }
            finally { bitmap?.Dispose(); }
        }

        private static FileStream Open(string path)
        {
            // Sharing read, write and delete lets other processes keep writing, replacing or
            // deleting the file while it is being read.
            return new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.Read | FileShare.Write | FileShare.Delete);
        }

        private static bool FileMatches(string path, DateTime modified, long length)
        {
            FileInfo info = new FileInfo(path);
            return info.Exists && info.LastWriteTimeUtc == modified && info.Length == length;
        }

        /// <summary>
        /// The key combines the upper-cased file name, the rotation flag, the media type and the
        /// scale height, plus the dependency when set. It is hashed with SHA-256 into 64 hex
        /// characters under the folder MediaHelper.GetThumbnailFolder returns. Size is not part of
        /// the key because Load compares it when reading.
        /// </summary>
        private string ThumbnailPath(string path, MediaType type, string dependency)
        {
            using (SHA256 sha = SHA256.Create())
            {
                string identity = Path.GetFileName(path).ToUpperInvariant() + "|" + rotate.ToString() + "|" + type.ToString() + "|" +
                    scaleHeight.ToString(CultureInfo.InvariantCulture);
                if (dependency != null) identity += "|" + dependency;
                string hash = BitConverter.ToString(sha.ComputeHash(Encoding.UTF8.GetBytes(identity))).Replace("-", string.Empty);
                return Path.Combine(MediaHelper.GetThumbnailFolder(path), "async-v1", hash + ".png");
            }
        }

        /// <summary>
        /// Writes the PNG through a temporary file. Any failure other than cancellation is ignored,
        /// so Load still returns its bitmap and a later call decodes again.
        /// </summary>
        private void WriteThumbnail(Bitmap bitmap, string path, DateTime modified, CancellationToken cancellation)
        {
            string temporary = null;
            try
            {
                cancellation.ThrowIfCancellationRequested();
                DirectoryInfo directory = Directory.CreateDirectory(Path.GetDirectoryName(path));
                // The hidden directory is the parent of async-v1, which is the folder returned for
                // the thumbnail.
                if (hideCache) directory.Parent.Attributes |= FileAttributes.Hidden;
                // The temporary file lives in the destination directory, so the final Replace or
                // Move is a rename within one directory and readers of the thumbnail path never
                // see a partly written PNG.
                temporary = Path.Combine(directory.FullName, Guid.NewGuid().ToString("N") + ".tmp");
                bitmap.Save(temporary, ImageFormat.Png);
                // Stamping the source's write time makes this file pass the validity check in
                // Load.
                File.SetLastWriteTimeUtc(temporary, modified);
                cancellation.ThrowIfCancellationRequested();
                // File.Replace covers an existing thumbnail, since File.Move fails when the
                // destination exists.
                if (File.Exists(path)) File.Replace(temporary, path, null);
                else File.Move(temporary, path);
            }
            catch (OperationCanceledException) { throw; }
            catch (Exception) { }
            finally { DeleteTemporary(temporary); }
        }

        /// <summary>
        /// Writes a decoded PNG to a unique temporary path and returns that path, which the caller
        /// deletes. Returns null when every installed candidate fails, and throws
        /// ThumbnailDecodeException when none is installed.
        /// </summary>
        private string DecodeExternally(string path, string extension, CancellationToken cancellation, string frameError = null)
        {
            // Format-specific decoders exist only for .webp and .jxl. Candidates are the listed
            // paths that exist, deduplicated ignoring case, and they are tried before ffmpeg.
            string[] decoders = (extension == ".webp" ? webpPaths : extension == ".jxl" ? jxlPaths : new string[0])
                .Where(File.Exists).Distinct(StringComparer.OrdinalIgnoreCase).ToArray();
            string[] ffmpegPath = ffmpegPaths.Where(File.Exists).Distinct(StringComparer.OrdinalIgnoreCase).ToArray();
            // candidates is passed post-decremented, so each call receives how many candidates are
            // left including itself. With three candidates, the calls get 3, 2 and 1.
            int candidates = decoders.Length + ffmpegPath.Length;
            string output = Path.Combine(Path.GetTempPath(), "Screenpresso-thumb-" + Guid.NewGuid().ToString("N") + ".png");
            // created stays false unless a candidate succeeds, and in that case the finally block
            // deletes the output.
            bool created = false;
            Stopwatch watch = Stopwatch.StartNew();
            try
            {
                foreach (string decoder in decoders)
                {
                    // .webp decoders take the output after -o, while .jxl decoders take it as a
                    // second positional argument.
                    string arguments = extension == ".webp" ? Quote(path) + " -o " + Quote(output) : Quote(path) + " " + Quote(output);
                    created = TryExternalDecoder(decoder, arguments, output, cancellation, watch, candidates--);
                    if (created) return output;
                }
                foreach (string ffmpeg in ffmpegPath)
                {
                    // ffmpeg writes a single video frame without audio, scaled down to fit inside
                    // the thumbnail size with the aspect ratio kept. The min(...,iw) terms stop
                    // smaller sources from being enlarged.
                    string arguments = "-nostdin -hide_banner -loglevel error -threads 1 -i " + Quote(path) +
                        " -frames:v 1 -an -vf \"scale=w='min(" + size.Width.ToString() + ",iw)':h='min(" + size.Height.ToString() +
                        ",ih)':force_original_aspect_ratio=decrease\" -threads 1 " + Quote(output);
                    created = TryExternalDecoder(ffmpeg, arguments, output, cancellation, watch, candidates--);
                    if (created) return output;
                }
                int candidateCount = decoders.Length + ffmpegPath.Length;
                string frameFailure = frameError == null ? string.Empty : "; Media Foundation: " + frameError;
                // Only a missing decoder throws, and the cache then marks the path as a decode
                // failure.
                if (candidateCount == 0) { string message = "No decoder is installed for " + extension; ImageHelper.LogLoadFailure("WorkspaceThumbnailLoader", path, null, message + frameFailure); throw new ThumbnailDecodeException(message); }
                ImageHelper.LogLoadFailure("WorkspaceThumbnailLoader", path, null, "None of the " + candidateCount.ToString() + " installed decoders produced an image" + frameFailure);
                return null;
            }
            finally { if (!created) DeleteTemporary(output); }
        }

        /// <summary>
        /// All candidates share a 10-second budget measured by watch, and each gets an equal share
        /// of what is left. For example, after 4000 ms with two candidates remaining, this one gets
        /// 3000 ms.
        /// </summary>
        private static bool TryExternalDecoder(string executable, string arguments, string output, CancellationToken cancellation, Stopwatch watch, int candidatesRemaining)
        {
            cancellation.ThrowIfCancellationRequested();
            int remaining = 10000 - (int)Math.Min(10000, watch.ElapsedMilliseconds);
            if (remaining <= 0) return false;
            // valid stays false on every failure path, so the finally block deletes partial output
            // before the next candidate writes the same file.
            bool valid = false;
            try
            {
                // Max(1, ...) keeps the timeout positive when little time remains.
                int timeout = Math.Max(1, remaining / candidatesRemaining);
                // A zero exit code is not enough: the output must also exist and open as an image
                // with positive dimensions.
                if (!RunProcess(executable, arguments, cancellation, timeout) || !File.Exists(output)) return false;
                using (FileStream stream = Open(output))
                using (Image image = Image.FromStream(stream))
                    valid = image.Width > 0 && image.Height > 0;
                return valid;
            }
            catch (OperationCanceledException) { throw; }
            catch (Exception) { return false; }
            finally { if (!valid) DeleteTemporary(output); }
        }

        /// <summary>
        /// Returns true only when the process exits with code 0 before the timeout. Cancellation
        /// throws and a timeout returns false, and in both cases the finally block kills the
        /// process.
        /// </summary>
        internal static bool RunProcess(string executable, string arguments, CancellationToken cancellation, int timeoutMilliseconds)
        {
            cancellation.ThrowIfCancellationRequested();
            using (Process process = new Process())
            {
                process.StartInfo = new ProcessStartInfo(executable, arguments) { UseShellExecute = false, CreateNoWindow = true, RedirectStandardError = true, RedirectStandardOutput = true };
                // Both streams are redirected and read asynchronously into empty handlers, so the
                // child does not stall on a full pipe and no console window appears.
                process.OutputDataReceived += delegate { };
                process.ErrorDataReceived += delegate { };
                bool started = false;
                try
                {
                    started = process.Start();
                    if (!started) return false;
                    process.BeginOutputReadLine();
                    process.BeginErrorReadLine();
                    Stopwatch watch = Stopwatch.StartNew();
                    // Polls every 50 ms so that cancellation and the timeout are noticed promptly.
                    while (!process.WaitForExit(50))
                    {
                        cancellation.ThrowIfCancellationRequested();
                        if (watch.ElapsedMilliseconds >= timeoutMilliseconds) return false;
                    }
                    cancellation.ThrowIfCancellationRequested();
                    return process.ExitCode == 0;
                }
                finally
                {
                    // Kills a process still running and waits up to one second for it to exit.
                    if (started && !process.HasExited) { process.Kill(); process.WaitForExit(1000); }
                }
            }
        }

        private static string Quote(string path)
        {
            // Wraps the path in double quotes so that a path with spaces stays a single argument.
            return "\"" + path + "\"";
        }

        private static void DeleteTemporary(string path)
        {
            // Accepts null and ignores any error, so it can run in finally blocks whether or not
            // the file was ever created.
            if (path == null) return;
            try { File.Delete(path); } catch (Exception) { }
        }
    }
}
