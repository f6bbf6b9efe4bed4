/*
 * Helper types used around location tracking. The code exposes the tracking service through a
 * binder, forwards battery level and GSM signal changes to optional actions, and reacts to
 * location-settings results by prompting the user when location is off. A validator keeps a short
 * history of fixes per trip and rejects fixes whose speed strays too far from the recent average.
 * A small class starts reverse geocoding and hands the address back with its trip model.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Util;
using Android.Locations;
using System.Timers;
using EmergencyApp.LocationTracking;
using EmergencyApp.Utils;
using Android.Preferences;
using EmergencyApp.Services;
using EmergencyApp.Utils.HockyApp;
using Com.Renrenia.Connectnextapp.Aidl;
using ConnectNextLibrary.Models;
using Newtonsoft.Json;
using Android.Telephony;
using Android.Graphics;
using EmergencyApp.PCL;

namespace EmergencyApp
{
    /// <summary>
    /// Returned from a bound service so clients in the same process can call the
    /// `TripTrackingService` instance directly.
    /// </summary>
    public class LocationTrackerServiceBinder : Binder
    {
        readonly TripTrackingService service;
        public LocationTrackerServiceBinder(TripTrackingService service)
        {
            this.service = service;
        }

        public TripTrackingService GetLocationTrackerService()
        {
            return service;
        }
    }

    #region other classes
    public class BatteryBroadcastReceiver : BroadcastReceiver
    {
        /// <summary>
        /// The level extra is read only when a handler is attached; a missing extra becomes 0.
        /// </summary>
        public System.Action<int> batterChanged;
        public override void OnReceive(Context context, Intent intent)
        {
            if (batterChanged != null)
            {
                int level = intent.GetIntExtra("level", 0);
                batterChanged(level);
            }
        }
    }

    public class SignalStateChangeListener : PhoneStateListener
    {
        public System.Action<int> PhoneSignalStateChangeListener;

        public override void OnSignalStrengthsChanged(SignalStrength signalStrength)
        {
            int gsmSignalStrength = signalStrength.GsmSignalStrength;
            // Forwards the raw GSM signal value; nothing happens if no listener is set.
            PhoneSignalStateChangeListener?.Invoke(gsmSignalStrength);
        }
    }
    #endregion

    public class SettingResultListener : Java.Lang.Object, Android.Gms.Common.Apis.IResultCallback
    {
        private Context context;
        public System.Action onSuccess;

        public SettingResultListener(Context context)
        {
            this.context = context;
        }

        /// <summary>
        /// Success runs `onSuccess`. ResolutionRequired first checks the ConnectNext service: a
        /// connected status returns without prompting. Otherwise, when GPS, network and the
        /// location-service check are all off, it opens the start-location dialog.
        /// </summary>
        public void OnResult(Java.Lang.Object result)
        {
            Android.Gms.Location.LocationSettingsResult locationSettingsResult = (Android.Gms.Location.LocationSettingsResult)result;
            var status = locationSettingsResult.Status;
            switch (status.StatusCode)
            {
                case Android.Gms.Location.LocationSettingsStatusCodes.Success:
                    {
                        onSuccess?.Invoke();
                        break;
                    }
                case Android.Gms.Location.LocationSettingsStatusCodes.ResolutionRequired:
                    {
                        if (ConnectNextServiceConnection.getInstance().getConnectNext() != null)
                        {
                            try
                            {
                                ConnectionStatusModel connectionStatusModel = JsonConvert.DeserializeObject<ConnectionStatusModel>(ConnectNextServiceConnection.getInstance().getConnectNext().GetConnectionStatus());
                                if (connectionStatusModel != null && connectionStatusModel.Status)
                                {
                                    return;
                                }
                            }
                            catch (Exception ex)
                            {
                                // A DeadObjectException means the remote service process is gone,
                                // so the connection is reset and `StartServiceAfterOneMinute` is
                                // called to start it again.
                                if (ex is Android.OS.DeadObjectException)
                                {
                                    ConnectNextServiceConnection.setAllNull();
                                    ConnectNextAccessService.StartServiceAfterOneMinute(context.ApplicationContext);
                                }
                            }
                        }
                        LocationManager locationManager = (LocationManager)context.GetSystemService(Context.LocationService);
                        if (!locationManager.IsProviderEnabled(LocationManager.GpsProvider) && !locationManager.IsProviderEnabled(LocationManager.NetworkProvider) &&
                            !LocationServiceAvailableUtil.IsLocationServiceOn(context))
                        {
                            Intent intent = new Intent(context, typeof(StartLocationServiceDialogActivity));
                            // NewTask is needed because the context here is not necessarily an
                            // Activity, and Android refuses activity starts from a non-Activity
                            // context without it.
                            intent.AddFlags(ActivityFlags.NewTask);
                            context.StartActivity(intent);
                        }
                        break;
                    }
                default:
                    break;
            }
        }
    }

    /// <summary>
    /// Return codes from `IsValid`: 0 for the first fix of a trip, -2 for a fix taken too soon or
    /// too close, -1 for a rejected fix, and otherwise the speed in km/h.
    /// </summary>
    public class GpsLocationValidateUtil
    {
        private List<TrackingUpdate> oldLocationTrackedQueue = new List<TrackingUpdate>();
        private List<TrackingUpdate> ignoredLocationTrackedQueue = new List<TrackingUpdate>();
        public DateTime LAST_UPDATED_DATE_TIME { get; private set; }
        string tripId = "";

        public double IsValid(Android.Locations.Location mCurrentLocation, string tripId)
        {
            // A new trip ID discards the history, so speeds from one trip never affect the next.
            if (!tripId.Equals(this.tripId))
            {
                oldLocationTrackedQueue.Clear();
                LAST_UPDATED_DATE_TIME = DateTime.MinValue;
                this.tripId = tripId;
            }
            if (oldLocationTrackedQueue.Count == 0)
            {
                //this is the case when newer locations comes and tracking starts second time

                float[] currentLocation = new float[] { (float)mCurrentLocation.Latitude, (float)mCurrentLocation.Longitude };
                this.LAST_UPDATED_DATE_TIME = DateTime.Now;
                var trakingUpdate = new TrackingUpdate() { Location = currentLocation, Speed = 0 };
                oldLocationTrackedQueue.Add(trakingUpdate);
                return 0;
            }

            // Fixes less than one second after the last accepted one are skipped, which also
            // prevents division by a near-zero time span.
            if (DateTime.Now.Subtract(LAST_UPDATED_DATE_TIME).TotalSeconds < 1)
            {
                return -2;
            }

            float[] results = new float[3];
            Android.Locations.Location.DistanceBetween(oldLocationTrackedQueue.Last().Location[0],
                oldLocationTrackedQueue.Last().Location[1], mCurrentLocation.Latitude, mCurrentLocation.Longitude, results);

            // `results[0]` is the distance in metres, so movement under one metre counts as no
            // movement.
            if (results[0] < 1)
            {
                return -2;
            }
            float distance = results[0] / 1000;

            TimeSpan timeDiff = DateTime.Now.Subtract(LAST_UPDATED_DATE_TIME);
            double hours = timeDiff.TotalHours;
            // Example: 100 m covered 10 s after the last accepted fix gives 0.1 km / 0.002778 h =
            // 36 km/h.
            var currentSpeed = distance / hours;
            var diffToAverage = GetAverage() - currentSpeed;
            double limit = 0;
            // Slowing down tolerates a 50.7 gap from the average. Speeding up tolerates 42.25
            // above 10 km/h and 11.83 otherwise. With an average of 20 and a current speed of 36,
            // the gap is 16, which is under 42.25, so the fix is accepted.
            if (diffToAverage > 0)
            {
                limit = 50.7;
            }
            else
            {
                if (currentSpeed > 10)
                {
                    limit = 42.25;
                }
                else
                {
                    limit = 11.83;
                }
            }
            if (Math.Abs(diffToAverage) > limit)
            {
                //here it is wrong location
                return -1;
            }
            else
            {
                float[] currentLocation = new float[] { (float)mCurrentLocation.Latitude, (float)mCurrentLocation.Longitude };
                this.LAST_UPDATED_DATE_TIME = DateTime.Now;
                var trakingUpdate = new TrackingUpdate() { Location = currentLocation, Speed = currentSpeed };
                oldLocationTrackedQueue.Add(trakingUpdate);

                // Only the latest 10 accepted fixes are kept, so the average reflects recent
                // movement; the initial zero-speed entry also counts until it is trimmed.
                if (oldLocationTrackedQueue.Count > 10)
                {
                    //remove oldest record in the case of memory problem
                    oldLocationTrackedQueue.RemoveRange(0, oldLocationTrackedQueue.Count - 10);
                }

                return currentSpeed;
            }
        }

        private double GetAverage()
        {
            if (oldLocationTrackedQueue.Count == 0)
            {
                return 0;
            }

            double sum = 0;
            foreach (var location in oldLocationTrackedQueue)
            {
                sum += location.Speed;
            }
            return sum / oldLocationTrackedQueue.Count;
        }
    }

    internal class LocationDelegate
    {
        TripInstanceModel tripInstanceModel = null;
        /// <summary>
        /// Constructing the object starts the reverse-geocode lookup; the callback receives the
        /// same trip model together with the resolved address.
        /// </summary>
        public LocationDelegate(TripInstanceModel tripInstanceModel, float lat, float lng, Action<TripInstanceModel, string> afterGettingTripInstance)
        {
            this.tripInstanceModel = tripInstanceModel;
            GeoLocationUtil.GetReversGeoLocation(lat, lng, (address) =>
            {
                afterGettingTripInstance?.Invoke(tripInstanceModel, address);
            });
        }
    }
}
