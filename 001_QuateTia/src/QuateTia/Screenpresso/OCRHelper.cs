/*
 * Runs the Tesseract executable on an image file in the background through XAsync and returns the
 * recognized text. BeginOCR queues DoOCR, and DoOCR builds the command line, calls RunCommand and
 * reads Tesseract's output file. RunCommand polls for cancellation, turns error output into an
 * ApplicationException and retries one failed run. DoOCR catches and reports any exception itself
 * and returns null in that case.
 */
using System;
using System.IO;
using System.Diagnostics;
using System.Text;
using System.Threading;
using QuateTia.RalreTro;
using System.Globalization;

namespace QuateTia.Screenpresso
{
    public class OCRHelper : XAsync
    {
        static readonly XLogger _logger = new XLogger("OCRHelper", false);

        public void BeginOCR(string ocrExePath, float autoScaleFactor, string imageFilePath, object tag)
        {
            // XAsync runs the lambda. Its string result and the tag reach subscribers through the
            // StatusChanged event args.
            BeginOperation(
                () =>
                {
                    return DoOCR(ocrExePath, autoScaleFactor, imageFilePath);
                }, tag);
        }

        public string DoOCR(string ocrExePath, float autoScaleFactor, string imageFilePath)
        {
            // Calculate the output path. The output extension is added by Tesseract.
            string outputPath = Path.Combine(Path.GetTempPath(), "ocr_output.txt");

            _logger.StartMethod("DoOCR",
                "ocrExePath", ocrExePath,
                "autoScaleFactor", autoScaleFactor,
                "imageFilePath", imageFilePath,
                "outputPath", outputPath,
                "outputPathExists", File.Exists(outputPath));
            var step = "1";
            try
            {
                // Verify the well formed of the input path
                // NOT necessary but still there are some crashes because of this.
                if (!ScreenshotList.IsScreenshotFile(Path.GetDirectoryName(imageFilePath), "png"))
                    return null;
                step = "3";
                // The ".txt" is cut off the output path because Tesseract adds it itself:
                // "...\ocr_output.txt" becomes "...\ocr_output". The language code is filtered
                // before it is placed on the command line.
                var parameters = string.Format("\"{0}\" \"{1}\" -l {2} --psm 3", imageFilePath, outputPath.Substring(0, outputPath.Length - 4), SanitizeLanguage(App.Instance.Settings.LanguageForOCR));

                // Spawn tesseract process
                RunCommand(ocrExePath, parameters);

                step = "4";
                // Read file with the text.
                string text = null;
                // If Tesseract wrote no file, the result stays null, and OCR shows it as empty
                // text.
                if (File.Exists(outputPath))
                    text = File.ReadAllText(outputPath);

                step = "5";
                FireProgressChanged(100);
                return text;
            }
            catch (Exception ex)
            {
                // Errors are reported here and end as a null result rather than reaching the
                // caller.
                _logger.Exception("DoOCR", ex);
                global::ImageEditor.ExceptionReportForm.ShowException(null, ex, "DoOCR " + step);
            }
            finally
            {
                try
                {
                    // Deleting the output after every run keeps a later run from reading a stale
                    // file left by this one. Errors from the delete are ignored.
                    File.Delete(outputPath);
                }
                catch (Exception)
                {
                }
            }
            return null;
        }

        /// <summary>
        /// Keeps only letters, digits, '+', '_' and '-', so spaces and quotes never reach the
        /// argument string. For example, "eng+fra" stays unchanged and "eng --x" becomes "eng--x".
        /// Null or empty input gives an empty string.
        /// </summary>
        static string SanitizeLanguage(string language)
        {
            if (string.IsNullOrEmpty(language))
                return string.Empty;

            var builder = new StringBuilder(language.Length);
            foreach (var c in language)
            {
                if (char.IsLetterOrDigit(c) || c == '+' || c == '_' || c == '-')
                    builder.Append(c);
            }
            return builder.ToString();
        }

        string RunCommand(string exe, string parameters, int trials = 0)
        {
            _logger.StartMethod("RunCommand", "exe", exe, "parameters", parameters);
            try
            {
                var startInfo = new ProcessStartInfo(exe, parameters)
                {
                    UseShellExecute = false,
                    CreateNoWindow = true,
                    WorkingDirectory = Path.GetTempPath(),
                    RedirectStandardOutput = true,
                    RedirectStandardError = true
                };
                try
                {
                    // Standard output is decoded with the current culture's OEM code page. If that
                    // encoding can't be obtained, the default encoding is kept.
                    startInfo.StandardOutputEncoding = Encoding.GetEncoding(CultureInfo.CurrentCulture.TextInfo.OEMCodePage);
                }
                catch (Exception) { }

                using (var process = new Process { StartInfo = startInfo })
                {
                    process.Start();
                    // Polls once per second, so a cancel request is noticed within about a second.
                    while (!process.WaitForExit(1000))
                    {
                        if (CancellationPending)
                            break;
                    }

                    if (CancellationPending)
                    {
                        try
                        {
                            // After the kill the code waits a second before returning null.
                            // Failures of the kill are ignored.
                            process.Kill();
                            Thread.Sleep(1000);
                        }
                        catch
                        {
                        }
                        return null;
                    }

                    using (var reader = process.StandardOutput)
                    {
                        var result = reader.ReadToEnd();
                        // Standard error is read only when standard output is empty. It throws
                        // only if that text contains "error" in any letter case.
                        if (string.IsNullOrEmpty(result))
                        {
                            using (var errReader = process.StandardError)
                            {
                                var error = errReader.ReadToEnd();
                                if (error.ToLower().Contains("error"))
                                {
                                    _logger.Error("RunCommand", 1, "errorMessage", error);
                                    throw new ApplicationException(error);
                                }
                            }
                        }
                        return result;
                    }
                }
            }
            catch
            {
                // In some cases tessseract can throw the error "tesseract terminated unexpectedly". Retry after a few milliseconds
                if (trials > 0) throw;

                // The first failure (trials 0) waits two seconds and retries once with trials 1. A
                // second failure, including the ApplicationException above, is rethrown to DoOCR.
                Thread.Sleep(2000);

                return RunCommand(exe, parameters, ++trials);
            }
        }
    }
}
