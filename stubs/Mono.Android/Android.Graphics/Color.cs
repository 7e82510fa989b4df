// Stand-in for android.graphics.Color as Xamarin binds it: a packed ARGB colour value.
using System;
using System.Globalization;

namespace Android.Graphics
{
    public partial struct Color : IEquatable<Color>
    {
        private readonly int argb;

        public Color(int argb)
        {
            this.argb = argb;
        }

        public Color(byte r, byte g, byte b) : this(r, g, b, 255)
        {
        }

        public Color(byte r, byte g, byte b, byte a)
        {
            argb = (a << 24) | (r << 16) | (g << 8) | b;
        }

        public int ToArgb() => argb;

        public byte A => (byte)(argb >> 24);
        public byte R => (byte)(argb >> 16);
        public byte G => (byte)(argb >> 8);
        public byte B => (byte)argb;

        public static Color Black => new Color(unchecked((int)0xFF000000));
        public static Color White => new Color(unchecked((int)0xFFFFFFFF));
        public static Color Gray => new Color(unchecked((int)0xFF888888));
        public static Color Orange => new Color(unchecked((int)0xFFFFA500));

        public static Color Argb(int alpha, int red, int green, int blue)
        {
            return new Color((byte)red, (byte)green, (byte)blue, (byte)alpha);
        }

        public static Color Rgb(int red, int green, int blue)
        {
            return new Color((byte)red, (byte)green, (byte)blue);
        }

        // #RRGGBB or #AARRGGBB (the forms android.graphics.Color.parseColor reads).
        public static Color ParseColor(string colorString)
        {
            if (colorString == null || colorString.Length < 7 || colorString[0] != '#' || (colorString.Length != 7 && colorString.Length != 9)
                || !uint.TryParse(colorString.Substring(1), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out var v))
                throw new ArgumentException("Unknown color");
            if (colorString.Length == 7)
                v |= 0xFF000000;
            return new Color(unchecked((int)v));
        }

        public static implicit operator int(Color c) => c.argb;

        public bool Equals(Color other) => argb == other.argb;

        public override bool Equals(object obj) => obj is Color c && Equals(c);

        public override int GetHashCode() => argb;

        public static bool operator ==(Color a, Color b) => a.Equals(b);

        public static bool operator !=(Color a, Color b) => !a.Equals(b);

        public override string ToString() => "#" + ((uint)argb).ToString("X8");
    }
}
