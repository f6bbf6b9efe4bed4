/*
 * Covers push messages and the push token: a "push" command delivers a message as key=value data,
 * and the tests read the notifications the phone shows, the NotificationCount preference, the
 * backend's Notes and the fragment on top of the main screen. OtherUser acts as a second account
 * on the same backend and creates real trips, so tapping a notification has something to open.
 * Prefs is internal and ProfileSettingsTests reads through it too. Screen.Visible assumes the top
 * activity is LandingActivityNew and returns its last fragment.
 */
using System;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Net.Http.Json;
using System.Text.Json.Nodes;
using Android.App;
using Android.Content;
using Android.Preferences;
using Backend;
using DeviceHost;
using Xunit;

namespace EmergencyApp.Tests
{
    /// <summary>Push messages, the notification list and the push token.</summary>
    public class NotificationTests
    {
        [Fact]
        public void APushWhileSignedInShowsTheAppsNotificationAndItsTapOpensTheLiveTrip()
        {
            using var s = new DeviceSession();
            s.OnboardWithContacts();
            // The second account plans a trip naming the signed-in user's number and starts it;
            // trip is the id the push then refers to.
            var ravi = new OtherUser(s, "Ravi", "Kumar", "ravi@example.com", "9800000001");
            var trip = ravi.StartTrip(ravi.PlanTrip("9800000009", DateTime.Today, 0));

            s.Do($"push message=\"Ravi started a trip\" trackeeId={ravi.Id} tripId={trip} notificationType=TS");

            // The shown text is the app name, a colon, then the pushed message.
            Assert.Equal("Emergency Assist: Ravi started a trip", Phone.Notifications.Single().Notification.ToString());
            Assert.Equal(1, Prefs.GetInt("NotificationCount", 0));
            // Tapping the notification opens the active trip with both ids passed as fragment
            // arguments and removes the notification.
            s.Do("notification 0");
            var screen = Screen.Visible<ActiveTripDetailFragment>();
            Assert.Equal((ravi.Id, trip), (screen.Arguments.GetString("trackeeId"), screen.Arguments.GetString("tripId")));
            Assert.Empty(Phone.Notifications);
        }

        [Fact]
        public void APushWhileSignedOutShowsNothing()
        {
            using var s = new DeviceSession();
            // Signed out, with only the sign-in button showing, a push is expected to show
            // nothing.
            s.SkipTour();
            s.WaitFor("btnSignIn");
            s.Do("push message=\"Ravi started a trip\" trackeeId=a tripId=b notificationType=TS");
            Assert.Empty(Phone.Notifications);
        }

        [Fact]
        public void TheListShowsNotificationsNewestFirstMarksThemReadAndOpensTheirTrips()
        {
            using var s = new DeviceSession();
            s.OnboardWithContacts();
            var ravi = new OtherUser(s, "Ravi", "Kumar", "ravi@example.com", "9800000001");
            // The trip is started and ended at the current Unix second; its TS note is then moved
            // 60 seconds earlier so it sorts behind the later TE note.
            ravi.EndTrip(ravi.StartTrip(ravi.PlanTrip("9800000009", DateTime.Today, 0)), (int)DateTimeOffset.UtcNow.ToUnixTimeSeconds());
            s.Backend.Store.Notes.Single(n => n.NotifcationType == "TS").CreatedAt -= 60;
            s.Do("push message=\"Ravi has completed the trip\" notificationType=TE");
            // Opening the menu and coming back returns to home, which is then expected to show a
            // badge of 2.
            s.Do("tap btnMore");
            s.Do("back");
            Assert.Contains("[tvNotifCount] \"2\"", s.Screen);

            s.Do("tap btnNotif");
            var rows = s.Screen;
            // Newest first: the completion message must come before the start message.
            Assert.True(rows.IndexOf("Ravi has completed the trip") < rows.IndexOf("Ravi started a trip"), rows);
            // An unread row first shows as selected; a second later the highlight is gone, every
            // backend note is marked read and the stored count is reset to 0.
            Assert.Contains("#1 [rl_notification_view] RelativeLayout (selected)", rows);
            s.Do("wait 1000");
            Assert.DoesNotContain("(selected)", s.Screen);
            Assert.All(s.Backend.Store.Notes, n => Assert.True(n.ReadStatus));
            Assert.Equal(0, Prefs.GetInt("NotificationCount", -1));

            // The completed-trip row opens that tracker's completed trips, while the started-trip
            // row opens the active trip detail.
            s.Do("item recyclerView 0");
            Assert.Equal(ravi.Id, Screen.Visible<TrackerCompletedTripsFragment>().Arguments.GetString("trackeeId"));
            s.Do("back");
            s.Do("item recyclerView 1");
            Screen.Visible<ActiveTripDetailFragment>();
            s.Do("back");
            s.Do("back");
            // Back on home, the badge is gone once everything is read.
            Assert.DoesNotContain("tvNotifCount", s.Screen);
        }

