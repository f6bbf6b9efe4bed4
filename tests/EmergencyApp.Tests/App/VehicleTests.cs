/*
 * These tests drive the app through DeviceSession and its "vehicle" device commands, then check
 * what the vehicle connection and its NMEA positions change: the connection icon, the home map
 * marker, the SOS message link, the rebind alarm, and the broadcast and preference the trip side
 * reads. The last test calls the NMEA parser directly. The constructor and Dispose both clear the
 * ConnectNextServiceConnection statics and reinstall VehicleService, so no binding carries over
 * from one test to the next.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading;
using Android.Content;
using Android.Locations;
using Android.Support.V4.Content;
using Com.Renrenia.Connectnextapp.Aidl;
using Device;
using DeviceHost;
using EmergencyApp.LocationTracking;
using Xunit;

namespace EmergencyApp.Tests
{
    /// <summary>The vehicle connection — connection icon, the vehicle's position, service death, the vehicle side of a trip.</summary>
    public class VehicleTests : IDisposable
    {
        /// <summary>
        /// Worked example: 4807.038,N is 48° 7.038' = 48.1173, and 01131.000,E is 11 + 31/60 =
        /// 11.516667. Speed 022.4 knots is 11.5236 m/s. Time 123519 on date 230394 gives
        /// 1994-03-23T12:35:19Z, as the theory row below expects.
        /// </summary>
        const string Rmc = "$GPRMC,123519,A,4807.038,N,01131.000,E,022.4,084.4,230394,003.1,W*6A";

        /// <summary>Each test runs as a new process of the app would, with no binding, and the vehicle off.</summary>
        public VehicleTests()
        {
            ConnectNextServiceConnection.setAllNull();
            VehicleService.Install();
        }

        public void Dispose()
        {
            ConnectNextServiceConnection.setAllNull();
            VehicleService.Install();
        }

        /// <summary>
        /// A scheduled rebind shows up as an alarm whose operation's text names
        /// ConnectNextAccessService; the tests look for it by that name.
        /// </summary>
        static bool HasRebindAlarm() => Phone.Alarms.Any(a => a.Operation.ToString().Contains(nameof(ConnectNextAccessService)));

        [Fact]
        public void TheConnectionIconOnEachScreenFollowsTheVehicle()
        {
            using var s = new DeviceSession();
            s.OnboardWithContacts();
            Assert.Contains("[imgConnectNext] ImageView", s.Screen);
            s.Do("vehicle on");
            Assert.Contains("[imgConnectNext] (selected)", s.Screen);
            s.Do("tap btnEmergency");
            // The icon must stay selected after moving to another screen, not only on the screen
            // where the vehicle came on.
            Assert.Contains("[imgConnectNext] (selected)", s.WaitFor("Helpline numbers"));
            s.Do("vehicle off");
            Assert.Contains("[imgConnectNext] ImageView", s.Screen);
        }

        [Fact]
        public void HomeAndSosTakeTheVehiclesFix()
        {
            using var s = new DeviceSession();
            // The vehicle is on and has sent a fix before onboarding, so the home screen already
            // has the position when it first shows.
            s.Do("vehicle on");
            s.Do("vehicle nmea " + Rmc);
            s.OnboardWithContacts();
            s.Do("tap btnEmergency");
            s.Do("back");
            Assert.Contains("[marker '' at 48.1173,11.516666]", s.Screen);
            // This sentence replaces the fix: 5321.6802,N is 53.361337 and 00630.3372,W is
            // -6.50562. The SMS link shows them to four decimals, with the comma written as %2c.
            s.Do("vehicle nmea $GPGGA,092750.000,5321.6802,N,00630.3372,W,1,8,1.03,61.7,M,55.2,M,,*76");
            s.Do("tap btnSOS");
            s.Do("wait 11000");
            // Besides the simulated wait, the SMS is polled for up to 10 real seconds.
            for (var end = DateTime.UtcNow.AddSeconds(10); Phone.Sms.Count == 0 && DateTime.UtcNow < end;)
                Thread.Sleep(50);
            Assert.EndsWith("Link - https://maps.google.com/?q=53.3613%2c-6.5056", Phone.Sms.First().Text);
        }

        [Fact]
        public void WhenTheVehicleServiceDiesTheAppBindsAgainAMinuteLater()
        {
            using var s = new DeviceSession();
            s.SkipTour();
            s.SignIn("Ana Lopez", "ana@example.com");
            s.WaitFor("cbAccept");
            s.Do("vehicle on");
            Assert.Contains("[imgConnectNext] (selected)", s.Screen);
            s.Do("vehicle kill");
            Assert.Contains("[imgConnectNext] ImageView", s.Screen);
            Assert.True(HasRebindAlarm());
            // One millisecond short of the minute, the icon is still off; the next second crosses
            // 60000 ms and the rebind connects.
            s.Do("wait 59000");
            Assert.Contains("[imgConnectNext] ImageView", s.Screen);
            s.Do("wait 1000");
            Assert.Contains("[imgConnectNext] (selected)", s.Screen);
            s.Do("vehicle off");
            Assert.Contains("[imgConnectNext] ImageView", s.Screen);
        }

        [Fact]
        public void ACallOnTheDeadServiceBeforeItsDeathIsHeardClearsTheBindingAndSchedulesTheRebind()
        {
            using var s = new DeviceSession();
            s.Do("vehicle on");
            bool connected = true, rebind = false;
            IConnectNext binding = null;
            // The kill and the three reads run in one Phone.Send block, so the asserts see the
            // state the IsVehicleConnected call leaves right after the kill.
            Phone.Send(() =>
            {
                Phone.ExtraCommands["vehicle"](new[] { "kill" });
                connected = ((ApplicationController)Phone.App).IsVehicleConnected();
                binding = ConnectNextServiceConnection.getInstance().getConnectNext();
                rebind = HasRebindAlarm();
            });
            Assert.False(connected);
            Assert.Null(binding);
            Assert.True(rebind);
        }

        [Fact]
        public void TheTripServiceGetsTheVehiclesStateAndPositions()
        {
            using var s = new DeviceSession();
            var app = (ApplicationController)Phone.App;
            var positions = new List<Location>();
            // The receiver is registered before the vehicle comes on, so it collects every
            // broadcast location from the start.
            Phone.Send(() => LocalBroadcastManager.GetInstance(app).RegisterReceiver(new ConnectNextLocationBroadcastReceiver(positions.Add), new IntentFilter(ConnectNextLocationBroadcastReceiver.LocationBroadcastAction)));
            s.Do("vehicle on");
            s.Do("vehicle nmea " + Rmc);
            Assert.True(app.IsVehicleConnected());
            Assert.True(SharedPrefsUtils.IsCnsConnected(app));
            // One sentence must give exactly one broadcast position.
            var position = Assert.Single(positions);
            Assert.Equal((48.1173, 11.516667), (Math.Round(position.Latitude, 6), Math.Round(position.Longitude, 6)));
            s.Do("vehicle off");
            Assert.False(app.IsVehicleConnected());
            Assert.False(SharedPrefsUtils.IsCnsConnected(app));
        }

        [Theory]
        [InlineData(Rmc, 48.1173, 11.516667, "1994-03-23T12:35:19Z", 11.5236)]
        [InlineData("$GPRMC,235959.50,A,3351.000,S,15112.000,E,000.0,360.0,311299,,*1C", -33.85, 151.2, "1999-12-31T23:59:59Z", 0)]
        [InlineData("$GPGGA,092750.000,5321.6802,N,00630.3372,W,1,8,1.03,61.7,M,55.2,M,,*76", 53.361337, -6.50562, null, 0)]
        [InlineData("$GPGGA,,,,,,0,,,,,,,,*66", 0, 0, null, 0)]
        public void NmeaSentencesGiveTheFixInDegreesWhateverTheCulture(string sentence, double lat, double lng, string utc, double speed)
        {
            var culture = CultureInfo.CurrentCulture;
            // de-DE uses a comma as its decimal separator. A parser that read numbers with the
            // current culture would get the "4807.038"-style fields wrong.
            CultureInfo.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                var location = NMEALocationUtil.ParsLocation(sentence);
                // A latitude of 0 marks the row with empty fields and fix quality 0, which must
                // give no location.
                if (lat == 0)
                {
                    Assert.Null(location);
                    return;
                }
                Assert.Equal((lat, lng), (Math.Round(location.Latitude, 6), Math.Round(location.Longitude, 6)));
                Assert.Equal(speed, Math.Round(location.Speed, 4));
                // GGA rows pass no time because GGA carries no date.
                if (utc != null)
                    Assert.Equal(DateTimeOffset.Parse(utc, CultureInfo.InvariantCulture).ToUnixTimeMilliseconds(), location.Time);
            }
            finally
            {
                // The culture is restored even when an assert fails, so later tests run under
                // their usual culture.
                CultureInfo.CurrentCulture = culture;
            }
        }
    }
}
