/*
 * Waits for a planned trip's start time and then starts the trip. OnStartCommand reads the trip
 * from the intent and skips a trip whose Id is already waiting. Otherwise it posts a start action
 * on a Handler, delayed until TripDateTime, or at once if that time has passed, and keeps the
 * action in pendingStarts under the trip Id. When the action runs, it removes its entry and calls
 * StartTrip. StartTrip checks login, any active trip and connectivity, records the schedule Id,
 * and asks StartTripUtil to start the instance, which arms the stop alarm once the trip is active.
 * StopIfIdle stops the service only when no start is still waiting.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using EmergencyApp.PCL;
using EmergencyApp.Utils;
using Newtonsoft.Json;

namespace EmergencyApp.LocationTracking
{
    /// <summary>
    /// Started by the trip reminder with the planned trip (extra "sheduledTrip"): at the trip's
    /// start time it starts the trip as 'start now' does, then arms the alarm that ends it.
    /// </summary>
    [Service]
    public class ScheduledStartTripService : Service
    {
        /// <summary>
        /// Bound to the looper of the thread that creates the service, and every start action is
        /// posted here.
        /// </summary>
        readonly Handler handler = new Handler();
        /// <summary>
        /// Keyed by trip Id. An entry lives from arming until its action runs, and StopIfIdle stops
        /// the service only while this is empty.
        /// </summary>
        readonly Dictionary<string, Action> pendingStarts = new Dictionary<string, Action>();

        public override StartCommandResult OnStartCommand(Intent intent, [GeneratedEnum] StartCommandFlags flags, int startId)
        {
            string json = intent?.GetStringExtra("sheduledTrip");
            if (string.IsNullOrEmpty(json))
            {
                StopIfIdle();
                return StartCommandResult.NotSticky;
            }
            var trip = JsonConvert.DeserializeObject<TripScheduleModel>(json);
            // With no Id or TripDate there is nothing to schedule, so the service stops unless
            // another start is still waiting.
            if (trip == null || string.IsNullOrEmpty(trip.Id) || string.IsNullOrEmpty(trip.TripDate))
            {
                StopIfIdle();
                return StartCommandResult.NotSticky;
            }

            // A second reminder of the same trip keeps the start already armed.
            if (pendingStarts.ContainsKey(trip.Id))
                return StartCommandResult.NotSticky;
            Action start = () =>
            {
                pendingStarts.Remove(trip.Id);
                StartTrip(trip);
            };
            pendingStarts[trip.Id] = start;

            // Example: a trip at 09:30 with the reminder handled at 09:15 gives 900000 ms. A start
            // time already past gives a negative delay, so the trip starts at once.
            long delay = (long)(trip.TripDateTime - DateTime.Now).TotalMilliseconds;
            if (delay > 0)
                handler.PostDelayed(start, delay);
            else
                handler.Post(start);
            return StartCommandResult.NotSticky;
        }

        public override IBinder OnBind(Intent intent)
        {
            return null;
        }

        async void StartTrip(TripScheduleModel trip)
        {
            try
            {
                // A logged-out user or a trip already going on means nothing starts, and the
                // finally block still runs StopIfIdle.
                if (!SharedPrefsUtils.IsUserLoggedIn(this) || SharedPrefsUtils.GetActiveTripInstance(this) != null)
                    return;
                if (!PCL.ConnectivityService.IsConnected)
                {
                    Logger.DebugLog("Scheduled trip not started: offline");
                    return;
                }

                // The trip Id is added to the stored schedule Ids only once, and before the server
                // call.
                var scheduleIds = SharedPrefsUtils.GetScheduleIds(this) ?? new List<string>();
                if (!scheduleIds.Contains(trip.Id))
                {
                    scheduleIds.Add(trip.Id);
                    SharedPrefsUtils.SetScheduleIds(this, scheduleIds);
                }

                // SetStopAlarm is passed as the success action, so the alarm is armed only after
                // the instance is active.
                await StartTripUtil.StartTripInstance(trip, this, () => SetStopAlarm(trip),
                    error => Logger.DebugLog("Scheduled trip not started: " + error?.Message));
            }
            catch (Exception e)
            {
                Logger.ErrorLog("Scheduled trip not started: " + e.Message);
            }
            finally
            {
                // Runs after success, failure or an early return. This trip's entry was already
                // removed, so the service stops unless another trip is waiting.
                StopIfIdle();
            }
        }

        /// <summary>
        /// The trip ends by itself at its end: the start plus the duration for a one-time trip,
        /// the end time of that day for a weekday trip.
        /// </summary>
        void SetStopAlarm(TripScheduleModel trip)
        {
            // A trip with no positive end time gets no stop alarm.
            if (trip.EndTime <= 0)
                return;
            DateTime tripEnd = TripScheduleBroadcastReceiver.TripEnd(trip);
            Intent intentToStop = new Intent(this, typeof(ScheduledTripStopBroadcastReceiver));
            intentToStop.PutExtra(AppConstants.TripScheduleId, trip.Id);
            // The request code is the hash of the trip Id, and UpdateCurrent replaces the extras
            // of a matching earlier alarm for the same trip.
            PendingIntent pendingIntent = PendingIntent.GetBroadcast(this, trip.Id.GetHashCode(), intentToStop, PendingIntentFlags.UpdateCurrent);
            var alarmManager = (AlarmManager)GetSystemService(AlarmService);
            // The alarm is exact and may fire in idle mode, waking the device at the trip end in
            // wall-clock time. DateTimeOffset reads tripEnd as local time unless its Kind is Utc.
            alarmManager.SetExactAndAllowWhileIdle(AlarmType.RtcWakeup, new DateTimeOffset(tripEnd).ToUnixTimeMilliseconds(), pendingIntent);
        }

        void StopIfIdle()
        {
            if (pendingStarts.Count == 0)
                StopSelf();
        }
    }
}
