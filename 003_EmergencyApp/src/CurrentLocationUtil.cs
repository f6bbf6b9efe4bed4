/*
 * Gets the device location by first asking the bound ConnectNext service for its location signal
 * and falling back to the fused location provider. If the binding exists and reports a live
 * connection, the signal's NMEA value is parsed, and the result is cached in shared preferences
 * and handed to the callback. Any failure along that path ends in the fused fallback.
 * MyLocationListener is a separate one-shot listener that caches the first fix it gets.
 */
using System;
using Android.Content;
using Android.Locations;
using Android.Provider;
using Android.OS;
using Android.Content.PM;
using Android.Support.V4.Content;
using Android.Support.V4.App;
using Android;
using Android.App;
using Android.Runtime;
using ConnectNextLibrary.Models;
using Newtonsoft.Json;
using Com.Renrenia.Connectnextapp.Aidl;
using ConnectNextLibrary;

namespace EmergencyApp
{
    public class CurrentLocationUtil
    {
		/// <summary>
		/// Only the location signal id is requested, so only that case is handled in the switch
		/// below.
		/// </summary>
		static int[] signalsArray = { (int)SignalsInfo.LOCATION_SIGNAL_ID };
		
		public static void GetCurrentLocation(Context context, Action<Android.Locations.Location> AfterGettingLocation)
		{
			if (ConnectNextServiceConnection.getInstance().getConnectNext() != null)
			{
				{
					try
					{
						// The status arrives as JSON; a null model or a false Status skips the
						// signal query and goes straight to the fused provider.
						ConnectionStatusModel connectionStatusModel = JsonConvert.DeserializeObject<ConnectionStatusModel>(ConnectNextServiceConnection.getInstance().getConnectNext().GetConnectionStatus());

						if (connectionStatusModel != null && connectionStatusModel.Status)
						{
							SignalInfoResponse locationResponse = JsonConvert.DeserializeObject<SignalInfoResponse>(ConnectNextServiceConnection.getInstance().getConnectNext().GetSignalData(signalsArray));

							foreach (SignalModel model in locationResponse.Signals)
							{
								SignalsInfo signal = (SignalsInfo)model.Signal_ID;

								switch (signal)
								{
									case SignalsInfo.LOCATION_SIGNAL_ID:
                                        if (!string.IsNullOrWhiteSpace(model.Value))
                                        {
                                            // A blank value, or one the parser turns into null,
                                            // moves on to the next signal and finally to the fused
                                            // provider.
                                            Android.Locations.Location location = NMEALocationUtil.ParsLocation(model.Value);
                                            if (location != null)
                                            {
                                                SharedPrefsUtils.SetLatitude(context, location.Latitude);
                                                SharedPrefsUtils.SetLongitude(context, location.Longitude);
                                                SharedPrefsUtils.SetLatestUpdatedLocationTime(context, DateTime.Now);

                                                // Returning here means the callback runs once per
                                                // call and the fused fallback is skipped.
                                                AfterGettingLocation.Invoke(location);
                                                return;
                                            }
                                        }
										break;
								}
							}

						}
					}
					catch (Exception ex)
					{
						// Every exception is swallowed and control reaches the fused fallback. A
						// DeadObjectException means the remote service's process has died, so the
						// cached binding is cleared and the service restart helper is called.
						if (ex is DeadObjectException)
						{
							ConnectNextServiceConnection.setAllNull();
							LocationTracking.ConnectNextAccessService.StartServiceAfterOneMinute(context.ApplicationContext);
						}
					}
				}
			}

			// Reached when there is no binding, no live connection, no usable location value, or
			// an exception.
			FusedLocationUtil fusedLocationUtil = new FusedLocationUtil(context);
			fusedLocationUtil.GetCurrentLocation(AfterGettingLocation);
			return;
		}

        /// <summary>
        /// Checks only the GPS provider through the secure settings; other location providers are
        /// not considered.
        /// </summary>
        static bool IsGpsLocationOn(Context context)
        {
            return Settings.Secure.IsLocationProviderEnabled(context.ContentResolver, LocationManager.GpsProvider);
        }
    }

    /// <summary>
    /// The first fix received is cached, the listener removes itself from the LocationManager it
    /// was given, and the callback receives the fix.
    /// </summary>
    public class MyLocationListener : Java.Lang.Object, ILocationListener
    {
        Action<Android.Locations.Location> AfterGettingLocation;

        LocationManager locationManager;

        Context mContext;

        public MyLocationListener(Context context, Action<Android.Locations.Location> afterGettingLocation, LocationManager locationManager)
        {
            mContext = context;

            AfterGettingLocation = afterGettingLocation;
            this.locationManager = locationManager;
        }

        public void OnLocationChanged(Android.Locations.Location location)
        {
            double lat = location.Latitude;
            double lng = location.Longitude;

            // A latitude or longitude of exactly zero is not cached, so (0, 12.5) is skipped, but
            // the callback still gets it.
            if (lat != 0 && lng != 0)
            {
                SharedPrefsUtils.SetLatitude(mContext, location.Latitude);
                SharedPrefsUtils.SetLongitude(mContext, location.Longitude);
                SharedPrefsUtils.SetLatestUpdatedLocationTime(mContext, DateTime.Now);
            }

            // Unregistering before the callback stops later fixes from invoking it again.
            locationManager.RemoveUpdates(this);
            AfterGettingLocation.Invoke(location);
        }

        /// <summary>
        /// The provider and status callbacks are required by ILocationListener and do nothing.
        /// </summary>
        public void OnProviderDisabled(string provider)
        {

        }

        public void OnProviderEnabled(string provider)
        {

        }

        public void OnStatusChanged(string provider, [GeneratedEnum] Availability status, Bundle extras)
        {

        }
    }
}
