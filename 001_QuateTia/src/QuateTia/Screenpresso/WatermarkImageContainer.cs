using System;
using System.Drawing;
using System.Runtime.Serialization;

namespace QuateTia.Screenpresso
{
    /// <summary>
    /// The image of the watermark, placed by the watermark settings over a screenshot or video; it
    /// draws like any image shape, with the watermark's ImageSettings.
    /// </summary>
    [Serializable]
    internal class WatermarkImageContainer : ImageContainer
    {
        public WatermarkImageContainer(SettingsForms.EffectPictureBox parent, Image image)
            : base(parent, image)
        {
        }

        public WatermarkImageContainer(SerializationInfo info, StreamingContext ctxt)
            : base(info, ctxt)
        {
        }

        public override DrawableContainerType ContainerType => DrawableContainerType.WatermarkImage;
    }
}
