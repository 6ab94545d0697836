using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace ImageEditor
{
    /// <summary>
    /// Builds the application data paths under [Company]\[Product].
    /// </summary>
    internal static class FolderPaths
    {
        internal static string CombineCompanyFolder(string baseFolder)
        {
            return Path.Combine(baseFolder, Application.CompanyName, Application.ProductName);
        }

        /// <summary>
        /// The candidate paths for a file, with duplicates removed case-insensitively.
        /// </summary>
        internal static IEnumerable<string> GetCandidatePaths(string fileName, string programData, string programFiles, string exeFolder)
        {
            return new List<string>
            {
                Path.Combine(programData, Application.ProductName, fileName),
                Path.Combine(CombineCompanyFolder(programData), fileName),
                Path.Combine(CombineCompanyFolder(programFiles), fileName),
                Path.Combine(exeFolder, fileName)
            }.Distinct(System.StringComparer.OrdinalIgnoreCase);
        }

    }
}
