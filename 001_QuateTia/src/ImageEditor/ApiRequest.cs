using System.Drawing;
using System.IO;
using System.Text;
using Newtonsoft.Json;

namespace ImageEditor
{
    /// <summary>
    /// A request on the api pipe (UTF-8 JSON): the command line of a later launch, or a PNG
    /// pushed by the browser extension with the page's URL.
    /// </summary>
    internal class ApiRequest
    {
        public string[] Args { get; set; }

        public byte[] Png { get; set; }

        public string Url { get; set; }

        public Bitmap GetImage()
        {
            using (MemoryStream stream = new MemoryStream(Png))
            using (Image image = Image.FromStream(stream))
            {
                return new Bitmap(image);
            }
        }

        public byte[] Serialize()
        {
            return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(this));
        }

        public static bool TryDeserialize(byte[] data, out ApiRequest request)
        {
            try
            {
                request = JsonConvert.DeserializeObject<ApiRequest>(Encoding.UTF8.GetString(data));
                return true;
            }
            catch (JsonException)
            {
                request = null;
                return false;
            }
        }

        public override string ToString()
        {
            return string.Format("Args={0}, Png={1}, Url={2}", Args == null ? "null" : string.Join(" ", Args), Png == null ? "null" : Png.Length + " bytes", Url);
        }
    }
}
