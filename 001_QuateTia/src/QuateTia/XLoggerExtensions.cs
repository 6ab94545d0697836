using System;
using System.Collections;
using System.Reflection;
using System.Text;

namespace QuateTia
{
    /// <summary>
    /// Text forms of objects and lists for log entries.
    /// </summary>
    public static class XLoggerExtensions
    {
        /// <summary>
        /// "TypeName { Property=value, ... }" from the public readable properties of the object.
        /// Called from the objects' own ToString overrides, so it never calls the object's ToString.
        /// </summary>
        public static string ToString(object value)
        {
            if (value == null)
                return "null";
            Type type = value.GetType();
            StringBuilder sb = new StringBuilder();
            sb.Append(type.Name).Append(" {");
            bool first = true;
            foreach (PropertyInfo property in type.GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                if (!property.CanRead || property.GetIndexParameters().Length > 0)
                    continue;
                object propertyValue;
                try
                {
                    propertyValue = property.GetValue(value, null);
                }
                catch (Exception ex)
                {
                    propertyValue = ex.GetBaseException().GetType().Name;
                }
                sb.Append(first ? " " : ", ").Append(property.Name).Append('=');
                if (propertyValue is string || !(propertyValue is IEnumerable enumerable))
                    sb.Append(propertyValue ?? "null");
                else
                    sb.Append(enumerable.ToStringLogger());
                first = false;
            }
            sb.Append(" }");
            return sb.ToString();
        }

        /// <summary>
        /// "[item1, item2, ...]", or "null".
        /// </summary>
        public static string ToStringLogger(this IEnumerable values)
        {
            if (values == null)
                return "null";
            StringBuilder sb = new StringBuilder("[");
            bool first = true;
            foreach (object item in values)
            {
                if (!first)
                    sb.Append(", ");
                sb.Append(item ?? "null");
                first = false;
            }
            return sb.Append(']').ToString();
        }

        /// <summary>
        /// An image for the log: its size in pixels, resolution and pixel format, or "null".
        /// </summary>
        public static string ToStringLogger(this System.Windows.Media.Imaging.BitmapSource image)
        {
            if (image == null)
                return "null";
            return image.PixelWidth + "x" + image.PixelHeight + " px, " + image.DpiX + "x" + image.DpiY + " dpi, " + image.Format;
        }
    }
}
