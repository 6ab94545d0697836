using System.IO;
using HttpHelper = global::ImageEditor.HttpHelper;

namespace SettingsForms
{
  /// <summary>
  /// A local file sent to Linear: its path, and the asset URL Linear gives back once uploaded.
  /// </summary>
  internal class UploadedAsset
  {
    public UploadedAsset(string filePath)
    {
      this.FilePath = filePath;
    }

    public string FilePath { get; }

    public string Url { get; set; }

    /// <summary>
    /// The file name, as sent to Linear and as written in the issue description.
    /// </summary>
    public string ivi()
    {
      return Path.GetFileName(this.FilePath);
    }

    /// <summary>
    /// The MIME type of the file.
    /// </summary>
    public string ivj()
    {
      return HttpHelper.GetMimeType(this.FilePath);
    }

    public long GetFileSize()
    {
      return new FileInfo(this.FilePath).Length;
    }
  }
}
