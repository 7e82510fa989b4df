// Stand-in for the platform's reading of layout sizes and dimensions (match_parent, wrap_content, 16dp,
// 12sp, @dimen/x) into pixels of the Device's display.
using System;
using System.Globalization;
using Android.Util;

namespace Android.Content.Res
{
    internal static class Dimension
    {
        public const string AndroidNs = "http://schemas.android.com/apk/res/android";

        // layout_width/height and margins: -1 for match/fill_parent, -2 for wrap_content, else pixels; the fallback when absent or unreadable.
        public static int ParseSize(string text, int fallback)
        {
            if (string.IsNullOrEmpty(text))
                return fallback;
            switch (text)
            {
                case "match_parent":
                case "fill_parent":
                    return -1;
                case "wrap_content":
                    return -2;
            }
            var v = ParseDimension(ResourceTable.ResolveValue(text), Resources.System.DisplayMetrics, float.NaN);
            return float.IsNaN(v) ? fallback : (int)Math.Round(v);
        }

        public static float ParseDimension(string text, DisplayMetrics metrics, float fallback = 0)
        {
            if (string.IsNullOrEmpty(text))
                return fallback;
            text = text.Trim();
            int end = 0;
            while (end < text.Length && (char.IsDigit(text[end]) || text[end] == '.' || text[end] == '-'))
                end++;
            if (!float.TryParse(text.Substring(0, end), NumberStyles.Float, CultureInfo.InvariantCulture, out var n))
                return fallback;
            // Only dp, dip, sp and px, or no unit, are read here; the platform also takes pt, in
            // and mm, which give the fallback in this stub.
            switch (text.Substring(end))
            {
                case "dp":
                case "dip":
                    return TypedValue.ApplyDimension(ComplexUnitType.Dip, n, metrics);
                case "sp":
                    return TypedValue.ApplyDimension(ComplexUnitType.Sp, n, metrics);
                case "px":
                case "":
                    return n;
            }
            return fallback;
        }
    }
}
