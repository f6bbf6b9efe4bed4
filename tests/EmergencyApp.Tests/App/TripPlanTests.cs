/*
 * End-to-end tests for planning trips on the device. They fill in the plan screen's date, days,
 * times, duration and reminder, go through the trackers screen and create the trip. Then they
 * check the schedule in the backend store, the local DAO copy and the phone's alarms. PickDate and
 * PickTime type values into the pickers in invariant formats. Ahead yields a future start cut to
 * the whole minute, so stored minutes and alarm times can be compared exactly. RunningTrip and
 * WaitForToast from TripRunTests cover trips that the schedule starts.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using DeviceHost;
using EmergencyApp.PCL;
using Xunit;

namespace EmergencyApp.Tests
{
    /// <summary>Planning trips — one-time and weekday trips, the screen's checks, place search, reminder and scheduled start, reschedule, trackers.</summary>
    public class TripPlanTests
    {
        /// <summary>
        /// Picker input and the stored date strings use the invariant culture, so they do not
        /// follow the phone culture that one test switches to Thai.
        /// </summary>
        static readonly CultureInfo En = CultureInfo.InvariantCulture;

        static void PickDate(DeviceSession s, DateTime date)
        {
            s.Do("tap etDate");
            s.WaitFor("[date]");
            // The date picker takes the date as yyyy-MM-dd.
            s.Do("type date " + date.ToString("yyyy-MM-dd", En));
            s.Do("tap OK");
        }

        static void PickTime(DeviceSession s, string field, DateTime time)
        {
            s.Do("tap " + field);
            s.WaitFor("[time]");
            s.Do("type time " + time.ToString("HH:mm", En));
            s.Do("tap OK");
        }

        /// <summary>Home → plan; a one-time trip starting at <paramref name="start"/>, 1 h 30 min, remind me 15.</summary>
        static void PlanOneTimeTrip(DeviceSession s, DateTime start)
        {
            // The button opens the plan screen, and cbDate chooses a one-time trip on a date
            // rather than weekdays.
            s.Do("tap btnPlan");
            s.WaitFor("\"Plan a trip\"");
            s.Do("tap cbDate");
            PickDate(s, start.Date);
            PickTime(s, "etStartTime", start);
            // One hour and 30 minutes are stored as EndTime 90, a duration in minutes rather than
            // a clock time.
            s.Do("type etDurationHrs 1");
            s.Do("type etDurationMins 30");
            // Spinner item 2 is stored as RemindMe 15 and produces the "15 mins" reminder text.
            s.Do("item spnRemindMe 2");
        }

        /// <summary>A start time some minutes ahead, on the minute.</summary>
        static DateTime Ahead(int minutes)
        {
            var t = DateTime.Now.AddMinutes(minutes);
            // Dropping seconds lets start.Hour * 60 + start.Minute equal the stored StartTime, and
            // lets the reminder's trigger time match to the millisecond.
            return new DateTime(t.Year, t.Month, t.Day, t.Hour, t.Minute, 0);
        }

        /// <summary>
        /// Single fails the test unless exactly one schedule was stored.
        /// </summary>
        static Backend.Schedule OnlySchedule(DeviceSession s) => s.Backend.Store.Schedules.Values.Single();

        /// <summary>Also on a phone set to Thai: other month names and AM/PM markers, and the Buddhist calendar.</summary>
        [Theory]
        [InlineData("")]
        [InlineData("th-TH")]
        public void AOneTimeTripIsStoredWithItsTrackersAndAReminderAlarm(string locale)
        {
            using var s = new DeviceSession();
            s.OnboardWithContacts();
            // The empty name gives the invariant culture; "th-TH" brings Thai month names, AM/PM
            // markers and the Buddhist calendar.
            var phoneCulture = new CultureInfo(locale);
            // The culture is set inside Phone.Send, on the phone side, so the app's own formatting
            // uses it.
            Phone.Send(() => CultureInfo.CurrentCulture = phoneCulture);
            // Forty minutes ahead keeps the reminder, 15 minutes before the start, still in the
            // future.
            var start = Ahead(40);

            PlanOneTimeTrip(s, start);
            // The end label is the start plus 90 minutes, formatted in the phone's culture.
            Assert.Contains("[txtEndTime] \"Trip ends: " + start.AddMinutes(90).ToString("MMM dd, yyyy, hh:mm tt", phoneCulture) + "\"", s.Screen);
            s.Do("tap btnNext");
            var trackers = s.WaitFor("(Create Trip)");
            Assert.Contains("\"Meera\"", trackers);
            Assert.Contains("\"Ravi\"", trackers);
            s.Do("tap btnStartTracking");
            s.WaitFor("[btnTrip]");
            TripRunTests.WaitForToast("Trip created successfully.");

            var trip = OnlySchedule(s);
            Assert.Equal("O", trip.TripType);
            Assert.False(trip.Repeat);
            // Whatever the phone culture, the stored date is dd-MM-yyyy in invariant digits and
            // calendar.
            Assert.Equal(start.ToString("dd-MM-yyyy", En), trip.TripDate);
            Assert.Equal(start.Hour * 60 + start.Minute, trip.StartTime);
            Assert.Equal(90, trip.EndTime);
            Assert.Equal(15, trip.RemindMe);
            // Sorting by name makes the comparison independent of the order in which trackers were
            // stored.
            Assert.Equal(new[] { ("Meera", "9800000002"), ("Ravi", "9800000001") }, trip.Trackers.Select(t => (t.Name, t.ContactNo)).OrderBy(t => t.Name));

            // The local copy must be marked as the user's own trip and hold the same date, times
            // and both trackers.
            var local = DAO.GetFilterItems<TripScheduleModel>(t => t.Id == trip.Id).Single();
            Assert.True(local.IsTrackeeTrip);
            Assert.Equal((trip.TripDate, trip.StartTime, trip.EndTime, 2), (local.TripDate, local.StartTime, local.EndTime, local.Trackers.Length));

            // The reminder alarm is the one whose operation mentions the schedule id.
            var reminder = Phone.Alarms.Single(a => a.Operation.ToString().Contains(trip.Id));
            // The trigger time is the start minus 15 minutes, in Unix milliseconds of the local
            // time.
            Assert.Equal(new DateTimeOffset(start.AddMinutes(-15)).ToUnixTimeMilliseconds(), reminder.TriggerAt);
            // Firing the pending alarms must reach TripScheduleBroadcastReceiver, as the log
            // shows.
            s.Do("alarms");
            Assert.Contains("TripScheduleBroadcastReceiver", s.Log);
        }

        [Fact]
        public void AWeekdayTripIsStoredWithItsDaysAndTheNextMatchingDate()
        {
            using var s = new DeviceSession();
            s.OnboardWithContacts();
            s.Do("tap btnPlan");
            s.WaitFor("\"Plan a trip\"");
            // cbDays switches the screen to weekdays; Monday and Wednesday are chosen.
            s.Do("tap cbDays");
            s.Do("tap mon");
            s.Do("tap wed");
            // 18:30 and 19:30 are stored as 1110 and 1170 minutes after midnight.
            PickTime(s, "etStartTime", DateTime.Today.AddHours(18.5));
            PickTime(s, "etEndTime", DateTime.Today.AddHours(19.5));
            // cbRepeat makes the weekday trip recur, stored as Repeat true.
            s.Do("tap cbRepeat");
            s.Do("tap btnNext");
            s.WaitFor("(Create Trip)");
            s.Do("tap btnStartTracking");
            s.WaitFor("[btnTrip]");

            var trip = OnlySchedule(s);
            Assert.Equal("S", trip.TripType);
            Assert.True(trip.Repeat);
            Assert.Equal(new[] { "Mon", "Wed" }, trip.TripDays);
            Assert.Equal((18 * 60 + 30, 19 * 60 + 30), (trip.StartTime, trip.EndTime));
            // The expected date is the first day from today onward, within seven days, that falls
            // on a Monday or Wednesday.
            var next = Enumerable.Range(0, 7).Select(d => DateTime.Today.AddDays(d)).First(d => d.DayOfWeek == DayOfWeek.Monday || d.DayOfWeek == DayOfWeek.Wednesday);
            Assert.Equal(next.ToString("dd-MM-yyyy", En), trip.TripDate);
        }

        [Fact]
        public void TheScreenNamesWhatIsMissingAndRefusesAStartTimeAlreadyPast()
        {
            using var s = new DeviceSession();
            s.OnboardWithContacts();
            s.Do("tap btnPlan");
            s.WaitFor("\"Plan a trip\"");
            s.Do("tap cbDate");

            // With the date mode chosen but nothing filled in, the first message asks for a date
            // and time.
            s.Do("tap btnNext");
            s.WaitFor("Please select a valid date and time.");
            s.Do("tap OK");

            PickDate(s, DateTime.Today);
            s.Do("tap btnNext");
            s.WaitFor("Please select a start time first.");
            s.Do("tap OK");

            // Midnight today is already past, so the screen refuses it with a toast and clears the
            // field.
            PickTime(s, "etStartTime", DateTime.Today);   // midnight today has passed
            TripRunTests.WaitForToast("The start time must be in the future.");
            Assert.Contains("[etStartTime] []", s.Screen);

            var start = Ahead(60);
            PickDate(s, start.Date);
            PickTime(s, "etStartTime", start);
            s.Do("tap btnNext");
            s.WaitFor("Please enter the trip duration.");
            s.Do("tap OK");

            // Switching to weekdays without ticking a day brings the last message.
            s.Do("tap cbDays");
            s.Do("tap btnNext");
            s.WaitFor("Please select at least one day.");
            s.Do("tap OK");

            Assert.Contains("\"Plan a trip\"", s.Screen);
            // None of the refused attempts may leave a schedule on the server or on the device.
            Assert.Empty(s.Backend.Store.Schedules);
            Assert.Empty(DAO.GetItems<TripScheduleModel>());
        }

        [Fact]
        public void ThePlaceSearchFindsNothingWithoutTheLicenceAndTheTripKeepsNoPlaces()
        {
            using var s = new DeviceSession();
            s.OnboardWithContacts();
            s.Do("tap btnPlan");
            s.WaitFor("\"Plan a trip\"");
            s.Do("tap etSourceLocation");
            s.WaitFor("== AutoSuggestionActivity");

            s.Do("type searchEditText MG Road");
            // The spinner shows while the search is running.
            Assert.Contains("[pb_location_loading] (busy)", s.Screen);
            s.Do("wait 1000");
            var screen = s.WaitFor("[searchEditText] [MG Road]");
            Assert.DoesNotContain("pb_location_loading", screen);
            // "#0" would be the first result item, so its absence means the search returned
            // nothing.
            Assert.DoesNotContain("#0", screen);
            Assert.DoesNotContain("bottomLayout", screen);

            s.Do("back");
            var plan = s.WaitFor("\"Plan a trip\"");
            // Backing out of the search leaves the source field empty, so the trip is stored
            // without a start place.
            Assert.Contains("[etSourceLocation] []", plan);
            var start = Ahead(60);
            PlanOneTimeTrip(s, start);
            s.Do("tap btnNext");
            s.WaitFor("(Create Trip)");
            s.Do("tap btnStartTracking");
            s.WaitFor("[btnTrip]");
            Assert.Null(OnlySchedule(s).StartLocation);
        }

        [Fact]
        public void TheReminderNotifiesAndTheTripStartsAtItsTimeAndEndsAtItsEnd()
        {
            using var s = new DeviceSession();
            s.OnboardWithContacts();
            // Thirty minutes ahead leaves the 15-minute reminder in the future.
            var start = Ahead(30);
            PlanOneTimeTrip(s, start);
            s.Do("tap btnNext");
            s.WaitFor("(Create Trip)");
            s.Do("tap btnStartTracking");
            s.WaitFor("[btnTrip]");
            var schedule = OnlySchedule(s);

            // Fires the schedule's reminder alarm by its index in the phone's alarm list, then
            // waits for the phone to finish handling it.
            s.Do("fire " + Phone.Alarms.FindIndex(a => a.Operation.ToString().Contains(schedule.Id)));
            Phone.WaitIdle();
            var reminder = Phone.Notifications.FindIndex(n => n.Notification.Text == "Your trip will start in 15 mins");
            Assert.True(reminder >= 0, "No reminder notification");
            s.Do("notification " + reminder);
            s.WaitFor("== LandingActivityNew");
            // The reminder only notifies; no trip instance exists yet.
            Assert.Empty(s.Backend.Store.Trips);

            // Waits until one minute past the planned start, so the scheduled start has run.
            s.Do("wait " + ((long)(start - DateTime.Now).TotalMilliseconds + 60000));
            s.WaitFor("[btnTrip] <stop_trip_new>");
            var trip = TripRunTests.RunningTrip(s);
            Assert.Equal(schedule.Id, trip.TripScheduleId);
            Assert.Equal(2, trip.Trackers.Count);
            // A scheduled start runs the same foreground tracking as a manual one.
            Assert.Contains(Phone.Notifications, n => n.Notification.Title == AppConstants.ForegroundNotificationTitle);

            s.Do("location 12.9716 77.5946");
            // One location fix gives exactly one locally stored update for the trip.
            Assert.Single(TripInstanceUpdateDao.GetAllData(trip.Id));

            // The stop alarm before the trip's end leaves it running; after its end it stops the trip.
            var stop = Phone.Alarms.Single(a => a.Operation.ToString().Contains("ScheduledTripStopBroadcastReceiver"));
            // Fired while the trip's end still lies ahead, the stop alarm only shows its toast and
            // leaves the trip running.
            s.Do("fire " + Phone.Alarms.IndexOf(stop));
            TripRunTests.WaitForToast("Received intent!");
            Assert.Contains("[btnTrip] <stop_trip_new>", s.Screen);
            var planned = DAO.GetFilterItems<TripScheduleModel>(t => t.Id == schedule.Id).Single();
            // Moving the local schedule's date to yesterday puts its end in the past.
            planned.TripDate = DateTime.Now.AddDays(-1).ToString("dd-MM-yyyy", En);
            DAO.SaveItem(planned);
            // Sends the same pending operation again on the phone side; this time it stops the
            // trip and uploads its data file.
            Phone.Send(() => stop.Operation.Send());
            s.WaitFor("[btnTrip] <start_trip_new>");
            Assert.True(trip.EndTimestamp > 0);
            Assert.NotNull(trip.TripDataFile);
        }

        [Fact]
        public void RescheduleOpensThePlanPrefilledAndStoresANewTrip()
        {
            using var s = new DeviceSession();
            s.OnboardWithContacts();
            var me = s.Backend.Store.Users.Values.Single();
            var now = (int)DateTimeOffset.UtcNow.ToUnixTimeSeconds();
            // A finished trip with both places and one tracker is placed directly in the backend
            // store, so history lists it without running a trip.
            s.Backend.Store.Trips["past"] = new Backend.Trip
            {
                Id = "past", TrackeeId = me.Id, TripType = "O", StartTimestamp = now - 3600, EndTimestamp = now - 600,
                StartLocation = new Backend.Place { Address = "MG Road, Bengaluru", Location = new[] { 12.9756, 77.6050 } },
                EndLocation = new Backend.Place { Address = "Indiranagar, Bengaluru", Location = new[] { 12.9784, 77.6408 } },
                Trackers = new List<Backend.Tracker> { new Backend.Tracker { Name = "Ravi", ContactNo = "9800000001" } },
            };

            s.Do("tap btnHistory");
            s.WaitFor("\"MG Road, Bengaluru\"");
            s.Do("tap btnReschedule");
            var plan = s.WaitFor("\"Plan a trip\"");
            // Reschedule preselects the date mode and locks both places to the old trip's
            // addresses.
            Assert.Contains("[cbDate] [x] Date", plan);
            Assert.Contains("[etSourceLocation] [MG Road, Bengaluru] (disabled)", plan);
            Assert.Contains("[etDestinationLocation] [Indiranagar, Bengaluru] (disabled)", plan);

            var start = Ahead(90);
            PickDate(s, start.Date);
            PickTime(s, "etStartTime", start);
            // A 0 h 45 min duration is stored as EndTime 45.
            s.Do("type etDurationHrs 0");
            s.Do("type etDurationMins 45");
            s.Do("tap btnNext");
            var trackers = s.WaitFor("(Reschedule Trip)");
            Assert.Contains("\"Ravi\"", trackers);
            s.Do("tap btnStartTracking");
            s.WaitFor("[lstHistory]");
            TripRunTests.WaitForToast("Trip created successfully.");

            var trip = OnlySchedule(s);
            Assert.Equal(("O", 45, "MG Road, Bengaluru", "Indiranagar, Bengaluru"), (trip.TripType, trip.EndTime, trip.StartLocation.Address, trip.EndLocation.Address));
            // Compared to three decimal places, since the coordinate may pass through a float on
            // its way.
            Assert.Equal(12.9756, trip.StartLocation.Location[0], 3);
            Assert.Equal("9800000001", trip.Trackers.Single().ContactNo);
        }

        [Fact]
        public void ATappedTrackerIsRemovedAtOnceAndATripNeedsOne()
        {
            using var s = new DeviceSession();
            s.OnboardWithContacts();
            PlanOneTimeTrip(s, Ahead(60));
            s.Do("tap btnNext");
            s.WaitFor("(Create Trip)");

            // The first remove button belongs to Meera, and the list updates at once, without a
            // confirmation.
            s.Do("tap btn_remove");
            var left = s.WaitFor("(Create Trip)");
            Assert.DoesNotContain("\"Meera\"", left);
            Assert.Contains("\"Ravi\"", left);

            // Removing Ravi too leaves no trackers, so creating the trip is refused with a toast
            // and nothing is stored.
            s.Do("tap btn_remove");
            s.Do("tap btnStartTracking");
            TripRunTests.WaitForToast("Please add at least one contact.");
            Assert.Empty(s.Backend.Store.Schedules);
        }
    }
}
