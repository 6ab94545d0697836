using System;
using System.IO;
using System.Windows.Forms;
using QuateTia.RalreTro;

namespace QuateTia.Screenpresso
{
    /// <summary>
    /// Finds the Tesseract OCR engine that OCRHelper runs: in an "OCR" folder beside the other
    /// packs (Android, Video Pack), else in Tesseract's own install folder. When it is missing,
    /// the user is asked to download and extract it into the pack folder, and the folder is
    /// checked again after OK.
    /// </summary>
    public class OCRInstaller
    {
        private const string ExeName = "tesseract.exe";
        private const string DownloadUrl = "https://github.com/tesseract-ocr/tesseract";
        private static readonly XLogger Log = new XLogger("OCRInstaller", false);
        private readonly IWin32Window owner;

        public OCRInstaller(IWin32Window owner)
        {
            this.owner = owner;
        }

        public static string OcrFolder
        {
            get { return Path.Combine(Path.GetDirectoryName(ImageEditor.Installer.AndroidFolder), "OCR"); }
        }

        /// <summary>The engine's path, or null when it is not there and the user did not provide it.</summary>
        public string GetExePath()
        {
            while (true)
            {
                string path = FindExe();
                if (path != null)
                    return path;

                Log.Info("GetExePath", 1, "missing", OcrFolder);
                string message = string.Format(Resources2.PleaseDownloadOCRFrom2AndExtractFilesTo3ClickOkButtonWhenThisIsDone, DownloadUrl, OcrFolder, Environment.NewLine);
                if (XMessageBox.Show(owner, message, AppInfo.Title, MessageBoxButtons.OKCancel, MessageBoxIcon.Information) != DialogResult.OK)
                    return null;
                Directory.CreateDirectory(OcrFolder);
            }
        }

        private static string FindExe()
        {
            foreach (string folder in new[]
            {
                OcrFolder,
                Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles), "Tesseract-OCR")
            })
            {
                string path = Path.Combine(folder, ExeName);
                if (File.Exists(path))
                    return path;
            }
            return null;
        }
    }
}
