// Stand-in for Android.OS's device facts: the Android version the device reports, its clocks and folders.
using System;
using Android.Runtime;

namespace Android.OS
{
    public enum BuildVersionCodes
    {
        Kitkat = 19,
        Lollipop = 21,
        M = 23,
        N = 24,
        O = 26,
        P = 28,
    }

    public static class Build
    {
        public static string Manufacturer => "Device";
        public static string Model => "Stand-in";

        public static class VERSION
        {
            public static BuildVersionCodes SdkInt => BuildVersionCodes.P;
            public static string Release => "9";
        }
    }

    public static class SystemClock
    {
        /// <summary>
        /// Follows the device clock, so a clock moved ahead shows here, and gives 0 before the main
        /// looper starts; uptime and thread time repeat it, unlike Android.
        /// </summary>
        public static long ElapsedRealtime() => Looper.MainLooper?.Now ?? 0;
        public static long UptimeMillis() => ElapsedRealtime();
        public static long CurrentThreadTimeMillis() => ElapsedRealtime();
        public static void Sleep(long ms) => System.Threading.Thread.Sleep((int)ms);
    }

    [Register("android/os/Environment", DoNotGenerateAcw = true)]
    public partial class Environment : Java.Lang.Object
    {
        public static string DirectoryPictures => "Pictures";
        public static string DirectoryDownloads => "Download";
        public static string DirectoryDcim => "DCIM";

        public static Java.IO.File ExternalStorageDirectory => Dir("sdcard");

        public static Java.IO.File GetExternalStoragePublicDirectory(string type) => Dir(System.IO.Path.Combine("sdcard", type));

        static Java.IO.File Dir(string name)
        {
            var path = System.IO.Path.Combine(DeviceHost.Phone.DataDir, name);
            System.IO.Directory.CreateDirectory(path);
            return new Java.IO.File(path);
        }
    }
}
