/*
 * Describes each background removal method as an immutable instance, and four fixed static
 * instances are listed in All. File-backed methods carry a file name, byte size, SHA-256 hex
 * digest, input size and output flag, and a resource name marks the file as embedded; the other
 * two have only an id and a name. The dialog compares instances by reference, and ModelStore uses
 * Id, Sha256, Size and DownloadUrl to locate and check files.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using QuateTia.Screenpresso;

namespace SettingsForms
{
  /// <summary>
  /// Background removal method.
  /// </summary>
  internal sealed class BackgroundModel
  {
    private readonly string id;
    private readonly string name;
    private readonly string fileName;
    private readonly long size;
    private readonly string sha256;
    private readonly int inputSize;
    private readonly bool outputLogits;
    private readonly string resourceName;

    /// <summary>
    /// A null fileName makes HasFile false, and a null resourceName makes IsBundled false.
    /// </summary>
    private BackgroundModel(string id, string name, string fileName = null, long size = 0,
      string sha256 = null, int inputSize = 0, bool outputLogits = false, string resourceName = null)
    {
      this.id = id;
      this.name = name;
      this.fileName = fileName;
      this.size = size;
      this.sha256 = sha256;
      this.inputSize = inputSize;
      this.outputLogits = outputLogits;
      this.resourceName = resourceName;
    }

    internal string Id
    {
      get { return id; }
    }

    internal string Name
    {
      get { return name; }
    }

    internal string FileName
    {
      get { return fileName; }
    }

    internal long Size
    {
      get { return size; }
    }

    internal string Sha256
    {
      get { return sha256; }
    }

    internal int InputSize
    {
      get { return inputSize; }
    }

    internal bool OutputLogits
    {
      get { return outputLogits; }
    }

    internal string ResourceName
    {
      get { return resourceName; }
    }

    /// <summary>
    /// Whether this method uses an ONNX model.
    /// </summary>
    internal bool HasFile
    {
      get { return fileName != null; }
    }

    /// <summary>
    /// Whether the model is embedded in the assembly.
    /// </summary>
    internal bool IsBundled
    {
      get { return resourceName != null; }
    }

    internal string DownloadUrl
    {
      // The file name is appended to a fixed base, so this is meaningful only when HasFile is
      // true.
      get { return "https://models.example/rembg/v0.0.0/" + FileName; }
    }

    internal static BackgroundModel Find(string id)
    {
      // An unknown or null id falls back to Small, so a stored setting never yields null.
      return All.FirstOrDefault(model => model.Id == id) ?? Small;
    }

    public override string ToString()
    {
      // Color has no name, so ToString, which a combo box displays by default, supplies its
      // localized text.
      if (ReferenceEquals(this, Color))
        return Resources2.BackgroundRemovalColor;

      return name;
    }

    /// <summary>
    /// Small is embedded, and its size and digest still let LoadBundled check the resource.
    /// </summary>
    internal static readonly BackgroundModel Small = new BackgroundModel("u2netp", "U²-NetP",
      "u2netp.onnx", 4574861, "309c8469258dda742793dce0ebea8e6dd393174f89934733ecc8b14c76f4ddd8", 320, false,
      "QuateTia.Screenpresso.BackgroundRemoval.u2netp.onnx");

    /// <summary>
    /// Detailed has no resource name, so it is fetched through ModelStore.DownloadAsync.
    /// </summary>
    internal static readonly BackgroundModel Detailed = new BackgroundModel("birefnet-lite", "BiRefNet Lite",
      "BiRefNet-general-bb_swin_v1_tiny-epoch_232.onnx", 224005088, "5600024376f572a557870a5eb0afb1e5961636bef4e1e22132025467d0f03333",
      1024, true);

    internal static readonly BackgroundModel WindowsAi = new BackgroundModel("windows-ai", "Windows AI");

    internal static readonly BackgroundModel Color = new BackgroundModel("color", null);

    /// <summary>
    /// Order of the choices as listed.
    /// </summary>
    internal static readonly IReadOnlyList<BackgroundModel> All = Array.AsReadOnly(new[]
    {
      Small,
      Detailed,
      WindowsAi,
      Color
    });
  }
}
