/*
 * Holds the options for one capture, with every property stored in a private field. The field
 * initializers set the actual defaults, and the DefaultValue attributes match them. LinesColor
 * defaults to gray and HideVideoOpacity to false, and neither has an attribute.
 */
using System.ComponentModel;
using System.Windows;
using System.Windows.Media;
using QuateTia;

namespace ImageEditing
{
    /// <summary>Contains captures settings.</summary>
    internal sealed class CaptureSettings
    {
        /// <summary>
        /// Used by the rectangle capture, which throws when it is null; the other capture paths do
        /// not read it.
        /// </summary>
        [DefaultValue(null)]
        public Rect? Rect
        {
            get { return this.rect; }
            set { this.rect = value; }
        }

        /// <summary>
        /// Defaults to true, so a capture whose settings never set this includes the cursor when
        /// the engine asks for it.
        /// </summary>
        [DefaultValue(true)]
        public bool CaptureMouseCursor
        {
            get { return this.captureMouseCursor; }
            set { this.captureMouseCursor = value; }
        }

        [DefaultValue(true)]
        public bool HideCursor
        {
            get { return this.hideCursor; }
            set { this.hideCursor = value; }
        }

        public Color LinesColor
        {
            get { return this.linesColor; }
            set { this.linesColor = value; }
        }

        [DefaultValue(false)]
        public bool DisableMagnifier
        {
            get { return this.disableMagnifier; }
            set { this.disableMagnifier = value; }
        }

        [DefaultValue(true)]
        public bool DisableMagnifierGrid
        {
            get { return this.disableMagnifierGrid; }
            set { this.disableMagnifierGrid = value; }
        }

        [DefaultValue(false)]
        public bool DisableHelp
        {
            get { return this.disableHelp; }
            set { this.disableHelp = value; }
        }

        /// <summary>
        /// The default of 3 comes from the field initializer below; the attribute only documents
        /// it.
        /// </summary>
        [DefaultValue(3)]
        public int SnappingDepth
        {
            get { return this.snappingDepth; }
            set { this.snappingDepth = value; }
        }

        [DefaultValue(true)]
        public bool SnappingAnimate
        {
            get { return this.snappingAnimate; }
            set { this.snappingAnimate = value; }
        }

        [DefaultValue(false)]
        public bool CaptureOneScreenOnly
        {
            get { return this.captureOneScreenOnly; }
            set { this.captureOneScreenOnly = value; }
        }

        public bool HideVideoOpacity
        {
            get { return this.hideVideoOpacity; }
            set { this.hideVideoOpacity = value; }
        }

        /// <summary>
        /// Internal, so only code in this assembly can flag a capture as meant for the editor.
        /// </summary>
        internal bool IsEditorCapture
        {
            get { return this.isEditorCapture; }
            set { this.isEditorCapture = value; }
        }

        public override string ToString()
        {
            // Formats the settings for the log messages the engine writes.
            return XLoggerExtensions.ToString(this);
        }
        private Rect? rect;
        private bool captureMouseCursor = true;
        private bool hideCursor = true;
        private Color linesColor = Colors.Gray;
        private bool disableMagnifier;
        private bool disableMagnifierGrid = true;
        private bool disableHelp;
        private int snappingDepth = 3;
        private bool snappingAnimate = true;
        private bool captureOneScreenOnly;
        private bool hideVideoOpacity;
        private bool isEditorCapture;
    }
}
