/*
 * Turns a DrawableContainerType value into a new shape container tied to a parent control, and
 * throws NotImplementedException for any value without a case. It also declares DrawableControl,
 * the picture-box control passed as that parent, which adds only an integer Offset property.
 */
using QuateTia.Screenpresso;
using System;
using System.Drawing;
using System.ComponentModel;
using System.Drawing.Drawing2D;

namespace ImageEditor
{
    internal static class DrawableFactory
    {
        /// <summary>
        /// Written as an extension method, so callers write containerType.Create(parent); the
        /// exception message carries the value's name.
        /// </summary>
        public static DrawableContainer Create(this DrawableContainerType containerType, DrawableControl parent)
        {
            return containerType switch
            {
                DrawableContainerType.Ellipse => new EllipseContainer(parent),
                DrawableContainerType.Line => new LineContainer(parent),
                DrawableContainerType.Num => new NumContainer(parent),
                DrawableContainerType.Rectangle => new RectangleContainer(parent),
                DrawableContainerType.Bubble => new TextBubbleContainer(parent),
                DrawableContainerType.Text => new TextContainer(parent),
                DrawableContainerType.Highlighter => new HighlighterContainer(parent),
                DrawableContainerType.MagnifyingGlass => new MagnifyingGlassContainer(parent),
                DrawableContainerType.Brace => new BraceContainer(parent),
                DrawableContainerType.FreeHand => new FreeHandContainer(parent),
                DrawableContainerType.Polygon => new PolygonContainer(parent),
                DrawableContainerType.Blur => new BlurContainer(parent),
                _ => throw new NotImplementedException(containerType.ToString())
            };
        }
    }

    /// <summary>
    /// Adds Offset to EffectPictureBox and inherits all other behaviour.
    /// </summary>
    internal class DrawableControl : SettingsForms.EffectPictureBox
    {
        private int _offset;

        /// <summary>
        /// Visible makes the Windows Forms designer write this value into the generated form code.
        /// Opacity (100 by default) comes from EffectPictureBox, the canvas the shapes take.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public int Offset { get => _offset; set => _offset = value; }
    }
}
