/*
 * Handles the alarms around scheduled trips: it reminds the user, hands the trip to the start
 * service, and stops tracking once a trip is over. TripScheduleBroadcastReceiver is fired with a
 * trip schedule ID and loads that trip from local storage. It may post a reminder notification,
 * then passes the trip as JSON to ScheduledStartTripService. ScheduledTripStopBroadcastReceiver is
 * fired with the same ID, recomputes the end time through TripEnd, and asks TripTrackingService to
 * stop only when that end has passed. SetAlarmManager schedules such broadcasts with the most
 * exact alarm call the device's Android version offers.
 */
using Android.Content;
using Android.Locations;
using Android.Widget;
using EmergencyApp.PCL;
using EmergencyApp.Utils;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Media;
using Android.OS;
using Android.Support.V4.App;
using EmergencyAssist.Droid;
using Location = Android.Locations.Location;

namespace EmergencyApp.LocationTracking
{
    [BroadcastReceiver]
    public class TripScheduleBroadcastReceiver : BroadcastReceiver
    {
        public override void OnReceive(Context context, Intent intent)
        {
            string tripsheduleId = intent.GetStringExtra("tripSheduleId");
            // If no stored trip matches the ID from the intent extra, the broadcast is ignored;
            // otherwise only the first match is used.
            List<TripScheduleModel> trips = DAO.GetFilterItems<TripScheduleModel>(trip => trip.Id.Equals(tripsheduleId));
            if (trips.Count > 0)
            {
                TripScheduleModel trip = trips[0];
                var scheduleIdList = SharedPrefsUtils.GetScheduleIds(context);
                // A trip whose ID is among the stored schedule IDs gets no reminder. A missing
                // list means none are stored, so the reminder is sent. The start service is
                // launched either way.
                if (scheduleIdList == null || !scheduleIdList.Contains(trip.Id))
                {
                    SendNotification(trip, context);
                }

                Intent notificationIntent = new Intent(context, typeof(ScheduledStartTripService));
                notificationIntent.PutExtra("sheduledTrip", JsonConvert.SerializeObject(trip));
                context.StartService(notificationIntent);
            }
        }

        private void SendNotification(TripScheduleModel trip, Context ctx)
        {
            // RemindMe is shown as minutes; for example, 15 gives "Your trip will start in 15
            // mins".
            string textToShow = "Your trip will start in " + trip.RemindMe + " mins";

            var mainIntent = new Intent(ctx, typeof(LandingActivityNew));
            mainIntent.PutExtra("isFromNotification", true);
            mainIntent.PutExtra("isReminder", true);
            NotificationManager mgr = (NotificationManager)ctx.GetSystemService(Context.NotificationService);
            // Request code 0 with OneShot, so tapping the notification opens the landing screen
            // with the reminder flags once.
            PendingIntent pending = PendingIntent.GetActivity(ctx, 0, mainIntent, PendingIntentFlags.OneShot);
            var notificationSound = RingtoneManager.GetDefaultUri(RingtoneType.Notification);
            var builder = new NotificationCompat.Builder(ctx)
                   .SetSmallIcon(Resource.Drawable.logo)
                   .SetContentTitle(ctx.GetString(Resource.String.tracker_track))
                   .SetStyle(new NotificationCompat.BigTextStyle().BigText(textToShow))
                   .SetSound(notificationSound)
                   .SetAutoCancel(true)
                   .SetContentText(textToShow);
            builder.SetContentIntent(pending);
            // The notification ID is fixed, so a newer reminder replaces one still showing instead
            // of stacking.
            mgr.Notify(10458, builder.Build());
        }

        /// <summary>
        /// When a planned trip ends: a one-time trip's EndTime is its duration, a weekday trip's
        /// EndTime is the clock time it ends.
        /// </summary>
        public static DateTime TripEnd(TripScheduleModel trip)
        {
            // TripDate is parsed as day-month-year with the invariant culture; a date in another
            // form throws FormatException here.
            DateTime tripDate = DateTime.ParseExact(trip.TripDate, "dd-MM-yyyy", System.Globalization.CultureInfo.InvariantCulture);
            if (trip.TripType == "S")
            {
                // For type "S", EndTime is minutes after midnight. With StartTime 1320 (22:00) and
                // EndTime 120 (02:00), an end of 02:00 is not after 22:00, so it moves to 02:00
                // the next day. An end equal to the start also moves a day.
                DateTime end = tripDate.AddMinutes(trip.EndTime);
                return end > tripDate.AddMinutes(trip.StartTime) ? end : end.AddDays(1);
            }
            // Otherwise EndTime is a duration added to the start: StartTime 540 and EndTime 90
            // give 10:30 on TripDate.
            return tripDate.AddMinutes(trip.StartTime + trip.EndTime);
        }

