/*
 * Extension readers for XML attributes that return the caller's default when the attribute is
 * absent. The bool, double and int readers parse with the invariant culture, so an attribute that
 * is present but malformed throws instead of giving the default.
 */
using System;
using System.Globalization;
using System.Xml.Linq;

namespace Providers.HaspAPI.Xml
{
    public static class XElementExtension
    {
        public static bool BoolAttributeValue(this XElement elem, string attribute, bool defaultValue = false)
        {
            XAttribute attr = elem.Attribute(attribute);
            if (attr != null)
                return Convert.ToBoolean(attr.Value, CultureInfo.InvariantCulture);
            return defaultValue;
        }

        public static double DoubleAttributeValue(this XElement elem, string attribute,
            double defaultValue = Double.NaN)
        {
            XAttribute attr = elem.Attribute(attribute);
            if (attr != null)
                return double.Parse(attr.Value, CultureInfo.InvariantCulture);
            return defaultValue;
        }

        public static int IntAttributeValue(this XElement elem, string attribute, int defaultValue = 0)
        {
            XAttribute attr = elem.Attribute(attribute);
            // An attribute that is empty or not numeric throws FormatException instead of
            // returning the default.
            if (attr != null)
                return int.Parse(attr.Value, CultureInfo.InvariantCulture);
            return defaultValue;
        }

        public static string StringAttributeValue(this XElement elem, string attribute, string defaultValue = "")
        {
            // The default is an empty string, so callers comparing or storing the result do not
            // get null unless they pass null as the default.
            return elem.Attribute(attribute)?.Value ?? defaultValue;
        }

        public static T EnumAttributeValue<T>(this XElement elem, string attribute, T defaultValue) where T: struct, IConvertible
        {
            // The struct, IConvertible constraint also admits types such as int, so this run-time
            // check is what limits T to enums.
            if (!typeof(T).IsEnum)
            {
                throw new ArgumentException("T must be an enumerated type");
            }

            T value;
            // Enum.TryParse accepts names or numeric text and is case-sensitive here. A missing
            // attribute passes null, which fails the parse and returns the default.
            return Enum.TryParse(elem.Attribute(attribute)?.Value, out value) ? value : defaultValue;
        }
    }
}
