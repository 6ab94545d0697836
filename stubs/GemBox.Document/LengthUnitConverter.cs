// Stand-in for GemBox.Document.LengthUnitConverter: converts lengths between units (72 points to
// the inch, 96 pixels to the inch).
using System;

namespace GemBox.Document
{
    public static class LengthUnitConverter
    {
        public static double Convert(double value, LengthUnit fromUnit, LengthUnit toUnit)
        {
            return value * PointsPer(fromUnit) / PointsPer(toUnit);
        }

        private static double PointsPer(LengthUnit unit)
        {
            switch (unit)
            {
                case LengthUnit.Point: return 1;
                case LengthUnit.Inch: return 72;
                case LengthUnit.Centimeter: return 72 / 2.54;
                case LengthUnit.Millimeter: return 72 / 25.4;
                case LengthUnit.Pixel: return 72 / 96.0;
                default: throw new ArgumentOutOfRangeException(nameof(unit));
            }
        }
    }
}