        [Fact]
        public void AnEmptyListShowsTheEmptyView()
        {
            using var s = new DeviceSession();
            s.OnboardWithContacts();
            s.Do("tap btnNotif");
            s.Do("wait 1000");
            Assert.Contains("[lytEmpty] LinearLayout\n    \"No record found\"", s.Screen);
            Assert.DoesNotContain("recyclerView", s.Screen);
        }

        [Fact]
        public void NotificationsBeyondOnePageAreAllFetched()
        {
            using var s = new DeviceSession();
            s.OnboardWithContacts();
            var me = s.Backend.Store.Users.Values.Single(u => u.Email == "ana@example.com");
            // Twenty-five notes with ascending times, from Now-100 for Note 0 up to Now-76 for
            // Note 24, more than one page, so seeing row #24 and the oldest note shows every page
            // was fetched.
            for (int i = 0; i < 25; i++)
                s.Backend.Store.Notes.Add(new Note { Id = "n" + i, UserId = me.Id, Message = "Note " + i, NotifcationType = "TS", CreatedAt = Store.Now - 100 + i });
            s.Do("tap btnNotif");
            s.Do("wait 1000");
            Assert.Contains("#24 [rl_notification_view]", s.Screen);
            Assert.Contains("\"Note 0\"", s.Screen);
        }

        [Fact]
        public void ARefreshedTokenRegistersWithTheHubOnceAndIsStored()
        {
            using var s = new DeviceSession();
            // The session has already registered once with the token in the firebase_token file.
            var token = File.ReadAllText(Path.Combine(s.DataDir, "firebase_token"));
            Assert.Single(s.Log.Split('\n'), l => l.StartsWith("NotificationHub: registered"));
            Assert.Equal(token, Prefs.GetString("FCMtoken", null));
            Assert.NotNull(Prefs.GetString("registrationID", null));

            // The same token again must not register a second time.
            RefreshToken(token);
            Assert.Single(s.Log.Split('\n'), l => l.StartsWith("NotificationHub: registered"));

            // A new token registers once more and replaces the stored one.
            RefreshToken("fcm-new");
            Assert.Equal(2, s.Log.Split('\n').Count(l => l.StartsWith("NotificationHub: registered")));
            Assert.Equal("fcm-new", Prefs.GetString("FCMtoken", null));
        }

        /// <summary>
        /// Writes the token to the phone's data folder, starts the service with the token-refresh
        /// action through Phone.Send, then waits until the phone is idle so the asserts see the
        /// result.
        /// </summary>
        static void RefreshToken(string token)
        {
            File.WriteAllText(Path.Combine(Phone.DataDir, "firebase_token"), token);
            Phone.Send(() => Application.Context.StartService(new Intent("com.google.firebase.INSTANCE_ID_EVENT")));
            Phone.WaitIdle();
        }

        internal static ISharedPreferences Prefs => PreferenceManager.GetDefaultSharedPreferences(Application.Context);
    }

    /// <summary>What the main screen hosts.</summary>
    static class Screen
    {
        /// <summary>
        /// Fails if the top activity is not LandingActivityNew (the cast) or its last fragment is
        /// not T (Assert.IsType).
        /// </summary>
        public static T Visible<T>() => Assert.IsType<T>(((LandingActivityNew)Phone.TopActivity).SupportFragmentManager.Fragments.Last());
    }
}
