/*
 * Content node for an uploaded image, whose attrs include the pixel size, read by decoding the
 * local file.
 */
using System.Drawing;
using Newtonsoft.Json;

namespace ImageEditor
{
    internal sealed class ImageNode : ContentNode
    {
        public const string ImageTypeName = "image";

        public ImageNode(UploadAsset asset)
        {
            Type = ImageTypeName;

            // The bitmap is read only for its width and height, and the using block disposes it as
            // soon as the attributes are built.
            using (Bitmap bmp = ImageHelper.LoadImage(asset.FilePath, true))
            {
                Attributes = new ImageAttributes2
                {
                    Src = asset.Url,
                    Alt = asset.GetFileName(),
                    Title = asset.GetFileName(),
                    Width = bmp.Width,
                    Height = bmp.Height
                };
            }
        }

        [JsonProperty("attrs")]
        public ImageAttributes2 Attributes { get; set; }
    }
}
