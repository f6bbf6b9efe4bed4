using Android.Content;
using Android.Locations;

namespace EmergencyApp
{
    public static class LocationServiceAvailableUtil
    {
        /// <summary>
        /// True when the device's GPS or network location is on.
        /// </summary>
        public static bool IsLocationServiceOn(Context context)
        {
            var locationManager = (LocationManager)context.GetSystemService(Context.LocationService);
            return locationManager.IsProviderEnabled(LocationManager.GpsProvider) || locationManager.IsProviderEnabled(LocationManager.NetworkProvider);
        }
    }
}
