// Stand-in for Android.Util: logging (to the device log), display metrics and unit types.
using Android.Runtime;

namespace Android.Util
{
    public static class Log
    {
        public static int Debug(string tag, string msg) => Write("D", tag, msg);
        public static int Info(string tag, string msg) => Write("I", tag, msg);
        public static int Warn(string tag, string msg) => Write("W", tag, msg);
        public static int Error(string tag, string msg) => Write("E", tag, msg);
        public static int Verbose(string tag, string msg) => Write("V", tag, msg);

        static int Write(string level, string tag, string msg)
        {
            DeviceHost.Phone.Logcat(level + "/" + tag + ": " + msg);
            // Always 0, where the library returns the number of bytes written.
            return 0;
        }
    }

    [Register("android/util/DisplayMetrics", DoNotGenerateAcw = true)]
    public partial class DisplayMetrics : Java.Lang.Object
    {
        public float Density { get; set; } = 3;
        public int WidthPixels { get; set; } = 1080;
        public int HeightPixels { get; set; } = 1920;
        public float ScaledDensity { get; set; } = 3;
    }

    public enum ComplexUnitType
    {
        Px = 0,
        Dip = 1,
        Sp = 2,
    }

    public static class TypedValue
    {
        /// <summary>
        /// Sp scales by Density here, not by ScaledDensity.
        /// </summary>
        public static float ApplyDimension(ComplexUnitType unit, float value, DisplayMetrics metrics) => unit == ComplexUnitType.Px ? value : value * metrics.Density;
    }
}

namespace Android.Speech.Tts
{
    internal static class NamespaceMarker { }
}