        void StartTripFromHandler(TripScheduleModel trip, Context context)
        {
            // Nothing is scheduled while a trip instance is already active.
            if (SharedPrefsUtils.GetActiveTripInstance(context) != null)
            {
                return;
            }
            DateTime tripStart = DateTime.ParseExact(trip.TripDate, "dd-MM-yyyy", System.Globalization.CultureInfo.InvariantCulture);
            tripStart = tripStart.AddMinutes(trip.StartTime);

            // Only a start time that has already passed is acted on.
            if (DateTime.Now > tripStart)
            {
                if (trip.StartLocation != null)
                {
                    Location startLocation = new Location("gps");
                    startLocation.Latitude = trip.StartLocation.Location[0];
                    startLocation.Longitude = trip.StartLocation.Location[1];

                    CurrentLocationUtil.GetCurrentLocation(context, obj =>
                    {
                        if (obj == null)
                        {
                            return;
                        }
                        var distance = obj.DistanceTo(startLocation);
                        
                    });
                }
                else if (trip.EndTime > 0)
                {
                    // Same end as TripEnd's duration case: start plus EndTime minutes.
                    DateTime tripEnd = tripStart.AddMinutes(trip.EndTime);

                    // The stop receiver gets the trip ID and checks again with TripEnd whether the
                    // trip is over.
                    Intent intentToStop = new Intent(context, typeof(ScheduledTripStopBroadcastReceiver));
                    intentToStop.PutExtra("tripSheduleId", trip.Id);
                    long epocMillisecondsEnd = DateTimeUtils.LocalTime(tripEnd);
                    SetAlarmManager(context, epocMillisecondsEnd, (int)epocMillisecondsEnd, intentToStop);
                }
            }
        }

        private void SetAlarmManager(Context context, long milliseconds, int id, Intent intent)
        {
            AlarmManager alarmManager = (AlarmManager)context.GetSystemService(Context.AlarmService);
            // The scheduled time travels along as the "millis" extra. RtcWakeup reads milliseconds
            // as wall-clock epoch time and wakes the device.
            intent.PutExtra("millis", milliseconds);
            PendingIntent pendingIntent = PendingIntent.GetBroadcast(context, id, intent, PendingIntentFlags.OneShot);
            // Below KitKat, Set is already exact. KitKat up to Lollipop need SetExact to stay
            // exact. From Marshmallow on, SetExactAndAllowWhileIdle also fires in Doze idle mode.
            if (Build.VERSION.SdkInt < BuildVersionCodes.M)
            {
                if (Build.VERSION.SdkInt >= BuildVersionCodes.Kitkat)
                {
                    alarmManager.SetExact(AlarmType.RtcWakeup, milliseconds, pendingIntent);
                }
                else
                {
                    alarmManager.Set(AlarmType.RtcWakeup, milliseconds, pendingIntent);
                }
            }
            else
            {
                alarmManager.SetExactAndAllowWhileIdle(AlarmType.RtcWakeup, milliseconds, pendingIntent);
            }
        }
    }

    [BroadcastReceiver]
    public class ScheduledTripStopBroadcastReceiver : BroadcastReceiver
    {
        public override void OnReceive(Context context, Intent intent)
        {
            Toast.MakeText(context, "Received intent!", ToastLength.Short).Show();
            string tripScheduleId = intent.GetStringExtra("tripSheduleId");
            List<TripScheduleModel> trips = DAO.GetFilterItems<TripScheduleModel>(trip => trip.Id.Equals(tripScheduleId));
            if (trips.Count > 0)
            {
                TripScheduleModel trip = trips[0];

                DateTime tripEnd = TripScheduleBroadcastReceiver.TripEnd(trip);

                // A stop broadcast that arrives before the computed end leaves tracking running.
                // The service gets the automatic stop action only once now is past the end.
                if (DateTime.Now > tripEnd)
                {
                    Intent serviceIntent = new Intent(context, typeof(TripTrackingService));
                    serviceIntent.SetAction("com.renrenia.emergencyapp.tracking.stopforeground_auto");
                    serviceIntent.PutExtra("tripSheduleId", tripScheduleId);
                    context.StartService(serviceIntent);
                }
            }
        }
    }
}
