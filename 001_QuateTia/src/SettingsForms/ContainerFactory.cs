/*
 * Maps each DrawableContainerType value to a new container of the matching class, bound to the
 * given EffectPictureBox. Because it is an extension method, callers write type.Create(box). Every
 * call returns a fresh instance, so no two calls share a container. Any value without a case,
 * including numbers outside the named members, ends in NotImplementedException carrying that
 * value's name or number.
 */
using QuateTia.Screenpresso;
using System;

namespace SettingsForms {
    static class ContainerFactory {
        public static DrawableContainer Create(this DrawableContainerType containerType, EffectPictureBox parent) {
            switch (containerType) {
            case DrawableContainerType.Rectangle:    return new RectangleContainer(parent);
            case DrawableContainerType.Bubble:       return new TextBubbleContainer(parent);
            case DrawableContainerType.Text:         return new TextContainer(parent);
            case DrawableContainerType.Ellipse:      return new EllipseContainer(parent);
            case DrawableContainerType.Line:         return new LineContainer(parent);
            case DrawableContainerType.Num:          return new NumContainer(parent);
            case DrawableContainerType.Highlighter:  return new HighlighterContainer(parent);
            case DrawableContainerType.MagnifyingGlass: return new MagnifyingGlassContainer(parent);
            case DrawableContainerType.Brace:        return new BraceContainer(parent);
            case DrawableContainerType.FreeHand:     return new FreeHandContainer(parent);
            case DrawableContainerType.Polygon:      return new PolygonContainer(parent);
            case DrawableContainerType.Blur:         return new BlurContainer(parent);
            default:    throw new NotImplementedException(containerType.ToString());
            }
        }
    }
}
