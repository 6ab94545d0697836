/*
 * Leaf node of type "text" whose string is serialized under the "text" key.
 */
using System;
using Newtonsoft.Json;

namespace ImageEditor
{
    internal sealed class TextNode : ContentNode
    {
        public const string TextTypeName = "text";

        private string text;

        public TextNode()
        {
            Type = TextTypeName;
        }

        /// <summary>
        /// Plain backing-field property: the getter returns whatever was stored, including null.
        /// </summary>
        [JsonProperty("text")]
        public string Text
        {
            get
            {
                return text;
            }
            set
            {
                text = value;
            }
        }
    }
}
