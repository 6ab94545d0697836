/*
 * Locates, downloads and checks ONNX model files for background removal, and reads the embedded
 * one from the assembly. Files live in a package-local or per-user folder, named by model id and
 * SHA-256, so a new digest gets a new path. DownloadAsync runs one download at a time through a
 * static semaphore, writes to a uniquely named temporary file, checks its size and hash, and then
 * moves it into place. IsDownloaded is only a quick size check for the dialog, and full hash
 * checks happen in IsPathVerifiedAsync.
 */
using System;
using System.IO;
using System.Net.Http;
using System.Security.Cryptography;
using System.Threading;
using System.Threading.Tasks;

using QuateTia.Screenpresso;

namespace SettingsForms
{
  /// <summary>
  /// Explicitly installed background removal models.
  /// </summary>
  internal sealed class ModelStore
  {
    private readonly string directory;

    internal ModelStore(string directory = null)
    {
      this.directory = directory ?? DefaultDirectory;
    }

    internal static string DefaultDirectory
    {
      get
      {
        // Packaged installs keep models in the package's local folder; otherwise they go under
        // LocalApplicationData.
        return AppPackage.Current.IsPackaged
          ? Path.Combine(AppPackage.Current.LocalFolder, "Models", "BackgroundRemoval")
          : Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData),
              "Quatetia", "Screenpresso", "Models", "BackgroundRemoval");
      }
    }

    internal string GetModelPath(BackgroundModel model)
    {
      // For Small this gives "u2netp-" followed by its digest and ".onnx" inside the store
      // directory.
      return Path.Combine(directory, model.Id + "-" + model.Sha256 + ".onnx");
    }

    internal bool IsDownloaded(BackgroundModel model)
    {
      // Methods without a file count as ready.
      if (!model.HasFile)
        return true;

      var file = new FileInfo(GetModelPath(model));
      // Compares length only; the hash is not checked here.
      return file.Exists && file.Length == model.Size;
    }

    /// <summary>
    /// Static, so all store instances in the process share one download at a time.
    /// </summary>
    private static readonly SemaphoreSlim DownloadGate = new SemaphoreSlim(1, 1);

    internal async Task<string> DownloadAsync(BackgroundModel model, HttpClient client,
      IProgress<int> progress, CancellationToken token)
    {
      var path = GetModelPath(model);
      // A fresh GUID per call means concurrent callers never share a temporary file.
      var temporary = path + "." + Guid.NewGuid().ToString("N") + ".download";

      // Awaited before the try, so a wait cancelled here does not release a slot it never took.
      await DownloadGate.WaitAsync(token).ConfigureAwait(false);
      try
      {
        // Another caller may have installed a verified copy while this one waited.
        if (await IsPathVerifiedAsync(path, model, token).ConfigureAwait(false))
          return path;

        System.IO.Directory.CreateDirectory(directory);
        // ResponseHeadersRead lets the body stream to disk instead of being buffered in memory.
        using (var response = await client.GetAsync(model.DownloadUrl,
          HttpCompletionOption.ResponseHeadersRead, token).ConfigureAwait(false))
        {
          response.EnsureSuccessStatusCode();
          using (var source = await response.Content.ReadAsStreamAsync().ConfigureAwait(false))
          using (var output = new FileStream(temporary, FileMode.Create, FileAccess.Write, FileShare.None, 81920, true))
          {
            var buffer = new byte[81920];
            long total = 0;
            int read;
            while ((read = await source.ReadAsync(buffer, 0, buffer.Length, token)
              .ConfigureAwait(false)) > 0)
            {
              await output.WriteAsync(buffer, 0, read, token).ConfigureAwait(false);
              total += read;
              // Reports whole percent: 112002544 of 224005088 bytes gives 50, and anything beyond
              // the expected size is clamped to 100.
              progress?.Report((int)Math.Min(100, total * 100 / model.Size));
            }
          }
        }

        if (!await IsPathVerifiedAsync(temporary, model, token).ConfigureAwait(false))
          throw new InvalidDataException(Resources2.BackgroundRemovalInvalidDownload);

        // The verified destination may have been installed while we waited or downloaded.
        if (!await IsPathVerifiedAsync(path, model, token).ConfigureAwait(false))
        {
          try
          {
            // A move fails with IOException when the destination already exists; that case counts
            // as success only if the existing file verifies.
            File.Move(temporary, path);
          }
          catch (IOException)
          {
            if (!await IsPathVerifiedAsync(path, model, token).ConfigureAwait(false))
              throw;
          }
        }

        return path;
      }
      finally
      {
        // Removes the temporary file on every path, ignoring delete errors, and then frees the
        // gate.
        if (File.Exists(temporary))
        {
          try { File.Delete(temporary); } catch { }
        }

        DownloadGate.Release();
      }
    }

    internal static byte[] LoadBundled(BackgroundModel model)
    {
      if (!model.IsBundled)
        throw new ArgumentException("A bundled model is required.", "model");

      using (var stream = typeof(ModelStore).Assembly.GetManifestResourceStream(model.ResourceName))
      {
        // The embedded length must match the expected size before any reading.
        if (stream == null || stream.Length != model.Size)
          throw new InvalidDataException(Resources2.BackgroundRemovalUnavailable);

        var bytes = new byte[model.Size];
        var read = 0;
        int chunk;
        // Loops because Read may return fewer bytes than asked, and stops at end of stream.
        while (read < bytes.Length && (chunk = stream.Read(bytes, read, bytes.Length - read)) > 0)
          read += chunk;

        using (var sha256 = SHA256.Create())
        {
          // A short read or a wrong digest is reported as unavailable.
          if (read != bytes.Length || !IsChecksum(sha256.ComputeHash(bytes), model))
            throw new InvalidDataException(Resources2.BackgroundRemovalUnavailable);
        }

        return bytes;
      }
    }

    private static async Task<bool> IsPathVerifiedAsync(string path, BackgroundModel model,
      CancellationToken token)
    {
      if (!File.Exists(path))
        return false;

      using (var stream = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.Read, 81920, true))
      {
        // A wrong length rejects the file without hashing it.
        if (stream.Length != model.Size)
          return false;

        using (var sha256 = SHA256.Create())
        {
          var buffer = new byte[81920];
          int read;
          while ((read = await stream.ReadAsync(buffer, 0, buffer.Length, token)
            .ConfigureAwait(false)) > 0)
            sha256.TransformBlock(buffer, 0, read, buffer, 0);

          // Finishes the hash with an empty block after all data went through TransformBlock.
          sha256.TransformFinalBlock(buffer, 0, 0);
          return IsChecksum(sha256.Hash, model);
        }
      }
    }

    private static bool IsChecksum(byte[] hash, BackgroundModel model)
    {
      // BitConverter yields hyphenated uppercase hex; the hyphens are stripped and the result is
      // compared case-insensitively with the stored digest.
      return string.Equals(BitConverter.ToString(hash).Replace("-", ""), model.Sha256, StringComparison.OrdinalIgnoreCase);
    }
  }
}
