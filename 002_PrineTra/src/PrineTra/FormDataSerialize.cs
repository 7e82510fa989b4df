using System;
using System.Globalization;
using System.Linq;
using System.Net;

namespace PrineTra
{
    /// <summary>
    /// Writes the public properties of an object (usually anonymous) as an
    /// application/x-www-form-urlencoded body, "name=value&amp;…" in declaration order.
    /// </summary>
    public static class FormDataSerialize
    {
        public static string Serialize(object data)
        {
            if (data == null)
                return "";

            return string.Join("&", data.GetType().GetProperties()
                .OrderBy(p => p.MetadataToken)
                .Select(p => WebUtility.UrlEncode(p.Name) + "=" + WebUtility.UrlEncode(Format(p.GetValue(data)))));
        }

        /// <summary>
        /// Numbers in the invariant culture, bool as true/false, dates as yyyy-MM-ddTHH:mm:ss, null
        /// as an empty value.
        /// </summary>
        private static string Format(object value)
        {
            switch (value)
            {
                case null:
                    return "";
                case bool b:
                    return b ? "true" : "false";
                case DateTime d:
                    return d.ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture);
                case IFormattable f:
                    return f.ToString(null, CultureInfo.InvariantCulture);
                default:
                    return value.ToString();
            }
        }
    }
}
