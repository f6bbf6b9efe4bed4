// Stand-in for Google Play services location (Android.Gms.Location, Places.UI): the fused provider passes on the device's fixes.
using System;
using System.Collections.Generic;
using Android.App;
using Android.Gms.Common.Apis;
using Android.OS;

namespace Android.Gms.Location
{
    public static class LocationServices
    {
        public static readonly Api API = new Api();
        public static readonly FusedLocationProviderApi FusedLocationApi = new FusedLocationProviderApi();
    }

    public class FusedLocationProviderApi
    {
        readonly Dictionary<ILocationListener, Action<Android.Locations.Location>> subscribed = new Dictionary<ILocationListener, Action<Android.Locations.Location>>();

        public PendingResult RequestLocationUpdates(GoogleApiClient client, LocationRequest request, ILocationListener listener)
        {
            RemoveLocationUpdates(client, listener);
            // Fixes reach only listeners of the boot that asked for them.
            var main = DeviceHost.Phone.Main;
            Action<Android.Locations.Location> deliver = l => { if (DeviceHost.Phone.Main == main) listener.OnLocationChanged(l); };
            subscribed[listener] = deliver;
            DeviceHost.Phone.LocationChanged += deliver;
            var last = ((Android.Locations.LocationManager)Application.Context.GetSystemService(Android.Content.Context.LocationService)).GetLastKnownLocation("gps");
            // The first fix takes the provider a moment (a second of device time).
            if (last != null)
                new Handler().PostDelayed(() => { if (subscribed.ContainsKey(listener)) listener.OnLocationChanged(last); }, 1000);
            return new PendingResult();
        }

        public PendingResult RemoveLocationUpdates(GoogleApiClient client, ILocationListener listener)
        {
            if (subscribed.Remove(listener, out var deliver))
                DeviceHost.Phone.LocationChanged -= deliver;
            return new PendingResult();
        }
    }

    public interface ILocationListener : Android.Runtime.IJavaObject
    {
        void OnLocationChanged(Android.Locations.Location location);
    }

    public class LocationRequest : Java.Lang.Object
    {
        public const int PriorityHighAccuracy = 100;
        /// <summary>
        /// These setters are ignored here, so fixes come as the device sends them; in the real
        /// request they shape how often and how precisely updates arrive.
        /// </summary>
        public LocationRequest SetInterval(long millis) => this;
        public LocationRequest SetFastestInterval(long millis) => this;
        public LocationRequest SetPriority(int priority) => this;
        public LocationRequest SetSmallestDisplacement(float meters) => this;
    }

    public class LocationSettingsResult : Java.Lang.Object
    {
        public Statuses Status { get; internal set; }
    }

    public static class LocationSettingsStatusCodes
    {
        public const int Success = 0;
        public const int ResolutionRequired = 6;
    }
}

namespace Android.Gms.Location.Places.UI
{
    public class PlacePicker
    {
        public class IntentBuilder : Java.Lang.Object { }
    }
}
