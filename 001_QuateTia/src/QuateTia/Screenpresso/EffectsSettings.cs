/*
 * Holds the options for image effects: background color, border, reflection, shadow, rotation,
 * torn edges and grayscale, each kept in a field whose starting value is set in its initializer.
 * The DefaultValue attributes tell XmlSerializer which property values it may leave out of the
 * XML. Color values are not written directly; each Color property is ignored by XML and saved
 * through a string twin in HTML color form, under the Color property's own element name. Clone
 * copies every field with MemberwiseClone. Because every field is a value type, the copy shares no
 * state with the original.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Xml.Serialization;

namespace QuateTia.Screenpresso {

    /// <summary>
    /// Describes the effects settings.
    /// </summary>
    [Serializable()]
    public class EffectsSettings : ICloneable {

        /// <summary>
        /// The back color of the effects.
        /// </summary>
        private Color backColor = Color.Transparent;

        /// <summary>
        /// The border width.
        /// </summary>
        private int borderWidth = 3;

        /// <summary>
        /// The border radius.
        /// </summary>
        private int borderRadius = 20;

        /// <summary>
        /// The border color.
        /// </summary>
        private Color borderColor = Color.LightGray;

        /// <summary>
        /// The reflection.
        /// </summary>
        private float reflection = 0.3f;

        /// <summary>
        /// The reflection offset.
        /// </summary>
        private int reflectionOffset = 0;

        /// <summary>
        /// The shadow level.
        /// </summary>
        private float shadowLevel = 0.5f;

        /// <summary>
        /// The shadow setting.
        /// </summary>
        private bool shadowOnlyOnTheTightAndBottomSides;

        /// <summary>
        /// The rotation angle.
        /// </summary>
        private float rotationAngle;

        /// <summary>
        /// Each side has its own flag, so any mix of the four torn edges can be on at once; all
        /// start as false.
        /// </summary>
        private bool leftTornEdge;
        private bool rightTornEdge;
        private bool topTornEdge;
        private bool bottomTornEdge;

        /// <summary>
        /// The torn ratio.
        /// </summary>
        private int tornRatio = 10;

        /// <summary>
        /// The gray scale setting.
        /// </summary>
        private bool grayScale;

        /// <summary>
        /// Gets or sets the back color.
        /// </summary>
        [XmlIgnore()]
        public Color BackColor {
            // This Color value is the in-memory form; XML reads and writes it only through
            // BackColorHtml.
            get { return backColor; }
            set { backColor = value; }
        }

        /// <summary>
        /// Gets or sets the back color HTML.
        /// </summary>
        [DefaultValue("Transparent")]
        [XmlElement("BackColor")]
        public virtual string BackColorHtml {
            // ToHtml gives a color name for named colors such as Transparent and otherwise a
            // #RRGGBB string; the alpha channel is not part of the hex form, so a semi-transparent
            // unnamed color reads back as opaque.
            get { return ColorTranslator.ToHtml(backColor); }
            // FromHtml accepts both the name form and the # hex form, so any text the getter
            // writes can be read back.
            set { backColor = ColorTranslator.FromHtml(value); }
        }

        /// <summary>
        /// Gets or sets the border width.
        /// </summary>
        [DefaultValue(3)]
        public int BorderWidth {
            get { return borderWidth; }
            set { borderWidth = value; }
        }

        /// <summary>
        /// Gets or sets the border radius.
        /// </summary>
        [DefaultValue(20)]
        public int BorderRadius {
            get { return borderRadius; }
            set { borderRadius = value; }
        }
        /// <summary>
        /// Gets or sets the color of the border.
        /// </summary>
        [XmlIgnore()]
        public Color BorderColor {
            get { return borderColor; }
            set { borderColor = value; }
        }

        /// <summary>
        /// Gets or sets the color of the border HTML.
        /// </summary>
        [DefaultValue("LightGrey")]
        [XmlElement("BorderColor")]
        public virtual string BorderColorHtml {
            // Uses the same HTML form as BackColorHtml; the text written is whatever
            // ColorTranslator returns for the current border color.
            get { return ColorTranslator.ToHtml(borderColor); }
            set { borderColor = ColorTranslator.FromHtml(value); }
        }

        /// <summary>
        /// Gets or sets the reflection.
        /// </summary>
        [DefaultValue(0.3f)]
        public float Reflection {
            // The value is stored as given; no range is enforced here.
            get { return reflection; }
            set { reflection = value; }
        }

        /// <summary>
        /// Gets or sets the reflection offset.
        /// </summary>
        [DefaultValue(0)]
        public int ReflectionOffset {
            get { return reflectionOffset; }
            set { reflectionOffset = value; }
        }

        /// <summary>
        /// Gets or sets the shadow level.
        /// </summary>
        [DefaultValue(0.5f)]
        public float ShadowLevel {
            get { return shadowLevel; }
            set { shadowLevel = value; }
        }

        /// <summary>
        /// Gets or sets a value that indicates whether the shadow appears only on the tight and bottom sides.
        /// </summary>
        [DefaultValue(false)]
        public bool ShadowOnlyOnTheTightAndBottomSides {
            // The name is used as it stands; the flag is only stored here and defaults to false.
            get { return shadowOnlyOnTheTightAndBottomSides; }
            set { shadowOnlyOnTheTightAndBottomSides = value; }
        }

        /// <summary>
        /// Gets or sets the rotation angle.
        /// </summary>
        [DefaultValue(0)]
        public float RotationAngle {
            // Any float is kept without normalizing, so 370 and 10 are stored as different values.
            get { return rotationAngle; }
            set { rotationAngle = value; }
        }

        /// <summary>
        /// Gets or sets a value that indicates whether there is a torn edge at the left side.
        /// </summary>
        [DefaultValue(false)]
        public bool LeftTornEdge {
            get { return leftTornEdge; }
            set { leftTornEdge = value; }
        }

        /// <summary>
        /// Gets or sets a value that indicates whether there is a torn edge at the right side.
        /// </summary>
        [DefaultValue(false)]
        public bool RightTornEdge {
            get { return rightTornEdge; }
            set { rightTornEdge = value; }
        }

        /// <summary>
        /// Gets or sets a value that indicates whether there is a torn edge at the top side.
        /// </summary>
        [DefaultValue(false)]
        public bool TopTornEdge {
            get { return topTornEdge; }
            set { topTornEdge = value; }
        }

        /// <summary>
        /// Gets or sets a value that indicates whether there is a torn edge at the bottom side.
        /// </summary>
        [DefaultValue(false)]
        public bool BottomTornEdge {
            get { return bottomTornEdge; }
            set { bottomTornEdge = value; }
        }

        /// <summary>
        /// Gets or sets the torn ratio.
        /// </summary>
        [DefaultValue(10)]
        public int TornRatio {
            // Defaults to 10 and, like the other numbers here, is not range-checked.
            get { return tornRatio; }
            set { tornRatio = value; }
        }

        /// <summary>
        /// Gets or sets a value that indicates whether the colors should be converted to grayscale.
        /// </summary>
        [DefaultValue(false)]
        public bool GrayScale {
            get { return grayScale; }
            set { grayScale = value; }
        }

        /// <summary>
        /// Clones the current instance.
        /// </summary>
        /// <returns>A new instace cloned from the current instance.</returns>
        /// <inheritdoc />
        object ICloneable.Clone() {
            // The explicit interface member returns the typed Clone as an object, so both ways of
            // cloning produce the same kind of copy.
            return this.Clone();
        }

        /// <summary>
        /// Clones the current instance.
        /// </summary>
        /// <returns> A new instace cloned from the current instance.</returns>
        public EffectsSettings Clone() {
            // MemberwiseClone copies every field. All of them are ints, floats, bools or Color
            // structs, so the copy and the original can be changed independently afterwards.
            return (EffectsSettings) this.MemberwiseClone();
        }
    }
}
