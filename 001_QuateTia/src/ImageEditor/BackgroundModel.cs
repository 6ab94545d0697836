/*
 * Describes the available background-removal methods and fetches, caches and checks the model
 * files they need. BackgroundModel holds a fixed set of static entries, each with an id, an
 * optional file name, an expected byte size, a SHA-256 hash and an embedded resource name; Find
 * maps a stored id back to one of them. ModelStore keeps downloaded files in a per-user folder,
 * names each by id and hash, and downloads through a temporary file that is checked for size and
 * hash before being copied into place. A static semaphore lets only one download run at a time
 * across all stores. LoadBundled reads an embedded model into memory under the same size and hash
 * checks.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Security.Cryptography;
using System.Threading;
using System.Threading.Tasks;

using QuateTia.Screenpresso;

namespace ImageEditor
{
    /// <summary>
    /// Catalog of AI background removal alternatives.
    /// Downloaded ONNX models are kept in the local (non-synchronized) application body.
    /// The optional BiRefNet Lite download is larger and offers a more detailed mask.
    /// </summary>
    internal sealed class BackgroundModel
    {
        /// <summary>
        /// Null for entries that need no model file; HasFile and IsDownloaded key off this.
        /// </summary>
        private readonly string mFileName;
        /// <summary>
        /// Compared case-insensitively against the computed hash, and also used as part of the
        /// cached file name.
        /// </summary>
        private readonly string mSha256;

        /// <summary>
        /// Only the static instances below are created; the optional arguments default to null or
        /// zero, which is how the file-less entries (Windows AI and colour) are expressed.
        /// </summary>
        private BackgroundModel(string id, string name, string fileName = null, long size = 0, string sha256 = null, int inputSize = 0, bool outputLogits = false, string resourceName = null)
        {
            this.Id          = id;
            this.Name        = name;
            this.mFileName   = fileName;
            this.Size        = size;
            this.mSha256     = sha256;
            this.InputSize   = inputSize;
            this.OutputLogits = outputLogits;
            this.ResourceName = resourceName;
        }

        internal string Id { get; }
        internal string Name { get; }
        internal string FileName
        {
            get
            {
                return this.mFileName;
            }
        }
        /// <summary>
        /// The expected file size in bytes, to verify completed downloads.
        /// </summary>
        internal long Size { get; }
        /// <summary>
        /// The SHA-256 hash of the ONNX model file in lowercase hexadecimal format.
        /// </summary>
        internal string Sha256
        {
            get
            {
                return this.mSha256;
            }
        }
        internal int InputSize { get; }
        internal bool OutputLogits { get; }
        internal string ResourceName { get; }
        /// <summary>
        /// True for every entry that uses an ONNX file, whether it is downloaded or embedded.
        /// </summary>
        internal bool HasFile
        {
            get
            {
                return this.FileName != null;
            }
        }
        /// <summary>
        /// Only the small model carries a resource name, so it can be loaded from the assembly
        /// instead of being downloaded.
        /// </summary>
        internal bool IsBundled
        {
            get
            {
                return this.ResourceName != null;
            }
        }
        /// <summary>
        /// Built by appending FileName to a fixed release base address.
        /// </summary>
        internal string DownloadUrl
        {
            get
            {
                return "https://github.com/danielgatis/rembg/releases/download/v0.0.0/" + this.FileName;
            }
        }

        /// <summary>
        /// The size and hash here must match the embedded resource exactly, because LoadBundled
        /// rejects any mismatch.
        /// </summary>
        internal static readonly BackgroundModel SmallModel = new BackgroundModel("u2netp", "U²-NetP", "u2netp.onnx", 4574861, "309c8469258dda742793dce0ebea8e6dd393174f89934733ecc8b14c76f4ddd8", 320, false, "QuateTia.Screenpresso.BackgroundRemoval.u2netp.onnx");
        /// <summary>
        /// Downloaded only on request; this is the only entry with OutputLogits set to true.
        /// </summary>
        internal static readonly BackgroundModel DetailedModel = new BackgroundModel("birefnet-lite", "BiRefNet Lite", "BiRefNet-general-bb_swin_v1_tiny-epoch_232.onnx", 224005088, "5600024376f572a557870a5eb0afb1e5961636bef4e1e22132025467d0f03333", 1024, true);
        internal static readonly BackgroundModel WindowsAiModel = new BackgroundModel("windows-ai", "Windows AI");
        /// <summary>
        /// Has a null Name; ToString and the form's Format handler substitute a localized label for
        /// it.
        /// </summary>
        internal static readonly BackgroundModel Color = new BackgroundModel("color", null);
        /// <summary>
        /// The order here is the order shown in the form's drop-down.
        /// </summary>
        internal static readonly IReadOnlyList<BackgroundModel> All = Array.AsReadOnly(new[] { SmallModel, DetailedModel, WindowsAiModel, Color });

        /// <summary>
        /// Get the model corresponding to the selected identifier.
        /// </summary>
        internal static BackgroundModel Find(String id)
        {
            // Unknown or null ids fall back to the small model, so the result is never null.
            return All.FirstOrDefault(model => model.Id == id) ?? SmallModel;
        }

        public override string ToString()
        {
            // Color has no Name, so it shows the localized colour label; every other entry shows
            // its Name.
            return ReferenceEquals(this, BackgroundModel.Color) ? Resources2.BackgroundRemovalColor : this.Name;
        }
    }

    /// <summary>
    /// Downloads and verifies the optional ONNX models used by the background removal window.
    /// </summary>
    internal sealed class ModelStore
    {
        private readonly String mDirectory;

        internal ModelStore(String directory = null)
        {
            // A null argument selects the per-user default folder.
            this.mDirectory = directory ?? DefaultDirectory;
        }

        /// <summary>
        /// The Models folder under the application LocalAppData body.
        /// </summary>
        internal static String DefaultDirectory
        {
            get
            {
                // Packaged installs keep models under the package's local cache folder; other
                // installs use the user's local application data.
                if (PackageInfo.Current.IsStorePackage)
                    return Path.Combine(PackageInfo.Current.WinRtLocalCacheFolder, "Models", "BackgroundRemoval");
                 return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Quatetia", "Screenpresso", "Models", "BackgroundRemoval");
            }
        }

        internal String ModelPath(BackgroundModel model)
        {
            // Because the hash is part of the name, a model with a changed hash gets a new file
            // instead of reusing an older one; for example, the small model becomes "u2netp-"
            // followed by its 64-character hash and ".onnx".
            return Path.Combine(this.mDirectory, $"{model.Id}-{model.Sha256}.onnx");
        }

        internal Boolean IsDownloaded(BackgroundModel model)
        {
            // File-less entries count as available, so callers never try to download them.
            if (!model.HasFile)
                return true;
            var info = new FileInfo(this.ModelPath(model));
            // Only existence and length are checked here; the hash is checked once, when the file
            // is downloaded or loaded.
            return info.Exists && info.Length == model.Size;
        }

        /// <summary>
        /// Download the model if needed and return the local path of the verified file.
        /// </summary>
        internal async Task<String> DownloadAsync(BackgroundModel model, HttpClient client, IProgress<Int32> progress, CancellationToken token)
        {
            // This fast path does not take the semaphore.
            if (this.IsDownloaded(model))
                return this.ModelPath(model);
            // The semaphore is static, so concurrent calls from any store wait here; cancellation
            // while waiting throws before anything is written.
            await semaphore.WaitAsync(token).ConfigureAwait(false);
            try
            {
                // Checked again because another caller may have finished the same download while
                // this one was waiting.
                if (this.IsDownloaded(model))
                    return this.ModelPath(model);

                var path = this.ModelPath(model);
                Directory.CreateDirectory(this.mDirectory);
                // Data is written to a side file, so an interrupted download never leaves a file
                // with the final name that IsDownloaded could accept.
                var temporaryPath = path + ".partial";
                try
                {
                    // ResponseHeadersRead lets the body stream in chunks instead of being buffered
                    // whole in memory.
                    using var response = await client.GetAsync(model.DownloadUrl, HttpCompletionOption.ResponseHeadersRead, token).ConfigureAwait(false);
                    response.EnsureSuccessStatusCode();
                    using (var destination = new FileStream(temporaryPath, FileMode.Create, FileAccess.Write, FileShare.None, 81920, true))
                    using (var source = await response.Content.ReadAsStreamAsync().ConfigureAwait(false))
                    {
                        var buffer = new byte[81920];
                        long total = 0;
                        while (true)
                        {
                            var read = await source.ReadAsync(buffer, 0, buffer.Length, token).ConfigureAwait(false);
                            if (read == 0)
                                break;
                            await destination.WriteAsync(buffer, 0, read, token).ConfigureAwait(false);
                            total += read;
                            // Capped at 99, so 100 is reported only after verification; for
                            // example, 2,287,430 of 4,574,861 bytes gives 228,743,000 / 4,574,861
                            // = 49 by integer division.
                            if (model.Size > 0)
                                progress?.Report((int)Math.Min(99, total * 100 / model.Size));
                        }
                    }
                    var info = new FileInfo(temporaryPath);
                    // Length is compared first, so a truncated file is rejected before the whole
                    // file is hashed.
                    if (info.Length != model.Size || !await VerifySha256Async(temporaryPath, model, token).ConfigureAwait(false))
                        throw new InvalidDataException(Resources2.BackgroundRemovalDownloadIncomplete);
                    // Overwrites any existing file of that name, such as an earlier file whose
                    // length did not match.
                    File.Copy(temporaryPath, path, true);
                    progress?.Report(100);
                    return path;
                }
                finally
                {
                    // Runs on success, failure and cancellation, so the temporary file is removed
                    // in every case; on success the verified copy at path remains.
                    if (File.Exists(temporaryPath))
                        File.Delete(temporaryPath);
                }
            }
            finally
            {
                semaphore.Release();
            }
        }

        /// <summary>
        /// Extract the bundled model as a byte array without writing it to the Models folder.
        /// </summary>
        internal static Byte[] LoadBundled(BackgroundModel model)
        {
            // Only entries with a resource name can be loaded this way.
            if (!model.IsBundled)
                throw new ArgumentException("A bundled model is required.", nameof(model));
            using (var source = typeof(ModelStore).Assembly.GetManifestResourceStream(model.ResourceName))
            {
                // A missing resource, or one whose length differs from Size, is reported the same
                // way as a hash mismatch.
                if (source == null || source.Length != model.Size)
                    throw new InvalidDataException(Resources2.BackgroundRemovalUnavailable);
                var content = new Byte[model.Size];
                var offset = 0;
                // Read may return fewer bytes than asked for, so the loop runs until the array is
                // full or the stream ends.
                while (offset < content.Length)
                {
                    var read = source.Read(content, offset, content.Length - offset);
                    if (read <= 0)
                        break;
                    offset += read;
                }
                using (var sha256 = SHA256.Create())
                {
                    // A short read leaves offset below the array length and is rejected in the
                    // same way as a wrong hash.
                    if (offset != content.Length || !VerifySha256(sha256.ComputeHash(content), model))
                        throw new InvalidDataException(Resources2.BackgroundRemovalUnavailable);
                }
                return content;
            }
        }

        /// <summary>
        /// Shared by every ModelStore instance, which allows one download at a time in the process.
        /// </summary>
        private static readonly SemaphoreSlim semaphore = new SemaphoreSlim(1, 1);

        private static async Task<Boolean> VerifySha256Async(String path, BackgroundModel model, CancellationToken token)
        {
            if (!File.Exists(path))
                return false;
            using var stream = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.Read, 81920, true);
            if (stream.Length != model.Size)
                return false;
            using var sha256 = SHA256.Create();
            var buffer = new Byte[81920];
            int read;
            // The hash is fed in 80 KB blocks, so a large model is never held in memory whole.
            while ((read = await stream.ReadAsync(buffer, 0, buffer.Length, token).ConfigureAwait(false)) > 0)
                sha256.TransformBlock(buffer, 0, read, buffer, 0);
            sha256.TransformFinalBlock(buffer, 0, 0);
            return VerifySha256(sha256.Hash, model);
        }

        private static Boolean VerifySha256(Byte[] hash, BackgroundModel model)
        {
            // BitConverter yields uppercase pairs separated by dashes, such as "3A-0F"; removing
            // the dashes and ignoring case lets this match the stored lowercase string.
            return String.Equals(BitConverter.ToString(hash).Replace("-", ""), model.Sha256, StringComparison.OrdinalIgnoreCase);
        }
    }
}
