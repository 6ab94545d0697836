/*
 * Converts between Bitmap and JPEG XL by running cjxl.exe or djxl.exe from the image pack folder
 * returned by Installer. Each method writes its input to a temp file, runs the tool with the input
 * and output paths, reads the output file, and deletes both temp files in a finally block. The
 * tools' standard error text is logged at debug level.
 */
using QuateTia;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace ImageEditor
{
    /// <summary>
    /// Provides helper methods to save Image in the JPEG XL (.jxl) format and to 
    /// load Image from .jxl (JPEG XL) files using the external "cjxl.exe" and "djxl.exe" executables.
    /// </summary>
    /// <remarks> JpegXl Reference: <a href="https://github.com/libjxl/libjxl"/> JpegXl Encoder: <a href="https://github.com/libjxl/libjxl/blob/main/tools/cjxl_main.cc"/> JpegXl Decoder: <a href="https://github.com/libjxl/libjxl/blob/main/tools/djxl.cc"/>
    ///</remarks>
	internal static class JxlHelper
	{
        private static readonly XLogger _logger = new XLogger("JxlHelper", false);

        /// <summary>
        /// Returns false when no image pack folder is available, and true once the encoded bytes
        /// have been written to the stream. Exceptions from the bitmap save, the process or the
        /// file read propagate after cleanup.
        /// </summary>
        public static bool Save(System.Drawing.Bitmap bitmap, Stream stream)
        {
            _logger.StartMethod(nameof(Save));

            var installer = new Installer(null);
            var imagePackFolder = installer.InstallImagePack();
            if (imagePackFolder == null) { return false; }  // Operation was cancelled by the user

            var cjxlPathName = Path.Combine(imagePackFolder, "cjxl.exe");
            var jpgTempPathName = Path.GetTempFileName() + ".jpg";
            // Each temp path is a unique temp file name with an extension appended, so the input
            // and output paths never collide.
            var jxlTempPathName = Path.GetTempFileName() + ".jxl";

            try
            {
                bitmap.Save(jpgTempPathName);

                var processInfo = new ProcessStartInfo
                {
                    FileName = cjxlPathName,
                    Arguments = $"\"{jpgTempPathName}\" \"{jxlTempPathName}\"",
                    WorkingDirectory = Path.GetTempPath(),
                    UseShellExecute = false,
                    RedirectStandardOutput = true,
                    RedirectStandardError = true,
                    CreateNoWindow = true
                };

                using (var process = new Process { StartInfo = processInfo })
				{
					process.Start();
					// Reading standard error to the end blocks until the tool closes that stream,
					// before the output file is read.
					string error = process.StandardError.ReadToEnd();
					_logger.Debug(nameof(Save), error);
				}

				// If the encoder produced no file, ReadAllBytes throws and nothing is written to
				// the stream.
				var bytes = File.ReadAllBytes(jxlTempPathName);
                stream.Write(bytes, 0, bytes.Length);
                return true;
            }
            finally
            {
                // This runs on success and on failure. File.Delete does not throw when a file is
                // missing.
                File.Delete(jpgTempPathName);
                File.Delete(jxlTempPathName);
                _logger.Info(nameof(Save), 1, "Finished", true);
            }
        }

        /// <returns>Bitmap or null (if operation was cancelled by the user).</returns>
        public static System.Drawing.Bitmap FromStream(Stream stream)
        {
            _logger.StartMethod(nameof(FromStream));

            var installer = new Installer(null);
            var imagePackFolder = installer.InstallImagePack();
            if (imagePackFolder == null) { return null; }  // Operation was cancelled by the user

            var djxlPathName = Path.Combine(imagePackFolder, "djxl.exe");
            var jxlTempPathName = Path.GetTempFileName() + ".jxl";
            var jpgTempPathName = Path.GetTempFileName() + ".jpg";

            try
            {
                // The whole input stream is read and written to the temp .jxl file that djxl takes
                // as input.
                File.WriteAllBytes(jxlTempPathName, FileUtilities.ReadToEnd(stream, null, null));

                var processInfo = new ProcessStartInfo
                {
                    FileName = djxlPathName,
                    Arguments = $"\"{jxlTempPathName}\" \"{jpgTempPathName}\"",
                    WorkingDirectory = Path.GetTempPath(),
                    UseShellExecute = false,
                    RedirectStandardOutput = true,
                    RedirectStandardError = true,
                    CreateNoWindow = true
                };

                using (var process = new Process { StartInfo = processInfo })
				{
					process.Start();
					string error = process.StandardError.ReadToEnd();
					_logger.Debug(nameof(FromStream), error);
				}
				// The decoded image is loaded here, before the finally block deletes its temp
				// file.
				return ImageHelper.LoadImage(jpgTempPathName, true);
            }
            finally
            {
                File.Delete(jxlTempPathName);
                File.Delete(jpgTempPathName);
                _logger.Info(nameof(FromStream), 1, "Finished", true);
            }
        }
    }

}
