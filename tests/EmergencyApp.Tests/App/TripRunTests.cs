/*
 * End-to-end tests for a trip in progress. They cover starting from the home button, the widget or
 * a schedule, the fixes the tracking service records and sends, stopping, discarding a trip the
 * server still has running, history, and the widget. RunningTrip finds the store trip whose
 * EndTimestamp is still 0. StartTripNow goes through the trackers dialog, and Stop confirms the
 * end. WaitForToast polls the phone's toasts, Drive feeds spaced location fixes, and HomePaths
 * reads the home map's path overlays. TripPlanTests reuses RunningTrip and WaitForToast.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using Com.Galravio;
using Com.Galravio.Layers;
using DeviceHost;
using EmergencyApp.PCL;
using Xunit;

namespace EmergencyApp.Tests
{
    /// <summary>A trip in progress — start now, track, stop, discard, history, the widget, a trip started by its schedule.</summary>
    public class TripRunTests
    {
        /// <summary>
        /// Returns null when no trip is running and throws when more than one is.
        /// </summary>
        internal static Backend.Trip RunningTrip(DeviceSession s) =>
            s.Backend.Store.Trips.Values.SingleOrDefault(t => t.EndTimestamp == 0);

        /// <summary>Home → trip button → the trackers dialog (the emergency contacts) → Done.</summary>
        internal static Backend.Trip StartTripNow(DeviceSession s)
        {
            // Gives the device a location fix before the trip starts.
            s.Do("location 12.9716 77.5946");
            s.Do("tap btnTrip");
            // The dialog offers the emergency contacts, Meera and Ravi, as trackers.
            var dialog = s.WaitFor("btnDoneAddTracker");
            Assert.Contains("\"Meera\"", dialog);
            Assert.Contains("\"Ravi\"", dialog);
            s.Do("tap btnDoneAddTracker");
            // The button's icon turning to stop_trip_new is the sign that the trip has started.
            s.WaitFor("[btnTrip] <stop_trip_new>");
            return RunningTrip(s);
        }

        static void Stop(DeviceSession s)
        {
            s.Do("tap btnTrip");
            // Ending goes through a confirmation dialog, and the button turns back to
            // start_trip_new only after the End answer.
            s.WaitFor("Are you sure you want to end the trip?");
            s.Do("tap End");
            s.WaitFor("[btnTrip] <start_trip_new>");
        }

        internal static void WaitForToast(string text)
        {
            // Polls for up to 10 seconds, checking a fresh copy of the toast list each pass; on
            // timeout the message lists every toast seen.
            var end = DateTime.UtcNow.AddSeconds(10);
            while (!Phone.Toasts.ToList().Any(t => t.Contains(text)))
            {
                Assert.True(DateTime.UtcNow < end, "No toast \"" + text + "\"; toasts: " + string.Join(" | ", Phone.Toasts));
                // Lets the phone settle for up to a second, then pauses briefly before checking
                // again.
                Phone.WaitIdle(1000);
                Thread.Sleep(50);
            }
        }

        /// <summary>
        /// The tracking service's foreground notification is recognised by its title.
        /// </summary>
        static bool TrackingNotificationShown => Phone.Notifications.Any(n => n.Notification.Title == AppConstants.ForegroundNotificationTitle);

        static List<PathOverlay> HomePaths()
        {
            var paths = new List<PathOverlay>();
            // The overlays are collected inside Phone.Send, on the phone side, into the list that
            // is returned afterwards.
            Phone.Send(() =>
            {
                var map = ((PeltaVoMapView)Phone.TopActivity.FindViewById(Resource.Id.googleMap)).MapView;
                paths.AddRange(map.Overlays.OfType<PathOverlay>());
            });
            return paths;
        }

        /// <summary>Fixes about 22 m apart, more than the 4 s the IoT client waits between sends.</summary>
        static void Drive(DeviceSession s, params double[] latitudes)
        {
            for (int i = 0; i < latitudes.Length; i++)
            {
                // Each fix after the first waits 4.2 s, longer than the client's send interval, so
                // every fix is sent on its own.
                if (i > 0)
                    Thread.Sleep(4200);
                // Only the latitude changes, and invariant formatting keeps the decimal point
                // whatever the test machine's culture.
                s.Do(FormattableString.Invariant($"location {latitudes[i]} 77.5946"));
            }
        }

        [Fact]
        public void StartNowCreatesTheTripAndItsInstanceAndTheServiceTracks()
        {
            using var s = new DeviceSession();
            s.OnboardWithContacts();
            var trip = StartTripNow(s);

            var me = s.Backend.Store.Users.Values.Single(u => u.Email == "ana@example.com");
            Assert.NotNull(trip);
            Assert.Equal(me.Id, trip.TrackeeId);
            var schedule = s.Backend.Store.Schedules[trip.TripScheduleId];
            Assert.Equal("O", schedule.TripType);
            // A trip started now gets a one-time schedule dated today, carrying both emergency
            // contacts as trackers.
            Assert.Equal(DateTime.Now.ToString("dd-MM-yyyy"), schedule.TripDate);
            Assert.Equal(new[] { "9800000001", "9800000002" }, schedule.Trackers.Select(t => t.ContactNo).OrderBy(n => n));
            Assert.Contains(Phone.Services, x => x is TripTrackingService);
            Assert.True(TrackingNotificationShown);
            Assert.Contains("[ivStartTrip] <widget_stop_trip>", Phone.Describe(Phone.Widget()));
        }

        [Fact]
        public void EachFixIsStoredAndSentWithBatterySignalAndAccuracyAndAJumpIsFiltered()
        {
            using var s = new DeviceSession();
            s.OnboardWithContacts();
            var trip = StartTripNow(s);

            Drive(s, 12.9716, 12.9718, 12.9720);
            // The jump fix comes about a second after the last one.
            Thread.Sleep(1100);
            // A fix 5 km away one second later is dropped, both locally and on the server.
            s.Do("location 13.0200 77.5946");   // 5 km in a second: no vehicle does that

            var local = TripInstanceUpdateDao.GetAllData(trip.Id);
            Assert.Equal(3, local.Count);
            Assert.DoesNotContain(local, u => u.Location[0] > 13);
            // Waits for the sends to finish before reading the server's updates.
            Phone.WaitIdle();
            var sent = s.Backend.Store.UpdatesOf(trip.Id);
            Assert.Equal(3, sent.Count);
            Assert.All(sent, u =>
            {
                // Battery, signal and accuracy are the simulated device's readings, sent with
                // every fix.
                Assert.Equal(80, u.Battery);
                Assert.Equal(4, u.SignalStrength);
                Assert.Equal(5, u.GpsAccuracy);
            });
            // Latitudes are rounded to four places before comparing.
            Assert.Equal(new[] { 12.9716, 12.9718, 12.9720 }, sent.Select(u => Math.Round(u.Location[0], 4)));

            // The home map's newest path holds the three accepted fixes and ends at the last one.
            var path = HomePaths().Last();
            Assert.Equal(3, path.Points.Count);
            Assert.Equal(12.972, path.Points.Last().Latitude, 4);
        }

        [Fact]
        public void StopCompletesTheInstanceWithItsCsvAndTheButtonTurnsBack()
        {
            using var s = new DeviceSession();
            s.OnboardWithContacts();
            var trip = StartTripNow(s);
            Drive(s, 12.9716, 12.9718);

            Stop(s);

            Assert.True(trip.EndTimestamp > 0);
            Assert.False(trip.TripCancelled);
            Assert.NotNull(trip.TripDataFile);
            // The store keys files by the last segment of the trip's data-file path.
            var csv = Encoding.UTF8.GetString(s.Backend.Store.Files[trip.TripDataFile.Split('/').Last()]);
            var lines = csv.Split('\n', StringSplitOptions.RemoveEmptyEntries);
            Assert.Equal(2, lines.Length);
            // In each CSV line, column 2 holds the trip id and column 7 the latitude; two fixes
            // give two lines.
            Assert.Equal("12.9718", lines[1].Split(',')[7].Trim());
            Assert.Equal(trip.Id, lines[0].Split(',')[2].Trim());
            Assert.False(TrackingNotificationShown);
            Assert.DoesNotContain(Phone.Services, x => x is TripTrackingService);
            // Stopping stops the service, removes its notification, clears the stored active trip
            // and turns the widget icon back to start.
            Assert.Null(SharedPrefsUtils.GetActiveTripInstance(Android.App.Application.Context));
            Assert.Contains("[ivStartTrip] <widget_start_trip>", Phone.Describe(Phone.Widget()));
        }

        [Fact]
        public void StartingWhileTheServerHasATripGoingOnOffersToDiscardIt()
        {
            using var s = new DeviceSession();
            s.OnboardWithContacts();
            var me = s.Backend.Store.Users.Values.Single();
            // A trip with no end timestamp makes the server report a trip already going on for
            // this user.
            s.Backend.Store.Trips["other"] = new Backend.Trip { Id = "other", TrackeeId = me.Id, StartTimestamp = 1, Trackers = new List<Backend.Tracker>() };

            s.Do("tap btnTrip");
            s.WaitFor("btnDoneAddTracker");
            s.Do("tap btnDoneAddTracker");
            s.WaitFor("Do you want to discard this trip?");
            // Accepting the discard cancels that trip on the server and leaves the button ready to
            // start, so a new trip can begin.
            s.Do("tap Yes");
            WaitForToast("The trip going on has been discarded");

            Assert.True(s.Backend.Store.Trips["other"].TripCancelled);
            Assert.Contains("[btnTrip] <start_trip_new>", s.Screen);
            StartTripNow(s);
        }

        [Fact]
        public void HistoryShowsTheCompletedTripAndItsDetailDrawsThePathWithTheDistance()
        {
            using var s = new DeviceSession();
            s.OnboardWithContacts();
            var trip = StartTripNow(s);
            Drive(s, 12.9716, 12.9718, 12.9720);
            Stop(s);

            s.Do("tap btnHistory");
            var history = s.WaitFor("[lstHistory]");
            // The trip was never given an address, so the list shows "No Location" and the detail
            // shows "Location not available".
            Assert.Contains("[txtSourceAddress] \"No Location\"", history);
            Assert.Contains("[txtDate] \"" + DateTimeUtils.GetDateTime(trip.EndTimestamp).ToString("dd MMM yyyy") + "\"", history);
            Assert.Contains("[txtTime] \"" + DateTimeUtils.GetStartEndTime(trip.StartTimestamp, trip.EndTimestamp) + "\"", history);

            s.Do("tap rlInfoView");
            // Three fixes 0.0002° of latitude apart, about 44 m in all, show as 0.04 Km.
            var detail = s.WaitFor("[btnDistance] (0.04 Km)");
            Assert.Contains("Trip details", detail);
            Assert.Contains("[txtSrcAddress] \"Location not available\"", detail);
            // The map's bounds start at the trip's latitude.
            Assert.Contains("bounds [12.971", detail);
            Assert.Matches(@"\[btnTime\] \(.*Min", detail);

            s.Do("back");
            s.WaitFor("[lstHistory]");
            // Reschedule from history preselects the date mode on the plan screen.
            s.Do("tap btnReschedule");
            var create = s.WaitFor("\"Plan a trip\"");
            Assert.Contains("[cbDate] [x] Date", create);
        }

        [Fact]
        public void TheWidgetStartsAndStopsATripAndOpensSos()
        {
            using var s = new DeviceSession();
            s.Do("widget");
            s.Do("widget tap ivStartTrip");
            // Before onboarding, the widget's trip button only shows a toast.
            WaitForToast("sendOtpTimeInterval First");

            s.OnboardWithContacts();
            s.Do("location 12.9716 77.5946");
            // After onboarding, the widget starts a trip straight away, with both emergency
            // contacts as trackers.
            s.Do("widget tap ivStartTrip");
            s.WaitFor("[btnTrip] <stop_trip_new>");
            var trip = RunningTrip(s);
            Assert.Equal(2, s.Backend.Store.Schedules[trip.TripScheduleId].Trackers.Count);
            Assert.Contains("<widget_stop_trip>", Phone.Describe(Phone.Widget()));

            // A second tap on the widget ends the running trip and turns both the button and the
            // widget icon back to start.
            s.Do("widget tap ivStartTrip");
            s.WaitFor("[btnTrip] <start_trip_new>");
            Assert.True(trip.EndTimestamp > 0);
            Assert.Contains("<widget_start_trip>", Phone.Describe(Phone.Widget()));

            s.Do("widget tap llSos");
            // The widget's SOS button opens SosActivity.
            s.WaitFor("== SosActivity");
        }
    }
}
