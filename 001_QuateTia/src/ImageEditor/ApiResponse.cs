using System.Text;
using Newtonsoft.Json;

namespace ImageEditor
{
    /// <summary>
    /// The reply on the api pipe (UTF-8 JSON); ErrorMessage is null when the request was handled.
    /// </summary>
    internal class ApiResponse
    {
        public string ErrorMessage { get; set; }

        public byte[] Serialize()
        {
            return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(this));
        }

        public static ApiResponse Deserialize(byte[] data)
        {
            return data == null ? null : JsonConvert.DeserializeObject<ApiResponse>(Encoding.UTF8.GetString(data));
        }

        public override string ToString()
        {
            return "ErrorMessage=" + ErrorMessage;
        }
    }
}
