// Stand-in for Android.Graphics.Color: an ARGB colour value.
using System.Globalization;

namespace Android.Graphics
{
    public struct Color
    {
        readonly int argb;
        public Color(int argb) { this.argb = argb; }
        public Color(int r, int g, int b) : this(255 << 24 | r << 16 | g << 8 | b) { }

        public int ToArgb() => argb;
        public static implicit operator int(Color color) => color.argb;

        public static Color Argb(int alpha, int red, int green, int blue) => new Color(alpha << 24 | red << 16 | green << 8 | blue);

        // "#RRGGBB" or "#AARRGGBB", as Android parses it.
        public static Color ParseColor(string colorString)
        {
            int v = int.Parse(colorString.Substring(1), NumberStyles.HexNumber);
            return new Color(colorString.Length == 7 ? v | 255 << 24 : v);
        }

        public override string ToString() => "#" + argb.ToString("X8");
    }
}
