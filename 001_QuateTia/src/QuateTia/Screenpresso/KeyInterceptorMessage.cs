using System.Windows.Forms;

namespace QuateTia.Screenpresso
{
    /// <summary>
    /// Class defines messages sent to KeyInterceptor
    /// </summary>
    public class KeyInterceptorMessage
    {
        /// <summary>
        /// Command telling which action KeyInterceptor should perform
        /// </summary>
        public enum MessageType
        {
            Test,       //	KeyInterceptor should reply with the message it has just received
            RegisterKey,    //	Message requesting a particular key registration
            UnregisterKey, //	Message requesting key unregistration; Keys field will contain a set of keys to unregister, Id will be ignored

            Dispose, //Message sent before closing the key interceptor client; keyinterceptor will disconnect the client
        }

        MessageType type;
        int id;
        Keys keys;
        bool win;

        /// <summary>
        /// Command to execute
        /// </summary>
        public MessageType Command
        {
            get { return type; }
            set { type = value; }
        }

        /// <summary>
        /// Key index to unregister
        /// </summary>
        public int Id
        {
            get { return id; }
            set { id = value; }
        }

        /// <summary>
        /// Combined keyboard keys
        /// </summary>
        public Keys Keys
        {
            get { return keys; }
            set { keys = value; }
        }

        /// <summary>
        /// Is windows key pressed
        /// </summary>
        public bool Win
        {
            get { return win; }
            set { win = value; }
        }

        /// <summary>
        /// Message bytes as sent on the json commands pipe (UTF-8 JSON)
        /// </summary>
        public byte[] Serialize()
        {
            return System.Text.Encoding.UTF8.GetBytes(Newtonsoft.Json.JsonConvert.SerializeObject(this));
        }
    }
}
