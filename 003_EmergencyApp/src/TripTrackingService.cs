/*
 * Runs a trip as a foreground service. OnStartCommand sends the stop actions to StopTrip and any
 * other start to StartTracking. StartTracking loads the active trip from SharedPrefsUtils and
 * registers for device fixes, vehicle positions, battery changes and signal changes. Each fix
 * passes the speed check and the standstill filter before UpdateLocation builds a TrackingUpdate
 * and broadcasts the position. tripInstance and isStopping gate these steps. EndTrip stops
 * listening first, then uploads the stored updates, ends the instance on the server, keeps it as a
 * completed trip, and clears the active trip before the service stops.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Locations;
using Android.OS;
using Android.Runtime;
using Android.Support.V4.App;
using Android.Support.V4.Content;
using Android.Telephony;
using EmergencyApp.LocationTracking;
using EmergencyApp.PCL;
using EmergencyApp.Utils;
using Newtonsoft.Json;
using Location = Android.Locations.Location;

namespace EmergencyApp
{
    /// <summary>
    /// The foreground service of a trip in progress: takes the device's location fixes, filters
    /// them (GpsLocationValidateUtil, VehicleStopUtil), stores and sends each update through
    /// LocationTrackerIot with battery and signal, and ends the trip on the stop action.
    /// </summary>
    [Service]
    public class TripTrackingService : Service, ILocationListener
    {
        /// <summary>
        /// Local broadcast after each update sent; extras TripInstanceIdExtra, "latitude" and "longitude".
        /// </summary>
        public const string LocationUpdateBroadcast = "com.renrenia.emergencyapp.tracking.locationupdate";
        /// <summary>
        /// Local broadcast once the trip has ended (or could not be ended: extra "error").
        /// </summary>
        public const string TripStoppedBroadcast = "com.renrenia.emergencyapp.tracking.tripstopped";
        /// <summary>
        /// Local broadcast once tracking of a new trip has started.
        /// </summary>
        public const string TripStartedBroadcast = "com.renrenia.emergencyapp.tracking.tripstarted";
        public const string TripInstanceIdExtra = "tripInstanceId";
        /// <summary>
        /// Also used as the request code of the notification's PendingIntent.
        /// </summary>
        public const int ForegroundNotificationId = 10457;

        /// <summary>
        /// The trip being tracked. It is null before StartTracking and after EndTrip, and fixes are
        /// dropped while it is null.
        /// </summary>
        TripInstanceModel tripInstance;
        LocationTrackerIot locationTrackerIot;
        GpsLocationValidateUtil gpsLocationValidateUtil;
        VehicleStopUtil vehicleStopUtil;
        LocationManager locationManager;
        BatteryBroadcastReceiver batteryReceiver;
        SignalStateChangeListener signalListener;
        ConnectNextLocationBroadcastReceiver connectNextLocationReceiver;
        /// <summary>
        /// Stays -1 until a battery level is known.
        /// </summary>
        int battery = -1;
        /// <summary>
        /// Bars from 0 to 4 as computed by SignalLevel, and 0 until the first signal report.
        /// </summary>
        int signalStrength = 0;
        /// <summary>
        /// Set once ending begins, so late fixes are dropped and a second stop request returns
        /// early. It is cleared again if ending throws.
        /// </summary>
        bool isStopping;

        public override StartCommandResult OnStartCommand(Intent intent, [GeneratedEnum] StartCommandFlags flags, int startId)
        {
            string action = intent?.Action;
            // Equals is called on the constant, so a null action, such as a sticky restart with no
            // intent, falls through to StartTracking.
            if (AppConstants.StopLocationTracking.Equals(action))
            {
                StopTrip();
            }
            else if (AppConstants.StopAutoTrackingAction.Equals(action))
            {
                // A scheduled trip ends by itself only if it is still the active one.
                var activeScheduledTrip = SharedPrefsUtils.GetActiveScheduledTrip(this);
                // The alarm names its trip by schedule Id. An alarm for a trip that is no longer
                // active leaves a running trip alone, and stops the service only if nothing is
                // tracked.
                string tripScheduleId = intent.GetStringExtra(AppConstants.TripScheduleId);
                if (activeScheduledTrip != null && activeScheduledTrip.Id == tripScheduleId)
                    StopTrip();
                else if (tripInstance == null)
                    StopSelf();
            }
            else
            {
                StartTracking();
            }
            // Sticky lets the system restart the service after killing it. The restart arrives
            // with no action and rebuilds tracking from the stored active trip.
            return StartCommandResult.Sticky;
        }

        public override IBinder OnBind(Intent intent)
        {
            return new LocationTrackerServiceBinder(this);
        }

        public override void OnDestroy()
        {
            // Releases the listeners even when the service is destroyed without going through
            // EndTrip.
            StopListening();
            base.OnDestroy();
        }

        #region Tracking

        void StartTracking()
        {
            var activeTrip = SharedPrefsUtils.GetActiveTripInstance(this);
            // With no stored active trip there is nothing to track, so the service stops.
            if (activeTrip == null)
            {
                StopSelf();
                return;
            }
            // A repeated start for the trip already tracked keeps the existing listeners rather
            // than registering them twice.
            if (tripInstance != null && tripInstance.Id == activeTrip.Id)
                return;

            tripInstance = activeTrip;
            isStopping = false;
            StartForeground(ForegroundNotificationId, BuildNotification());

            locationTrackerIot = new LocationTrackerIot(DeviceUtil.DeviceId(this), SharedPrefsUtils.GetIotKey(this), this);
            gpsLocationValidateUtil = new GpsLocationValidateUtil();
            // vehicleStopUtil is given UpdateLocation and calls it itself for the held fixes it
            // passes on.
            vehicleStopUtil = new VehicleStopUtil(this, UpdateLocation);

            batteryReceiver = new BatteryBroadcastReceiver { batterChanged = level => battery = level };
            // ActionBatteryChanged is sticky, so registering returns the last battery intent and
            // gives a level at once, without waiting for the next change.
            var batteryStatus = RegisterReceiver(batteryReceiver, new IntentFilter(Intent.ActionBatteryChanged));
            if (batteryStatus != null)
                battery = batteryStatus.GetIntExtra("level", -1);

            // Each asu report is turned into bars as it arrives, for the next update to use.
            signalListener = new SignalStateChangeListener { PhoneSignalStateChangeListener = asu => signalStrength = SignalLevel(asu) };
            ((TelephonyManager)GetSystemService(TelephonyService)).Listen(signalListener, PhoneStateListenerFlags.SignalStrengths);

            connectNextLocationReceiver = new ConnectNextLocationBroadcastReceiver(location =>
            {
                // Vehicle positions take the same path as the device's own fixes, including the
                // filters and the isStopping check.
                if (location != null)
                    OnLocationChanged(location);
            });
            LocalBroadcastManager.GetInstance(this).RegisterReceiver(connectNextLocationReceiver, new IntentFilter(ConnectNextLocationBroadcastReceiver.LocationBroadcastAction));

            locationManager = (LocationManager)GetSystemService(LocationService);
            try
            {
                // GPS is tried first, then network. With neither enabled, GPS is still requested.
                // Updates are asked for every 1000 ms with no minimum distance.
                if (locationManager.IsProviderEnabled(LocationManager.GpsProvider))
                    locationManager.RequestLocationUpdates(LocationManager.GpsProvider, 1000, 0, this);
                else if (locationManager.IsProviderEnabled(LocationManager.NetworkProvider))
                    locationManager.RequestLocationUpdates(LocationManager.NetworkProvider, 1000, 0, this);
                else
                    locationManager.RequestLocationUpdates(LocationManager.GpsProvider, 1000, 0, this);
            }
            catch (Java.Lang.SecurityException e)
            {
                // Without permission, tracking still starts, and only vehicle positions can feed
                // it.
                Logger.ErrorLog("No location permission: " + e.Message);
            }

            // Sent only for a newly tracked trip, because a repeated start returned earlier.
            var startedIntent = new Intent(TripStartedBroadcast);
            startedIntent.PutExtra(TripInstanceIdExtra, tripInstance.Id);
            LocalBroadcastManager.GetInstance(this).SendBroadcast(startedIntent);
        }

        Notification BuildNotification()
        {
            var mainIntent = new Intent(this, typeof(LandingActivityNew));
            PendingIntent pendingIntent = PendingIntent.GetActivity(this, ForegroundNotificationId, mainIntent, PendingIntentFlags.UpdateCurrent);
            return new NotificationCompat.Builder(this)
                .SetSmallIcon(Resource.Drawable.logo)
                .SetContentTitle(AppConstants.ForegroundNotificationTitle)
                .SetContentText(GetString(Resource.String.trip_tracking_on))
                .SetOngoing(true)
                .SetContentIntent(pendingIntent)
                .Build();
        }

        /// <summary>
        /// GSM signal strength (0–31, 99 unknown) as the 0–4 bars the trackers see.
        /// </summary>
        static int SignalLevel(int asu)
        {
            // Example: asu 10 is below 12 but at least 8, giving 3 bars. An asu of 2 or less, or
            // 99, gives 0 bars.
            if (asu <= 2 || asu == 99) return 0;
            if (asu >= 12) return 4;
            if (asu >= 8) return 3;
            if (asu >= 5) return 2;
            return 1;
        }

        public void OnLocationChanged(Location location)
        {
            // isStopping drops any fix that arrives while EndTrip is still running.
            if (location == null || tripInstance == null || isStopping)
                return;

            // Checked against earlier fixes of this trip instance, and any result of 0 or more
            // becomes the update's speed.
            double speed = gpsLocationValidateUtil.IsValid(location, tripInstance.Id);
            // -2: too soon or too close to the last fix; -1: a jump no vehicle makes.
            if (speed < 0)
            {
                Logger.DebugLog("Location ignored (" + speed + "): " + location.Latitude + ", " + location.Longitude);
                return;
            }

            // The position and its time are stored even when the standstill filter then holds the
            // fix back.
            SharedPrefsUtils.SetLatitude(this, location.Latitude);
            SharedPrefsUtils.SetLongitude(this, location.Longitude);
            SharedPrefsUtils.SetLatestUpdatedLocationTime(this, DateTime.Now);

            // While the vehicle stands still the util holds the fixes and hands on the ones to keep.
            if (!vehicleStopUtil.Validate(location, speed))
                UpdateLocation(location, speed, "");
        }

        void UpdateLocation(Location location, double speed, string status)
        {
            if (tripInstance == null)
                return;
            // Battery and signal are the latest values the receivers reported. The coordinates are
            // narrowed to float, which keeps about seven significant digits.
            var trackingUpdate = new TrackingUpdate
            {
                UserId = SharedPrefsUtils.GetUserId(this),
                DeviceId = DeviceUtil.DeviceId(this),
                TripInstanceId = tripInstance.Id,
                Timestamp = DateTimeUtils.UnixTimeNow(),
                SignalStrength = signalStrength,
                GpsAccuracy = (int)Math.Round(location.Accuracy),
                Battery = battery,
                Status = status,
                FuelInPercentage = SharedPrefsUtils.GetFuelInPercentage(this),
                VehicleConnectedStatus = SharedPrefsUtils.IsCnsConnected(this),
                Location = new float[] { (float)location.Latitude, (float)location.Longitude },
                Speed = speed
            };
            // The update is handed to LocationTrackerIot first. The broadcast then tells any
            // listening screen the new position.
            locationTrackerIot.UpdateToIotHub(trackingUpdate);

            var intent = new Intent(LocationUpdateBroadcast);
            intent.PutExtra(TripInstanceIdExtra, tripInstance.Id);
            intent.PutExtra("latitude", location.Latitude);
            intent.PutExtra("longitude", location.Longitude);
            LocalBroadcastManager.GetInstance(this).SendBroadcast(intent);
        }

        public void OnProviderDisabled(string provider)
        {
        }

        public void OnProviderEnabled(string provider)
        {
        }

        public void OnStatusChanged(string provider, [GeneratedEnum] Availability status, Bundle extras)
        {
        }

        /// <summary>
        /// The fields are cleared after the try block, so a second call, as from OnDestroy after
        /// EndTrip, finds nothing to release.
        /// </summary>
        void StopListening()
        {
            try
            {
                locationManager?.RemoveUpdates(this);
                if (batteryReceiver != null)
                    UnregisterReceiver(batteryReceiver);
                if (signalListener != null)
                    ((TelephonyManager)GetSystemService(TelephonyService)).Listen(signalListener, PhoneStateListenerFlags.None);
                if (connectNextLocationReceiver != null)
                    LocalBroadcastManager.GetInstance(this).UnregisterReceiver(connectNextLocationReceiver);
            }
            catch (Exception e)
            {
                Logger.DebugLog("Stop listening: " + e.Message);
            }
            locationManager = null;
            batteryReceiver = null;
            signalListener = null;
            connectNextLocationReceiver = null;
        }

        #endregion

        #region Stop

        /// <summary>
        /// Uploads the trip's updates as CSV, ends the instance on the server with the file's URL,
        /// keeps the trip for History, clears the active trip and tells the widget and the UI.
        /// </summary>
        async void StopTrip()
        {
            try
            {
                await EndTrip();
            }
            catch (Exception e)
            {
                Logger.ErrorLog("Stop trip: " + e.Message);
                // Clearing the flag lets a later stop request run EndTrip again.
                isStopping = false;
            }
        }

        async Task EndTrip()
        {
            // Falls back to the stored trip, so a stop that arrives before StartTracking has run,
            // for example after a restart, can still end the trip.
            var activeTrip = tripInstance ?? SharedPrefsUtils.GetActiveTripInstance(this);
            // If there is nothing to end, or an end is already running, the UI still gets a stop
            // broadcast with no error. The service stops only if it is tracking nothing.
            if (activeTrip == null || isStopping)
            {
                SendTripStopped(null);
                if (tripInstance == null)
                    StopSelf();
                return;
            }
            // Set before the first await, so a second stop that arrives meanwhile takes the early
            // return above.
            isStopping = true;
            if (locationTrackerIot != null)
                locationTrackerIot.IS_TRIP_STOPPED = true;
            StopListening();

            string userId = SharedPrefsUtils.GetUserId(this);
            var scheduledTrip = SharedPrefsUtils.GetActiveScheduledTrip(this);
            // Whole Unix seconds, in the same form as StartTimestamp.
            activeTrip.EndTimestamp = (int)DateTimeUtils.UnixTimeNow();

            var updates = TripInstanceUpdateDao.GetAllData(activeTrip.Id);
            if (updates.Count > 0)
            {
                var csv = new StringBuilder();
                // Only updates with at least two coordinates become CSV lines, one per line.
                foreach (var update in updates.Where(u => u.Location != null && u.Location.Length > 1))
                    csv.Append(update.GetValuesInCsv()).Append('\n');
                // If the upload returns no URL, the trip ends without a TripDataFile.
                string fileUrl = await RestService.Instance.UploadTripCsvFileApi(userId, Encoding.UTF8.GetBytes(csv.ToString()), activeTrip.Id,
                    error => Logger.DebugLog("Trip file upload failed: " + error));
                if (!string.IsNullOrEmpty(fileUrl))
                    activeTrip.TripDataFile = fileUrl;
            }

            ErrorModel stopError = null;
            // The local end goes ahead even if this call fails, and the server's message then goes
            // out with the stop broadcast.
            bool isEnded = await RestService.Instance.UpdateTripInstanceApi(userId, activeTrip, error => stopError = error);
            if (!isEnded)
                Logger.DebugLog("End trip failed: " + stopError?.Message);

            // Kept before the active trip is cleared, using the scheduled trip read at the start
            // of EndTrip.
            SaveCompletedTrip(activeTrip, scheduledTrip);

            // Clearing both keys lets the next StartTracking, or a scheduled start, see that no
            // trip is going on.
            SharedPrefsUtils.SetActiveTripInstance(this, null);
            SharedPrefsUtils.SetActiveScheduledTrip(this, null);
            tripInstance = null;
            locationTrackerIot = null;

            // Leaves foreground and removes the ongoing notification.
            StopForeground(true);
            StartTripUtil.UpdateWidget(this);
            // On success the error is null, so receivers find no "error" extra.
            SendTripStopped(isEnded ? null : stopError?.Message);
            StopSelf();
        }

        /// <summary>
        /// The trip as History shows it (an own trip, IsTrackeeTrip).
        /// </summary>
        void SaveCompletedTrip(TripInstanceModel activeTrip, TripScheduleModel scheduledTrip)
        {
            try
            {
                var trip = new Trip
                {
                    Id = activeTrip.Id,
                    TripScheduleId = activeTrip.TripScheduleId,
                    TrackeeId = activeTrip.TrackeeId,
                    StartTimestamp = activeTrip.StartTimestamp,
                    EndTimestamp = activeTrip.EndTimestamp,
                    TripDataFile = activeTrip.TripDataFile,
                    CreatedAt = activeTrip.StartTimestamp,
                    UpdatedAt = activeTrip.EndTimestamp,
                    IsTrackeeTrip = true,
                    Trackers = new List<Tracker>()
                };
                if (scheduledTrip != null)
                {
                    trip.TripType = scheduledTrip.TripType;
                    trip.TripDays = scheduledTrip.TripDays;
                    if (scheduledTrip.Trackers != null)
                        trip.Trackers = scheduledTrip.Trackers.ToList();
                    // Positions are copied into new lists of double, so the kept trip shares no
                    // list with the scheduled trip.
                    if (scheduledTrip.StartLocation?.Location != null)
                        trip.StartLocation = new StartLocation { Address = scheduledTrip.StartLocation.Address, Location = scheduledTrip.StartLocation.Location.Select(x => (double)x).ToList() };
                    if (scheduledTrip.EndLocation?.Location != null)
                        trip.EndLocation = new EndLocation { Address = scheduledTrip.EndLocation.Address, Location = scheduledTrip.EndLocation.Location.Select(x => (double)x).ToList() };
                }
                // A failure here is only logged, and the trip still ends.
                DAO.SaveItem(trip);
            }
            catch (Exception e)
            {
                Logger.ErrorLog("Completed trip not kept: " + e.Message);
            }
        }

        void SendTripStopped(string error)
        {
            var intent = new Intent(TripStoppedBroadcast);
            // The extra is added only for a non-null error, so its absence means the trip ended
            // cleanly on the server.
            if (error != null)
                intent.PutExtra("error", error);
            LocalBroadcastManager.GetInstance(this).SendBroadcast(intent);
        }

        #endregion
    }
}
