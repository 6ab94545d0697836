using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace QuateTia.RalreTro
{
    /// <summary>
    /// Picture box whose image can also be named by a key of an image list.
    /// </summary>
    public class XPictureBox : PictureBox
    {
        private string imageKey;
        private ImageList imageList;

        /// <summary>
        /// Name of the shown image; when <see cref="ImageList"/> holds an image under this key,
        /// that image is shown.
        /// </summary>
        [DefaultValue(null)]
        public string ImageKey
        {
            get { return imageKey; }
            set
            {
                imageKey = value;
                ApplyImageKey();
            }
        }

        [DefaultValue(null)]
        public ImageList ImageList
        {
            get { return imageList; }
            set
            {
                imageList = value;
                ApplyImageKey();
            }
        }

        private void ApplyImageKey()
        {
            if (imageList != null && !string.IsNullOrEmpty(imageKey) && imageList.Images.ContainsKey(imageKey))
                Image = imageList.Images[imageKey];
        }
    }
}
