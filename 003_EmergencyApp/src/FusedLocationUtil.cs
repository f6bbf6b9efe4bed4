/*
 * Obtains one accurate device position through the Play Services fused location provider and
 * stores it in shared preferences. The constructor checks that Play Services is usable, builds the
 * location request and starts connecting. Updates begin in OnConnected, or in GetCurrentLocation
 * if the client is already connected. OnLocationChanged ignores fixes of 50 m or worse and fixes
 * at zero coordinates. On the first acceptable fix it saves the position, stops updates and hands
 * the location to the callback stored by GetCurrentLocation.
 */
using System;
using System.Threading.Tasks;
using Android.Content;
using Android.Gms.Common;
using Android.Gms.Common.Apis;
using Android.Gms.Location;
using Android.Locations;
using Android.OS;
using Android.Widget;
using EmergencyApp.Utils;
using Java.Lang;

namespace EmergencyApp
{
    public class FusedLocationUtil : Java.Lang.Object, GoogleApiClient.IConnectionCallbacks, GoogleApiClient.IOnConnectionFailedListener, Android.Gms.Location.ILocationListener
    {
        /// <summary>
        /// These are read only when an instance is built, so changing them affects later instances
        /// only.
        /// </summary>
        public static long UPDATE_INTERVAL_IN_MILLISECONDS = 1000;
        public static long FASTEST_UPDATE_INTERVAL_IN_MILLISECONDS = 1000;
        /// <summary>
        /// This is static, so each new instance overwrites the result of the previous check.
        /// </summary>
        private static bool _isGooglePlayServicesInstalled;
        GoogleApiClient apiClient;
        Action<Location> AfterGettingLocation;
        Context mContext;
        LocationRequest mLocationRequest;

        public FusedLocationUtil(Context context)
        {
            mContext = context;
            _isGooglePlayServicesInstalled = IsGooglePlayServicesInstalled(context);
            if (_isGooglePlayServicesInstalled)
            {
                apiClient = new GoogleApiClient.Builder(context, this, this).AddApi(LocationServices.API).Build();
                mLocationRequest = new LocationRequest();
                mLocationRequest.SetInterval(UPDATE_INTERVAL_IN_MILLISECONDS);
                mLocationRequest.SetFastestInterval(FASTEST_UPDATE_INTERVAL_IN_MILLISECONDS);
                mLocationRequest.SetPriority(LocationRequest.PriorityHighAccuracy);
                // Updates arrive only after the device moves at least 5 metres, in addition to the
                // one-second interval.
                mLocationRequest.SetSmallestDisplacement(5);
                apiClient.Connect();
            }
            else
            {
                Logger.DebugLog("Google Play Services is not installed");
                Toast.MakeText(context, "Google Play Services is not installed", ToastLength.Long).Show();
            }
        }

        /// <summary>
        /// Returns true only for a Success result. Errors the user could resolve are logged with
        /// their description but still count as unavailable.
        /// </summary>
        private bool IsGooglePlayServicesInstalled(Context context)
        {
            int queryResult = GoogleApiAvailability.Instance.IsGooglePlayServicesAvailable(context);
            if (queryResult == ConnectionResult.Success)
            {
                Logger.DebugLog("Google Play Services is installed on this device.");
                return true;
            }

            if (GoogleApiAvailability.Instance.IsUserResolvableError(queryResult))
            {
                var errorString = GoogleApiAvailability.Instance.GetErrorString(queryResult);
                Logger.DebugLog(string.Format("There is a problem with Google Play Services on this device: {0} - {1}", queryResult, errorString));
            }

            return false;
        }

        /// <summary>
        /// The callback is stored before anything else, so a call made while the client is still
        /// connecting is served later, when OnConnected starts the updates. If the client was never
        /// built, nothing is requested and the callback is never called.
        /// </summary>
        internal async void GetCurrentLocation(Action<Location> afterGettingLocation)
        {
            try
            {
                AfterGettingLocation = afterGettingLocation;
                if (apiClient != null && apiClient.IsConnected)
                {
                    await LocationServices.FusedLocationApi.RequestLocationUpdates(apiClient, mLocationRequest, this);
                }
            }
            catch (SecurityException e)
            {
                afterGettingLocation(null);
            }
        }

        protected async Task StopLocationUpdates()
        {
            await LocationServices.FusedLocationApi.RemoveLocationUpdates(apiClient, this);
        }

        public void OnLocationChanged(Location location)
        {
            if (location != null)
            {
                // Accuracy is a radius in metres. Fixes of 50 m or worse are dropped, and updates
                // continue until a better one arrives.
                if (location.Accuracy < 50)
                {
                    var lat = location.Latitude;
                    var lon = location.Longitude;
                    if (lat != 0 && lon != 0)
                    {
                        SharedPrefsUtils.SetLatitude(mContext, location.Latitude);
                        SharedPrefsUtils.SetLongitude(mContext, location.Longitude);
                        SharedPrefsUtils.SetLatestUpdatedLocationTime(mContext, DateTime.Now);
                        // Removing updates here ends the request after the first accepted fix.
                        StopLocationUpdates();
                        AfterGettingLocation(location);
                    }
                }
            }

        }

        public void OnConnectionFailed(ConnectionResult result)
        {
            Logger.DebugLog("Connection failed, attempting to reach google play services");
        }

        async void GoogleApiClient.IConnectionCallbacks.OnConnected(Bundle connectionHint)
        {
            try
            {
                if (apiClient.IsConnected)
                {
                    await LocationServices.FusedLocationApi.RequestLocationUpdates(apiClient, mLocationRequest, this);
                }
            }
            catch (SecurityException e)
            {
                // A missing location permission surfaces here as a SecurityException, and the
                // stored callback is called with null.
                AfterGettingLocation(null);
            }
        }

        void GoogleApiClient.IConnectionCallbacks.OnConnectionSuspended(int cause)
        {
            Logger.DebugLog("Now suspended from client");
        }

        void System.IDisposable.Dispose()
        {
            Logger.DebugLog("IDispose");
        }
    }
}
