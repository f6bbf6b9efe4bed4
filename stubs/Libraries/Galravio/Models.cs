// Stand-in for the map SDK's plain data types and events the bindings and the app name, and the namespaces the app only
// imports.
using System;
using System.Collections.Generic;
using Android.Runtime;
using Com.Galravio.Util;

namespace Com.Galravio.Apis.Routing
{
    [Register("com/galravio/apis/routing/Trip", DoNotGenerateAcw = true)]
    public class Trip : Java.Lang.Object
    {
        public IList<GeoPoint> Path { get; set; } = new List<GeoPoint>();
    }
}

namespace Com.Galravio.Apis.Distance
{
    [Register("com/galravio/apis/distance/Distance", DoNotGenerateAcw = true)]
    public class Distance : Java.Lang.Object
    {
    }

    [Register("com/galravio/apis/distance/DistanceListener", DoNotGenerateAcw = true)]
    public abstract class DistanceListener : Java.Lang.Object
    {
        static IntPtr java_class_handle;
        protected internal static IntPtr class_ref => JNIEnv.FindClass("com/galravio/apis/distance/DistanceListener", ref java_class_handle);
        protected DistanceListener(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public abstract void OnResult(int p0, IList<Distance> p1);
    }
}

namespace Com.Galravio.Beacon.DB
{
    [Register("com/galravio/beacon/db/LocationModel", DoNotGenerateAcw = true)]
    public class LocationModel : Java.Lang.Object
    {
    }
}

namespace Com.Galravio.Beacon.Model
{
    [Register("com/galravio/beacon/model/DeviceInfo", DoNotGenerateAcw = true)]
    public class DeviceInfo : Java.Lang.Object
    {
    }
}

namespace Com.Galravio.Events
{
    [Register("com/galravio/events/ScrollEvent", DoNotGenerateAcw = true)]
    public class ScrollEvent : Java.Lang.Object
    {
    }

    [Register("com/galravio/events/ZoomEvent", DoNotGenerateAcw = true)]
    public class ZoomEvent : Java.Lang.Object
    {
    }
}

namespace Com.Galravio.Util.Annotations { static class Namespace { } }
namespace Com.Galravio.Util.Location { static class Namespace { } }
namespace Com.Galravio.Platform { static class Namespace { } }
namespace Com.Galravio.Indoor.Model { static class Namespace { } }
namespace Com.Galravio.Core { static class Namespace { } }
