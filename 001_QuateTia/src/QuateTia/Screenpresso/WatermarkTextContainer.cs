using System;
using System.Runtime.Serialization;

namespace QuateTia.Screenpresso
{
    /// <summary>
    /// The text of the watermark, drawn like a text shape with the watermark's TextSettings.
    /// IsTimestamp tells that the text is the capture date and time rather than a fixed text.
    /// </summary>
    [Serializable]
    internal class WatermarkTextContainer : TextContainer
    {
        public WatermarkTextContainer(SettingsForms.EffectPictureBox parent, bool isTimestamp)
            : base(parent)
        {
            IsTimestamp = isTimestamp;
        }

        public WatermarkTextContainer(SerializationInfo info, StreamingContext ctxt)
            : base(info, ctxt)
        {
            IsTimestamp = info.GetBoolean("isTimestamp");
        }

        public override DrawableContainerType ContainerType => DrawableContainerType.WatermarkText;

        public bool IsTimestamp { get; }

        public override void GetObjectData(SerializationInfo info, StreamingContext ctxt)
        {
            base.GetObjectData(info, ctxt);
            info.AddValue("isTimestamp", IsTimestamp);
        }
    }
}
