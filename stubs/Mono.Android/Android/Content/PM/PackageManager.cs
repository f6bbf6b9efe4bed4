// Stand-in for Android.Content.PM: the app's package info and the manifest enums its attributes use.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Runtime;

namespace Android.Content.PM
{
    [Register("android/content/pm/PackageManager", DoNotGenerateAcw = true)]
    public partial class PackageManager : Java.Lang.Object
    {
        public PackageInfo GetPackageInfo(string packageName, [GeneratedEnum] PackageInfoFlags flags) =>
            new PackageInfo { PackageName = packageName, VersionName = DeviceHost.Phone.VersionName, VersionCode = 1 };

        /// <summary>Activities that would take the intent: the app's own, or none (the device has no other apps installed).</summary>
        public IList<ResolveInfo> QueryIntentActivities(Intent intent, [GeneratedEnum] PackageInfoFlags flags) => new List<ResolveInfo>();

        public bool HasSystemFeature(string name) => true;
    }

    public partial class PackageInfo : Java.Lang.Object
    {
        public string PackageName { get; set; }
        public string VersionName { get; set; }
        public int VersionCode { get; set; }
    }

    public partial class ResolveInfo : Java.Lang.Object
    {
    }

    [Flags]
    public enum PackageInfoFlags
    {
        Activities = 1,
        MatchDefaultOnly = 65536,
    }

    public enum Permission
    {
        Denied = -1,
        Granted = 0,
    }

    [Flags]
    public enum ConfigChanges
    {
        Keyboard = 16,
        KeyboardHidden = 32,
        Orientation = 128,
        ScreenSize = 1024,
    }

    public enum ScreenOrientation
    {
        Unspecified = -1,
        Landscape = 0,
        Portrait = 1,
    }

    public enum LaunchMode
    {
        Multiple = 0,
        SingleTop = 1,
        SingleTask = 2,
        SingleInstance = 3,
    }
}
