/*
 * End-to-end tests for the tracker side of the app. A DeviceSession plays Ana on the phone, and
 * OtherUser objects act as trackees who plan, start, update and end trips that name her number by
 * calling the backend directly. Each test onboards through Start and opens a tab with OpenTracker.
 * It then asserts on the screen text that WaitFor returns once the awaited fragment shows.
 * RaviOnATrip seeds a live trip whose points form two runs. P formats coordinates the way the map
 * prints them. Zip and EmptyZip build archives for the data-file and unzip cases.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Json;
using System.Text.Json;
using DeviceHost;
using Xunit;

namespace EmergencyApp.Tests
{
    /// <summary>The trips of the people the user tracks — active, live detail, scheduled, completed.</summary>
    public class TrackerTests
    {
        /// <summary>
        /// Ana onboards with this number, and trackees pass it to PlanTrip so their trips reach her
        /// tracker tabs.
        /// </summary>
        const string MyNumber = "9800000009";
        /// <summary>
        /// Read again on every access, so an offset such as Now - 60 stays relative to the moment
        /// the update is sent.
        /// </summary>
        static long Now => DateTimeOffset.UtcNow.ToUnixTimeSeconds();

        /// <summary>A position as the map prints it (the app keeps positions as floats).</summary>
        static string P(double lat, double lng) => string.Format(CultureInfo.InvariantCulture, "{0},{1}", (double)(float)lat, (double)(float)lng);

        /// <summary>Ana (the tracker, on the phone, at home) and Ravi, another user who names her number as tracker.</summary>
        static OtherUser Start(DeviceSession s)
        {
            s.OnboardWithContacts(number: MyNumber);
            // Only Ravi is created here; a test that needs a second trackee, such as Meera,
            // creates her itself.
            return new OtherUser(s, "Ravi", "Kumar", "ravi@example.com", "9800000001");
        }

        /// <summary>
        /// Waits for the active tab to render before tapping the wanted tab, so the tap lands on a
        /// tab that is on screen.
        /// </summary>
        static void OpenTracker(DeviceSession s, string tab)
        {
            s.Do("tap btnTrack");
            s.WaitFor("[tabActive]");
            s.Do("tap " + tab);
        }

        /// <summary>Ravi on a trip that names Ana, with a gap of more than 150 m between the 2nd and 3rd update.</summary>
        static string RaviOnATrip(OtherUser ravi)
        {
            // The third argument is the start in minutes after midnight (18 * 60 shows as 06:00 PM
            // elsewhere), so 0 plans the trip for today's midnight; StartTrip returns the trip id
            // used for the updates.
            var trip = ravi.StartTrip(ravi.PlanTrip(MyNumber, DateTime.Today, 0));
            ravi.SendUpdate(trip, "Started", 18.5200, 73.8500, Now - 120);
            // The second update has an empty status, and the detail test expects only "Started"
            // and "Stopped for fuel" in the status list.
            ravi.SendUpdate(trip, "", 18.5205, 73.8505, Now - 90);
            // The newest update carries the device readings the detail screen turns into icons:
            // battery 15 as ic_battery_20, signal 1 as wifi_1, and vehicle false as
            // fuel_disconnected.
            ravi.SendUpdate(trip, "Stopped for fuel", 18.5300, 73.8600, Now - 60, battery: 15, signal: 1, fuel: 10, vehicle: false);
            return trip;
        }

        [Fact]
        public void ActiveTabListsTheTrackeeOnATripAndThePlaceholderWhenNobodyIsOnOne()
        {
            using var s = new DeviceSession();
            var ravi = Start(s);
            OpenTracker(s, "tabActive");
            // The placeholder text must show and the list must be absent while nobody names Ana on
            // a trip.
            Assert.DoesNotContain("lstActiveTrip", s.WaitFor("[tvMessage] \"No active trips\""));
            // Leaving the tracker means the next OpenTracker reloads the tab after the trips
            // exist.
            s.Do("back");
            RaviOnATrip(ravi);
            var meera = new OtherUser(s, "Meera", "Shah", "meera@example.com", "9800000002");
            // Meera names Ravi's number, not Ana's, so her trip must not appear on Ana's active
            // tab.
            meera.StartTrip(meera.PlanTrip("9800000001", DateTime.Today, 0));
            OpenTracker(s, "tabActive");
            var screen = s.WaitFor("\"Ravi Kumar\"");
            Assert.DoesNotContain("Meera", screen);
            // The list item shows a location row for the trackee's position.
            Assert.Contains("[tvLocation]", screen);
            Assert.DoesNotContain("[lytPlaceholder]", screen);
        }

        [Fact]
        public void LiveDetailShowsMapFeedAndStatusThenPollsUntilTheTrackeeEndsTheTrip()
        {
            using var s = new DeviceSession();
            var ravi = Start(s);
            var trip = RaviOnATrip(ravi);
            OpenTracker(s, "tabActive");
            s.WaitFor("\"Ravi Kumar\"");
            s.Do("item lstActiveTrip 0");
            // Waiting for the newest status makes sure every update has loaded before the map and
            // device rows are checked.
            var screen = s.WaitFor("\"Stopped for fuel\"");
            s.WaitFor("[txt_Title] \"Ravi\"");
            // The run before the gap, the run after it (a gap waits for its route), and the marker at the newest point.
            Assert.Contains($"overlays [path #66000000 width 10 [{P(18.52, 73.85)} {P(18.5205, 73.8505)}], "
                + $"path #66000000 width 10 [{P(18.53, 73.86)}], marker '' at {P(18.53, 73.86)}]", screen);
            // The newest update was stamped Now - 60, which the screen shows as "1 minute ago".
            Assert.Contains("[tvLastUpdated] \"1 minute ago\"", screen);
            Assert.Contains("[tvRange] \" Within 12m\"", screen);
            Assert.Contains("[tvBatteryLevel] \"15%\"", screen);
            Assert.Contains("[imgBattery] <ic_battery_20>", screen);
            Assert.Contains("[imgWifi] <wifi_1>", screen);
            Assert.Contains("[imgFuel] <fuel_disconnected>", screen);
            // The status rows, in screen order, list only the non-empty statuses, oldest first.
            Assert.Equal(new[] { "Started", "Stopped for fuel" }, System.Text.RegularExpressions.Regex.Matches(screen, "\\[tvStatus\\] \"([^\"]*)\"").Select(m => m.Groups[1].Value));

            // The update is stamped Now, and its battery 90 and fuel 90 should map to
            // ic_battery_100 and fuel_4 once the detail polls again.
            ravi.SendUpdate(trip, "Reached office", 18.5301, 73.8601, Now, battery: 90, signal: 4, fuel: 90);
            // The longer timeout leaves room for the next poll of the detail screen, since the new
            // update only shows after that poll.
            screen = s.WaitFor("\"Reached office\"", 12000);
            Assert.Contains("[imgBattery] <ic_battery_100>", screen);
            Assert.Contains("[imgFuel] <fuel_4>", screen);

            // Once the trip has ended, the polling detail shows a completion dialog, and
            // confirming it returns to an active tab with only the placeholder.
            ravi.EndTrip(trip, (int)Now);
            screen = s.WaitFor("== LandingActivityNew · dialog ==", 12000);
            Assert.Contains("[txt_dialog_message] \"The trip has been completed.\"", screen);
            s.Do("tap btn_dialog_positive");
            Assert.Contains("[lytPlaceholder]", s.WaitFor("[tabActive]"));
        }

        [Fact]
        public void CallMessageAndNavigateReachTheTrackeeFromTheDetailMenu()
        {
            using var s = new DeviceSession();
            var ravi = Start(s);
            RaviOnATrip(ravi);
            // The device's own fix becomes the saddr of the maps intent, and the trackee's newest
            // point becomes the daddr.
            s.Do("location 18.5 73.8");
            OpenTracker(s, "tabActive");
            s.WaitFor("\"Ravi Kumar\"");
            s.Do("item lstActiveTrip 0");
            s.WaitFor("[txt_Title] \"Ravi\"");
            // The newest status must be on screen before the menu is used, so that call, message
            // and navigate act on a loaded trip.
            s.WaitFor("\"Stopped for fuel\"");
            s.Do("tap btnCall");
            Assert.Equal("9800000001", Phone.Calls.Last());
            // Hanging up returns to the detail screen so the remaining menu items can be tapped.
            s.Do("hangup");
            s.Do("tap btnMessage");
            s.Do("tap fabNavigate");
            // Both the SMS and the maps intents are handed off and checked together as strings.
            var intents = Phone.HandedOff.Select(i => i.ToString()).ToList();
            Assert.Contains("Intent { android.intent.action.SENDTO smsto:9800000001 sms_body= }", intents);
            Assert.Contains($"Intent {{ android.intent.action.VIEW http://maps.google.com/maps?saddr=18.5,73.8&daddr={P(18.53, 73.86)} }}", intents);
        }

        [Fact]
        public void ScheduledTabCountsUpcomingTripsListsThemInDateOrderAndStoresTheNotificationSwitch()
        {
            using var s = new DeviceSession();
            var ravi = Start(s);
            // Two trips lie ahead, in three days at 09:00 and tomorrow at 18:00, and one lies in
            // the past, so the count reads "02 Trips".
            var later = ravi.PlanTrip(MyNumber, DateTime.Today.AddDays(3), 9 * 60, "Home", "Airport");
            var sooner = ravi.PlanTrip(MyNumber, DateTime.Today.AddDays(1), 18 * 60, "Office", "Gym");
            ravi.PlanTrip(MyNumber, DateTime.Today.AddDays(-1), 9 * 60, "Past", "Trip");
            OpenTracker(s, "tabScheduled");
            s.WaitFor("[tvCount] \"02 Trips\"");
            s.Do("item lstScheduledTrip 0");
            var screen = s.WaitFor("\"Airport\"");
            Assert.Contains("[titleTextView] \"Ravi Kumar\"", screen);
            // The tomorrow trip (Gym) must come before the later one (Airport), because the list
            // is in date order.
            Assert.True(screen.IndexOf("\"Gym\"") < screen.IndexOf("\"Airport\""), screen);
            // A start of 18 * 60 shows as "06:00 PM", and the date and time rows must sit next to
            // each other in the same item.
            Assert.Contains($"[txtDate] \"{DateTime.Today.AddDays(1):dd MMM yyyy}\"\n      [txtTime] \"06:00 PM - 07:00 PM\"", screen);
            Assert.DoesNotContain("\"Past\"", screen);

            var store = s.Backend.Store;
            // The first switch belongs to the sooner trip, which is listed first; only that
            // schedule's tracker setting may change.
            s.Do("tap chk_notification");
            // WaitUntil polls the backend store until the stored flag flips, because the toggle is
            // saved asynchronously.
            s.WaitUntil(() => !store.Schedules[sooner].Trackers.Single().NotificationEnabled, "the notification turned off");
            Assert.True(store.Schedules[later].Trackers.Single().NotificationEnabled);
            // "[ ]" is how the screen dump marks an unchecked switch.
            Assert.Contains("[chk_notification] [ ] ", s.Screen);
            s.Do("tap chk_notification");
            s.WaitUntil(() => store.Schedules[sooner].Trackers.Single().NotificationEnabled, "the notification turned on");
            Assert.DoesNotContain("[chk_notification] [ ] ", s.Screen);

            // While the server has lost the trip, it refuses the toggle: the error shows and the switch stays as stored.
            store.Schedules.Remove(sooner, out var soonerTrip);
            // With the schedule taken out of the store, the server answers "Trip not found", and
            // the switch must keep its stored checked state.
            s.Do("tap chk_notification");
            s.WaitFor("[txt_dialog_message] \"Trip not found\"");
            s.Do("tap OK");
            Assert.DoesNotContain("[chk_notification] [ ] ", s.Screen);
            // Putting the trip back keeps the count at two when the list is reloaded.
            store.Schedules[sooner] = soonerTrip;
            s.Do("back");
            Assert.Contains("[tvCount] \"02 Trips\"", s.WaitFor("[lstScheduledTrip]"));
        }

        /// <summary>
        /// Builds an in-memory archive holding one text entry. leaveOpen is true, so the stream can
        /// still be read after the archive is disposed. Disposing the writer first and then the
        /// archive completes the entry and the archive before ToArray runs.
        /// </summary>
        static byte[] Zip(string fileName, string text)
        {
            var m = new System.IO.MemoryStream();
            using (var zip = new System.IO.Compression.ZipArchive(m, System.IO.Compression.ZipArchiveMode.Create, true))
            using (var w = new System.IO.StreamWriter(zip.CreateEntry(fileName).Open()))
                w.Write(text);
            return m.ToArray();
        }

        [Theory]
        [InlineData("trip.csv")]
        [InlineData("trip.zip")]
        public void CompletedTabListsTripsNewestFirstAndTheDetailDrawsTheDataFile(string dataFile)
        {
            using var s = new DeviceSession();
            var ravi = Start(s);
            // The older trip runs for exactly 3600 s, matching the one-hour span asserted for it
            // in the list.
            var older = ravi.StartTrip(ravi.PlanTrip(MyNumber, DateTime.Today, 0, "Home", "Office"), 1796000000);
            ravi.EndTrip(older, 1796003600);
            var newer = ravi.StartTrip(ravi.PlanTrip(MyNumber, DateTime.Today, 0, "Office", "Gym"), 1796100000);
            // The columns of TrackingUpdate.GetValuesInCsv; a gap of more than 150 m between the 2nd and 3rd point.
            var csv = $"{ravi.Id}, d, {newer}, 1796100000, 3, 12, 55, 18.52,73.85\n{ravi.Id}, d, {newer}, 1796100060, 3, 12, 55, 18.5205,73.8505\n"
                + $"{ravi.Id}, d, {newer}, 1796100120, 3, 12, 55, 18.53,73.86\n{ravi.Id}, d, {newer}, 1796100180, 3, 12, 55, 18.5305,73.8605\n";
            // The file name's extension decides whether the same CSV is uploaded raw or wrapped in
            // an archive, so the detail must read both forms.
            var data = dataFile.EndsWith(".zip") ? Zip("trip.csv", csv) : System.Text.Encoding.UTF8.GetBytes(csv);
            // The newer trip ends 5400 s after its start, which the detail shows as 1 Hr 30
            // Min(s); Upload's result is passed as the trip's data file.
            ravi.EndTrip(newer, 1796105400, ravi.Upload(data, dataFile));

            OpenTracker(s, "tabCompleted");
            s.WaitFor("[tvTripCount] \"02 Trips\"");
            s.Do("item lstCompletedTrip 0");
            var screen = s.WaitFor("\"Home\"");
            Assert.Contains("[tvTitle] \"Ravi Kumar\"", screen);
            // Gym, the newer trip's destination, must come before Home, because the completed list
            // is newest first.
            Assert.True(screen.IndexOf("\"Gym\"") < screen.IndexOf("\"Home\""), screen);
            Assert.Contains("[txtDate] \"30 Nov 2026\"\n      [txtTime] \"06:23 AM - 07:23 AM\"", screen);

            s.Do("tap btnViewDetails");
            // The distance row ends in " Km)" and only renders after the data file has been read,
            // so this waits for the drawn detail.
            screen = s.WaitFor(" Km)");
            Assert.Contains("[txtDate] \"01 Dec 2026\"", screen);
            Assert.Contains("[txtTime] \"10:10 AM - 11:40 AM\"", screen);
            Assert.Contains("[txtSrcAddress] \"Office\"", screen);
            Assert.Contains("[txtDestAddress] \"Gym\"", screen);
            Assert.Contains("[btnTime] ( 1 Hr 30 Min(s) )", screen);
            // The route splits into two runs at the gap, and the start and end markers sit at the
            // first and last points of the file.
            Assert.Contains("[btnDistance] (1.61 Km)", screen);
            Assert.Contains($"overlays [path #66000000 width 10 [{P(18.52, 73.85)} {P(18.5205, 73.8505)}], "
                + $"path #66000000 width 10 [{P(18.53, 73.86)} {P(18.5305, 73.8605)}], marker '' at {P(18.52, 73.85)}, marker '' at {P(18.5305, 73.8605)}]", screen);
        }

        [Fact]
        public void TripNotificationsAndATripLinkLandOnTheMatchingScreens()
        {
            using var s = new DeviceSession();
            var ravi = Start(s);
            var trip = RaviOnATrip(ravi);
            // A push of type TS, tapped, opens the live detail for that trackee and trip.
            s.Do($"push message=Ravi_started_a_trip notificationType=TS trackeeId={ravi.Id} tripId={trip}");
            s.Do("notification 0");
            Assert.Contains("\"Stopped for fuel\"", s.WaitFor("[txt_Title] \"Ravi\""));
            s.Do("back");

            // Ravi asks the backend for a share link to his running trip, and Ana's device then
            // opens it.
            var link = ravi.Send(HttpMethod.Get, $"api/users/{ravi.Id}/tripInstance/{trip}/share", null).GetProperty("link").GetString();
            s.Do("open " + link);
            // The wait gives the link time to resolve before the live detail is expected.
            s.Do("wait 3000");
            Assert.Contains("\"Stopped for fuel\"", s.WaitFor("[txt_Title] \"Ravi\""));
            s.Do("back");

            ravi.EndTrip(trip, (int)Now);
            // After the trip ends, a push of type TE, tapped, opens the completed trip's detail
            // instead of the live one.
            s.Do($"push message=Ravi_has_completed_the_trip notificationType=TE trackeeId={ravi.Id} tripId={trip}");
            s.Do("notification 0");
            Assert.Contains("\"MG Road\"", s.WaitFor("[tvTitle] \"Ravi\""));
        }

        [Fact]
        public void CompletedTripsComeInPagesUntilAllAreListedNewestFirst()
        {
            using var s = new DeviceSession();
            var ravi = Start(s);
            var plan = ravi.PlanTrip(MyNumber, DateTime.Today, 0);
            // Twenty-five trips from one plan, each starting 86400 s after the previous one and
            // lasting an hour.
            for (int i = 0; i < 25; i++)
                ravi.EndTrip(ravi.StartTrip(plan, 1796000000 + i * 86400), 1796003600 + i * 86400);
            OpenTracker(s, "tabCompleted");
            s.WaitFor("[tvTripCount] \"25 Trips\"");
            s.Do("item lstCompletedTrip 0");
            // "#24 " marks the last item, which only appears after later pages have loaded.
            s.WaitFor("#24 ");
            var dates = System.Text.RegularExpressions.Regex.Matches(s.Screen, "\\[txtDate\\] \"([^\"]*)\"").Select(m => m.Groups[1].Value).ToList();
            Assert.Equal(25, dates.Count);
            // The first date is the newest trip and the last is the oldest, so all pages are
            // listed newest first.
            Assert.Equal(("24 Dec 2026", "30 Nov 2026"), (dates.First(), dates.Last()));
        }

        [Theory]
        [InlineData("entry", true)]
        [InlineData(null, false)]
        [InlineData("not a zip", false)]
        public void UnzipExtractsTheArchivedFileAndFailsOnAnEmptyOrBrokenArchive(string content, bool extracted)
        {
            var dir = System.IO.Directory.CreateTempSubdirectory().FullName;
            var zip = System.IO.Path.Combine(dir, "t.zip");
            var txt = System.IO.Path.Combine(dir, "t.txt");
            // A non-zip byte array, an archive with no entries, or an archive with one entry
            // holding the content string.
            System.IO.File.WriteAllBytes(zip, content == "not a zip" ? new byte[] { 1, 2, 3 }
                : content == null ? EmptyZip() : Zip("trip.csv", content));
            // unzip reports success only when it extracted a file.
            Assert.Equal(extracted, ZipUtil.unzip(zip, txt));
            // The output file must exist and hold the archived text exactly when extraction
            // succeeded.
            Assert.Equal(extracted, System.IO.File.Exists(txt) && System.IO.File.ReadAllText(txt) == content);
            System.IO.Directory.Delete(dir, true);
        }

        /// <summary>
        /// An archive with no entries, disposed at once so its stream holds a complete, empty
        /// archive; leaveOpen keeps the stream readable.
        /// </summary>
        static byte[] EmptyZip()
        {
            var m = new System.IO.MemoryStream();
            new System.IO.Compression.ZipArchive(m, System.IO.Compression.ZipArchiveMode.Create, true).Dispose();
            return m.ToArray();
        }
    }
}
