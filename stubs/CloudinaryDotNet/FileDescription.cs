// Stand-in for CloudinaryDotNet.FileDescription: a local file to upload.
using System.IO;

namespace CloudinaryDotNet
{
    public class FileDescription
    {
        public FileDescription(string filePath)
        {
            this.FilePath = filePath;
            this.Name = Path.GetFileName(filePath);
        }

        public string FilePath { get; set; }

        public string Name { get; set; }
    }
}
