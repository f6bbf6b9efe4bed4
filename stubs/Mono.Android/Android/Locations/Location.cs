// Stand-in for Android.Locations: a position fix, the location manager (fixes come from the device's `location`
// command) and the listener and status types of location providers.
using System;
using System.Collections.Generic;
using Android.OS;
using Android.Runtime;

namespace Android.Locations
{
    [Register("android/location/Location", DoNotGenerateAcw = true)]
    public partial class Location : Java.Lang.Object, IParcelable
    {
        public Location(string provider) { Provider = provider; }
        public Location(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        public Location(Location l)
        {
            Provider = l.Provider;
            Latitude = l.Latitude;
            Longitude = l.Longitude;
            Accuracy = l.Accuracy;
            Speed = l.Speed;
            Time = l.Time;
            Bearing = l.Bearing;
            Altitude = l.Altitude;
        }

        public string Provider { get; set; }
        public double Latitude { get; set; }
        public double Longitude { get; set; }
        public float Accuracy { get; set; }
        public float Speed { get; set; }
        public long Time { get; set; }
        public float Bearing { get; set; }
        public double Altitude { get; set; }
        public long ElapsedRealtimeNanos { get; set; }
        public bool HasAccuracy => Accuracy != 0;
        public bool HasSpeed => Speed != 0;
        public Bundle Extras { get; set; }

        public float DistanceTo(Location dest)
        {
            var results = new float[1];
            DistanceBetween(Latitude, Longitude, dest.Latitude, dest.Longitude, results);
            return results[0];
        }

        /// <summary>Great-circle distance in metres (and the initial bearing, when asked for).</summary>
        public static void DistanceBetween(double startLatitude, double startLongitude, double endLatitude, double endLongitude, float[] results)
        {
            const double r = 6371008.8;
            double p1 = startLatitude * Math.PI / 180, p2 = endLatitude * Math.PI / 180;
            double dp = p2 - p1, dl = (endLongitude - startLongitude) * Math.PI / 180;
            double a = Math.Sin(dp / 2) * Math.Sin(dp / 2) + Math.Cos(p1) * Math.Cos(p2) * Math.Sin(dl / 2) * Math.Sin(dl / 2);
            results[0] = (float)(2 * r * Math.Atan2(Math.Sqrt(a), Math.Sqrt(1 - a)));
            if (results.Length > 1)
                results[1] = (float)(Math.Atan2(Math.Sin(dl) * Math.Cos(p2), Math.Cos(p1) * Math.Sin(p2) - Math.Sin(p1) * Math.Cos(p2) * Math.Cos(dl)) * 180 / Math.PI);
        }

        public override string ToString() => $"Location[{Provider} {Latitude:0.000000},{Longitude:0.000000} acc={Accuracy}]";
    }

    [Register("android/location/LocationListener", DoNotGenerateAcw = true)]
    public partial interface ILocationListener : IJavaObject
    {
        void OnLocationChanged(Location location);
        void OnProviderDisabled(string provider);
        void OnProviderEnabled(string provider);
        void OnStatusChanged(string provider, [GeneratedEnum] Availability status, Bundle extras);
    }

    public enum Availability
    {
        OutOfService = 0,
        TemporarilyUnavailable = 1,
        Available = 2,
    }

    [Register("android/location/LocationManager", DoNotGenerateAcw = true)]
    public partial class LocationManager : Java.Lang.Object
    {
        public const string GpsProvider = "gps";
        public const string NetworkProvider = "network";
        public const string PassiveProvider = "passive";
        public const string ProvidersChangedAction = "android.location.PROVIDERS_CHANGED";

        public bool IsProviderEnabled(string provider) => DeviceHost.Phone.LocationEnabled && provider != PassiveProvider || provider == PassiveProvider;

        public Location GetLastKnownLocation(string provider) => DeviceHost.Phone.LocationEnabled ? DeviceHost.Phone.CurrentLocation(provider) : null;

        public void RequestLocationUpdates(string provider, long minTime, float minDistance, ILocationListener listener) => DeviceHost.Phone.AddLocationListener(listener, provider);

        public void RequestSingleUpdate(string provider, ILocationListener listener, Looper looper) => DeviceHost.Phone.AddLocationListener(listener, provider, once: true);

        public void RemoveUpdates(ILocationListener listener) => DeviceHost.Phone.RemoveLocationListener(listener);

        public IList<string> AllProviders => new List<string> { GpsProvider, NetworkProvider, PassiveProvider };
    }
}
