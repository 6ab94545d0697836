using System.Text;
using Newtonsoft.Json;
using QuateTia.RalreTro;

namespace QuateTia.Screenpresso
{
    /// <summary>
    /// Reply of the KeyInterceptor helper on the json pipes: the result of a command (BoolValue),
    /// or the id of a pressed hotkey in a notification (IntValue)
    /// </summary>
    public class KeyInterceptorResponse
    {
        /// <summary>
        /// Result of a command, null when the helper gave none
        /// </summary>
        public bool? BoolValue { get; set; }

        /// <summary>
        /// Hotkey id of a notification, null when not set
        /// </summary>
        public int? IntValue { get; set; }

        /// <summary>
        /// Reads a message; null for null or empty data
        /// </summary>
        public static KeyInterceptorResponse Deserialize(byte[] data)
        {
            if (data == null || data.Length == 0)
            {
                return null;
            }
            return JsonConvert.DeserializeObject<KeyInterceptorResponse>(Encoding.UTF8.GetString(data));
        }

        /// <summary>
        /// Message bytes (UTF-8 JSON)
        /// </summary>
        public byte[] Serialize()
        {
            return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(this));
        }

        public override string ToString()
        {
            return XLoggerExtensions.ToString(this);
        }
    }
}
