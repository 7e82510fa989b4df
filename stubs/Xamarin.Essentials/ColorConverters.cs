// Stand-in for Xamarin.Essentials.ColorConverters: a colour from "#RGB", "#ARGB", "#RRGGBB" or "#AARRGGBB".
using System;
using System.Drawing;
using System.Globalization;

namespace Xamarin.Essentials
{
    public static class ColorConverters
    {
        public static Color FromHex(string hex)
        {
            if (hex == null)
                throw new ArgumentNullException(nameof(hex));
            var h = hex.TrimStart('#');
            if (h.Length == 3 || h.Length == 4)
            {
                var expanded = "";
                foreach (var c in h)
                    expanded += new string(c, 2);
                h = expanded;
            }
            if (h.Length == 6)
                h = "FF" + h;
            if (h.Length != 8)
                return Color.Empty;
            return Color.FromArgb(int.Parse(h, NumberStyles.HexNumber, CultureInfo.InvariantCulture));
        }
    }
}
